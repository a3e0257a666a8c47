/*
 * Runs a sequence of hunting rounds and floor battles, with all shared battle state kept on
 * components of the "PlayerData", "OtherData" and "UIdata" objects that Start finds by name.
 * NextPosition checks the time and bait caps, fades the screen, and one second later either leaves
 * through SetSpecialUI or calls GoNext, which rolls a monster, advances time and spawns the
 * hunt-selection prefab. NextFloor schedules GetSpecialEnemyBattle in the same way. That method
 * picks an enemy id by floor, advances NowPosition, resets the Enemy and Battle state, sets turn
 * order and spawns the battle menu. GetUWStr separately fills UWStr with one of four text sets.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Bonus : MonoBehaviour {

    
    private GameObject PD;
    private GameObject OD;
    private GameObject UD;
    public string[]UWStr;
    public int UWBoss;
    /// <summary>
    /// Floor counter; Start sets it to 1 on the Bonus component of OtherData, and
    /// GetSpecialEnemyBattle raises it after each enemy pick.
    /// </summary>
    public int NowPosition;
    public int MaxPosition;
    public int NowMonster;
    public int NowBait;
    public int MaxBait;
    public int NowTime;
    public int MaxTime;
    public int SearchCount;
    public int WalkCount;
    public int ProtectSuit;
    public float ExploreEvent;
    public bool SellExo;
    public int ChooseExo;
    public bool DAB1;
    public bool DAB2;
    public bool DAB3;
    public bool DAB4;
    public bool DAB5;
    public bool DAB6;
    public bool DAB7;
    public bool DAB8;
    public bool DAB9;
    public bool DAB10;
    public bool DAB11;

    void Start()
    {
        // The three lookups go by object name, so every later method depends on Start having found
        // these objects.
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
        UD = GameObject.Find("UIdata");
        OD.GetComponent<Bonus>().NowPosition = 1;
        // These caps replace any values set in the Inspector.
        MaxTime = 12;
        MaxBait = 6;
    }
    // Update is called once per frame
    void Update()
    {

    }


    /// <summary>
    /// Sets NowMonster to 1 through 7 from one random roll: each of the first six bands is 0.15
    /// wide and the last covers 0.9 to 1. For example, a roll of 0.5 fails the 0.15, 0.3 and 0.45
    /// tests and gives 4. Random.value never exceeds 1, so one of the branches is always taken.
    /// </summary>
    public void GetNowMonster()
    {
        float Coin = Random.value;

        if (Coin <= 0.15f)
        {
            NowMonster = 1;
        }
        else
        if (Coin <= 0.3f)
        {
            NowMonster = 2;
        }
        else
        if (Coin <= 0.45f)
        {
            NowMonster = 3;
        }
        else
        if (Coin <= 0.6f)
        {
            NowMonster = 4;
        }
        else
        if (Coin <= 0.75f)
        {
            NowMonster = 5;
        }
        else
        if (Coin <= 0.9f)
        {
            NowMonster = 6;
        }
        else
        if (Coin <= 1f)
        {
            NowMonster = 7;
        }
    }

    /// <summary>
    /// The time cap is checked before the bait cap, but reaching either one leads to LeavePH. Each
    /// path fades first and then delays its call by one second, presumably so the fade can play.
    /// Invoke finds methods by their string name, so renaming LeavePH or GoNext stops these calls
    /// silently.
    /// </summary>
    public void NextPosition()
    {
        if(NowTime>=MaxTime)
        {
            OD.GetComponent<InStory>().InsBlack();
            Invoke("LeavePH", 1f);
        }
        else
        {
            if (NowBait >= MaxBait)
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("LeavePH", 1f);
            }
            else
            {
                OD.GetComponent<InStory>().InsBlack();
                Invoke("GoNext", 1f);
            }
        }
    }
    public void LeavePH()
    {
        OD.GetComponent<SetSpecialUI>().LeavePH();
    }
    /// <summary>
    /// NowTime goes up only here. If it starts at 0 with MaxTime 12, NextPosition allows twelve
    /// GoNext calls and then leaves.
    /// </summary>
    public void GoNext()
    {
        GetNowMonster();
        NowTime += 1;
        // The prefab is placed under the scene object named "1", which must exist when this runs.
        Instantiate(UD.GetComponent<UIPrefab>().SelectHunt, GameObject.Find("1").transform);
    }

    /// <summary>
    /// Does nothing until NowPosition reaches MaxPosition.
    /// </summary>
    public void NextFloor()
    {
        if (NowPosition >= MaxPosition)
        {
            OD.GetComponent<InStory>().InsBlack();
            Invoke("GetSpecialEnemyBattle", 1f);
        }
    }
    /// <summary>
    /// Chooses the enemy id from NowPosition. Floor 1 splits 311 and 312 evenly. Floors 2 to 5 give
    /// 311 and 312 equal shares that shrink from 0.35 to 0.2 each, give 313 the top 2 percent, and
    /// give 314 the rest. Floor 6 gives 314 90 percent and 313 10 percent. Floor 7 always gives
    /// 315. For example, on floor 3 a roll of 0.65 passes the 0.3 and 0.6 tests and selects 314. On
    /// any other floor BEnemy keeps its old value.
    /// </summary>
    public void GetSpecialEnemyBattle()
    {
        float Coin = Random.value;
        if (NowPosition == 1)
            {
                if (Coin <= 0.5f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 311;
                }
                else
                {
                    OD.GetComponent<Enemy>().BEnemy = 312;
                }
            }
            else
            if (NowPosition == 2)
            {
                if (Coin <= 0.35f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 311;
                }
                else
                  if (Coin <= 0.7f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 312;
                }
                else
                  if (Coin <= 0.98f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 314;
                }
                else
                {
                    OD.GetComponent<Enemy>().BEnemy = 313;
                }
            }
            else
            if (NowPosition == 3)
            {
                if (Coin <= 0.3f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 311;
                }
                else
                  if (Coin <= 0.6f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 312;
                }
                else
                  if (Coin <= 0.98f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 314;
                }
                else
                {
                    OD.GetComponent<Enemy>().BEnemy = 313;
                }
            }
            else
            if (NowPosition == 4)
            {
                if (Coin <= 0.25f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 311;
                }
                else
                  if (Coin <= 0.5f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 312;
                }
                else
                  if (Coin <= 0.98f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 314;
                }
                else
                {
                    OD.GetComponent<Enemy>().BEnemy = 313;
                }
            }
            else
            if (NowPosition == 5)
            {
                if (Coin <= 0.2f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 311;
                }
                else
                  if (Coin <= 0.4f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 312;
                }
                else
                  if (Coin <= 0.98f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 314;
                }
                else
                {
                    OD.GetComponent<Enemy>().BEnemy = 313;
                }
            }
            else
            if (NowPosition == 6)
            {
                if (Coin <= 0.9f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 314;
                }
                else
                {
                    OD.GetComponent<Enemy>().BEnemy = 313;
                }
            }
            else
            if (NowPosition == 7)
            {
                OD.GetComponent<Enemy>().BEnemy = 315;
            }
            // Runs on every floor, including those that matched no branch.
            NowPosition += 1;
        
        OD.GetComponent<Battle>().isBattle = true;
        OD.GetComponent<Enemy>().DropWA = 0;
        OD.GetComponent<Battle>().NowWeapon = 1;
        // The order matters here: GetEStatus follows GetAction, and EHP is copied only after
        // GetEStatus, so Battle receives whatever enemy HP GetEStatus leaves on Enemy.
        OD.GetComponent<InStory>().Reload();
        OD.GetComponent<Enemy>().Debuff = 0;
        OD.GetComponent<Enemy>().GetAction();
        OD.GetComponent<Enemy>().GetEStatus();
        OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
        // Must come after GetEStatus because turn order compares against the enemy's ESPE.
        IsPlayerRound();

        // Stamina is refilled to its maximum at the start of every special battle.
        PD.GetComponent<PlayerData>().SP = PD.GetComponent<PlayerData>().MaxSP;
        // In section 2, if either the AsS4 or the AsS2 counter is positive and either equipped
        // weapon reports type 2 in the x component of GetWeaponV, the battle starts with
        // SpecialSkill on and Skill2Time set to 3.
        if (OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            if (PD.GetComponent<PlayerData>().AsS4 > 0 || PD.GetComponent<PlayerData>().AsS2 > 0)
            {
                if (OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 2
                    || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 2
                    )
                {
                    OD.GetComponent<Battle>().SpecialSkill = true;
                    OD.GetComponent<Battle>().Skill2Time = 3;
                }
            }
        }
        Instantiate(UD.GetComponent<UIPrefab>().BattleMenu, GameObject.Find("1").transform);
    }
    /// <summary>
    /// Each of the four branches has a 0.25 chance. A branch sets UWBoss to 1 through 4 and copies
    /// its seven-entry text array into a new UWStr array, so UWStr always holds exactly seven
    /// entries afterwards.
    /// </summary>
    public void GetUWStr()
    {
        float Coin = Random.value;
        if (Coin <= 0.25f)
        {
            UWBoss = 1;
            string[] A = new string[] {
                "我们从上面拿到了那个东西的资料，是的，就是那个毁掉了一个国家的武器。。。我。。。我不知道我该不该研究这个东西。。。因为。。。额。。。他的破坏性实在是太可怕了。。。一旦我们出了一点失误，恐怕都不用赛恩斯进攻，我们自己都会毁在这东西之下，不过我们最终还是决定继续研究，也许是因为科研人员的好奇心吧","这是第一个月的记录，还算顺利，在一个月的努力之下，我们了解了其原理，其中一种特殊的极其活跃的金属能够向外放出射线，可以将使大部分物质更具活性，会使许多金属变得极易爆炸，并产生一种特殊物质，这种特殊物质会使生物异常活跃，使其不断消耗能量，不仅过度工作会使脏器损坏，还会使人陷入极度恍惚的状态，我们还没有找到这种材料，仅仅是资料描述的现象而已，勘察人员已经在四处行动了，如果能在我们国家找到这种金属，那么我们也许。。。真的能还原这个东西","第二个月的记录，我稍微有点兴奋，因为就在昨天，我们见到了那个金属，被放在隔离仓里，看起来和银很像，不过在找到防护手段之前我们不能对她进行研究，听说勘探人员正在接受治疗，血液中出现了一种无法被身体正常排出的毒素，也找不到能够净化的手段","第三个月，我们用惰性材料制作了防护服，虽然无法完全防住射线，但是短时间内不至于威胁生命，我们小组在四号进行了宣誓，为了国家，为了让赛恩斯有所忌惮，我们必须造出这件武器","第四个月，最近经常走神，连每月一次的记录都没法集中注意力去写了，这个月没有什么特殊情况，研究在顺利的继续着,Delta。。。这次就这样了。。。","他们成功造出了这件武器，虽然付出了相当惨痛的代价，但想必有了这件武器，赛恩斯就不敢对我们轻易下手了，现在正在准备将烈士们的心血运送到发射井，我们。。。(巨大的爆炸声)System...Error...","可惜，明明拥有比邻国更加优异的条件，但是却还是慢人一步，如果你们能够认识到更多的威胁，像他们一样意识到自己面对的不止赛恩斯一方势力，那么，活下来的，也许就是你们了" };
            UWStr = new string[A.Length];
            A.CopyTo(UWStr, 0);
        }
        else if (Coin <= 0.5f)
        {
            UWBoss = 2;
            string[] A = new string[] {
                "没想到顶层那些混蛋竟然要停止我的研究，他们难道不知道这件武器一旦完成，我们将拥有世界上最强大的力量吗，没有力量的人只能屈与他人之下，而这些蠢货居然要主动抛弃自己的利爪，真是无可理喻","AI-Project，这是上层所提出的一个策划，将所有的事都交给AI去做，把人类彻底从劳动中解放出来，但是，这会让整个赛恩斯沉迷于享乐之中，变成一群彻头彻尾的废物，我开始对赛恩斯失望了","在战争中，人类会赌上自己的生命去散发出光芒，那一个个流星般闪耀然后黯然逝去的身影才是我心目中人类最美丽的一刻，而赛恩斯，已经变得丑陋不堪","最近似乎在这边的时间似乎有点太长了，以至于顶层的人开始怀疑我的动向，不过。。。还差一点，一点！我马上就能完成了！","我的行动被发现了，现在那些蠢货正在试图进攻我的研究所，不过AI-Project:Beta正在指挥仿生人与他们作战，我储备了足够的物资，做好了充足的防护措施，现在这里的防御力量不会比一个国家差，他们短时间内别想攻进来","Beta。。。很抱歉我只能最后在这里跟你道别了，虽然我完成了她，但是。。。这里条件无法发射她，应该说。。。现在不存在能够发射她的发射井，所以我必须带她离开，去寻找将她在阿特拉斯炸开的办法。。。他们攻进来了，我必须走了，再见。。。Beta。。。","哈。。。就是这东西指挥了一大堆怪物跟我们打了这么久？这是。。。又一个已完成的AI?博士到底想干什么。。。现在还失去了博士的行踪，真是糟透了" };
            UWStr = new string[A.Length];
            A.CopyTo(UWStr, 0);
        }
        else
        if (Coin <= 0.75f)
        {
            UWBoss = 3;
            string[] A = new string[] {
                "在Beta的努力下，我安全的带着Gamma和Delta离开了赛恩斯。。。不过，我不知道该怎么办，我无处可去，哪里会收留一个对他们毫无用处的敌国人呢。。。等等。。。毫无用处。。。哼，那可不是毫无用处","果然，以能够提供武器技术的资本，我进入了阿特拉斯，我本以为这些大海的子民们会对我的研究不屑一顾，不过在见识到这个金属的效果之后，我再告诉他们赛恩斯已经在研究这东西，而只有同样造出这武器才能够让赛恩斯在对阿特拉斯下手前多想想之后还是接纳了我","他们给我提供了充足的资源以支持我的研究，不过我能感受到。。。我的身体要坚持不住了，就像我的学生们一样。。。会死在这种毒素之下，我必须抓紧时间，别担心，Gamma，人终有一死，人和人之间的差距只有在死之前能做多少事而已，我只有一个心愿，就是成为那美丽流星雨的其中一员","赛恩斯似乎在寻找我，不过他们应该想不到我会在他们死对头的老巢里，而发射井的搭建就要完成了，不过我不知道我的身体还能撑多久，如果我下一秒就死在了你的面前，Gamma，剩下的事就由你带领仿生人们完成吧","她终于升上了天空，这是我这辈子见过最美丽的烟火，是属于我的流星，接下来我也将如流星一般消逝，啊，多么美丽，这才是人类存在于世界之上的意义，昙花一现之美的真谛","没想到我居然在爆炸中活了下来，不过也活不了多久了，现在只有你能陪我了，Gamma的整体回路已经在爆炸中损坏了，我已经没救了，没想到这做了重重防护的研究所竟然能让我在这海底生存下来，毒素在折磨我的身体，接下来的时间就静静的等待死神来夺走我的生命吧","Gamma，Delta，我不想欺骗你们，我确实不喜欢AI，但是现在。。。我竟然觉得有你们这样的孩子们也挺不错的，要是你们真的是我的孩子，能够一起试试平凡人的生活说不定也不错，但是，从被捧为天才的那一刻起，我的人生估计就注定已经脱离了平凡人的轨迹了吧" };
            UWStr = new string[A.Length];
            A.CopyTo(UWStr, 0);
        }
        else
        {
            UWBoss = 4;
            string[] A = new string[] {
                "测试测试，现在对AI-Project:Alpha进行测试，好像没什么问题，这几天把AI测试完成后Dr.Hades要带领我们去研发一个机密项目，这个项目只有最顶层的几个人和我们知道，不知道会是怎样的研究","我们穿上厚重的防护服后进入了隔离仓，博士取出了一种金属，将带来的小白鼠被放到了金属上，小白鼠开始十分兴奋，上蹿下跳，但是没有过多久就猝死了，看来是一种相当危险的材料","我们与博士在相当长一段时间与这种危险的材料相处，从设计图来看有点像子弹,不过。。。有这么大尺寸的子弹吗,我们想尽办法激发金属的活性,造成的结果就是。。。我们团队几乎所有人的身体中都出现了一种毒素","博士最近有点急躁，好像是上面打算停掉我们的研究，可能确实是这东西太过危险了。。。虽然已经有Alpha的协助不过博士依旧让我们抽出时间编写了其他几个AI，不知道他想干什么，博士这种级别的人的心思也确实是我们这些人猜不透的","我们的研究还是被停掉了，博士让我们去进行军备的开发，然后。。。顺便带走一些边角余料，我大概能猜到博士想干嘛，不过只要是博士的决定，我们就一定会尊重他","Alpha，我们要跟你告别一段时间了，我们要跟博士一起去完成我们的心血，你不能跟我们一起，你和Beta他们不一样，如果你突然消失，上面一定会怀疑到博士身上，我们？我们几个以身体内的毒素为由已经申请退休了，不过。。。其实还是跟博士去继续我们的研究而已，如果我们还能再见，我一定和你聊上一整天，你是我们的第一个孩子。。。我们也舍不得你。。。","Alpha?没有回应吗。。。不过，赛恩斯能在这种情况下之下保住核心区域已经很了不起了，哼，比我预想中还是要有用一点，恭喜你们，赛恩斯。。。不，纳雷吉人，你们可以在这末世继续挣扎了"};
            UWStr = new string[A.Length];
            A.CopyTo(UWStr, 0);
        }
    }
    /// <summary>
    /// Sets who acts first. PlayerRound and EnemyRound are always set as a matching pair: true with
    /// 0, or false with 1.
    /// </summary>
    void IsPlayerRound()
    {
        if (OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            // In section 2, a positive AsS4 gives the player the first turn whatever the speeds
            // are.
            if(PD.GetComponent<PlayerData>().AsS4 > 0)
            {
                OD.GetComponent<Battle>().PlayerRound = true;
                OD.GetComponent<Enemy>().EnemyRound = 0;
            }
            else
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
        else
        {
            // The player moves first only when SPE is strictly greater than ESPE, so equal speeds
            // give the enemy the first turn.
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
}
