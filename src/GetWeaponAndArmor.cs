/*
 * Rolls random loot and turns numeric weapon and armor IDs into stats and display text for a Unity
 * scene. The roll methods each draw Random.value into the shared Point field and map it through
 * fixed thresholds; the two quality rolls also read Story from the PlayerData component. The
 * lookup methods take IDs, quality and stat type as floats, match them by exact equality, and
 * return 0 or a fallback string for anything unmatched. GetArmorPoint packs armor ID, quality and
 * stat type into a code from 1 to 36, and GetPointString renders that code as text. Start must run
 * before any quality roll or quality-4 point string, because those use the objects Start looks up.
 */
using UnityEngine;
using UnityEngine.UI;

public class GetWeaponAndArmor : MonoBehaviour
{
    /// <summary>
    /// Set in Start to the scene object named PlayerData. Both quality rolls and the quality-4
    /// entries of GetPointString read its PlayerData component, so it must be found before they
    /// run.
    /// </summary>
    private GameObject PD;
    /// <summary>
    /// Set in Start to the scene object named OtherData. Only the quality-4 entries of
    /// GetPointString use it, through its TalkStr component.
    /// </summary>
    private GameObject OD;//获取PlayerData组件
    /// <summary>
    /// Holds the latest Random.value draw. Each roll method overwrites it before testing, and no
    /// method reads a value left by an earlier call.
    /// </summary>
    public float Point;//概率
    public Vector3 P1551, WMV, K29, BK75;//白色
    public Vector3 XRD, RushB, BlackHole, KeyboardMan;//蓝色
    public Vector3 MVP, Venom, Knife, Breaker;//金色
    public Vector3 DefaultHat, LightHat, MediumHat, HeavyHat;//初始，轻甲，中甲，重甲的头部
    public Vector3 DefaultClothes, LightClothes, MediumClothes, HeavyClothes;//初始，轻甲，中甲，重甲的身体
    public Vector3 DefaultShoes, LightShoes, MediumShoes, HeavyShoes;//初始，轻甲，中甲，重甲的脚部
    void Start()
    {
        // GameObject.Find runs once here and returns null when no active object has that name. In
        // that case every later PD or OD component lookup throws a NullReferenceException.
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
    }
    void Update()
    {
    }
    /// <summary>
    /// Returns quality 1, 2 or 3 from one roll, and the odds improve as Story rises. The bands are
    /// tested from the top down and the first match wins, so a Story below 208 always yields 1,
    /// whatever the roll.
    /// </summary>
    public int GetQuality()//获取装备品质
    {
        Point = Random.value;
        if (PD.GetComponent<PlayerData>().Story < 208)
        {
            return 1;
        }
        else if (PD.GetComponent<PlayerData>().Story <= 400)
        {
            // Story from 208 through 400: a roll below 0.3 gives quality 2 (30%), anything else
            // gives 1, and quality 3 cannot come from this band.
            if (Point < 0.3f)
            {
                return 2;
            }
            else
            {
                return 1;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story < 600)
        {
            // Story above 400 and below 600: a roll of 0.005 or less gives 3 (about 0.5%), below
            // 0.6 gives 2 (about 59.5%), and the rest gives 1 (40%). Example: a roll of 0.42 skips
            // the first test, passes the second and returns 2.
            if (Point <= 0.005f)
            {
                return 3;
            }
            else
            {
                if (Point < 0.6f)
                {
                    return 2;
                }
                else
                {
                    // Point is never negative, so this test always passes and the top 40% of rolls
                    // returns 1.
                    if (Point >= 0f)
                    {
                        return 1;
                    }
                }
            }
        }
        else if (PD.GetComponent<PlayerData>().Story > 0)
        {
            // Story of 600 or more: below 0.0075 gives 3 (0.75%), below 0.7 gives 2 (69.25%), and
            // the remaining 30% gives 1.
            if (Point < 0.0075f)
            {
                return 3;
            }
            else
            {
                if (Point < 0.7f)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }
            }
        }
        return 1;
    }
    /// <summary>
    /// Uses the same Story bands as GetQuality but with better odds for quality 2 and 3, and it
    /// also overwrites Point. It never returns 4.
    /// </summary>
    public int GetQuality2()//获取另一种品质
    {
        Point = Random.value;
        if (PD.GetComponent<PlayerData>().Story < 208)
        {
            return 1;
        }
        else if (PD.GetComponent<PlayerData>().Story <= 400)
        {
            // Story from 208 through 400: 70% of rolls give quality 2 and the rest give 1.
            if (Point < 0.7f)
            {
                return 2;
            }
            else
            {
                return 1;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story < 600)
        {
            // Story above 400 and below 600: below 0.01 gives 3 (1%), below 0.7 gives 2 (69%), and
            // the remaining 30% gives 1. Example: a roll of 0.75 fails both tests and returns 1.
            if (Point < 0.01f)
            {
                return 3;
            }
            else
            {
                if (Point < 0.7f)
                {
                    return 2;
                }
                else
                {
                    if (Point >= 0f)
                    {
                        return 1;
                    }
                }
            }
        }
        else if (PD.GetComponent<PlayerData>().Story > 0)
        {
            // Story of 600 or more: below 0.02 gives 3 (2%), below 0.8 gives 2 (78%), and the top
            // 20% gives 1.
            if (Point < 0.02f)
            {
                return 3;
            }
            else
            {
                if (Point < 0.8f)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }
            }
        }
        return 1;
    }
    /// <summary>
    /// Draws a weapon ID. Each step of the nested chain adds 0.08, so IDs 1 to 11 each cover an 8%
    /// slice and ID 12 takes the top 12%. Example: a roll of 0.5 fails every test below 0.48,
    /// passes the test at 0.56 and returns 7.
    /// </summary>
    public int GetWeapon()
    {
        Point = Random.value;
        if (Point < 0.08f)
        {
            return 1;
        }
        else
        {
            if (Point < 0.16f)
            {
                return 2;
            }
            else
            {
                if (Point < 0.24f)
                {
                    return 3;
                }
                else
                {
                    if (Point < 0.32f)
                    {
                        return 4;
                    }
                    else
                    {
                        if (Point < 0.40f)
                        {
                            return 5;
                        }
                        else
                        {
                            if (Point < 0.48f)
                            {
                                return 6;
                            }
                            else
                            {
                                if (Point < 0.56f)
                                {
                                    return 7;
                                }
                                else
                                {
                                    if (Point < 0.64f)
                                    {
                                        return 8;
                                    }
                                    else
                                    {
                                        if (Point < 0.72f)
                                        {
                                            return 9;
                                        }
                                        else
                                        {
                                            if (Point < 0.8f)
                                            {
                                                return 10;
                                            }
                                            else
                                            {
                                                if (Point < 0.88f)
                                                {
                                                    return 11;
                                                }
                                                else
                                                {
                                                    // Always true for a Random.value draw, so every roll
                                                    // from 0.88 upward returns 12.
                                                    if (Point >= 0f)
                                                    {
                                                        return 12;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return 0;
    }
    /// <summary>
    /// Draws an armor ID. IDs 2, 3, 4, 6, 7, 8, 10 and 11 each cover an 11% slice and ID 12 takes
    /// the top 12%. IDs 1, 5 and 9 are never returned, so every drawn piece has a non-zero code in
    /// GetArmorPoint. Example: 0.5 falls between 0.44 and 0.55 and gives 7, which GetArmorPosition
    /// maps to 2 and GetArmorType maps to 2.
    /// </summary>
    public int GetArmor()
    {
        Point = Random.value;
        if (Point < 0.11f)
        {
            return 2;
        }
        else
        {
            if (Point < 0.22f)
            {
                return 3;
            }
            else
            {
                if (Point < 0.33f)
                {
                    return 4;
                }
                else
                {
                    if (Point < 0.44f)
                    {
                        return 6;
                    }
                    else
                    {
                        if (Point < 0.55f)
                        {
                            return 7;
                        }
                        else
                        {
                            if (Point < 0.66f)
                            {
                                return 8;
                            }
                            else
                            {
                                if (Point < 0.77f)
                                {
                                    return 10;
                                }
                                else
                                {
                                    if (Point < 0.88f)
                                    {
                                        return 11;
                                    }
                                    else
                                    {
                                        if (Point >= 0f)
                                        {
                                            return 12;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return 0;
    }
    /// <summary>
    /// Returns a stat type of 1, 2 or 3, matching the three z groups that GetArmorPoint accepts.
    /// The cuts are inclusive at 0.33 and 0.66, so 1 covers [0, 0.33], 2 covers (0.33, 0.66] and 3
    /// covers the rest below 1. A draw of exactly 1 fails the last test and returns 0.
    /// </summary>
    public float GetStatuType()//获取属性色类型
    {
        Point = Random.value;
        if (Point <= 0.33f)
        {
            return 1;
        }
        else
        {
            if (Point <= 0.66f)
            {
                return 2;
            }
            else
            {
                if (Point < 1)
                {
                    return 3;
                }
            }
        }
        return 0;
    }
    /// <summary>
    /// Looks up attack by quality row first and then by weapon ID. Float equality means only whole
    /// numbers match, and any other ID or quality returns 0. Example: weapon 2 at quality 3 returns
    /// 8.
    /// </summary>
    public float GetWeaponATK(float n, float q)//获取武器攻击力
    {
        if (q == 1)
        {
            if (n == 1)//南丁格尔1551
            {
                return 1f;
            }
            if (n == 2)//WMV-26B比安科
            {
                return 4f;
            }
            if (n == 3)//K-29毒蛇
            {
                return 2.2f;
            }
            if (n == 4)//BK-75火山
            {
                return 1.8f;
            }
            if (n == 5)//XRD-112导弹
            {
                return 1.4f;
            }
            if (n == 6)//RushB新兵
            {
                return 1.1f;
            }
            if (n == 7)//BlackHole黑洞
            {
                return 0.9f;
            }
            if (n == 8)//KeyboardMan键盘侠
            {
                return 3f;
            }
            if (n == 9)//MVP-1被保护者
            {
                return 2f;
            }
            if (n == 10)//Venom_xy005毒液
            {
                return 1.2f;
            }
            if (n == 11)//KatanaxyG拔刀
            {
                return 1.6f;
            }
            if (n == 12)//Breaker_082破坏者
            {
                return 2f;
            }
        }
        // Quality 2 is 1.5 times the quality 1 value for most weapons; weapons 6 and 7 instead get
        // 1.7 and 1.3.
        if (q == 2)
        {
            if (n == 1)//南丁格尔1551
            {
                return 1.5f;
            }
            if (n == 2)//WMV-26B比安科
            {
                return 6f;
            }
            if (n == 3)//K-29毒蛇
            {
                return 3.3f;
            }
            if (n == 4)//BK-75火山
            {
                return 2.7f;
            }
            if (n == 5)//XRD-112导弹
            {
                return 2.1f;
            }
            if (n == 6)//RushB新兵
            {
                return 1.7f;
            }
            if (n == 7)//BlackHole黑洞
            {
                return 1.3f;
            }
            if (n == 8)//KeyboardMan键盘侠
            {
                return 4.5f;
            }
            if (n == 9)//MVP-1被保护者
            {
                return 3f;
            }
            if (n == 10)//Venom_xy005毒液
            {
                return 1.8f;
            }
            if (n == 11)//KatanaxyG拔刀
            {
                return 2.4f;
            }
            if (n == 12)//Breaker_082破坏者
            {
                return 3f;
            }
        }
        // Quality 3 is exactly twice the quality 1 value for all twelve weapons; for example,
        // weapon 8 goes from 3 to 6.
        if (q == 3)
        {
            if (n == 1)//南丁格尔1551
            {
                return 2f;
            }
            if (n == 2)//WMV-26B比安科
            {
                return 8f;
            }
            if (n == 3)//K-29毒蛇
            {
                return 4.4f;
            }
            if (n == 4)//BK-75火山
            {
                return 3.6f;
            }
            if (n == 5)//XRD-112导弹
            {
                return 2.8f;
            }
            if (n == 6)//RushB新兵
            {
                return 2.2f;
            }
            if (n == 7)//BlackHole黑洞
            {
                return 1.8f;
            }
            if (n == 8)//KeyboardMan键盘侠
            {
                return 6f;
            }
            if (n == 9)//MVP-1被保护者
            {
                return 4f;
            }
            if (n == 10)//Venom_xy005毒液
            {
                return 2.4f;
            }
            if (n == 11)//KatanaxyG拔刀
            {
                return 3.2f;
            }
            if (n == 12)//Breaker_082破坏者
            {
                return 4f;
            }
        }
        // Quality 4 has a row here, although none of the quality rolls in this class returns 4.
        // Most entries are 2.5 times quality 1, but weapons 3, 4, 6 and 7 give 7.2, 4, 2.8 and
        // 2.2.
        if (q == 4)
        {
            if (n == 1)//南丁格尔1551
            {
                return 2.5f;
            }
            if (n == 2)//WMV-26B比安科
            {
                return 10f;
            }
            if (n == 3)//K-29毒蛇
            {
                return 7.2f;
            }
            if (n == 4)//BK-75火山
            {
                return 4f;
            }
            if (n == 5)//XRD-112导弹
            {
                return 3.5f;
            }
            if (n == 6)//RushB新兵
            {
                return 2.8f;
            }
            if (n == 7)//BlackHole黑洞
            {
                return 2.2f;
            }
            if (n == 8)//KeyboardMan键盘侠
            {
                return 7.5f;
            }
            if (n == 9)//MVP-1被保护者
            {
                return 5f;
            }
            if (n == 10)//Venom_xy005毒液
            {
                return 3f;
            }
            if (n == 11)//KatanaxyG拔刀
            {
                return 4f;
            }
            if (n == 12)//Breaker_082破坏者
            {
                return 5f;
            }
        }
        return 0;
    }//输入武器ID和品质，返回武器攻击力
    /// <summary>
    /// Defense depends only on quality and on the ID's slot within its group of four (1–4, 5–8,
    /// 9–12). At quality 1 the four slots give 0.2, 0.8, 1 and 1.2, and qualities 2, 3 and 4
    /// multiply these by 1.5, 2 and 2.5. Example: ID 7, the third slot, at quality 2 returns 1.5.
    /// Unmatched input returns 0.
    /// </summary>
    public float GetArmorDEF(float n, float q)//获取护甲防御力
    {
        if (q == 1)
        {
            if (n == 1)//轻头
            {
                return 0.2f;
            }
            if (n == 2)//中头
            {
                return 0.8f;
            }
            // IDs 5–12 repeat the slot values of 1–4, so the head, body and foot pieces of the
            // same slot and quality have equal defense.
            if (n == 3)
            {
                return 1f;
            }
            if (n == 4)
            {
                return 1.2f;
            }
            if (n == 5)
            {
                return 0.2f;
            }
            if (n == 6)
            {
                return 0.8f;
            }
            if (n == 7)
            {
                return 1f;
            }
            if (n == 8)
            {
                return 1.2f;
            }
            if (n == 9)
            {
                return 0.2f;
            }
            if (n == 10)
            {
                return 0.8f;
            }
            if (n == 11)
            {
                return 1f;
            }
            if (n == 12)
            {
                return 1.2f;
            }
        }
        if (q == 2)
        {
            if (n == 1)//轻头
            {
                return 0.3f;
            }
            if (n == 2)//中头
            {
                return 1.2f;
            }
            if (n == 3)
            {
                return 1.5f;
            }
            if (n == 4)
            {
                return 1.8f;
            }
            if (n == 5)
            {
                return 0.3f;
            }
            if (n == 6)
            {
                return 1.2f;
            }
            if (n == 7)
            {
                return 1.5f;
            }
            if (n == 8)
            {
                return 1.8f;
            }
            if (n == 9)
            {
                return 0.3f;
            }
            if (n == 10)
            {
                return 1.2f;
            }
            if (n == 11)
            {
                return 1.5f;
            }
            if (n == 12)
            {
                return 1.8f;
            }
        }
        if (q == 3)
        {
            if (n == 1)//轻头
            {
                return 0.4f;
            }
            if (n == 2)//中头
            {
                return 1.6f;
            }
            if (n == 3)
            {
                return 2f;
            }
            if (n == 4)
            {
                return 2.4f;
            }
            if (n == 5)
            {
                return 0.4f;
            }
            if (n == 6)
            {
                return 1.6f;
            }
            if (n == 7)
            {
                return 2f;
            }
            if (n == 8)
            {
                return 2.4f;
            }
            if (n == 9)
            {
                return 0.4f;
            }
            if (n == 10)
            {
                return 1.6f;
            }
            if (n == 11)
            {
                return 2f;
            }
            if (n == 12)
            {
                return 2.4f;
            }
        }
        if (q == 4)
        {
            if (n == 1)//轻头
            {
                return 0.5f;
            }
            if (n == 2)//中头
            {
                return 2f;
            }
            if (n == 3)
            {
                return 2.5f;
            }
            if (n == 4)
            {
                return 3f;
            }
            if (n == 5)
            {
                return 0.5f;
            }
            if (n == 6)
            {
                return 2f;
            }
            if (n == 7)
            {
                return 2.5f;
            }
            if (n == 8)
            {
                return 3f;
            }
            if (n == 9)
            {
                return 0.5f;
            }
            if (n == 10)
            {
                return 2f;
            }
            if (n == 11)
            {
                return 2.5f;
            }
            if (n == 12)
            {
                return 3f;
            }
        }
        return 0;
    }//输入Armor的ID和品质，返回防御力
    /// <summary>
    /// Renders a code from GetArmorPoint as effect text. Codes 1–12 raise crit rate, 13–24 raise
    /// crit damage and 25–36 raise attack. Each block holds three groups of four qualities, and in
    /// each group the third quality adds a second stat line. Any other value, including the 0 that
    /// GetArmorPoint returns for unmatched input, gives the no-effect text.
    /// </summary>
    public string GetPointString(float z)//获取属性点效果string
    {
        if (z == 1)
        {
            return "暴击率+10%";
        }
        if (z == 2)
        {
            return "暴击率+15%";
        }
        if (z == 3)
        {
            return "暴击率+20%\n暴击伤害+30%";
        }
        // The quality-4 entries build their text at call time: the quality-3 text, then a set line
        // with a field of the PlayerData component followed by "/2", then TalkStr.GetLegendStr
        // with the block's number. They throw if Start did not find both objects.
        if (z == 4)
        {
            return "暴击率+20%\n暴击伤害+30%" + "\n" + "传说组合一:" + PD.GetComponent<PlayerData>().a + "/2" + "\n" + OD.GetComponent<TalkStr>().GetLegendStr(1);
        }
        if (z == 5)
        {
            return "暴击率+8%";
        }
        if (z == 6)
        {
            return "暴击率+12%";
        }
        if (z == 7)
        {
            return "暴击率+16%\n暴击伤害+24%";
        }
        if (z == 8)
        {
            return "暴击率+16%\n暴击伤害+24%" + "\n" + "传说组合一:" + PD.GetComponent<PlayerData>().a + "/2" + "\n" + OD.GetComponent<TalkStr>().GetLegendStr(1);
        }
        if (z == 9)
        {
            return "暴击率+5%";
        }
        if (z == 10)
        {
            return "暴击率+16%";
        }
        if (z == 11)
        {
            return "暴击率+10%\n暴击伤害+16%";
        }
        if (z == 12)
        {
            return "暴击率+10%\n暴击伤害+16%" + "\n" + "传说组合一:" + PD.GetComponent<PlayerData>().a + "/2" + "\n" + OD.GetComponent<TalkStr>().GetLegendStr(1);
        }
        // The crit damage block starts here; its first quality-3 entry, code 15, also grants 15%
        // attack.
        if (z == 13)
        {
            return "暴击伤害+20%";
        }
        if (z == 14)
        {
            return "暴击伤害+30%";
        }
        if (z == 15)
        {
            return "暴击伤害+40%\n攻击力+15%";
        }
        if (z == 16)
        {
            return "暴击伤害+40%\n攻击力+15%" + "\n" + "传说组合二:" + PD.GetComponent<PlayerData>().b + "/2" + "\n" + OD.GetComponent<TalkStr>().GetLegendStr(2) ;
        }
        if (z == 17)
        {
            return "暴击伤害+16%";
        }
        if (z == 18)
        {
            return "暴击伤害+24%";
        }
        if (z == 19)
        {
            return "暴击伤害+32%\n攻击力+12%";
        }
        if (z == 20)
        {
            return "暴击伤害+32%\n攻击力+12%" + "\n" + "传说组合二:" + PD.GetComponent<PlayerData>().b + "/2" + "\n" + OD.GetComponent<TalkStr>().GetLegendStr(2);
        }
        if (z == 21)
        {
            return "暴击伤害+10%";
        }
        if (z == 22)
        {
            return "暴击伤害+16%";
        }
        if (z == 23)
        {
            return "暴击伤害+20%\n攻击力+8%";
        }
        if (z == 24)
        {
            return "暴击伤害+20%\n攻击力+8%" + "\n" + "传说组合二:" + PD.GetComponent<PlayerData>().b + "/2" + "\n" + OD.GetComponent<TalkStr>().GetLegendStr(2);
        }
        // The attack block starts here; its quality-3 entries also add crit rate, for example code
        // 27 adds 15%.
        if (z == 25)
        {
            return "攻击力+10%";
        }
        if (z == 26)
        {
            return "攻击力+15%";
        }
        if (z == 27)
        {
            return "攻击力+20%\n暴击率+15%";
        }
        if (z == 28)
        {
            return "攻击力+20%\n暴击率+15%" + "\n" + "传说组合三:" + PD.GetComponent<PlayerData>().c + "/2" + "\n" + OD.GetComponent<TalkStr>().GetLegendStr(3);
        }
        if (z == 29)
        {
            return "攻击力+8%";
        }
        if (z == 30)
        {
            return "攻击力+12%";
        }
        if (z == 31)
        {
            return "攻击力+16%\n暴击率+12%";
        }
        if (z == 32)
        {
            return "攻击力+16%\n暴击率+12%" + "\n" + "传说组合三:" + PD.GetComponent<PlayerData>().c + "/2" + "\n" + OD.GetComponent<TalkStr>().GetLegendStr(3);
        }
        if (z == 33)
        {
            return "攻击力+5%";
        }
        if (z == 34)
        {
            return "攻击力+8%";
        }
        if (z == 35)
        {
            return "攻击力+10%\n暴击率+8%";
        }
        if (z == 36)
        {
            return "攻击力+10%\n暴击率+8%" + "\n" + "传说组合三:" + PD.GetComponent<PlayerData>().c + "/2" + "\n" + OD.GetComponent<TalkStr>().GetLegendStr(3);
        }
        return "无效果";
    }//输入Point effect的z值 返回点值
    /// <summary>
    /// Builds the effect code as (z − 1) × 12 + group × 4 + q, where the group is 0 for IDs 2/6/10,
    /// 1 for 3/7/11 and 2 for 4/8/12. Example: z 2, ID 7 and quality 3 give 12 + 4 + 3 = 19, which
    /// GetPointString shows as crit damage +32% and attack +12%.
    /// </summary>
    public float GetArmorPoint(float n, float q, float z)//输入Armor的ID和品质和点属效果，返回值属性效果
    {
        // Only the three groups listed get codes. IDs 1, 5 and 9, any z outside 1–3 and any
        // quality outside 1–4 all fall through to 0.
        if (z == 1)
        {
            if (n == 2 || n == 6 || n == 10)//中头
            {
                if (q == 1)
                {
                    return 1;
                }
                if (q == 2)
                {
                    return 2;
                }
                if (q == 3)
                {
                    return 3;
                }
                if (q == 4)
                {
                    return 4;
                }
            }
            if (n == 3 || n == 7 || n == 11)//中身
            {
                if (q == 1)
                {
                    return 5;
                }
                if (q == 2)
                {
                    return 6;
                }
                if (q == 3)
                {
                    return 7;
                }
                if (q == 4)
                {
                    return 8;
                }
            }
            if (n == 4 || n == 8 || n == 12)//重身
            {
                if (q == 1)
                {
                    return 9;
                }
                if (q == 2)
                {
                    return 10;
                }
                if (q == 3)
                {
                    return 11;
                }
                if (q == 4)
                {
                    return 12;
                }
            }
        }
        if (z == 2)
        {
            if (n == 2 || n == 6 || n == 10)//中头
            {
                if (q == 1)
                {
                    return 13;
                }
                if (q == 2)
                {
                    return 14;
                }
                if (q == 3)
                {
                    return 15;
                }
                if (q == 4)
                {
                    return 16;
                }
            }
            if (n == 3 || n == 7 || n == 11)//中身
            {
                if (q == 1)
                {
                    return 17;
                }
                if (q == 2)
                {
                    return 18;
                }
                if (q == 3)
                {
                    return 19;
                }
                if (q == 4)
                {
                    return 20;
                }
            }
            if (n == 4 || n == 8 || n == 12)//重身
            {
                if (q == 1)
                {
                    return 21;
                }
                if (q == 2)
                {
                    return 22;
                }
                if (q == 3)
                {
                    return 23;
                }
                if (q == 4)
                {
                    return 24;
                }
            }
        }
        if (z == 3)
        {
            if (n == 2 || n == 6 || n == 10)//中头
            {
                if (q == 1)
                {
                    return 25;
                }
                if (q == 2)
                {
                    return 26;
                }
                if (q == 3)
                {
                    return 27;
                }
                if (q == 4)
                {
                    return 28;
                }
            }
            if (n == 3 || n == 7 || n == 11)//中身
            {
                if (q == 1)
                {
                    return 29;
                }
                if (q == 2)
                {
                    return 30;
                }
                if (q == 3)
                {
                    return 31;
                }
                if (q == 4)
                {
                    return 32;
                }
            }
            if (n == 4 || n == 8 || n == 12)//重身
            {
                if (q == 1)
                {
                    return 33;
                }
                if (q == 2)
                {
                    return 34;
                }
                if (q == 3)
                {
                    return 35;
                }
                if (q == 4)
                {
                    return 36;
                }
            }
        }
        return 0;
    }
    /// <summary>
    /// IDs 10–12 return 0, the same result as an unknown ID, so this value alone cannot tell them
    /// apart.
    /// </summary>
    public float GetWeaponAmmo(float n)//输入武器ID，返回弹药最大值
    {
        if (n == 1)//南丁格尔1551
        {
            return 20;
        }
        if (n == 2)//WMV-26B比安科
        {
            return 1;
        }
        if (n == 3)//K-29毒蛇
        {
            return 10;
        }
        if (n == 4)//BK-75火山
        {
            return 27;
        }
        if (n == 5)//XRD-112导弹
        {
            return 28;
        }
        if (n == 6)//RushB新兵
        {
            return 30;
        }
        if (n == 7)//BlackHole黑洞
        {
            return 28;
        }
        if (n == 8)//KeyboardMan键盘侠
        {
            return 8;
        }
        if (n == 9)//MVP-1被保护者
        {
            return 2;
        }
        if (n == 10)//Venom_xy005毒液
        {
            return 0;
        }
        if (n == 11)//KatanaxyG拔刀
        {
            return 0;
        }
        if (n == 12)//Breaker_082破坏者
        {
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Returns whole values from 1 to 7, with the highest, 7, for ID 7. An unknown ID returns 0.
    /// </summary>
    public float GetWeaponSPE(float n)//输入武器ID，返回攻击速度
    {
        if (n == 1)//南丁格尔1551
        {
            return 4;
        }
        if (n == 2)//WMV-26B比安科
        {
            return 1f;
        }
        if (n == 3)//K-29毒蛇
        {
            return 2f;
        }
        if (n == 4)//BK-75火山
        {
            return 3f;
        }
        if (n == 5)//XRD-112导弹
        {
            return 4f;
        }
        if (n == 6)//RushB新兵
        {
            return 5f;
        }
        if (n == 7)//BlackHole黑洞
        {
            return 7f;
        }
        if (n == 8)//KeyboardMan键盘侠
        {
            return 1f;
        }
        if (n == 9)//MVP-1被保护者
        {
            return 2f;
        }
        if (n == 10)//Venom_xy005毒液
        {
            return 3f;
        }
        if (n == 11)//KatanaxyG拔刀
        {
            return 2f;
        }
        if (n == 12)//Breaker_082破坏者
        {
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// The code returned here is what GetAmmoName turns into text. ID 1 maps to 2, IDs 2–5 map to
    /// 1, 6 and 7 map to 2, and 8 and 9 map to 3. IDs 10–12 and unknown IDs give 0, which
    /// GetAmmoName shows as needing no ammo.
    /// </summary>
    public float GetAmmoType(float n)//输入武器ID，返回弹药类型
    {
        if (n == 1)//南丁格尔1551
        {
            return 2;
        }
        if (n == 2)//WMV-26B比安科
        {
            return 1;
        }
        if (n == 3)//K-29毒蛇
        {
            return 1;
        }
        if (n == 4)//BK-75火山
        {
            return 1;
        }
        if (n == 5)//XRD-112导弹
        {
            return 1;
        }
        if (n == 6)//RushB新兵
        {
            return 2f;
        }
        if (n == 7)//BlackHole黑洞
        {
            return 2f;
        }
        if (n == 8)//KeyboardMan键盘侠
        {
            return 3f;
        }
        if (n == 9)//MVP-1被保护者
        {
            return 3f;
        }
        if (n == 10)//Venom_xy005毒液
        {
            return 0;
        }
        if (n == 11)//KatanaxyG拔刀
        {
            return 0;
        }
        if (n == 12)//Breaker_082破坏者
        {
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Turns the result of GetArmorType into text: 1 is light with low defense, 2 is balanced, and
    /// 3 is heavy with higher defense but weaker extras. Any other value, including the 0 for
    /// unknown IDs, gives the unrecognized text.
    /// </summary>
    public string GetATString(float t)//输入护甲类型
    {
        if (t == 1)
        {
            return "轻甲，防御力较差";
        }
        if (t == 2)
        {
            return "中甲，防御力与附加能力较为平衡";
        }
        if (t == 3)
        {
            return "重甲，防御力较高，但附加能力较差";
        }
        return "无法识别";
    }
    /// <summary>
    /// Classifies armor by its slot within a group of four. Slots one and two both return 1, slot
    /// three returns 2 and slot four returns 3. Example: ID 6 is in the second slot of 5–8, so it
    /// returns 1.
    /// </summary>
    public float GetArmorType(float n)//输入护甲ID，返回护甲类型
    {
        if (n == 1 || n == 5 || n == 9)
        {
            return 1f;
        }
        if (n == 2 || n == 6 || n == 10)
        {
            return 1f;
        }
        if (n == 3 || n == 7 || n == 11)
        {
            return 2f;
        }
        if (n == 4 || n == 8 || n == 12)
        {
            return 3f;
        }
        return 0;
    }
    /// <summary>
    /// Pairs with GetArmorPosition: 1 is head, 2 is body and 3 is feet, and anything else,
    /// including 0, gives the unrecognized text.
    /// </summary>
    public string GetAPString(float p)//输入护甲位置，返回装备描述
    {
        if (p == 1)
        {
            return "头部";
        }
        if (p == 2)
        {
            return "身体";
        }
        if (p == 3)
        {
            return "脚部";
        }
        return "无法识别";
    }
    /// <summary>
    /// Maps each block of four consecutive IDs to one position. Example: ID 7 falls in 5–8 and
    /// returns 2, which GetAPString shows as body. IDs outside 1–12 return 0.
    /// </summary>
    public float GetArmorPosition(float n)//输入护甲ID，返回护甲位置
    {
        if (n == 1 || n == 2 || n == 3 || n == 4)
        {
            return 1f;
        }
        if (n == 5 || n == 6 || n == 7 || n == 8 )
        {
            return 2f;
        }
        if (n == 9 || n == 10 || n == 11 || n == 12)
        {
            return 3f;
        }
        return 0;
    }
    /// <summary>
    /// Weapons 1 and 10–12 return 3 (both hands) and weapons 2–9 return 2 (main hand only). No
    /// weapon returns 1, the off-hand-only code, and an unknown ID returns 0.
    /// </summary>
    public float GetEquipPosition(float n)//输入武器ID，返回装备位置
    {
        if (n == 1)//南丁格尔1551
        {
            return 3;
        }
        if (n == 2)//WMV-26B比安科
        {
            return 2;
        }
        if (n == 3)//K-29毒蛇
        {
            return 2;
        }
        if (n == 4)//BK-75火山
        {
            return 2;
        }
        if (n == 5)//XRD-112导弹
        {
            return 2;
        }
        if (n == 6)//RushB新兵
        {
            return 2f;
        }
        if (n == 7)//BlackHole黑洞
        {
            return 2f;
        }
        if (n == 8)//KeyboardMan键盘侠
        {
            return 2f;
        }
        if (n == 9)//MVP-1被保护者
        {
            return 2f;
        }
        if (n == 10)//Venom_xy005毒液
        {
            return 3;
        }
        if (n == 11)//KatanaxyG拔刀
        {
            return 3;
        }
        if (n == 12)//Breaker_082破坏者
        {
            return 3;
        }
        return 0;
    }
    /// <summary>
    /// Turns the result of GetEquipPosition into text. The 0 it returns for unknown weapons, or any
    /// other unmatched value, shows as not equippable.
    /// </summary>
    public string GetPositionString(float p)//输入装备位置，返回装备描述
    {
        if (p == 1)
        {
            return "仅副手";
        }
        if (p == 2)
        {
            return "仅主手";
        }
        if (p == 3)
        {
            return "主手和副手";
        }
        return "不可装备";
    }
    /// <summary>
    /// Turns the result of GetAmmoType into text: 1 is large-caliber, 2 is small-caliber and 3 is
    /// shotgun ammo. The 0 returned for IDs 10–12, or any other value, shows as needing no ammo.
    /// </summary>
    public string GetAmmoName(float n)//输入弹药类型，返回装备描述
    {
        if (n == 1)
        {
            return "大口径子弹";
        }
        if (n == 2)
        {
            return "小口径子弹";
        }
        if (n == 3)
        {
            return "霰弹枪子弹";
        }
        return "无需弹药";
    }
}
