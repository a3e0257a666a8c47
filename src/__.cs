using System; /*2*/
using System.Collections; /*3*/
using System.Collections.Generic; /*4*/
using System.Linq; /*5*/
using System.Text; /*6*/
using UnityEngine; /*7*/
using System.IO; /*8*/
using UnityEngine.UI; /*9*/

/*10*/
public partial class TalkStr : MonoBehaviour /*11*/
{
    /// <summary>
    /// Each TalkNPC value picks one speaker. Within an NPC the checks run top-down and the first
    /// match wins, so each threshold only matters relative to the ones before it.
    /// </summary>
    public void GetTalkString() /*13*/
    {
        if (TalkNPC == 101) /*15*/
        {
            // Story 200 and above shows the second line.
            if (PD.GetComponent<PlayerData>().Story < 200) /*17*/
            {
                TalkString = "书店老头:\n去吧，我会祈祷你一路平安的"; /*19*/
            }
            else
            {
                TalkString = "书店老头:\n欢迎回家，稍微休息下吧"; /*20*/
            }
        }
        if (TalkNPC == 201) /*21*/
        {
            // The thresholds rise in order, 203, 205, 208, 217, 219 and 317. For example, Story
            // 210 fails the first three checks and shows the fourth line.
            if (PD.GetComponent<PlayerData>().Story < 203)
            {
                TalkString = "利德:\n那家伙还没回来，你先到处转转吧"; /*22*/
            }
            else if (PD.GetComponent<PlayerData>().Story < 205)
            {
                TalkString = "利德:\n那家伙好像已经回来了，你去找他吧"; /*24*/
            }
            else if (PD.GetComponent<PlayerData>().Story < 208)
            {
                TalkString = "利德:\n哦，你今天第一次打零工啊，加油哦，如果觉得太危险就回来练练，别勉强啊"; /*26*/
            }
            else if (PD.GetComponent<PlayerData>().Story < 217)
            {
                TalkString = "利德:\n啧，终于要再次面对他了吗，啊，没什么，我自言自语而已，这次任务相当危险，你一定要保护好自己"; /*28*/
            }
            else if (PD.GetComponent<PlayerData>().Story < 219)
            {
                TalkString = "利德:\n你又要踏上旅程了啊，祝你一路平安，有时间也回来看看吧，阿库玛应该也会想见见你的"; /*30*/
            }
            else if (PD.GetComponent<PlayerData>().Story < 317)
            {
                TalkString = "利德:\n今天有空来玩了？记得留意我跟你说的那件事啊"; /*32*/
            }
            else if (PD.GetComponent<PlayerData>().Story > 0)
            {
                TalkString = "利德:\n想回来玩玩随时都可以，佣兵团里你们每一个人都是我的家人"; /*34*/
            }
        }
        if (TalkNPC == 202)
        {
            if (PD.GetComponent<PlayerData>().Story < 208)
            {
                TalkString = "英斯塔:\n打不过就跑啊，你可别死外边了"; /*36*/
            }
            else if (PD.GetComponent<PlayerData>().Story < 217)
            {
                TalkString = "英斯塔:\n唉，要是我当初没有把那家伙从路边捡回来就好了，就不会有这么多事了"; /*38*/
            }
            else if (PD.GetComponent<PlayerData>().Story < 219)
            {
                TalkString = "英斯塔:\n快走吧，你该不会舍不得我们吧，你可是信使，在一个地方扎根了可不行"; /*40*/
            }
            else if (PD.GetComponent<PlayerData>().Story < 317)
            {
                TalkString = "英斯塔:\n最近团长怎么坐立不安的。。。难道。。。他又欠别人钱了？！不行，我得去和他好好谈谈"; /*42*/
            }
            else if (PD.GetComponent<PlayerData>().Story > 0)
            {
                TalkString = "英斯塔:\n没想到团长曾经遇到了那种事情，不过有我们在，就会让团长天天笑着过日子"; /*44*/
            }
        }
        if (TalkNPC == 203)
        {
            if (PD.GetComponent<PlayerData>().Story < 219)
            {
                TalkString = "阿库玛:\n如果你哪天需要一个军师一样的角色的话就来找我吧，打仗这方面我还挺擅长的，虽然你应该不喜欢打仗，不过一定程度的自卫还是必要的"; /*46*/
            }
            else if (PD.GetComponent<PlayerData>().Story < 317)
            {
                TalkString = "阿库玛:\n最近团长怎么总感觉有什么事瞒着我们，我跟英斯塔商量后他天天吃饭上厕所睡觉都跟着团长，但是就算这样也没有弄清楚团长到底怎么了，你有什么头绪吗"; /*48*/
            }
            else if (PD.GetComponent<PlayerData>().Story > 0)
            {
                TalkString = "阿库玛:\n为什么你们三个一回来就带了这么多人，所以你们到底瞒着我干什么了，我也想跟你们一起去偷。。。啊不是，招人"; /*50*/
            }
        }
        if (TalkNPC == 401)
        {
            TalkString = "雅典娜:\n在找到解决死毒的办法之前，我们是不会给你们提供进入死亡区的技术支持的，不能让你们也死在死毒之下"; /*52*/
        }
        // 4011 is a separate id from 401 and gives the same speaker a longer line.
        if (TalkNPC == 4011)
        {
            TalkString = "雅典娜:\n\n你说找到了一种植物也许能够对付死毒？\n其实不瞒你说，我们最近也听闻了有这种植物存在的消息\n听说特雷德之前一直在控制这个消息，好像是想要独吞相关技术，而知道消息的线人因为特雷德给的报酬丰厚所以也约定俗成向外保密，不过最近特雷德好像发生了什么导致他们无法再从特雷德那里获取收益所以这种约定也就自然而然的被打破了。。。\n无论如何，如果你能获得这种植物，就交给托特吧，他会利用植物制作出抗毒血清，你还可以在我们这里购买防护服，这东西可以减缓死亡区对你的伤害"; /*55*/
        }
        if (TalkNPC == 402)
        {
            TalkString = "托特:\n(在打瞌睡)"; /*56*/
        }
        if (TalkNPC == 601)
        {
            TalkString = "嫉妒:\n。。。看着我干嘛"; /*57*/
        }
        if (TalkNPC == 602)
        {
            TalkString = "南丁格尔:\n尽量别让自己受伤"; /*58*/
        }
        if (TalkNPC == 701)
        {
            // The ranges are open on both ends, so Story 711, 714, any value of 700 or below, and
            // any value of 800 or above all fall through to the last line.
            if (PD.GetComponent<PlayerData>().Story > 700 && PD.GetComponent<PlayerData>().Story < 711)
                TalkString = "旅店老板:\n有啥要干的事赶紧做完了，老赖我这儿白吃白喝得把我吃垮了。。。啥，你真要付钱？你这人咋这么实诚呢，不用了，已经有人付过了，是谁？自己猜去"; /*59*/
            else if (PD.GetComponent<PlayerData>().Story > 711 && PD.GetComponent<PlayerData>().Story < 714)
                TalkString = "旅店老板:\n辛亏你还平安回来了，白费我这么大劲找那么多人来想办法引发混乱，唉，不过我也没想到这些贫民们这么好说话，也许正因为是你我二人吧"; /*60*/
            else if (PD.GetComponent<PlayerData>().Story > 714 && PD.GetComponent<PlayerData>().Story < 800)
                TalkString = "旅店老板:\n唉，挺好一人怎么就断了手，本来都说让他们白住了，还非得塞钱给我。。。啊，你怎么在这儿？没什么，我自言自语呢"; /*61*/
            else
                TalkString = "旅店老板:\n你怎么又来了，这次不给你白住了啊，再白住我店得垮了"; /*62*/
        }
        if (TalkNPC == 702)
        {
            // This uses the same open ranges as 701, so 711 and 714 also reach the final line.
            if (PD.GetComponent<PlayerData>().Story > 700 && PD.GetComponent<PlayerData>().Story < 711)
                TalkString = "瑞柏林:\n唉，今天晚饭吃什么呢"; /*64*/
            else if (PD.GetComponent<PlayerData>().Story > 711 && PD.GetComponent<PlayerData>().Story < 714)
                TalkString = "瑞柏林:\n没想到你最后能让那队长自食其果。。。我为什么会知道这件事？因为啊。。。我其实偷偷找了几个人，如果你有个万一了，我们就冲进去把你给救出来，不要乱来？明明乱来的是你好吧"; /*66*/
            else if (PD.GetComponent<PlayerData>().Story > 714 && PD.GetComponent<PlayerData>().Story < 800)
                TalkString = "瑞柏林:\n嫉妒老哥怎么成这样了。。。你问我怎么跟他关系这么好了？你难道不知道吗？每天晚上睡觉之前我们大家都会去找嫉妒老哥玩，他也经常教我们一些格斗术，说以后如果不得不离开特雷德去废土上的话，这些东西会派上用场的"; /*68*/
            else
                TalkString = "瑞柏林:\n哟，你又来了，今天也要给我们讲课吗？"; /*69*/
        }
        if (TalkNPC == 703)
        {
            // This uses the same ranges again, so all three NPCs in this group change lines at the
            // same Story values.
            if (PD.GetComponent<PlayerData>().Story > 700 && PD.GetComponent<PlayerData>().Story < 711)
                TalkString = "诺布尔:\n瑟夫管家。。。不知道你如今过得怎么样了。。。"; /*72*/
            else if (PD.GetComponent<PlayerData>().Story > 711 && PD.GetComponent<PlayerData>().Story < 714)
                TalkString = "诺布尔:\n还好你回来了，那队长这么简单就这么把你放了？啊？那人已经没了？什么意思啊。。。"; /*73*/
            else if (PD.GetComponent<PlayerData>().Story > 714 && PD.GetComponent<PlayerData>().Story < 800)
                TalkString = "诺布尔:\n感觉我今天挺开心的？确实。。。因为我见到一个很久不见的朋友了"; /*74*/
            else
                TalkString = "诺布尔:\n你又来了？要一起喝个下午茶吗？从你离开之后贫民们组织了一场罢工运动，而且在老板的资助下我的生意渐渐有了起色，现在的生活比以前好了不少了，所以。。。呵呵。。。以前丢下的习惯又被我捡回来了"; /*76*/
        }
    }
}
// Assets/面包/开始.cs
public class Bag : MonoBehaviour /*84*/
{
    [HideInInspector]
    public GameObject PD;
    public GameObject OD; /*89*/
    [HideInInspector]
    public GameObject UD;

