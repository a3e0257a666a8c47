/*
 * Builds the tooltip text for fifteen skills and copies the selected skill's level into
 * SkillLevel. Both methods read per-skill level fields from the PlayerData component fetched from
 * PD. Skill numbers 1–5 map to MeS1–MeS5, 6–10 to AsS1–AsS5 and 11–15 to WaS1–WaS5, and both
 * methods use the same numbering. GetSkillText takes the number as an argument. SetSkillLevel
 * reads it from the NowSkill field of the SetGameMenu component on OD, so that field must hold the
 * current choice before it is called.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SetGameMenu : MonoBehaviour
{
    /// <summary>
    /// Returns a multi-line description for skill number n: the skill name, then a current-level
    /// line and a next-level line. Each skill has three branches, for levels 1–4, level 5 or more,
    /// and 0 or less. Every bonus is a base value plus a fixed step per level above 1. The current
    /// line evaluates the formula at level − 1 and the next line at level. Returns null when n
    /// matches none of 1 to 15.
    /// </summary>
    string GetSkillText(float n)
    {
        // n is a float compared with ==, so only exact whole values select a skill; 1.5 falls
        // through every check and yields null.
        if (n == 1)
        {
            // Levels strictly between 0 and 5 show both lines. A fractional level such as 4.5 also
            // lands here, because it is still below 5.
            if (PD.GetComponent<PlayerData>().MeS1 > 0 && PD.GetComponent<PlayerData>().MeS1 < 5)
            {
                // Worked example: MeS1 = 3 gives current 40 + 2×10 = 60% and next 40 + 3×10 = 70%.
                return "战术攻坚\n\n当前等级:五回合内造成的伤害提升" + (40 + (PD.GetComponent<PlayerData>().MeS1 - 1) * 10) + "%" + "\n\n下一等级:五回合内造成的伤害提升" + (40 + PD.GetComponent<PlayerData>().MeS1 * 10) + "%";
            }
            // Level 5 or higher is treated as maxed: the next line becomes the fixed max-level
            // text, and only the current value is computed. At level 5 that is 40 + 4×10 = 80%.
            if (PD.GetComponent<PlayerData>().MeS1 >= 5)
            {
                return "战术攻坚\n\n当前等级:五回合内造成的伤害提升" + (40 + (PD.GetComponent<PlayerData>().MeS1 - 1) * 10) + "%" + "\n下一等级:已满级";
            }
            // An unlearned skill shows the "未学习" marker instead of a current value.
            if (PD.GetComponent<PlayerData>().MeS1 <= 0)
            {
                // At level 0 the next-level formula 40 + 0×10 gives 40%, the same as the level-1
                // current value, so the preview matches what learning the skill grants.
                return "战术攻坚\n\n当前等级:未学习" + "\n\n下一等级:五回合内造成的伤害提升" + (40 + PD.GetComponent<PlayerData>().MeS1 * 10) + "%";
            }
        }
        // Two bonuses scale together here, each with its own base and step.
        if (n == 2)
        {
            if (PD.GetComponent<PlayerData>().MeS2 > 0 && PD.GetComponent<PlayerData>().MeS2 < 5)
            {
                // Worked example: MeS2 = 2 gives dodge 7 + 1×2 = 9% and defense 32 + 1×7 = 39%
                // now, then 11% and 46% at the next level.
                return "全副武装\n\n当前等级:五回合内闪避率提升" + (7 + (PD.GetComponent<PlayerData>().MeS2 - 1) * 2)
                        + "%，防御力提升" + (32 + (PD.GetComponent<PlayerData>().MeS2 - 1) * 7) + "%"
                        + "\n\n下一等级:五回合内闪避率提升" + (7 + PD.GetComponent<PlayerData>().MeS2 * 2)
                        + "%，防御力提升" + (32 + PD.GetComponent<PlayerData>().MeS2 * 7) + "%";
            }
            if (PD.GetComponent<PlayerData>().MeS2 >= 5)
            {
                return "全副武装\n\n当前等级:五回合内闪避率提升" + (7 + (PD.GetComponent<PlayerData>().MeS2 - 1) * 2)
                        + "%，防御力提升" + (32 + (PD.GetComponent<PlayerData>().MeS2 - 1) * 7) + "%"
                        + "\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().MeS2 <= 0)
            {
                return "全副武装\n\n当前等级:未学习" + "\n\n下一等级:五回合内闪避率提升" + (7 + PD.GetComponent<PlayerData>().MeS2 * 2)
                        + "%，防御力提升" + (32 + PD.GetComponent<PlayerData>().MeS2 * 7) + "%";
            }
        }
        // Skill 3 also pairs two bonuses, with steps of 1 and 2 per level.
        if (n == 3)
        {
            if (PD.GetComponent<PlayerData>().MeS3 > 0 && PD.GetComponent<PlayerData>().MeS3 < 5)
            {
                // At MeS3 = 1 the current line shows 6% attack and 12% dodge, and the next line
                // shows 7% and 14%.
                return "雇佣兵的挚友\n\n当前等级:使用半自动步枪及自动步枪攻击时，攻击力提升" + (6 + (PD.GetComponent<PlayerData>().MeS3 - 1) * 1) + "%"
                        + "装备一套中级护甲时，闪避率提升" + (12 + (PD.GetComponent<PlayerData>().MeS3 - 1) * 2) + "%"
                        + "\n\n下一等级:使用半自动步枪及自动步枪攻击时，攻击力提升" + (6 + PD.GetComponent<PlayerData>().MeS3 * 1) + "%"
                        + "装备一套中型护甲时，闪避率提升" + (12 + PD.GetComponent<PlayerData>().MeS3 * 2) + "%";
            }
            if (PD.GetComponent<PlayerData>().MeS3 >= 5)
            {
                return "雇佣兵的挚友\n\n当前等级:使用半自动步枪及自动步枪攻击时，攻击力提升" + (6 + (PD.GetComponent<PlayerData>().MeS3 - 1) * 1) + "%"
                        + "装备一套中型护甲时，闪避率提升" + (12 + (PD.GetComponent<PlayerData>().MeS3 - 1) * 2) + "%"
                        + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().MeS3 <= 0)
            {
                return "雇佣兵的挚友\n\n当前等级:未学习" + "\n\n下一等级:使用半自动步枪及自动步枪攻击时，攻击力提升"
                        + (6 + PD.GetComponent<PlayerData>().MeS3 * 1) + "%装备一套中型护甲时，闪避率提升"
                        + (12 + PD.GetComponent<PlayerData>().MeS3 * 2) + "%";
            }
        }
        // Only the per-weakness damage percentage scales; the rest of the sentence is fixed text
        // repeated in every branch.
        if (n == 4)
        {
            if (PD.GetComponent<PlayerData>().MeS4 > 0 && PD.GetComponent<PlayerData>().MeS4 < 5)
            {
                // Worked example: MeS4 = 4 gives 7 + 3×2 = 13% now and 15% next.
                return "战斗分析\n\n当前等级:成功闪避敌人攻击后，使敌人暴露三个自己的弱点，最多暴露五个弱点，每个暴露的弱点使其受到的伤害增加"
                        + (7 + (PD.GetComponent<PlayerData>().MeS4 - 1) * 2) + "%，敌人每回合会保护自己一个弱点"
                        + "\n\n下一等级:成功闪避敌人攻击后，使敌人暴露三个自己的弱点，最多暴露五个弱点，每个暴露的弱点使其受到的伤害增加"
                        + (7 + PD.GetComponent<PlayerData>().MeS4 * 2) + "%，敌人每回合会保护自己一个弱点";
            }
            if (PD.GetComponent<PlayerData>().MeS4 >= 5)
            {
                return "战斗分析\n\n当前等级:成功闪避敌人攻击后，使敌人暴露三个自己的弱点，最多暴露五个弱点，每个暴露的弱点使其受到的伤害增加"
                        + (7 + (PD.GetComponent<PlayerData>().MeS4 - 1) * 2) + "%，敌人每回合会保护自己一个弱点"
                        + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().MeS4 <= 0)
            {
                return "战斗分析\n\n当前等级:未学习"
                    + "\n\n下一等级:成功闪避敌人攻击后，使敌人暴露三个自己的弱点，最多暴露五个弱点，每个暴露的弱点使其受到的伤害增加" + (7 + PD.GetComponent<PlayerData>().MeS4 * 2) + "%，敌人每回合会保护自己一个弱点";
            }
        }
        // Single bonus, base 12 and step 2; at level 5 the current line reads 12 + 4×2 = 20%.
        if (n == 5)
        {
            if (PD.GetComponent<PlayerData>().MeS5 > 0 && PD.GetComponent<PlayerData>().MeS5 < 5)
            {
                return "紧急回避\n\n当前等级:换弹时闪避率提升"
                    + (12 + (PD.GetComponent<PlayerData>().MeS5 - 1) * 2) + "%"
                        + "\n\n下一等级:换弹时闪避率提升"
                        + (12 + PD.GetComponent<PlayerData>().MeS5 * 2) + "%";
            }
            if (PD.GetComponent<PlayerData>().MeS5 >= 5)
            {
                return "紧急回避\n\n当前等级:换弹时闪避率提升"
                    + (12 + (PD.GetComponent<PlayerData>().MeS5 - 1) * 2) + "%"
                        + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().MeS5 <= 0)
            {
                return "紧急回避\n\n当前等级:未学习"
                    + "\n\n下一等级:换弹时闪避率提升" + (12 + PD.GetComponent<PlayerData>().MeS5 * 2) + "%";
            }
        }
        // Skills 6–10 read the AsS fields with the same three-branch layout.
        if (n == 6)
        {
            if (PD.GetComponent<PlayerData>().AsS1 > 0 && PD.GetComponent<PlayerData>().AsS1 < 5)
            {
                // Worked example: AsS1 = 3 gives 90 + 2×15 = 120% now and 135% next.
                return "死亡宣告\n\n当前等级:下一发子弹造成伤害提升" + (90 + (PD.GetComponent<PlayerData>().AsS1 - 1) * 15) + "%"
                        + "\n\n下一等级:下一发子弹造成伤害提升" + (90 + PD.GetComponent<PlayerData>().AsS1 * 15) + "%";
            }
            if (PD.GetComponent<PlayerData>().AsS1 >= 5)
            {
                return "死亡宣告\n\n当前等级:下一发子弹造成伤害提升" + (90 + (PD.GetComponent<PlayerData>().AsS1 - 1) * 15) + "%"
                        + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().AsS1 <= 0)
            {
                return "死亡宣告\n\n当前等级:未学习"
                    + "\n\n下一等级:下一发子弹造成伤害提升" + (90 + PD.GetComponent<PlayerData>().AsS1 * 15) + "%";
            }
        }
        // Base 60, step 10; at AsS2 = 1 the lines read 60% and 70%.
        if (n == 7)
        {
            if (PD.GetComponent<PlayerData>().AsS2 > 0 && PD.GetComponent<PlayerData>().AsS2 < 5)
            {
                return "隐藏踪迹\n\n当前等级:三回合内潜行，无法被敌人直接攻击，发起攻击将解除潜行，潜行状态下暴击伤害提升" + (60 + (PD.GetComponent<PlayerData>().AsS2 - 1) * 10) + "%"
                        + "\n\n下一等级:三回合内潜行，无法被敌人攻击，发起攻击将解除潜行，潜行状态下暴击伤害提升" + (60 + PD.GetComponent<PlayerData>().AsS2 * 10) + "%";
            }
            if (PD.GetComponent<PlayerData>().AsS2 >= 5)
            {
                return "隐藏踪迹\n\n当前等级:三回合内潜行，无法被敌人直接攻击，发起攻击将解除潜行，潜行状态下暴击伤害提升" + (60 + (PD.GetComponent<PlayerData>().AsS2 - 1) * 10) + "%"
                    + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().AsS2 <= 0)
            {
                return "隐藏踪迹\n\n当前等级:未学习"
                    + "\n\n下一等级:三回合内潜行，无法被敌人直接攻击，发起攻击将解除潜行，潜行状态下暴击伤害提升" + (60 + PD.GetComponent<PlayerData>().AsS2 * 10) + "%";
            }
        }
        // Two bonuses scale: one with base 18 and step 3, the other with base 30 and step 5.
        if (n == 8)
        {
            if (PD.GetComponent<PlayerData>().AsS3 > 0 && PD.GetComponent<PlayerData>().AsS3 < 5)
            {
                // Worked example: AsS3 = 2 gives 21% and 35% now, and 24% and 40% next.
                return "暗杀者的利刃\n\n当前等级:使用栓狙时，暴击率提升"
                + (18 + (PD.GetComponent<PlayerData>().AsS3 - 1) * 3) + "%"
                + "装备轻型护甲时，暴击伤害提升" + (30 + (PD.GetComponent<PlayerData>().AsS3 - 1) * 5) + "%"
                    + "\n\n下一等级:用栓狙发起攻击时，暴击率提升"
                    + (18 + PD.GetComponent<PlayerData>().AsS3 * 3) + "%"
                    + "装备轻型护甲时，暴击伤害提升" + (30 + PD.GetComponent<PlayerData>().AsS3 * 5) + "%";
            }
            if (PD.GetComponent<PlayerData>().AsS3 >= 5)
            {
                return "暗杀者的利刃\n\n当前等级:使用栓狙时，暴击率提升"
                + (18 + (PD.GetComponent<PlayerData>().AsS3 - 1) * 3) + "%"
                + "装备轻型护甲时，暴击伤害提升" + (30 + (PD.GetComponent<PlayerData>().AsS3 - 1) * 5) + "%"
                    + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().AsS3 <= 0)
            {
                return "暗杀者的利刃\n\n当前等级:未学习"
                        + "\n\n下一等级:使用栓狙时，暴击率提升"
                        + (18 + PD.GetComponent<PlayerData>().AsS3 * 3) + "%"
                        + "装备轻型护甲时，暴击伤害提升" + (30 + PD.GetComponent<PlayerData>().AsS3 * 5) + "%";
            }
        }
        // Two numbers are shown. One is a percentage with base 90 and step 15. The other is a
        // plain count equal to the level minus 1 on the current line and the level itself on the
        // next line.
        if (n == 9)
        {
            if (PD.GetComponent<PlayerData>().AsS4 > 0 && PD.GetComponent<PlayerData>().AsS4 < 5)
            {
                // Worked example: AsS4 = 2 gives 105% and +1 now, and 120% and +2 next. At level 0
                // the next line shows 90% and +0.
                return "先手必胜\n\n当前等级:装备有栓狙时，战斗必然先手，且刚进入战斗时立刻无消耗发动隐藏踪迹，且打出的第一颗子弹暴击伤害提升" + (90 + (PD.GetComponent<PlayerData>().AsS4 - 1) * 15) + "%"
                        + "，暴击将回复1点行动点，行动点数上限增加" + (PD.GetComponent<PlayerData>().AsS4 - 1)
                        + "\n\n下一等级:装备有栓狙时，进入战斗必然先手，且刚进入战斗时立刻无消耗发动隐藏踪迹，且打出的第一颗子弹暴击伤害提升" + (90 + PD.GetComponent<PlayerData>().AsS4 * 15) + "%"
                        + "，暴击将回复1点行动点，行动点数上限增加" + (PD.GetComponent<PlayerData>().AsS4);
            }
            if (PD.GetComponent<PlayerData>().AsS4 >= 5)
            {
                return "先手必胜\n\n当前等级:装备有栓狙时，战斗必然先手，且刚进入战斗时立刻无消耗发动隐藏踪迹，且打出的第一颗子弹暴击伤害提升" + (90 + (PD.GetComponent<PlayerData>().AsS4 - 1) * 15) + "%"
                        + "，暴击将回复1点行动点，行动点数上限增加" + (PD.GetComponent<PlayerData>().AsS4 - 1)
                        + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().AsS4 <= 0)
            {
                return "先手必胜\n\n当前等级:未学习"
                        + "\n\n下一等级:装备有栓狙时，战斗必然先手，且刚进入战斗时立刻无消耗发动隐藏踪迹，且打出的第一颗子弹暴击伤害提升" + (90 + PD.GetComponent<PlayerData>().AsS4 * 15) + "%"
                        + "，暴击将回复1点行动点，行动点数上限增加" + (PD.GetComponent<PlayerData>().AsS4);
            }
        }
        // Base 30, step 5; at level 5 the current line reads 30 + 4×5 = 50%. The trailing clause
        // is fixed text.
        if (n == 10)
        {
            if (PD.GetComponent<PlayerData>().AsS5 > 0 && PD.GetComponent<PlayerData>().AsS5 < 5)
            {
                return "紧急恢复\n\n当前等级:潜行状态下治疗效果提升" + (30 + (PD.GetComponent<PlayerData>().AsS5 - 1) * 5) + "%且可超出生命上限，但超出部分不超过生命上限的一倍"
                + "\n\n下一等级:潜行状态下治疗效果提升" + (30 + PD.GetComponent<PlayerData>().AsS5 * 5) + "%且可超出生命上限，但超出部分不超过生命上限的一倍";
            }
            if (PD.GetComponent<PlayerData>().AsS5 >= 5)
            {
                return "紧急恢复\n\n当前等级:潜行状态下治疗效果提升" + (30 + (PD.GetComponent<PlayerData>().AsS5 - 1) * 5) + "%且可超出生命上限，但超出部分不超过生命上限的一倍"
                    + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().AsS5 <= 0)
            {
                return "紧急恢复\n\n当前等级:未学习"
                        + "\n\n下一等级:潜行状态下治疗效果提升" + (30 + PD.GetComponent<PlayerData>().AsS5 * 5) + "%且可超出生命上限，但超出部分不超过生命上限的一倍";
            }
        }
        // Skills 11–15 read the WaS fields.
        if (n == 11)
        {
            if (PD.GetComponent<PlayerData>().WaS1 > 0 && PD.GetComponent<PlayerData>().WaS1 < 5)
            {
                // The formula is computed with float literals in this branch and with integers in
                // the other two. For whole levels the sums are whole numbers either way, for
                // example WaS1 = 2 gives 35 and 40.
                return "狂暴\n\n当前等级:五回合内基础攻击力提升" + (30f + (PD.GetComponent<PlayerData>().WaS1 - 1) * 5f) + "%,狂暴状态下每次攻击消耗自身1%生命值"
                        + "\n\n下一等级:五回合内基础攻击力提升" + (30f + PD.GetComponent<PlayerData>().WaS1 * 5f) + "%,狂暴状态下每次攻击消耗自身1%生命值";
            }
            if (PD.GetComponent<PlayerData>().WaS1 >= 5)
            {
                return "狂暴\n\n当前等级:五回合内基础攻击力提升" + (30 + (PD.GetComponent<PlayerData>().WaS1 - 1) * 5) + "%,狂暴状态下每次攻击消耗自身1%生命值"
                    + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().WaS1 <= 0)
            {
                return "狂暴\n\n当前等级:未学习" + "\n\n下一等级:五回合内基础攻击力提升" + (30 + PD.GetComponent<PlayerData>().WaS1 * 5) + "%,狂暴状态下每次攻击消耗自身1%生命值";
            }
        }
        // Base 6, step 1; WaS2 = 4 shows 9% now and 10% next.
        if (n == 12)
        {
            if (PD.GetComponent<PlayerData>().WaS2 > 0 && PD.GetComponent<PlayerData>().WaS2 < 5)
            {
                return "亡命之徒\n\n当前等级:下回合攻击附加" + (6 + (PD.GetComponent<PlayerData>().WaS2 - 1) * 1) + "%"
                        + "的吸血，五回合内受到敌人攻击时，使敌人流血"
                        + "\n\n下一等级:下回合攻击附加" + (6 + PD.GetComponent<PlayerData>().WaS2 * 1) + "%的吸血，"
                        + "且效果时间内受到敌人攻击时，使敌人流血";
            }
            if (PD.GetComponent<PlayerData>().WaS2 >= 5)
            {
                return "亡命之徒\n\n当前等级:下回合攻击附加" + (6 + (PD.GetComponent<PlayerData>().WaS2 - 1) * 1) + "%的吸血，五回合内内受到敌人攻击时，使敌人流血"
                    + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().WaS2 <= 0)
            {
                return "亡命之徒\n\n当前等级:未学习" + "\n\n下一等级:下回合攻击附加" + (6 + PD.GetComponent<PlayerData>().WaS2 * 1) + "%的吸血，五回合内内受到敌人攻击时，使敌人流血";
            }
        }
        // The bonus is fractional: 1.2 plus 0.2 per level above 1. It is built from float
        // arithmetic, so the printed text is the float's string form.
        if (n == 13)
        {
            if (PD.GetComponent<PlayerData>().WaS3 > 0 && PD.GetComponent<PlayerData>().WaS3 < 5)
            {
                // Worked example: WaS3 = 3 gives 1.2 + 2×0.2 = 1.6 now and 1.8 next.
                return "狂战士的武具\n\n当前等级:于主手两个位置装备副手武器时，可用两把武器同时攻击，装备一套重型护甲时，每回合恢复" + (1.2f + (PD.GetComponent<PlayerData>().WaS3 - 1) * 0.2f) + "%生命上限的生命值"
                        + "\n\n下一等级:于主手两个位置装备副手武器时，可用两把武器同时攻击，装备一套重型护甲时，每回合恢复" + (1.2f + PD.GetComponent<PlayerData>().WaS3 * 0.2f) + "%生命上限的生命值";
            }
            if (PD.GetComponent<PlayerData>().WaS3 >= 5)
            {
                return "狂战士的武具\n\n当前等级:于主手两个位置装备副手武器时，可用两把武器同时攻击，装备一套重型护甲时，每回合恢复" + (1.2f + (PD.GetComponent<PlayerData>().WaS3 - 1) * 0.2f) + "%生命上限的生命值"
                    + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().WaS3 <= 0)
            {
                return "狂战士的武具\n\n当前等级:未学习" + "\n\n下一等级:于主手两个位置装备副手武器时，可用两把武器同时攻击，装备一套重型护甲时，每回合恢复" + (1.2f + PD.GetComponent<PlayerData>().WaS3 * 0.2f) + "%生命上限的生命值";
            }
        }
        // Fractional bonus with base 0.6 and step 0.1; WaS4 = 2 gives 0.7 now and 0.8 next.
        if (n == 14)
        {
            if (PD.GetComponent<PlayerData>().WaS4 > 0 && PD.GetComponent<PlayerData>().WaS4 < 5)
            {
                return "嗜血\n\n当前等级:恢复造成伤害" + (0.6f + (PD.GetComponent<PlayerData>().WaS4 - 1) * 0.1f) + "%的生命值"
                        + "\n\n下一等级:恢复造成伤害" + (0.6f + PD.GetComponent<PlayerData>().WaS4 * 0.1f) + "%的生命值";
            }
            if (PD.GetComponent<PlayerData>().WaS4 >= 5)
            {
                return "嗜血\n\n当前等级:恢复造成伤害" + (0.6f + (PD.GetComponent<PlayerData>().WaS4 - 1) * 0.1f) + "%的生命值"
                    + "\n\n下一等级:已满级";
            }
            if (PD.GetComponent<PlayerData>().WaS4 <= 0)
            {
                return "嗜血\n\n当前等级:未学习" + "\n\n下一等级:恢复造成伤害" + (0.6f + PD.GetComponent<PlayerData>().WaS4 * 0.1f) + "%的生命值";
            }
        }
        // Every branch for this skill appends an extra paragraph after a triple line break, so it
        // shows whether or not the skill is learned or maxed.
        if (n == 15)
        {
            if (PD.GetComponent<PlayerData>().WaS5 > 0 && PD.GetComponent<PlayerData>().WaS5 < 5)
            {
                // Worked example: WaS5 = 3 gives 60 + 2×10 = 80% now and 90% next. The 15% chance
                // in the text is fixed and does not scale.
                return "撕裂\n\n当前等级:攻击有15%的概率对敌人造成三回合的流血，流血每一回合对目标造成基础攻击力"
                        + (60 + (PD.GetComponent<PlayerData>().WaS5 - 1) * 10) + "%的真实伤害，狂暴状态下的攻击必定造成流血"
                        + "\n\n下一等级:攻击有15%的概率对敌人造成三回合的流血，流血每一回合对目标造成基础攻击力"
                        + (60 + PD.GetComponent<PlayerData>().WaS5 * 10) + "%的真实伤害，狂暴状态下的攻击必定造成流血"
                        + "\n\n\n裂伤:对已经流血的敌人造成伤害时，立即以普通伤害结算目标身上的流血伤害。";
            }
            if (PD.GetComponent<PlayerData>().WaS5 >= 5)
            {
                return "撕裂\n\n当前等级:攻击有15%的概率对敌人造成三回合的流血，流血每一回合对目标造成基础攻击力"
                        + (60 + (PD.GetComponent<PlayerData>().WaS5 - 1) * 10) + "%的真实伤害，狂暴状态下的攻击必定造成流血"
                        + "\n\n下一等级:已满级\n\n\n裂伤:对已经流血的敌人造成伤害时，立即以普通伤害结算目标身上的流血伤害。";
            }
            if (PD.GetComponent<PlayerData>().WaS5 <= 0)
            {
                return "撕裂\n\n当前等级:未学习" + "\n\n下一等级:攻击有15%的概率对敌人造成三回合的流血，流血每一回合对目标造成基础攻击力" + (60 + PD.GetComponent<PlayerData>().WaS5 * 10) + "%的真实伤害"
                        + "，狂暴状态下的攻击必定造成流血" + "\n\n\n裂伤:对已经流血的敌人再次造成流血时，立即以普通伤害结算目标身上的流血伤害";
            }
        }
        // Reached only when n is not one of the fifteen handled values. Callers that put the
        // result straight into a text field get null here.
        return null;
    }
    /// <summary>
    /// Copies the level of the skill chosen in OD's NowSkill into SkillLevel as an int, using the
    /// same 1–15 numbering as GetSkillText. For any other NowSkill value no branch runs, and
    /// SkillLevel keeps whatever it held before.
    /// </summary>
    void SetSkillLevel()
    {
        // The selection is read from the SetGameMenu component on OD, which is not necessarily
        // this instance. GetComponent is called again for each comparison until one matches.
        if (OD.GetComponent<SetGameMenu>().NowSkill == 1)
        {
            // The int cast truncates toward zero, so a stored level of 2.7 becomes 2. A fractional
            // level can therefore show one value in the tooltip and store a different one here.
            SkillLevel = (int)PD.GetComponent<PlayerData>().MeS1;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 2)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().MeS2;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 3)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().MeS3;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 4)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().MeS4;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 5)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().MeS5;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 6)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().AsS1;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 7)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().AsS2;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 8)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().AsS3;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 9)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().AsS4;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 10)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().AsS5;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 11)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().WaS1;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 12)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().WaS2;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 13)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().WaS3;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 14)
        {
            SkillLevel = (int)PD.GetComponent<PlayerData>().WaS4;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSkill == 15)
        {
            // The last mapped skill; WaS5 sits at number 15 in both methods, and adding a skill
            // means extending both chains with the same number.
            SkillLevel = (int)PD.GetComponent<PlayerData>().WaS5;
        }
    }
}
