/*
 * Runs the enemy side of a turn-based battle and settles its outcome. GetEnemy, GetAction and
 * GetEStatus choose an enemy id, give it a looping list of action codes with a DropType, and roll
 * its level and stats; GetEStatus reads the DropType that GetAction sets, so GetAction has to run
 * first for the fallback stat rolls. Update polls EnemyRound each frame. Once it reads 1,
 * EnemyAction runs a second later, applies start-of-turn effects and dispatches one action code
 * through GetEnemyNowAction. PlayerAction follows a second after that, applies end-of-turn
 * effects, and either grants another enemy turn or returns control to the player. A kill leads to
 * MonsterDrop, bounty progress, GetExp and the victory and loot menus, and GetDropWeapon and
 * GetDropArmor move a pending drop into a bag slot. All combat state is shared with components on
 * the objects held in PD, OD and UD, and the battle log is written into TalkStr fields.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds both the enemy's numbers and its turn logic. Many methods read and write these fields
/// through OD.GetComponent&lt;Enemy&gt;() rather than through this, so those methods act on
/// whichever Enemy component sits on the object found as OtherData.
/// </summary>
public class Enemy : MonoBehaviour
{
    /// <summary>
    /// PD, OD and UD are filled in Start by GameObject.Find on the names PlayerData, OtherData and
    /// UIdata. Every other method reaches PlayerData, Bag, Battle, TalkStr, SetGameMenu, Bonus,
    /// InStory and UIPrefab through GetComponent on these, so if one of those objects is absent
    /// when Start runs, the later calls throw.
    /// </summary>
    public GameObject PD;
    public GameObject OD;
    public GameObject UD;
    /// <summary>
    /// The enemy's repeating list of action codes, dispatched by GetEnemyNowAction. GetAction, and
    /// the low-HP switch for id 314, replace it with a fresh array. EnemyActionLoop has to equal
    /// its length so that the index wrap stays inside the array.
    /// </summary>
    public int[] Action;
    public Vector2[] Item;

    /// <summary>
    /// Each of DI1, DI2 and DI3 keeps the last quantity rolled by GetFoodDrop or GetlItem. That one
    /// number is both added to the bag and printed in the drop text, so the two always agree.
    /// </summary>
    public int DI1;
    public int DI2;
    public int DI3;
    /// <summary>
    /// A drop vector stores the item code in x and the quality in y. In z, weapons use 1 and armor
    /// uses the value from GetStatuType. The victory code treats x above zero as a pending drop,
    /// and taking the item resets the vector to zero.
    /// </summary>
    public Vector3 DropWeapon;
    public Vector3 DropArmor;

    /// <summary>
    /// GetAction sets DropType. It selects the loot table in MonsterDrop and, for values up to 3,
    /// the random stat formulas in GetEStatus. The value 516 also switches Action5Recover to its 1%
    /// heal.
    /// </summary>
    public int DropType;
    public string DWStr;
    public string DAStr;

    /// <summary>
    /// The roll GetEnemy used to choose among the random encounters.
    /// </summary>
    public float RE;
    /// <summary>
    /// The enemy id. GetAction, GetEStatus, EnemyAction, GetPlant and the bounty counters all
    /// branch on it.
    /// </summary>
    public int BEnemy;
    /// <summary>
    /// The enemy's full HP, set by GetEStatus. The HP that drops during battle lives in Battle.EHP.
    /// Heals and burns here take percentages of this value, and heals use it as their cap.
    /// </summary>
    public int EHP;
    public int EATK;
    /// <summary>
    /// EDEF1 is the base defence from GetEStatus. Update derives EDEF from it every frame, so a
    /// value written straight to EDEF lasts at most one frame.
    /// </summary>
    public int EDEF1;
    public int EDEF;
    /// <summary>
    /// GetEStatus ends by setting ESPE to 2 + ELevel.
    /// </summary>
    public int ESPE;
    public int ELevel;
    public int EExp;
    /// <summary>
    /// Turn state. At 1, Update schedules EnemyAction. At 2, that call is pending or running. At 3,
    /// PlayerAction is scheduled. At 0, control has passed to the player.
    /// </summary>
    public int EnemyRound;
    /// <summary>
    /// The damage of the last enemy attack. Multi-hit actions also use it as their running sum, and
    /// the log prints it.
    /// </summary>
    public int EnemyDMG;
    /// <summary>
    /// Gains one at each victory for each dropped weapon and each dropped armor whose code is above
    /// zero.
    /// </summary>
    public int DropWA;

    public string Ename;
    /// <summary>
    /// The amount each enemy turn removes from Battle.EHP while Debuff is above zero and the menu
    /// section is not 1. The section-3 bleeding hits recompute it from the player's BaseATK.
    /// </summary>
    public int BleedDMG;
    public int BreakDmg;
    public bool isBleed;

    /// <summary>
    /// A shared scratch roll, used by GetlItem and by GetWanted.
    /// </summary>
    public float DropR;
    /// <summary>
    /// A turn counter with two uses, chosen by SetGameMenu.NowSect. In section 1, dodges raise it
    /// up to a cap of 5 and EnemyAction only counts it down. Elsewhere, bleeding hits set it to 3
    /// and each enemy turn takes BleedDMG from the enemy until it runs out.
    /// </summary>
    public int Debuff;
    /// <summary>
    /// Set to 3 by a landed Action11Posion hit. Posion counts it down at the start of each enemy
    /// turn.
    /// </summary>
    public int Poi;

    /// <summary>
    /// Action16NoPower sets it and Action17Restart clears it. While it is true, Update sets EDEF to
    /// 0, unless WasteAcidTime is running.
    /// </summary>
    public bool Re;
    /// <summary>
    /// Records that enemy 314 has already switched to its charge-and-explode list, so the switch
    /// happens only once per battle state.
    /// </summary>
    public bool Explore;

    /// <summary>
    /// While positive, Update halves the enemy's defence (or quarters it under Legend 3 in section
    /// 3). EnemyAction lowers it by one at the start of each enemy turn.
    /// </summary>
    public int WasteAcidTime;
    /// <summary>
    /// Counts dodged hits within one multi-hit action. The bleed loops then count it up to 3, so
    /// they run once per hit that landed.
    /// </summary>
    public int DodgeTime;
    /// <summary>
    /// The length of Action. GetEnemyNowAction wraps EnemyThisAction back to 0 after the last
    /// entry.
    /// </summary>
    public int EnemyActionLoop;
    public int EnemyThisAction;

    /// <summary>
    /// Wanted1 to Wanted3 hold the three bounty types GetWanted offers. NowWanted is the accepted
    /// type, and 0 means none. NowWantedStep counts bounty kills. MaxWantedStep and WantedTarget
    /// follow NowWanted every frame. WantedNowCount counts the kills that meet the target rule.
    /// </summary>
    public int Wanted1;
    public int Wanted2;
    public int Wanted3;
    public int NowWanted;
    public int NowChooseWanted;
    public int NowSelectWanted;
    public int NowWantedStep;
    public int MaxWantedStep;
    public int WantedTarget;
    public int WantedNowCount;
    /// <summary>
    /// GetExp's working sum: the stored experience plus this enemy's reward.
    /// </summary>
    public int TotalExp;

    /// <summary>
    /// Set to 3 by Action8FireAttack. While positive, each enemy turn starts with EnemyBurn2 taking
    /// 20% of the enemy's full HP. During that time, the enemy's hits also add a share of the
    /// player's MaxHP.
    /// </summary>
    public int FA;
    /// <summary>
    /// Set to 3 by Action6Trap and lowered in PlayerAction, which detonates it at 1. While it is
    /// above 0, Action7Fire to Action10Des leave their own counters untouched.
    /// </summary>
    public int Trap;
    /// <summary>
    /// Set to 3 by Action7Fire. EnemyBurn hits the enemy at each enemy turn start without lowering
    /// it. PlayerBurn lowers it by one each time it hurts the player.
    /// </summary>
    public int Fire;
    /// <summary>
    /// Set to 1 by Action18AtkRe and lowered by one at the next enemy turn start.
    /// </summary>
    public int Ar;
    /// <summary>
    /// Set to 2 by Action9JustGaurd and lowered by one at each enemy turn start.
    /// </summary>
    public int JG;
    /// <summary>
    /// Set to 5 by Action10Des. While it is above 0, GetEnemyNowAction runs DesAtk or DesDown
    /// instead of the list and does not advance the index.
    /// </summary>
    public int Des;
    /// <summary>
    /// Counts extra enemy turns. While it is above 0, PlayerAction spends one and calls PCTM
    /// instead of giving the turn back.
    /// </summary>
    public int CTM;

    /// <summary>
    /// Shield values written by Action21LowShield, Action29SpecialAtkK1 and Action22HightShield.
    /// Here only HSD is read: at zero, enemies above id 510 cast the high shield again before
    /// acting.
    /// </summary>
    public int LSD;
    public int LSDDMG;
    public int HSD;
    public int HSDDMG;
    /// <summary>
    /// Action23BreakAtk sets one of these two to 3, chosen by its random outcome.
    /// </summary>
    public int AtkD;
    public int DefD;
    /// <summary>
    /// Set to 15000 by Action24Chain. Action25SpecailAction1, Action26SpecailAction2 and
    /// ActionVenom take their unchained branch only when it is exactly 0.
    /// </summary>
    public int ChainBlood;
    /// <summary>
    /// -1 means no curse is active. Action26SpecailAction2 sets it to 4, and BleedD counts it down
    /// and resolves the curse at 0.
    /// </summary>
    public int BleedDeath;
    /// <summary>
    /// The poison damage of the next PlayerAction tick. ActionVenom sets it to 2, and VenomDMG
    /// raises it by 2 after each tick.
    /// </summary>
    public int Venom;
    /// <summary>
    /// The weapon form picked by Action28ChangeWeapon: 1, 2 or 3. Action29SpecialAtkK1,
    /// Action30SpecialAtkK2 and the double strike in GetEnemyNowAction branch on it. At 0, the two
    /// special actions do nothing.
    /// </summary>
    public int EW;
    /// <summary>
    /// -1 means idle; Action30SpecialAtkK2 sets it to 1, 2 or 3. HummerFall lowers it at each
    /// PlayerAction and stuns the player when it reaches 0.
    /// </summary>
    public int FallTime;

    void Start()
    {
        // -1 is the idle value for both counters. Left at the default 0, the first BleedD call
        // would resolve a curse and the first HummerFall call would stun the player.
        BleedDeath = -1;
        FallTime = -1;
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
        UD = GameObject.Find("UIdata");

    }

    // Update is called once per frame
    void Update()
    {
        // These run every frame. The two bounty lookups keep MaxWantedStep and WantedTarget in
        // step with NowWanted, and isEnemyRound starts the delayed enemy turn.
        GetWantedMaxStep();
        GetTargetCount();
        isEnemyRound();

        // EDEF is rebuilt from EDEF1 every frame, and acid takes precedence over Re. Legend 3 in
        // menu section 3 halves the result once more. Worked example with EDEF1 157 (the casts
        // truncate): acid gives 78, acid under Legend 3 gives 39, Re gives 0, and Legend 3 alone
        // gives 78.
        if (WasteAcidTime > 0)
        {
            if (PD.GetComponent<PlayerData>().Legend == 3 && OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                EDEF = (int)(EDEF1 * 0.25f);
            }
            else
            {
                EDEF = (int)(EDEF1 * 0.5f);
            }
        }
        else if (Re)
        {
            EDEF = 0;
        }
        else
        {
            if (PD.GetComponent<PlayerData>().Legend == 3 && OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                EDEF = (int)(EDEF1 * 0.5f);
            }
            else
            {
                EDEF = EDEF1;
            }
        }


    }
    /// <summary>
    /// Resolves the curse from Action26SpecailAction2, one tick per call, through the BleedDeath on
    /// OD's Enemy. Above 0, it writes a warning and counts down. At 0, the player dies if wounded,
    /// otherwise survives, and the counter returns to -1. A negative value does nothing.
    /// </summary>
    public void BleedD()
    {
        if (OD.GetComponent<Enemy>().BleedDeath > 0)
        {
            OD.GetComponent<Battle>().ClearBIF();
            OD.GetComponent<TalkStr>().BIF1 = "你正受到血液诅咒，如果到诅咒生效时你身上还有伤口的话。。。";
            OD.GetComponent<Enemy>().BleedDeath -= 1;
        }
        else if (OD.GetComponent<Enemy>().BleedDeath == 0)
        {
            // Wounded means HP below MaxHP minus BlackBlood. With MaxHP 1000 and BlackBlood 200,
            // any HP from 800 up survives, and 799 dies.
            if (PD.GetComponent<PlayerData>().HP < PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood)
            {
                OD.GetComponent<Battle>().ClearBIF();
                OD.GetComponent<TalkStr>().BIF1 = "你因血液诅咒而死";
                PD.GetComponent<PlayerData>().HP = 0;
            }
            else
            {
                OD.GetComponent<Battle>().ClearBIF();
                OD.GetComponent<TalkStr>().BIF1 = "你躲过了血液诅咒";
            }
            OD.GetComponent<Enemy>().BleedDeath = -1;
        }
    }
    /// <summary>
    /// Sets ELevel, EExp, EATK, EHP and EDEF1 for BEnemy. Listed ids get fixed tables, and ids from
    /// 311 up scale with the player's level. Anything else falls back to random rolls keyed on
    /// DropType. An id that matches no branch and has a DropType above 3, such as 520 or 521, keeps
    /// its previous level and stats, and only ESPE is refreshed.
    /// </summary>
    public void GetEStatus()
    {
        if (BEnemy == 122)
        {
            ELevel = 6;
            // Fixed-table experience is ceil(L × (1.5L + 16) / 2). Level 6 gives 6 × 25 / 2 = 75,
            // level 10 gives 155, and level 14 gives 259.
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.5f + 16) / 2);
            EATK = 110;
            EHP = 3600;
            EDEF1 = 20;
        }
        else if (BEnemy == 132)
        {
            ELevel = 10;
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.5f + 16) / 2);
            EATK = 190;
            EHP = 5400;
            EDEF1 = 35;
        }
        else if (BEnemy == 141)
        {
            ELevel = 14;
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.5f + 16) / 2);
            EATK = 295;
            EHP = 6000;
            EDEF1 = 64;
        }
        else if (BEnemy == 142)
        {
            ELevel = 14;
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.5f + 16) / 2);
            EATK = 295;
            EHP = 11000;
            EDEF1 = 64;
        }
        else if (BEnemy == 151)
        {
            ELevel = 10;
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.5f + 16) / 2);
            EATK = 190;
            EHP = 4000;
            EDEF1 = 35;
        }
        else if (BEnemy == 152)
        {
            ELevel = 18;
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.5f + 16) / 2);
            EATK = 356;
            EHP = 14000;
            EDEF1 = 78;
        }
        else if (BEnemy == 172)
        {
            ELevel = 24;
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.5f + 16) / 2);
            EATK = 480;
            EHP = 80000;
            EDEF1 = 200;
        }

        else if (BEnemy == 311 || BEnemy == 312)
        {
            // Level-scaled enemies never drop below level 20. Above that they match the player's
            // level, cast to int.
            if (PD.GetComponent<PlayerData>().Level < 20)
            {
                ELevel = 20;
            }
            else
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level;
            }
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.4f + 16) / 2);
            EATK = (int)Mathf.Ceil(ELevel * 2.2f * 9);
            // At level 20 this branch gives EHP 20 × 240 × 5 = 24000 and EDEF1 20 × 2 × 4 − 3 =
            // 157.
            EHP = (int)Mathf.Ceil(ELevel * 240 * 5);
            EDEF1 = ((int)Mathf.Ceil(ELevel * 2f * 4)) - 3;
        }
        else if (BEnemy == 313 || BEnemy == 314)
        {
            if (PD.GetComponent<PlayerData>().Level < 20)
            {
                ELevel = 20;
            }
            else
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level;
            }
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.4f + 16) / 2);
            EATK = (int)Mathf.Ceil(ELevel * 2.3f * 9);
            EHP = (int)Mathf.Ceil(ELevel * 300 * 5);
            EDEF1 = ((int)Mathf.Ceil(ELevel * 2.4f * 4)) - 3;
        }
        else if (BEnemy == 315)
        {
            if (PD.GetComponent<PlayerData>().Level < 20)
            {
                ELevel = 20;
            }
            else
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level;
            }
            // The heaviest of the scaled fixed ids. At level 20, EHP is 20 × 420 × 10 = 84000 and
            // EDEF1 is 20 × 16 − 3 = 317.
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.6f + 16) / 2);
            EATK = (int)Mathf.Ceil(ELevel * 2.4f * 9);
            EHP = (int)Mathf.Ceil(ELevel * 420 * 10);
            EDEF1 = ((int)Mathf.Ceil(ELevel * 4f * 4)) - 3;
        }
        else if (BEnemy >= 400 && BEnemy < 407)
        {
            // Ids 401, 403 and 405 use the lighter formulas. The rest of 400 to 406 take the
            // larger HP factor of 320 × 7, which is 44800 at level 20.
            if (BEnemy == 401 || BEnemy == 403 || BEnemy == 405)
            {
                if (PD.GetComponent<PlayerData>().Level < 20)
                {
                    ELevel = 20;
                }
                else
                {
                    ELevel = (int)PD.GetComponent<PlayerData>().Level;
                }
                EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.2f + 16) / 2);
                EATK = (int)Mathf.Ceil(ELevel * 2.1f * 9);
                EHP = (int)Mathf.Ceil(ELevel * 240 * 5);
                EDEF1 = ((int)Mathf.Ceil(ELevel * 2f * 4)) - 3;
            }
            else
            {
                if (PD.GetComponent<PlayerData>().Level < 20)
                {
                    ELevel = 20;
                }
                else
                {
                    ELevel = (int)PD.GetComponent<PlayerData>().Level;
                }
                EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.4f + 16) / 2);
                EATK = (int)Mathf.Ceil(ELevel * 2.2f * 9);
                EHP = (int)Mathf.Ceil(ELevel * 320 * 7);
                EDEF1 = ((int)Mathf.Ceil(ELevel * 2f * 4)) - 3;
            }
        }
        else if (BEnemy == 407)
        {
            if (PD.GetComponent<PlayerData>().Level < 20)
            {
                ELevel = 20;
            }
            else
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level;
            }
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.6f + 16) / 2);
            EATK = (int)Mathf.Ceil(ELevel * 2.2f * 9);
            // At level 20 this gives 20 × 350 × 10 = 70000 HP.
            EHP = (int)Mathf.Ceil(ELevel * 350 * 10);
            EDEF1 = ((int)Mathf.Ceil(ELevel * 2f * 4)) - 3;
        }
        else if (BEnemy > 500 && BEnemy < 510)
        {
            if (PD.GetComponent<PlayerData>().Level < 20)
            {
                ELevel = 20;
            }
            else
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level;
            }
            // Ids 501 to 509 scale with Bonus.WalkCount as a percentage. The experience multiplier
            // is 1 + WalkCount/100. Per 100 WalkCount, the attack factor grows by 0.5, the HP
            // factor by 500 and the defence factor by 1.2. At WalkCount 0 and level 20, EHP is 20
            // × 250 × 10 = 50000.
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.6f + 16) * (1f + 1f * OD.GetComponent<Bonus>().WalkCount / 100) / 2);
            EATK = (int)Mathf.Ceil(ELevel * (2.2f + 0.5f * OD.GetComponent<Bonus>().WalkCount / 100) * 9);
            EHP = (int)Mathf.Ceil(ELevel * (250 + 500 * OD.GetComponent<Bonus>().WalkCount / 100) * 10);
            EDEF1 = ((int)Mathf.Ceil(ELevel * (1.8f + 1.2f * OD.GetComponent<Bonus>().WalkCount / 100) * 4)) - 3;
        }
        else if (BEnemy > 510 && BEnemy < 520)
        {
            if (PD.GetComponent<PlayerData>().Level < 20)
            {
                ELevel = 20;
            }
            else
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level;
            }
            // Ids 511 to 519 follow the same scheme with bigger bases. At WalkCount 0 and level
            // 20, EHP is 20 × 600 × 10 = 120000 and EDEF1 is ceil(20 × 2.2 × 4) − 3 = 173.
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 2.4f + 18) * (1f + 1f * OD.GetComponent<Bonus>().WalkCount / 100) / 2);
            EATK = (int)Mathf.Ceil(ELevel * (2.4f + 0.6f * OD.GetComponent<Bonus>().WalkCount / 100) * 9);
            EHP = (int)Mathf.Ceil(ELevel * (600 + 1200 * OD.GetComponent<Bonus>().WalkCount / 100) * 10);
            EDEF1 = ((int)Mathf.Ceil(ELevel * (2.2f + 1.8f * OD.GetComponent<Bonus>().WalkCount / 100) * 4)) - 3;
        }
        else if (DropType < 3)
        {
            // Ordinary encounters (DropType 1 or 2) roll a level near the player's. A player level
            // of 1 stays 1, and levels 2 and 3 give the level or one below. Below 1, ELevel is
            // left as it was.
            if (PD.GetComponent<PlayerData>().Level > 3)
            {
                if (PD.GetComponent<PlayerData>().Story < 204)
                {
                    // When Random.value is exactly 0, Mathf.Ceil returns 0 and the result moves
                    // one higher. Example for player level 10: before story 204 this gives 9 or 10
                    // (11 on that exact-0 roll); from story 204 on it gives 9, 10 or 11 (8 on the
                    // exact-0 roll).
                    ELevel = (int)PD.GetComponent<PlayerData>().Level - (int)Mathf.Ceil(Random.value * 2) + 1;
                }
                else
                {
                    ELevel = (int)PD.GetComponent<PlayerData>().Level + (int)Mathf.Ceil(Random.value * 3) - 2;
                }
            }
            else if (PD.GetComponent<PlayerData>().Level == 3)
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level - (int)Mathf.Ceil(Random.value * 2) + 1;
            }
            else if (PD.GetComponent<PlayerData>().Level == 2)
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level - (int)Mathf.Ceil(Random.value * 2) + 1;
            }
            else if (PD.GetComponent<PlayerData>().Level == 1)
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level;
            }


            // Story caps apply after the roll: before story 300 the level is at most 8, and before
            // 400 at most 12.
            if (PD.GetComponent<PlayerData>().Story < 300 && ELevel>8)
            {
                ELevel = 8;
            }

            if (PD.GetComponent<PlayerData>().Story < 400 && ELevel > 12)
            {
                ELevel = 12;
            }



            // Normal enemies get about an eighth of the fixed-table experience. Level 8 gives
            // ceil(8 × 28 / 16) = 14.
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.5f + 16) / 16);
            // The three bands key on the player's level, not on ELevel, and each Random.value call
            // spreads one stat. Example at ELevel 8 with player level under 12: EATK lies from 116
            // to 130, EHP from 432 to 576, and EDEF1 from 5 to 13.
            if (PD.GetComponent<PlayerData>().Level < 12)
            {
                EATK = (int)Mathf.Ceil(ELevel * 1.8f * (8 + Random.value));
                EHP = (int)Mathf.Ceil((1 + ELevel) * 16 * (3 + Random.value));
                // EDEF1 can go negative at low levels. ELevel 1 gives ceil(1 + roll) − 3, which is
                // −1 for any roll above 0.
                EDEF1 = ((int)Mathf.Ceil(ELevel * (1f + Random.value))) - 3;
            }
            else if (PD.GetComponent<PlayerData>().Level < 21)
            {
                EATK = (int)Mathf.Ceil(ELevel * 2 * (8 + Random.value));
                EHP = (int)Mathf.Ceil((10 + ELevel) * 20 * (3 + Random.value));
                EDEF1 = ((int)Mathf.Ceil(ELevel * (1f + Random.value))) - 3;
            }
            else
            {
                EATK = (int)Mathf.Ceil(ELevel * 2.2f * (8 + Random.value));
                EHP = (int)Mathf.Ceil((15 + ELevel) * 50 * (3 + Random.value));
                EDEF1 = ((int)Mathf.Ceil(ELevel * (1f + Random.value))) - 3;
            }

        }
        else if (DropType == 3)
        {
            // Elite encounters (DropType 3) roll from two levels below to one above the player's,
            // when the player is over level 3. The same story caps follow.
            if (PD.GetComponent<PlayerData>().Level > 3)
            {
                // Player level 10 gives 8, 9, 10 or 11.
                ELevel = (int)PD.GetComponent<PlayerData>().Level + (int)Mathf.Ceil(Random.value * 4) - 3;
            }
            else if (PD.GetComponent<PlayerData>().Level == 3)
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level + (int)Mathf.Ceil(Random.value * 3) - 2;
            }
            else if (PD.GetComponent<PlayerData>().Level == 2)
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level + (int)Mathf.Ceil(Random.value * 1) - 1;
            }
            else if (PD.GetComponent<PlayerData>().Level == 1)
            {
                ELevel = (int)PD.GetComponent<PlayerData>().Level;
            }

            if (PD.GetComponent<PlayerData>().Story < 300 && ELevel > 8)
            {
                ELevel = 8;
            }

            if (PD.GetComponent<PlayerData>().Story < 400 && ELevel > 12)
            {
                ELevel = 12;
            }



            if (PD.GetComponent<PlayerData>().Level < 12)
            {
                EATK = (int)Mathf.Ceil(ELevel * 2.2f * (8 + Random.value));
                // HP here scales with ELevel only. At ELevel 8 and player level under 12, it is
                // 960 × (3 + roll), so from 2880 to 3840.
                EHP = (int)Mathf.Ceil(ELevel * 120 * (3 + Random.value));
                EDEF1 = ((int)Mathf.Ceil(ELevel * 1.5f * (2 + Random.value))) - 3;
            }
            else if (PD.GetComponent<PlayerData>().Level < 21)
            {
                EATK = (int)Mathf.Ceil(ELevel * 2.2f * (8 + Random.value));
                EHP = (int)Mathf.Ceil(ELevel * 180 * (3 + Random.value));
                EDEF1 = ((int)Mathf.Ceil(ELevel * 1.5f * (2 + Random.value))) - 3;
            }
            else
            {
                EATK = (int)Mathf.Ceil(ELevel * 2.2f * (8 + Random.value));
                EHP = (int)Mathf.Ceil(ELevel * 260 * (3 + Random.value));
                EDEF1 = ((int)Mathf.Ceil(ELevel * 1.5f * (2 + Random.value))) - 3;
            }

            // Elite experience is a third of ELevel × (1.5 × ELevel + 16), computed after the
            // stats. Level 8 gives ceil(224 / 3) = 75.
            EExp = (int)Mathf.Ceil(ELevel * (ELevel * 1.5f + 16) / 3);
        } 

        // Speed comes from the final level: ELevel 20 gives ESPE 22.
        ESPE = 2 + ELevel;
    }

    private void DebuffCount()
    {
        Debuff -= 1;
    }

    /// <summary>
    /// Called from Update every frame. EnemyRound moves to 2 before the call is scheduled, so
    /// frames during the one-second delay do not queue a second EnemyAction.
    /// </summary>
    private void isEnemyRound()
    {
        if (EnemyRound == 1)
        {
            EnemyRound = 2;
            Invoke("EnemyAction", 1.0f);
        }
    }

    /// <summary>
    /// One enemy turn. It first applies the start-of-turn effects: poison, timers, bleed and both
    /// burns. If Battle.EHP is still above 0, it then acts and schedules PlayerAction. Otherwise it
    /// handles the kill with loot, bounty progress, experience and the victory menus.
    /// </summary>
    void EnemyAction()
    {
        Posion();
        OD.GetComponent<Battle>().ClearBIF();
        OD.GetComponent<TalkStr>().BIF1 = null;
        // Des, JG, Ar and WasteAcidTime each lose one here, before the action runs. A value set by
        // this turn's action is first lowered at the next enemy turn.
        if (Des > 0)
        {
            Des -= 1;
        }
        if (JG > 0)
        {
            JG -= 1;
        }
        if (Ar > 0)
        {
            Ar -= 1;
        }
        if (WasteAcidTime > 0)
        {
            WasteAcidTime -= 1;

        }
        // In menu section 1 the counter only ticks down. Elsewhere each tick takes BleedDMG from
        // Battle.EHP, floored at 0, so bleeding can kill the enemy before it acts.
        if (Debuff > 0)
        {
            
            if (OD.GetComponent<SetGameMenu>().NowSect == 1)
            {
                Debuff -= 1;
                OD.GetComponent<TalkStr>().BIF1 = Ename + "保护了自己一个弱点，";
            }
            else
            {
                Debuff -= 1;
                if (OD.GetComponent<Battle>().EHP > BleedDMG)
                {
                    OD.GetComponent<Battle>().EHP = OD.GetComponent<Battle>().EHP - BleedDMG;
                }
                else
                {
                    OD.GetComponent<Battle>().EHP = 0;
                }
                OD.GetComponent<TalkStr>().BIF1 = Ename + "流血了，受到" + BleedDMG + "点伤害，";
            }
            
        }
        // EnemyBurn2 runs before EnemyBurn. Either can bring Battle.EHP to 0, which skips the
        // action and leads to the victory branch.
        if (FA > 0)
        {
            EnemyBurn2();
        }

        if (Fire > 0)
        {
            EnemyBurn();
        }
        // The action runs only while EnemyRound is still 2. Otherwise the ticks above still apply,
        // but no action and no PlayerAction follow.
        if (OD.GetComponent<Battle>().EHP > 0)
        {
            if (EnemyRound == 2)
            {
                // Below 20% of full HP, id 314 swaps once to four charge turns followed by a
                // self-destruct. GetEnemyNowAction is called right after with index 0, so the
                // first charge happens on this turn and the explosion comes on the fifth.
                if (BEnemy == 314)
                {
                    // With a full HP of 6000, the switch triggers once Battle.EHP is under 1200.
                    if (OD.GetComponent<Battle>().EHP < OD.GetComponent<Enemy>().EHP * 0.2f && !Explore)
                    {
                        Explore = true;
                        int[] action = { 13, 13, 13, 13, 14 };
                        
                        Action = new int[action.Length];
                        action.CopyTo(Action, 0);
                        EnemyActionLoop = action.Length;
                        EnemyThisAction = 0;
                        GetEnemyNowAction();
                    }
                    else
                    {
                        GetEnemyNowAction();
                    }
                }
                else if (BEnemy == 514)
                {
                    // Id 514 acts twice per turn, using two consecutive entries of its list.
                    GetEnemyNowAction();
                    GetEnemyNowAction();
                }
                else if (BEnemy == 518)
                {
                    // Id 518 poisons first whenever Venom is 0, then acts. ActionVenom itself does
                    // nothing while ChainBlood is non-zero.
                    if (OD.GetComponent<Enemy>().Venom == 0)
                    {
                        ActionVenom();
                    }
                    GetEnemyNowAction();
                }
                else if (BEnemy >510)
                {
                    // Every other id above 510 renews its high shield first whenever HSD is 0,
                    // then acts.
                    if (OD.GetComponent<Enemy>().HSD == 0)
                    {
                        Action22HightShield();
                    }
                    GetEnemyNowAction();
                }
                else
                {
                    GetEnemyNowAction();
                }
                // EnemyRound is set to 3 before the one-second delay, and PlayerAction requires 3
                // for its end-of-turn block.
                EnemyRound = 3;
                Invoke("PlayerAction", 1.0f);
            }
        }
        else
        {
            // This branch covers an enemy whose HP is 0 when its turn begins, or once the
            // start-of-turn ticks finish. A self-destruct during the action is caught by
            // PlayerAction instead.
            OD.GetComponent<Enemy>().MonsterDrop();
            // Bounty enemies are ids 201 to 299. NowWanted 2 counts every kill toward its target
            // of 7. The other types count only the kill at the last step, where NowWantedStep
            // equals MaxWantedStep − 1 and WantedBattle picks the leader. NowWantedStep then
            // advances on every bounty kill.
            if (OD.GetComponent<Enemy>().BEnemy > 200 && OD.GetComponent<Enemy>().BEnemy < 300)
            {
                if (NowWanted == 2)
                {
                    WantedNowCount += 1;
                    
                }else if (OD.GetComponent<Enemy>().NowWantedStep == OD.GetComponent<Enemy>().MaxWantedStep - 1)
                {
                    WantedNowCount += 1;

                }
                
                OD.GetComponent<Enemy>().NowWantedStep += 1;
            }
            GetExp();
            
            // DIS4 is filled only by GetGearPiece, so the four-line text appears for DropType 4 to
            // 6. The middle text applies when DIS1 or DIS2 holds a line.
            if (OD.GetComponent<TalkStr>().DIS4 != null)
            {
                OD.GetComponent<TalkStr>().BattleFinishStr = Ename + "倒下了，你获得了\n\n" + "经验值:" + EExp + "\n" + OD.GetComponent<TalkStr>().DIS1 + "\n"
                    + OD.GetComponent<TalkStr>().DIS2 + "\n" + OD.GetComponent<TalkStr>().DIS3+ "\n" + OD.GetComponent<TalkStr>().DIS4;
            }
            else if (OD.GetComponent<TalkStr>().DIS1 != null || OD.GetComponent<TalkStr>().DIS2 != null)
            {
                OD.GetComponent<TalkStr>().BattleFinishStr = Ename + "倒下了，你获得了\n\n" + "经验值:" + EExp + "\n" + OD.GetComponent<TalkStr>().DIS1 + "\n"
                    + OD.GetComponent<TalkStr>().DIS2 + "\n" + OD.GetComponent<TalkStr>().DIS3;
            }
            else
            {
                OD.GetComponent<TalkStr>().BattleFinishStr = Ename + "倒下了，你获得了\n\n" + "经验值:" + EExp;
            }
            // The finish menu and the loot prompt are spawned under the object named 1. The prompt
            // offers the weapon first, and offers the armor only when no weapon dropped. DropWA
            // counts both.
            Instantiate(UD.GetComponent<UIPrefab>().BattleFinishMenu, GameObject.Find("1").transform);
            if (DropWeapon.x > 0)
            {
                DropWA += 1;
            }
            if (DropArmor.x > 0)
            {
                DropWA += 1;
            }
            if (DropWeapon.x > 0)
            {
                
                OD.GetComponent<TalkStr>().DropStr = "缴获了\n\n" + DWStr + "\n\n要拿走吗";
                Instantiate(UD.GetComponent<UIPrefab>().GWAB, GameObject.Find("1").transform);
            }
            else if (DropArmor.x > 0)
            {
                OD.GetComponent<TalkStr>().DropStr = "缴获了\n\n" + DAStr + "\n\n要拿走吗";
                Instantiate(UD.GetComponent<UIPrefab>().GWAB, GameObject.Find("1").transform);
            }
            

        }
    }

    /// <summary>
    /// End of an enemy turn, scheduled by EnemyAction. First come the ticks that hurt the player
    /// (venom and the falling hammer). Player death is checked before enemy death, so a
    /// self-destruct that kills both ends in the death menu. With both alive, it runs the trap and
    /// fire ticks, checks death again, then grants another enemy turn while CTM is positive or
    /// returns control to the player.
    /// </summary>
    void PlayerAction()
    {
        if (Venom > 0)
        {
            VenomDMG();
        }
        // HummerFall can add to CTM here, ahead of the CTM check below, so a landing hammer takes
        // effect in this same round.
        HummerFall();
        GetL1();
        if (PD.GetComponent<PlayerData>().HP <= 0)
        {
            OD.GetComponent<TalkStr>().DeadStr = "你死了";
            Instantiate(UD.GetComponent<UIPrefab>().DeadMenu, GameObject.Find("1").transform);
        }
        else
        {
            if (OD.GetComponent<Battle>().EHP <= 0)
            {
                // Enemy HP can already be 0 here when the action just taken was Action14Explosion.
                // The kill handling mirrors EnemyAction's, but this path's victory text never
                // includes DIS4.
                OD.GetComponent<Enemy>().MonsterDrop();
                // Only bounty enemies (201 to 299) advance bounty progress on this death path.
                if (OD.GetComponent<Enemy>().BEnemy > 200 && OD.GetComponent<Enemy>().BEnemy < 300)
                {


                    if (NowWanted == 2)
                    {
                        WantedNowCount += 1;
                        
                    }
                    else if (OD.GetComponent<Enemy>().NowWantedStep == OD.GetComponent<Enemy>().MaxWantedStep - 1)
                    {
                        WantedNowCount += 1;

                    }

                    OD.GetComponent<Enemy>().NowWantedStep += 1;

                }
                GetExp();
                if(OD.GetComponent<TalkStr>().DIS1 != null || OD.GetComponent<TalkStr>().DIS2 != null)
                {
                    OD.GetComponent<TalkStr>().BattleFinishStr = Ename + "倒下了，你获得了\n\n" + "经验值:" + EExp + "\n" + OD.GetComponent<TalkStr>().DIS1 + "\n"
                        + OD.GetComponent<TalkStr>().DIS2 + "\n" + OD.GetComponent<TalkStr>().DIS3;
                }
                else
                {
                    OD.GetComponent<TalkStr>().BattleFinishStr = Ename + "倒下了，你获得了\n\n" + "经验值:" + EExp;
                }
                
                Instantiate(UD.GetComponent<UIPrefab>().BattleFinishMenu, GameObject.Find("1").transform);
                if (DropWeapon.x > 0)
                {
                    DropWA += 1;
                }
                if (DropArmor.x > 0)
                {
                    DropWA += 1;
                }
                if (DropWeapon.x > 0)
                {

                    OD.GetComponent<TalkStr>().DropStr = "缴获了\n\n" + DWStr + "\n\n要拿走吗";
                    Instantiate(UD.GetComponent<UIPrefab>().GWAB, GameObject.Find("1").transform);
                }
                else if (DropArmor.x > 0)
                {
                    OD.GetComponent<TalkStr>().DropStr = "缴获了\n\n" + DAStr + "\n\n要拿走吗";
                    Instantiate(UD.GetComponent<UIPrefab>().GWAB, GameObject.Find("1").transform);
                }
                

            }
            else
            {
                if (EnemyRound == 3)
                {
                    // Trap counts down before it is tested. Action6Trap sets 3, this round lowers
                    // it to 2, and the next enemy round lowers it to 1 and detonates it at once.
                    if (Trap > 1)
                    {
                        Trap -= 1;
                    }
                    // PlayerBurn runs every round while Fire is positive and lowers it each time.
                    // A fresh Fire of 3 therefore burns the player three times, while EnemyBurn
                    // hits the enemy only on the two enemy turns in between.
                    if (Fire > 0)
                    {
                        PlayerBurn();
                    }
                    if (Trap == 1)
                    {

                        OD.GetComponent<Battle>().ClearBIF();
                        OD.GetComponent<TalkStr>().BIF1 = null;
                        Trap = 0;
                        // Trap damage is ceil(1.5 × EATK) minus ADEF, with a floor of 1. EATK 100
                        // against ADEF 40 deals 110, and HP is floored at 0.
                        if (Mathf.Ceil(EATK * 1.5f) > OD.GetComponent<Battle>().ADEF)
                        {
                            OD.GetComponent<TalkStr>().BIF1 = Ename + "埋下的诡雷爆炸了，你受到了" + (Mathf.Ceil(EATK * 1.5f) - OD.GetComponent<Battle>().ADEF) + "点伤害";
                            if (PD.GetComponent<PlayerData>().HP - Mathf.Ceil(EATK * 1.5f) + OD.GetComponent<Battle>().ADEF >= 0)
                            {
                                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - Mathf.Ceil(EATK * 1.5f) + OD.GetComponent<Battle>().ADEF;
                            }
                            else
                            {
                                PD.GetComponent<PlayerData>().HP = 0;
                            }
                        }
                        else
                        {
                            OD.GetComponent<TalkStr>().BIF1 = Ename + "埋下的诡雷爆炸了，你受到了1点伤害";
                            if (PD.GetComponent<PlayerData>().HP - 1 >= 0)
                            {
                                PD.GetComponent<PlayerData>().HP -= 1;
                            }
                            else
                            {
                                PD.GetComponent<PlayerData>().HP = 0;
                            }
                        }
                    }
                    // Trap or fire may have killed the player, so death is checked again before
                    // any extra turn is granted.
                    if (PD.GetComponent<PlayerData>().HP <= 0)
                    {
                        OD.GetComponent<TalkStr>().DeadStr = "你死了";
                        Instantiate(UD.GetComponent<UIPrefab>().DeadMenu, GameObject.Find("1").transform);
                        return;
                    }
                    // While CTM is positive, PCTM hands the turn straight back to the enemy. The
                    // CTM of 2 from Action27Heavy therefore gives two extra enemy turns in a row.
                    if (OD.GetComponent<Enemy>().CTM > 0)
                    {
                        PCTM();
                        OD.GetComponent<Enemy>().CTM -= 1;
                    }
                    else
                    {
                        // Handing control back also clears Battle's SpecialSkillW and
                        // SpecialSkillM flags before PlayerRound is set.
                        OD.GetComponent<Battle>().SpecialSkillW = false;
                        OD.GetComponent<Battle>().SpecialSkillM = false;
                        //我方//
                        EnemyRound = 0;
                        OD.GetComponent<Battle>().PlayerRound = true;
                    }
                }
            }
        }   
    }

    /// <summary>
    /// Runs one entry of Action, or a spin step while Des is positive. ATKRecover follows, then
    /// EnemyThisAction advances with wrap-around. A code matching none of the branches does
    /// nothing, but the index still advances.
    /// </summary>
    void GetEnemyNowAction()
    {
        // BreakStart is called before any action, ahead of the BreakCount calls that landed hits
        // make in section 3.
        OD.GetComponent<Battle>().BreakStart();
        // While spinning, Des from 2 to 4 gives DesAtk and Des 1 gives DesDown. After Action10Des
        // sets 5, the next three turns start at 4, 3 and 2 and spin, and the fourth starts at 1
        // and collapses.
        if(Des > 0)
        {
            if(Des == 1)
            {
                DesDown();
            }
            else
            {
                DesAtk();
            }
        }
        else if (Action[EnemyThisAction] == 1)
        { 
            Action1ATK();
            // Id 519 wielding the twin blades (EW 2) strikes twice. Both calls append to BIF1, and
            // the prefix then goes in front of both texts.
            if(OD.GetComponent<Enemy>().BEnemy == 519 && OD.GetComponent<Enemy>().EW == 2)
            {
                Action1ATK();
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<Enemy>().Ename + "用副手攻击，" + OD.GetComponent<TalkStr>().BIF1;
            }

        }
        else if (Action[EnemyThisAction] == 2)
        {
            Action2TripleAtk();
        }
        else if (Action[EnemyThisAction] == 3)
        {
            Action3Charge();
        }
        else if (Action[EnemyThisAction] == 4)
        {
            Action4Critical();
        }
        else if (Action[EnemyThisAction] == 5)
        {
            Action5Recover();
        }
        else if (Action[EnemyThisAction] == 6)
        {
            Action6Trap();
        }
        else if (Action[EnemyThisAction] == 7)
        {
            Action7Fire();
        }
        else if (Action[EnemyThisAction] == 8)
        {
            Action8FireAttack();
        }
        else if (Action[EnemyThisAction] == 9)
        {
            Action9JustGaurd();
        }
        else if (Action[EnemyThisAction] == 10)
        {
            Action10Des();
        }
        else if (Action[EnemyThisAction] == 11)
        {
            Action11Posion();
        }
        else if (Action[EnemyThisAction] == 12)
        {
            Action12Escape();
        }
        else if (Action[EnemyThisAction] == 13)
        {
            Action13Charge();
        }
        else if (Action[EnemyThisAction] == 14)
        {
            Action14Explosion();
        }
        else if (Action[EnemyThisAction] == 15)
        {
            Action15Burst();
        }
        else if (Action[EnemyThisAction] == 16)
        {
            Action16NoPower();
        }
        else if (Action[EnemyThisAction] == 17)
        {
            Action17Restart();
        }
        else if (Action[EnemyThisAction] == 18)
        {
            Action18AtkRe();
        }
        else if (Action[EnemyThisAction] == 19)
        {
            Action19AR();
        }
        else if (Action[EnemyThisAction] == 20)
        {
            Action20CTM();
        }
        else if (Action[EnemyThisAction] == 21)
        {
            Action21LowShield();
        }
        else if (Action[EnemyThisAction] == 22)
        {
            Action22HightShield();
        }
        else if (Action[EnemyThisAction] == 23)
        {
            Action23BreakAtk();
        }
        else if (Action[EnemyThisAction] == 24)
        {
            Action24Chain();
        }
        else if (Action[EnemyThisAction] == 25)
        {
            Action25SpecailAction1();
        }
        else if (Action[EnemyThisAction] == 26)
        {
            Action26SpecailAction2();
        }
        else if (Action[EnemyThisAction] == 27)
        {
            Action27Heavy();
        }
        else if (Action[EnemyThisAction] == 28)
        {
            Action28ChangeWeapon();
        }
        else if (Action[EnemyThisAction] == 29)
        {
            Action29SpecialAtkK1();
        }
        else if (Action[EnemyThisAction] == 30)
        {
            Action30SpecialAtkK2();
        }
        else if (Action[EnemyThisAction] == 0)
        {
            Action0();
        }
        else if (Action[EnemyThisAction] == 101)
        {
            Action101AtkOther();
        }

        // ATKRecover follows every action, including spin steps, so the section-3 heal from break
        // damage lands right after the action that produced it.
        ATKRecover();

        // The index stands still while Des is positive, so spin turns use up no list entries. For
        // a list of 4, index 3 wraps to 0.
        if (Des <= 0)
        {
            if (EnemyThisAction + 1 < EnemyActionLoop)
            {
                EnemyThisAction += 1;
            }
            else if (EnemyThisAction + 1 == EnemyActionLoop)
            {
                EnemyThisAction = 0;
            }
        }
    }




    /// <summary>
    /// A single strike: EATK minus ADEF with a floor of 1, plus ceil(5% of the player's MaxHP)
    /// while FA is positive. EATK 300 against ADEF 120 with MaxHP 1000 and FA active gives 180 + 50
    /// = 230. Outcomes are tested in order: no hit when section 2 has Skill2Time running (with no
    /// dodge roll made), a dodge, the section-3 path that also starts enemy bleeding, or a plain
    /// hit. All text is appended to BIF1.
    /// </summary>
    void Action1ATK()
    {
        isBleed = false;
        if (EATK > OD.GetComponent<Battle>().ADEF)
        {
            EnemyDMG = EATK - OD.GetComponent<Battle>().ADEF;
        }
        else
        {
            EnemyDMG = 1;
        }

        if (FA > 0)
        {
            EnemyDMG = (int)(EnemyDMG + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f));
        }

        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！但是找不到你在哪里。。。";
        }
        else if (Random.value < OD.GetComponent<Battle>().ADOD / 100f)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS4B > 0)
            {
                // In section 1 with MeS4B, a dodge adds 3 to Debuff with a cap of 5: 0 becomes 3,
                // and 3 becomes 5.
                if (Debuff + 3 <= 5)
                {
                    Debuff += 3;
                }
                else
                {
                    Debuff = 5;
                }
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！但是你躲开了！" + Ename + "暴露了自己的弱点！";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！但是你躲开了！";
            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            // Damage equal to or above the remaining HP sets it to 0. Otherwise the damage is
            // subtracted.
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！造成了" + EnemyDMG + "点伤害";
            isBleed = true;
            // BreakCount is called only if the enemy was already bleeding, before Debuff is reset
            // to 3 below.
            if (Debuff > 0)
            {
                OD.GetComponent<Battle>().BreakCount();

            }
            if (OD.GetComponent<Battle>().Skill1Time > 0)
            {
                // With Skill1Time running, the formula is ceil(BaseATK × (130 + WaS1B × 5 − 1)/100
                // × (60 + (WaS5B − 1) × 10)/100). BaseATK 200 with WaS1B 1 and WaS5B 1 gives 200 ×
                // 1.34 × 0.6 = 160.8, so 161. Without Skill1Time, the first factor drops out: 200
                // × 0.6 = 120.
                BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B * 5 - 1)) / 100f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                Debuff = 3;
            }
            else
            {
                BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                Debuff = 3;
            }
            if (isBleed)
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename + "开始流血";
            }
            // TotalBreakDMG and BreakCritical are read from Battle after BreakCount. When
            // positive, the wound-break result is appended to the same log line.
            if (OD.GetComponent<Battle>().TotalBreakDMG > 0)
            {

                if (OD.GetComponent<Battle>().BreakCritical > 0)
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "暴击" + OD.GetComponent<Battle>().BreakCritical + "次，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                        + "伤口破裂，" + "受到了"
                        + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
                }
            }
        }
        else
        {
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！对你造成了" + EnemyDMG + "点伤害！";
        }
    }

    /// <summary>
    /// The damage part of Action1ATK, with no stealth check, no dodge roll, and no log text of its
    /// own apart from the section-3 bleed and break lines. Action20CTM, Action27Heavy and the EW 1
    /// branch of Action29SpecialAtkK1 write their own message first and then call this.
    /// </summary>
    void ActionDMG()
    {
        isBleed = false;
        if (EATK > OD.GetComponent<Battle>().ADEF)
        {
            EnemyDMG = EATK - OD.GetComponent<Battle>().ADEF;
        }
        else
        {
            EnemyDMG = 1;
        }

        if (FA > 0)
        {
            EnemyDMG = (int)(EnemyDMG + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f));
        }

        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }


            isBleed = true;
            if (Debuff > 0)
            {
                OD.GetComponent<Battle>().BreakCount();

            }
            if (OD.GetComponent<Battle>().Skill1Time > 0)
            {
                BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B * 5 - 1)) / 100f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                Debuff = 3;
            }
            else
            {
                BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                Debuff = 3;
            }
            if (isBleed)
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename + "开始流血";
            }
            if (OD.GetComponent<Battle>().TotalBreakDMG > 0)
            {

                if (OD.GetComponent<Battle>().BreakCritical > 0)
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "暴击" + OD.GetComponent<Battle>().BreakCritical + "次，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                        + "伤口破裂，" + "受到了"
                        + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
                }
            }

        }
        else
        {

            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }

            
        }
    }

    /// <summary>
    /// Three hits of 0.8 × EATK minus ADEF each, at least 1. Each hit has its own dodge roll, and
    /// all are summed into EnemyDMG and applied once at the end. EATK 200 against ADEF 100 gives 60
    /// per hit, 180 with no dodge. While FA is positive, every landed hit also adds ceil(5% of
    /// MaxHP).
    /// </summary>
    void Action2TripleAtk()
    {
        isBleed = false;
        DodgeTime = 0;
        EnemyDMG = 0;
        BreakDmg = 0;

        // In section 2 with Skill2Time running, each pass zeroes EnemyDMG, so nothing lands and no
        // dodge is counted.
        for (int i = 3; i > 0; i--)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
            {
                EnemyDMG = 0;
            }
            else if (Random.value < OD.GetComponent<Battle>().ADOD / 100f)
            {
                DodgeTime += 1;

            }
            else if (FA > 0)
            {
                if (EATK * 0.8f > OD.GetComponent<Battle>().ADEF)
                {
                    EnemyDMG += (int)Mathf.Ceil(EATK * 0.8f - OD.GetComponent<Battle>().ADEF);
                }
                else if (EATK * 0.8f <= OD.GetComponent<Battle>().ADEF)
                {
                    EnemyDMG += 1;
                }
                EnemyDMG = (int)(EnemyDMG + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f));
            }
            else
            {
                if (EATK * 0.8f > OD.GetComponent<Battle>().ADEF)
                {
                    EnemyDMG += (int)Mathf.Ceil(EATK * 0.8f - OD.GetComponent<Battle>().ADEF);
                }
                else if (EATK * 0.8f <= OD.GetComponent<Battle>().ADEF)
                {
                    EnemyDMG += 1;
                }

            }

        }
        // The message is chosen after the loop from DodgeTime: stealth, all dodged, partly dodged,
        // or clean hits. One Ename gets its own wording. Partial dodges report the EnemyDMG of the
        // hits that landed.
        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            if (Ename.Equals("精英:流浪剑客"))
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "大喊时代变了然后掏枪射击！但是找不到你在哪里。。。";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "三连击！但是找不到你在哪里。。。";
            }
        }
        else if (DodgeTime == 3)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS4B > 0)
            {
                Debuff = 5;
                if (Ename.Equals("精英:流浪剑客"))
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "大喊时代变了掏枪射击！但是你都躲开了！" + Ename + "暴露了自己的弱点！";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "三连击！但是你都躲开了！" + Ename + "暴露了自己的弱点！";
                }
            }
            else
            {
                if (Ename.Equals("精英:流浪剑客"))
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "大喊时代变了掏枪射击！但是你都躲开了！";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "三连击！但是你都躲开了！";
                }
            }

        }
        else if (DodgeTime > 0)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS4B > 0)
            {
                // Each dodge is worth 3 Debuff, capped at 5. One dodge from 0 gives 3, and two
                // dodges give 5.
                if (Debuff + DodgeTime * 3 < 5)
                {
                    Debuff += DodgeTime * 3;
                }
                else
                {
                    Debuff = 5;
                }
                if (Ename.Equals("精英:流浪剑客"))
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "大喊时代变了掏枪射击！你躲开了"
                    + DodgeTime + "次！，受到了" + EnemyDMG + "点伤害" + Ename + "暴露了自己的弱点！";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "三连击！你躲开了"
                    + DodgeTime + "次！，受到了" + EnemyDMG + "点伤害" + Ename + "暴露了自己的弱点！";
                }

            }
            else
            {
                if (Ename.Equals("精英:流浪剑客"))
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "大喊时代变了掏枪射击！你躲开了" + DodgeTime + "次！，受到了" + EnemyDMG + "点伤害";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "三连击！你躲开了" + DodgeTime + "次！，受到了" + EnemyDMG + "点伤害";
                }
            }

        }
        else if (DodgeTime == 0)
        {
            if (Ename.Equals("精英:流浪剑客"))
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "大喊时代变了掏枪射击！你受到了" + EnemyDMG + "点伤害";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "三连击！你受到了" + EnemyDMG + "点伤害";
            }
        }
        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            // One bleed pass runs per landed hit, so DodgeTime 1 means two passes, each calling
            // BreakCount and resetting Debuff to 3. This loop's Skill1 factor uses (WaS1B − 1) ×
            // 5, so WaS1B 1 adds nothing to 130.
            while (3 - DodgeTime > 0)
            {
                OD.GetComponent<Battle>().BreakCount();
                isBleed = true;
                if (OD.GetComponent<Battle>().Skill1Time > 0)
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                else
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                DodgeTime += 1;
            }
        }
        if (isBleed)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename + "开始流血";
        }
        if (OD.GetComponent<Battle>().TotalBreakDMG > 0)
        {

            if (OD.GetComponent<Battle>().BreakCritical > 0)
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                + "伤口破裂，" + "暴击" + OD.GetComponent<Battle>().BreakCritical + "次，" + "受到了"
                + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
        }

        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {

            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
        }
        else
        {

            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
        }
    }

    /// <summary>
    /// Only writes a message chosen by Ename and changes no state. In every list GetAction builds,
    /// code 3 is immediately followed by code 4, which carries the damage.
    /// </summary>
    void Action3Charge()
    {
        if (Ename.Equals("精英:流浪剑客"))
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "收刀入鞘，心如明镜止水";
        }
        else if (Ename.Equals("巨型机械:赫拉克勒斯"))
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "正在蓄力!";
        }
        else
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "正在寻找你的破绽";
        }
    }

    /// <summary>
    /// One heavy hit of 1.6 × EATK minus ADEF, at least 1, with a single dodge roll and no FA
    /// bonus. EATK 300 against ADEF 120 deals 360.
    /// </summary>
    void Action4Critical()
    {
        isBleed = false;
        DodgeTime = 0;
        EnemyDMG = 0;
        BreakDmg = 0;
        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            EnemyDMG = 0;
        }
        else if (Random.value < OD.GetComponent<Battle>().ADOD / 100f)
        {
            DodgeTime += 1;
        }
        else
        {
            if (EATK * 1.6f > OD.GetComponent<Battle>().ADEF)
            {
                EnemyDMG += (int)Mathf.Ceil(EATK * 1.6f - OD.GetComponent<Battle>().ADEF);
            }
            else if (EATK * 1.6f <= OD.GetComponent<Battle>().ADEF)
            {
                EnemyDMG += 1;
            }
        }
        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            if (Ename.Equals("精英:流浪剑客"))
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "放出了斩钢断铁的居合斩！但是找不到你在哪里。。。";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "放出了沉重的一击！但是找不到你在哪里。。。";
            }
        }
        else if (DodgeTime > 0)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS4B > 0)
            {
                // A dodge in section 1 with MeS4B sets Debuff straight to 5.
                Debuff = 5;
                if (Ename.Equals("精英:流浪剑客"))
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "放出了斩钢断铁的居合斩！但是你躲开了！" + Ename + "暴露了自己的弱点！";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "放出了沉重的一击！但是你躲开了！" + Ename + "暴露了自己的弱点！";
                }
            }
            else
            {
                if (Ename.Equals("精英:流浪剑客"))
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "放出了斩钢断铁的居合斩！但是你躲开了！";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "放出了沉重的一击！但是你躲开了！";
                }
            }
        }
        else if (DodgeTime == 0)
        {
            if (Ename.Equals("精英:流浪剑客"))
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "放出了斩钢断铁的居合斩！你受到了" + EnemyDMG + "点伤害";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "放出了沉重的一击！你受到了" + EnemyDMG + "点伤害";
            }
        }
        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            // The loop runs once when the hit landed (DodgeTime 0) and not at all after a dodge,
            // because its single pass raises DodgeTime to 1.
            while (DodgeTime <= 0)
            {
                isBleed = true;
                OD.GetComponent<Battle>().BreakCount();
                if (OD.GetComponent<Battle>().Skill1Time > 0)
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B * 5 - 1)) / 100f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                else
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                DodgeTime += 1;
            }
        }
        if (isBleed)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename + "开始流血";
        }
        if (OD.GetComponent<Battle>().TotalBreakDMG > 0)
        {

            if (OD.GetComponent<Battle>().BreakCritical > 0)
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "暴击" + OD.GetComponent<Battle>().BreakCritical + "次，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
        }

        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }

        }
        else
        {
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
        }
    }

    /// <summary>
    /// Heals ceil(15% of full HP), capped at full. Full HP 3600 heals 540. Id 516's DropType
    /// switches this to 1%.
    /// </summary>
    void Action5Recover()
    {
        if (DropType == 516)
        {
            // At 1%, a full HP of 120000 heals 1200 per use.
            if (OD.GetComponent<Battle>().EHP + (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.01f) < OD.GetComponent<Enemy>().EHP)
            {
                OD.GetComponent<Battle>().EHP += (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.01f);
            }
            else
            {
                OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
            }
        }
        else
        {
            if (OD.GetComponent<Battle>().EHP + (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.15f) < OD.GetComponent<Enemy>().EHP)
            {
                OD.GetComponent<Battle>().EHP += (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.15f);
            }
            else
            {
                OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
            }
        }


        if (DropType == 1)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "舔舐伤口，回复了" + (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.15f) + "点生命值";
        }
        else if (DropType == 516)
        {
            OD.GetComponent<TalkStr>().BIF1 = "你面前的空间在不断波动并且发光，你感觉到面前的什么东西变牢固了" ;
        }
        else
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "治疗伤势，回复了" + (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.15f) + "点生命值";
        }
    }

    /// <summary>
    /// Sets FA to 3 unless a trap is pending, meaning Trap is above 0. The message is written
    /// either way.
    /// </summary>
    void Action8FireAttack()
    {
        if (Trap <= 0)
        {
            FA = 3;
        }

        OD.GetComponent<TalkStr>().BIF1 = Ename + "竟然点燃了自己！火势凶猛，如果被他攻击到一定也会被烧伤！";
    }

    /// <summary>
    /// Arming is skipped while a trap is pending, so a second Action6Trap does not restart the
    /// countdown.
    /// </summary>
    void Action6Trap()
    {
        if (Trap <= 0)
        {
            Trap = 3;
        }

        OD.GetComponent<TalkStr>().BIF1 = Ename + "埋下了诡雷，不知道什么时候会炸";
    }

    /// <summary>
    /// A Fire of 3 gives three player burns and two enemy burns, as traced in PlayerAction.
    /// </summary>
    void Action7Fire()
    {
        if (Trap <= 0)
        {
            Fire = 3;
        }

        OD.GetComponent<TalkStr>().BIF1 = Ename + "四处放火，周围一片火海";
    }

    /// <summary>
    /// JG 2 is lowered at each enemy turn start, so it reaches 0 two enemy turns later.
    /// </summary>
    void Action9JustGaurd()
    {
        if (Trap <= 0)
        {
            JG = 2;
        }

        OD.GetComponent<TalkStr>().BIF1 = Ename + "向你摆出防御的架势";
    }

    /// <summary>
    /// A Des of 5 starts the spin traced in GetEnemyNowAction.
    /// </summary>
    void Action10Des()
    {
        if (Trap <= 0)
        {
            Des = 5;
        }

        OD.GetComponent<TalkStr>().BIF1 = Ename + "轮着大锤转了起来";
    }

    /// <summary>
    /// Uses the same damage formula and outcome order as Action1ATK. A landed hit also sets Poi to
    /// 3, so Posion takes ceil(5% of MaxHP) at the start of each of the next three enemy turns.
    /// </summary>
    void Action11Posion()
    {
        isBleed = false;
        if (EATK > OD.GetComponent<Battle>().ADEF)
        {
            EnemyDMG = EATK - OD.GetComponent<Battle>().ADEF;
        }
        else
        {
            EnemyDMG = 1;
        }


        if (FA > 0)
        {
            EnemyDMG = (int)(EnemyDMG + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f));
        }



        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！但是找不到你在哪里。。。";
        }
        else if (Random.value < OD.GetComponent<Battle>().ADOD / 100f)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS4B > 0)
            {
                if (Debuff + 3 <= 5)
                {
                    Debuff += 3;
                }
                else
                {
                    Debuff = 5;
                }
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！但是你躲开了！" + Ename + "暴露了自己的弱点！";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！但是你躲开了！";
            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            Poi = 3;
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！造成了" + EnemyDMG + "点伤害！" + Ename + "的攻击使你中毒了";
            isBleed = true;
            if (Debuff > 0)
            {
                OD.GetComponent<Battle>().BreakCount();

            }
            if (OD.GetComponent<Battle>().Skill1Time > 0)
            {
                BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B * 5 - 1) )/ 100f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                Debuff = 3;
            }
            else
            {
                BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                Debuff = 3;
            }
            if (isBleed)
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename + "开始流血";
            }
            if (OD.GetComponent<Battle>().TotalBreakDMG > 0)
            {

                if (OD.GetComponent<Battle>().BreakCritical > 0)
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "暴击" + OD.GetComponent<Battle>().BreakCritical + "次，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                        + "伤口破裂，" + "受到了"
                        + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
                }
            }
        }
        else
        {
            Poi = 3;
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "攻击了你！对你造成了" + EnemyDMG + "点伤害！" + Ename + "的攻击使你中毒了";
        }
    }

    /// <summary>
    /// Ends the battle through a delay chain: Eescape after one second, then BattleFinish one
    /// second after that. Meanwhile EnemyAction still moves on and schedules PlayerAction.
    /// </summary>
    void Action12Escape()
    {
        OD.GetComponent<TalkStr>().BIF1 = Ename + "逃跑了";
        Invoke("Eescape", 1.0f);
    }

    /// <summary>
    /// Only writes a message. Id 314's low-HP list repeats it four times before Action14Explosion.
    /// </summary>
    void Action13Charge()
    {
        OD.GetComponent<TalkStr>().BIF1 = Ename + "的核心越来越亮了";
    }

    /// <summary>
    /// A self-destruct dealing 2.2 × EATK minus ADEF, at least 1, with no stealth, dodge or FA
    /// check; EATK 400 against ADEF 200 deals 680. It then sets Battle.EHP to 0, so PlayerAction
    /// finds the enemy dead and awards the kill, unless the blast also killed the player.
    /// </summary>
    void Action14Explosion()
    {
        isBleed = false;
        DodgeTime = 0;
        EnemyDMG = 0;
        BreakDmg = 0;
        if (EATK * 2.2f > OD.GetComponent<Battle>().ADEF)
        {
            EnemyDMG += (int)Mathf.Ceil(EATK * 2.2f - OD.GetComponent<Battle>().ADEF);
        }
        else if (EATK * 2.2f <= OD.GetComponent<Battle>().ADEF)
        {
            EnemyDMG += 1;
        }

        if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
        {
            PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
        }
        else
        {
            PD.GetComponent<PlayerData>().HP = 0;
        }

        OD.GetComponent<Battle>().EHP = 0;
        OD.GetComponent<TalkStr>().BIF1 = Ename + "自爆了!你受到了" + EnemyDMG + "点伤害";
    }

    /// <summary>
    /// Three hits of ceil(20% of EATK) each, ignoring ADEF, each with its own dodge roll. While FA
    /// is positive, each landed hit also adds ceil(2% of MaxHP). EATK 400 gives 80 per hit, 240 if
    /// none is dodged.
    /// </summary>
    void Action15Burst()
    {
        isBleed = false;
        DodgeTime = 0;
        EnemyDMG = 0;
        BreakDmg = 0;
        for (int i = 3; i > 0; i--)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
            {
                EnemyDMG = 0;
            }
            else if (Random.value < OD.GetComponent<Battle>().ADOD / 100f)
            {
                DodgeTime += 1;

            }
            else if(FA > 0)
            {
                EnemyDMG += (int)Mathf.Ceil(EATK * 0.2f);
                EnemyDMG = (int)(EnemyDMG + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.02f));
            }
            else
            {
                EnemyDMG += (int)Mathf.Ceil(EATK * 0.2f);

            }

        }
        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "能量过载对你发起多次攻击！但是找不到你在哪里。。。";
        }
        else if (DodgeTime == 3)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS4B > 0)
            {
                Debuff = 5;
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "能量过载对你发起多次攻击！但是你都躲开了！" + Ename + "暴露了自己的弱点！";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "能量过载对你发起多次攻击！但是你都躲开了！";
            }

        }
        else if (DodgeTime > 0)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS4B > 0)
            {
                if (Debuff + DodgeTime * 3 < 5)
                {
                    Debuff += DodgeTime * 3;
                }
                else
                {
                    Debuff = 5;
                }
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "能量过载对你发起多次攻击！你躲开了"
                + DodgeTime + "次！，受到了" + EnemyDMG + "点伤害" + Ename + "暴露了自己的弱点！";

            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "能量过载对你发起多次攻击！你躲开了" + DodgeTime + "次！，受到了" + EnemyDMG + "点伤害";
            }

        }
        else if (DodgeTime == 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "能量过载对你发起多次攻击！你受到了" + EnemyDMG + "点伤害";
        }
        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            while (3 - DodgeTime > 0)
            {
                OD.GetComponent<Battle>().BreakCount();
                isBleed = true;
                if (OD.GetComponent<Battle>().Skill1Time > 0)
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                else
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                DodgeTime += 1;
            }
        }
        if (isBleed)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename + "开始流血";
        }
        if (OD.GetComponent<Battle>().TotalBreakDMG > 0)
        {

            if (OD.GetComponent<Battle>().BreakCritical > 0)
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "暴击" + OD.GetComponent<Battle>().BreakCritical + "次，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
        }
        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
        }
        else
        {
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
        }
    }

    /// <summary>
    /// Re makes Update set EDEF to 0 until Action17Restart clears it. Id 315's list runs two of
    /// these in a row and then the restart.
    /// </summary>
    void Action16NoPower()
    {
        
        OD.GetComponent<TalkStr>().BIF1 = Ename + ":系统错误，正在重启中";
        Re = true;
    }

    void Action17Restart()
    {
        
        
        OD.GetComponent<TalkStr>().BIF1 = Ename + ":重启完成，进入战斗状态";
        Re = false;
    }

    /// <summary>
    /// Sets Ar to 1; EnemyAction lowers it again at the next enemy turn start.
    /// </summary>
    void Action18AtkRe()
    {
       
        OD.GetComponent<TalkStr>().BIF1 = Ename + ":识破并利用了你的下次攻击";
        Ar = 1;

    }

    /// <summary>
    /// Attacks, then heals ceil(5% of full HP), capped at full. The heal message is assigned to
    /// BIF1 rather than appended, so it replaces the text Action1ATK wrote.
    /// </summary>
    void Action19AR()
    {
        Action1ATK();
        if (OD.GetComponent<Battle>().EHP + (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.05f) < OD.GetComponent<Enemy>().EHP)
        {
            OD.GetComponent<Battle>().EHP += (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.05f);
        }
        else
        {
            OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
        }
        OD.GetComponent<TalkStr>().BIF1 = Ename + "通过吸血回复了" + (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.05f) + "点生命值";

    }

    /// <summary>
    /// The message comes first, then ActionDMG (which in section 3 appends its bleed text to it),
    /// then CTM 1, so one extra enemy turn follows this one.
    /// </summary>
    void Action20CTM()
    {
        OD.GetComponent<TalkStr>().BIF1 = Ename + "用触手在周围疯狂乱打，你被击晕了";
        ActionDMG();
        CTM = 1;
    }

    /// <summary>
    /// Action29SpecialAtkK1's shield form writes 4 and 200 to the same pair instead.
    /// </summary>
    void Action21LowShield()
    {
        OD.GetComponent<TalkStr>().BIF1 = Ename + "对自身展开了低强度护盾，能够对每次攻击抵消一定程度的伤害";
        LSD = 6;
        LSDDMG = 100;
    }

    /// <summary>
    /// HSD becomes non-zero, which stops the per-turn recast in EnemyAction for ids above 510.
    /// </summary>
    void Action22HightShield()
    {
        OD.GetComponent<TalkStr>().BIF1 = Ename + "对自身展开了极限护盾，能够免除超过某个极限以上的伤害，";
        HSD = 9999999;
        HSDDMG = 30000;
    }

    /// <summary>
    /// Deals 1.6 × EATK minus ADEF, at least 1, with no dodge roll. One roll then picks an effect:
    /// AtkD 3 up to 0.33, DefD 3 up to 0.66, otherwise an SP loss.
    /// </summary>
    void Action23BreakAtk()
    {
        isBleed = false;
        DodgeTime = 0;
        EnemyDMG = 0;
        BreakDmg = 0;
        if (EATK * 1.6f > OD.GetComponent<Battle>().ADEF)
        {
            EnemyDMG += (int)Mathf.Ceil(EATK * 1.6f - OD.GetComponent<Battle>().ADEF);
        }
        else if (EATK * 1.6f <= OD.GetComponent<Battle>().ADEF)
        {
            EnemyDMG += 1;
        }

        float rn = Random.value;
        if (rn <= 0.33f)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "挥出沉重的巨拳，混乱的气浪使你无处遁形亦无法闪避，你受到了" + EnemyDMG + "点伤害，并且因为手脚发软攻击力下降了";
            AtkD = 3;
        }
        else if (rn <= 0.66f)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "挥出沉重的巨拳，混乱的气浪使你无处遁形亦无法闪避，你受到了" + EnemyDMG + "点伤害，并且护甲松落防御力下降了";
            DefD = 3;
        }
        else if (rn <= 1)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "挥出沉重的巨拳，混乱的气浪使你无处遁形亦无法闪避，你受到了" + EnemyDMG + "点伤害，并且因为喘不过气失去了行动点";
            // SP drops by 3 only when above 3. Otherwise it is set to 0.
            if (PD.GetComponent<PlayerData>().SP > 3)
            {
                PD.GetComponent<PlayerData>().SP = PD.GetComponent<PlayerData>().SP - 3f;
            }
            else
            {
                PD.GetComponent<PlayerData>().SP = 0;
            }
        }

        // The section-3 bleed runs exactly once here, because DodgeTime is 0 on entry.
        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            while (DodgeTime <= 0)
            {
                isBleed = true;
                OD.GetComponent<Battle>().BreakCount();
                if (OD.GetComponent<Battle>().Skill1Time > 0)
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B * 5 - 1)) / 100f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                else
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                DodgeTime += 1;
            }
        }
        if (isBleed)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename + "开始流血";
        }
        if (OD.GetComponent<Battle>().TotalBreakDMG > 0)
        {

            if (OD.GetComponent<Battle>().BreakCritical > 0)
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "暴击" + OD.GetComponent<Battle>().BreakCritical + "次，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
        }
        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
        }
        else
        {
            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
        }
    }

    /// <summary>
    /// While ChainBlood is not exactly 0, codes 25 and 26 fall back to weaker attacks.
    /// </summary>
    void Action24Chain()
    {
        OD.GetComponent<TalkStr>().BIF1 = Ename + "被不可能存在之物铸成的锁链拘束住了";
        ChainBlood = 15000;
    }

    /// <summary>
    /// Unchained, it leaves the player at exactly 1 HP, whatever HP they had. Chained, it is a
    /// triple attack followed by a note.
    /// </summary>
    void Action25SpecailAction1()
    {
        if (ChainBlood == 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "摆脱了锁链的束缚，对你造成了几乎致命的一击";
            PD.GetComponent<PlayerData>().HP = 1;
        }
        else
        {
            Action2TripleAtk();
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "由于锁链的束缚，无法使出全力";
        }        
    }

    /// <summary>
    /// Unchained, it starts the curse with BleedDeath 4 for BleedD to count down. Chained, it is a
    /// single attack.
    /// </summary>
    void Action26SpecailAction2()
    {
        if (ChainBlood == 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "仰天长啸，听到狼嚎的你感到心脏被捏住一般难受，你被诅咒了";
            BleedDeath = 4;
        }
        else
        {
            Action1ATK();
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "由于锁链的束缚，无法使出全力";
        }
    }

    /// <summary>
    /// Writes Venom 2 to OD's Enemy, which starts the escalating VenomDMG ticks in PlayerAction.
    /// </summary>
    void ActionVenom()
    {
        if (ChainBlood == 0)
        {
            OD.GetComponent<Battle>().ClearBIF();
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "身边缠绕着毒雾，你中了猛毒，";
            OD.GetComponent<Enemy>().Venom = 2;
        }
    }

    /// <summary>
    /// CTM 2 grants two extra enemy turns after this one.
    /// </summary>
    void Action27Heavy()
    {
        OD.GetComponent<TalkStr>().BIF1 = Ename + "缠绕着世界的身躯挪动了，大地在剧烈的震动，你无法动弹";
        ActionDMG();
        CTM = 2;
    }

    /// <summary>
    /// One roll picks EW: 1 up to 0.33, 2 up to 0.66, and 3 for the rest.
    /// </summary>
    void Action28ChangeWeapon()
    {
        float rn = Random.value;

        if(rn <= 0.33f)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "创造出了一个巨大的石制大锤并将其作为武器";
            EW = 1;

        }
        else if (rn <= 0.66f)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "创造出了一对石制双刀并将其作为武器";
            EW = 2;

        }
        else if (rn <= 1f)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "创造出了一面石制盾牌并将其作为武器";
            EW = 3;

        }
    }

    /// <summary>
    /// Runs at every PlayerAction. FallTime counts down, and the call that finds it at 0 stuns the
    /// player with CTM + 1 and resets it to -1. A FallTime of 1 lands on the PlayerAction of the
    /// following round.
    /// </summary>
    void HummerFall()
    {
        if (FallTime > 0)
        {
            FallTime -= 1;
        }
        else if (FallTime == 0)
        {
            FallTime = -1;
            OD.GetComponent<Battle>().ClearBIF();
            OD.GetComponent<TalkStr>().BIF1 = "你被从天而降的大锤击晕";
            CTM += 1;
        }
    }

    /// <summary>
    /// EW 1 stuns with damage, EW 2 halves the player's HP rounded up with no dodge (HP 301 becomes
    /// 151), and EW 3 writes the shield pair.
    /// </summary>
    void Action29SpecialAtkK1()
    {
        if(EW == 1)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "用大锤击晕了你";
            ActionDMG();
            CTM = 1;
        }
        else if (EW == 2)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "用双刀对你进行消耗";
            PD.GetComponent<PlayerData>().HP = Mathf.Ceil(PD.GetComponent<PlayerData>().HP / 2f);
        }
        else if (EW == 3)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "将盾牌举在身前，盾牌发出光芒，" + Ename + "受到了加护";
            LSD = 4;
            LSDDMG = 200;
        }
    }

    /// <summary>
    /// EW 1 sets FallTime to 1, 2 or 3 from one roll. EW 2 is three hits of 0.8 × EATK with no
    /// stealth or dodge checks. EW 3 heals ceil(2% of full HP), capped at full.
    /// </summary>
    void Action30SpecialAtkK2()
    {
        if (EW == 1)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "将大锤扔上了高空";
            float rn = Random.value;

            if (rn <= 0.33f)
            {
                FallTime = 1;

            }
            else if (rn <= 0.66f)
            {
                FallTime = 2;

            }
            else if (rn <= 1f)
            {
                FallTime = 3;

            }
        }
        else if (EW == 2)
        {
            isBleed = false;
            DodgeTime = 0;
            EnemyDMG = 0;
            BreakDmg = 0;

            for (int i = 3; i > 0; i--)
            {
                if (FA > 0)
                {
                    if (EATK * 0.8f > OD.GetComponent<Battle>().ADEF)
                    {
                        EnemyDMG += (int)Mathf.Ceil(EATK * 0.8f - OD.GetComponent<Battle>().ADEF);
                    }
                    else if (EATK * 0.8f <= OD.GetComponent<Battle>().ADEF)
                    {
                        EnemyDMG += 1;
                    }
                    EnemyDMG = (int)(EnemyDMG + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f));
                }
                else
                {
                    if (EATK * 0.8f > OD.GetComponent<Battle>().ADEF)
                    {
                        EnemyDMG += (int)Mathf.Ceil(EATK * 0.8f - OD.GetComponent<Battle>().ADEF);
                    }
                    else if (EATK * 0.8f <= OD.GetComponent<Battle>().ADEF)
                    {
                        EnemyDMG += 1;
                    }

                }

            }
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "用双刀打出了必中的三连击！你受到了" + EnemyDMG + "点伤害";
            if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
            {
                // No dodge is possible in this branch, so DodgeTime stays 0 and the bleed loop
                // always runs three times.
                while (3 - DodgeTime > 0)
                {
                    OD.GetComponent<Battle>().BreakCount();
                    isBleed = true;
                    if (OD.GetComponent<Battle>().Skill1Time > 0)
                    {
                        BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                        Debuff = 3;
                    }
                    else
                    {
                        BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                        Debuff = 3;
                    }
                    DodgeTime += 1;
                }
            }
            if (isBleed)
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename + "开始流血";
            }
            if (OD.GetComponent<Battle>().TotalBreakDMG > 0)
            {

                if (OD.GetComponent<Battle>().BreakCritical > 0)
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "暴击" + OD.GetComponent<Battle>().BreakCritical + "次，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
                }
                else
                {
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                        + "伤口破裂，" + "受到了"
                        + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
                }
            }

            if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
            {

                if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
                {
                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
                }
                else
                {
                    PD.GetComponent<PlayerData>().HP = 0;
                }
            }
            else
            {

                if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
                {
                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
                }
                else
                {
                    PD.GetComponent<PlayerData>().HP = 0;
                }
            }
        }
        else if (EW == 3)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "高举盾牌，盾牌发出光芒，" + Ename + "恢复了生命值";
            if (OD.GetComponent<Battle>().EHP + (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.02f) < OD.GetComponent<Enemy>().EHP)
            {
                OD.GetComponent<Battle>().EHP += (int)Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.02f);
            }
            else
            {
                OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
            }
        }
    }


    /// <summary>
    /// Takes Venom from HP, floored at 0, then raises Venom by 2, so the ticks go 2, 4, 6 and so
    /// on. The message shows the value before the raise.
    /// </summary>
    void VenomDMG()
    {
        OD.GetComponent<Battle>().ClearBIF();
        OD.GetComponent<TalkStr>().BIF1 = "你因为猛毒受到了" + OD.GetComponent<Enemy>().Venom + "点伤害";
        if (OD.GetComponent<Enemy>().Venom > 0)
        {
            if (PD.GetComponent<PlayerData>().HP > OD.GetComponent<Enemy>().Venom)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - OD.GetComponent<Enemy>().Venom;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
            OD.GetComponent<Enemy>().Venom += 2;
        }
    }

    void Action101AtkOther()
    {

        OD.GetComponent<TalkStr>().BIF1 = Ename + "攻击了青";
    }

    /// <summary>
    /// Only writes a message; id 516's list uses it for its idle turns.
    /// </summary>
    void Action0()
    {
        OD.GetComponent<TalkStr>().BIF1 = "你面前的空间在不断波动，但是并没有发生什么";
    }

    /// <summary>
    /// The spin hits: three hits of 0.8 × EATK, under the same stealth, dodge, FA, Debuff and bleed
    /// rules as Action2TripleAtk.
    /// </summary>
    void DesAtk()
    {
        isBleed = false;
        DodgeTime = 0;
        EnemyDMG = 0;
        BreakDmg = 0;

        for (int i = 3; i > 0; i--)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
            {
                EnemyDMG = 0;
            }
            else if (Random.value < OD.GetComponent<Battle>().ADOD / 100f)
            {
                DodgeTime += 1;

            }
            else if (FA > 0)
            {
                if (EATK * 0.8f > OD.GetComponent<Battle>().ADEF)
                {
                    EnemyDMG += (int)Mathf.Ceil(EATK * 0.8f - OD.GetComponent<Battle>().ADEF);
                }
                else if (EATK * 0.8f <= OD.GetComponent<Battle>().ADEF)
                {
                    EnemyDMG += 1;
                }
                EnemyDMG = (int)(EnemyDMG + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f));
            }
            else
            {
                if (EATK * 0.8f > OD.GetComponent<Battle>().ADEF)
                {
                    EnemyDMG += (int)Mathf.Ceil(EATK * 0.8f - OD.GetComponent<Battle>().ADEF);
                }
                else if (EATK * 0.8f <= OD.GetComponent<Battle>().ADEF)
                {
                    EnemyDMG += 1;
                }

            }

        }
        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "在旋转！但是找不到你在哪里。。。";
        }
        else if (DodgeTime == 3)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS4B > 0)
            {
                Debuff = 5;
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "在旋转！但是你都躲开了！" + Ename + "暴露了自己的弱点！";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "在旋转！但是你都躲开了！";
            }

        }
        else if (DodgeTime > 0)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS4B > 0)
            {
                if (Debuff + DodgeTime * 3 < 5)
                {
                    Debuff += DodgeTime * 3;
                }
                else
                {
                    Debuff = 5;
                }
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "在旋转！你躲开了"
                    + DodgeTime + "次！，受到了" + EnemyDMG + "点伤害" + Ename + "暴露了自己的弱点！";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "在旋转！你躲开了" + DodgeTime + "次！，受到了" + EnemyDMG + "点伤害";
            }

        }
        else if (DodgeTime == 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + Ename + "在旋转！你受到了" + EnemyDMG + "点伤害";
        }
        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            while (3 - DodgeTime > 0)
            {
                OD.GetComponent<Battle>().BreakCount();
                isBleed = true;
                if (OD.GetComponent<Battle>().Skill1Time > 0)
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                else
                {
                    BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100f);
                    Debuff = 3;
                }
                DodgeTime += 1;
            }
        }
        if (isBleed)
        {
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename + "开始流血";
        }
        if (OD.GetComponent<Battle>().TotalBreakDMG > 0)
        {

            if (OD.GetComponent<Battle>().BreakCritical > 0)
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                + "伤口破裂，" + "暴击" + OD.GetComponent<Battle>().BreakCritical + "次，" + "受到了"
                + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
            else
            {
                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "，" + Ename
                    + "伤口破裂，" + "受到了"
                    + OD.GetComponent<Battle>().TotalBreakDMG + "点伤害";
            }
        }

        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().Skill2Time > 0)
        {

            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
        }
        else
        {

            if (EnemyDMG < PD.GetComponent<PlayerData>().HP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - EnemyDMG;
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = 0;
            }
        }
    }

    void DesDown()
    {
        // Only writes a message: the spin ends in a collapse with no damage.
        OD.GetComponent<TalkStr>().BIF1 = Ename + "转晕了，坐倒在地上";
    }

    /// <summary>
    /// Sets Ename, the action list and DropType for BEnemy, and resets the list index. Each list is
    /// copied into a new array, and EnemyActionLoop takes its length. An id not listed leaves
    /// everything as it was. Each code maps to the Action method of the same number in
    /// GetEnemyNowAction; 0 maps to Action0 and 101 to Action101AtkOther.
    /// </summary>
    public void GetAction()
    {
        if (BEnemy == 1)//野狼////
        {
            Ename = "野狼";
            int[] action = { 1, 1, 3, 4 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 1;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 2)//鬣狗////
        {
            Ename = "鬣狗";
            int[] action = { 1, 1, 2, 5 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 1;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 3)//秃鹫////
        {
            Ename = "秃鹫";
            int[] action = { 1, 1, 2 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 1;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 4)//废土盗贼////
        {
            Ename = "废土盗贼";
            int[] action = { 1, 2, 2, 5 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 2;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 5)//精英:流浪剑客////
        {
            Ename = "精英:流浪剑客";
            int[] action = { 1, 2, 3, 4, 2, 2, 3, 4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }

        else if (BEnemy == 121)//组织小兵////
        {
            Ename = "组织小兵";
            int[] action = { 1, 1, 2, 2 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 2;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 122)//组织干部:阿库玛////
        {
            Ename = "组织干部:阿库玛";
            int[] action = { 1, 1, 2, 2, 6, };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 131)//弗雷姆狂信徒////
        {
            Ename = "弗雷姆狂信徒";
            int[] action = { 8, 2, 1, 2 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 2;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 132)//神父:普瑞斯特////
        {
            Ename = "神父:普瑞斯特";
            int[] action = { 1, 1, 2, 7 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 141)//七大将:贪婪////
        {
            Ename = "七大将:贪婪";
            int[] action = { 1, 1, 101, 1, 101, 9 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 142)//七大将:贪婪////
        {
            Ename = "七大将:贪婪";
            int[] action = { 1, 1, 2, 1, 2, 9 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 143)//军团士兵////
        {
            Ename = "军团士兵";
            int[] action = { 1, 1, 2, 2 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 2;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 151)//土匪头子////
        {
            Ename = "土匪头子";
            int[] action = { 1, 2, 2, 3, 4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 152)//恶霸////
        {
            Ename = "恶霸";
            int[] action = { 1, 1, 10 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 171)//设施守卫////
        {
            Ename = "设施守卫";
            int[] action = { 1, 2, 1, 1, 3, 4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 172)//特雷德高管:塞维利安////
        {
            Ename = "特雷德高管:塞维利安";
            int[] action = { 1, 2, 2, 1, 18 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }

        else if (BEnemy == 211)//土匪小兵/////
        {
            Ename = "土匪小兵";
            int[] action = { 1, 1, 2 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 2;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 212)//土匪首领/////
        {
            Ename = "土匪首领";
            int[] action = { 1, 2, 2, 3, 4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }

        else if (BEnemy == 221)//邪教教徒/////
        {
            Ename = "邪教教徒";
            int[] action = { 1, 1, 2 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 2;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }

        else if (BEnemy == 231)//黑恶势力小兵/////
        {
            Ename = "黑恶势力小兵";
            int[] action = { 1, 2, 2 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 2;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 232)//神秘杀手/////
        {
            Ename = "神秘杀手";
            int[] action = { 1, 3, 4 ,5,3,4};
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }

        // The ids are spread over several separate if chains, and since the ids differ, at most
        // one branch runs.
        if (BEnemy == 311)//巨型蝎
        {
            Ename = "巨型毒蝎";
            int[] action = { 2, 1, 2 ,1,11};

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 312)//蟒蛇////
        {
            Ename = "泰坦巨蟒";
            int[] action = { 11,1,1 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 3;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }

        if (BEnemy == 313)//遗迹猎人////
        {
            Ename = "遗迹猎人";
            int[] action = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,12 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 4;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }else if (BEnemy == 314)//仿生人守卫////
        {
            Ename = "仿生人守卫";
            int[] action = { 1, 1, 2, 1, 3, 4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 5;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if(BEnemy == 315)
        {
            // Id 315 takes its name from Bonus.UWBoss values 1 to 4. Any other value keeps the
            // previous Ename.
            if (OD.GetComponent<Bonus>().UWBoss == 1)
            {
                Ename = "暴走的防御系统";
            }
            else if(OD.GetComponent<Bonus>().UWBoss == 2)
            {
                Ename = "暴走的AI:Beta";
            }
            else if (OD.GetComponent<Bonus>().UWBoss == 3)
            {
                Ename = "暴走的AI:Gamma";
            }
            else if (OD.GetComponent<Bonus>().UWBoss == 4)
            {
                Ename = "暴走的AI:Alpha";
            }

            // Three bursts, then two shutdowns with defence 0, then a restart.
            int[] action = { 1, 2, 1,15,15,15,16,16,17 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 6;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }

        if (BEnemy == 401)//蓝色寄生兽////
        {
            Ename = "蓝色植物寄生兽";
            int[] action = { 1, 1, 2};

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 400;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if(BEnemy == 402)//大型蓝色寄生兽////
        {
            Ename = "大型蓝色植物寄生兽";
            int[] action = { 1, 2, 2, 3, 4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 400;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }else if(BEnemy == 403)//红色寄生兽////
        {
            Ename = "红色植物寄生兽";
            int[] action = { 1, 1, 2 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 400;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 404)//大型红色寄生兽////
        {
            Ename = "大型红色植物寄生兽";
            int[] action = { 1, 2, 2, 3, 4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 400;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }else if(BEnemy == 405)//绿色寄生兽////
        {
            Ename = "绿色植物寄生兽";
            int[] action = { 1, 1, 2 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 400;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 406)//大型绿色寄生兽////
        {
            Ename = "大型绿色植物寄生兽";
            int[] action = { 1, 2, 2, 3, 4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 400;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }else if (BEnemy == 407)//巨型寄生兽////
        {
            Ename = "巨型寄生兽";
            int[] action = { 1, 2, 2, 3, 4,3,4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 400;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        if (BEnemy == 501)//变种蜥蜴:多拉贡////
        {
            Ename = "变种蜥蜴:多拉贡";
            int[] action = { 1, 1, 2, 3, 4 };
            
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 501;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 502)//变种生物:奇美拉////
        {
            Ename = "变种生物:奇美拉";
            int[] action = { 1, 1, 2, 3 ,4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 501;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 503)//三足机械士兵////
        {
            Ename = "三足机械士兵";
            int[] action = { 1, 1, 2, 3, 4 };
            
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 502;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 504)//翼式机械士兵////
        {
            Ename = "翼式机械士兵";
            int[] action = { 1, 1, 2, 3 ,4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 502;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 505)//米诺陶诺斯////
        {
            Ename = "米诺陶诺斯";
            int[] action = { 1, 1, 2, 3, 4 };
            
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 503;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 506)//美杜莎////
        {
            Ename = "美杜莎";
            int[] action = { 1, 1, 2, 3 ,4 };
            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 503;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 511)//变种蝙蝠:吸血鬼////
        {
            Ename = "变种蝙蝠:吸血鬼";
            int[] action = { 1, 1, 2, 19 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 511;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;
        }
        else if (BEnemy == 512)//沙漠克拉肯////
        {
            Ename = "沙漠克拉肯";
            int[] action = { 1, 1, 3, 4, 20 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 512;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
        else if (BEnemy == 513)//幽灵战车////
        {
            Ename = "幽灵战车";
            int[] action = { 1, 1, 3, 4, 21 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 513;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
        else if (BEnemy == 514)//迅捷游猎者////
        {
            Ename = "迅捷游猎者";
            // With two actions per turn, this 13-entry list is walked twice as fast.
            int[] action = { 1, 1, 2, 2, 1, 2, 1, 2, 1, 2, 2, 1, 2 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 514;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
        else if (BEnemy == 515)//巨型机械赫拉克勒斯////
        {
            Ename = "巨型机械:赫拉克勒斯";
            int[] action = { 1, 1, 3, 4, 1, 1, 23 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 515;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
        else if (BEnemy == 516)//不可视之壁:9¾////
        {
            Ename = "不可视之壁:9¾";
            // An opening low shield, three idle turns, then the 1% heal from the DropType 516
            // rule.
            int[] action = { 21, 0, 0, 0, 5};

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 516;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
        else if (BEnemy == 517)//弑神巨狼芬里尔////
        {
            Ename = "弑神巨狼:芬里尔";
            // The chain comes first, so codes 25 and 26 use their chained versions until
            // ChainBlood reads 0.
            int[] action = { 24, 1, 25, 1, 25, 1, 26 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 517;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
        else if (BEnemy == 518)//环绕中庭之蛇耶梦加得////
        {
            Ename = "环绕中庭之蛇:耶梦加得";
            int[] action = { 1, 1, 3, 4, 27 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 518;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
        else if (BEnemy == 519)//开天辟地者////
        {
            Ename = "开天辟地者";
            // Code 28 comes first, so EW is set before codes 29 and 30 read it.
            int[] action = { 28,29, 1, 1, 30 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 519;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
        else if (BEnemy == 520)
        {
            Ename = "破坏神:迪亚波罗";
            int[] action = { 1, 1, 1};

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 520;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
        else if (BEnemy == 521)
        {
            Ename = "机械神:亚历山大";
            int[] action = { 1, 1, 1 };

            Action = new int[action.Length];
            action.CopyTo(Action, 0);
            DropType = 521;
            EnemyActionLoop = action.Length;
            EnemyThisAction = 0;

        }
    }

    /// <summary>
    /// Chooses BEnemy for a story battle. Four story windows force one enemy each, and are checked
    /// first. Otherwise, up to story 800, a roll picks 1, 2 or 3 at 15% each, 4 at 50% and 5 at 5%.
    /// Above 800 outside the windows, or when Random.value returns exactly 1, BEnemy keeps its
    /// previous value.
    /// </summary>
    public void GetEnemy()
    {
        if (PD.GetComponent<PlayerData>().Story >= 209 && PD.GetComponent<PlayerData>().Story <= 217)
        {
            RE = Random.value;
            BEnemy = 121;
        }
        else if (PD.GetComponent<PlayerData>().Story > 307 && PD.GetComponent<PlayerData>().Story <= 316)
        {
            RE = Random.value;
            BEnemy = 131;
        }
        else if (PD.GetComponent<PlayerData>().Story >= 511 && PD.GetComponent<PlayerData>().Story < 516)
        {
            RE = Random.value;
            BEnemy = 143;
        }
        else if (PD.GetComponent<PlayerData>().Story > 713 && PD.GetComponent<PlayerData>().Story < 720)
        {
            RE = Random.value;
            BEnemy = 171;
        }

        else if (PD.GetComponent<PlayerData>().Story <= 200)
        {
            RE = Random.value;
            if (RE < 0.15f)
            {
                BEnemy = 1;
            }
            else if (RE < 0.3f)
            {
                BEnemy = 2;
            }
            else if (RE < 0.45f)
            {
                BEnemy = 3;
            }
            else if (RE < 0.95f)
            {
                BEnemy = 4;
            }
            else if (RE < 1f)
            {
                BEnemy = 5;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story <= 300)
        {
            RE = Random.value;
            if (RE < 0.15f)
            {
                BEnemy = 1;
            }
            else if (RE < 0.3f)
            {
                BEnemy = 2;
            }
            else if (RE < 0.45f)
            {
                BEnemy = 3;
            }
            else if (RE < 0.95f)
            {
                BEnemy = 4;
            }
            else if (RE < 1f)
            {
                BEnemy = 5;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story <= 400)
        {
            RE = Random.value;
            if (RE < 0.15f)
            {
                BEnemy = 1;
            }
            else if (RE < 0.3f)
            {
                BEnemy = 2;
            }
            else if (RE < 0.45f)
            {
                BEnemy = 3;
            }
            else if (RE < 0.95f)
            {
                BEnemy = 4;
            }
            else if (RE < 1f)
            {
                BEnemy = 5;
            }
        }
        else if(PD.GetComponent<PlayerData>().Story <= 800)
        {
            RE = Random.value;
            if(RE < 0.15f)
            {
                BEnemy = 1;
            }else if(RE < 0.3f)
            {
                BEnemy = 2;
            }
            else if(RE < 0.45f)
            {
                BEnemy = 3;
            }
            else if(RE < 0.95f)
            {
                BEnemy = 4;
            }
            else if (RE < 1f)
            {
                BEnemy = 5;
            }
        }
        
    }

    /// <summary>
    /// Scheduled by Action12Escape. It calls InsBlack, then BattleFinish one second later.
    /// </summary>
    public void Eescape()
    {
        OD.GetComponent<InStory>().InsBlack();
        Invoke("BattleFinish", 1.0f);
    }

    public void BattleFinish()
    {
        OD.GetComponent<Battle>().BattleFinish();
    }

    /// <summary>
    /// Clears the four drop lines, then rolls loot by DropType. Type 1 gives food. Type 2 gives an
    /// item plus a weapon and armor at GetQuality. Types 3 to 6 give food, items and gear at
    /// GetQuality2, and 4 to 6 add GearPiece levels 1 to 3. Type 400 gives plants, and 501 and up
    /// give crafting material. Clearing first keeps lines from an earlier battle out of the victory
    /// text.
    /// </summary>
    public void MonsterDrop()
    {
        OD.GetComponent<TalkStr>().DIS1 = null;
        OD.GetComponent<TalkStr>().DIS2 = null;
        OD.GetComponent<TalkStr>().DIS3 = null;
        OD.GetComponent<TalkStr>().DIS4 = null;
        if (DropType == 1)
        {
            GetFoodDrop(1f);
        }else if (DropType == 2)
        {
            GetlItem(2f);
            SetDropWeapon();
            SetDropArmor();
            
        }
        else if (DropType == 3)
        {

            GetFoodDrop(3f);
            GetlItem(3f);
            SetDropWeapon2();
            SetDropArmor2();
            
        }
        else if (DropType == 4)
        {

            GetFoodDrop(3f);
            GetlItem(3f);
            SetDropWeapon2();
            SetDropArmor2();
            GetGearPiece(1);
            
        }
        else if (DropType == 5)
        {

            GetFoodDrop(3f);
            GetlItem(3f);
            SetDropWeapon2();
            SetDropArmor2();
            GetGearPiece(2);
            
        }
        else if (DropType == 6)
        {

            GetFoodDrop(3f);
            GetlItem(3f);
            SetDropWeapon2();
            SetDropArmor2();
            GetGearPiece(3);

        }
        else if (DropType == 400)
        {
            GetPlant();
        }
        else if(DropType == 501)
        {
            GetMaterialByDT(1);
        }else if(DropType == 502)
        {
            GetMaterialByDT(2);
        }else if(DropType == 503)
        {
            GetMaterialByDT(3);
        }
        else if (DropType >= 511 && DropType < 513)
        {
            GetMaterialByDT(11);
        }
        else if (DropType >= 513 && DropType < 516)
        {
            GetMaterialByDT(12);
        }
        else if (DropType >= 516 && DropType <= 519)
        {
            GetMaterialByDT(13);
        }
        else  if(DropType >= 520 && DropType < 521)
        {
            GetMaterialByDT(14);
        }
        else if (DropType >= 521)
        {
            GetMaterialByDT(15);
        }
    }

    /// <summary>
    /// Maps a tier to a kind and a count for GetMaterial. An unknown tier gives nothing.
    /// </summary>
    public void GetMaterialByDT(int dt)
    {
       
        if (dt == 1)
        {
            GetMaterial(0, 1);
        }
        else if (dt == 2)
        {
            GetMaterial(0, 2);
        }
        else if (dt == 3)
        {
            GetMaterial(1, 2);
        }
        else if (dt == 11)
        {
            GetMaterial(2, 4);
        }
        else if (dt == 12)
        {
            GetMaterial(2, 8);
        }
        else if (dt == 13)
        {
            GetMaterial(1, 36);
        }
        else  if (dt == 14)
        {
            GetMaterial(1, 100);
        }
        else if (dt == 15)
        {
            GetMaterial(2, 16);
        }
    }

    /// <summary>
    /// Kind 0 gives c of one of three materials, chosen by a single roll in thirds. Kind 1 gives c
    /// of Magic, and kind 2 gives c of all three. The text goes to DIS1.
    /// </summary>
    public void GetMaterial(int t, int c)
    {
        float rn = Random.value;

        if (t == 0)
        {
            if (rn <= 0.33f)
            {
                OD.GetComponent<TalkStr>().DIS1 = "高密度合金x" + c;
                PD.GetComponent<Bag>().Alloy += c;
            }
            else if (rn <= 0.66f)
            {
                OD.GetComponent<TalkStr>().DIS1 = "高精度齿轮x" + c;
                PD.GetComponent<Bag>().Gear += c;
            }
            else if (rn <= 1f)
            {
                OD.GetComponent<TalkStr>().DIS1 = "橡胶x" + c;
                PD.GetComponent<Bag>().Rubber += c;
            }
        }
        else if(t == 1)
        {
            OD.GetComponent<TalkStr>().DIS1 = "原初混沌x" + c;
            PD.GetComponent<Bag>().Magic += c;
        }else if(t == 2)
        {
            OD.GetComponent<TalkStr>().DIS1 = "高密度合金x" + c + "\n" + "高精度齿轮x" + c + "\n" + "橡胶x" + c;
            PD.GetComponent<Bag>().Alloy += c;
            PD.GetComponent<Bag>().Gear += c;
            PD.GetComponent<Bag>().Rubber += c;
        }

    }
    /// <summary>
    /// Small plant enemies give one plant of their colour, large ones two, and 407 one of each
    /// colour. The id is read from OD's Enemy.
    /// </summary>
    public void GetPlant()
    {

        if (OD.GetComponent<Enemy>().BEnemy == 401)
        {
            OD.GetComponent<TalkStr>().DIS1 = "蓝色植物x1";
            PD.GetComponent<Bag>().BluePlant += 1;
        }
        else if (OD.GetComponent<Enemy>().BEnemy == 402)
        {
            OD.GetComponent<TalkStr>().DIS1 = "蓝色植物x2";
            PD.GetComponent<Bag>().BluePlant += 2;
        }
        else if (OD.GetComponent<Enemy>().BEnemy == 403)
        {
            OD.GetComponent<TalkStr>().DIS1 = "红色植物x1";
            PD.GetComponent<Bag>().RedPlant += 1;
        }
        else if (OD.GetComponent<Enemy>().BEnemy == 404)
        {
            OD.GetComponent<TalkStr>().DIS1 = "红色植物x2";
            PD.GetComponent<Bag>().RedPlant += 2;
        }
        else if (OD.GetComponent<Enemy>().BEnemy == 405)
        {
            OD.GetComponent<TalkStr>().DIS1 = "绿色植物x1";
            PD.GetComponent<Bag>().GreenPlant += 1;
        }
        else if (OD.GetComponent<Enemy>().BEnemy == 406)
        {
            OD.GetComponent<TalkStr>().DIS1 = "绿色植物x2";
            PD.GetComponent<Bag>().GreenPlant += 2;
        }
        else if (OD.GetComponent<Enemy>().BEnemy == 407)
        {
            OD.GetComponent<TalkStr>().DIS1 = "蓝色植物x1" + "\n" + "红色植物x1" + "\n" + "绿色植物x1";
            PD.GetComponent<Bag>().BluePlant += 1;
            PD.GetComponent<Bag>().RedPlant += 1;
            PD.GetComponent<Bag>().GreenPlant += 1;
        }
    }

    /// <summary>
    /// Level 1 gives a piece 25% of the time. Level 2 always gives one. Level 3 gives two pieces
    /// half the time and one otherwise. The line goes to DIS4.
    /// </summary>
    public void GetGearPiece(int t)
    {
        if (t == 1)
        {
            if (Random.value < 0.25f)
            {
                PD.GetComponent<Bag>().GearPiece += 1;
                OD.GetComponent<TalkStr>().DIS4 = "机械龙骨零件x1";
            }
            else
            {
                OD.GetComponent<TalkStr>().DIS4 = null;
            }
        }else if(t == 2)
        {
            PD.GetComponent<Bag>().GearPiece += 1;
            OD.GetComponent<TalkStr>().DIS4 = "机械龙骨零件x1";
        }
        else if(t == 3)
        {
            if (Random.value >= 0.5f)
            {
                PD.GetComponent<Bag>().GearPiece += 1;
                PD.GetComponent<Bag>().GearPiece += 1;
                OD.GetComponent<TalkStr>().DIS4 = "机械龙骨零件x2";
            }
            else
            {
                PD.GetComponent<Bag>().GearPiece += 1;
                OD.GetComponent<TalkStr>().DIS4 = "机械龙骨零件x1";
            }
        }
    }

    /// <summary>
    /// Runs first in EnemyAction. While Poi is positive, it spends one charge and takes ceil(5% of
    /// MaxHP), floored at 0. MaxHP 1000 loses 50 per turn for three turns.
    /// </summary>
    public void Posion()
    {
        if(Poi > 0)
        {
            Poi -= 1;
            if (PD.GetComponent<PlayerData>().HP - Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f) > 0)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f);
            }
            else
            {
                PD.GetComponent<PlayerData>().HP  = 0;
            }
            OD.GetComponent<Battle>().ClearBIF();
            OD.GetComponent<TalkStr>().BIF1 = "你因为中毒受到了" + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f) + "点伤害";
        }
    }
    public void GetExp()
    {
        // Surplus experience carries over, and the loop can grant several levels from one kill.
        // From level 25 on, each threshold crossed adds MasteryLv1 instead. For example, EXP 80 +
        // 75 against NextLevel 100 gives one level and EXP 55. Each pass subtracts the threshold of
        // the level it starts at, then NextLevel becomes the new level's (PlayerData's formula).
        TotalExp = (int)PD.GetComponent<PlayerData>().EXP + EExp;

        if(TotalExp >= PD.GetComponent<PlayerData>().NextLevel)
        {
            while (TotalExp >= PD.GetComponent<PlayerData>().NextLevel)
            {
                if(PD.GetComponent<PlayerData>().Level < 25)
                {
                    PD.GetComponent<PlayerData>().Level += 1;
                }
                else
                {
                    PD.GetComponent<Bag>().MasteryLv1 += 1;
                }
                
                TotalExp -= (int)PD.GetComponent<PlayerData>().NextLevel;
                // The threshold for the new level is ceil(Level × Level × 2.8), so level 10 needs
                // 280. From level 25 on the level no longer rises, so every further threshold is
                // 1750.
                PD.GetComponent<PlayerData>().NextLevel = Mathf.Ceil(PD.GetComponent<PlayerData>().Level * (PD.GetComponent<PlayerData>().Level * 2.8f));
                PD.GetComponent<PlayerData>().EXP = TotalExp;
            }

        }else
        {
            PD.GetComponent<PlayerData>().EXP = TotalExp;
        }

    }

    /// <summary>
    /// Rolls a weapon code and quality from GetWeaponAndArmor and builds the name shown by the loot
    /// prompt. SetDropWeapon2 differs only in calling GetQuality2.
    /// </summary>
    public void SetDropWeapon()
    {
        DropWeapon = new Vector3(OD.GetComponent<GetWeaponAndArmor>().GetWeapon(), OD.GetComponent<GetWeaponAndArmor>().GetQuality(), 1);
        DWStr = PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)DropWeapon.x, (int)DropWeapon.y);
    }
    public void SetDropWeapon2()
    {
        DropWeapon = new Vector3(OD.GetComponent<GetWeaponAndArmor>().GetWeapon(), OD.GetComponent<GetWeaponAndArmor>().GetQuality2(), 1);
        DWStr = PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)DropWeapon.x, (int)DropWeapon.y);
    }
    /// <summary>
    /// Armor rolls add a status type in z. The text appends the point string that GetArmorPoint
    /// derives from all three values.
    /// </summary>
    public void SetDropArmor()
    {
        DropArmor = new Vector3(OD.GetComponent<GetWeaponAndArmor>().GetArmor(), OD.GetComponent<GetWeaponAndArmor>().GetQuality(), OD.GetComponent<GetWeaponAndArmor>().GetStatuType());
        DAStr = PD.GetComponent<BagDetail>().GetArmorNameByCode((int)DropArmor.x, (int)DropArmor.y) + "\n" + OD.GetComponent<GetWeaponAndArmor>().GetPointString
            (OD.GetComponent<GetWeaponAndArmor>().GetArmorPoint(DropArmor.x,DropArmor.y,DropArmor.z));
    }
    public void SetDropArmor2()
    {
        DropArmor = new Vector3(OD.GetComponent<GetWeaponAndArmor>().GetArmor(), OD.GetComponent<GetWeaponAndArmor>().GetQuality2(), OD.GetComponent<GetWeaponAndArmor>().GetStatuType());
        DAStr = PD.GetComponent<BagDetail>().GetArmorNameByCode((int)DropArmor.x, (int)DropArmor.y) + "\n" + OD.GetComponent<GetWeaponAndArmor>().GetPointString
            (OD.GetComponent<GetWeaponAndArmor>().GetArmorPoint(DropArmor.x, DropArmor.y, DropArmor.z));
    }

    /// <summary>
    /// One roll, DropR, picks the item. Tier 2 fills DIS1 with one of six consumables at 5% each,
    /// or heavy ammo at 40%, light at 20% and shotgun at 10%. Counts are 1 + ceil(3 × roll), so 2
    /// to 4, times 5 for ammo. Tier 3 fills DIS2 with one of six consumables at about 16.6% each, 3
    /// to 6 of it, and DIS3 with ammo.
    /// </summary>
    public void GetlItem(float t)
    {
        DropR = Random.value;
        if (t == 2f)
        {
            if (DropR < 0.05f)
            {
                DI1 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().PainKiller += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "止痛药x" + DI1;
            }
            else if (DropR < 0.1f)
            {
                DI1 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().WasteAcid += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "废酸x" + DI1;
            }
            else if (DropR < 0.15f)
            {
                DI1 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().Coffee += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "咖啡x" + DI1;
            }
            else if (DropR < 0.2f)
            {
                DI1 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().Smoke += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "烟雾弹x" + DI1;
            }
            else if (DropR < 0.25f)
            {
                DI1 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().BurstAmmo += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "特殊工具x" + DI1;
            }
            else if (DropR < 0.3f)
            {
                DI1 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().Bandage += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "绷带x" + DI1;
            }
            else if (DropR < 0.7f)
            {
                DI1 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().HeavyAmmo += DI1 * 5;
                OD.GetComponent<TalkStr>().DIS1 = "大口径子弹x" + (DI1 * 5);
            }
            else if (DropR < 0.9f)
            {
                DI1 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().LightAmmo += DI1 * 5;
                OD.GetComponent<TalkStr>().DIS1 = "小口径子弹x" + (DI1 * 5);
            }
            else if (DropR > 0f)
            {
                DI1 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().ShotgunAmmo += DI1 * 5;
                OD.GetComponent<TalkStr>().DIS1 = "霰弹枪子弹x" + (DI1 * 5);
            }
            else
            {
                OD.GetComponent<TalkStr>().DIS1 = null;
            }
        }
        else if (t == 3f)
        {
            if (DropR < 0.166f)
            {
                DI2 = 2 + (int)Mathf.Ceil(4 * Random.value);
                PD.GetComponent<Bag>().PainKiller += DI2;
                OD.GetComponent<TalkStr>().DIS2 = "止痛药x" + DI2;
            }
            else if (DropR < 0.332f)
            {
                DI2 = 2 + (int)Mathf.Ceil(4 * Random.value);
                PD.GetComponent<Bag>().WasteAcid += DI2;
                OD.GetComponent<TalkStr>().DIS2 = "废酸x" + DI2;
            }
            else if (DropR < 0.498f)
            {
                DI2 = 2 + (int)Mathf.Ceil(4 * Random.value);
                PD.GetComponent<Bag>().Coffee += DI2;
                OD.GetComponent<TalkStr>().DIS2 = "咖啡x" + DI2;
            }
            else if (DropR < 0.664f)
            {
                DI2 = 2 + (int)Mathf.Ceil(4 * Random.value);
                PD.GetComponent<Bag>().Smoke += DI2;
                OD.GetComponent<TalkStr>().DIS2 = "烟雾弹x" + DI2;
            }
            else if (DropR < 0.83f)
            {
                DI2 = 2 + (int)Mathf.Ceil(4 * Random.value);
                PD.GetComponent<Bag>().BurstAmmo += DI2;
                OD.GetComponent<TalkStr>().DIS2 = "特殊工具x" + DI2;
            }
            else if (DropR <= 1f)
            {
                DI2 = 2 + (int)Mathf.Ceil(4 * Random.value);
                PD.GetComponent<Bag>().Bandage += DI2;
                OD.GetComponent<TalkStr>().DIS2 = "绷带x" + DI2;
            }
            else
            {
                OD.GetComponent<TalkStr>().DIS2 = null;
            }
            // The ammo choice reuses DropR, so the two lines are linked. A roll of 0.6 gives smoke
            // and light ammo, and the first three consumables always come with heavy ammo.
            if (DropR < 0.5f)
            {
                DI3 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().HeavyAmmo += DI3 * 5;
                OD.GetComponent<TalkStr>().DIS3 = "大口径子弹x" + (DI3 * 5);
            }
            else if (DropR < 0.8f)
            {
                DI3 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().LightAmmo += DI3 * 5;
                OD.GetComponent<TalkStr>().DIS3 = "小口径子弹x" + (DI3 * 5);
            }
            else if (DropR > 0f)
            {
                DI3 = 1 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().ShotgunAmmo += DI3 * 5;
                OD.GetComponent<TalkStr>().DIS3 = "霰弹枪子弹x" + (DI3 * 5);
            }
            else
            {
                OD.GetComponent<TalkStr>().DIS3 = null;
            }
        }
    }

    /// <summary>
    /// Food grows with story progress. Tier 1 gives 2 to 3 before story 300, 3 before 600, 3 to 4
    /// before 900, then 4. Tier 3 gives 3 to 4, 4 to 6, 5 to 7, then 6 to 8. A roll of exactly 0
    /// gives one less than each lower bound.
    /// </summary>
    public void GetFoodDrop(float t)
    {
        if (t == 1f)
        {
            if (PD.GetComponent<PlayerData>().Story < 300)
            {
                DI1 = 1 + (int)Mathf.Ceil(2 * Random.value);
                PD.GetComponent<Bag>().Food += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "物资x" + DI1;
            }
            else if (PD.GetComponent<PlayerData>().Story < 600)
            {
                DI1 = 2 + (int)Mathf.Ceil(1 * Random.value);
                PD.GetComponent<Bag>().Food += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "物资x" + DI1;
            }
            else if (PD.GetComponent<PlayerData>().Story < 900)
            {
                DI1 = 2 + (int)Mathf.Ceil(2 * Random.value);
                PD.GetComponent<Bag>().Food += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "物资x" + DI1;
            }
            else if (PD.GetComponent<PlayerData>().Story >= 900)
            {
                DI1 = 3 + (int)Mathf.Ceil(1 * Random.value);
                PD.GetComponent<Bag>().Food += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "物资x" + DI1;
            }
            else
            {
                OD.GetComponent<TalkStr>().DIS1 = null;
            }
        }
        else if (t == 3f)
        {
            if (PD.GetComponent<PlayerData>().Story < 300)
            {
                DI1 = 2 + (int)Mathf.Ceil(2 * Random.value);
                PD.GetComponent<Bag>().Food += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "物资x" + DI1;
            }
            else if (PD.GetComponent<PlayerData>().Story < 600)
            {
                DI1 = 3 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().Food += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "物资x" + DI1;
            }
            else if (PD.GetComponent<PlayerData>().Story < 900)
            {
                DI1 = 4 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().Food += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "物资x" + DI1;
            }
            else if (PD.GetComponent<PlayerData>().Story >= 900)
            {
                DI1 = 5 + (int)Mathf.Ceil(3 * Random.value);
                PD.GetComponent<Bag>().Food += DI1;
                OD.GetComponent<TalkStr>().DIS1 = "物资x" + DI1;
            }
            else
            {
                OD.GetComponent<TalkStr>().DIS1 = null;
            }
        }
    }

    /// <summary>
    /// Stores the pending weapon in bag slot WeaponSpacePosition, 1 to 10, then clears the pending
    /// drop on OD's Enemy. Any other slot number stores nothing but still clears it.
    /// </summary>
    public void GetDropWeapon()
    {
        if (PD.GetComponent<Bag>().WeaponSpacePosition == 1)
        {
            PD.GetComponent<Bag>().WS1 = DropWeapon;
        }else if(PD.GetComponent<Bag>().WeaponSpacePosition == 2)
        {
            PD.GetComponent<Bag>().WS2 = DropWeapon;
        }
        else if (PD.GetComponent<Bag>().WeaponSpacePosition == 3)
        {
            PD.GetComponent<Bag>().WS3 = DropWeapon;
        }
        else if (PD.GetComponent<Bag>().WeaponSpacePosition == 4)
        {
            PD.GetComponent<Bag>().WS4 = DropWeapon;
        }
        else if (PD.GetComponent<Bag>().WeaponSpacePosition == 5)
        {
            PD.GetComponent<Bag>().WS5 = DropWeapon;
        }
        else if (PD.GetComponent<Bag>().WeaponSpacePosition == 6)
        {
            PD.GetComponent<Bag>().WS6 = DropWeapon;
        }
        else if (PD.GetComponent<Bag>().WeaponSpacePosition == 7)
        {
            PD.GetComponent<Bag>().WS7 = DropWeapon;
        }
        else if (PD.GetComponent<Bag>().WeaponSpacePosition == 8)
        {
            PD.GetComponent<Bag>().WS8 = DropWeapon;
        }
        else if (PD.GetComponent<Bag>().WeaponSpacePosition == 9)
        {
            PD.GetComponent<Bag>().WS9 = DropWeapon;
        }
        else if (PD.GetComponent<Bag>().WeaponSpacePosition == 10)
        {
            PD.GetComponent<Bag>().WS10 = DropWeapon;
        }
        OD.GetComponent<Enemy>().DropWeapon = new Vector3(0, 0, 0);
    }
    /// <summary>
    /// Works like GetDropWeapon, using ArmorSpacePosition and slots AS1 to AS10.
    /// </summary>
    public void GetDropArmor()
    {
        if (PD.GetComponent<Bag>().ArmorSpacePosition == 1)
        {
            PD.GetComponent<Bag>().AS1 = DropArmor;
        }
        else if (PD.GetComponent<Bag>().ArmorSpacePosition == 2)
        {
            PD.GetComponent<Bag>().AS2 = DropArmor;
        }
        else if (PD.GetComponent<Bag>().ArmorSpacePosition == 3)
        {
            PD.GetComponent<Bag>().AS3 = DropArmor;
        }
        else if (PD.GetComponent<Bag>().ArmorSpacePosition == 4)
        {
            PD.GetComponent<Bag>().AS4 = DropArmor;
        }
        else if (PD.GetComponent<Bag>().ArmorSpacePosition == 5)
        {
            PD.GetComponent<Bag>().AS5 = DropArmor;
        }
        else if (PD.GetComponent<Bag>().ArmorSpacePosition == 6)
        {
            PD.GetComponent<Bag>().AS6 = DropArmor;
        }
        else if (PD.GetComponent<Bag>().ArmorSpacePosition == 7)
        {
            PD.GetComponent<Bag>().AS7 = DropArmor;
        }
        else if (PD.GetComponent<Bag>().ArmorSpacePosition == 8)
        {
            PD.GetComponent<Bag>().AS8 = DropArmor;
        }
        else if (PD.GetComponent<Bag>().ArmorSpacePosition == 9)
        {
            PD.GetComponent<Bag>().AS9 = DropArmor;
        }
        else if (PD.GetComponent<Bag>().ArmorSpacePosition == 10)
        {
            PD.GetComponent<Bag>().AS10 = DropArmor;
        }
        OD.GetComponent<Enemy>().DropArmor = new Vector3(0, 0, 0);
    }
    /// <summary>
    /// In section 3 with WaS4B, heals the player by ceil(TotalBreakDMG × (0.6 + 0.1 × WaS4B) /
    /// 100), capped at MaxHP. A break total of 1000 with WaS4B 4 heals 10.
    /// </summary>
    void ATKRecover()
    {
        if ( OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().WaS4B > 0 && OD.GetComponent<Battle>().TotalBreakDMG > 0)
        {
            if (PD.GetComponent<PlayerData>().HP + Mathf.Ceil(OD.GetComponent<Battle>().TotalBreakDMG * (0.6f + OD.GetComponent<Battle>().WaS4B * 0.1f) / 100) <= PD.GetComponent<PlayerData>().MaxHP)
            {
                PD.GetComponent<PlayerData>().HP += Mathf.Ceil(OD.GetComponent<Battle>().TotalBreakDMG * (0.6f + OD.GetComponent<Battle>().WaS4B * 0.1f) / 100);
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP;
            }

        }
    }

    /// <summary>
    /// Bounty length by type is 5, 7 and 5 battles. Any other type leaves the last value.
    /// </summary>
    public void GetWantedMaxStep()
    {
        if(NowWanted == 1)
        {
            MaxWantedStep = 5;
            
        }else if(NowWanted == 2)
        {
            MaxWantedStep = 7;
        }
        else if (NowWanted == 3)
        {
            MaxWantedStep = 5;
        }
    }

    /// <summary>
    /// Starts the next bounty fight. Types 1 and 3 fight minions until NowWantedStep reaches
    /// MaxWantedStep − 1, then their leader; type 2 always fights 221. With five steps, steps 0 to
    /// 3 are minions and step 4 is the leader. If no battle is running, it adds the fade overlay
    /// under object 2, marks isBattle, calls BattleStart2, and enters the battle one second later.
    /// </summary>
    public void WantedBattle()
    {
        if (NowWanted == 1){
            if (NowWantedStep < MaxWantedStep - 1)
            {
                BEnemy = 211;
                GetAction();
                if (!OD.GetComponent<Battle>().isBattle)
                {
                    Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                    OD.GetComponent<Battle>().isBattle = true;
                    OD.GetComponent<InStory>().BattleStart2();
                    Invoke("InBattle", 1.0f);
                }

            }
            else
            {
                BEnemy = 212;
                GetAction();
                if (!OD.GetComponent<Battle>().isBattle)
                {
                    Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                    OD.GetComponent<Battle>().isBattle = true;
                    OD.GetComponent<InStory>().BattleStart2();
                    Invoke("InBattle", 1.0f);
                }
            }
            
        }
        else if(NowWanted == 2)
        {
            BEnemy = 221;
            GetAction();
            if (!OD.GetComponent<Battle>().isBattle)
            {
                Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                OD.GetComponent<Battle>().isBattle = true;
                OD.GetComponent<InStory>().BattleStart2();
                Invoke("InBattle", 1.0f);
            }
        }else if(NowWanted == 3)
        {
            if (NowWantedStep < MaxWantedStep - 1)
            {
                BEnemy = 231;
                GetAction();
                if (!OD.GetComponent<Battle>().isBattle)
                {
                    Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                    OD.GetComponent<Battle>().isBattle = true;
                    OD.GetComponent<InStory>().BattleStart2();
                    Invoke("InBattle", 1.0f);
                }

            }
            else
            {
                BEnemy = 232;
                GetAction();
                if (!OD.GetComponent<Battle>().isBattle)
                {
                    Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                    OD.GetComponent<Battle>().isBattle = true;
                    OD.GetComponent<InStory>().BattleStart2();
                    Invoke("InBattle", 1.0f);
                }
            }
        }
    }
    public void InBattle()
    {
        OD.GetComponent<InStory>().InBattle();

    }

    /// <summary>
    /// Rolls the three offers only while no bounty is active. The first two are type 1 or 2 at 45%
    /// each and type 3 at 10%, and the third is split 40/40/20. A roll of exactly 1 keeps the
    /// previous offer.
    /// </summary>
    public void GetWanted()
    {
        if (NowWanted == 0)
        {
            DropR = Random.value;
            if(DropR < 0.45f)
            {
                Wanted1 = 1;
            }else if(DropR < 0.9f)
            {
                Wanted1 = 2;
            }else if(DropR < 1f)
            {
                Wanted1 = 3;
            }

        }

        if (NowWanted == 0)
        {
            DropR = Random.value;
            if (DropR < 0.45f)
            {
                Wanted2 = 1;
            }
            else if (DropR < 0.9f)
            {
                Wanted2 = 2;
            }
            else if (DropR < 1f)
            {
                Wanted2 = 3;
            }

        }

        if (NowWanted == 0)
        {
            DropR = Random.value;
            if (DropR < 0.4f)
            {
                Wanted3 = 1;
            }
            else if (DropR < 0.8f)
            {
                Wanted3 = 2;
            }
            else if (DropR < 1f)
            {
                Wanted3 = 3;
            }

        }


    }

    /// <summary>
    /// Kills needed per type are 1, 7 and 1, matching the counting rule in the victory code.
    /// </summary>
    public void GetTargetCount()
    {
        if (NowWanted == 1)
        {
            WantedTarget = 1;
        }
        else if (NowWanted == 2)
        {
            WantedTarget = 7;
        }
        else if (NowWanted == 3)
        {
            WantedTarget = 1;
        }
    }

    /// <summary>
    /// Skips the player's turn. With PlayerRound false and EnemyRound 1, Update schedules another
    /// EnemyAction.
    /// </summary>
    public void PCTM()
    {
        OD.GetComponent<Battle>().ClearBIF();
        OD.GetComponent<TalkStr>().BIF1 = null;
        OD.GetComponent<TalkStr>().BIF1 = "你现在还无法行动";
        OD.GetComponent<Battle>().PlayerRound = false;
        OD.GetComponent<Enemy>().EnemyRound = 1;
    }

    /// <summary>
    /// Spends one Fire and takes ceil(10% of MaxHP), floored at 0. MaxHP 1000 loses 100.
    /// </summary>
    public void PlayerBurn()
    {
        OD.GetComponent<Battle>().ClearBIF();
        OD.GetComponent<TalkStr>().BIF1 = null;
        Fire -= 1;
        if (Fire <= 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = "火海熊熊燃烧，你被烧伤了，受到" + PD.GetComponent<PlayerData>().MaxHP * 0.1f + "点伤害，火势减弱了";
        }else
        {
            OD.GetComponent<TalkStr>().BIF1 = "火海熊熊燃烧，你被烧伤了，受到" + PD.GetComponent<PlayerData>().MaxHP * 0.1f + "点伤害";
        }
        if (PD.GetComponent<PlayerData>().HP - Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f) > 0)
        {
            PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f);
        }
        else
        {
            PD.GetComponent<PlayerData>().HP = 0;
        }
    }

    /// <summary>
    /// Takes ceil(4% of full HP) from Battle.EHP without spending Fire. A full HP of 3600 loses
    /// 144.
    /// </summary>
    public void EnemyBurn()
    {
        OD.GetComponent<Battle>().ClearBIF();
        OD.GetComponent<TalkStr>().BIF1 = null;
        OD.GetComponent<TalkStr>().BIF1 = "火海熊熊燃烧，" + Ename + "被烧伤了，受到" + OD.GetComponent<Enemy>().EHP * 0.04f + "点伤害";
        if (OD.GetComponent<Battle>().EHP - Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.04f) > 0)
        {
            OD.GetComponent<Battle>().EHP = (int)(OD.GetComponent<Battle>().EHP - Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.04f));
        }
        else
        {
            OD.GetComponent<Battle>().EHP = 0;
        }
    }

    /// <summary>
    /// Spends one FA, then takes ceil(20% of full HP), so a full HP of 6000 loses 1200. On the last
    /// charge, the message adds that the flames went out.
    /// </summary>
    public void EnemyBurn2()
    {
        FA -= 1;
        OD.GetComponent<Battle>().ClearBIF();
        OD.GetComponent<TalkStr>().BIF1 = null;
        if (FA > 0)
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "正在熊熊燃烧！受到" + Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.2f) + "点伤害";
        }
        else
        {
            OD.GetComponent<TalkStr>().BIF1 = Ename + "正在熊熊燃烧！受到" + Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.2f) + "点伤害，" + Ename + "身上的火焰熄灭了";
        }
        
        if (OD.GetComponent<Battle>().EHP - Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.2f) > 0)
        {
            OD.GetComponent<Battle>().EHP = (int)(OD.GetComponent<Battle>().EHP - Mathf.Ceil(OD.GetComponent<Enemy>().EHP * 0.2f));
        }
        else
        {
            OD.GetComponent<Battle>().EHP = 0;
        }
    }

    /// <summary>
    /// Adds one to Battle's L1 at each PlayerAction while Legend is 3.
    /// </summary>
    void GetL1()
    {
        if(PD.GetComponent<PlayerData>().Legend == 3)
        {
            OD.GetComponent<Battle>().L1 += 1;
        }
    }

}