    //1:武器空间
    public Vector3[] WeaponSpace; /*1*/
    public Vector3[] WeaponStorgeSpace; /*2*/
    //2.防具空间
    public Vector3[] ArmorSpace; /*3*/
    public Vector3[] ArmorStorgeSpace; /*4*/
    //3.道具
    public int[] ItemSpace; /*7*/
    public int[] ItemStorgeSpace; /*8*/
    //4.特殊道具
    public int[] SpecialItemSpace; /*9*/
    //5.资源
    public int[] ResourcesSpace; /*10*/
    //展示用的相关量

    //1：道具
    public int Bandage; /*15*/
    public int PainKiller; /*16*/
    public int WasteAcid; /*17*/
    public int Coffee; /*18*/
    public int Smoke; /*19*/
    
    public int BurstAmmo; /*21*/
    public int ProtectiveClothing; /*22*/
    public int Serum; /*23*/
    public int HeavyAmmo; /*24*/
    public int LightAmmo; /*25*/
    public int ShotgunAmmo; /*26*/

    public int StoBandage; /*28*/
    public int StoPainKiller; /*29*/
    public int StoWasteAcid; /*30*/
    public int StoCoffee; /*31*/
    public int StoSmoke; /*32*/
    
    public int StoBurstAmmo; /*35*/
    public int StoHeavyAmmo; /*36*/
    public int StoLightAmmo; /*37*/
    public int StoShotgunAmmo; /*38*/

