/*
 * Resolves the player's side of a fight. Each frame it rebuilds attack, defence, dodge and
 * fire-rate values from PlayerData, the equipped slots and skill levels; on the player's action it
 * runs one round. ATK1 picks gun shots (ATK2) or two punches (ATK3) from the active slot and its
 * magazine, may add DoubleATK's off-hand volley, spends ammo and heals, then calls NextRound,
 * which ticks timers and hands the turn to Enemy. Reload also ends the round through NextRound,
 * and BattleFinish clears per-fight state and returns loaded rounds to the bag. Many fields go
 * through OD.GetComponent<Battle>(), which is this instance only when it sits on OD.
 */
using UnityEngine;

public class Battle : MonoBehaviour
{
    //初始化
    public GameObject PD;
    /// <summary>
    /// PD, OD and UD are filled by Start, which Unity runs before the first Update. Every stat,
    /// inventory and enemy value below is read through components on PD and OD. If no object with
    /// the searched name exists, the field stays null and each GetComponent call through it throws.
    /// </summary>
    public GameObject OD;
    public GameObject UD;

    //枪械
    public int MaxAmmo1;
    /// <summary>
    /// Ammo1 to Ammo3 are the rounds loaded in equip slots 1-3, and MaxAmmo1 to MaxAmmo3 are their
    /// capacities, which GetStatus refreshes every frame. A capacity of 0 makes the attack code
    /// fire without capping the shot count by rounds and makes AmmoCount spend nothing from that
    /// slot.
    /// </summary>
    public int Ammo1;   //弹药
    public int MaxAmmo2;
    public int Ammo2;

    public int MaxAmmo3;
    public int Ammo3;

    //基础状态
    public int BATK;
    /// <summary>
    /// The B-prefixed values are assigned only in GetStatus, from PlayerData for the active slot,
    /// every frame. The A-prefixed values further down start from them each frame and have the
    /// round's buffs layered on. BASPE is the number of shots per volley and is 2 when slot 1 is
    /// active but empty.
    /// </summary>
    public int BDEF;
    public int BSPE;
    public int BCRI;    //暴击
    public int BCDMG;   //暴伤
    public int BDOD;    //闪避
    public int BASPE;   //枪械射速

    //弹药类型
    public int AmmoType;    
    /// <summary>
    /// Filled by GetAmmoType with the GetWeaponAndArmor ammo type of each equipped weapon. The same
    /// codes 1, 2 and 3 select HeavyAmmo, LightAmmo and ShotgunAmmo in ReloadWithBag and
    /// BattleFinish.
    /// </summary>
    public int AmmoType2;   
    public int AmmoType3;   
    /// <summary>
    /// Outcome of the last Reload. Reload sets it to 1, and ReloadWithBag changes it to 2 when it
    /// empties a non-empty pool into a magazine, or to 3 when the pool was already empty. Reload
    /// picks its message from the final value.
    /// </summary>
    public int ReloadType;

    //角色伤害状态
    public int EHP; //敌人损血
    /// <summary>
    /// AATK is the per-shot attack that ATK2 uses. GetStatus sets it every frame, but ATK2 rewrites
    /// it between shots, so later shots in one volley can use a different value than the first.
    /// </summary>
    public int AATK;    //攻击力
    public int ADEF;
    public int ASPE;
    public int ACRI;
    public int ACDMG;
    public int ADOD;
    public int AASPE;
    
    /// <summary>
    /// ATKTime counts the shots left in the current ATK2 or ATK3 loop, and ATKTime2 does the same
    /// for DoubleATK's off-hand loop. TotalATKTime adds up every shot and punch in one ATK1 call
    /// and sets how many refund rolls AmmoCount makes.
    /// </summary>
    public int ATKTime;     //枪械射击次数
    public int ATKTime2;
    public int TotalATKTime;    //总射击次数
    /// <summary>
    /// isCritical holds the latest Random.value roll, which Unity returns in 0 to 1 inclusive. In
    /// ATK2, ATK3 and DoubleATK a hit is critical when the roll is not above PlayerCRI. PlayerCRI
    /// 0.25 gives about one critical in four, and a PlayerCRI of 1 or more makes every hit
    /// critical.
    /// </summary>
    public float isCritical;    //暴击检测
    public float isBleed;   //出血检测
    public double PlayerCRI; //玩家暴击检查
    public int ReloadCount;
    /// <summary>
    /// CriticalTime counts criticals since the last ATK2 or ATK3 started, including off-hand
    /// criticals from DoubleATK. BreakCritical counts critical breaks from BreakCount and is reset
    /// by BreakStart at the start of every ATK1.
    /// </summary>
    public int CriticalTime;
    public int CriticalTime2;
    public int BreakCritical;
    /// <summary>
    /// TotalDMG is the round's damage: ATK1 and ATK2 set it to 0, and ATK3 and DoubleATK add to it.
    /// PunchDMG is ATK3's sum, TotalDMG2 is DoubleATK's, and TotalBreakDMG holds BreakCount's
    /// results. TotalDMG plus TotalBreakDMG drives the heals in ATKRecover and WarriorRecover.
    /// </summary>
    public int TotalDMG;
    public int PunchDMG;
    public int TotalDMG2;
    public int BreakDMG;
    public int TotalBreakDMG;

    /// <summary>
    /// Read through OD's Battle component. It gates the doubled HP cap in CheckHP and the scaled
    /// branch of PainKillerRecover. BattleFinish sets it false.
    /// </summary>
    public bool isBattle;
    /// <summary>
    /// ATK1 sets it true at the start. Several empty-magazine branches turn it off, and each of
    /// those branches used ATK3 punches for that attack.
    /// </summary>
    public bool HaveAmmo;    //是否没子弹
    /// <summary>
    /// 1, 2 or 3 picks which equip slot's stats GetStatus loads and which magazine ATK2 and
    /// AmmoCount use. Any other value leaves the B stats as they were, and ATK1 skips straight to
    /// its end-of-round steps.
    /// </summary>
    public int NowWeapon;    //当前攻击武器(对应Equip)

    /// <summary>
    /// EnemyRound hands the turn to Enemy only while this is true, and clears it, so a second
    /// NextRound in the same player turn sends no second signal.
    /// </summary>
    public bool PlayerRound;

    /// <summary>
    /// Remaining round counts for two active skills. BuffTime lowers them once per round and
    /// BattleFinish zeroes them, and most code reads them through OD's Battle component. In sect 2
    /// any shot or punch clears both, so their attack effects cover a single hit.
    /// </summary>
    public int Skill1Time;
    public int Skill2Time;
    /// <summary>
    /// SpecialSkill adds the AsS4B critical bonus to one sect 2 critical during Skill2Time and is
    /// cleared by that critical. SpecialSkillM enables the MeS5 dodge bonus in GetStatus and is set
    /// by Reload in sect 1. SpecialWeapon-independent SpecialSkillW enables the damage heal in
    /// WarriorRecover, which clears it, and the survival floor on a lethal counter in ATK1.
    /// </summary>
    public bool SpecialSkill;
    public bool SpecialSkillM;
    public bool SpecialSkillW;

    /// <summary>
    /// Both are rebuilt every frame by isSpecial. SpecialWeapon makes ATK1, AmmoCount and Reload
    /// treat slots 1 and 2 together. SpecialArmor is true when the hat, body and foot codes are 4,
    /// 8 and 12.
    /// </summary>
    public bool SpecialWeapon;
    public bool SpecialArmor;

    /// <summary>
    /// Round counters that BuffTime lowers by one each round. While PainKillerTime is positive,
    /// PainKillerRecover heals. While SmokeTime is positive, dodge gains 30. While BurstAmmoTime is
    /// positive, attack doubles. BurstAmmoCold only counts down here and is cleared by
    /// BattleFinish.
    /// </summary>
    public int PainKillerTime;
    public int SmokeTime;
    public int BurstAmmoTime; 
    public int BurstAmmoCold;

    /// <summary>
    /// Stack count that raises AATK by 5% per stack. In sect 1 with Legend 3, ATK2 adds one stack
    /// per call. In sect 2 with Legend 2, ATK2 sets it from all current SP. With L1 at 10 the
    /// factor is 1.5, so AATK 100 becomes 150. BattleFinish resets it, and each sect 2 shot resets
    /// it too.
    /// </summary>
    public int L1;

    //ME2B
    public int MeS1B;
    /// <summary>
    /// GetSkill rebuilds the B-suffixed skill levels every frame. Only the current sect's five are
    /// filled; the other ten stay at 0 from SetSkillNull. The slot matching that sect's Token value
    /// gets its MeMaS, AsMaS or WaMaS bonus added.
    /// </summary>
    public int MeS2B;
    public int MeS3B;
    public int MeS4B;
    public int MeS5B;

    //AS2B
    public int AsS1B;
    public int AsS2B;
    public int AsS3B;
    public int AsS4B;
    public int AsS5B;

    //WA2B
    public int WaS1B;
    public int WaS2B;
    public int WaS3B;
    public int WaS4B;
    public int WaS5B;

    //初始化
    void Start()
    {
        // The lookups happen once. NowWeapon starts on slot 1, the same slot BattleFinish restores
        // after each fight.
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
        UD = GameObject.Find("UIdata");
        NowWeapon = 1;
    }

    //更新
    void Update()
    {
        // Runs every frame, in a fight or not, so AATK, ADOD, ADEF, AASPE, the capacities and
        // SpecialWeapon are rebuilt from current data before any later ATK1 or Reload call reads
        // them. CheckHP then clamps whatever HP the latest changes left.
        GetStatus();
        isSpecial();
        CheckHP();
    }

