/*
 * Recomputes the player's derived stats every frame from level, story-branch skill levels,
 * equipped weapons and equipped armor, reading state from components on two scene objects that
 * Start finds by name. Update runs four stages in order. GetStatus sets the base values,
 * attribute-point allowances, defense and each weapon slot's "B" values. SectCount adds the active
 * branch's skill bonus to make "C" values, calls GetArmorStatus to total the armor bonuses, and
 * writes the final per-slot and unarmed attack and critical figures. GetLegend then counts
 * legendary set pieces, and SetCY checks a story threshold.
 */
using UnityEngine;

public class PlayerData : MonoBehaviour
{

    /// <summary>
    /// Scene object named "OtherData", set in Start. It supplies the SetGameMenu selection indices,
    /// Enemy debuff flags, Battle skill levels and armor vectors, GetWeaponAndArmor lookups and the
    /// TalkStr text fields used below.
    /// </summary>
    private GameObject OD;
    /// <summary>
    /// Scene object named "PlayerData", set in Start. Its Bag holds the WeaponSpace and ArmorSpace
    /// vectors, its ExGear adds flat bonuses, and its PlayerData component is read for Level, Story
    /// and HuntingQ.
    /// </summary>
    private GameObject PD;
    /// <summary>
    /// Zero-based WeaponSpace index of the slot-1 weapon, taken as SetGameMenu.NowEquip1 minus one.
    /// It is only rewritten while that slot holds a non-zero vector, so after the slot is emptied
    /// it keeps its last index.
    /// </summary>
    public int Equip1;
    //1号装备栏
    private float Weapon1x;
    //1号装备栏横坐标
    private float Weapon1y;
    //1号装备栏纵坐标
    public int Equip2;
    //2号装备栏
    private float Weapon2x;
    //2号装备栏横坐标
    private float Weapon2y;
    //2号装备栏纵坐标
    public int Equip3;
    //3号装备栏
    private float Weapon3x;
    //3号装备栏横坐标
    private float Weapon3y;
    //3号装备栏纵坐标

    public int ArmorStatus1;//衣物1效果状态
    /// <summary>
    /// Like ArmorStatus1, this holds the int effect code from GetWeaponAndArmor.GetArmorPoint, here
    /// for the body piece. It is refreshed every frame by GetArmorStatus.
    /// </summary>
    public int ArmorStatus2;//衣物2效果状态
    public int ArmorStatus3;//衣物3效果状态
    /// <summary>
    /// Only this legend field is written, and all three armor slots write it. Hat, body and foot
    /// are handled in that order. The last slot whose code is legendary (4, 8, 12, 16, 20, 24, 28,
    /// 32 or 36) or outside 1–36 decides the final value. Non-legendary codes leave it as it was.
    /// </summary>
    public int ArmorLegends1;//衣物1属性
    public int ArmorLegends2;//衣物2属性
    public int ArmorLegends3;//衣物3属性
    /// <summary>
    /// 衣物属性
    /// </summary>
    public int ArmorAtk;
    /// <summary>
    /// Per-slot attack bonus for the body piece, as a percentage of BaseATK. The foot piece uses
    /// ArmorAtk3, and the hat piece uses ArmorAtk.
    /// </summary>
    public int ArmorAtk2;
    public int ArmorAtk3;
    /// <summary>
    /// Sum of the three per-slot attack percentages. SectCount turns it into flat attack with
    /// BaseATK * TotalArmorAtk / 100.
    /// </summary>
    public int TotalArmorAtk;
    public int ArmorCri;
    public int ArmorCri2;
    public int ArmorCri3;
    /// <summary>
    /// Sum of the three per-slot critical bonuses. It is added as flat points to every final
    /// critical value, unarmed included.
    /// </summary>
    public int TotalArmorCri;
    /// <summary>
    /// Count of equipped rarity-4 armor pieces in suits 1, 2 and 3. GetLegend zeroes and recounts
    /// them each frame.
    /// </summary>
    public int a, b, c;
    public int ArmorCdmg;
    public int ArmorCdmg2;
    public int ArmorCdmg3;
    /// <summary>
    /// Sum of the three per-slot critical-damage bonuses. It is added as flat points to every final
    /// critical-damage value.
    /// </summary>
    public int TotalArmorCdmg;


    //个人数据参数
    public string Name;//识匣者名字
    /// <summary>
    /// Drives MaxHP, MaxSP, NextLevel and the attribute-point caps. GetStatus reads all of these
    /// from it.
    /// </summary>
    public float Level;//等级
    public float Story;//故事度
    public int Sline;//故事分支判断标识；1为好莱坞线，2为杜兰光锥线；3为腹黑教师线
    public float HuntingQ;//悬赏度
    public float HP;//理智数值
    public float BlackBlood;//黑血值
    /// <summary>
    /// Recomputed each frame as 60 + Level * 40, so level 5 gives 260.
    /// </summary>
    public float MaxHP;//理智数值上限
    public float SP;//精神数值
    /// <summary>
    /// Recomputed each frame as 4 + ceil(Level * 0.13). In branch 2 it also adds AsS4 - 1 when AsS4
    /// is positive.
    /// </summary>
    public float MaxSP;//精神数值上限


    /// <summary>
    /// Set by GetLegend. It is 1, 2 or 3 when at least two equipped rarity-4 pieces share that
    /// suit, and 0 otherwise.
    /// </summary>
    public int Legend;//传说套装属性
    public float MeS1;//1号属性点
    public float MeS2;//2号属性点
    public float MeS3;//3号属性点
    public float MeS4;//4号属性点
    public float MeS5;//5号属性点
    /// <summary>
    /// Equals Level while Level is at most 25, and 25 from then on. AsMax and WaMax follow the same
    /// rule.
    /// </summary>
    public float MeMax;//属性点上限
    /// <summary>
    /// Recomputed as MeMax minus MeS1–MeS5. It goes negative if more points are spent than the cap
    /// allows, and nothing here clamps it.
    /// </summary>
    public float MeLeft;//剩余点数
    public int MeMaS1;//1号属性点满值
    public int MeMaS2;//2号属性点满值
    public int MeMaS3;//3号属性点满值
    public int MeMaS4;//4号属性点满值
    public int MeMaS5;//5号属性点满值

    public float AsS1;//1号属性点
    public float AsS2;//2号属性点
    public float AsS3;//3号属性点
    public float AsS4;//4号属性点
    public float AsS5;//5号属性点
    public float AsMax;//属性点上限
    /// <summary>
    /// Same derivation as MeLeft, using AsMax and AsS1–AsS5.
    /// </summary>
    public float AsLeft;//剩余点数
    public int AsMaS1;//1号属性点满值
    public int AsMaS2;//2号属性点满值
    public int AsMaS3;//3号属性点满值
    public int AsMaS4;//4号属性点满值
    public int AsMaS5;//5号属性点满值

    public float WaS1;//1号属性点
    public float WaS2;//2号属性点
    public float WaS3;//3号属性点
    public float WaS4;//4号属性点
    public float WaS5;//5号属性点
    public float WaMax;//属性点上限
    /// <summary>
    /// Same derivation as MeLeft, using WaMax and WaS1–WaS5.
    /// </summary>
    public float WaLeft;//剩余点数
    public int WaMaS1;//1号属性点满值
    public int WaMaS2;//2号属性点满值
    public int WaMaS3;//3号属性点满值
    public int WaMaS4;//4号属性点满值
    public int WaMaS5;//5号属性点满值