    //2:特殊道具
    public int Food; /*41*/
    public int DKP;
    //3:技能点数
    public int BlackMarketCoin; /*45*/
    public int DeathCoin; /*46*/

    //4:资源
    public int GearPiece; /*48*/
    public int Alloy; /*49*/
    public int Rubber; /*50*/
    public int Gear; /*51*/
    public int Magic; /*52*/
    public int BluePlant; /*53*/
    public int RedPlant; /*54*/
    public int GreenPlant; /*55*/
    public int MasteryLv1; /*56*/
    public int MasteryLv2; /*57*/
    public int MasteryLv3; /*58*/
    public int MasteryLv4; /*59*/
    public int MasteryLv5; /*60*/
    public int Sliver;
    public int Gold;
    public int Diamond;
    public int Iron;
    public int Seed;
    public int Fertilizer;
    public int Salt;
    public int Suger;
    public int Spice;

    //是否有剩余空间
    public bool HaveWeaponSpace;  /*74*/
    public bool HaveWeaponSpace2;
    public int WeaponSpacePosition; /*76*/
    public bool HaveArmorSpace;  /*77*/
    public bool HaveArmorSpace2;
    public int ArmorSpacePosition; /*79*/
    public Vector3 WS1;  /*81*/
    public Vector3 WS2;  /*82*/
    public Vector3 WS3;  /*83*/
    public Vector3 WS4;  /*84*/
    public Vector3 WS5;  /*85*/
    public Vector3 WS6;  /*86*/
    public Vector3 WS7;  /*87*/
    public Vector3 WS8;  /*88*/
    public Vector3 WS9;  /*89*/
    public Vector3 WS10;  /*90*/

