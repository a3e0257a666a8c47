/*
 * Keeps the menu's equipment, slot, skill-point and enhancement state in public fields. Start
 * looks up four scene objects by name and zeroes the slot and selection fields. Update then calls
 * four helper methods every frame in a fixed order.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SetGameMenu : MonoBehaviour
{
    GameObject UIdata;
    GameObject PD; //PlayerData
    GameObject SD; //SaveData
    /// <summary>
    /// Set in Start from the object named "OtherData", like the three references above.
    /// </summary>
    GameObject OD;

    float H; //宣告遊戲視窗的高
    float W; //宣告遊戲視窗的寬

    //玩家武器裝備情形
    //值1存有哪些裝備，0為沒有，1為有
    //值2存所穿的裝備編號
    public Vector3 NowWeapon;

    //開啟與玩家裝備格子
    public int NowEquip1;
    public int NowEquip2;
    public int NowEquip3;
    public int NowOpen;

    //玩家防具裝備情形
    public Vector3 NowArmor; //玩家所穿防具編號
    public int NowHat;
    public int NowBody;
    public int NowFoot;

    public int NowHIB; //目前的RatioBar種類
    public int NowBIB;
    public int NowFIB;

    //開啟與玩家防具格子
    public int NowOpen2;

    //記錄目前看到的物品
    public int NowChose;

    //存看到的技能列表是哪一個職業
    public int NowSelectSect;

    //玩家目前職業
    public int NowSect;

    //玩家目前擁有的總技能點數
    public int TokenMe;
    //玩家目前所花出去的技能點數
    public int TokenAs;
    //玩家剩餘可用技能點數
    public int TokenWa;

    //為要讀取的技能LV
    public int SkillLevel;

    //技能編號
    public int NowSkill;
    public int NowMaSkill;

    //裝備1的強化屬性存在此
    public float EATK1;
    public float ECritical1;
    public float ECriticalDMG1;
    public float EGroup1;

    //裝備2的強化屬性存在此
    public float EATK2;
    public float ECritical2;
    public float ECriticalDMG2;
    public float EGroup2;

    //裝備3的強化屬性存在此
    public float EATK3;
    public float ECritical3;
    public float ECriticalDMG3;
    public float EGroup3;

    //存取一個物品名稱
    public string GoodsStr;

    // Use this for initialization
    void Start()
    {
        // GameObject.Find only finds active objects and returns null otherwise, so any of these
        // four references can be null if its object is missing or inactive when Start runs.
        UIdata = GameObject.Find("UIdata");
        PD = GameObject.Find("PlayerData");
        SD = GameObject.Find("SaveData");
        OD = GameObject.Find("OtherData");

        //將武器位置初始化
        NowWeapon = new Vector3(0, 0, 0);

        // Start overwrites any values set in the inspector for these public fields with zero.
        NowEquip1 = 0;
        NowEquip2 = 0;
        NowEquip3 = 0;
        NowOpen = 0;

        //將防具位置初始化
        NowArmor = new Vector3(0, 0, 0);

        NowHat = 0;
        NowBody = 0;
        NowFoot = 0;

        NowOpen2 = 0;

        NowChose = 0;

        // Token counts, skill numbers and enhancement values are not reset here and keep their
        // serialized values.
        SkillLevel = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // All four helpers run every frame, in this order, with the screen-size read first.
        GetScreenSize();
        SetSizeAndColorByName();
        SetSkillLevel(); //技能相關：設定技能點(一等技能)的等級(LV)屬性值
        GetArmorProperty(); //防具相關：將防具加成的屬性，綜合取出(LV)屬性值
    }

}