    /// <summary>
    /// Rebuilt each frame as a fixed constant plus ExGear.ExoAtk. It is then cut to the ceiling of
    /// 70% while Enemy.AtkD is positive. Every attack figure in this class is built from it.
    /// </summary>
    public float BaseATK;//基础攻击力
    /// <summary>
    /// Unarmed attack, computed as BaseATK plus ceil(BaseATK * TotalArmorAtk / 100). No weapon
    /// multiplier applies.
    /// </summary>
    public float ATK0;//徒手攻击力
    /// <summary>
    /// Built like BaseATK, but from ExGear.ExoDef and the Enemy.DefD debuff.
    /// </summary>
    public float BaseDEF;//基础防御力
    /// <summary>
    /// Defense multiplier. It starts at 1 each frame and gains GetArmorDEF for each worn hat, body
    /// and foot piece.
    /// </summary>
    public float ArmorDEF;//护甲防御
    public float BaseSPE;//基础速度
    /// <summary>
    /// 100 plus ExGear.ExoCri. Weapon types add to it, except types 6 and 7, which replace it
    /// outright.
    /// </summary>
    public float BaseCritical;//基础暴击率
    /// <summary>
    /// Unarmed critical, computed as BaseCritical plus TotalArmorCri.
    /// </summary>
    public float Critical0;//徒手暴击率
    public float BaseCriticalDMG;//基础暴击伤害
    public float BaseDodge;//基础闪避率
    public float Dodge0;//徒手闪避率
    /// <summary>
    /// Unarmed critical damage, computed as CriticalDMG0B plus TotalArmorCdmg.
    /// </summary>
    public float CriticalDMG0;//徒手暴伤
    /// <summary>
    /// Unarmed critical damage before armor. It is BaseCriticalDMG, plus the branch-2 set bonus
    /// when that applies.
    /// </summary>
    public float CriticalDMG0B;//临时徒手暴伤

    /// <summary>
    /// Recomputed every frame by SetCY from Story. Any value set elsewhere is overwritten on the
    /// next Update.
    /// </summary>
    public bool cy;//某段剧情结束，角色已无法痊愈
    public bool NoFirstBm;
    public bool InDeath;

    public bool FCY;//某段剧情结束，角色昏迷
    public bool FDeath;//某段剧情结束，角色死亡

    /// <summary>
    /// Final slot-1 attack. A field with no suffix is the final value after armor and the weapon
    /// multiplier. Fields with B hold the weapon-type stage from GetStatus, and fields with C hold
    /// the branch-skill stage from SectCount.
    /// </summary>
    public float ATK;
    public float ATKB;
    public float ATKC;
    public float Critical;
    public float CriticalDMG;
    public float CriticalB;
    public float CriticalDMGB;
    public float CriticalC;
    public float CriticalDMGC;
    /// <summary>
    /// Final slot-1 dodge, taken from DodgeB plus any branch-1 set bonus. Unlike attack and
    /// critical, it gets no armor-total term.
    /// </summary>
    public float Dodge;
    public float DodgeB;
    /// <summary>
    /// Final attack for weapon slot 2. It follows the same B to C to final chain as slot 1.
    /// </summary>
    public float ATK2;
    public float ATK2B;
    public float ATK2C;
    public float Critical2;
    public float CriticalDMG2;
    public float Critical2B;
    public float CriticalDMG2B;
    public float Critical2C;
    public float CriticalDMG2C;
    public float Dodge2;
    public float Dodge2B;
    /// <summary>
    /// Final attack for weapon slot 3. It follows the same B to C to final chain as slot 1.
    /// </summary>
    public float ATK3;
    public float ATK3B;
    public float ATK3C;
    public float Critical3;
    public float CriticalDMG3;
    public float Critical3B;
    public float CriticalDMG3B;
    public float Critical3C;
    public float CriticalDMG3C;
    public float Dodge3;
    public float Dodge3B;
    public float SPE;//速度
    public float DEF;//防御力
    public float EXP;//经验值
    /// <summary>
    /// Recomputed as ceil(Level * Level * 2.8), so level 10 needs 280.
    /// </summary>
    public float NextLevel;//下一等级所需经验值
    public float Area;


    /// <summary>
    /// Looks up both helper objects once. GameObject.Find returns null when no active object has
    /// that name, and then every stage of Update would fail on its first component access.
    /// </summary>
    void Start()
    {
        OD = GameObject.Find("OtherData");
        PD = GameObject.Find("PlayerData");
    }

    /// <summary>
    /// The order matters. GetStatus must write the Base and B values before SectCount reads them,
    /// all in the same frame. GetLegend and SetCY depend only on Bag, SetGameMenu and Story.
    /// </summary>
    void Update()
    {
        GetStatus();
        SectCount();
        GetLegend();
        SetCY();
    }


