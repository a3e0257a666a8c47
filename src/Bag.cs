/*
 * Keeps a character's inventory as separate counters and slot vectors, and every frame copies them
 * into arrays and checks for free equipment slots. Start looks up three scene objects by name.
 * Update first runs the weapon and armor slot searches, which read the Bag on the object found as
 * "PlayerData" rather than necessarily this one, and then rebuilds the item, resource and slot
 * arrays from the separate fields. The separate fields hold the real values: the arrays are fresh
 * copies each frame, so anything written into the arrays is lost on the next Update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public class Bag : MonoBehaviour
{
    [HideInInspector]
    public GameObject PD;
    public GameObject OD;
    [HideInInspector]
    public GameObject UD;

    //1:武器空间
    public Vector3[] WeaponSpace;
    public Vector3[] WeaponStorgeSpace;
    //2.防具空间
    public Vector3[] ArmorSpace;
    public Vector3[] ArmorStorgeSpace;
    //3.道具
    public int[] ItemSpace;
    public int[] ItemStorgeSpace;
    //4.特殊道具
    public int[] SpecialItemSpace;
    //5.资源
    public int[] ResourcesSpace;
    //展示用的相关量

    //1：道具
    public int Bandage;
    public int PainKiller;
    public int WasteAcid;
    public int Coffee;
    public int Smoke;
    
    public int BurstAmmo;
    public int ProtectiveClothing;
    public int Serum;
    public int HeavyAmmo;
    public int LightAmmo;
    public int ShotgunAmmo;

    public int StoBandage;
    public int StoPainKiller;
    public int StoWasteAcid;
    public int StoCoffee;
    public int StoSmoke;
    
    public int StoBurstAmmo;
    public int StoHeavyAmmo;
    public int StoLightAmmo;
    public int StoShotgunAmmo;

    //2:特殊道具
    public int Food;
    public int DKP;
    //3:技能点数
    public int BlackMarketCoin;
    public int DeathCoin;

    //4:资源
    public int GearPiece;
    public int Alloy;
    public int Rubber;
    public int Gear;
    public int Magic;
    public int BluePlant;
    public int RedPlant;
    public int GreenPlant;
    public int MasteryLv1;
    public int MasteryLv2;
    public int MasteryLv3;
    public int MasteryLv4;
    public int MasteryLv5;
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
    public bool HaveWeaponSpace;
    public bool HaveWeaponSpace2;
    public int WeaponSpacePosition;
    public bool HaveArmorSpace;
    public bool HaveArmorSpace2;
    public int ArmorSpacePosition;
    public Vector3 WS1;
    public Vector3 WS2;
    public Vector3 WS3;
    public Vector3 WS4;
    public Vector3 WS5;
    public Vector3 WS6;
    public Vector3 WS7;
    public Vector3 WS8;
    public Vector3 WS9;
    public Vector3 WS10;

    public Vector3 WSto1;
    public Vector3 WSto2;
    public Vector3 WSto3;
    public Vector3 WSto4;
    public Vector3 WSto5;
    public Vector3 WSto6;
    public Vector3 WSto7;
    public Vector3 WSto8;
    public Vector3 WSto9;
    public Vector3 WSto10;
    public Vector3 WSto11;
    public Vector3 WSto12;
    public Vector3 WSto13;
    public Vector3 WSto14;
    public Vector3 WSto15;
    public Vector3 WSto16;
    public Vector3 WSto17;
    public Vector3 WSto18;
    public Vector3 WSto19;
    public Vector3 WSto20;

    public Vector3 AS1;
    public Vector3 AS2;
    public Vector3 AS3;
    public Vector3 AS4;
    public Vector3 AS5;
    public Vector3 AS6;
    public Vector3 AS7;
    public Vector3 AS8;
    public Vector3 AS9;
    public Vector3 AS10;

    public Vector3 ASto1;
    public Vector3 ASto2;
    public Vector3 ASto3;
    public Vector3 ASto4;
    public Vector3 ASto5;
    public Vector3 ASto6;
    public Vector3 ASto7;
    public Vector3 ASto8;
    public Vector3 ASto9;
    public Vector3 ASto10;
    public Vector3 ASto11;
    public Vector3 ASto12;
    public Vector3 ASto13;
    public Vector3 ASto14;
    public Vector3 ASto15;
    public Vector3 ASto16;
    public Vector3 ASto17;
    public Vector3 ASto18;
    public Vector3 ASto19;
    public Vector3 ASto20;

    void Start()
    {
        // Start runs before the first Update, so PD is set before the slot searches read from it;
        // each name must match a scene object exactly.
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
        UD = GameObject.Find("UIdata");
    }
    void Update()
    {
        //1:计算是否还有空间
        FindWeaponSpace();
        FindWeaponSpaceWithPosition();
        FindArmorSpace();
        FindArmorSpaceWithPosition();
        //2:将所有变量赋值给bag中的数组
        int[] a = { Bandage, PainKiller, WasteAcid,Coffee, Smoke, BurstAmmo, HeavyAmmo ,LightAmmo,ShotgunAmmo };
        // A new array is allocated each frame, so a reference kept from an earlier frame no longer
        // reflects the current fields.
        ItemSpace = new int[a.Length];
        a.CopyTo(ItemSpace, 0);
        int[] b = { StoBandage, StoPainKiller, StoWasteAcid, StoCoffee, StoSmoke, StoBurstAmmo, StoHeavyAmmo, StoLightAmmo, StoShotgunAmmo };
        ItemStorgeSpace = new int[b.Length];
        b.CopyTo(ItemStorgeSpace, 0);

        int[] x = { Sliver, Gold, Diamond,Iron,Seed,Fertilizer,Salt,Suger,Spice };
        SpecialItemSpace = new int[x.Length];
        x.CopyTo(SpecialItemSpace, 0);

        int[] c = {Food,DKP };
        ResourcesSpace = new int[c.Length];
        c.CopyTo(ResourcesSpace, 0);

        Vector3[] d = { WS1, WS2, WS3,WS4, WS5, WS6, WS7,WS8,WS9,WS10 };
        WeaponSpace = new Vector3[d.Length];
        d.CopyTo(WeaponSpace, 0);
        Vector3[] e = { WSto1, WSto2, WSto3, WSto4, WSto5, WSto6, WSto7,WSto8,WSto9,WSto10,WSto11, WSto12, WSto13, WSto14, WSto15, WSto16, WSto17, WSto18, WSto19, WSto20 };
        WeaponStorgeSpace = new Vector3[e.Length];
        e.CopyTo(WeaponStorgeSpace, 0);

        Vector3[] h = { AS1, AS2, AS3, AS4, AS5, AS6, AS7, AS8, AS9, AS10 };
        ArmorSpace = new Vector3[h.Length];
        h.CopyTo(ArmorSpace, 0);
        Vector3[] n = { ASto1, ASto2, ASto3, ASto4, ASto5, ASto6, ASto7, ASto8, ASto9, ASto10, ASto11, ASto12, ASto13, ASto14, ASto15, ASto16, ASto17, ASto18, ASto19, ASto20 };
        ArmorStorgeSpace = new Vector3[n.Length];
        n.CopyTo(ArmorStorgeSpace, 0);

        // The clamp runs after the copy, so a negative Coffee still appears in this frame's
        // ItemSpace[3] and reads as zero only from the next Update.
        if (Coffee < 0) Coffee = 0;
    }
    //是否还有背包空间（决定是否能捡取物品）
    public void FindWeaponSpace()
    {
        // Reset first so a full bag reports false; an empty array also leaves it false because the
        // loop never runs.
        HaveWeaponSpace2 = false;
        int s = PD.GetComponent<Bag>().WeaponSpace.Length;
        for (int i = 1; i <= s; i++)
        {
            // A slot is free when x is zero or negative; with x values 2, 5, 0 the search stops at
            // the third slot.
            if (PD.GetComponent<Bag>().WeaponSpace[i - 1].x > 0)
            {
                continue;
            }
            else
            {
                //找到空间，返回真
                HaveWeaponSpace2 = true;
                break;
            }
        }
        HaveWeaponSpace = HaveWeaponSpace2;
    }
    /// <summary>
    /// Records the 1-based number of the first free weapon slot: with WS1.x = 4 and WS2.x = 0 it
    /// stores 2, so indexing WeaponSpace needs WeaponSpacePosition - 1. When every slot is taken it
    /// returns without writing, so the previous value stays.
    /// </summary>
    public void FindWeaponSpaceWithPosition()
    {
        int s = PD.GetComponent<Bag>().WeaponSpace.Length;
        for (int i = 1; i <= s; i++)
        {
            if (PD.GetComponent<Bag>().WeaponSpace[i - 1].x > 0)
            {
                continue;
            }
            else
            {
                //找到空间，记录位置
                int b;
                b = i;
                WeaponSpacePosition = b;
                return;
            }
        }
    }
    /// <summary>
    /// Same scan as FindWeaponSpace, run over the armor slots of the PD Bag.
    /// </summary>
    public void FindArmorSpace()
    {
        HaveArmorSpace2 = false;
        int s = PD.GetComponent<Bag>().ArmorSpace.Length;
        for (int i = 1; i <= s; i++)
        {
            if (PD.GetComponent<Bag>().ArmorSpace[i - 1].x > 0)
            {
                continue;
            }
            else
            {
                //找到空间，返回真
                HaveArmorSpace2 = true;
                break;
            }
        }
        HaveArmorSpace = HaveArmorSpace2;
    }
    /// <summary>
    /// Armor counterpart of FindWeaponSpaceWithPosition: the result is 1-based and is left
    /// unchanged when no armor slot has x at or below zero.
    /// </summary>
    public void FindArmorSpaceWithPosition()
    {
        int s = PD.GetComponent<Bag>().ArmorSpace.Length;
        for (int i = 1; i <= s; i++)
        {
            if (PD.GetComponent<Bag>().ArmorSpace[i - 1].x > 0)
            {
                continue;
            }
            else
            {
                //找到空间，记录位置
                int b;
                b = i;
                ArmorSpacePosition = b;
                return;
            }
        }
    }
}
