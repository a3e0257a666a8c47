/*
 * Holds text for the game's UI in public fields and string arrays, which other scripts and the
 * Unity Inspector can reach. Start caches the PlayerData and OtherData scene objects. Update then
 * calls each Get method every frame, so each derived string follows the current state of the
 * components on those two objects. The sale prompt is built from the exoskeleton chosen in Bonus.
 * GetLegendStr maps an effect number and the menu's current section to a fixed description.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class TalkStr : MonoBehaviour
{
    /// <summary>
    /// Scene object named PlayerData, found once in Start; GetStr reads the exoskeleton bag and the
    /// ExGear type names from it.
    /// </summary>
    GameObject PD;
    /// <summary>
    /// Scene object named OtherData, found once in Start; it supplies the Bonus choice and the
    /// SetGameMenu section.
    /// </summary>
    GameObject OD;
    public int NowStr;
    public int NowStr2;
    public int NowStrG;
    public string SHT;
    public string StoryContent;//故事内容
    public string Warning;
    public string IDString;
    public string MainQuestStr;
    public string HuntingStr;
    public string WantedStr1;
    public string WantedStr2;
    public string WantedStr3;
    public string WantedStrN1;
    public string WantedStrN2;
    public string WantedStrN3;
    public string NowWantedStr;
    public string NowWantedStrN;
    public int NowItem;
    public string DropStr;
    public string BattleFinishStr;
    public string DeadStr;
    public int TalkNPC;
    public string TalkString;

    public string DIS1;
    public string DIS2;
    public string DIS3;
    public string DIS4;
    public string BIF1;
    public string BIF2;
    public string BIF3;
    public string SellExoT;
    public string StoryM;
    public string[] BHS;
    public string[] NHS;
    public string[] NGS;
    public string[] NGS2;
    public string[] SMS;
    public string[] SMS2;
    public string[] Story1;
    public string[] Story2;
    public string[] Story3;
    public string[] Story4;
    public string[] Story5;
    public string[] Story6;
    public string[] Story7;
    public string[] Story8;
    public string[] Story9;
    public string[] Story10;
    public string[] Story11;
    public string[] Story12;
    public string[] Story13;
    public string[] Story14;
    public string[] Story15;
    public string[] Story16;
    public string[] Story17;
    public string[] Story18;
    public string[] Story19;
    public string[] Story20;
    public string[] Story21;
    public string[] Story22;
    public string[] Story23;
    public string[] Story24;
    public string[] Story25;
    public string[] Story26;
    public string[] Story27;
    public string[] Story28;
    public string[] Story29;
    public string[] Story30;
    public string[] Story31;
    public string[] Story32;
    public string[] Story33;
    public string[] Story34;
    public string[] Story35;
    public string[] Story36;
    public string[] Story37;
    public string[] Story38;
    public string[] Story39;
    public string[] Story40;
    public string[] Story41;
    public string[] Story42;
    public string[] Story43;
    public string[] Story44;
    public string[] Story45;
    public string[] Story46;
    public string[] Story47;
    public string[] Story48;
    public string[] Story49;
    public string[] Story50;
    public string[] ExStory1;
    public string GMS;

    void Start()
    {
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
        // NowStr and NowStrG are set to 0 at start, but NowStr2 keeps whatever value it was given
        // before Start.
        NowStr = 0;
        NowStrG = 0;
    }
    
    
    /// <summary>
    /// Runs every frame, so each string is rebuilt from live component data rather than cached.
    /// Every call looks up components again with GetComponent.
    /// </summary>
    void Update()
    {
        GetStr();
        GetItemDetail();
        GetWantedStr();
        GetQuestStr();
        GetStoryStr();
        GetTalkString();
        GetSHT();
    }
    /// <summary>
    /// The sale prompt of SellExoConfig: the exoskeleton that Bonus.ChooseExo picks, and the
    /// 100 + 4 × its level in food that ConfigSE pays for it.
    /// </summary>
    void GetStr()
    {
        if (OD.GetComponent<Bonus>().ChooseExo > 0)
        {
            // ChooseExo counts from 1, and 0 means nothing is chosen, so the array index is
            // ChooseExo - 1. For example, a choice of 3 reads ExoSkeletonSpace[2]. While ChooseExo
            // is 0, SellExoT keeps its last text.
            Vector4 E = PD.GetComponent<SpecialGearBag>().ExoSkeletonSpace[OD.GetComponent<Bonus>().ChooseExo - 1];
            // The price is computed as a float and truncated by the int cast. For example, x = 5
            // gives 100 + 20 = 120, and x = 2.5 gives 110. The type name comes from E.y through
            // ExGear.GetEXSType.
            SellExoT = "确定要以" + (int)(100 + E.x * 4) + "份物资卖出" + PD.GetComponent<ExGear>().GetEXSType(E.y) + "吗?";
        }
    }
    /// <summary>
    /// Picks a fixed description from the effect number t (1 to 3) and SetGameMenu.NowSect (1 to
    /// 3), giving nine texts in all. The section is read again for each check, so the result
    /// follows the current menu section.
    /// </summary>
    public string GetLegendStr(int t)
    {
        if (t == 1)
        {
            if(OD.GetComponent<SetGameMenu>().NowSect == 1)
            {
                return "技能点不再自动回复，每次攻击有50%概率不消耗子弹，有50%概率回复一点技能点，有20%增加一回合一技能持续时间，最大五回合";
            }
            if (OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                return "超过100%的暴击率会额外暴击，但是爆伤固定为250%";
            }
            if (OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                return "生命值比例越低造成伤害越高，最大50%";
            }
        }
        if(t == 2)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1)
            {
                return "每次攻击都会触发并只会触发下面一个效果:[回复自身5%的生命值，额外无消耗进行一次攻击，暴露敌人一个弱点],三个效果触发的概率相同";
            }
            if (OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                return "每回合第一次造成伤害时会消耗所有技能点增强该次伤害";
            }
            if (OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                return "每次攻击对敌人造成防御力30%的真实伤害";
            }
        }
        if(t == 3)
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1)
            {
                return "每次进行攻击行动都会提升攻击力";
            }
            if (OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                return "每一回合都会叠加攻击，但是进行攻击会清除攻击加成效果";
            }
            if (OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                return "无视敌人50%防御";
            }
        }
        // Any t or NowSect outside 1 to 3 falls through to here and gets an empty string.
        return "";
    }
}
