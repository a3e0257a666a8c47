/*
 * Runs the story, travel and encounter flow of the game by reading and writing shared state on
 * three scene objects: player data (PD), UI prefabs (UD) and other game systems (OD). Every frame,
 * Update recomputes the unlocked destinations, the NPC slot list for the current Area, and the
 * walk and NP flags, all from PlayerData.Story. Walk advances a journey of MaxStep steps. Most of
 * its transitions use one-second Invoke calls, so that a black overlay can play before NextStep,
 * battle menus or story menus take effect. Battles start through BattleTest or BattleTest2, which
 * reset enemy and weapon state in BattleStart and then open the battle menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class InStory : MonoBehaviour
{
    /// <summary>
    /// Filled by name lookup in Start. Every method dereferences these three references, so scene
    /// objects named PlayerData, UIdata and OtherData must exist before Start runs.
    /// </summary>
    private GameObject PD = null;
    private GameObject UD = null;
    private GameObject OD = null;

    private float Leader;
    private float Shop;
    private float Stroge;
    private float Mobu;
    /// <summary>
    /// NPC slots T1–T10 hold NPC codes that GetNPCName can turn into names. A value of 0 means the
    /// slot is empty, and GetNPC rebuilds all ten slots every frame.
    /// </summary>
    public float T1;
    public float T2;
    public float T3;
    public float T4;
    public float T5;
    public float T6;
    public float T7;
    public float T8;
    public float T9;
    public float T10;
    /// <summary>
    /// NPCCount is the number of slots filled by GetNPC. NPCMaxPage is derived from it at five NPCs
    /// per page.
    /// </summary>
    public int NPCCount;
    public int NPCNowPage;
    public int NPCMaxPage;

    //目的地1-10的内容
    public float D1;
    public float D2;
    public float D3;
    public float D4;
    public float D5;
    public float D6;
    public float D7;
    public float D8;
    public float D9;
    public float D10;
    /// <summary>
    /// D1–D10 act as unlock flags, where 1 means the destination is available and 0 means it is
    /// locked. DS1–DS10 are the matching labels; both are rewritten every frame by SetDestination.
    /// </summary>
    public int DestinationNowPage;
    public int DestinationMaxPage;

    //目的地名称
    public string DS1;
    public string DS2;
    public string DS3;
    public string DS4;
    public string DS5;
    public string DS6;
    public string DS7;
    public string DS8;
    public string DS9;
    public string DS10;

    //商店内容
    public float NowShop;
    public float GoodsPosition;
    public float GoodsCode;
    public float GoodsCount;
    public float GoodsPrice;
    public Vector3 SelectGoods;

    //仓库内容
    public float SelectSellItem;
    public bool SellWeapon;
    public bool SellArmor;
    public bool SellItem;
    public bool SellSpecialItem;

    //探险及行走
    public int NowStep;
    /// <summary>
    /// NowStep counts the progress of a journey. 0 means the player is not travelling, and NextStep
    /// wraps it back to 0 after it reaches MaxStep, which Start sets to 7.
    /// </summary>
    public int MaxStep;
    /// <summary>
    /// Area to which the player is moved when NextStep completes the journey.
    /// </summary>
    public int Destination;
    public bool CanWalk;
    //NP
    public bool CanNP;
    /// <summary>
    /// NowCanWalk sets NP together with CanNP only at specific story values. When CanNP is false,
    /// NP keeps whatever value it last had.
    /// </summary>
    public int NP;


    //随机序列
    public float ActionRandom;
    // Start is called before the first frame update
    void Start()
    {
        // The later lookups depend on these objects being found here. GameObject.Find returns only
        // active objects, so inactive holders would leave these references null.
        PD = GameObject.Find("PlayerData");
        UD = GameObject.Find("UIdata");
        OD = GameObject.Find("OtherData");

        // The sell filters and the page count start cleared. MaxStep fixes the journey length at
        // seven steps for every trip.
        SellWeapon = false;
        SellArmor = false;
        SellItem = false;
        SellSpecialItem = false;

        DestinationMaxPage = 2;

        MaxStep = 7;
    }

    // Update is called once per frame
    void Update()
    {
        // The order matters for readers in the same frame: destinations come before NPCs, so
        // GetPosition and GetNPC both see labels and slots that match the current Story.
        SetDestination();
        InStoryByStory();
        GetNPC();
        NowCanWalk();
        // For Story 508–515, GMS is cleared every frame so that no value set elsewhere persists
        // while that chapter's forced encounters run.
        if(PD.GetComponent<PlayerData>().Story >= 508 && PD.GetComponent<PlayerData>().Story < 516)
        {
            OD.GetComponent<TalkStr>().GMS = null;
        }
    }

    /// <summary>
    /// Instantiate names its copy with a "(Clone)" suffix, so the Find by that name is what stops a
    /// new story menu from being spawned every frame while Story stays at 102 or 505.
    /// </summary>
    private void InStoryByStory()
    {
        //开始时开启任务系统
        if (PD.GetComponent<PlayerData>().Story == 102 && GameObject.Find("GameStoryMenu(Clone)") == null)
        {
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 505 && GameObject.Find("GameStoryMenu(Clone)") == null)
        {
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
    }

    //开始战斗
    public void BattleTest()
    {
        // The isBattle flag acts as a re-entry guard: it is set before the delayed InBattle call,
        // so a second call during the one-second fade does nothing. Story >= 0 always holds for
        // non-negative story values.
        if (PD.GetComponent<PlayerData>().Story >= 0 && OD.GetComponent<Battle>().isBattle == false)
        {
            OD.GetComponent<TalkStr>().BIF1 = null;
            OD.GetComponent<TalkStr>().BIF2 = null;
            OD.GetComponent<TalkStr>().BIF3 = null;
            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
            OD.GetComponent<Battle>().isBattle = true;
            BattleStart();
            // Invoke looks up the method by its string name, so renaming InBattle would silently
            // stop the battle menu from opening.
            Invoke("InBattle", 1.0f);
        }
    }
    /// <summary>
    /// Works like BattleTest, but with no black overlay and no delay: the battle menu opens in the
    /// same call.
    /// </summary>
    public void BattleTest2()
    {
        if (PD.GetComponent<PlayerData>().Story >= 0 && OD.GetComponent<Battle>().isBattle == false)
        {
            OD.GetComponent<TalkStr>().BIF1 = null;
            OD.GetComponent<TalkStr>().BIF2 = null;
            OD.GetComponent<TalkStr>().BIF3 = null;
            OD.GetComponent<Battle>().isBattle = true;
            BattleStart();
            InBattle();
        }
    }

    /// <summary>
    /// Prepares a fresh encounter in a set order. Ammo is refilled and enemy debuffs are cleared
    /// first. The enemy is then chosen, its action and stats are read, and its HP is copied into
    /// Battle. Turn order is decided last, because it compares the player's speed with the new
    /// enemy's speed.
    /// </summary>
    private void BattleStart()
    {
        OD.GetComponent<Enemy>().DropWA = 0;
        OD.GetComponent<Battle>().NowWeapon = 1;
        Reload();
        OD.GetComponent<Enemy>().Debuff = 0;
        OD.GetComponent<Enemy>().GetEnemy();
        OD.GetComponent<Enemy>().GetAction();
        OD.GetComponent<Enemy>().GetEStatus();
        // Battle keeps its own working copy of the enemy HP, so damage during the fight does not
        // touch the value on Enemy.
        OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
        isPlayerRound();
        PD.GetComponent<PlayerData>().SP = PD.GetComponent<PlayerData>().MaxSP;
        // In sect 2, the special skill is switched on for three uses or turns when either AsS4 or
        // AsS2 is positive and at least one of the first two equipped weapons has type 2, meaning
        // GetWeaponV(...).x == 2.
        if (OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            if (PD.GetComponent<PlayerData>().AsS4 > 0 || PD.GetComponent<PlayerData>().AsS2 > 0)
            {
                if (OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 2 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 2)
                {
                    OD.GetComponent<Battle>().SpecialSkill = true;
                    OD.GetComponent<Battle>().Skill2Time = 3;
                }
            }
        }
    }
    /// <summary>
    /// A variant that keeps the enemy already selected, because it skips GetEnemy and GetAction. It
    /// delays the turn-order decision by one second and requires AsS4 alone for the sect-2 special
    /// skill.
    /// </summary>
    public void BattleStart2()
    {
        OD.GetComponent<Enemy>().DropWA = 0;
        OD.GetComponent<Battle>().NowWeapon = 1;
        Reload();
        OD.GetComponent<Enemy>().Debuff = 0;
        OD.GetComponent<Enemy>().GetEStatus();
        OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
        // isPlayerRound runs one second later. Until then, PlayerRound and EnemyRound keep the
        // values they had before this call.
        Invoke("isPlayerRound", 1.0f);
        PD.GetComponent<PlayerData>().SP = PD.GetComponent<PlayerData>().MaxSP;
        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && PD.GetComponent<PlayerData>().AsS4 > 0)
        {
            if (OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 2 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 2)
            {
                OD.GetComponent<Battle>().SpecialSkill = true;
                OD.GetComponent<Battle>().Skill2Time = 3;
            }
        }
    }
    /// <summary>
    /// Refills each of the three equipment slots. For each one, the slot's weapon type goes through
    /// GetWeaponV(...).x, then GetAmmoType, and the result is passed to ReloadWithBag together with
    /// the slot number and that slot's ammo cap, so ammo is drawn by the type the weapon uses.
    /// </summary>
    public void Reload()
    {
        OD.GetComponent<Battle>().ReloadWithBag((int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x), 1, OD.GetComponent<Battle>().MaxAmmo1);
        OD.GetComponent<Battle>().ReloadWithBag((int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x), 2, OD.GetComponent<Battle>().MaxAmmo2);
        OD.GetComponent<Battle>().ReloadWithBag((int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip3).x), 3, OD.GetComponent<Battle>().MaxAmmo3);
    }
    /// <summary>
    /// Sect 2 with AsS4 &gt; 0 always gives the player the first turn. Otherwise, speed decides,
    /// and a tie goes to the enemy: SPE 10 against ESPE 10 sets PlayerRound false and EnemyRound 1.
    /// </summary>
    public void isPlayerRound()
    {
        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && PD.GetComponent<PlayerData>().AsS4 > 0)
        {
            OD.GetComponent<Battle>().PlayerRound = true;
            OD.GetComponent<Enemy>().EnemyRound = 0;
        }
        else
        {
            // Strict greater-than, so the player needs more speed than the enemy to act first.
            if (PD.GetComponent<PlayerData>().SPE > OD.GetComponent<Enemy>().ESPE)
            {
                OD.GetComponent<Battle>().PlayerRound = true;
                OD.GetComponent<Enemy>().EnemyRound = 0;
            }
            else
            {
                OD.GetComponent<Battle>().PlayerRound = false;
                OD.GetComponent<Enemy>().EnemyRound = 1;
            }
        }
    }
    /// <summary>
    /// Rebuilds the visible NPC list from Area and Story. First, the shop-type entries with codes
    /// 1–5 are placed in the low slots for any Area other than 1. Next, Area-specific NPCs are
    /// added, and then story NPCs are placed in the first empty slot. For example, Area 3 at Story
    /// 210 gives T1–T5 = 1–5 and T6 = 201, then T7 = 202 for a count of 7, which leads to two
    /// pages.
    /// </summary>
    private void GetNPC()
    {
        // The slots are written through the InStory component on OtherData, while NPCCount is
        // counted on this instance; the two match when this script sits on OtherData.
        OD.GetComponent<InStory>().T1 = 0;
        OD.GetComponent<InStory>().T2 = 0;
        OD.GetComponent<InStory>().T3 = 0;
        OD.GetComponent<InStory>().T4 = 0;
        OD.GetComponent<InStory>().T5 = 0;
        OD.GetComponent<InStory>().T6 = 0;
        OD.GetComponent<InStory>().T7 = 0;
        OD.GetComponent<InStory>().T8 = 0;
        OD.GetComponent<InStory>().T9 = 0;
        OD.GetComponent<InStory>().T10 = 0;

        // Before Story 205 only three base entries exist, so codes 1, 2 and 4 take T1–T3. From 205
        // on, all five base codes fill T1–T5, which is why the Area NPC below moves from T4 to T6.
        if (PD.GetComponent<PlayerData>().Area != 1)
        {
            if (PD.GetComponent<PlayerData>().Story < 205)
            {
                OD.GetComponent<InStory>().T1 = 1;
                OD.GetComponent<InStory>().T2 = 2;
                OD.GetComponent<InStory>().T3 = 4;
                NPCCount = 3;
            }
            else
            {
                OD.GetComponent<InStory>().T1 = 1;
                OD.GetComponent<InStory>().T2 = 2;
                OD.GetComponent<InStory>().T3 = 3;
                OD.GetComponent<InStory>().T4 = 4;
                OD.GetComponent<InStory>().T5 = 5;
                NPCCount = 5;
            }
        }
        else
        {
            NPCCount = 0;
        }
        // Each Area NPC occupies the first slot after the base entries, which is T4 before Story
        // 205 and T6 after it.
        if (PD.GetComponent<PlayerData>().Area == 2)
        {
            if (PD.GetComponent<PlayerData>().Story < 205)
            {
                OD.GetComponent<InStory>().T4 = 101;
                NPCCount++;
            }
            else
            {
                OD.GetComponent<InStory>().T6 = 101;
                NPCCount++;
            }
        }
        if (PD.GetComponent<PlayerData>().Area == 3)
        {
            if (PD.GetComponent<PlayerData>().Story < 205)
            {
                OD.GetComponent<InStory>().T4 = 201;
                NPCCount++;
            }
            else
            {
                OD.GetComponent<InStory>().T6 = 201;
                NPCCount++;
            }
            // Before Story 205, code 202 appears only from Story 203 on; after 205 it is always
            // present. Code 203 needs Story above 217 and takes T8.
            if (PD.GetComponent<PlayerData>().Story < 205)
            {
                if (PD.GetComponent<PlayerData>().Story >= 203)
                {
                    OD.GetComponent<InStory>().T5 = 202;
                    NPCCount++;
                }
            }
            else
            {
                OD.GetComponent<InStory>().T7 = 202;
                NPCCount++;
            }
            if (PD.GetComponent<PlayerData>().Story > 217)
            {
                OD.GetComponent<InStory>().T8 = 203;
                NPCCount++;
            }
        }
        if (PD.GetComponent<PlayerData>().Area == 4)
        {
            if (PD.GetComponent<PlayerData>().Story > 300 && PD.GetComponent<PlayerData>().Story < 308)
            {
                OD.GetComponent<InStory>().T6 = 301;
                NPCCount++;
            }
        }
        if (PD.GetComponent<PlayerData>().Area == 5)
        {
            if (PD.GetComponent<PlayerData>().Story > 400)
            {
                OD.GetComponent<InStory>().T6 = 401;
                NPCCount++;
            }
            if (PD.GetComponent<PlayerData>().Story > 400)
            {
                OD.GetComponent<InStory>().T7 = 402;
                NPCCount++;
            }
        }
        if (PD.GetComponent<PlayerData>().Area == 6)
        {
            if (PD.GetComponent<PlayerData>().Story > 500)
            {
                OD.GetComponent<InStory>().T6 = 501;
                NPCCount++;
            }
        }
        if (PD.GetComponent<PlayerData>().Area == 7)
        {
            if (PD.GetComponent<PlayerData>().Story > 600 && PD.GetComponent<PlayerData>().Story < 620)
            {
                OD.GetComponent<InStory>().T6 = 603;
                NPCCount++;
            }
            if (PD.GetComponent<PlayerData>().Story > 600 && PD.GetComponent<PlayerData>().Story < 620)
            {
                OD.GetComponent<InStory>().T7 = 602;
                NPCCount++;
            }
        }
        if (PD.GetComponent<PlayerData>().Area == 8)
        {
            if (PD.GetComponent<PlayerData>().Story > 700 && PD.GetComponent<PlayerData>().Story < 740)
            {
                OD.GetComponent<InStory>().T6 = 701;
                NPCCount++;
            }
            if (PD.GetComponent<PlayerData>().Story > 700 && PD.GetComponent<PlayerData>().Story < 740)
            {
                OD.GetComponent<InStory>().T7 = 702;
                NPCCount++;
            }
            if (PD.GetComponent<PlayerData>().Story > 700 && PD.GetComponent<PlayerData>().Story < 740)
            {
                OD.GetComponent<InStory>().T8 = 703;
                NPCCount++;
            }
        }
        // Story NPCs go into the first free slot in the order T1, T6, T7, T8, T9, T10, and T2–T5
        // are never used here. In Area 1 (count 0), T1 is still empty, so 601 lands in T1; in an
        // Area with base entries, it lands in T6 or later.
        if (PD.GetComponent<PlayerData>().Story > 601 && PD.GetComponent<PlayerData>().Story < 620)
        {
            if (OD.GetComponent<InStory>().T1 == 0)
            {
                OD.GetComponent<InStory>().T1 = 601;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T6 == 0)
            {
                OD.GetComponent<InStory>().T6 = 601;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T7 == 0)
            {
                OD.GetComponent<InStory>().T7 = 601;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T8 == 0)
            {
                OD.GetComponent<InStory>().T8 = 601;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T9 == 0)
            {
                OD.GetComponent<InStory>().T9 = 601;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T10 == 0)
            {
                OD.GetComponent<InStory>().T10 = 601;
                NPCCount++;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story >= 620)
        {
            // From Story 620, codes 601 and 602 are placed as a pair in the first free slot and
            // the slot after it. Each adds one to NPCCount.
            if (OD.GetComponent<InStory>().T1 == 0)
            {
                OD.GetComponent<InStory>().T1 = 601;
                NPCCount++;
                OD.GetComponent<InStory>().T2 = 602;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T6 == 0)
            {
                OD.GetComponent<InStory>().T6 = 601;
                NPCCount++;
                OD.GetComponent<InStory>().T7 = 602;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T7 == 0)
            {
                OD.GetComponent<InStory>().T7 = 601;
                NPCCount++;
                OD.GetComponent<InStory>().T8 = 602;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T8 == 0)
            {
                OD.GetComponent<InStory>().T8 = 601;
                NPCCount++;
                OD.GetComponent<InStory>().T9 = 602;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T9 == 0)
            {
                OD.GetComponent<InStory>().T9 = 601;
                NPCCount++;
                OD.GetComponent<InStory>().T10 = 602;
                NPCCount++;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story >= 708 && PD.GetComponent<PlayerData>().Story < 725)
        {
            // This chain looks for free slots in the same order as the 601 chain above, but places
            // code 602 alone.
            if (OD.GetComponent<InStory>().T1 == 0)
            {
                OD.GetComponent<InStory>().T1 = 602;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T6 == 0)
            {
                OD.GetComponent<InStory>().T6 = 602;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T7 == 0)
            {
                OD.GetComponent<InStory>().T7 = 602;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T8 == 0)
            {
                OD.GetComponent<InStory>().T8 = 602;
                NPCCount++;
            }
            else if (OD.GetComponent<InStory>().T9 == 0)
            {
                OD.GetComponent<InStory>().T9 = 602;
                NPCCount++;
            }
        }

        // Five NPCs fit on each page: counts 0–5 give 1 page, 6–10 give 2 and 11–15 give 3. A
        // count of 16 or more leaves NPCMaxPage at its previous value.
        if(NPCCount < 6)
        {
            NPCMaxPage = 1;
        }
        else if (NPCCount < 11)
        {
            NPCMaxPage = 2;
        }
        else if (NPCCount < 16)
        {
            NPCMaxPage = 3;
        }

    }

    /// <summary>
    /// Maps an NPC slot code from T1–T10 to its display name. Codes 1–5 are the fixed service
    /// entries; the other codes are characters grouped by story chapter. Any code not listed,
    /// including 0 for an empty slot, returns the fallback string.
    /// </summary>
    public string GetNPCName(int c)
    {
        if(c == 1)
        {
            return "商店";
        }
        if (c == 2)
        {
            return "军火店";
        }
        if (c == 3)
        {
            return "勇者商店";
        }
        if (c == 4)
        {
            return "仓库";
        }
        if (c == 5)
        {
            return "悬赏令";
        }
        if (c == 101)
        {
            return "书屋老头";
        }
        if (c == 201)
        {
            return "利德";
        }
        if (c == 202)
        {
            return "英斯塔";
        }
        if (c == 203)
        {
            return "阿库玛";
        }
        if (c == 301)
        {
            return "暴怒";
        }
        if (c == 401)
        {
            return "雅典娜";
        }
        if (c == 402)
        {
            return "托特";
        }
        if (c == 501)
        {
            return "青";
        }
        if (c == 601)
        {
            return "嫉妒";
        }
        if (c == 602)
        {
            return "南丁格尔";
        }
        if (c == 603)
        {
            return "暴食";
        }
        if (c == 701)
        {
            return "旅店老板";
        }
        if (c == 702)
        {
            return "瑞柏林";
        }
        if (c == 703)
        {
            return "诺布尔";
        }
        return "无";
    }

    /// <summary>
    /// Only code 101 has dialogue here, and its line changes at Story 200. Every other code returns
    /// null, so callers must handle a null result.
    /// </summary>
    public string GetStrByNPC(float C)
    {
        if (C == 101)
        {
            if (PD.GetComponent<PlayerData>().Story < 200)
            {
                return "书屋老人:\n路上注意安全。";
            }
            else
            {
                return "书屋老人:\n欢迎回家。";
            }
        }
        return null;
    }

    /// <summary>
    /// Advances one step of a journey. Per-step upkeep comes first: painkiller healing, then food.
    /// Next, a chain of story checkpoints keyed on Story and NowStep can take over the step and
    /// return early. Otherwise, the generic path runs. At step 0 it opens the walk menu; at steps 1
    /// to MaxStep-1 it schedules NextStep and rolls an encounter; at MaxStep it fades and schedules
    /// arrival.
    /// </summary>
    public void Walk()
    {
        // Healing runs before the food cost. A player with low HP who is still under a painkiller
        // can therefore survive a hungry step that would otherwise end the game.
        OD.GetComponent<InStory>().PainKillerRecover();
        EatFood();
        // Checkpoints are tested top-down and the first match wins. Story 310 at step 7 skips the
        // 308–314 step-6 branch and matches the 308–314 step-7 branch. When HP is 0 (for example
        // after starvation in EatFood), the matching branch does nothing, and the generic path
        // below is also skipped by its own HP check.
        if(PD.GetComponent<PlayerData>().Story >= 209 && PD.GetComponent<PlayerData>().Story <= 217 && NowStep == 3)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("NextStep", 1.0f);
                Invoke("InStoryBy", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story >= 209 && PD.GetComponent<PlayerData>().Story <= 217 && NowStep == 7)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("NextStep", 1.0f);
                Invoke("InStoryBy", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story >= 308 && PD.GetComponent<PlayerData>().Story < 315 && NowStep == 6)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("NextStep", 1.0f);
                Invoke("InStoryBy", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story > 307 && PD.GetComponent<PlayerData>().Story < 315 && NowStep == 7)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("NextStep", 1.0f);
                Invoke("InStoryBy", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story >= 400 && PD.GetComponent<PlayerData>().Story < 403 && NowStep == 4)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("NextStep", 1.0f);
                Invoke("InStoryBy", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story >= 400 && PD.GetComponent<PlayerData>().Story < 405 && NowStep == 7)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("NextStep", 1.0f);
                Invoke("InStoryBy", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story >= 501 && PD.GetComponent<PlayerData>().Story < 502 && NowStep == 7)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("NextStep", 1.0f);
                Invoke("InStoryBy", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story >= 511 && PD.GetComponent<PlayerData>().Story < 512 && NowStep == 4)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("NextStep", 1.0f);
                Invoke("InStoryBy", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 515 && NowStep == 7)
        {
            // These checkpoints advance Story right away, for example 515 to 516, and reset the
            // dialogue index NowStrG so the next story menu starts at its first line. The menu
            // opens one second later, after the fade.
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                Invoke("NextStep", 1.0f);
                PD.GetComponent<PlayerData>().Story = 516;
                OD.GetComponent<TalkStr>().NowStrG = 0;
                OD.GetComponent<InStory>().InsBlack();
                Invoke("InStoryBySelf", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 603 && NowStep == 3)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                Invoke("NextStep", 1.0f);
                PD.GetComponent<PlayerData>().Story = 604;
                OD.GetComponent<TalkStr>().NowStrG = 0;
                OD.GetComponent<InStory>().InsBlack();
                Invoke("InStoryBySelf", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 607 && NowStep == 5)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                Invoke("NextStep", 1.0f);
                PD.GetComponent<PlayerData>().Story = 608;
                OD.GetComponent<TalkStr>().NowStrG = 0;
                OD.GetComponent<InStory>().InsBlack();
                Invoke("InStoryBySelf", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 609 && NowStep == 7)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                Invoke("NextStep", 1.0f);
                PD.GetComponent<PlayerData>().Story = 610;
                OD.GetComponent<TalkStr>().NowStrG = 0;
                OD.GetComponent<InStory>().InsBlack();
                Invoke("InStoryBySelf", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 614 && NowStep == 4)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                Invoke("NextStep", 1.0f);
                PD.GetComponent<PlayerData>().Story = 615;
                OD.GetComponent<TalkStr>().NowStrG = 0;
                OD.GetComponent<InStory>().InsBlack();
                Invoke("InStoryBySelf", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 618 && NowStep == 7)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                Invoke("NextStep", 1.0f);
                PD.GetComponent<PlayerData>().Story = 619;
                OD.GetComponent<TalkStr>().NowStrG = 0;
                OD.GetComponent<InStory>().InsBlack();
                Invoke("InStoryBySelf", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 701 && NowStep == 7)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                Invoke("NextStep", 1.0f);
                PD.GetComponent<PlayerData>().Story = 702;
                OD.GetComponent<TalkStr>().NowStrG = 0;
                OD.GetComponent<InStory>().InsBlack();
                Invoke("InStoryBySelf", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 717 && NowStep == 6)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                Invoke("NextStep", 1.0f);
                PD.GetComponent<PlayerData>().Story = 718;
                OD.GetComponent<TalkStr>().NowStrG = 0;
                OD.GetComponent<InStory>().InsBlack();
                Invoke("InStoryBySelf", 1.0f);
                return;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story == 723 && NowStep == 7)
        {
            if(PD.GetComponent<PlayerData>().HP > 0)
            {
                Invoke("NextStep", 1.0f);
                PD.GetComponent<PlayerData>().Story = 724;
                OD.GetComponent<TalkStr>().NowStrG = 0;
                OD.GetComponent<InStory>().InsBlack();
                Invoke("InStoryBySelf", 1.0f);
                return;
            }
        }

        // NowStep is read before the delayed NextStep fires. During steps 1 to 6, the encounter
        // rolled below therefore sees the current step, not the next one.
        if (PD.GetComponent<PlayerData>().HP > 0)
        {
            if (NowStep == 0)
            {
                Instantiate(UD.GetComponent<UIPrefab>().WalkMenu, GameObject.Find("1").transform);
            }
            else if (NowStep < MaxStep)
            {
                // Step 1 is the first step out of the starting point, so this is where shop
                // prices, goods, smithy and DKP stock and the bounty list are refreshed, once per
                // journey.
                if (NowStep == 1)
                {
                    OD.GetComponent<SetSpecialUI>().GetCYPrice();
                    OD.GetComponent<GoodsList>().GetGoods();
                    OD.GetComponent<Smithy>().GetGear();
                    OD.GetComponent<DKPShop>().GetGear();
                    OD.GetComponent<Enemy>().GetWanted();
                }
                Invoke("NextStep", 1.0f);
                GetWalkEvent();
            }

            else if (NowStep > 0)
            {
                // NowStep equals MaxStep here. The fade plays, and after one second NextStep
                // resets the step counter and moves the player to Destination.
                InsBlack();
                Invoke("NextStep", 1.0f);
            }
        }
    }

    /// <summary>
    /// Below MaxStep, this call only counts one step up. At MaxStep, it completes the journey by
    /// resetting NowStep to 0, setting Area to Destination and applying any story change tied to
    /// arrival. Walk and the checkpoints call it through Invoke by name.
    /// </summary>
    public void NextStep()
    {
        if (NowStep < MaxStep)
        {
            NowStep++;
        }
        else if (NowStep > 0)
        {
            NowStep = 0;
            // Area is set before InStoryByWalk runs, so the arrival logic and the next frame's
            // GetNPC both see the new location.
            PD.GetComponent<PlayerData>().Area = Destination;
            InStoryByWalk();
        }
    }

    public void GetWalkEvent()
    {
        // A single value in [0, 1] is drawn on each call and kept in ActionRandom. When Walk is
        // the caller, NowStep is between 1 and 6, so only the else branches of the NowStep checks
        // below run.
        ActionRandom = Random.value;
        //组织潜伏战
        if (PD.GetComponent<PlayerData>().Story >= 208 && PD.GetComponent<PlayerData>().Story <= 217)
        {
            // During Story 208–217, every step is forced to be a battle. A call at step 0 instead
            // resets Story to 209 and opens the story menu.
            OD.GetComponent<TalkStr>().GMS = null;
            if (NowStep == 0)
            {
                PD.GetComponent<PlayerData>().Story = 209;
                Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
            }
            else
            {
                OD.GetComponent<InStory>().BattleTest();
            }
        }
        //弗雷姆
        else if (PD.GetComponent<PlayerData>().Story >= 308 && PD.GetComponent<PlayerData>().Story < 315)
        {
            OD.GetComponent<TalkStr>().GMS = null;
            if (NowStep == 0)
            {
                Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
            }
            else
            {
                OD.GetComponent<InStory>().BattleTest();
            }
        }
        //诺布尔
        else if (PD.GetComponent<PlayerData>().Story >= 508 && PD.GetComponent<PlayerData>().Story < 516)
        {
            OD.GetComponent<TalkStr>().GMS = null;
            if (NowStep == 0)
            {
                Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
            }
            else
            {
                OD.GetComponent<InStory>().BattleTest();
            }
        }
        //特雷德内部
        else if (PD.GetComponent<PlayerData>().Story >= 713 && PD.GetComponent<PlayerData>().Story < 725)
        {
            // In Story 713–724, steps 1 to 6 are battles. Steps 0 and 7 produce no event here,
            // because Walk handles step 7 through its own checkpoints.
            OD.GetComponent<TalkStr>().GMS = null;
            if (NowStep != 7 && NowStep != 0)
            {
                OD.GetComponent<InStory>().BattleTest();
            }

        }
        else
        {
            // Outside the forced chapters there is an even split: a draw below 0.5 starts a
            // battle, and anything else runs a non-combat walk event from OtherMenu.
            if (ActionRandom < 0.5)
            {
                OD.GetComponent<TalkStr>().GMS = null;
                if (NowStep == 0)
                {
                    OD.GetComponent<InStory>().BattleTest2();
                }
                else
                {
                    OD.GetComponent<InStory>().BattleTest();
                }
            }
            else
            {
                if (NowStep == 0)
                {
                    OD.GetComponent<OtherMenu>().WalkEvent2();
                }
                else
                {
                    OD.GetComponent<OtherMenu>().WalkEvent();
                }
            }
        }
    }

    /// <summary>
    /// Same 50/50 split as the generic branch of GetWalkEvent, but keyed on step 1 instead of step
    /// 0, and without any story-range overrides.
    /// </summary>
    public void GetWalkEvent2()
    {
        ActionRandom = Random.value;
        if (ActionRandom < 0.5)
        {
            OD.GetComponent<TalkStr>().GMS = null;
            if (NowStep == 1)
            {
                OD.GetComponent<InStory>().BattleTest2();
            }
            else
            {
                OD.GetComponent<InStory>().BattleTest();
            }
        }
        else
        {
            if (NowStep == 1)
            {
                OD.GetComponent<OtherMenu>().WalkEvent2();
            }
            else
            {
                OD.GetComponent<OtherMenu>().WalkEvent();
            }
        }
    }

    //探索活动
    public void GetExploreEvent()
    {
        // Exploring uses a 20% battle chance: a draw of 0.15 starts a fight, while 0.2 or higher
        // runs an explore event.
        ActionRandom = Random.value;
        if (ActionRandom < 0.2)
        {
            OD.GetComponent<TalkStr>().GMS = null;
            OD.GetComponent<InStory>().BattleTest();
        }
        else
        {
            OD.GetComponent<OtherMenu>().ExploreEvent();
        }
    }

    /// <summary>
    /// Unlocks destinations according to the chapter, which is the hundreds value of Story. Each
    /// later band keeps the earlier entries and adds one; for example, Story 350 unlocks D1–D3 and
    /// leaves D4–D10 locked. Within chapter 5, the fifth label changes at Story 517. No branch
    /// matches at 800 or above, so the values from the previous frame stay in place.
    /// </summary>
    public void SetDestination()
    {
        // The labels are rewritten every frame, so any change made to DS1–DS10 elsewhere is
        // overwritten on the next Update.
        if (PD.GetComponent<PlayerData>().Story < 200)
        {
            DS1 = "纳雷吉:\n无名集落";
            DS2 = "???";
            DS3 = "???";
            DS4 = "???";
            DS5 = "???";
            DS6 = "???";
            DS7 = "???";
            DS8 = "???";
            DS9 = "???";
            DS10 = "???";

            D1 = 1;
            D2 = 0;
            D3 = 0;
            D4 = 0;
            D5 = 0;
            D6 = 0;
            D7 = 0;
            D8 = 0;
            D9 = 0;
            D10 = 0;
        }
        else if (PD.GetComponent<PlayerData>().Story < 300)
        {
            DS1 = "纳雷吉:\n无名集落";
            DS2 = "纳雷吉:\n佣兵集落";
            DS3 = "???";
            DS4 = "???";
            DS5 = "???";
            DS6 = "???";
            DS7 = "???";
            DS8 = "???";
            DS9 = "???";
            DS10 = "???";

            D1 = 1;
            D2 = 1;
            D3 = 0;
            D4 = 0;
            D5 = 0;
            D6 = 0;
            D7 = 0;
            D8 = 0;
            D9 = 0;
            D10 = 0;
        }
        else if (PD.GetComponent<PlayerData>().Story < 400)
        {
            DS1 = "纳雷吉:\n无名集落";
            DS2 = "纳雷吉:\n佣兵集落";
            DS3 = "军团:\n外交区驿站";
            DS4 = "???";
            DS5 = "???";
            DS6 = "???";
            DS7 = "???";
            DS8 = "???";
            DS9 = "???";
            DS10 = "???";

            D1 = 1;
            D2 = 1;
            D3 = 1;
            D4 = 0;
            D5 = 0;
            D6 = 0;
            D7 = 0;
            D8 = 0;
            D9 = 0;
            D10 = 0;
        }
        else if (PD.GetComponent<PlayerData>().Story < 500)
        {
            DS1 = "纳雷吉:\n无名集落";
            DS2 = "纳雷吉:\n佣兵集落";
            DS3 = "军团:\n外交区驿站";
            DS4 = "死亡区边缘:\n真理研究所";
            DS5 = "???";
            DS6 = "???";
            DS7 = "???";
            DS8 = "???";
            DS9 = "???";
            DS10 = "???";

            D1 = 1;
            D2 = 1;
            D3 = 1;
            D4 = 1;
            D5 = 0;
            D6 = 0;
            D7 = 0;
            D8 = 0;
            D9 = 0;
            D10 = 0;
        }
        else if(PD.GetComponent<PlayerData>().Story < 517)
        {
            DS1 = "纳雷吉:\n无名集落";
            DS2 = "纳雷吉:\n佣兵集落";
            DS3 = "军团:\n外交区驿站";
            DS4 = "死亡区边缘:\n真理研究所";
            DS5 = "弗雷姆边境:\n沃尔芬集落";
            DS6 = "???";
            DS7 = "???";
            DS8 = "???";
            DS9 = "???";
            DS10 = "???";

            D1 = 1;
            D2 = 1;
            D3 = 1;
            D4 = 1;
            D5 = 1;
            D6 = 0;
            D7 = 0;
            D8 = 0;
            D9 = 0;
            D10 = 0;
        }
        else if (PD.GetComponent<PlayerData>().Story < 600)
        {
            DS1 = "纳雷吉:\n无名集落";
            DS2 = "纳雷吉:\n佣兵集落";
            DS3 = "军团:\n外交区驿站";
            DS4 = "死亡区边缘:\n真理研究所";
            DS5 = "军团边境:\n原沃尔芬集落";
            DS6 = "???";
            DS7 = "???";
            DS8 = "???";
            DS9 = "???";
            DS10 = "???";

            D1 = 1;
            D2 = 1;
            D3 = 1;
            D4 = 1;
            D5 = 1;
            D6 = 0;
            D7 = 0;
            D8 = 0;
            D9 = 0;
            D10 = 0;
        }
        else if (PD.GetComponent<PlayerData>().Story < 700)
        {
            DS1 = "纳雷吉:\n无名集落";
            DS2 = "纳雷吉:\n佣兵集落";
            DS3 = "军团:\n外交区驿站";
            DS4 = "死亡区边缘:\n真理研究所";
            DS5 = "军团边境:\n原沃尔芬集落";
            DS6 = "特雷德边境:\n边境集落";
            DS7 = "???";
            DS8 = "???";
            DS9 = "???";
            DS10 = "???";

            D1 = 1;
            D2 = 1;
            D3 = 1;
            D4 = 1;
            D5 = 1;
            D6 = 1;
            D7 = 0;
            D8 = 0;
            D9 = 0;
            D10 = 0;
        }
        else if (PD.GetComponent<PlayerData>().Story < 800)
        {
            DS1 = "纳雷吉:\n无名集落";
            DS2 = "纳雷吉:\n佣兵集落";
            DS3 = "军团:\n外交区驿站";
            DS4 = "死亡区边缘:\n真理研究所";
            DS5 = "军团边境:\n原沃尔芬集落";
            DS6 = "特雷德边境:\n边境集落";
            DS7 = "财富之都:\n特雷德";
            DS8 = "???";
            DS9 = "???";
            DS10 = "???";

            D1 = 1;
            D2 = 1;
            D3 = 1;
            D4 = 1;
            D5 = 1;
            D6 = 1;
            D7 = 1;
            D8 = 0;
            D9 = 0;
            D10 = 0;
        }
    }

    /// <summary>
    /// Spawns the fade overlay under the object named "2"; menus are placed under "1".
    /// </summary>
    public void InsBlack()
    {
        Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
    }
    /// <summary>
    /// Reached directly from BattleTest2, or one second after BattleTest through Invoke by name.
    /// </summary>
    public void InBattle()
    {
        Instantiate(UD.GetComponent<UIPrefab>().BattleMenu, GameObject.Find("1").transform);
    }
    /// <summary>
    /// Each step uses one food item. With no food, the player instead loses ceil(20% of MaxHP). For
    /// MaxHP 47 the cost is 10: HP 11 drops to 1, while HP 10 or less counts as starving, which
    /// sets HP to 0 and opens the death menu.
    /// </summary>
    public void EatFood()
    {
        if (PD.GetComponent<Bag>().Food > 0)
        {
            PD.GetComponent<Bag>().Food--;
        }
        else
        {
            // Strict greater-than, so an HP exactly equal to the cost leads to death rather than
            // leaving the player at 0 HP.
            if (PD.GetComponent<PlayerData>().HP > Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.2f))
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.2f);
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
                OD.GetComponent<TalkStr>().DeadStr = "你饿死了";
                Instantiate(UD.GetComponent<UIPrefab>().DeadMenu, GameObject.Find("1").transform);
            }
        }
    }
    /// <summary>
    /// While painkiller turns remain, each step uses one turn and heals ceil(10% of MaxHP), capped
    /// at MaxHP. For MaxHP 47 the heal is 5: HP 30 becomes 35, while HP 44 is clamped to 47.
    /// </summary>
    public void PainKillerRecover()
    {
        if (OD.GetComponent<Battle>().PainKillerTime > 0)
        {
            OD.GetComponent<Battle>().PainKillerTime--;
            // The sum is compared before any HP is added, so HP never goes above MaxHP through
            // this method.
            if (PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f) < PD.GetComponent<PlayerData>().MaxHP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f);
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP;
            }
        }
    }

    /// <summary>
    /// Returns the display label for the current Area. Area 1 is open ground, and its label depends
    /// on story ranges for the underground or hidden sites. Areas 2–11 map to DS1–DS10, shifted by
    /// one, so Area 3 shows DS2. Any other Area returns a fallback label.
    /// </summary>
    public string GetPosition()
    {
        if (PD.GetComponent<PlayerData>().Area == 1)
        {
            if(PD.GetComponent<PlayerData>().Story >= 209 && PD.GetComponent<PlayerData>().Story <= 217)
            {
                return "组织潜伏地点";
            }
            if (PD.GetComponent<PlayerData>().Story > 307 && PD.GetComponent<PlayerData>().Story <= 315)
            {
                return "弗雷姆:\n前哨站";
            }
            if (PD.GetComponent<PlayerData>().Story > 713 && PD.GetComponent<PlayerData>().Story <= 720)
            {
                return "特雷德:\n地下设施";
            }
            // Reached when Area is 1 and no story location applies.
            return "废土";
        }
        else if (PD.GetComponent<PlayerData>().Area == 2)
        {
            return DS1;
        }
        else if (PD.GetComponent<PlayerData>().Area == 3)
        {
            return DS2;
        }
        else if (PD.GetComponent<PlayerData>().Area == 4)
        {
            return DS3;
        }
        else if (PD.GetComponent<PlayerData>().Area == 5)
        {
            return DS4;
        }
        else if (PD.GetComponent<PlayerData>().Area == 6)
        {
            return DS5;
        }
        else if (PD.GetComponent<PlayerData>().Area == 7)
        {
            return DS6;
        }
        else if (PD.GetComponent<PlayerData>().Area == 8)
        {
            return DS7;
        }
        else if (PD.GetComponent<PlayerData>().Area == 9)
        {
            return DS8;
        }
        else if (PD.GetComponent<PlayerData>().Area == 10)
        {
            return DS9;
        }
        else if (PD.GetComponent<PlayerData>().Area == 11)
        {
            return DS10;
        }
        else
        {
            // Covers Area 0, negative values and values above 11.
            return "次元间隙";
        }
    }

    /// <summary>
    /// Walking is blocked before Story 102. NP is granted only on the exact story values listed,
    /// and each one sets its own count. On any other value CanNP is cleared, but NP keeps its last
    /// value.
    /// </summary>
    public void NowCanWalk()
    {
        if (PD.GetComponent<PlayerData>().Story < 102)
        {
            CanWalk = false;
        }
        else
        {
            CanWalk = true;
        }
        // These are exact matches, so the flag applies only while Story rests on that value. Since
        // Update runs every frame, CanNP drops as soon as Story advances.
        if (PD.GetComponent<PlayerData>().Story == 103)
        {
            NP = 3;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 208)
        {
            NP = 3;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 218)
        {
            NP = 4;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 307)
        {
            NP = 3;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 317)
        {
            NP = 5;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 405)
        {
            NP = 6;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 508)
        {
            NP = 6;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 517)
        {
            NP = 7;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 613)
        {
            NP = 7;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 620)
        {
            NP = 8;
            CanNP = true;
        }
        else if (PD.GetComponent<PlayerData>().Story == 713)
        {
            NP = 8;
            CanNP = true;
        }
        else
        {
            CanNP = false;
        }
    }

    /// <summary>
    /// Runs once on arrival, from NextStep. At specific story values it advances the story or opens
    /// a story menu through OtherMenu. The checks are separate ifs, but no value set here satisfies
    /// a later check, so at most one story change happens per arrival.
    /// </summary>
    public void InStoryByWalk()
    {
        if(PD.GetComponent<PlayerData>().Story == 103)
        {
            OD.GetComponent<OtherMenu>().InStoryByTMInv();
        }
        // Arriving at Story 202 silently moves the story to 203, with no menu. 219 jumps to 301
        // and 313 moves to 314, and both of those also open the invite menu.
        if(PD.GetComponent<PlayerData>().Story == 202)
        {
            PD.GetComponent<PlayerData>().Story = 203;
        }
        if (PD.GetComponent<PlayerData>().Story == 219)
        {
            PD.GetComponent<PlayerData>().Story = 301;
            OD.GetComponent<OtherMenu>().InStoryByTMInv();
        }
        if (PD.GetComponent<PlayerData>().Story == 313 )
        {
            PD.GetComponent<PlayerData>().Story = 314;
            OD.GetComponent<OtherMenu>().InStoryByTMInv();
        }
    }
    /// <summary>
    /// Called through Invoke by name from the Walk checkpoints that leave Story unchanged.
    /// </summary>
    public void InStoryBy()
    {
        OD.GetComponent<OtherMenu>().InStoryByTM();
    }

    /// <summary>
    /// Called through Invoke by name from the Walk checkpoints, after Story has already been
    /// advanced. No "(Clone)" check is made here, unlike InStoryByStory.
    /// </summary>
    public void InStoryBySelf()
    {
        Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
    }
}