    public Vector3 WSto1;  /*92*/
    public Vector3 WSto2;  /*93*/
    public Vector3 WSto3;  /*94*/
    public Vector3 WSto4;  /*95*/
    public Vector3 WSto5;  /*96*/
    public Vector3 WSto6;  /*97*/
    public Vector3 WSto7;  /*98*/
    public Vector3 WSto8;  /*99*/
    public Vector3 WSto9;  /*100*/
    public Vector3 WSto10;  /*101*/
    public Vector3 WSto11;  /*92*/
    public Vector3 WSto12;  /*93*/
    public Vector3 WSto13;  /*94*/
    public Vector3 WSto14;  /*95*/
    public Vector3 WSto15;  /*96*/
    public Vector3 WSto16;  /*97*/
    public Vector3 WSto17;  /*98*/
    public Vector3 WSto18;  /*99*/
    public Vector3 WSto19;  /*100*/
    public Vector3 WSto20;  /*101*/

    public Vector3 AS1;  /*104*/
    public Vector3 AS2;  /*105*/
    public Vector3 AS3;  /*106*/
    public Vector3 AS4;  /*107*/
    public Vector3 AS5;  /*108*/
    public Vector3 AS6;  /*109*/
    public Vector3 AS7;  /*110*/
    public Vector3 AS8;  /*111*/
    public Vector3 AS9;  /*112*/
    public Vector3 AS10;  /*113*/

    public Vector3 ASto1;  /*115*/
    public Vector3 ASto2;  /*116*/
    public Vector3 ASto3;  /*117*/
    public Vector3 ASto4;  /*118*/
    public Vector3 ASto5;  /*119*/
    public Vector3 ASto6;  /*120*/
    public Vector3 ASto7;  /*121*/
    public Vector3 ASto8;  /*122*/
    public Vector3 ASto9;  /*123*/
    public Vector3 ASto10;  /*124*/
    public Vector3 ASto11;  /*115*/
    public Vector3 ASto12;  /*116*/
    public Vector3 ASto13;  /*117*/
    public Vector3 ASto14;  /*118*/
    public Vector3 ASto15;  /*119*/
    public Vector3 ASto16;  /*120*/
    public Vector3 ASto17;  /*121*/
    public Vector3 ASto18;  /*122*/
    public Vector3 ASto19;  /*123*/
    public Vector3 ASto20;  /*124*/