    /// <summary>
    /// Runs every frame from Update, not only when the menu changes. It writes HP and SP caps, base
    /// stats, attribute-point allowances, DEF and each filled weapon slot's B values.
    /// </summary>
    void GetStatus()//界面改变时获取玩家属性和装备数值
    {
        //等级状态
        MaxHP = 60 + Level * 40;
        // Only branch 2 lets AsS4 raise MaxSP. Level 10 with AsS4 = 3 gives 4 + ceil(1.3) + 2 = 8.
        // Without AsS4 the same level gives 6.
        if (OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            if(AsS4 > 0)
            {
                MaxSP = 4 + Mathf.Ceil(Level * 0.13f) + AsS4 - 1;
            }
            else
            {
                MaxSP = 4 + Mathf.Ceil(Level * 0.13f);
            }
        }
        else
        {
            MaxSP = 4 + Mathf.Ceil(Level * 0.13f);
        }
        // Both base values restart from the constant each frame. This is why the 0.7 debuff below
        // does not compound over frames.
        BaseATK = 100000000 + PD.GetComponent<ExGear>().ExoAtk;//基础攻击力
        BaseDEF = 100000000 + PD.GetComponent<ExGear>().ExoDef;//基础防御力
        //中毒
        if(OD.GetComponent<Enemy>().AtkD > 0)
        {
            // Ceil keeps the debuffed value whole. BaseATK 1001 becomes ceil(700.7) = 701.
            BaseATK = Mathf.Ceil(BaseATK * 0.7f);
        }
        if(OD.GetComponent<Enemy>().DefD > 0)
        {
            BaseDEF = Mathf.Ceil(BaseDEF * 0.7f);
        }
        BaseSPE = 100000000;//基础速度
        BaseDodge = 100;//基础闪避率
        BaseCritical = 100 + PD.GetComponent<ExGear>().ExoCri;//基础暴击率
        BaseCriticalDMG = 200 + PD.GetComponent<ExGear>().ExoCdmg;//基础暴击伤害
        // Depends only on Level. Level 1 needs ceil(2.8) = 3 experience.
        NextLevel = Mathf.Ceil(Level * (Level * 2.8f));
        //属性点
        if (PD.GetComponent<PlayerData>().Level <= 25)
        {
            // Below the cap, each pool allows one point per level. Level 12 with MeS1 = 3 and MeS2
            // = 2 spent leaves MeLeft = 7.
            MeMax = Level;
            AsMax = Level;
            WaMax = Level;
            MeLeft = MeMax - MeS1 - MeS2 - MeS3 - MeS4 - MeS5;
            AsLeft = AsMax - AsS1 - AsS2 - AsS3 - AsS4 - AsS5;
            WaLeft = WaMax - WaS1 - WaS2 - WaS3 - WaS4 - WaS5;
        }
        else
        {
            // From level 26 on, all three pools stop growing at 25 points.
            MeMax = 25;
            AsMax = 25;
            WaMax = 25;
            MeLeft = MeMax - MeS1 - MeS2 - MeS3 - MeS4 - MeS5;
            AsLeft = AsMax - AsS1 - AsS2 - AsS3 - AsS4 - AsS5;
            WaLeft = WaMax - WaS1 - WaS2 - WaS3 - WaS4 - WaS5;
        }


        //状态修改

        //速度
        SPE = BaseSPE;
        //防御
        ArmorDEF = 1;
        // NowHat, NowBody and NowFoot are one-based, and 0 means nothing worn, so each is reduced
        // by one to index ArmorSpace. The piece's x and y select its defense share.
        if (OD.GetComponent<SetGameMenu>().NowHat > 0)
        {
            ArmorDEF = ArmorDEF + OD.GetComponent<GetWeaponAndArmor>().GetArmorDEF(PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowHat - 1].x, PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowHat - 1].y);
        }
        if (OD.GetComponent<SetGameMenu>().NowBody > 0)
        {
            ArmorDEF = ArmorDEF + OD.GetComponent<GetWeaponAndArmor>().GetArmorDEF(PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowBody - 1].x, PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowBody - 1].y);
        }
        if (OD.GetComponent<SetGameMenu>().NowFoot > 0)
        {
            ArmorDEF = ArmorDEF + OD.GetComponent<GetWeaponAndArmor>().GetArmorDEF(PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowFoot - 1].x, PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowFoot - 1].y);
        }
        // Two worn pieces giving 0.2 and 0.3 yield a multiplier of 1.5, so BaseDEF 100 gives DEF
        // 150.
        DEF = Mathf.Ceil(BaseDEF * ArmorDEF);
        //闪避
        DodgeB = BaseDodge;
        Dodge2B = BaseDodge;
        Dodge3B = BaseDodge;
        // Only the three dodge B values were reset just above. The ATK and critical B values of an
        // empty slot keep what they held last frame. An empty WeaponSpace skips all three slots,
        // since indexing it would fail.
        if (PD.GetComponent<Bag>().WeaponSpace.Length != 0)
        {
            //1号装备栏
            if (OD.GetComponent<SetGameMenu>().NowEquip1 > 0 && PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip1 - 1] != new Vector3(0, 0, 0))
            {
                // Resetting here stops the +15 from an earlier type-1/10/11/12 weapon from
                // carrying over when a different type is equipped.
                DodgeB = BaseDodge;
                Equip1 = OD.GetComponent<SetGameMenu>().NowEquip1 - 1;
                if (Equip1 >= 0)
                {
                    // The weapon vector's x is its type code, which picks the bonus row below. The
                    // y value is stored for GetWeaponATK in SectCount.
                    Weapon1x = PD.GetComponent<Bag>().WeaponSpace[Equip1].x;
                    Weapon1y = PD.GetComponent<Bag>().WeaponSpace[Equip1].y;
                    // Type table applied to BaseATK/BaseCritical/BaseCriticalDMG: 2 gives +30
                    // critical and +25 critical damage. Type 3 gives +30 critical, 4–5 give +20
                    // critical, 6–7 fix critical at 100 and take 50 critical damage, 8–9 give +30%
                    // attack, and 1/10/11/12 give +15 dodge. Any other code leaves this slot's B
                    // values unchanged.
                    if (Weapon1x == 2)
                    {
                        CriticalB = BaseCritical + 30;
                        CriticalDMGB = BaseCriticalDMG + 25;
                        ATKB = BaseATK + 0;
                    }
                    else if (Weapon1x == 3)
                    {
                        CriticalB = BaseCritical + 30;
                        CriticalDMGB = BaseCriticalDMG + 0;
                        ATKB = BaseATK + 0;
                    }
                    else if (Weapon1x == 4 || Weapon1x == 5)
                    {
                        CriticalB = BaseCritical + 20;
                        CriticalDMGB = BaseCriticalDMG + 0;
                        ATKB = BaseATK + 0;
                    }
                    else if (Weapon1x == 6 || Weapon1x == 7)
                    {
                        // This is an absolute 100, not an increase. ExGear critical bonuses are
                        // ignored for this type.
                        CriticalB = 100;
                        CriticalDMGB = BaseCriticalDMG - 50;
                        ATKB = BaseATK + 0;
                    }
                    else if (Weapon1x == 8 || Weapon1x == 9)
                    {
                        CriticalB = BaseCritical + 0;
                        CriticalDMGB = BaseCriticalDMG + 0;
                        // BaseATK 1000 gives ATKB 1300.
                        ATKB = BaseATK + BaseATK * 0.3f;
                    }
                    else if (Weapon1x == 1 || Weapon1x == 10 || Weapon1x == 11 || Weapon1x == 12)
                    {
                        CriticalB = BaseCritical + 0;
                        CriticalDMGB = BaseCriticalDMG + 0;
                        // Only this weapon group changes dodge. Every other type keeps the
                        // BaseDodge set above.
                        DodgeB = BaseDodge + 15;
                        ATKB = BaseATK + 0;
                    }
                }
                else
                {
                    ATKC = BaseATK;
                    CriticalB = BaseCritical + 0;
                    CriticalDMGB = BaseCriticalDMG + 0;
                    DodgeB = BaseDodge + 0;
                }
            }
            // Slot 2 applies the same type table as slot 1. It writes the 2-suffixed B fields,
            // selects the weapon through NowEquip2, and stores Weapon2x and Weapon2y.
            if (OD.GetComponent<SetGameMenu>().NowEquip2 > 0 && PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip2 - 1] != new Vector3(0, 0, 0))
            {
                //2号装备栏
                Equip2 = OD.GetComponent<SetGameMenu>().NowEquip2 - 1;
                if (Equip2 >= 0)
                {
                    Dodge2B = BaseDodge;
                    Weapon2x = PD.GetComponent<Bag>().WeaponSpace[Equip2].x;
                    Weapon2y = PD.GetComponent<Bag>().WeaponSpace[Equip2].y;
                    // Same type codes and bonuses as slot 1, applied to the 2-suffixed fields.
                    if (Weapon2x == 2)
                    {
                        Critical2B = BaseCritical + 30;
                        CriticalDMG2B = BaseCriticalDMG + 25;
                        ATK2B = BaseATK + 0;
                    }
                    else if (Weapon2x == 3)
                    {
                        Critical2B = BaseCritical + 30;
                        CriticalDMG2B = BaseCriticalDMG + 0;
                        ATK2B = BaseATK + 0;
                    }
                    else if (Weapon2x == 4 || Weapon2x == 5)
                    {
                        Critical2B = BaseCritical + 20;
                        CriticalDMG2B = BaseCriticalDMG + 0;
                        ATK2B = BaseATK + 0;
                    }
                    else if (Weapon2x == 6 || Weapon2x == 7)
                    {
                        Critical2B = 100;
                        CriticalDMG2B = BaseCriticalDMG - 50;
                        ATK2B = BaseATK + 0;
                    }
                    else if (Weapon2x == 8 || Weapon2x == 9)
                    {
                        Critical2B = BaseCritical + 0;
                        CriticalDMG2B = BaseCriticalDMG + 0;
                        ATK2B = BaseATK + BaseATK * 0.3f;
                    }
                    else if (Weapon2x == 1 || Weapon2x == 10 || Weapon2x == 11 || Weapon2x == 12)
                    {
                        Critical2B = BaseCritical + 0;
                        CriticalDMG2B = BaseCriticalDMG + 0;
                        Dodge2B = BaseDodge + 15;
                        ATK2B = BaseATK + 0;
                    }
                }
                else
                {
                    ATK2B = BaseATK;
                    Critical2B = BaseCritical + 0;
                    CriticalDMG2B = BaseCriticalDMG + 0;
                    Dodge2B = BaseDodge + 0;
                }
            }
            // Slot 3 repeats the table for the 3-suffixed fields, using NowEquip3 and Weapon3x and
            // Weapon3y.
            if (OD.GetComponent<SetGameMenu>().NowEquip3 > 0 && PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip3 - 1] != new Vector3(0, 0, 0))
            {
                //3号装备栏
                Equip3 = OD.GetComponent<SetGameMenu>().NowEquip3 - 1;
                if (Equip3 >= 0)
                {
                    Weapon3x = PD.GetComponent<Bag>().WeaponSpace[Equip3].x;
                    Weapon3y = PD.GetComponent<Bag>().WeaponSpace[Equip3].y;
                    Dodge3B = BaseDodge;
                    // Same type codes and bonuses as slot 1, applied to the 3-suffixed fields.
                    if (Weapon3x == 2)
                    {
                        Critical3B = BaseCritical + 30;
                        CriticalDMG3B = BaseCriticalDMG + 25;
                        ATK3B = BaseATK;
                    }
                    else if (Weapon3x == 3)
                    {
                        Critical3B = BaseCritical + 30;
                        CriticalDMG3B = BaseCriticalDMG + 0;
                        ATK3B = BaseATK + 0;
                    }
                    else if (Weapon3x == 4 || Weapon3x == 5)
                    {
                        Critical3B = BaseCritical + 20;
                        CriticalDMG3B = BaseCriticalDMG + 0;
                        ATK3B = BaseATK + 0;
                    }
                    else if (Weapon3x == 6 || Weapon3x == 7)
                    {
                        Critical3B = 100;
                        CriticalDMG3B = BaseCriticalDMG - 50;
                        ATK3B = BaseATK + 0;
                    }
                    else if (Weapon3x == 8 || Weapon3x == 9)
                    {
                        Critical3B = BaseCritical + 0;
                        CriticalDMG3B = BaseCriticalDMG + 0;
                        ATK3B = BaseATK + BaseATK * 0.3f;
                    }
                    else if (Weapon3x == 1 || Weapon3x == 10 || Weapon3x == 11 || Weapon3x == 12)
                    {
                        Critical3B = BaseCritical + 0;
                        CriticalDMG3B = BaseCriticalDMG + 0;
                        Dodge3B = BaseDodge + 15;
                        ATK3B = BaseATK + 0;
                    }
                }
                else
                {
                    ATK2C = BaseATK;
                    Critical3B = BaseCritical + 0;
                    CriticalDMG3B = BaseCriticalDMG + 0;
                    Dodge3B = BaseDodge + 0;
                }
            }
        }
    }

    /// <summary>
    /// Converts the B values into C values for the active story branch (SetGameMenu.NowSect), then
    /// adds armor totals and the weapon multiplier. Each handled branch (0–3) assigns every C
    /// value, Dodge value and CriticalDMG0B. A NowSect outside 0–3 assigns none of them, so they
    /// keep last frame's values.
    /// </summary>
    void SectCount()
    {
        //剧情技能加成
        if (OD.GetComponent<SetGameMenu>().NowSect == 1)
        {
            //物理学人技能3
            if (OD.GetComponent<Battle>().MeS3B > 0)
            {
                //增加伤害
                if (OD.GetComponent<SetGameMenu>().NowEquip1 > 0)
                {
                    // With the branch-1 skill learned, a slot-1 weapon of type 3, 4 or 5 gains (6
                    // + MeS3B - 1)% of BaseATK. The index uses NowEquip1 without the WeaponSpace
                    // length check that GetStatus applies.
                    if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip1 - 1].x == 3 || PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip1 - 1].x == 4 || PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip1 - 1].x == 5)
                    {
                        // BaseATK 1000 and MeS3B 3 add 1000 * 8 / 100 = 80 to ATKB.
                        ATKC = ATKB + BaseATK * (6 + (OD.GetComponent<Battle>().MeS3B - 1)) / 100;
                    }
                    else
                    {
                        ATKC = ATKB;
                    }
                }
                else
                {
                    ATKC = ATKB;
                }
                // Same bonus rule for slot 2.
                if (OD.GetComponent<SetGameMenu>().NowEquip2 > 0)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip2 - 1].x == 3 || PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip2 - 1].x == 4 || PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip2 - 1].x == 5)
                    {
                        ATK2C = ATK2B + BaseATK * (6 + (OD.GetComponent<Battle>().MeS3B - 1)) / 100;
                    }
                    else
                    {
                        ATK2C = ATK2B;
                    }
                }
                else
                {
                    ATK2C = ATK2B;
                }
                // Same bonus rule for slot 3.
                if (OD.GetComponent<SetGameMenu>().NowEquip3 > 0)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip3 - 1].x == 3 || PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip3 - 1].x == 4 || PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip3 - 1].x == 5)
                    {
                        ATK3C = ATK3B + BaseATK * (6 + (OD.GetComponent<Battle>().MeS3B - 1)) / 100;
                    }
                    else
                    {
                        ATK3C = ATK3B;
                    }
                }
                else
                {
                    ATK3C = ATK3B;
                }
                //增加闪避
                if (OD.GetComponent<SetGameMenu>().NowHat > 0 && OD.GetComponent<SetGameMenu>().NowBody > 0 && OD.GetComponent<SetGameMenu>().NowFoot > 0 && OD.GetComponent<Battle>().MeS3B > 0)
                {
                    // The dodge bonus needs all three armor slots filled with pieces of type code
                    // 3 (hat), 7 (body) and 11 (foot). Any other combination adds nothing.
                    if (PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowHat - 1].x == 3 && PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowBody - 1].x == 7 && PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowFoot - 1].x == 11)
                    {
                        // The bonus is 12 + 2 * (MeS3B - 1). MeS3B 3 gives 16, added equally to
                        // unarmed dodge and to all three slots.
                        Dodge0 = BaseDodge + (12 + (OD.GetComponent<Battle>().MeS3B - 1) * 2);
                        Dodge= DodgeB + (12 + (OD.GetComponent<Battle>().MeS3B - 1) * 2);
                        Dodge2= Dodge2B + (12 + (OD.GetComponent<Battle>().MeS3B - 1) * 2);
                        Dodge3= Dodge3B + (12 + (OD.GetComponent<Battle>().MeS3B - 1) * 2);
                    }
                    else
                    {
                        Dodge0 = BaseDodge + 0;
                        Dodge = DodgeB + 0;
                        Dodge2 = Dodge2B + 0;
                        Dodge3 = Dodge3B + 0;
                    }
                }
                else
                {
                    Dodge0 = BaseDodge + 0;
                    Dodge = DodgeB + 0;
                    Dodge2 = Dodge2B + 0;
                    Dodge3 = Dodge3B + 0;
                }
                //基础暴击伤害
                CriticalDMG0B = BaseCriticalDMG + 0;
                // Branch 1 has no critical effect, so the critical and critical-damage C values
                // copy their B values.
                CriticalC= CriticalB + 0;
                CriticalDMGC= CriticalDMGB + 0;
                Critical2C= Critical2B + 0;
                CriticalDMG2C= CriticalDMG2B + 0;
                Critical3C= Critical3B + 0;
                CriticalDMG3C= CriticalDMG3B + 0;
            }
            else
            {
                // Branch 1 without its skill: every C value passes through unchanged.
                ATKC = ATKB;
                ATK2C = ATK2B;
                ATK3C = ATK3B;
                Dodge0 = BaseDodge + 0;
                Dodge = DodgeB + 0;
                Dodge2 = Dodge2B + 0;
                Dodge3 = Dodge3B + 0;
                CriticalDMG0B = BaseCriticalDMG + 0;
                CriticalC = CriticalB + 0;
                CriticalDMGC = CriticalDMGB + 0;
                Critical2C = Critical2B + 0;
                CriticalDMG2C = CriticalDMG2B + 0;
                Critical3C = Critical3B + 0;
                CriticalDMG3C = CriticalDMG3B + 0;
            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            //生物学人技能3
            if (OD.GetComponent<Battle>().AsS3B > 0)
            {
                // Branch-2 skill: a type-2 weapon in a slot gains 18 + 3 * (AsS3B - 1) critical.
                // AsS3B 2 gives 21.
                if (OD.GetComponent<SetGameMenu>().NowEquip1 > 0)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip1 - 1].x == 2)
                    {
                        CriticalC = CriticalB + (18 + (OD.GetComponent<Battle>().AsS3B - 1) * 3);
                    }
                    else
                    {
                        CriticalC = CriticalB + 0;
                    }
                }
                else
                {
                    CriticalC = CriticalB + 0;
                }
                // Same critical rule for slot 2.
                if (OD.GetComponent<SetGameMenu>().NowEquip2 > 0)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip2 - 1].x == 2)
                    {
                        Critical2C = Critical2B + (18 + (OD.GetComponent<Battle>().AsS3B - 1) * 3);
                    }
                    else
                    {
                        Critical2C = Critical2B + 0;
                    }
                }
                else
                {
                    Critical2C = Critical2B + 0;
                }
                // Same critical rule for slot 3.
                if (OD.GetComponent<SetGameMenu>().NowEquip3 > 0)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip3 - 1].x == 2)
                    {
                        Critical3C = Critical3B + (18 + (OD.GetComponent<Battle>().AsS3B - 1) * 3);
                    }
                    else
                    {
                        Critical3C = Critical3B + 0;
                    }
                }
                else
                {
                    Critical3C = Critical3B + 0;
                }
                // Branch-2 critical-damage bonus needs all three armor slots filled.
                if (OD.GetComponent<SetGameMenu>().NowHat > 0 && OD.GetComponent<SetGameMenu>().NowBody > 0 && OD.GetComponent<SetGameMenu>().NowFoot > 0)
                {
                    // The nested checks require hat type 1 or 2, body type 5 or 6, and foot type 9
                    // or 10. Failing any level gives no bonus.
                    if (PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowHat - 1].x == 2 || PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowHat - 1].x == 1)
                    {
                        if (PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowBody - 1].x == 6 || PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowBody - 1].x == 5)
                        {
                            if (PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowFoot - 1].x == 10 || PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowFoot - 1].x == 9)
                            {
                                // The bonus is 30 + 5 * (AsS3B - 1). AsS3B 3 gives +40, added to
                                // unarmed and all three slot critical-damage values.
                                CriticalDMG0B = BaseCriticalDMG + (30 + (OD.GetComponent<Battle>().AsS3B - 1) * 5);
                                CriticalDMGC = CriticalDMGB + (30 + (OD.GetComponent<Battle>().AsS3B - 1) * 5);
                                CriticalDMG2C = CriticalDMG2B + (30 + (OD.GetComponent<Battle>().AsS3B - 1) * 5);
                                CriticalDMG3C = CriticalDMG3B + (30 + (OD.GetComponent<Battle>().AsS3B - 1) * 5);
                            }
                            else
                            {
                                CriticalDMG0B = BaseCriticalDMG + 0;
                                CriticalDMGC = CriticalDMGB + 0;
                                CriticalDMG2C = CriticalDMG2B + 0;
                                CriticalDMG3C = CriticalDMG3B + 0;
                            }
                        }
                        else
                        {
                            CriticalDMG0B = BaseCriticalDMG + 0;
                            CriticalDMGC = CriticalDMGB + 0;
                            CriticalDMG2C = CriticalDMG2B + 0;
                            CriticalDMG3C = CriticalDMG3B + 0;
                        }
                    }
                    else
                    {
                        CriticalDMG0B = BaseCriticalDMG + 0;
                        CriticalDMGC = CriticalDMGB + 0;
                        CriticalDMG2C = CriticalDMG2B + 0;
                        CriticalDMG3C = CriticalDMG3B + 0;
                    }
                }
                else
                {
                    CriticalDMG0B = BaseCriticalDMG + 0;
                    CriticalDMGC = CriticalDMGB + 0;
                    CriticalDMG2C = CriticalDMG2B + 0;
                    CriticalDMG3C = CriticalDMG3B + 0;
                }
                // Branch 2 does not affect attack or dodge, so those pass through.
                ATKC = ATKB;
                ATK2C = ATK2B;
                ATK3C = ATK3B;
                Dodge0 = BaseDodge + 0;
                Dodge = DodgeB + 0;
                Dodge2 = Dodge2B + 0;
                Dodge3 = Dodge3B + 0;
            }
            else
            {
                // Branch 2 without its skill: every C value copies its B value.
                ATKC = ATKB;
                ATK2C = ATK2B;
                ATK3C = ATK3B;
                Dodge0 = BaseDodge + 0;
                Dodge = DodgeB + 0;
                Dodge2 = Dodge2B + 0;
                Dodge3 = Dodge3B + 0;
                CriticalDMG0B = BaseCriticalDMG + 0;
                CriticalC = CriticalB + 0;
                CriticalDMGC = CriticalDMGB + 0;
                Critical2C = Critical2B + 0;
                CriticalDMG2C = CriticalDMG2B + 0;
                Critical3C = Critical3B + 0;
                CriticalDMG3C = CriticalDMG3B + 0;
            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSect == 3)
        {
            // Branch 3 has no skill bonus here. It only passes B values through so the final sums
            // below have current inputs.
            CriticalC = CriticalB + 0;
            Critical2C = Critical2B + 0;
            Critical3C = Critical3B + 0;
            CriticalDMG0B = BaseCriticalDMG + 0;
            CriticalDMGC = CriticalDMGB + 0;
            CriticalDMG2C = CriticalDMG2B + 0;
            CriticalDMG3C = CriticalDMG3B + 0;
            ATKC = ATKB;
            ATK2C = ATK2B;
            ATK3C = ATK3B;
            Dodge0 = BaseDodge + 0;
            Dodge = DodgeB + 0;
            Dodge2 = Dodge2B + 0;
            Dodge3 = Dodge3B + 0;
        }
        else if (OD.GetComponent<SetGameMenu>().NowSect == 0)
        {
            // Branch 0 passes everything through, the same as branch 3.
            ATKC = ATKB;
            ATK2C = ATK2B;
            ATK3C = ATK3B;
            Dodge0 = BaseDodge + 0;
            Dodge = DodgeB + 0;
            Dodge2 = Dodge2B + 0;
            Dodge3 = Dodge3B + 0;
            CriticalC = CriticalB + 0;
            CriticalDMGC = CriticalDMGB + 0;
            Critical2C = Critical2B + 0;
            CriticalDMG2C = CriticalDMG2B + 0;
            Critical3C = Critical3B + 0;
            CriticalDMG3C = CriticalDMG3B + 0;
            CriticalDMG0B = BaseCriticalDMG + 0;
        }
        // Must run before the sums below, since it refreshes the three armor totals they add.
        GetArmorStatus();
        // Unarmed critical gets the armor bonus, but neither a weapon type nor a skill bonus.
        Critical0 = BaseCritical + TotalArmorCri;
        // BaseATK is float, so the percentage is not cut by integer division. BaseATK 1000 with
        // TotalArmorAtk 25 gives ATK0 1250.
        ATK0 = BaseATK + Mathf.Ceil(BaseATK * TotalArmorAtk / 100);
        CriticalDMG0 = CriticalDMG0B + TotalArmorCdmg;
        Critical = CriticalC + TotalArmorCri;
        CriticalDMG = CriticalDMGC + TotalArmorCdmg;
        Critical2 = Critical2C + TotalArmorCri;
        CriticalDMG2 = CriticalDMG2C + TotalArmorCdmg;
        Critical3 = Critical3C + TotalArmorCri;
        CriticalDMG3 = CriticalDMG3C + TotalArmorCdmg;
        // Each slot's attack is ceil((C attack + BaseATK * armor %) * GetWeaponATK(x, y)). ATKC
        // 1300, BaseATK 1000 and 20% armor give 1500 times the weapon's multiplier. Weapon1x and
        // Weapon1y are those last stored by GetStatus, even after the slot is emptied.
        ATK = Mathf.Ceil((ATKC + BaseATK * TotalArmorAtk / 100) * (OD.GetComponent<GetWeaponAndArmor>().GetWeaponATK(Weapon1x,Weapon1y)));
        ATK2 = Mathf.Ceil((ATK2C + BaseATK * TotalArmorAtk / 100) * (OD.GetComponent<GetWeaponAndArmor>().GetWeaponATK(Weapon2x,Weapon2y)));
        ATK3 = Mathf.Ceil((ATK3C + BaseATK * TotalArmorAtk / 100) * (OD.GetComponent<GetWeaponAndArmor>().GetWeaponATK(Weapon3x,Weapon3y)));
    }

    /// <summary>
    /// Turns each worn piece into an effect code, then into per-slot attack, critical and
    /// critical-damage bonuses, and sums them. The slot index (NowHat and so on) is passed to
    /// Battle.GetArmorV as is, including 0. That vector's x, y and z go into GetArmorPoint.
    /// </summary>
    void GetArmorStatus()
    {
        // Each line calls GetArmorV three times with the same index. The result is truncated to
        // int.
        ArmorStatus1 = (int)OD.GetComponent<GetWeaponAndArmor>().GetArmorPoint(OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowHat).x, OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowHat).y, OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowHat).z);
        ArmorStatus2 = (int)OD.GetComponent<GetWeaponAndArmor>().GetArmorPoint(OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowBody).x, OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowBody).y, OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowBody).z);
        ArmorStatus3 = (int)OD.GetComponent<GetWeaponAndArmor>().GetArmorPoint(OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowFoot).x, OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowFoot).y, OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowFoot).z);
        // Codes come in bands of twelve, each with three tiers of four. Codes 1–12 give critical,
        // and critical damage too in the third and fourth code of a tier. Codes 13–24 give
        // critical damage, and attack too in the third and fourth. Codes 25–36 give attack, and
        // critical too in the third and fourth. Tiers fall off in value, for example 10, 8 and 5
        // critical for codes 1, 5 and 9.
        if (ArmorStatus1 == 1)
        {
            ArmorCri = 10;
            ArmorAtk = 0;
            ArmorCdmg = 0;
        }
        else if (ArmorStatus1 == 2)
        {
            ArmorCri = 15;
            ArmorAtk = 0;
            ArmorCdmg = 0 ;
        }
        else if (ArmorStatus1 == 3)
        {
            ArmorCri = 20;
            ArmorCdmg = 30;
            ArmorAtk = 0;
        }
        else if (ArmorStatus1 == 4)
        {
            ArmorCri = 20;
            ArmorCdmg = 30;
            ArmorAtk = 0;
            // The fourth code of each tier also marks a legend: 1 for codes 4–16, 2 for 20 and 24,
            // and 3 for 28, 32 and 36.
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus1 == 5)
        {
            ArmorCri = 8;
            ArmorAtk = 0;
            ArmorCdmg = 0 ;
        }
        else if (ArmorStatus1 == 6)
        {
            ArmorCri = 12;
            ArmorAtk = 0;
            ArmorCdmg = 0;
        }
        else if (ArmorStatus1 == 7)
        {
            ArmorCri = 16;
            ArmorCdmg = 24;
            ArmorAtk = 0;
        }
        else if (ArmorStatus1 == 8)
        {
            ArmorCri = 16;
            ArmorCdmg = 24;
            ArmorAtk = 0;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus1 == 9)
        {
            ArmorCri = 5;
            ArmorAtk = 0;
            ArmorCdmg = 0 ;
        }
        else if (ArmorStatus1 == 10)
        {
            ArmorCri = 8;
            ArmorAtk = 0;
            ArmorCdmg = 0;
        }
        else if (ArmorStatus1 == 11)
        {
            ArmorCri = 10;
            ArmorCdmg = 16;
            ArmorAtk = 0;
        }
        else if (ArmorStatus1 == 12)
        {
            // Code 12 gives 10 critical damage, while code 11 gives 16.
            ArmorCri = 10;
            ArmorCdmg = 10;
            ArmorAtk = 0;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus1 == 13)
        {
            // Codes 13–24 start the critical-damage band. ArmorCri is zeroed explicitly so the
            // previous frame's critical bonus cannot remain.
            ArmorCdmg = 20;
            ArmorAtk = 0;
            ArmorCri = 0 ;
        }
        else if (ArmorStatus1 == 14)
        {
            ArmorCdmg = 30;
            ArmorAtk = 0;
            ArmorCri = 0 ;
        }
        else if (ArmorStatus1 == 15)
        {
            ArmorAtk = 15;
            ArmorCdmg = 40;
            ArmorCri = 0 ;
        }
        else if (ArmorStatus1 == 16)
        {
            ArmorAtk = 15;
            ArmorCdmg = 40;
            ArmorCri = 0 ;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus1 == 17)
        {
            ArmorCdmg = 16;
            ArmorAtk = 0;
            ArmorCri = 0 ;
        }
        else if (ArmorStatus1 == 18)
        {
            ArmorCdmg = 24;
            ArmorAtk = 0;
            ArmorCri = 0 ;
        }
        else if (ArmorStatus1 == 19)
        {
            ArmorAtk = 12;
            ArmorCdmg = 32;
            ArmorCri = 0 ;
        }
        else if (ArmorStatus1 == 20)
        {
            ArmorAtk = 12;
            ArmorCdmg = 32;
            ArmorCri = 0 ;
            ArmorLegends1 = 2;
        }
        else if (ArmorStatus1 == 21)
        {
            ArmorCdmg = 10;
            ArmorAtk = 0;
            ArmorCri = 0;
        }
        else if (ArmorStatus1 == 22)
        {
            ArmorCdmg = 16;
            ArmorAtk = 0;
            ArmorCri = 0;
        }
        else if (ArmorStatus1 == 23)
        {
            ArmorAtk = 8;
            ArmorCdmg = 20;
            ArmorCri = 0;
        }
        else if (ArmorStatus1 == 24)
        {
            ArmorAtk = 8;
            ArmorCdmg = 20;
            ArmorCri = 0;
            ArmorLegends1 = 2;
        }
        else if (ArmorStatus1 == 25)
        {
            // Codes 25–36 are the attack band. The attack values are percentages of BaseATK in the
            // SectCount sums.
            ArmorAtk = 10;
            ArmorCdmg = 0;
            ArmorCri = 0;
        }
        else if (ArmorStatus1 == 26)
        {
            ArmorAtk = 15;
            ArmorCdmg = 0;
            ArmorCri = 0;
        }
        else if (ArmorStatus1 == 27)
        {
            ArmorAtk = 20;
            ArmorCri = 15;
            ArmorCdmg = 0 ;
        }
        else if (ArmorStatus1 == 28)
        {
            ArmorAtk = 20;
            ArmorCri = 15;
            ArmorCdmg = 0 ;
            ArmorLegends1 = 3;
        }
        else if (ArmorStatus1 == 29)
        {
            ArmorAtk = 8;
            ArmorCdmg = 0 ;
            ArmorCri = 0;
        }
        else if (ArmorStatus1 == 30)
        {
            ArmorAtk = 12;
            ArmorCdmg = 0 ;
            ArmorCri = 0;
        }
        else if (ArmorStatus1 == 31)
        {
            ArmorAtk = 16;
            ArmorCri = 12;
            ArmorCdmg = 0 ;
        }
        else if (ArmorStatus1 == 32)
        {
            ArmorAtk = 16;
            ArmorCri = 12;
            ArmorCdmg = 0 ;
            ArmorLegends1 = 3;
        }
        else if (ArmorStatus1 == 33)
        {
            ArmorAtk = 5;
            ArmorCdmg = 0 ;
            ArmorCri = 0;
        }
        else if (ArmorStatus1 == 34)
        {
            ArmorAtk = 8;
            ArmorCdmg = 0 ;
            ArmorCri = 0;
        }
        else if (ArmorStatus1 == 35)
        {
            ArmorAtk = 10;
            ArmorCri = 8;
            ArmorCdmg = 0 ;
        }
        else if (ArmorStatus1 == 36)
        {
            ArmorAtk = 10;
            ArmorCri = 8 ;
            ArmorCdmg = 0 ;
            ArmorLegends1 = 3;
        }
        else
        {
            // Any code outside 1–36 zeroes this slot's bonuses and resets ArmorLegends1 to 0.
            // Later slots can still set it again.
            ArmorAtk = 0;
            ArmorCri = 0;
            ArmorCdmg = 0 ;
            ArmorLegends1 = 0;
        }
        //衣物2
        if (ArmorStatus2 == 1)
        {
            // The body piece uses the same code table, writing the 2-suffixed fields. Its
            // legendary codes and its fallback still write ArmorLegends1, overriding the hat's
            // result.
            ArmorCri2 = 10;
            ArmorAtk2 = 0;
            ArmorCdmg2 = 0;
        }
        else if (ArmorStatus2 == 2)
        {
            ArmorCri2 = 15;
            ArmorAtk2 = 0;
            ArmorCdmg2 = 0 ;
        }
        else if (ArmorStatus2 == 3)
        {
            ArmorCri2 = 20;
            ArmorCdmg2 = 30;
            ArmorAtk2 = 0;
        }
        else if (ArmorStatus2 == 4)
        {
            ArmorCri2 = 20;
            ArmorCdmg2 = 30;
            ArmorAtk2 = 0;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus2 == 5)
        {
            ArmorCri2 = 8;
            ArmorAtk2 = 0;
            ArmorCdmg2 = 0 ;
        }
        else if (ArmorStatus2 == 6)
        {
            ArmorCri2 = 12;
            ArmorAtk2 = 0;
            ArmorCdmg2 = 0;
        }
        else if (ArmorStatus2 == 7)
        {
            ArmorCri2 = 16;
            ArmorCdmg2 = 24;
            ArmorAtk2 = 0;
        }
        else if (ArmorStatus2 == 8)
        {
            ArmorCri2 = 16;
            ArmorCdmg2 = 24;
            ArmorAtk2 = 0;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus2 == 9)
        {
            ArmorCri2 = 5;
            ArmorAtk2 = 0;
            ArmorCdmg2 = 0 ;
        }
        else if (ArmorStatus2 == 10)
        {
            ArmorCri2 = 8;
            ArmorAtk2 = 0;
            ArmorCdmg2 = 0;
        }
        else if (ArmorStatus2 == 11)
        {
            ArmorCri2 = 10;
            ArmorCdmg2 = 16;
            ArmorAtk2 = 0;
        }
        else if (ArmorStatus2 == 12)
        {
            ArmorCri2 = 10;
            ArmorCdmg2 = 10;
            ArmorAtk2 = 0;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus2 == 13)
        {
            ArmorCdmg2 = 20;
            ArmorAtk2 = 0;
            ArmorCri2 = 0 ;
        }
        else if (ArmorStatus2 == 14)
        {
            ArmorCdmg2 = 30;
            ArmorAtk2 = 0;
            ArmorCri2 = 0 ;
        }
        else if (ArmorStatus2 == 15)
        {
            ArmorAtk2 = 15;
            ArmorCdmg2 = 40;
            ArmorCri2 = 0 ;
        }
        else if (ArmorStatus2 == 16)
        {
            ArmorAtk2 = 15;
            ArmorCdmg2 = 40;
            ArmorCri2 = 0 ;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus2 == 17)
        {
            ArmorCdmg2 = 16;
            ArmorAtk2 = 0;
            ArmorCri2 = 0 ;
        }
        else if (ArmorStatus2 == 18)
        {
            ArmorCdmg2 = 24;
            ArmorAtk2 = 0;
            ArmorCri2 = 0 ;
        }
        else if (ArmorStatus2 == 19)
        {
            ArmorAtk2 = 12;
            ArmorCdmg2 = 32;
            ArmorCri2 = 0 ;
        }
        else if (ArmorStatus2 == 20)
        {
            ArmorAtk2 = 12;
            ArmorCdmg2 = 32;
            ArmorCri2 = 0 ;
            ArmorLegends1 = 2;
        }
        else if (ArmorStatus2 == 21)
        {
            ArmorCdmg2 = 10;
            ArmorAtk2 = 0;
            ArmorCri2 = 0;
        }
        else if (ArmorStatus2 == 22)
        {
            ArmorCdmg2 = 16;
            ArmorAtk2 = 0;
            ArmorCri2 = 0;
        }
        else if (ArmorStatus2 == 23)
        {
            ArmorAtk2 = 8;
            ArmorCdmg2 = 20;
            ArmorCri2 = 0;
        }
        else if (ArmorStatus2 == 24)
        {
            ArmorAtk2 = 8;
            ArmorCdmg2 = 20;
            ArmorCri2 = 0;
            ArmorLegends1 = 2;
        }
        else if (ArmorStatus2 == 25)
        {
            ArmorAtk2 = 10;
            ArmorCdmg2 = 0;
            ArmorCri2 = 0;
        }
        else if (ArmorStatus2 == 26)
        {
            ArmorAtk2 = 15;
            ArmorCdmg2 = 0;
            ArmorCri2 = 0;
        }
        else if (ArmorStatus2 == 27)
        {
            ArmorAtk2 = 20;
            ArmorCri2 = 15;
            ArmorCdmg2 = 0 ;
        }
        else if (ArmorStatus2 == 28)
        {
            ArmorAtk2 = 20;
            ArmorCri2 = 15;
            ArmorCdmg2 = 0 ;
            ArmorLegends1 = 3;
        }
        else if (ArmorStatus2 == 29)
        {
            ArmorAtk2 = 8;
            ArmorCdmg2 = 0 ;
            ArmorCri2 = 0;
        }
        else if (ArmorStatus2 == 30)
        {
            ArmorAtk2 = 12;
            ArmorCdmg2 = 0 ;
            ArmorCri2 = 0;
        }
        else if (ArmorStatus2 == 31)
        {
            ArmorAtk2 = 16;
            ArmorCri2 = 12;
            ArmorCdmg2 = 0 ;
        }
        else if (ArmorStatus2 == 32)
        {
            ArmorAtk2 = 16;
            ArmorCri2 = 12;
            ArmorCdmg2 = 0 ;
            ArmorLegends1 = 3;
        }
        else if (ArmorStatus2 == 33)
        {
            ArmorAtk2 = 5;
            ArmorCdmg2 = 0 ;
            ArmorCri2 = 0;
        }
        else if (ArmorStatus2 == 34)
        {
            ArmorAtk2 = 8;
            ArmorCdmg2 = 0 ;
            ArmorCri2 = 0;
        }
        else if (ArmorStatus2 == 35)
        {
            ArmorAtk2 = 10;
            ArmorCri2 = 8;
            ArmorCdmg2 = 0 ;
        }
        else if (ArmorStatus2 == 36)
        {
            ArmorAtk2 = 10;
            ArmorCri2 = 8 ;
            ArmorCdmg2 = 0 ;
            ArmorLegends1 = 3;
        }
        else
        {
            ArmorAtk2 = 0;
            ArmorCri2 = 0;
            ArmorCdmg2 = 0 ;
            ArmorLegends1 = 0;
        }
        //衣物3
        if (ArmorStatus3 == 1)
        {
            // The foot piece uses the same table, writing the 3-suffixed fields. It runs last, so
            // a legendary code or an unmatched code here decides ArmorLegends1.
            ArmorCri3 = 10;
            ArmorAtk3 = 0;
            ArmorCdmg3 = 0;
        }
        else if (ArmorStatus3 == 2)
        {
            ArmorCri3 = 15;
            ArmorAtk3 = 0;
            ArmorCdmg3 = 0 ;
        }
        else if (ArmorStatus3 == 3)
        {
            ArmorCri3 = 20;
            ArmorCdmg3 = 30;
            ArmorAtk3 = 0;
        }
        else if (ArmorStatus3 == 4)
        {
            ArmorCri3 = 20;
            ArmorCdmg3 = 30;
            ArmorAtk3 = 0;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus3 == 5)
        {
            ArmorCri3 = 8;
            ArmorAtk3 = 0;
            ArmorCdmg3 = 0 ;
        }
        else if (ArmorStatus3 == 6)
        {
            ArmorCri3 = 12;
            ArmorAtk3 = 0;
            ArmorCdmg3 = 0;
        }
        else if (ArmorStatus3 == 7)
        {
            ArmorCri3 = 16;
            ArmorCdmg3 = 24;
            ArmorAtk3 = 0;
        }
        else if (ArmorStatus3 == 8)
        {
            ArmorCri3 = 16;
            ArmorCdmg3 = 24;
            ArmorAtk3 = 0;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus3 == 9)
        {
            ArmorCri3 = 5;
            ArmorAtk3 = 0;
            ArmorCdmg3 = 0 ;
        }
        else if (ArmorStatus3 == 10)
        {
            ArmorCri3 = 8;
            ArmorAtk3 = 0;
            ArmorCdmg3 = 0;
        }
        else if (ArmorStatus3 == 11)
        {
            ArmorCri3 = 10;
            ArmorCdmg3 = 16;
            ArmorAtk3 = 0;
        }
        else if (ArmorStatus3 == 12)
        {
            ArmorCri3 = 10;
            ArmorCdmg3 = 10;
            ArmorAtk3 = 0;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus3 == 13)
        {
            ArmorCdmg3 = 20;
            ArmorAtk3 = 0;
            ArmorCri3 = 0 ;
        }
        else if (ArmorStatus3 == 14)
        {
            ArmorCdmg3 = 30;
            ArmorAtk3 = 0;
            ArmorCri3 = 0 ;
        }
        else if (ArmorStatus3 == 15)
        {
            ArmorAtk3 = 15;
            ArmorCdmg3 = 40;
            ArmorCri3 = 0 ;
        }
        else if (ArmorStatus3 == 16)
        {
            ArmorAtk3 = 15;
            ArmorCdmg3 = 40;
            ArmorCri3 = 0 ;
            ArmorLegends1 = 1;
        }
        else if (ArmorStatus3 == 17)
        {
            ArmorCdmg3 = 16;
            ArmorAtk3 = 0;
            ArmorCri3 = 0 ;
        }
        else if (ArmorStatus3 == 18)
        {
            ArmorCdmg3 = 24;
            ArmorAtk3 = 0;
            ArmorCri3 = 0 ;
        }
        else if (ArmorStatus3 == 19)
        {
            ArmorAtk3 = 12;
            ArmorCdmg3 = 32;
            ArmorCri3 = 0 ;
        }
        else if (ArmorStatus3 == 20)
        {
            ArmorAtk3 = 12;
            ArmorCdmg3 = 32;
            ArmorCri3 = 0 ;
            ArmorLegends1 = 2;
        }
        else if (ArmorStatus3 == 21)
        {
            ArmorCdmg3 = 10;
            ArmorAtk3 = 0;
            ArmorCri3 = 0;
        }
        else if (ArmorStatus3 == 22)
        {
            ArmorCdmg3 = 16;
            ArmorAtk3 = 0;
            ArmorCri3 = 0;
        }
        else if (ArmorStatus3 == 23)
        {
            ArmorAtk3 = 8;
            ArmorCdmg3 = 20;
            ArmorCri3 = 0;
        }
        else if (ArmorStatus3 == 24)
        {
            ArmorAtk3 = 8;
            ArmorCdmg3 = 20;
            ArmorCri3 = 0;
            ArmorLegends1 = 2;
        }
        else if (ArmorStatus3 == 25)
        {
            ArmorAtk3 = 10;
            ArmorCdmg3 = 0;
            ArmorCri3 = 0;
        }
        else if (ArmorStatus3 == 26)
        {
            ArmorAtk3 = 15;
            ArmorCdmg3 = 0;
            ArmorCri3 = 0;
        }
        else if (ArmorStatus3 == 27)
        {
            ArmorAtk3 = 20;
            ArmorCri3 = 15;
            ArmorCdmg3 = 0 ;
        }
        else if (ArmorStatus3 == 28)
        {
            ArmorAtk3 = 20;
            ArmorCri3 = 15;
            ArmorCdmg3 = 0 ;
            ArmorLegends1 = 3;
        }
        else if (ArmorStatus3 == 29)
        {
            ArmorAtk3 = 8;
            ArmorCdmg3 = 0 ;
            ArmorCri3 = 0;
        }
        else if (ArmorStatus3 == 30)
        {
            ArmorAtk3 = 12;
            ArmorCdmg3 = 0 ;
            ArmorCri3 = 0;
        }
        else if (ArmorStatus3 == 31)
        {
            ArmorAtk3 = 16;
            ArmorCri3 = 12;
            ArmorCdmg3 = 0 ;
        }
        else if (ArmorStatus3 == 32)
        {
            ArmorAtk3 = 16;
            ArmorCri3 = 12;
            ArmorCdmg3 = 0 ;
            ArmorLegends1 = 3;
        }
        else if (ArmorStatus3 == 33)
        {
            ArmorAtk3 = 5;
            ArmorCdmg3 = 0 ;
            ArmorCri3 = 0;
        }
        else if (ArmorStatus3 == 34)
        {
            ArmorAtk3 = 8;
            ArmorCdmg3 = 0 ;
            ArmorCri3 = 0;
        }
        else if (ArmorStatus3 == 35)
        {
            ArmorAtk3 = 10;
            ArmorCri3 = 8;
            ArmorCdmg3 = 0 ;
        }
        else if (ArmorStatus3 == 36)
        {
            ArmorAtk3 = 10;
            ArmorCri3 = 8 ;
            ArmorCdmg3 = 0 ;
            ArmorLegends1 = 3;
        }
        else
        {
            ArmorAtk3 = 0;
            ArmorCri3 = 0;
            ArmorCdmg3 = 0 ;
            ArmorLegends1 = 0;
        }
        // Plain sums across the three slots. For example, codes 3, 15 and 27 give attack 0 + 15 +
        // 20 = 35, critical 20 + 0 + 15 = 35, and critical damage 30 + 40 + 0 = 70.
        TotalArmorAtk = ArmorAtk + ArmorAtk2 + ArmorAtk3;
        TotalArmorCri = ArmorCri + ArmorCri2 + ArmorCri3;
        TotalArmorCdmg = ArmorCdmg + ArmorCdmg2 + ArmorCdmg3;
    }

    /// <summary>
    /// Public, and not called from Update. It only sets each quest text when its counter is
    /// positive. When a counter is zero the text is left as it was, not cleared.
    /// </summary>
    public void GetMainStr()
    {
        // Story and HuntingQ are read from the PlayerData component on the PD object, not from
        // this instance's fields.
        if (PD.GetComponent<PlayerData>().Story > 0)
        {
            OD.GetComponent<TalkStr>().MainQuestStr = "主线:\n继续前进，生存下去\n";
        }
        if (PD.GetComponent<PlayerData>().HuntingQ > 0)
        {
            OD.GetComponent<TalkStr>().HuntingStr = "悬赏:\n找到并处理目标\n";
        }
    }

    /// <summary>
    /// Called every frame from Update, so cy always reflects the current Story. It reads Story from
    /// the PD object's PlayerData component.
    /// </summary>
    public void SetCY()
    {
        // Story 726 or more sets the flag, and any lower value clears it.
        if(PD.GetComponent<PlayerData>().Story >= 726)
        {
            cy = true;
        }
        else
        {
            cy = false;
        }
    }
    /// <summary>
    /// Counts the equipped pieces whose ArmorSpace y is 4, grouped by their z suit number, and sets
    /// Legend to the first suit with at least two. Three slots cannot give two suits a count of
    /// two, so the order of the checks never picks between suits.
    /// </summary>
    public void GetLegend()
    {
        // The counters are zeroed first because they are public fields that persist between
        // frames. Otherwise they would keep growing.
        a = 0;
        b = 0;
        c = 0;

        // Suit and rarity default to 0, which fails the rarity check, so an empty hat slot counts
        // toward nothing.
        int suit = 0;
        int rarity = 0;
        if (OD.GetComponent<SetGameMenu>().NowHat > 0)
        {
            // The armor vector's z is its suit and its y is its rarity. Both are truncated to int
            // before comparing.
            suit = (int)PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowHat - 1].z;
            rarity = (int)PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowHat - 1].y;
        }
        if(rarity == 4)
        {
            if (suit == 1)
            {
                a++;
            }
            else if (suit == 2)
            {
                b++;
            }
            else if (suit == 3)
            {
                c++;
            }
        }
        // Reset before the body slot so that an empty body slot cannot reuse the hat's suit and
        // rarity.
        suit = 0;
        rarity = 0;
        if (OD.GetComponent<SetGameMenu>().NowBody > 0)
        {
            suit = (int)PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowBody - 1].z;
            rarity = (int)PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowBody - 1].y;
        }
        if (rarity == 4)
        {
            if (suit == 1)
            {
                a++;
            }
            else if (suit == 2)
            {
                b++;
            }
            else if (suit == 3)
            {
                c++;
            }
        }
        // Reset before the foot slot for the same reason.
        suit = 0;
        rarity = 0;
        if (OD.GetComponent<SetGameMenu>().NowFoot > 0)
        {
            suit = (int)PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowFoot - 1].z;
            rarity = (int)PD.GetComponent<Bag>().ArmorSpace[OD.GetComponent<SetGameMenu>().NowFoot - 1].y;
        }
        if (rarity == 4)
        {
            if (suit == 1)
            {
                a++;
            }
            else if (suit == 2)
            {
                b++;
            }
            else if (suit == 3)
            {
                c++;
            }
        }
        // For example, hat and foot of suit 2 at rarity 4 give b = 2 and Legend = 2. One legendary
        // piece per suit gives 0.
        if(a >= 2)
        {
            Legend = 1;
        }
        else if(b >= 2)
        {
            Legend = 2;
        }
        else if (c >= 2)
        {
            Legend = 3;
        }
        else
        {
            Legend = 0;
        }
    }
}