    //技能座位计算
    void GetSkill()
    {
        // All fifteen levels are zeroed first, then only the branch for SetGameMenu.NowSect runs,
        // so a NowSect outside 1-3 leaves every level at 0. Example: in sect 1 with TokenMe 2,
        // MeS2 3 and MeMaS2 1, MeS2B becomes 4, while the other four take their plain PlayerData
        // values.
        SetSkillNull();
        if (OD.GetComponent<SetGameMenu>().NowSect == 1)
        {
            // Each Token value from 1 to 5 adds the bonus to exactly one slot. A Token outside
            // that range gives every slot its plain value. The same pattern repeats for the other
            // two sects.
            if (OD.GetComponent<SetGameMenu>().TokenMe == 1)
            {
                MeS1B = (int)PD.GetComponent<PlayerData>().MeS1 + PD.GetComponent<PlayerData>().MeMaS1;
            }
            else
            {
                MeS1B = (int)PD.GetComponent<PlayerData>().MeS1;
            }
            if (OD.GetComponent<SetGameMenu>().TokenMe == 2)
            {
                MeS2B = (int)PD.GetComponent<PlayerData>().MeS2 + PD.GetComponent<PlayerData>().MeMaS2;
            }
            else
            {
                MeS2B = (int)PD.GetComponent<PlayerData>().MeS2;
            }
            if (OD.GetComponent<SetGameMenu>().TokenMe == 3)
            {
                MeS3B = (int)PD.GetComponent<PlayerData>().MeS3 + PD.GetComponent<PlayerData>().MeMaS3;
            }
            else
            {
                MeS3B = (int)PD.GetComponent<PlayerData>().MeS3;
            }
            if (OD.GetComponent<SetGameMenu>().TokenMe == 4)
            {
                MeS4B = (int)PD.GetComponent<PlayerData>().MeS4 + PD.GetComponent<PlayerData>().MeMaS4;
            }
            else
            {
                MeS4B = (int)PD.GetComponent<PlayerData>().MeS4;
            }
            if (OD.GetComponent<SetGameMenu>().TokenMe == 5)
            {
                MeS5B = (int)PD.GetComponent<PlayerData>().MeS5 + PD.GetComponent<PlayerData>().MeMaS5;
            }
            else
            {
                MeS5B = (int)PD.GetComponent<PlayerData>().MeS5;
            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            if (OD.GetComponent<SetGameMenu>().TokenAs == 1)
            {
                AsS1B = (int)PD.GetComponent<PlayerData>().AsS1 + PD.GetComponent<PlayerData>().AsMaS1;
            }
            else
            {
                AsS1B = (int)PD.GetComponent<PlayerData>().AsS1;
            }
            if (OD.GetComponent<SetGameMenu>().TokenAs == 2)
            {
                AsS2B = (int)PD.GetComponent<PlayerData>().AsS2 + PD.GetComponent<PlayerData>().AsMaS2;
            }
            else
            {
                AsS2B = (int)PD.GetComponent<PlayerData>().AsS2;
            }
            if (OD.GetComponent<SetGameMenu>().TokenAs == 3)
            {
                AsS3B = (int)PD.GetComponent<PlayerData>().AsS3 + PD.GetComponent<PlayerData>().AsMaS3;
            }
            else
            {
                AsS3B = (int)PD.GetComponent<PlayerData>().AsS3;
            }
            if (OD.GetComponent<SetGameMenu>().TokenAs == 4)
            {
                AsS4B = (int)PD.GetComponent<PlayerData>().AsS4 + PD.GetComponent<PlayerData>().AsMaS4;
            }
            else
            {
                AsS4B = (int)PD.GetComponent<PlayerData>().AsS4;
            }
            if (OD.GetComponent<SetGameMenu>().TokenAs == 5)
            {
                AsS5B = (int)PD.GetComponent<PlayerData>().AsS5 + PD.GetComponent<PlayerData>().AsMaS5;
            }
            else
            {
                AsS5B = (int)PD.GetComponent<PlayerData>().AsS5;
            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSect == 3)
        {
            if (OD.GetComponent<SetGameMenu>().TokenWa == 1)
            {
                WaS1B = (int)PD.GetComponent<PlayerData>().WaS1 + PD.GetComponent<PlayerData>().WaMaS1;
            }
            else
            {
                WaS1B = (int)PD.GetComponent<PlayerData>().WaS1;
            }
            if (OD.GetComponent<SetGameMenu>().TokenWa == 2)
            {
                WaS2B = (int)PD.GetComponent<PlayerData>().WaS2 + PD.GetComponent<PlayerData>().WaMaS2;
            }
            else
            {
                WaS2B = (int)PD.GetComponent<PlayerData>().WaS2;
            }
            if (OD.GetComponent<SetGameMenu>().TokenWa == 3)
            {
                WaS3B = (int)PD.GetComponent<PlayerData>().WaS3 + PD.GetComponent<PlayerData>().WaMaS3;
            }
            else
            {
                WaS3B = (int)PD.GetComponent<PlayerData>().WaS3;
            }
            if (OD.GetComponent<SetGameMenu>().TokenWa == 4)
            {
                WaS4B = (int)PD.GetComponent<PlayerData>().WaS4 + PD.GetComponent<PlayerData>().WaMaS4;
            }
            else
            {
                WaS4B = (int)PD.GetComponent<PlayerData>().WaS4;
            }
            if (OD.GetComponent<SetGameMenu>().TokenWa == 5)
            {
                WaS5B = (int)PD.GetComponent<PlayerData>().WaS5 + PD.GetComponent<PlayerData>().WaMaS5;
            }
            else
            {
                WaS5B = (int)PD.GetComponent<PlayerData>().WaS5;
            }
        }
    }

    //技能座位初始化
    void SetSkillNull()
    {
        // Called at the start of GetSkill so levels from a previously active sect do not linger.
        // Effects that require a sect's B level to be positive then stay off outside that sect.
        MeS1B = 0;
        MeS2B = 0;
        MeS3B = 0;
        MeS4B = 0;
        MeS5B = 0;

        AsS1B = 0;
        AsS2B = 0;
        AsS3B = 0;
        AsS4B = 0;
        AsS5B = 0;

        WaS1B = 0;
        WaS2B = 0;
        WaS3B = 0;
        WaS4B = 0;
        WaS5B = 0;
    }

    /// <summary>
    /// Builds the round's effective stats in a fixed order. It sets skill levels, then base values
    /// for the active slot, then the attack multipliers (burst, then the sect's Skill1), then dodge
    /// and defence, then the sect 2 L1 and sect 3 Legend 1 scaling, and MeDeBuff last. Each Skill1
    /// branch rebuilds AATK from BATK, so only one Skill1 formula applies, and the later factors
    /// multiply its result.
    /// </summary>
    void GetStatus()
    {
        GetSkill();
        BDEF = (int)PD.GetComponent<PlayerData>().DEF;
        BSPE = (int)PD.GetComponent<PlayerData>().SPE;
        // Capacities are refreshed for all three slots whatever NowWeapon is, because the
        // SpecialWeapon paths in ATK1, AmmoCount and Reload read both slot 1 and slot 2.
        MaxAmmo1 = GetWeaponAmmo(OD.GetComponent<SetGameMenu>().NowEquip1);
        MaxAmmo2 = GetWeaponAmmo(OD.GetComponent<SetGameMenu>().NowEquip2);
        MaxAmmo3 = GetWeaponAmmo(OD.GetComponent<SetGameMenu>().NowEquip3);
        // Slot 1 with nothing equipped (NowEquip1 is 0) uses the Base stats and a fire rate of 2,
        // matching ATK3's two hits. Slots 2 and 3 have no such fallback and always take their
        // numbered PlayerData stats.
        if (NowWeapon == 1)
        {
            if (OD.GetComponent<SetGameMenu>().NowEquip1 != 0)
            {
                BATK = (int)PD.GetComponent<PlayerData>().ATK;
                BCRI = (int)PD.GetComponent<PlayerData>().Critical;
                BCDMG = (int)PD.GetComponent<PlayerData>().CriticalDMG;
                BDOD = (int)PD.GetComponent<PlayerData>().Dodge;
                BASPE = GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip1);
            }
            else
            {
                BATK = (int)PD.GetComponent<PlayerData>().BaseATK;
                BCRI = (int)PD.GetComponent<PlayerData>().BaseCritical;
                BCDMG = (int)PD.GetComponent<PlayerData>().BaseCriticalDMG;
                BDOD = (int)PD.GetComponent<PlayerData>().BaseDodge;
                BASPE = 2;
            }
        }
        else if (NowWeapon == 2)
        {
            BATK = (int)PD.GetComponent<PlayerData>().ATK2;
            BCRI = (int)PD.GetComponent<PlayerData>().Critical2;
            BCDMG = (int)PD.GetComponent<PlayerData>().CriticalDMG2;
            BDOD = (int)PD.GetComponent<PlayerData>().Dodge2;
            BASPE = GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip2);
        }
        else if (NowWeapon == 3)
        {
            BATK = (int)PD.GetComponent<PlayerData>().ATK3;
            BCRI = (int)PD.GetComponent<PlayerData>().Critical3;
            BCDMG = (int)PD.GetComponent<PlayerData>().CriticalDMG3;
            BDOD = (int)PD.GetComponent<PlayerData>().Dodge3;
            BASPE = GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip3);
        }
        // Burst doubles first. Each Skill1 branch below overwrites AATK from BATK, so it repeats
        // the doubling itself when burst is active.
        AATK = BATK;
        if (BurstAmmoTime > 0)
        {
            AATK = BATK * 2;
        }
        // Sect 2 Skill1 gives 190% plus 15 points per AsS1B level above 1. BATK 100 at level 3
        // gives 100 * 220 / 100 = 220, or 440 with burst. Integer division truncates: BATK 33 at
        // level 1 gives 6270 / 100 = 62.
        if(OD.GetComponent<Battle>().Skill1Time>0 && OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            if(BurstAmmoTime > 0)
            {
                AATK = BATK * 2 * (190 + (OD.GetComponent<Battle>().AsS1B-1) * 15) / 100;
            }
            else
            {
                AATK = BATK * (190 + (OD.GetComponent<Battle>().AsS1B - 1) * 15) / 100;
            }
            
        }
        // Sect 1 Skill1 gives 140% plus 10 points per MeS1B level above 1, so BATK 100 at level 2
        // gives 150. ATK2 reapplies this same formula after every sect 1 shot while Skill1Time
        // lasts.
        if (OD.GetComponent<SetGameMenu>().NowSect==1 && OD.GetComponent<Battle>().Skill1Time > 0)
        {
            if (BurstAmmoTime > 0)
            {
                AATK = BATK * 2 * (140 + (OD.GetComponent<Battle>().MeS1B-1) * 10) / 100;
            }
            else
            {
                AATK = BATK * (140 + (OD.GetComponent<Battle>().MeS1B-1) * 10) / 100;
            }
        }
        // Sect 3 Skill1 counts from level 0 (160% plus 10 points per level), so WaS1B 1 already
        // gives 170%. It applies only when WaS1B is above 0.
        if(OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().WaS1B > 0 && OD.GetComponent<Battle>().Skill1Time > 0)
        {
            if(BurstAmmoTime > 0)
            {
                AATK = BATK * 2 * (160 + OD.GetComponent<Battle>().WaS1B * 10) / 100;
            }
            else
            {
                AATK = BATK * (160 + OD.GetComponent<Battle>().WaS1B * 10) / 100;
            }
            
        }
        ACRI = BCRI;
        ACDMG = BCDMG;
        ADOD = BDOD;
        // Smoke adds a flat 30. The sect 1 branches below rebuild ADOD from BDOD and add the 30
        // again themselves when smoke is active.
        if (SmokeTime > 0)
        {
            ADOD = BDOD + 30;
        }
        // Sect 1 dodge bonuses stack with smoke. Skill2 adds 7 plus 2 per MeS2B level above 1.
        // SpecialSkillM with PlayerData.MeS5 above 0 adds 12 plus 2 per MeS5 level; this uses
        // MeS5, not MeS5B. Example: BDOD 10 with smoke, MeS2B 3 and MeS5 2 gives 10 + 30 + 16 + 11
        // = 67.
        if (OD.GetComponent<SetGameMenu>().NowSect == 1)
        {
            if (OD.GetComponent<Battle>().MeS2B > 0 && OD.GetComponent<Battle>().Skill2Time > 0)
            {
                if (PD.GetComponent<PlayerData>().MeS5 > 0 && OD.GetComponent<Battle>().SpecialSkillM == true)
                {
                    if (SmokeTime > 0)
                    {
                        ADOD = BDOD + 30 + (int)(12 + PD.GetComponent<PlayerData>().MeS5 * 2) + 7 + (OD.GetComponent<Battle>().MeS2B - 1) * 2;
                    }
                    else
                    {
                        ADOD = BDOD + (int)(12 + PD.GetComponent<PlayerData>().MeS5 * 2) + 7 + (OD.GetComponent<Battle>().MeS2B - 1) * 2;
                    }

                }
                else
                {
                    if (SmokeTime > 0)
                    {
                        ADOD = BDOD + 30 + 7 + (OD.GetComponent<Battle>().MeS2B - 1) * 2;
                    }
                    else
                    {
                        ADOD = BDOD + 7 + (OD.GetComponent<Battle>().MeS2B - 1) * 2;
                    }

                }
            }
            else if (PD.GetComponent<PlayerData>().MeS5 > 0 && OD.GetComponent<Battle>().SpecialSkillM == true)
            {
                if (SmokeTime > 0)
                {
                    ADOD = BDOD + 30 + (int)(12 + PD.GetComponent<PlayerData>().MeS5 * 2);
                }
                else
                {
                    ADOD = BDOD + (int)(12 + PD.GetComponent<PlayerData>().MeS5 * 2);
                }

            }
        }
        // Sect 1 Skill2 also raises defence to (132 + MeS2B)%. BDEF 50 at MeS2B 3 gives 50 * 135 /
        // 100 = 67 after integer truncation.
        ADEF = BDEF;
        if (OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Battle>().MeS2B > 0 && OD.GetComponent<Battle>().Skill2Time > 0)
        {
            ADEF = BDEF * (132 + OD.GetComponent<Battle>().MeS2B) / 100;
        }
        ASPE = BSPE;
        AASPE = BASPE;
        // Sect 2 stacks scale whatever AATK the Skill1 step produced, rounded up. With L1 at 10,
        // AATK 100 becomes 150.
        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && L1>0)
        {
            AATK = (int)(Mathf.Ceil(AATK * (1+0.05f*L1)));
        }
        // Sect 3 Legend 1 adds up to 50% attack in proportion to missing HP. MaxHP 200 and HP 50
        // give 1 + 0.5 * 0.75 = 1.375, so AATK 100 becomes 138 after rounding up. At full HP the
        // factor is 1.
        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && PD.GetComponent<PlayerData>().Legend == 1)
        {
            AATK = (int)(Mathf.Ceil(AATK * (1+0.5f*((PD.GetComponent<PlayerData>().MaxHP-PD.GetComponent<PlayerData>().HP)/PD.GetComponent<PlayerData>().MaxHP))));
        }
        // Runs last, so the Debuff factor multiplies the result of every step above.
        MeDeBuff();
    }

    //m4唯一减免计算
    public void MeDeBuff()
    {
        // Applies in sect 1 only, and only while Enemy.Debuff and MeS4B are both positive. Each
        // Debuff stack adds 7 points plus 2 per MeS4B level above 1, and the result is rounded up.
        // Debuff 2 at MeS4B 1 adds 14%, so AATK 100 becomes about 114.
        if ((OD.GetComponent<SetGameMenu>().NowSect == 1 && OD.GetComponent<Enemy>().Debuff > 0) && OD.GetComponent<Battle>().MeS4B>0)
        {
           AATK = (int)(Mathf.Ceil(AATK * (1+OD.GetComponent<Enemy>().Debuff*(7+((OD.GetComponent<Battle>().MeS4B-1)*2))/100.0f)));
        }
    }

    //消除缓冲提示
    public void ClearBIF()
    {
        // Shifts the message history down one place and drops the old BIF3. BIF1 keeps its old
        // text until the caller overwrites it, so each caller in this class sets BIF1 right after.
        OD.GetComponent<TalkStr>().BIF3 = OD.GetComponent<TalkStr>().BIF2;
        OD.GetComponent<TalkStr>().BIF2 = OD.GetComponent<TalkStr>().BIF1;
    }

    //攻击过程
    public void ATK1()
    {
        // Clears the per-round totals and break counters so healing and counts reflect this attack
        // only. The branches below choose between gun volleys and punches. Every branch then
        // reaches ATKRecover, NextRound and the Enemy.JG counter check.
        TotalATKTime = 0;
        TotalDMG = 0;
        TotalBreakDMG = 0;
        HaveAmmo = true;
        BreakStart();
        // Slot 1 with a magazine fires ATK2 while rounds are loaded, then DoubleATK and AmmoCount.
        // With the magazine empty it falls back to punches. When SpecialWeapon is on, slot 2's
        // magazine decides whether the off-hand still fires and whether rounds are spent.
        if (NowWeapon == 1)
        {
            if (MaxAmmo1 != 0)
            {
                if (Ammo1 != 0)
                {
                    ATK2();
                    DoubleATK();
                    AmmoCount();
                }
                else
                {
                    // With SpecialWeapon, an empty slot 1 still lets DoubleATK fire slot 2, from
                    // its magazine or without limit when slot 2 has no magazine. Only when slot
                    // 2's magazine is empty too does the attack stop at punches and clear
                    // HaveAmmo.
                    if (SpecialWeapon == true)
                    {
                        if (MaxAmmo2 > 0)
                        {
                            if (Ammo2 > 0)
                            {
                                ATK3();
                                DoubleATK();
                                AmmoCount();
                                
                            }
                            else
                            {
                                ATK3();
                                HaveAmmo = false;
                            }
                        }
                        else
                        {
                            ATK3();
                            DoubleATK();
                        }
                    }
                    else
                    {
                        ATK3();
                        DoubleATK();
                        AmmoCount();
                        HaveAmmo = false;
                    }
                }
            }
            else
            {
                // Slot 1 without a magazine. NowEquip1 is a 1-based index into Bag.WeaponSpace. A
                // non-zero x there fires ATK2 with no ammo limit; an empty entry, or NowEquip1 0,
                // throws punches instead.
                if (SpecialWeapon == true)
                {
                    // Under SpecialWeapon, slot 2's magazine decides what follows the main attack.
                    // A loaded one runs DoubleATK and AmmoCount. An empty one throws a second pair
                    // of punches. A slot 2 without a magazine runs DoubleATK without spending
                    // rounds.
                    if (MaxAmmo2 > 0)
                    {
                        if (Ammo2 > 0)
                        {
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 != 0)
                            {
                                if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip1 - 1].x != 0)
                                {
                                    ATK2();
                                }
                                else
                                {
                                    ATK3();
                                }
                            }
                            else
                            {
                                ATK3();
                            }
                            DoubleATK();
                            AmmoCount();
                        }
                        else
                        {
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 != 0)
                            {
                                if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip1 - 1].x != 0)
                                {
                                    ATK2();
                                }
                                else
                                {
                                    ATK3();
                                }
                            }
                            else
                            {
                                ATK3();
                            }
                            ATK3();
                        }
                    }
                    else
                    {
                        if (OD.GetComponent<SetGameMenu>().NowEquip1 != 0)
                        {
                            if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip1 - 1].x != 0)
                            {
                                ATK2();
                            }
                            else
                            {
                                ATK3();
                            }
                        }
                        else
                        {
                            ATK3();
                        }
                        DoubleATK();
                    }
                }
                else
                {
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 != 0)
                    {
                        if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip1 - 1].x != 0)
                        {
                            ATK2();
                        }
                        else
                        {
                            ATK3();
                        }
                    }
                    else
                    {
                        ATK3();
                    }
                }   
                              
            }
        }
        else if (NowWeapon == 2)
        {
            // Slot 2 follows the slot 1 rules without the SpecialWeapon paths. An empty magazine
            // throws punches, still lets DoubleATK run, and clears HaveAmmo.
            if (MaxAmmo2 != 0)
            {
                if (Ammo2 != 0)
                {
                    ATK2();
                    DoubleATK();
                    AmmoCount();
                }
                else
                {
                    ATK3();
                    DoubleATK();
                    HaveAmmo = false;
                }
            }
            else
            {
                if (OD.GetComponent<SetGameMenu>().NowEquip2 != 0)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip2 - 1].x != 0)
                    {
                        ATK2();
                    }
                    else
                    {
                        ATK3();
                    }
                }
                else
                {
                    ATK3();
                }
                DoubleATK();
            }
        }
        else if (NowWeapon == 3)
        { 
            // Slot 3 never calls DoubleATK here, and DoubleATK's own check also excludes NowWeapon
            // 3.
            if (MaxAmmo3 != 0)
            {
                if (Ammo3 != 0)
                {
                    ATK2();
                    AmmoCount();
                }
                else
                {
                    ATK3();
                    HaveAmmo = false;
                }
            }
            else
            {
                if (OD.GetComponent<SetGameMenu>().NowEquip3 != 0)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[OD.GetComponent<SetGameMenu>().NowEquip3 - 1].x != 0)
                    {
                        ATK2();
                    }
                    else
                    {
                        ATK3();
                    }
                }
                else
                {
                    ATK3();
                }

            }
        }
        // The heal from this round's damage and all end-of-round upkeep run before the counter
        // below, so a counter hit lands after the PainKillerRecover and WarriorRecover heals.
        ATKRecover();
        NextRound();
        // While Enemy.JG is positive the enemy strikes back for EATK, taken straight from HP. A
        // hit larger than HP sets HP to 0, unless SpecialSkillW is set, which leaves (7 + 2 *
        // WaS2B)% of MaxHP instead; MaxHP 200 at WaS2B 1 leaves 18. A hit equal to HP is
        // subtracted and leaves 0.
        if (OD.GetComponent<Enemy>().JG > 0)
        {
            if (OD.GetComponent<Enemy>().EATK > PD.GetComponent<PlayerData>().HP)
            {
                if (OD.GetComponent<Battle>().SpecialSkillW == true)
                {
                    PD.GetComponent<PlayerData>().HP = Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * (7 + OD.GetComponent<Battle>().WaS2B * 2) / 100);
                }
                else
                {
                    PD.GetComponent<PlayerData>().HP = 0;
                }
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - OD.GetComponent<Enemy>().EATK;
            }
            // Makes room so the counter message becomes the newest of the three lines.
            ClearBIF();
            OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<Enemy>().Ename + "抓住破绽反击了你，造成了" +
                OD.GetComponent<Enemy>().EATK + "点伤害";
        }

    }
    /// <summary>
    /// Fires one gun volley with the active slot's stats. ATKTime starts at AASPE and is capped by
    /// the loaded rounds when the slot has a magazine, so AASPE 5 with 3 rounds fires 3 shots. A
    /// slot without a magazine always fires AASPE shots. Rounds are not removed here; AmmoCount
    /// does that after ATK1 calls this.
    /// </summary>
    public void ATK2()
    {
        TotalDMG = 0;
        ATKTime = AASPE;
        if (NowWeapon == 1)
        {
            if (MaxAmmo1 > 0)
            {
                if (Ammo1 < AASPE)
                {
                    ATKTime = Ammo1;
                }
            }
        }
        else if (NowWeapon == 2)
        {
            if (MaxAmmo2 > 0)
            {
                if (Ammo2 < AASPE)
                {
                    ATKTime = Ammo2;
                }
            }
        }
        else if (NowWeapon == 3)
        {
            if (MaxAmmo3 > 0)
            {
                if (Ammo3 < AASPE)
                {
                    ATKTime = Ammo3;
                }
            }
        }
        TotalATKTime = TotalATKTime + ATKTime;
        CriticalTime = 0;
        PlayerCRI = ACRI / 100f;
        // Sect 2 Legend 2 turns all current SP into L1 stacks and empties SP. Any stacks, new or
        // held, then scale AATK by 5% each, rounded up, before the first shot.
        if (OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            //M1B
            if (PD.GetComponent<PlayerData>().Legend == 2 && PD.GetComponent<PlayerData>().SP > 0)
            {
                L1 = (int)PD.GetComponent<PlayerData>().SP;
                PD.GetComponent<PlayerData>().SP = 0;
            }
            if (L1 > 0)
            {
                AATK = (int)(Mathf.Ceil(AATK * (1+0.05f*L1)));
            }
        }
        // Sect 1 Legend 3 gains one stack per volley before scaling, so the bonus grows by 5% with
        // each attack until BattleFinish clears L1.
        if (OD.GetComponent<SetGameMenu>().NowSect == 1)
        {
            //M1B
            if (PD.GetComponent<PlayerData>().Legend == 3)
            {
                L1 = L1 + 1;
                if (L1 > 0)
                {
                    AATK = (int)(Mathf.Ceil(AATK * (1+0.05f*L1)));
                }
            }
        }
        // One pass per shot. The roll picks normal or critical damage, which is added to TotalDMG,
        // and then the per-shot effects run: sect passives, the AATK rebuild, burst clearing,
        // BleedCount and the sect 3 Legend 2 bonus.
        while (ATKTime > 0)
        {
            isCritical = Random.value;
            // A normal shot deals AATK minus EDEF, and a shot that does not beat EDEF still deals
            // 1. HSD caps each shot at HSDDMG and is checked first, so LSD is ignored when both
            // are set. LSD drops shots below LSDDMG and takes LSDDMG off the rest. Example: AATK
            // 100 and EDEF 30 give 70; with HSDDMG 40 they give 40; with LSDDMG 20 they give 50.
            if (isCritical > PlayerCRI)
            {
                if (AATK > OD.GetComponent<Enemy>().EDEF)
                {
                    if (OD.GetComponent<Enemy>().HSD > 0)
                    {
                        if ((AATK - OD.GetComponent<Enemy>().EDEF) > OD.GetComponent<Enemy>().HSDDMG)
                        {
                            TotalDMG = TotalDMG + OD.GetComponent<Enemy>().HSDDMG;
                        }
                        else
                        {
                            TotalDMG = TotalDMG + AATK - OD.GetComponent<Enemy>().EDEF;
                        }
                    }
                    else if (OD.GetComponent<Enemy>().LSD > 0)
                    {
                        if ((AATK - OD.GetComponent<Enemy>().EDEF) < OD.GetComponent<Enemy>().LSDDMG)
                        {
                            TotalDMG = TotalDMG + 0;
                        }
                        else
                        {
                            TotalDMG = TotalDMG + AATK - OD.GetComponent<Enemy>().EDEF - OD.GetComponent<Enemy>().LSDDMG;
                        }
                    }
                    else
                    {
                        TotalDMG = TotalDMG + AATK - OD.GetComponent<Enemy>().EDEF;
                    }
                }
                else
                {
                    TotalDMG += 1;
                }
            }
            else
            {
                // For a sect 2 critical, Legend 1 with ACRI above 100 first gets a chance equal to
                // the excess to multiply AATK by 2.5, rounded up; ACRI 130 gives a 30% chance. The
                // sect 2 rebuild after the shot restores AATK from BATK.
                if (OD.GetComponent<SetGameMenu>().NowSect == 2)
                {
                    //ASB1
                    if(PD.GetComponent<PlayerData>().Legend == 1 && ACRI > 100)
                    {
                        float spec = (ACRI - 100) / 100f; 
                        if (Random.value < spec)
                        {
                            AATK = (int)(Mathf.Ceil(AATK * 2.5f));
                        }
                    }
                    // During Skill2Time the critical multiplier gains 40 points plus 10 per AsS2B
                    // level above 1. With SpecialSkill also set, it gains another 90 points plus
                    // 15 per AsS4B level above 1, and SpecialSkill is consumed. Example: AATK 100,
                    // ACDMG 150, both levels 1 and EDEF 30 give 100 * 280 / 100 - 30 = 250 with
                    // SpecialSkill, or 160 without.
                    if (OD.GetComponent<Battle>().Skill2Time > 0)
                    {
                        if(OD.GetComponent<Battle>().SpecialSkill == true)
                        {
                            if(AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10)+(90+(OD.GetComponent<Battle>().AsS4B-1)*15))/100 > OD.GetComponent<Enemy>().EDEF)
                            {
                                if (OD.GetComponent<Enemy>().HSD > 0)
                                {
                                    if((AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10)+(90 + (OD.GetComponent<Battle>().AsS4B - 1) * 15)) / 100 - OD.GetComponent<Enemy>().EDEF) > OD.GetComponent<Enemy>().HSDDMG)
                                    {
                                        TotalDMG += OD.GetComponent<Enemy>().HSDDMG;
                                    }
                                    else
                                    {
                                        TotalDMG += AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10) + (90 + (OD.GetComponent<Battle>().AsS4B - 1) * 15)) / 100 - OD.GetComponent<Enemy>().EDEF;
                                    }

                                }
                                else if (OD.GetComponent<Enemy>().LSD > 0)
                                {
                                    if((AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10) + (90 + (OD.GetComponent<Battle>().AsS4B - 1) * 15)) / 100 - OD.GetComponent<Enemy>().EDEF) < OD.GetComponent<Enemy>().LSDDMG)
                                    {
                                        TotalDMG = TotalDMG+0;
                                    }
                                    else
                                    {
                                        TotalDMG = TotalDMG+(AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10) + (90 + (OD.GetComponent<Battle>().AsS4B - 1) * 15)) / 100 - OD.GetComponent<Enemy>().EDEF)- OD.GetComponent<Enemy>().LSDDMG;
                                    }
                                }
                                else
                                {
                                    TotalDMG += AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10) +(90 + (OD.GetComponent<Battle>().AsS4B - 1) * 15)) / 100 - OD.GetComponent<Enemy>().EDEF;
                                }
                            }
                            else
                            {
                                TotalDMG += 1;
                            }
                            OD.GetComponent<Battle>().SpecialSkill = false;
                        }
                        else
                        {
                            if(AATK * (ACDMG + (40+(OD.GetComponent<Battle>().AsS2B - 1) * 10)) / 100 > OD.GetComponent<Enemy>().EDEF)
                            {
                                if (OD.GetComponent<Enemy>().HSD > 0)
                                {
                                    if((AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10)) / 100 - OD.GetComponent<Enemy>().EDEF) > OD.GetComponent<Enemy>().HSDDMG)
                                    {
                                        TotalDMG += OD.GetComponent<Enemy>().HSDDMG;
                                    }
                                    else
                                    {
                                        TotalDMG += AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10)) / 100 - OD.GetComponent<Enemy>().EDEF;
                                    }
                                    
                                }
                                else if (OD.GetComponent<Enemy>().LSD > 0)
                                {
                                    if((AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10)) / 100 - OD.GetComponent<Enemy>().EDEF) < OD.GetComponent<Enemy>().LSDDMG)
                                    {
                                        TotalDMG = TotalDMG+0;
                                    }
                                    else
                                    {
                                        TotalDMG=TotalDMG+(AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10)) / 100 - OD.GetComponent<Enemy>().EDEF)- OD.GetComponent<Enemy>().LSDDMG;
                                    }
                                }
                                else
                                {
                                    TotalDMG += AATK * (ACDMG + (40 + (OD.GetComponent<Battle>().AsS2B - 1) * 10)) / 100 - OD.GetComponent<Enemy>().EDEF;
                                }
                            }
                            else
                            {
                                TotalDMG += 1;
                            }
                        }
                    }
                    else
                    {
                        // A plain sect 2 critical deals AATK * ACDMG / 100 in integer arithmetic,
                        // then the same EDEF, HSD and LSD rules apply. AATK 75 with ACDMG 150
                        // gives 11250 / 100 = 112 before defence.
                        if (AATK * ACDMG / 100 > OD.GetComponent<Enemy>().EDEF)
                        {
                            if (OD.GetComponent<Enemy>().HSD > 0)
                            {
                                if (AATK * ACDMG / 100 - OD.GetComponent<Enemy>().EDEF > OD.GetComponent<Enemy>().HSDDMG)
                                {
                                    TotalDMG += OD.GetComponent<Enemy>().HSDDMG;
                                }
                                else
                                {
                                    TotalDMG += AATK * ACDMG / 100 - OD.GetComponent<Enemy>().EDEF;
                                }
                            }
                            else if (OD.GetComponent<Enemy>().LSD > 0)
                            {
                                if (AATK * ACDMG / 100 - OD.GetComponent<Enemy>().EDEF < OD.GetComponent<Enemy>().LSDDMG)
                                {
                                    TotalDMG = TotalDMG + 0;
                                }
                                else
                                {
                                    TotalDMG = TotalDMG + (AATK * ACDMG / 100 - OD.GetComponent<Enemy>().EDEF) - OD.GetComponent<Enemy>().LSDDMG;
                                }
                            }
                            else
                            {
                                TotalDMG += AATK * ACDMG / 100 - OD.GetComponent<Enemy>().EDEF;
                            }
                        }
                        else
                        {
                            TotalDMG += 1;
                        }
                    }
                    // A sect 2 critical ends both skill timers at once, whichever Skill2 branch
                    // ran.
                    OD.GetComponent<Battle>().Skill1Time = 0;
                    OD.GetComponent<Battle>().Skill2Time = 0;
                }
                else
                {
                    // Outside sect 2 the EDEF comparison uses integer division, but the damage
                    // uses float division and is truncated after EDEF is subtracted. AATK 75,
                    // ACDMG 150 and EDEF 10 give 112.5 - 10 = 102.5, added as 102.
                    if (AATK * ACDMG / 100 > OD.GetComponent<Enemy>().EDEF)
                    {
                        if (OD.GetComponent<Enemy>().HSD > 0)
                        {
                            if ((int)(AATK * ACDMG / 100f - OD.GetComponent<Enemy>().EDEF) > OD.GetComponent<Enemy>().HSDDMG)
                            {
                                TotalDMG += OD.GetComponent<Enemy>().HSDDMG;
                            }
                            else
                            {
                                TotalDMG = TotalDMG + (int)(AATK * ACDMG / 100f - OD.GetComponent<Enemy>().EDEF);
                            }
                        }
                        else if (OD.GetComponent<Enemy>().LSD > 0)
                        {
                            if ((int)(AATK * ACDMG / 100f - OD.GetComponent<Enemy>().EDEF) < OD.GetComponent<Enemy>().LSDDMG)
                            {
                                TotalDMG = TotalDMG + 0;
                            }
                            else
                            {
                                TotalDMG = TotalDMG + (int)(AATK * ACDMG / 100f - OD.GetComponent<Enemy>().EDEF) - OD.GetComponent<Enemy>().LSDDMG;
                            }
                        }
                        else
                        {
                            TotalDMG = TotalDMG + (int)(AATK * ACDMG / 100f - OD.GetComponent<Enemy>().EDEF);
                        }
                    }
                    else
                    {
                        TotalDMG += 1;
                    }
                }
                // Each critical also calls AssassinRecover, which grants SP in sect 2 when AsS4B
                // is above 0.
                CriticalTime += 1;
                AssassinRecover();
            }
            // Sect 1 passives are rolled once per shot, critical or not.
            if (OD.GetComponent<SetGameMenu>().NowSect == 1)
            {
                //M1B
                if (PD.GetComponent<PlayerData>().Legend == 1)
                {
                    // Legend 1: each shot has a 50% chance of +1 SP up to MaxSP, and a 20% chance
                    // of one more Skill1Time round while it is under 5. This raises this
                    // instance's own Skill1Time, while the surrounding checks read the Battle
                    // component on OD.
                    if(PD.GetComponent<PlayerData>().SP < PD.GetComponent<PlayerData>().MaxSP && Random.value < 0.5f)
                    {
                        PD.GetComponent<PlayerData>().SP += 1;
                    }
                    if(Skill1Time < 5)
                    {
                        if (Random.value < 0.2f)
                        {
                            Skill1Time += 1;
                        }
                        
                    }
                }
                //M2B
                if (PD.GetComponent<PlayerData>().Legend == 2)
                {
                    // Legend 2 makes one roll per shot. Under 0.34 it heals 5% of MaxHP, rounded
                    // up, only if that keeps HP below MaxHP. Under 0.67 it adds one more shot to
                    // this loop, and that shot rolls again. Otherwise it adds one Enemy.Debuff
                    // stack, up to 5.
                    float K1B = Random.value;
                    if (K1B < 0.34f)
                    {
                        if (PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f) < PD.GetComponent<PlayerData>().MaxHP)
                        {
                            PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f);
                        }

                    }
                    else if (K1B < 0.67f)
                    {
                        ATKTime += 1;
                    }
                    else
                    {
                        if (OD.GetComponent<Enemy>().Debuff < 5)
                        {
                            OD.GetComponent<Enemy>().Debuff += 1;
                        }
                    }
                }
                // While Skill1Time lasts, AATK is rebuilt from BATK with the sect 1 Skill1 formula
                // after every shot, so later shots in the volley no longer carry the L1 or
                // MeDeBuff scaling applied before the loop.
                if (OD.GetComponent<Battle>().Skill1Time > 0)
                {
                    if (BurstAmmoTime > 0)
                    {
                        AATK = BATK * 2 * (140 + (OD.GetComponent<Battle>().MeS1B-1)*10) / 100;
                    }
                    else
                    {
                        AATK = BATK * (140 + (OD.GetComponent<Battle>().MeS1B - 1) * 10) / 100;
                    }

                }
            }
            // Sect 2 clears both skill timers and L1 after every shot and rebuilds AATK from BATK,
            // doubled while burst is still set. Skill1 and L1 boosts therefore reach only the
            // first shot. Burst is cleared after this rebuild, so its doubling also covers the
            // second shot.
            if (OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                OD.GetComponent<Battle>().Skill1Time = 0;
                OD.GetComponent<Battle>().Skill2Time = 0;
                L1 = 0;
                if (BurstAmmoTime > 0)
                {
                    AATK = BATK * 2;
                    if (OD.GetComponent<SetGameMenu>().NowSect == 2 && L1 > 0)
                    {
                        AATK = (int)(Mathf.Ceil(AATK * (1+0.05f*L1)));
                    }
                }
                else
                {
                    AATK = BATK;
                    if (OD.GetComponent<SetGameMenu>().NowSect == 2 && L1 > 0)
                    {
                        AATK = (int)(Mathf.Ceil(AATK * (1+0.05f*L1)));
                    }
                }
                
            }
            // With WaS1B above 0, sect 3 rebuilds AATK from BATK after each shot with the Skill1
            // and burst factors. This also drops the Legend 1 missing-HP scaling from later shots.
            if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().WaS1B > 0)
            {
                if (OD.GetComponent<Battle>().Skill1Time > 0)
                {
                    if (BurstAmmoTime > 0)
                    {
                        AATK = BATK * 2 * (160 + OD.GetComponent<Battle>().WaS1B * 10) / 100;
                    }
                    else
                    {
                        AATK = BATK * (160 + OD.GetComponent<Battle>().WaS1B*10) / 100;
                    }
                }
                else if (BurstAmmoTime > 0)
                {
                    AATK = BATK * 2;
                }
                else
                {
                    AATK = BATK;
                }
            }

            // Burst is cleared outright after the first shot of a volley. ATK3 and DoubleATK
            // instead lower it by one per hit.
            if (BurstAmmoTime > 0)
            {
                BurstAmmoTime = 0;
            }
            //WA5B
            BleedCount();
            //WA3B
            if (PD.GetComponent<PlayerData>().Legend == 2 && OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                // Sect 3 Legend 2 adds 30% of ADEF, rounded up, to every shot whatever its outcome
                // or EDEF; ADEF 35 adds 11.
                TotalDMG += (int)(Mathf.Ceil(ADEF * 0.3f));
            }

            ATKTime--;
        }
        // The volley total is applied once, after the loop. While Enemy.Ar is positive it raises
        // EHP, capped at Enemy.EHP. Otherwise it lowers EHP, floored at 0, and wears down
        // Enemy.ChainBlood, appending a message to BIF1 when that reaches 0.
        if (OD.GetComponent<Enemy>().Ar > 0)
        {
            if (EHP + TotalDMG < OD.GetComponent<Enemy>().EHP)
            {
                EHP = EHP + TotalDMG;
            }
            else
            {
                EHP = OD.GetComponent<Enemy>().EHP;
            }
        }
        else
        {
            if (EHP > TotalDMG)
            {
                EHP = EHP - TotalDMG;
            }
            else
            {
                EHP = 0;
            }
            if (OD.GetComponent<Enemy>().ChainBlood > 0)
            {
                if (OD.GetComponent<Enemy>().ChainBlood > TotalDMG)
                {
                    OD.GetComponent<Enemy>().ChainBlood = OD.GetComponent<Enemy>().ChainBlood - TotalDMG;
                }
                else
                {
                    OD.GetComponent<Enemy>().ChainBlood = 0;
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "拘束住" +
                        OD.GetComponent<Enemy>().Ename + "的锁链被攻击击破了";
                }
            }
        }
    }

    /// <summary>
    /// NextRound calls this once per round. Each counter drops by one and stops at 0, so a counter
    /// set to 3 reaches 0 after three rounds. The two skill timers are read and written on OD's
    /// Battle component.
    /// </summary>
    public void BuffTime()
    {
        if(OD.GetComponent<Battle>().Skill1Time > 0)
        {
            OD.GetComponent<Battle>().Skill1Time -= 1;
        }
        if(OD.GetComponent<Battle>().Skill2Time > 0)
        {
            OD.GetComponent<Battle>().Skill2Time -= 1;
        }
        if (PainKillerTime > 0)
        {
            PainKillerTime -= 1;
        }
        if (SmokeTime > 0)
        {
            SmokeTime -= 1;
        }
        if (BurstAmmoTime > 0)
        {
            BurstAmmoTime -= 1;
        }
        if (BurstAmmoCold > 0)
        {
            BurstAmmoCold -= 1;
        }
    }

    //雪姬二段攻击
    void DoubleATK()
    {
        // Off-hand volley for sect 3 with WaS3B above 0, when both slot 1 and slot 2 hold weapons
        // coded 1, 10, 11 or 12. The slot that is not active fires: slot 2 when NowWeapon is 1,
        // otherwise slot 1. Its sum is applied to EHP on its own and also added to TotalDMG.
        if ((OD.GetComponent<Battle>().NowWeapon != 3) && (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().WaS3B > 0))
        {
            if ((GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 1 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 10 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 11 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 12))
            {
                if ((GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 1 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 10 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 11 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 12))
                {
                    if (NowWeapon == 1)
                    {
                        TotalDMG2 = 0;
                        // The off-hand weapon fires at its own rate, limited by its magazine. Its
                        // damage uses the raw ATK2 or ATK from PlayerData, not AATK. HSD is not
                        // applied to it, and its critical stats are those of the off-hand weapon.
                        ATKTime2 = GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip2);
                        // With MaxAmmo2 at 0 the rate is never capped, even when Ammo2 is 0.
                        if (Ammo2 < GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip2) && MaxAmmo2 > 0)
                        {
                            ATKTime2 = Ammo2;
                        }
                        TotalATKTime = TotalATKTime + ATKTime2;
                        CriticalTime2 = 0;
                        PlayerCRI = PD.GetComponent<PlayerData>().Critical2 / 100f;
                        while (ATKTime2 > 0)
                        {
                            isCritical = Random.value;
                            // A normal off-hand shot deals PlayerData.ATK2 minus EDEF, with the
                            // LSD rule and a minimum of 1. ATK2 60, EDEF 20 and LSDDMG 15 give 25.
                            if (isCritical > PlayerCRI)
                            {
                                if (PD.GetComponent<PlayerData>().ATK2 > OD.GetComponent<Enemy>().EDEF)
                                {
                                    if (OD.GetComponent<Enemy>().LSD > 0)
                                    {
                                        if ((int)PD.GetComponent<PlayerData>().ATK2 - OD.GetComponent<Enemy>().EDEF < OD.GetComponent<Enemy>().LSDDMG)
                                        {
                                            TotalDMG2 = TotalDMG2 + 0;
                                        }
                                        else
                                        {
                                            TotalDMG2 = TotalDMG2 + (int)PD.GetComponent<PlayerData>().ATK2 - OD.GetComponent<Enemy>().EDEF - OD.GetComponent<Enemy>().LSDDMG;
                                        }
                                    }
                                    else
                                    {
                                        TotalDMG2 = TotalDMG2 + (int)PD.GetComponent<PlayerData>().ATK2 - OD.GetComponent<Enemy>().EDEF;
                                    }
                                }
                                else
                                {
                                    TotalDMG2 += 1;
                                }
                            }
                            else
                            {
                                // An off-hand critical counts only if twice ATK2 beats EDEF. It
                                // then adds ATK2 * CriticalDMG2 / 100 with no EDEF subtraction,
                                // less LSDDMG when LSD is set. ATK2 60 with CriticalDMG2 150 adds
                                // 90.
                                CriticalTime += 1;
                                AssassinRecover();
                                if ((int)PD.GetComponent<PlayerData>().ATK2 * 2 > OD.GetComponent<Enemy>().EDEF)
                                {
                                    if (OD.GetComponent<Enemy>().LSD > 0)
                                    {
                                        if ((int)((PD.GetComponent<PlayerData>().ATK2 * PD.GetComponent<PlayerData>().CriticalDMG2) / 100) < OD.GetComponent<Enemy>().LSDDMG)
                                        {
                                            TotalDMG2 = TotalDMG2 + 0;
                                        }
                                        else
                                        {
                                            TotalDMG2 = TotalDMG2 + (int)((PD.GetComponent<PlayerData>().ATK2 * PD.GetComponent<PlayerData>().CriticalDMG2) / 100) - OD.GetComponent<Enemy>().LSDDMG;
                                        }
                                    }
                                    else
                                    {
                                        TotalDMG2 += (int)((PD.GetComponent<PlayerData>().ATK2 * PD.GetComponent<PlayerData>().CriticalDMG2) / 100);
                                    }
                                }
                                else
                                {
                                    TotalDMG2 += 1;
                                }
                            }
                            // The same per-hit AATK rebuild as in ATK2 runs here, and burst counts
                            // down one per off-hand hit, so this loop also uses up burst rounds.
                            if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().WaS1B > 0)
                            {
                                if (OD.GetComponent<Battle>().Skill1Time > 0)
                                {
                                    if (BurstAmmoTime > 0)
                                    {
                                        AATK = BATK * 2 * (160+OD.GetComponent<Battle>().WaS1B*10) / 100;
                                    }
                                    else
                                    {
                                        AATK = BATK * (160 + OD.GetComponent<Battle>().WaS1B * 10) / 100;
                                    }
                                }
                                else if (BurstAmmoTime > 0)
                                {
                                    AATK = BATK * 2;
                                }
                                else
                                {
                                    AATK = BATK;
                                }
                            }
                            if (BurstAmmoTime > 0)
                            {
                                BurstAmmoTime = BurstAmmoTime - 1;
                            }
                            //WA5B
                            BleedCount();
                            ATKTime2--;
                        }
                    }
                    else
                    {
                        // When NowWeapon is 2, slot 1's weapon fires by the same rules, using ATK,
                        // Critical and CriticalDMG from PlayerData.
                        TotalDMG2 = 0;
                        ATKTime2 = GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip1);
                        if (Ammo1 < GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip1) && MaxAmmo1 > 0)
                        {
                            ATKTime2 = Ammo1;
                        }
                        TotalATKTime = TotalATKTime + ATKTime2;
                        CriticalTime2 = 0;
                        PlayerCRI = PD.GetComponent<PlayerData>().Critical / 100f;
                        while (ATKTime2 > 0)
                        {
                            isCritical = Random.value;
                            if (isCritical > PlayerCRI)
                            {
                                if (PD.GetComponent<PlayerData>().ATK > OD.GetComponent<Enemy>().EDEF)
                                {
                                    if (OD.GetComponent<Enemy>().LSD > 0)
                                    {
                                        if ((int)PD.GetComponent<PlayerData>().ATK - OD.GetComponent<Enemy>().EDEF < OD.GetComponent<Enemy>().LSDDMG)
                                        {
                                            TotalDMG2 = TotalDMG2 + 0;
                                        }
                                        else
                                        {
                                            TotalDMG2 = TotalDMG2 + (int)PD.GetComponent<PlayerData>().ATK - OD.GetComponent<Enemy>().EDEF - OD.GetComponent<Enemy>().LSDDMG;
                                        }
                                    }
                                    else
                                    {
                                        TotalDMG2 = TotalDMG2 + (int)PD.GetComponent<PlayerData>().ATK - OD.GetComponent<Enemy>().EDEF;
                                    }
                                }
                                else
                                {
                                    TotalDMG2 += 1;
                                }
                            }
                            else
                            {
                                // Here a critical counts when ATK * CriticalDMG / 100 beats EDEF,
                                // not twice the attack, and the damage added again ignores EDEF.
                                CriticalTime += 1;
                                AssassinRecover();
                                if ((int)PD.GetComponent<PlayerData>().ATK * PD.GetComponent<PlayerData>().CriticalDMG / 100 > OD.GetComponent<Enemy>().EDEF)
                                {
                                    if (OD.GetComponent<Enemy>().LSD > 0)
                                    {
                                        if ((int)(PD.GetComponent<PlayerData>().ATK * PD.GetComponent<PlayerData>().CriticalDMG / 100f) < OD.GetComponent<Enemy>().LSDDMG)
                                        {
                                            TotalDMG2 = TotalDMG2 + 0;
                                        }
                                        else
                                        {
                                            TotalDMG2 = TotalDMG2 + (int)(PD.GetComponent<PlayerData>().ATK * PD.GetComponent<PlayerData>().CriticalDMG / 100f) - OD.GetComponent<Enemy>().LSDDMG;
                                        }
                                    }
                                    else
                                    {
                                        TotalDMG2 += (int)(PD.GetComponent<PlayerData>().ATK * PD.GetComponent<PlayerData>().CriticalDMG / 100f);
                                    }
                                }
                                else
                                {
                                    TotalDMG2 += 1;
                                }
                            }
                            if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().WaS1B > 0)
                            {
                                if (OD.GetComponent<Battle>().Skill1Time > 0)
                                {
                                    if (BurstAmmoTime > 0)
                                    {
                                        AATK = BATK * 2 * (160 + OD.GetComponent<Battle>().WaS1B * 10) / 100;
                                    }
                                    else
                                    {
                                        AATK = BATK * (160 + OD.GetComponent<Battle>().WaS1B * 10) / 100;
                                    }
                                }
                                else if (BurstAmmoTime > 0)
                                {
                                    AATK = BATK * 2;
                                }
                                else
                                {
                                    AATK = BATK;
                                }
                            }
                            if (BurstAmmoTime > 0)
                            {
                                BurstAmmoTime = BurstAmmoTime - 1;
                            }
                            //WA5B
                            BleedCount();
                            ATKTime2--;
                        }
                    }
                    // Added to TotalDMG so the round's heals in ATKRecover and WarriorRecover
                    // include off-hand damage.
                    TotalDMG += TotalDMG2;
                    // The off-hand sum reaches EHP and ChainBlood by the same rules as ATK2's
                    // total.
                    if (OD.GetComponent<Enemy>().Ar > 0)
                    {
                        if (EHP + TotalDMG2 < OD.GetComponent<Enemy>().EHP)
                        {
                            EHP = EHP + TotalDMG2;
                        }
                        else
                        {
                            EHP = OD.GetComponent<Enemy>().EHP;
                        }
                    }
                    else
                    {
                        if (EHP > TotalDMG2)
                        {
                            EHP = EHP - TotalDMG2;
                        }
                        else
                        {
                            EHP = 0;
                        }
                        if (OD.GetComponent<Enemy>().ChainBlood > 0)
                        {
                            if (OD.GetComponent<Enemy>().ChainBlood > TotalDMG2)
                            {
                                OD.GetComponent<Enemy>().ChainBlood = OD.GetComponent<Enemy>().ChainBlood - TotalDMG2;
                            }
                            else
                            {
                                OD.GetComponent<Enemy>().ChainBlood = 0;
                                OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "拘束住" +
                                OD.GetComponent<Enemy>().Ename + "的锁链被攻击击破了";
                            }
                        }
                    }
                    CriticalTime = CriticalTime + CriticalTime2;
                }
            }
        }
    }

    //回血技能
    void ATKRecover()
    {
       
        // Sect 3 heal from damage dealt: (0.6 + 0.1 per WaS4B level above 1)% of TotalDMG plus
        // TotalBreakDMG, rounded up and capped at MaxHP. 250 damage at WaS4B 1 heals ceil(1.5) =
        // 2. CheckHP later lowers the cap to MaxHP minus BlackBlood.
        if (OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().WaS4B > 0)
        {
            if (PD.GetComponent<PlayerData>().HP + Mathf.Ceil((TotalDMG + TotalBreakDMG) * (0.6f + (OD.GetComponent<Battle>().WaS4B - 1) * 0.1f) / 100f) <= PD.GetComponent<PlayerData>().MaxHP)
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP + Mathf.Ceil((TotalDMG+TotalBreakDMG) * (0.6f + (OD.GetComponent<Battle>().WaS4B - 1) * 0.1f) / 100f);
            }
            else
            {
                PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP;
            }
        }
    }

    //AS4B
    void AssassinRecover()
    {
        // Called on each critical in ATK2, ATK3 and DoubleATK. In sect 2 with AsS4B above 0 it
        // gives 1 SP per critical, up to MaxSP.
        if (OD.GetComponent<SetGameMenu>().NowSect == 2 && OD.GetComponent<Battle>().AsS4B > 0)
        {
            if (PD.GetComponent<PlayerData>().SP < PD.GetComponent<PlayerData>().MaxSP)
            {
                PD.GetComponent<PlayerData>().SP += 1;
            }
        }
    }

    //WA2B 
    void WarriorRecover()
    {
        // Runs once per round from NextRound, after an attack has filled TotalDMG and
        // TotalBreakDMG. In sect 3 it applies two independent heals.
        if (OD.GetComponent<SetGameMenu>().NowSect == 3)
        {
            if (OD.GetComponent<Battle>().WaS3B > 0)
            {
                // With WaS3B above 0 and the armor set coded 4, 8 and 12, it heals (1.2 + 0.2 per
                // level above 1)% of MaxHP, rounded up. MaxHP 300 at WaS3B 1 heals ceil(3.6) = 4.
                if (OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowHat).x == 4 &&
                OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowBody).x == 8 &&
                OD.GetComponent<Battle>().GetArmorV(OD.GetComponent<SetGameMenu>().NowFoot).x == 12)
                {
                    if (PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP *(1.2f + (OD.GetComponent<Battle>().WaS3B-1)*0.2f) / 100) <= PD.GetComponent<PlayerData>().MaxHP)
                    {
                        PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * (1.2f + (OD.GetComponent<Battle>().WaS3B - 1) * 0.2f) / 100);
                    }
                    else
                    {
                        PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP;
                    }
                }
            }
            // SpecialSkillW turns (6 + WaS2B - 1)% of TotalDMG plus TotalBreakDMG into HP, in
            // integer arithmetic, and is then consumed; 250 damage at WaS2B 1 heals 250 * 6 / 100
            // = 15. If the check's estimate would pass MaxHP, HP is set to MaxHP instead.
            if (OD.GetComponent<Battle>().WaS2B > 0 && OD.GetComponent<Battle>().SpecialSkillW == true)
            {
                if (Mathf.Ceil(((float)OD.GetComponent<Battle>().TotalDMG+(float)OD.GetComponent<Battle>().TotalBreakDMG)) * (7+(OD.GetComponent<Battle>().WaS2B-1) * 2) / 100.0f + Mathf.Ceil(PD.GetComponent<PlayerData>().HP) <= PD.GetComponent<PlayerData>().MaxHP)
                {
                    PD.GetComponent<PlayerData>().HP = Mathf.Ceil(PD.GetComponent<PlayerData>().HP + ((OD.GetComponent<Battle>().TotalDMG + OD.GetComponent<Battle>().TotalBreakDMG) * (6+(OD.GetComponent<Battle>().WaS2B-1)) / 100));
                }
                else
                {
                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP;
                }
                OD.GetComponent<Battle>().SpecialSkillW = false;
            }
        }
    }

    //拳头攻击过程
    public void ATK3()
    {
        // Two unarmed hits using PlayerData.BaseATK and a fixed 0.15 critical chance. They ignore
        // AATK, ACRI, HSD and LSD. In sect 3 during Skill1Time the base becomes BaseATK * (130 + 5
        // per WaS1B level above 1)%.
        PunchDMG = 0;
        ATKTime = 2;
        TotalATKTime = TotalATKTime + 2;
        CriticalTime = 0;
        PlayerCRI = 0.15f;
        while (ATKTime > 0)
        {
            isCritical = Random.value;
            if (OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                if (OD.GetComponent<Battle>().Skill1Time > 0)
                {
                    // A normal punch deals the scaled base minus EDEF, truncated, and at least 1.
                    // BaseATK 40 at WaS1B 1 gives 52, so against EDEF 20 it adds 32.
                    if (isCritical > PlayerCRI)
                    {
                        if (PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100 > OD.GetComponent<Enemy>().EDEF)
                        {
                            PunchDMG += (int)(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100f - OD.GetComponent<Enemy>().EDEF);
                        }
                        else
                        {
                            PunchDMG += 1;
                        }
                    }
                    else
                    {
                        CriticalTime += 1;
                        AssassinRecover();
                        // A critical punch counts only if twice the scaled base beats EDEF. It
                        // then adds twice the scaled base with no EDEF subtraction, so BaseATK 40
                        // at WaS1B 1 adds 104.
                        if ((int)PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100 * 2 > OD.GetComponent<Enemy>().EDEF)
                        {
                            PunchDMG += (int)(PD.GetComponent<PlayerData>().BaseATK * 2f * (130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100f);
                        }
                        else
                        {
                            PunchDMG += 1;
                        }
                    }
                }
                else
                {
                    // Outside Skill1 a punch deals BaseATK minus EDEF, or twice BaseATK on a
                    // critical, each at least 1. BaseATK 20 against EDEF 15 gives 5, or 40 on a
                    // critical.
                    if (isCritical > PlayerCRI)
                    {
                        if (PD.GetComponent<PlayerData>().BaseATK > OD.GetComponent<Enemy>().EDEF)
                        {
                            PunchDMG = PunchDMG + (int)PD.GetComponent<PlayerData>().BaseATK - OD.GetComponent<Enemy>().EDEF;
                        }
                        else
                        {
                            PunchDMG += 1;
                        }
                    }
                    else
                    {
                        CriticalTime += 1;
                        AssassinRecover();
                        if ((int)PD.GetComponent<PlayerData>().BaseATK * 2 > OD.GetComponent<Enemy>().EDEF)
                        {
                            PunchDMG += (int)PD.GetComponent<PlayerData>().BaseATK * 2;
                        }
                        else
                        {
                            PunchDMG += 1;
                        }
                    }
                }
            }
            else
            {
                // Other sects use the same unscaled punch.
                if (isCritical > PlayerCRI)
                {
                    if (PD.GetComponent<PlayerData>().BaseATK > OD.GetComponent<Enemy>().EDEF)
                    {
                        PunchDMG = PunchDMG + (int)PD.GetComponent<PlayerData>().BaseATK - OD.GetComponent<Enemy>().EDEF;
                    }
                    else
                    {
                        PunchDMG += 1;
                    }
                }
                else
                {
                    CriticalTime += 1;
                    AssassinRecover();
                    if ((int)PD.GetComponent<PlayerData>().BaseATK * 2 > OD.GetComponent<Enemy>().EDEF)
                    {
                        PunchDMG += (int)PD.GetComponent<PlayerData>().BaseATK * 2;
                    }
                    else
                    {
                        PunchDMG += 1;
                    }
                }
            }
            // As in ATK2, any sect 2 punch ends both skill timers, and burst counts down one per
            // punch.
            if (OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                OD.GetComponent<Battle>().Skill1Time = 0;
                OD.GetComponent<Battle>().Skill2Time = 0;
            }
            if (BurstAmmoTime > 0)
            {
                BurstAmmoTime = BurstAmmoTime - 1;
            }
            //WA5B
            BleedCount();
            ATKTime--;
        }
        // Punch damage reaches EHP and ChainBlood by the same rules as a volley, then joins
        // TotalDMG so it counts toward the round's heals.
        if (OD.GetComponent<Enemy>().Ar > 0)
        {
            if (EHP + PunchDMG < OD.GetComponent<Enemy>().EHP)
            {
                EHP = EHP + PunchDMG;
            }
            else
            {
                EHP = OD.GetComponent<Enemy>().EHP;
            }
        }
        else
        {
            if (EHP > PunchDMG)
            {
                EHP = EHP - PunchDMG;
            }
            else
            {
                EHP = 0;
            }
            if (OD.GetComponent<Enemy>().ChainBlood > 0)
            {
                if (OD.GetComponent<Enemy>().ChainBlood > PunchDMG)
                {
                    OD.GetComponent<Enemy>().ChainBlood = OD.GetComponent<Enemy>().ChainBlood - PunchDMG;
                }
                else
                {
                    OD.GetComponent<Enemy>().ChainBlood = 0;
                    OD.GetComponent<TalkStr>().BIF1 = OD.GetComponent<TalkStr>().BIF1 + "拘束住" +
                        OD.GetComponent<Enemy>().Ename + "的锁链被攻击击破了";
                }
            }
        }
        TotalDMG += PunchDMG;
    }

    //回合结算
    public void NextRound()
    {
        // End-of-round upkeep shared by ATK1 and Reload. Enemy.BleedD runs first. BuffTime then
        // lowers the timers before PainKillerRecover reads them, so a PainKillerTime of 1 is
        // already 0 when that heal checks it. EnemyRound runs last and hands over the turn.
        OD.GetComponent<Enemy>().BleedD();
        BuffTime();
        SkillPointRecover();
        PainKillerRecover();
        WarriorRecover();
        EnemyRound();
    }

    //检查HP
    void CheckHP()
    {
        // Runs every frame from Update. HP above MaxHP minus BlackBlood is cut back to that cap.
        // In sect 2, with PlayerData.AsS5 above 0 during a battle, the cap doubles instead. MaxHP
        // 200 and BlackBlood 50 give a cap of 150, or 300. Negative HP is raised to 0.
        if (PD.GetComponent<PlayerData>().HP > PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 2 && PD.GetComponent<PlayerData>().AsS5 > 0 && OD.GetComponent<Battle>().isBattle == true)
            {
                if (PD.GetComponent<PlayerData>().HP > (PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood) * 2)
                {
                    PD.GetComponent<PlayerData>().HP = (PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood) * 2;
                }
            }
            else
            {
                if (PD.GetComponent<PlayerData>().HP > PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood)
                {
                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood;
                }
            }
            
        }
        if (PD.GetComponent<PlayerData>().HP < 0)
        {
            PD.GetComponent<PlayerData>().HP = 0;
        }
        
    }

    //结算
    public void BattleFinish()
    {
        // Ends a fight. It clears the enemy's per-fight state, the Bonus DAB flags and this
        // class's round state, returns every slot's loaded rounds to the bag, empties the
        // magazines, resets messages and menus, and may resume the story. BleedDeath and FallTime
        // are set to -1 rather than 0.
        OD.GetComponent<Enemy>().CTM = 0;
        OD.GetComponent<Enemy>().LSD = 0;
        OD.GetComponent<Enemy>().LSDDMG = 0;
        OD.GetComponent<Enemy>().HSD = 0;
        OD.GetComponent<Enemy>().HSDDMG = 0;
        OD.GetComponent<Enemy>().AtkD = 0;
        OD.GetComponent<Enemy>().DefD = 0;
        OD.GetComponent<Enemy>().ChainBlood = 0;
        OD.GetComponent<Enemy>().BleedDeath = -1;
        OD.GetComponent<Enemy>().FallTime = -1;
        OD.GetComponent<Enemy>().Venom = 0;

        OD.GetComponent<Enemy>().EW = 0;

        OD.GetComponent<Bonus>().DAB1 = false;
        OD.GetComponent<Bonus>().DAB2 = false;
        OD.GetComponent<Bonus>().DAB3 = false;
        OD.GetComponent<Bonus>().DAB4 = false;
        OD.GetComponent<Bonus>().DAB5 = false;
        OD.GetComponent<Bonus>().DAB6 = false;
        OD.GetComponent<Bonus>().DAB7 = false;
        OD.GetComponent<Bonus>().DAB8 = false;
        OD.GetComponent<Bonus>().DAB9 = false;
        OD.GetComponent<Bonus>().DAB10 = false;
        OD.GetComponent<Bonus>().DAB11 = false;

        // L1, both skill timers, SmokeTime, the burst counters and SpecialSkill are cleared
        // through OD's Battle component, so those effects do not carry into the next fight.
        OD.GetComponent<Battle>().L1 = 0;
        OD.GetComponent<Battle>().Skill1Time = 0;
        OD.GetComponent<Battle>().Skill2Time = 0;
        OD.GetComponent<Battle>().SmokeTime = 0;
        OD.GetComponent<Battle>().BurstAmmoTime = 0;
        OD.GetComponent<Battle>().BurstAmmoCold = 0;
        OD.GetComponent<Battle>().SpecialSkill = false;
        OD.GetComponent<Battle>().isBattle = false;
        OD.GetComponent<Enemy>().Explore = false;

        OD.GetComponent<Enemy>().Trap = 0;
        OD.GetComponent<Enemy>().Poi = 0;
        OD.GetComponent<Enemy>().FA = 0;
        OD.GetComponent<Enemy>().Fire = 0;
        OD.GetComponent<Enemy>().Debuff = 0;
        OD.GetComponent<Enemy>().JG = 0;
        OD.GetComponent<Enemy>().Des = 0;
        OD.GetComponent<Enemy>().WasteAcidTime = 0;

        // Only MaxHP is enforced here; the next frame's CheckHP applies the BlackBlood cap.
        if (PD.GetComponent<PlayerData>().HP > PD.GetComponent<PlayerData>().MaxHP)
        {
            PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP;
        }

        // Each slot's loaded rounds go back to the pool for its weapon's ammo type: 1 adds to
        // HeavyAmmo, 2 to LightAmmo and 3 to ShotgunAmmo, and any other type returns nothing. This
        // must run before the magazines are zeroed below, or the rounds would be lost.
        if(OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x)==1)
        {
            PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo + Ammo1;
        }
        else if (OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x) == 2)
        {
            PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo + Ammo1;
        }
        else if (OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x) == 3)
        {
            PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo + Ammo1;
        }
        if (OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x) == 1)
        {
            PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo + Ammo2;
        }
        else if (OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x) == 2)
        {
            PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo + Ammo2;
        }
        else if (OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x) == 3)
        {
            PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo + Ammo2;
        }
        if (OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip3).x) == 1)
        {
            PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo + Ammo3;
        }
        else if (OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip3).x) == 2)
        {
            PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo + Ammo3;
        }
        else if (OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip3).x) == 3)
        {
            PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo + Ammo3;
        }

        // Magazines start empty in the next fight, and NowWeapon returns to slot 1.
        OD.GetComponent<Battle>().Ammo1 = 0;
        OD.GetComponent<Battle>().Ammo2 = 0;
        OD.GetComponent<Battle>().Ammo3 = 0;
        OD.GetComponent<Battle>().NowWeapon = 1;
        OD.GetComponent<TalkStr>().BIF1 = null;
        OD.GetComponent<TalkStr>().BIF2 = null;
        OD.GetComponent<TalkStr>().BIF3 = null;
        // Each menu clone is found by its instantiated name and destroyed if present. Unity
        // completes Destroy at the end of the current frame.
        if (GameObject.Find("BattleFinishMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("BattleFinishMenu(Clone)"));
        }
        if (GameObject.Find("BattleMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("BattleMenu(Clone)"));
        }
        // For Story values 212, 311, 506, 513, 605 and 616 the story resumes through InStoryByTM
        // with Story unchanged; 719 is first advanced to 720.
        if(PD.GetComponent<PlayerData>().Story == 212)
        {
            OD.GetComponent<OtherMenu>().InStoryByTM();
        }
        if (PD.GetComponent<PlayerData>().Story == 311)
        {
            OD.GetComponent<OtherMenu>().InStoryByTM();
        }
        if (PD.GetComponent<PlayerData>().Story == 506)
        {
            OD.GetComponent<OtherMenu>().InStoryByTM();
        }
        if (PD.GetComponent<PlayerData>().Story == 513)
        {
            OD.GetComponent<OtherMenu>().InStoryByTM();
        }
        if (PD.GetComponent<PlayerData>().Story == 605)
        {
            OD.GetComponent<OtherMenu>().InStoryByTM();
        }
        if (PD.GetComponent<PlayerData>().Story == 616)
        {
            OD.GetComponent<OtherMenu>().InStoryByTM();
        }
        if (PD.GetComponent<PlayerData>().Story == 719)
        {
            PD.GetComponent<PlayerData>().Story = 720;
            OD.GetComponent<OtherMenu>().InStoryByTM();
        }
    }

    //获取枪械弹容量
    int GetWeaponAmmo(int p)
    {
        // Maps an equip index 1-10 to Bag slot WS1-WS10 and asks GetWeaponAndArmor for the
        // capacity of that slot's weapon code (its x). Any other index, including 0 for nothing
        // equipped, gives 0, which the attack code treats as a weapon without a magazine.
        if (p == 1)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS1.x);
        }
        else if (p == 2)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS2.x);
        }
        else if (p == 3)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS3.x);
        }
        else if (p == 4)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS4.x);
        }
        else if (p == 5)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS5.x);
        }
        else if (p == 6)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS6.x);
        }
        else if (p == 7)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS7.x);
        }
        else if (p == 8)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS8.x);
        }
        else if (p == 9)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS9.x);
        }
        else if (p == 10)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponAmmo(PD.GetComponent<Bag>().WS10.x);
        }
        else
        {
            return 0;
        }
    }

    //获取枪械射速
    int GetWeaponSPE(int p)
    {
        // Same mapping for the fire rate. An index outside 1-10 returns 2, the unarmed rate that
        // GetStatus also uses and that matches ATK3's two hits.
        if (p == 1)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS1.x);
        }
        else if (p == 2)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS2.x);
        }
        else if (p == 3)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS3.x);
        }
        else if (p == 4)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS4.x);
        }
        else if (p == 5)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS5.x);
        }
        else if (p == 6)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS6.x);
        }
        else if (p == 7)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS7.x);
        }
        else if (p == 8)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS8.x);
        }
        else if (p == 9)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS9.x);
        }
        else if (p == 10)
        {
            return (int)OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE(PD.GetComponent<Bag>().WS10.x);
        }
        else
        {
            return 2;
        }
    }

    //获取枪械名
    public string GetWeaponName(int p)
    {
        // Builds the name from the slot's code (x) and quality (y) through BagDetail. Any index
        // outside 1-10 returns the fixed unarmed name.
        if (p == 1)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS1.x, (int)PD.GetComponent<Bag>().WS1.y);
        }
        else if (p == 2)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS2.x, (int)PD.GetComponent<Bag>().WS2.y);
        }
        else if (p == 3)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS3.x, (int)PD.GetComponent<Bag>().WS3.y);
        }
        else if (p == 4)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS4.x, (int)PD.GetComponent<Bag>().WS4.y);
        }
        else if (p == 5)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS5.x, (int)PD.GetComponent<Bag>().WS5.y);
        }
        else if (p == 6)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS6.x, (int)PD.GetComponent<Bag>().WS6.y);
        }
        else if (p == 7)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS7.x, (int)PD.GetComponent<Bag>().WS7.y);
        }
        else if (p == 8)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS8.x, (int)PD.GetComponent<Bag>().WS8.y);
        }
        else if (p == 9)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS9.x, (int)PD.GetComponent<Bag>().WS9.y);
        }
        else if (p == 10)
        {
            return PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS10.x, (int)PD.GetComponent<Bag>().WS10.y);
        }
        else
        {
            return "拳头";
        }
    }

    //获取枪械品质
    public Color GetWeaponColor(int p)
    {
        // Colour comes from the slot's quality (y) through BagDetail. Outside 1-10 the result is
        // opaque white.
        if (p == 1)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
        }
        else if (p == 2)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
        }
        else if (p == 3)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
        }
        else if (p == 4)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
        }
        else if (p == 5)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
        }
        else if (p == 6)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
        }
        else if (p == 7)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
        }
        else if (p == 8)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
        }
        else if (p == 9)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
        }
        else if (p == 10)
        {
            return PD.GetComponent<BagDetail>().SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
        }
        else
        {
            return new Color(1.0f, 1.0f, 1.0f, 1.0f);
        }
    }

    //获取枪械vector
    public Vector3 GetWeaponV(float p)
    {
        // Returns the whole slot vector for an index 1-10, otherwise a zero vector. Callers
        // compare its x with weapon codes, so an unequipped index never matches 1, 10, 11 or 12.
        if (p == 1)
        {
            return PD.GetComponent<Bag>().WS1;
        }
        else if (p == 2)
        {
            return PD.GetComponent<Bag>().WS2;
        }
        else if (p == 3)
        {
            return PD.GetComponent<Bag>().WS3;
        }
        else if (p == 4)
        {
            return PD.GetComponent<Bag>().WS4;
        }
        else if (p == 5)
        {
            return PD.GetComponent<Bag>().WS5;
        }
        else if (p == 6)
        {
            return PD.GetComponent<Bag>().WS6;
        }
        else if (p == 7)
        {
            return PD.GetComponent<Bag>().WS7;
        }
        else if (p == 8)
        {
            return PD.GetComponent<Bag>().WS8;
        }
        else if (p == 9)
        {
            return PD.GetComponent<Bag>().WS9;
        }
        else if (p == 10)
        {
            return PD.GetComponent<Bag>().WS10;
        }
        else
        {
            return new Vector3(0.0f, 0.0f, 0.0f);
        }

    }

    //获取装备vector
    public Vector3 GetArmorV(float p)
    {
        // Armor counterpart reading AS1-AS10. isSpecial and WarriorRecover use it to test the hat,
        // body and foot codes.
        if (p == 1)
        {
            return PD.GetComponent<Bag>().AS1;
        }
        else if (p == 2)
        {
            return PD.GetComponent<Bag>().AS2;
        }
        else if (p == 3)
        {
            return PD.GetComponent<Bag>().AS3;
        }
        else if (p == 4)
        {
            return PD.GetComponent<Bag>().AS4;
        }
        else if (p == 5)
        {
            return PD.GetComponent<Bag>().AS5;
        }
        else if (p == 6)
        {
            return PD.GetComponent<Bag>().AS6;
        }
        else if (p == 7)
        {
            return PD.GetComponent<Bag>().AS7;
        }
        else if (p == 8)
        {
            return PD.GetComponent<Bag>().AS8;
        }
        else if (p == 9)
        {
            return PD.GetComponent<Bag>().AS9;
        }
        else if (p == 10)
        {
            return PD.GetComponent<Bag>().AS10;
        }
        else
        {
            return new Vector3(0.0f, 0.0f, 0.0f);
        }
    }

    //战士WA5B计算方法
    void BleedCount()
    {
        // Per-hit sect 3 effects, called after every shot and punch. During Skill1Time each hit
        // costs 1% of MaxHP, rounded up, so MaxHP 250 costs 3 per hit; an HP at or below that cost
        // is set to 1. With WaS5B above 0, a hit can then set Enemy.BleedDMG and reset
        // Enemy.Debuff to 3.
        BreakDMG = 0;
        if(OD.GetComponent<SetGameMenu>().NowSect == 3)
        {
            if(OD.GetComponent<Battle>().Skill1Time > 0)
            {
                if(PD.GetComponent<PlayerData>().HP > Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.01f))
                {
                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP - Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.01f);
                }
                else
                {
                    PD.GetComponent<PlayerData>().HP = 1;
                }
            }
            // During Skill1Time every hit refreshes the bleed; otherwise each hit has a 15%
            // chance. BreakCount runs before BleedDMG and Debuff are overwritten, so a break uses
            // the previous bleed's damage and stacks. With Skill1, BaseATK 50 at WaS1B 1 and WaS5B
            // 1 gives ceil(50 * 1.3 * 0.6) = 39; without it the result is ceil(50 * 0.6) = 30.
            if (OD.GetComponent<Battle>().WaS5B>0)
            {
                if (OD.GetComponent<Battle>().Skill1Time>0)
                {
                    if(OD.GetComponent<Enemy>().Debuff>=0)
                    {
                        BreakCount();
                        OD.GetComponent<Enemy>().BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK*(130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100.0f*(60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100.0f);
                        OD.GetComponent<Enemy>().Debuff = 3;
                    }
                    else
                    {
                        OD.GetComponent<Enemy>().BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (130 + (OD.GetComponent<Battle>().WaS1B - 1) * 5) / 100.0f * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100.0f);
                        OD.GetComponent<Enemy>().Debuff = 3;
                    }
                }
                else
                {
                    isBleed = Random.value;
                    if (isBleed < 0.15f)
                    {
                        if (OD.GetComponent<Enemy>().Debuff > 0)
                        {
                            BreakCount();
                            OD.GetComponent<Enemy>().BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100.0f);
                            OD.GetComponent<Enemy>().Debuff = 3;
                        }
                        else
                        {
                            OD.GetComponent<Enemy>().BleedDMG = (int)Mathf.Ceil(PD.GetComponent<PlayerData>().BaseATK * (60 + (OD.GetComponent<Battle>().WaS5B - 1) * 10) / 100.0f);
                            OD.GetComponent<Enemy>().Debuff = 3;
                        }
                    }
                    
                }
            }
        }
    }

    //战士突破重置
    public void BreakStart()
    {
        // ATK1 calls this at the start of every attack, so break totals cover one round only.
        TotalBreakDMG = 0;
        BreakDMG = 0;
        BreakCritical = 0;
    }

    //战士突破计算
    public void BreakCount()
    {
        // Bursts the existing bleed. The damage is BleedDMG times the current Debuff stacks,
        // multiplied by CriticalDMG0 / 100 when a roll below ACRI / 100 succeeds. BleedDMG 39 with
        // 3 stacks gives 117; against EDEF 20 it removes 97 from EHP and adds 97 to TotalBreakDMG.
        // While Enemy.Ar is positive nothing is applied.
        if(OD.GetComponent<SetGameMenu>().NowSect == 3 && OD.GetComponent<Battle>().WaS5B > 0 && OD.GetComponent<Enemy>().Debuff > 0)
        {
            isCritical = Random.value;
            if (isCritical < ACRI /100.0f)
            {
                BreakCritical += 1;
                BreakDMG = (int)Mathf.Ceil(OD.GetComponent<Enemy>().BleedDMG * OD.GetComponent<Enemy>().Debuff * PD.GetComponent<PlayerData>().CriticalDMG0 / 100.0f);
            }
            else
            {
                BreakDMG = OD.GetComponent<Enemy>().BleedDMG * OD.GetComponent<Enemy>().Debuff;
            }
            if (OD.GetComponent<Enemy>().Ar <= 0)
            {
                if (BreakDMG > OD.GetComponent<Enemy>().EDEF)
                {
                    TotalBreakDMG = TotalBreakDMG + BreakDMG - OD.GetComponent<Enemy>().EDEF;
                    if ((BreakDMG - OD.GetComponent<Enemy>().EDEF) < EHP)
                    {
                        EHP = EHP - BreakDMG + OD.GetComponent<Enemy>().EDEF;
                    }
                    else
                    {
                        EHP = 0;
                    }
                }
                else
                {
                    TotalBreakDMG += 1;
                    if (1 < EHP)
                    {
                        EHP -= 1;
                    }
                    else
                    {
                        EHP = 0;
                    }
                }
            }
        }
        // The LSD reduction is taken from the running TotalBreakDMG, floored at 0, on every call,
        // whether or not a break happened above. EHP has already lost the full amount.
        if(OD.GetComponent<Enemy>().LSD > 0)
        {
            if(TotalBreakDMG < OD.GetComponent<Enemy>().LSDDMG)
            {
                TotalBreakDMG = 0;
            }
            else
            {
                TotalBreakDMG = TotalBreakDMG - OD.GetComponent<Enemy>().LSDDMG;
            }
        }
    }
    //止痛药回血
    public void PainKillerRecover()
    {
        // Heals once per round while PainKillerTime is positive, checked after BuffTime has
        // lowered it. The base heal is 10% of MaxHP, rounded up, limited to MaxHP minus
        // BlackBlood; MaxHP 205 heals 21.
        if(OD.GetComponent<Battle>().PainKillerTime> 0)
        {
            // In sect 2 during a battle with AsS5B above 0, the heal is scaled by (130 + 5 per
            // level above 1)%, so MaxHP 205 at level 1 heals ceil(26.65) = 27. During Skill2Time
            // it may fill up to twice MaxHP minus BlackBlood, matching the doubled cap in CheckHP.
            if(OD.GetComponent<Battle>().isBattle==true && OD.GetComponent<Battle>().AsS5B > 0 && OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                if(OD.GetComponent<Battle>().Skill2Time > 0)
                {
                    if(PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f * (130+(OD.GetComponent<Battle>().AsS5B-1)*5)/100.0f) >
                        (PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood) * 2)
                    {
                        PD.GetComponent<PlayerData>().HP = (PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood) * 2;
                    }
                    else
                    {
                        PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP + (int)Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f * (130+(OD.GetComponent<Battle>().AsS5B-1) * 5) / 100);
                    }
                }             
                else
                {
                    if (PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f * (130 + (OD.GetComponent<Battle>().AsS5B - 1) * 5) / 100.0f) <
                                    PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood)
                    {
                        PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP + (int)Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f * (130 + (OD.GetComponent<Battle>().AsS5B - 1) * 5) / 100);
                    }
                    else if(PD.GetComponent<PlayerData>().HP < PD.GetComponent<PlayerData>().MaxHP)
                    {
                        PD.GetComponent<PlayerData>().HP= PD.GetComponent<PlayerData>().MaxHP- PD.GetComponent<PlayerData>().BlackBlood;
                    }
                }
            }
            else
            {
                // When the heal would reach the cap, HP is set to the cap. An HP already above the
                // cap is left alone here and trimmed by CheckHP.
                if (PD.GetComponent<PlayerData>().HP + PD.GetComponent<PlayerData>().MaxHP * 0.1f < PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood)
                {
                    
                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP + (int)Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f);
                }
                else if (!(PD.GetComponent<PlayerData>().HP > PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood))
                {
                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood;
                }
            }
        }
    }

    //技能点恢复
    public void SkillPointRecover()
    {
        // Gives one SP per round up to MaxSP. Legend 1 in sect 1 is skipped, since it earns SP per
        // shot in ATK2 instead.
        if (PD.GetComponent<PlayerData>().SP < PD.GetComponent<PlayerData>().MaxSP)
        {
            if (PD.GetComponent<PlayerData>().Legend != 1 || OD.GetComponent<SetGameMenu>().NowSect != 1)
            {
                PD.GetComponent<PlayerData>().SP++;
            }
        }
    }

    //检查特殊状态
    public void isSpecial()
    {
        // Rebuilt every frame from Update. SpecialWeapon needs sect 3, WaS3B above 0, weapon codes
        // 1, 10, 11 or 12 in both slot 1 and slot 2, and NowWeapon 1 or 2. SpecialArmor needs sect
        // 3, WaS3B above 0 and armor codes 4, 8 and 12 in hat, body and foot. Every other case
        // clears both.
        if (OD.GetComponent<SetGameMenu>().NowSect == 3)
        {
            if (OD.GetComponent<Battle>().WaS3B > 0)
            {
                if ((GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 1 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 10 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 11 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 12))
                {
                    if ((GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 1 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 10 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 11 || GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 12))
                    {
                        if (OD.GetComponent<Battle>().NowWeapon == 1 || OD.GetComponent<Battle>().NowWeapon == 2)
                        {
                            SpecialWeapon = true;
                        }
                        else
                        {
                            SpecialWeapon = false;
                        }
                    }
                    else
                    {
                        SpecialWeapon = false;
                    }
                }
                else
                {
                    SpecialWeapon = false;
                }
                if (GetArmorV(OD.GetComponent<SetGameMenu>().NowHat).x == 4 &&
                    GetArmorV(OD.GetComponent<SetGameMenu>().NowBody).x == 8 &&
                    GetArmorV(OD.GetComponent<SetGameMenu>().NowFoot).x == 12)
                {
                    SpecialArmor = true;
                }
                else
                {
                    SpecialArmor = false;
                }
            }
            else
            {
                SpecialWeapon = false;
                SpecialArmor = false;
            }
        }
        else
        {
            SpecialWeapon = false;
            SpecialArmor = false;
        }
    }

    //枪械弹药清点
    public void AmmoCount()
    {
        // Spends rounds after a volley. Under SpecialWeapon, slot 1 and slot 2 each lose their own
        // weapon's fire rate; otherwise only the active slot loses AASPE. Each magazine floors at
        // 0, and an empty or magazine-less slot is untouched. With AASPE 4, 10 loaded rounds leave
        // 6 and 3 loaded rounds leave 0.
        if(SpecialWeapon == true)
        {
            if (MaxAmmo1 != 0)
            {
                if (Ammo1 != 0)
                {
                    if (Ammo1 > GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip1))
                    {
                        Ammo1 = Ammo1 - GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip1);
                    }
                    else
                    {
                        Ammo1 = 0;
                    }
                }
            }
            if (MaxAmmo2 != 0)
            {
                if (Ammo2 != 0)
                {
                    if (Ammo2 > GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip2))
                    {
                        Ammo2 = Ammo2 - GetWeaponSPE(OD.GetComponent<SetGameMenu>().NowEquip2);
                    }
                    else
                    {
                        Ammo2 = 0;
                    }
                }
            }
        }
        else
        {
            if (NowWeapon == 1)
            {
                if (MaxAmmo1 != 0)
                {
                    if (Ammo1 != 0)
                    {
                        if (Ammo1 > AASPE )
                        {
                            Ammo1 = Ammo1 - AASPE;
                        }
                        else
                        {
                            Ammo1 = 0;
                        }
                    }
                }
            }
            else if (NowWeapon == 2)
            {
                if (MaxAmmo2 != 0)
                {
                    if (Ammo2 != 0)
                    {
                        if (Ammo2 > AASPE )
                        {
                            Ammo2 = Ammo2 - AASPE;
                        }
                        else
                        {
                            Ammo2 = 0;
                        }
                    }
                }
            }
            else if (NowWeapon == 3)
            {
                if (MaxAmmo3 != 0)
                {
                    if (Ammo3 != 0)
                    {
                        if (Ammo3 > AASPE )
                        {
                            Ammo3 = Ammo3 - AASPE;
                        }
                        else
                        {
                            Ammo3 = 0;
                        }
                    }
                }
            }
        }
        // Sect 1 Legend 1 refunds rounds to the active slot: one 50% roll per counted shot, never
        // above MaxAmmo. Four shots return two rounds on average. TotalATKTime includes punches
        // and off-hand shots, so those also earn rolls.
        if (PD.GetComponent<PlayerData>().Legend == 1 && OD.GetComponent<SetGameMenu>().NowSect == 1)
        {
            if (OD.GetComponent<Battle>().NowWeapon == 1)
            {
                for (int a=TotalATKTime, b=0; b<a; b++)
                {
                    if (Random.value < 0.5f)
                    {
                        if(MaxAmmo1 > 0 && Ammo1 < MaxAmmo1)
                        {
                            Ammo1 += 1;
                        }  
                    }
                }
            }
            else if (OD.GetComponent<Battle>().NowWeapon == 2)
            {
                for (int a = TotalATKTime, b = 0; b < a; b++)
                {
                    if (Random.value < 0.5f)
                    {
                        if (MaxAmmo2 > 0 && Ammo2 < MaxAmmo2)
                        {
                            Ammo2 += 1;
                        }
                    }
                }
            }
            else if (OD.GetComponent<Battle>().NowWeapon == 3)
            {
                for (int a = TotalATKTime, b = 0; b < a; b++)
                {
                    if (Random.value < 0.5f)
                    {
                        if (MaxAmmo3 > 0 && Ammo3 < MaxAmmo3)
                        {
                            Ammo3 += 1;
                        }
                    }
                }
            }
        }
    }

    //获取弹药类型
    public void GetAmmoType()
    {
        // Fills the three ammo type fields from the codes of the equipped weapons. An unequipped
        // slot is looked up with code 0.
        AmmoType = (int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x);
        AmmoType2 = (int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x);
        AmmoType3 = (int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip3).x);
    }

    //填装弹药
    public void ReloadWithBag(int t,int p,int c)
    {
        // Moves up to c rounds from the pool chosen by t (1 HeavyAmmo, 2 LightAmmo, 3 ShotgunAmmo)
        // into the magazine of slot p (1-3). A pool holding more than c pays c. Otherwise the
        // whole pool goes in, and ReloadType becomes 3 if it was empty or 2 if not. Example: 7
        // heavy rounds with c 10 load 7 and set 2. Any other t or p changes nothing.
        if (t == 1)
        {
            if (p == 1)
            {
                if (PD.GetComponent<Bag>().HeavyAmmo > c)
                {
                    PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo - c;
                    Ammo1 += c;
                }
                else
                {
                    if(PD.GetComponent<Bag>().HeavyAmmo == 0)
                    {
                        ReloadType = 3;
                    }
                    else
                    {
                        ReloadType = 2;
                    }
                    Ammo1 += PD.GetComponent<Bag>().HeavyAmmo;
                    PD.GetComponent<Bag>().HeavyAmmo = 0;
                }
            }
            else if (p == 2)
            {
                if (PD.GetComponent<Bag>().HeavyAmmo > c)
                {
                    PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo - c;
                    Ammo2 += c;
                }
                else
                {
                    if (PD.GetComponent<Bag>().HeavyAmmo == 0)
                    {
                        ReloadType = 3;
                    }
                    else
                    {
                        ReloadType = 2;
                    }
                    Ammo2 += PD.GetComponent<Bag>().HeavyAmmo;
                    PD.GetComponent<Bag>().HeavyAmmo = 0;
                }
            }
            else if (p == 3)
            {
                if (PD.GetComponent<Bag>().HeavyAmmo > c)
                {
                    PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo - c;
                    Ammo3 += c;
                }
                else
                {
                    if (PD.GetComponent<Bag>().HeavyAmmo == 0)
                    {
                        ReloadType = 3;
                    }
                    else
                    {
                        ReloadType = 2;
                    }
                    Ammo3 += PD.GetComponent<Bag>().HeavyAmmo;
                    PD.GetComponent<Bag>().HeavyAmmo = 0;
                }
            }
        }
        else if (t == 2)
        {
            if (p == 1)
            {
                if (PD.GetComponent<Bag>().LightAmmo > c)
                {
                    PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo - c;
                    Ammo1 += c;
                }
                else
                {
                    if (PD.GetComponent<Bag>().LightAmmo == 0)
                    {
                        ReloadType = 3;
                    }
                    else
                    {
                        ReloadType = 2;
                    }
                    Ammo1 += PD.GetComponent<Bag>().LightAmmo;
                    PD.GetComponent<Bag>().LightAmmo = 0;
                }
            }
            else if (p == 2)
            {
                if (PD.GetComponent<Bag>().LightAmmo > c)
                {
                    PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo - c;
                    Ammo2 += c;
                }
                else
                {
                    if (PD.GetComponent<Bag>().LightAmmo == 0)
                    {
                        ReloadType = 3;
                    }
                    else
                    {
                        ReloadType = 2;
                    }
                    Ammo2 += PD.GetComponent<Bag>().LightAmmo;
                    PD.GetComponent<Bag>().LightAmmo = 0;
                }
            }
            else if (p == 3)
            {
                if (PD.GetComponent<Bag>().LightAmmo > c)
                {
                    PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo - c;
                    Ammo3 += c;
                }
                else
                {
                    if (PD.GetComponent<Bag>().LightAmmo == 0)
                    {
                        ReloadType = 3;
                    }
                    else
                    {
                        ReloadType = 2;
                    }
                    Ammo3 += PD.GetComponent<Bag>().LightAmmo;
                    PD.GetComponent<Bag>().LightAmmo = 0;
                }
            }
        }
        else if (t == 3)
        {
            if (p == 1)
            {
                if (PD.GetComponent<Bag>().ShotgunAmmo > c)
                {
                    PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo - c;
                    Ammo1 += c;
                }
                else
                {
                    if (PD.GetComponent<Bag>().ShotgunAmmo == 0)
                    {
                        ReloadType = 3;
                    }
                    else
                    {
                        ReloadType = 2;
                    }
                    Ammo1 += PD.GetComponent<Bag>().ShotgunAmmo;
                    PD.GetComponent<Bag>().ShotgunAmmo = 0;
                }
            }
            else if (p == 2)
            {
                if (PD.GetComponent<Bag>().ShotgunAmmo > c)
                {
                    PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo - c;
                    Ammo2 += c;
                }
                else
                {
                    if (PD.GetComponent<Bag>().ShotgunAmmo == 0)
                    {
                        ReloadType = 3;
                    }
                    else
                    {
                        ReloadType = 2;
                    }
                    Ammo2 += PD.GetComponent<Bag>().ShotgunAmmo;
                    PD.GetComponent<Bag>().ShotgunAmmo = 0;
                }
            }
            else if (p == 3)
            {
                if (PD.GetComponent<Bag>().ShotgunAmmo > c)
                {
                    PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo - c;
                    Ammo3 += c;
                }
                else
                {
                    if (PD.GetComponent<Bag>().ShotgunAmmo == 0)
                    {
                        ReloadType = 3;
                    }
                    else
                    {
                        ReloadType = 2;
                    }
                    Ammo3 += PD.GetComponent<Bag>().ShotgunAmmo;
                    PD.GetComponent<Bag>().ShotgunAmmo = 0;
                }
            }
        }
    }

    //填装方法
    public void Reload()
    {
        // ReloadType starts at 1 and is changed only when a refill falls short, so the message
        // reflects the last shortfall. Under SpecialWeapon, slot 1 and slot 2 are both topped up;
        // otherwise only the active slot, and only if it has a magazine. c is the missing count,
        // capacity minus loaded.
        ReloadType = 1;
        if (OD.GetComponent<Battle>().SpecialWeapon == true)
        {
            if (OD.GetComponent<Battle>().MaxAmmo1 != 0)
            {
                ReloadWithBag((int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x),
                    1, MaxAmmo1 - Ammo1);
            }
            if (OD.GetComponent<Battle>().MaxAmmo2 != 0)
            {
                ReloadWithBag((int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x),
                    2, MaxAmmo2 - Ammo2);
            }
        }
        else
        {
            if (OD.GetComponent<Battle>().NowWeapon == 1)
            {
                if (OD.GetComponent<Battle>().MaxAmmo1 != 0)
                {
                    ReloadWithBag((int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x),
                        1, MaxAmmo1 - Ammo1);
                }
            }
            else if (OD.GetComponent<Battle>().NowWeapon == 2)
            {
                if (OD.GetComponent<Battle>().MaxAmmo2 != 0)
                {
                    ReloadWithBag((int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x),
                        2, MaxAmmo2 - Ammo2);
                }
            }
            else if (OD.GetComponent<Battle>().NowWeapon == 3)
            {
                if (OD.GetComponent<Battle>().MaxAmmo3 != 0)
                {
                    ReloadWithBag((int)OD.GetComponent<GetWeaponAndArmor>().GetAmmoType(GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip3).x),
                        3, MaxAmmo3 - Ammo3);
                }
            }
        }
        // Reloading in sect 1 with PlayerData.MeS5 above 0 arms SpecialSkillM, which GetStatus
        // turns into the MeS5 dodge bonus.
        if (OD.GetComponent<SetGameMenu>().NowSect == 1 && PD.GetComponent<PlayerData>().MeS5 > 0)
        {
            OD.GetComponent<Battle>().SpecialSkillM = true;
        }
        OD.GetComponent<Battle>().ClearBIF();
        if (ReloadType == 1)
        {
            OD.GetComponent<TalkStr>().BIF1 = "你给武器重新填装";
        }
        else if (ReloadType == 2)
        {
            OD.GetComponent<TalkStr>().BIF1 = "你给武器重新填装，但是子弹不足，无法装满";
        }
        else if (ReloadType == 3)
        {
            OD.GetComponent<TalkStr>().BIF1 = "你想给武器重新填装，但是没有子弹了";
        }
        // Reloading uses up the player's round: the same upkeep as after an attack runs, and the
        // turn passes to the enemy.
        OD.GetComponent<Battle>().NextRound();
    }

    //敌人攻击回合
    void EnemyRound()
    {
        // Signals Enemy by setting its EnemyRound to 1, but only while PlayerRound is true.
        // Clearing PlayerRound first means a repeated call in the same turn sends no second
        // signal.
        if (PlayerRound == true)
        {
            PlayerRound = false;
            OD.GetComponent<Enemy>().EnemyRound = 1;
        }
    }
}
