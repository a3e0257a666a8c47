using System; /*2*/
using System.Collections; /*3*/
using System.Collections.Generic; /*4*/
using System.Linq; /*5*/
using System.Text; /*6*/
using UnityEngine; /*7*/
using System.IO; /*8*/
using UnityEngine.UI; /*9*/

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
