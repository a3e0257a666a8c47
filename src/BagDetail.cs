/*
 * Holds a bag screen's page, count and slot state in public fields, sets starting values and scene
 * object references once in Start, then runs a fixed sequence of calls every frame from Update.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{
    private GameObject UD;
    private GameObject PD;
    private GameObject OD;

    public int MaxPage, SIMaxPage, MaxIStoPage, MaxAStoPage, MaxWStoPage;
    public int NowPage, SINowPage, NowIStoPage, NowAStoPage, NowWStoPage;
    public int ArmorMaxPage, ArmorNowPage;
    public int WeaponMaxPage, WeaponNowPage;
    public int ItemCount, SItemCount, ItemStorgeCount;
    public int StorgeType, StorgeSpace, BagSpace;
    public int StorgeCode, BagCode;
    public int NowMaLv;
    public Vector3 SGear, BGear;
    public int SOG;
    public Vector3 ThisArmor, TargetArmor;
    public Vector3 ThisWeapon, TargetWeapon;
    public int ThisAHI, ThisABI, ThisAFI;
    public int ThisW1, ThisW2, ThisW3;
    public int TargetAHI, TargetABI, TargetAFI;
    public int TargetW1, TargetW2, TargetW3;
    public int II1, II2, II3, II4, II5;
    public int SII1, SII2, SII3, SII4, SII5;
    public int ISto1, ISto2, ISto3, ISto4, ISto5, ISto6, ISto7, ISto8, ISto9, ISto10;

    private float H, W;
    public bool HaveSpace;

    /// <summary>
    /// Page counters start at 1 and armor and weapon page limits at 2. Fields not set here keep the
    /// int default of zero, so SINowPage and the storage page counters start at 0.
    /// </summary>
    void Start()
    {
        MaxPage = 0;
        MaxAStoPage = 4; MaxWStoPage = 4;
        ItemCount = 0;
        NowPage = 1;
        ArmorMaxPage = 2;
        ArmorNowPage = 1;
        WeaponMaxPage = 2;
        WeaponNowPage = 1;
        ThisArmor = new Vector3(0, 0, 0);
        TargetArmor = new Vector3(0, 0, 0);
        ThisAHI = 0; ThisABI = 0; ThisAFI = 0;
        TargetAHI = 0; TargetABI = 0; TargetAFI = 0;
        // GameObject.Find returns null when no active object has the name. Click runs only after
        // these references are assigned.
        UD = GameObject.Find("UIdata");
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
        Click();
    }

    /// <summary>
    /// Calls the page-limit methods before the name and color methods.
    /// </summary>
    void Update()
    {
        GetScreenSize();
        GetMaxPage();
        GetSIMaxPage();
        GetMaxIStoPage();
        FindGSSpace();
        GetItemName();
        GetSpecialItemName();
        GetItemStoName();
        GetGearStoNameByInt();
        GetGearStoColorByInt();
        SetSizeAndColorByName();
    }
}