    void Start() /*126*/
    {
        // The objects are found by exact name once at start. If an object is missing, the field is
        // null and the searches in Update throw.
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData"); /*128*/
        UD = GameObject.Find("UIdata"); /*130*/
    }
    void Update() /*132*/
    {
        //1:计算是否还有空间
        FindWeaponSpace(); /*134*/
        FindWeaponSpaceWithPosition(); /*135*/
        FindArmorSpace(); /*134*/
        FindArmorSpaceWithPosition(); /*137*/
        //2:将所有变量赋值给bag中的数组
        int[] a = { Bandage, PainKiller, WasteAcid,Coffee, Smoke, BurstAmmo, HeavyAmmo ,LightAmmo,ShotgunAmmo }; /*156*/
        // A new array is allocated every frame. A reference to the old array taken elsewhere stops
        // seeing later changes.
        ItemSpace = new int[a.Length]; /*157*/
        a.CopyTo(ItemSpace, 0); /*158*/
        // The storage array uses the same order as the carried one, so index k refers to the same
        // item in both.
        int[] b = { StoBandage, StoPainKiller, StoWasteAcid, StoCoffee, StoSmoke, StoBurstAmmo, StoHeavyAmmo, StoLightAmmo, StoShotgunAmmo }; /*159*/
        ItemStorgeSpace = new int[b.Length]; /*159*/
        b.CopyTo(ItemStorgeSpace, 0); /*160*/

        // SpecialItemSpace holds Sliver through Spice, 9 entries, while ResourcesSpace below holds
        // only Food and DKP. The contents go by these lists, not by the headings above the fields.
        int[] x = { Sliver, Gold, Diamond,Iron,Seed,Fertilizer,Salt,Suger,Spice };
        SpecialItemSpace = new int[x.Length]; /*157*/
        x.CopyTo(SpecialItemSpace, 0); /*158*/

        int[] c = {Food,DKP }; /*162*/
        ResourcesSpace = new int[c.Length]; /*163*/
        c.CopyTo(ResourcesSpace, 0); /*166*/

        // Carried weapons use 10 slots and stored ones use 20. WeaponSpace's length, and so the
        // search range, comes from this list.
        Vector3[] d = { WS1, WS2, WS3,WS4, WS5, WS6, WS7,WS8,WS9,WS10 }; /*170*/
        WeaponSpace = new Vector3[d.Length]; /*169*/
        d.CopyTo(WeaponSpace, 0); /*170*/
        Vector3[] e = { WSto1, WSto2, WSto3, WSto4, WSto5, WSto6, WSto7,WSto8,WSto9,WSto10,WSto11, WSto12, WSto13, WSto14, WSto15, WSto16, WSto17, WSto18, WSto19, WSto20 }; /*172*/
        WeaponStorgeSpace = new Vector3[e.Length]; /*172*/
        e.CopyTo(WeaponStorgeSpace, 0); /*176*/

        Vector3[] h = { AS1, AS2, AS3, AS4, AS5, AS6, AS7, AS8, AS9, AS10 }; /*176*/
        ArmorSpace = new Vector3[h.Length]; /*177*/
        h.CopyTo(ArmorSpace, 0); /*178*/
        Vector3[] n = { ASto1, ASto2, ASto3, ASto4, ASto5, ASto6, ASto7, ASto8, ASto9, ASto10, ASto11, ASto12, ASto13, ASto14, ASto15, ASto16, ASto17, ASto18, ASto19, ASto20 }; /*180*/
        ArmorStorgeSpace = new Vector3[n.Length]; /*180*/
        n.CopyTo(ArmorStorgeSpace, 0); /*182*/

        // The clamp runs after the item array has been copied, so for one frame ItemSpace can
        // still hold a negative coffee count while the field already reads 0.
        if (Coffee < 0) Coffee = 0;
    }
    //是否还有背包空间（决定是否能捡取物品）
    public void FindWeaponSpace() /*185*/
    {
        // This is reset to false before every search, so it stays false when all ten slots have x
        // above 0.
        HaveWeaponSpace2 = false; /*201*/
        // The search reads the Bag on the PlayerData object, not this component. That object must
        // carry a Bag whose WeaponSpace has been filled by at least one Update.
        int s = PD.GetComponent<Bag>().WeaponSpace.Length; /*190*/
        for (int i = 1; i <= s; i++)
        {
            // A slot counts as taken only when its x is above 0, so an x of 0 or below marks it
            // free. The y and z parts are ignored here.
            if (PD.GetComponent<Bag>().WeaponSpace[i - 1].x > 0) /*193*/
            {
                continue;
            }
            else
            {
                //找到空间，返回真
                HaveWeaponSpace2 = true; /*202*/
                break; /*203*/
            }
        }
        HaveWeaponSpace = HaveWeaponSpace2; /*206*/
    }
    public void FindWeaponSpaceWithPosition() /*186*/
    {
        // If no slot is free, WeaponSpacePosition keeps whatever value it had before, so check
        // HaveWeaponSpace before using it.
        int s = PD.GetComponent<Bag>().WeaponSpace.Length; /*190*/
        for (int i = 1; i <= s; i++)
        {
            if (PD.GetComponent<Bag>().WeaponSpace[i - 1].x > 0) /*193*/
            {
                continue;
            }
            else
            {
                //找到空间，记录位置
                int b;
                b = i; /*199*/
                // The stored position is 1-based. For example, if slots 1 and 2 are taken and slot
                // 3 has x = 0, this stores 3, and the array index is 2.
                WeaponSpacePosition = b; /*200*/
                return; /*203*/
            }
        }
    }
    public void FindArmorSpace() /*207*/
    {
        // This is reset before every search, so a full armour bag reads false.
        HaveArmorSpace2 = false; /*211*/
        int s = PD.GetComponent<Bag>().ArmorSpace.Length; /*190*/
        for (int i = 1; i <= s; i++)
        {
            if (PD.GetComponent<Bag>().ArmorSpace[i - 1].x > 0) /*193*/
            {
                continue;
            }
            else
            {
                //找到空间，返回真
                HaveArmorSpace2 = true; /*212*/
                break; /*203*/
            }
        }
        HaveArmorSpace = HaveArmorSpace2; /*216*/
    }
    public void FindArmorSpaceWithPosition() /*208*/
    {
        // Like the weapon search, this stores a 1-based index and leaves ArmorSpacePosition
        // unchanged when every slot has x above 0.
        int s = PD.GetComponent<Bag>().ArmorSpace.Length; /*190*/
        for (int i = 1; i <= s; i++)
        {
            if (PD.GetComponent<Bag>().ArmorSpace[i - 1].x > 0) /*193*/
            {
                continue;
            }
            else
            {
                //找到空间，记录位置
                int b;
                b = i; /*199*/
                ArmorSpacePosition = b; /*200*/
                return; /*203*/
            }
        }
    }
}
