/*
 * Runs the title-screen and new-game flow through one click handler that each button with this
 * component shares, and picks the action from the button's GameObject name. New Game writes
 * starting values into the player, bag and other shared components and opens the intro menus. The
 * intro dialogue then steps through two string arrays before it asks for a name. Loading copies
 * every field from one of four save components into the same shared components, one second after
 * the click schedules it. All state lives on four scene objects that Start finds by name, so Start
 * must run before any button press is handled.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One instance sits on each button. The button's GameObject name picks the branch in Click:
/// "NewGame", "Continue", "NGNext", "ExitGame", "Back", "OK", "StartGame", "Load1", "Load2",
/// "Load3", "LoadAuto" or "ExitSL". The class keeps no game data of its own apart from the four
/// cached scene objects. The dialogue counters such as NowStr live on TalkStr, so every button
/// instance reads and advances the same values.
/// </summary>
public class StartGame : MonoBehaviour
{
    /// <summary>
    /// PD carries the PlayerData, Bag, ExGear and SpecialGearBag components. Player stats, carried
    /// items, storage slots and gear are all read and written through it. It is only a reference;
    /// nothing on this button owns those values.
    /// </summary>
    GameObject PD;
    /// <summary>
    /// OD carries the shared systems this class drives: Battle, TalkStr, InStory, Enemy, Smithy,
    /// GoodsList, DKPShop, SetGameMenu, SetSpecialUI and NewGameGetKey. The dialogue counters
    /// NowStr, NowStr2 and NowStrG are on its TalkStr, so they keep their values across button
    /// instances and menu swaps.
    /// </summary>
    GameObject OD;
    /// <summary>
    /// UD is read only for its UIPrefab component, which supplies the prefabs that this class
    /// instantiates for the load panel, the intro panels, the name panels and the game menus.
    /// </summary>
    GameObject UD;
    /// <summary>
    /// SD holds the Save1, Save2, Save3 and AutoSave components. Their isSaved flags decide whether
    /// a load button does anything, and their fields are the only source each matching Load method
    /// reads from.
    /// </summary>
    GameObject SD;
    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find searches only active objects by exact name and returns null when nothing
        // matches. A null result does not fail here. It fails later, as a NullReferenceException
        // at the first GetComponent call through that field, which can be far from Start.
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
        // The lookups happen once per button instance. If any of these four objects is renamed,
        // replaced or inactive when a button starts, that button keeps a null reference for its
        // whole life.
        UD = GameObject.Find("UIdata");
        SD = GameObject.Find("SaveData");
        // The listener is registered once, in Start, after the four references are cached, because
        // the lambda reads PD, OD, UD and SD when a press arrives. Calling Click a second time
        // would add a second listener, and every action would then run twice per press.
        Click();
    }

    // Update is called once per frame
    void Update()
    {

    }
    //继续游戏
    void Continue()
    {
        // The check by clone name keeps repeated Continue presses from stacking load panels. Unity
        // names an instantiated copy by appending "(Clone)" to the prefab name, so this check
        // works only while the prefab in UIPrefab.SelectLoad is named SelectLoad.
        if(GameObject.Find("SelectLoad(Clone)") == null)
        {
            // The panel is parented under the active object named "1". If that object cannot be
            // found, Find returns null and .transform throws before anything is created. The panel
            // is later found again by its clone name and destroyed by the ExitSL branch or by
            // whichever LoadInGame method runs.
            GameObject SL = Instantiate(UD.GetComponent<UIPrefab>().SelectLoad, GameObject.Find("1").transform);
        }
    }
    //初始化玩家数据
    void NewGame()
    {
        //玩家数据
        PD.GetComponent<PlayerData>().Level = 1;
        // NewGame overwrites the shared components with starting values: level 1 (set just above),
        // 100 HP, area 2, zero EXP and story, and a null name. Only the fields assigned in this
        // method change. Any other field on these components keeps whatever it held before, for
        // example values copied in by a load earlier in the same session.
        PD.GetComponent<PlayerData>().HP = 100;
        PD.GetComponent<PlayerData>().Area = 2;
        PD.GetComponent<PlayerData>().EXP = 0;
        PD.GetComponent<PlayerData>().Story = 0;
        // Name stays null until the player confirms a non-empty name with the OK button. Any code
        // that reads PlayerData.Name between this reset and that confirmation sees null, not an
        // empty string.
        PD.GetComponent<PlayerData>().Name = null;
        //背包数据
        PD.GetComponent<Bag>().Bandage = 5;
        // The carried inventory starts with 5 bandages (set on the line above), 3 painkillers and
        // 40 food. Every other counted item in this block starts at 0, including the DKP count
        // that the DKP shop works with.
        PD.GetComponent<Bag>().PainKiller = 3;
        PD.GetComponent<Bag>().WasteAcid = 0;
        PD.GetComponent<Bag>().Coffee = 0;
        PD.GetComponent<Bag>().Smoke = 0;
        PD.GetComponent<Bag>().BurstAmmo = 0;
        PD.GetComponent<Bag>().HeavyAmmo = 0;
        PD.GetComponent<Bag>().LightAmmo = 0;
        PD.GetComponent<Bag>().ShotgunAmmo = 0;
        PD.GetComponent<Bag>().Sliver = 0;
        PD.GetComponent<Bag>().Gold = 0;
        PD.GetComponent<Bag>().Diamond = 0;
        PD.GetComponent<Bag>().Iron = 0;
        PD.GetComponent<Bag>().Seed = 0;
        PD.GetComponent<Bag>().Fertilizer = 0;
        PD.GetComponent<Bag>().Salt = 0;
        PD.GetComponent<Bag>().Suger = 0;
        PD.GetComponent<Bag>().Spice = 0;
        PD.GetComponent<Bag>().Food = 40;
        PD.GetComponent<Bag>().DKP = 0;
        //新仓库数据
        PD.GetComponent<Bag>().StoBandage = 0;
        // The Sto-prefixed counts are a separate storage stock from the carried counts above. A
        // new game starts with every storage count at 0, StoBandage included. The Load methods
        // restore these same six fields from the save fields of the same names.
        PD.GetComponent<Bag>().StoPainKiller = 0;
        PD.GetComponent<Bag>().StoWasteAcid = 0;
        PD.GetComponent<Bag>().StoCoffee = 0;
        PD.GetComponent<Bag>().StoSmoke = 0;
        PD.GetComponent<Bag>().StoBurstAmmo = 0;
        //其他数据
        OD.GetComponent<SetGameMenu>().NowEquip1 = 0;
        // The equipped-slot values on SetGameMenu are cleared to 0, including NowEquip1 on the
        // line above. These are the fields that the Load methods fill from the save fields Main1,
        // Main2, Other3, Hat, Body, Foot and NowSect, each through an (int) cast.
        OD.GetComponent<SetGameMenu>().NowEquip2 = 0;
        OD.GetComponent<SetGameMenu>().NowEquip3 = 0;
        OD.GetComponent<SetGameMenu>().NowHat = 0;
        OD.GetComponent<SetGameMenu>().NowBody = 0;
        OD.GetComponent<SetGameMenu>().NowFoot = 0;
        OD.GetComponent<SetGameMenu>().NowSect = 0;
        //熟练度数据
        PD.GetComponent<PlayerData>().MeS1 = 0;
        // The three groups of five (MeS, AsS and WaS) are set to 0 here, MeS1 included. The Load
        // methods restore these same fields together with the matching MeMaS, AsMaS and WaMaS
        // values and the three SetGameMenu token fields.
        PD.GetComponent<PlayerData>().MeS2 = 0;
        PD.GetComponent<PlayerData>().MeS3 = 0;
        PD.GetComponent<PlayerData>().MeS4 = 0;
        PD.GetComponent<PlayerData>().MeS5 = 0;
        PD.GetComponent<PlayerData>().AsS1 = 0;
        PD.GetComponent<PlayerData>().AsS2 = 0;
        PD.GetComponent<PlayerData>().AsS3 = 0;
        PD.GetComponent<PlayerData>().AsS4 = 0;
        PD.GetComponent<PlayerData>().AsS5 = 0;
        PD.GetComponent<PlayerData>().WaS1 = 0;
        PD.GetComponent<PlayerData>().WaS2 = 0;
        PD.GetComponent<PlayerData>().WaS3 = 0;
        PD.GetComponent<PlayerData>().WaS4 = 0;
        PD.GetComponent<PlayerData>().WaS5 = 0;
        //武器背包数据
        PD.GetComponent<Bag>().WS1= new Vector3(10, 1, 1); 
        // Weapon slot WS1 starts as (10, 1, 1), and AS1 to AS3 start as (1, 1, 1), (5, 1, 1) and
        // (9, 1, 1). Every remaining bag slot is set to (0, 0, 0). Bag and the code that reads
        // these slots decide what each Vector3 component encodes, so new starting entries should
        // keep the same three-part form.
        PD.GetComponent<Bag>().WS2= new Vector3(0, 0, 0); 
        PD.GetComponent<Bag>().WS3= new Vector3(0, 0, 0); 
        PD.GetComponent<Bag>().WS4= new Vector3(0, 0, 0); 
        PD.GetComponent<Bag>().WS5= new Vector3(0, 0, 0); 
        PD.GetComponent<Bag>().WS6= new Vector3(0, 0, 0); 
        PD.GetComponent<Bag>().WS7= new Vector3(0, 0, 0); 
        PD.GetComponent<Bag>().WS8= new Vector3(0, 0, 0); 
        PD.GetComponent<Bag>().WS9= new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WS10 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().AS1 = new Vector3(1, 1, 1);
        PD.GetComponent<Bag>().AS2 = new Vector3(5, 1, 1);
        PD.GetComponent<Bag>().AS3 = new Vector3(9, 1, 1);
        // AS4 to AS10 are cleared so that the slots after the three starting entries hold (0, 0,
        // 0) rather than values left from an earlier game or load in this session.
        PD.GetComponent<Bag>().AS4 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().AS5 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().AS6 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().AS7 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().AS8 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().AS9 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().AS10 = new Vector3(0, 0, 0);
        //新仓库数据
        //武器仓库
        PD.GetComponent<Bag>().WSto1 = new Vector3(0, 0, 0);
        // Storage has twice as many slots as the bag: 20 WSto and 20 ASto, with WSto1 set just
        // above. All of them start at (0, 0, 0). The Load methods fill them from the save fields
        // DWS1 to DWS20 and DAS1 to DAS20.
        PD.GetComponent<Bag>().WSto2 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto3 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto4 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto5 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto6 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto7 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto8 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto9 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto10 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto11 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto12 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto13 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto14 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto15 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto16 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto17 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto18 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto19 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().WSto20 = new Vector3(0, 0, 0);
        // The ASto block mirrors the WSto block slot for slot. A slot added to one list should
        // also be added here, in Bag, and in every save component's DAS or DWS fields.
        PD.GetComponent<Bag>().ASto1 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto2 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto3 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto4 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto5 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto6 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto7 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto8 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto9 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto10 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto11 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto12 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto13 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto14 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto15 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto16 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto17 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto18 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto19 = new Vector3(0, 0, 0);
        PD.GetComponent<Bag>().ASto20 = new Vector3(0, 0, 0);
        //商品数据
        OD.GetComponent<GoodsList>().GetGoods();
        // The shop and wanted setup are calls into other components rather than field writes. They
        // run after the inventory and slot resets above, so anything they read from Bag or
        // PlayerData already holds the starting values. GetGoods on GoodsList is called just
        // above.
        OD.GetComponent<Smithy>().GetGear();
        OD.GetComponent<DKPShop>().GetGear();
        //通缉数据
        OD.GetComponent<Enemy>().GetWanted();
        // GetWanted runs before the Enemy fields in this block are zeroed. Whatever GetWanted
        // leaves in Wanted1 through MaxWantedStep is therefore replaced by 0. Moving these
        // assignments above the call would keep GetWanted's values instead.
        OD.GetComponent<Enemy>().Wanted1 = 0;
        OD.GetComponent<Enemy>().Wanted2 = 0;
        OD.GetComponent<Enemy>().Wanted3 = 0;
        OD.GetComponent<Enemy>().NowWanted = 0;
        OD.GetComponent<Enemy>().NowSelectWanted = 0;
        OD.GetComponent<Enemy>().WantedNowCount = 0;
        OD.GetComponent<Enemy>().NowWantedStep = 0;
        OD.GetComponent<Enemy>().MaxWantedStep = 0;
        // InStory's NowStep and Destination also restart at 0. These are the same two fields that
        // every Load method restores from the save's NowStep and Destination.
        OD.GetComponent<InStory>().NowStep = 0;
        OD.GetComponent<InStory>().Destination = 0;
        //剧情信息
        OD.GetComponent<TalkStr>().GMS = null;
        // GMS on TalkStr is cleared to null on the line above. Each intro menu is created only
        // when no clone with that name exists, so pressing New Game again while the intro is open
        // does not stack a second NGMenu or NGTalk. Both menus are parented under the object named
        // "1".
        if (GameObject.Find("NGMenu(Clone)") == null)
        {
            // This line reaches UIPrefab through a fresh Find of "UIdata" rather than through the
            // cached UD. Both point at the same object as long as that object keeps its name and
            // stays active.
            Instantiate(UnityEngine.GameObject.Find("UIdata").GetComponent<UIPrefab>().NGMenu, GameObject.Find("1").transform);
        }
        if (GameObject.Find("NGTalk(Clone)") == null)
        {
            // NGTalk is the dialogue panel that the NGNext branch steps through. GetStr destroys
            // it once both string arrays have been shown and the name panel has been created.
            Instantiate(UnityEngine.GameObject.Find("UIdata").GetComponent<UIPrefab>().NGTalk, GameObject.Find("1").transform);
        }
    }
    //对话下一页
    void NextStrPlus()
    {
        // Runs one second after GetStr calls InsBlack, through Invoke("NextStrPlus"), so the first
        // entry of NGS2 appears only after that delay. It writes NGS2[NowStr2] into the NGTT text.
        // The index is not checked here, because GetStr checks it before scheduling this call.
        GameObject.Find("NGTT").GetComponent<Text>().text = OD.GetComponent<TalkStr>().NGS2[OD.GetComponent<TalkStr>().NowStr2];
        // Advancing after the display means that, starting from NowStr2 = 0, this call shows
        // NGS2[0] and leaves NowStr2 at 1. Later presses then take the immediate branch in GetStr
        // instead of the delayed one.
        OD.GetComponent<TalkStr>().NowStr2 = OD.GetComponent<TalkStr>().NowStr2 + 1;
    }
    //对话继续
    void GetStr()
    {
        // Click calls GetStr only after NGS is exhausted, so on that path this first test is
        // false. It shows the next NGS line only when GetStr is reached with lines left. The test
        // NowStr + 1 <= Length is the same as NowStr < Length: with 4 lines, NowStr values 0 to 3
        // show a line and NowStr 4 falls through.
        if (OD.GetComponent<TalkStr>().NowStr + 1 <= OD.GetComponent<TalkStr>().NGS.Length)
        {
            // Display first, then advance. NowStr always points at the next line still to be
            // shown, never at the one on screen.
            GameObject.Find("NGTT").GetComponent<Text>().text = OD.GetComponent<TalkStr>().NGS[OD.GetComponent<TalkStr>().NowStr];
            OD.GetComponent<TalkStr>().NowStr = OD.GetComponent<TalkStr>().NowStr + 1;
        }
        else if(gameObject.name.Equals("NGNext"))
        {
            // The second array, NGS2, is reached only when this component sits on the NGNext
            // button. Its bounds test works the same way as for NGS: with 3 entries, NowStr2
            // values 0, 1 and 2 show a line, and 3 moves on to the naming step.
            if (OD.GetComponent<TalkStr>().NowStr2 + 1 <= OD.GetComponent<TalkStr>().NGS2.Length)
            {
                // Entry 0 of NGS2 is the one case that is not shown at once. InsBlack starts
                // first, and NextStrPlus shows the entry one second later.
                if(OD.GetComponent<TalkStr>().NowStr2 == 0)
                {
                    OD.GetComponent<InStory>().InsBlack();
                    // Invoke finds the method by its name string. Renaming NextStrPlus breaks this
                    // call without a compile error; the text would then never appear and NowStr2
                    // would stay at 0.
                    Invoke("NextStrPlus",1.0f);
                }
                else
                {
                    // Entries after the first are shown immediately, with the same
                    // display-then-advance steps as NextStrPlus. Each press shows one entry until
                    // NowStr2 reaches NGS2.Length.
                    GameObject.Find("NGTT").GetComponent<Text>().text = OD.GetComponent<TalkStr>().NGS2[OD.GetComponent<TalkStr>().NowStr2];
                    OD.GetComponent<TalkStr>().NowStr2 = OD.GetComponent<TalkStr>().NowStr2 + 1;
                }
            }
            else
            {
                // Both arrays are done here. NowStr returns to 0 so that the next pass through NGS
                // starts at index 0, the NGCT prompt switches to the fixed name-request text, and
                // the name-entry panel replaces the dialogue panel.
                OD.GetComponent<TalkStr>().NowStr = 0;
                // The NGCT text object must be active, or Find returns null and this assignment
                // throws. The Back branch in Click writes this same text when it returns to the
                // naming step.
                GameObject.Find("NGCT").GetComponent<Text>().text = "生命之神:\n这次就给你一个特殊服务吧，你可以决定自己叫什么名字";
                if (GameObject.Find("NGSName(Clone)") == null)
                {
                    // NGSName is parented under NGMenu(Clone). If that menu is not active, Find
                    // returns null and .transform throws before anything is created. The
                    // clone-name check keeps repeated presses from adding a second name panel.
                    Instantiate(UD.GetComponent<UIPrefab>().NGSName, GameObject.Find("NGMenu(Clone)").transform);
                }
                // NGTalk is destroyed only if it still exists. Destroy takes effect at the end of
                // the current frame, so the rest of this method and of the calling listener still
                // runs normally.
                if (GameObject.Find("NGTalk(Clone)") != null)
                {
                    Destroy(GameObject.Find("NGTalk(Clone)"));
                }
            }
        }
    }
    /// <summary>
    /// Load1 copies every listed field of the Save1 component on SD into the live components in one
    /// pass. It has no isSaved check of its own. Click checks isSaved before scheduling
    /// LoadInGame1, but a direct call to this public method skips that check and copies whatever
    /// Save1 holds.
    /// </summary>
    public void Load1()
    {
        // BattleFinish runs before any field is replaced, so whatever it does works on the state
        // from before the load, not the loaded one.
        OD.GetComponent<Battle>().BattleFinish();
        // Each right-hand side calls SD.GetComponent<Save1>() again. If SD has no Save1 component,
        // the first such line throws, and the fields already copied above it stay changed while
        // the rest do not.
        PD.GetComponent<PlayerData>().Name = SD.GetComponent<Save1>().Name;
        PD.GetComponent<PlayerData>().Level = SD.GetComponent<Save1>().Level;
        PD.GetComponent<PlayerData>().Story = SD.GetComponent<Save1>().Story;
        PD.GetComponent<PlayerData>().Sline = SD.GetComponent<Save1>().Sline;
        PD.GetComponent<PlayerData>().HP = SD.GetComponent<Save1>().HP;
        PD.GetComponent<PlayerData>().BlackBlood = SD.GetComponent<Save1>().BlackBlood;
        // The save spells this field Exp while PlayerData uses EXP. The pairs are matched by hand
        // throughout these methods, so a rename on either side must be repeated here and in Load2,
        // Load3 and LoadAuto.
        PD.GetComponent<PlayerData>().EXP = SD.GetComponent<Save1>().Exp;
        PD.GetComponent<PlayerData>().Area = SD.GetComponent<Save1>().Area;
        // PT goes to Battle rather than to PlayerData and needs an explicit (int) cast, so the
        // saved value has a wider or non-integer type. A fractional value such as 2.7 becomes 2,
        // because C# truncates toward zero on this cast.
        OD.GetComponent<Battle>().PainKillerTime = (int)SD.GetComponent<Save1>().PT;
        //背包数据
        PD.GetComponent<Bag>().Bandage = SD.GetComponent<Save1>().Bandage;
        // Carried counts are copied one to one under the same names. This includes
        // ProtectiveClothing and Serum a few lines below, which NewGame does not assign.
        PD.GetComponent<Bag>().PainKiller = SD.GetComponent<Save1>().PainKiller;
        PD.GetComponent<Bag>().WasteAcid = SD.GetComponent<Save1>().WasteAcid;
        PD.GetComponent<Bag>().Coffee = SD.GetComponent<Save1>().Coffee;
        PD.GetComponent<Bag>().Smoke = SD.GetComponent<Save1>().Smoke;
        PD.GetComponent<Bag>().BurstAmmo = SD.GetComponent<Save1>().BurstAmmo;
        PD.GetComponent<Bag>().HeavyAmmo = SD.GetComponent<Save1>().HeavyAmmo;
        PD.GetComponent<Bag>().LightAmmo = SD.GetComponent<Save1>().LightAmmo;
        PD.GetComponent<Bag>().ShotgunAmmo = SD.GetComponent<Save1>().ShotgunAmmo;
        PD.GetComponent<Bag>().ProtectiveClothing = SD.GetComponent<Save1>().ProtectiveClothing;
        PD.GetComponent<Bag>().Serum = SD.GetComponent<Save1>().Serum;
        //剧情密钥数据
        OD.GetComponent<NewGameGetKey>().Key = SD.GetComponent<Save1>().Key;
        // Key goes to NewGameGetKey on OD, CYPrice goes to SetSpecialUI on OD, and FCY, cy,
        // NoFirstBm and InDeath go to PlayerData. The names are used as they stand in both the
        // save and the target component.
        PD.GetComponent<PlayerData>().FCY = SD.GetComponent<Save1>().FCY;
        PD.GetComponent<PlayerData>().cy = SD.GetComponent<Save1>().cy;
        PD.GetComponent<PlayerData>().NoFirstBm = SD.GetComponent<Save1>().NoFirstBm;
        PD.GetComponent<PlayerData>().InDeath = SD.GetComponent<Save1>().InDeath;
        OD.GetComponent<SetSpecialUI>().CYPrice = SD.GetComponent<Save1>().CYPrice;
        // From here to MasteryLv5, every value lands on Bag under the same name it has in Save1. A
        // field added to Bag that should survive a load needs a matching line here and in the
        // three other Load methods.
        PD.GetComponent<Bag>().BlackMarketCoin = SD.GetComponent<Save1>().BlackMarketCoin;
        PD.GetComponent<Bag>().DeathCoin = SD.GetComponent<Save1>().DeathCoin;
        PD.GetComponent<Bag>().GearPiece = SD.GetComponent<Save1>().GearPiece;
        PD.GetComponent<Bag>().Alloy = SD.GetComponent<Save1>().Alloy;
        PD.GetComponent<Bag>().Rubber = SD.GetComponent<Save1>().Rubber;
        PD.GetComponent<Bag>().Gear = SD.GetComponent<Save1>().Gear;
        PD.GetComponent<Bag>().Magic = SD.GetComponent<Save1>().Magic;
        PD.GetComponent<Bag>().BluePlant = SD.GetComponent<Save1>().BluePlant;
        PD.GetComponent<Bag>().RedPlant = SD.GetComponent<Save1>().RedPlant;
        PD.GetComponent<Bag>().GreenPlant = SD.GetComponent<Save1>().GreenPlant;
        PD.GetComponent<Bag>().Food = SD.GetComponent<Save1>().Food;
        PD.GetComponent<Bag>().DKP = SD.GetComponent<Save1>().DKP;
        PD.GetComponent<Bag>().Sliver = SD.GetComponent<Save1>().Sliver;
        PD.GetComponent<Bag>().Gold = SD.GetComponent<Save1>().Gold;
        PD.GetComponent<Bag>().Diamond = SD.GetComponent<Save1>().Diamond;
        PD.GetComponent<Bag>().Iron = SD.GetComponent<Save1>().Iron;
        PD.GetComponent<Bag>().Seed = SD.GetComponent<Save1>().Seed;
        PD.GetComponent<Bag>().Fertilizer = SD.GetComponent<Save1>().Fertilizer;
        PD.GetComponent<Bag>().Salt = SD.GetComponent<Save1>().Salt;
        PD.GetComponent<Bag>().Suger = SD.GetComponent<Save1>().Suger;
        PD.GetComponent<Bag>().Spice = SD.GetComponent<Save1>().Spice;
        // The five MasteryLv values live on Bag. They are separate from the MeS, AsS and WaS
        // values on PlayerData that are copied further down.
        PD.GetComponent<Bag>().MasteryLv1 = SD.GetComponent<Save1>().MasteryLv1;
        PD.GetComponent<Bag>().MasteryLv2 = SD.GetComponent<Save1>().MasteryLv2;
        PD.GetComponent<Bag>().MasteryLv3 = SD.GetComponent<Save1>().MasteryLv3;
        PD.GetComponent<Bag>().MasteryLv4 = SD.GetComponent<Save1>().MasteryLv4;
        PD.GetComponent<Bag>().MasteryLv5 = SD.GetComponent<Save1>().MasteryLv5;
        //新仓库数据
        PD.GetComponent<Bag>().StoBandage = SD.GetComponent<Save1>().StoBandage;
        // Storage counts and then the bag slots follow. The WS and AS Vector3 slots keep their
        // names between Save1 and Bag, unlike the storage slots further down, which are renamed on
        // the way.
        PD.GetComponent<Bag>().StoPainKiller = SD.GetComponent<Save1>().StoPainKiller;
        PD.GetComponent<Bag>().StoWasteAcid = SD.GetComponent<Save1>().StoWasteAcid;
        PD.GetComponent<Bag>().StoCoffee = SD.GetComponent<Save1>().StoCoffee;
        PD.GetComponent<Bag>().StoSmoke = SD.GetComponent<Save1>().StoSmoke;
        PD.GetComponent<Bag>().StoBurstAmmo = SD.GetComponent<Save1>().StoBurstAmmo;
        // These ten WS and ten AS assignments overwrite the starting entries that NewGame put into
        // WS1 and AS1 to AS3, so after a load only the saved slot contents remain.
        PD.GetComponent<Bag>().WS1 = SD.GetComponent<Save1>().WS1;
        PD.GetComponent<Bag>().WS2 = SD.GetComponent<Save1>().WS2;
        PD.GetComponent<Bag>().WS3 = SD.GetComponent<Save1>().WS3;
        PD.GetComponent<Bag>().WS4 = SD.GetComponent<Save1>().WS4;
        PD.GetComponent<Bag>().WS5 = SD.GetComponent<Save1>().WS5;
        PD.GetComponent<Bag>().WS6 = SD.GetComponent<Save1>().WS6;
        PD.GetComponent<Bag>().WS7 = SD.GetComponent<Save1>().WS7;
        PD.GetComponent<Bag>().WS8 = SD.GetComponent<Save1>().WS8;
        PD.GetComponent<Bag>().WS9 = SD.GetComponent<Save1>().WS9;
        PD.GetComponent<Bag>().WS10 = SD.GetComponent<Save1>().WS10;
        PD.GetComponent<Bag>().AS1 = SD.GetComponent<Save1>().AS1;
        PD.GetComponent<Bag>().AS2 = SD.GetComponent<Save1>().AS2;
        PD.GetComponent<Bag>().AS3 = SD.GetComponent<Save1>().AS3;
        PD.GetComponent<Bag>().AS4 = SD.GetComponent<Save1>().AS4;
        PD.GetComponent<Bag>().AS5 = SD.GetComponent<Save1>().AS5;
        PD.GetComponent<Bag>().AS6 = SD.GetComponent<Save1>().AS6;
        PD.GetComponent<Bag>().AS7 = SD.GetComponent<Save1>().AS7;
        PD.GetComponent<Bag>().AS8 = SD.GetComponent<Save1>().AS8;
        PD.GetComponent<Bag>().AS9 = SD.GetComponent<Save1>().AS9;
        PD.GetComponent<Bag>().AS10 = SD.GetComponent<Save1>().AS10;
        // The equipped values come from differently named save fields: Main1, Main2 and Other3
        // fill NowEquip1 to NowEquip3, and each needs an (int) cast. Any fractional part is
        // dropped, so a saved 2.9 would select index 2.
        OD.GetComponent<SetGameMenu>().NowEquip1 = (int)SD.GetComponent<Save1>().Main1;
        OD.GetComponent<SetGameMenu>().NowEquip2 = (int)SD.GetComponent<Save1>().Main2;
        OD.GetComponent<SetGameMenu>().NowEquip3 = (int)SD.GetComponent<Save1>().Other3;
        OD.GetComponent<SetGameMenu>().NowHat = (int)SD.GetComponent<Save1>().Hat;
        OD.GetComponent<SetGameMenu>().NowBody = (int)SD.GetComponent<Save1>().Body;
        OD.GetComponent<SetGameMenu>().NowFoot = (int)SD.GetComponent<Save1>().Foot;
        // NowSect keeps its name on both sides but still goes through the same (int) cast as the
        // other six equipped values.
        OD.GetComponent<SetGameMenu>().NowSect = (int)SD.GetComponent<Save1>().NowSect;
        //熟练度数据
        PD.GetComponent<PlayerData>().MeS1 = SD.GetComponent<Save1>().MeS1;
        // Each of the three groups has five current values and five MaS values. All thirty are
        // copied, starting with MeS1 on the line above, and then come the three SetGameMenu token
        // fields.
        PD.GetComponent<PlayerData>().MeS2 = SD.GetComponent<Save1>().MeS2;
        PD.GetComponent<PlayerData>().MeS3 = SD.GetComponent<Save1>().MeS3;
        PD.GetComponent<PlayerData>().MeS4 = SD.GetComponent<Save1>().MeS4;
        PD.GetComponent<PlayerData>().MeS5 = SD.GetComponent<Save1>().MeS5;
        PD.GetComponent<PlayerData>().MeMaS1 = SD.GetComponent<Save1>().MeMaS1;
        PD.GetComponent<PlayerData>().MeMaS2 = SD.GetComponent<Save1>().MeMaS2;
        PD.GetComponent<PlayerData>().MeMaS3 = SD.GetComponent<Save1>().MeMaS3;
        PD.GetComponent<PlayerData>().MeMaS4 = SD.GetComponent<Save1>().MeMaS4;
        PD.GetComponent<PlayerData>().MeMaS5 = SD.GetComponent<Save1>().MeMaS5;
        PD.GetComponent<PlayerData>().AsS1 = SD.GetComponent<Save1>().AsS1;
        PD.GetComponent<PlayerData>().AsS2 = SD.GetComponent<Save1>().AsS2;
        PD.GetComponent<PlayerData>().AsS3 = SD.GetComponent<Save1>().AsS3;
        PD.GetComponent<PlayerData>().AsS4 = SD.GetComponent<Save1>().AsS4;
        PD.GetComponent<PlayerData>().AsS5 = SD.GetComponent<Save1>().AsS5;
        PD.GetComponent<PlayerData>().AsMaS1 = SD.GetComponent<Save1>().AsMaS1;
        PD.GetComponent<PlayerData>().AsMaS2 = SD.GetComponent<Save1>().AsMaS2;
        PD.GetComponent<PlayerData>().AsMaS3 = SD.GetComponent<Save1>().AsMaS3;
        PD.GetComponent<PlayerData>().AsMaS4 = SD.GetComponent<Save1>().AsMaS4;
        PD.GetComponent<PlayerData>().AsMaS5 = SD.GetComponent<Save1>().AsMaS5;
        PD.GetComponent<PlayerData>().WaS1 = SD.GetComponent<Save1>().WaS1;
        PD.GetComponent<PlayerData>().WaS2 = SD.GetComponent<Save1>().WaS2;
        PD.GetComponent<PlayerData>().WaS3 = SD.GetComponent<Save1>().WaS3;
        PD.GetComponent<PlayerData>().WaS4 = SD.GetComponent<Save1>().WaS4;
        PD.GetComponent<PlayerData>().WaS5 = SD.GetComponent<Save1>().WaS5;
        PD.GetComponent<PlayerData>().WaMaS1 = SD.GetComponent<Save1>().WaMaS1;
        PD.GetComponent<PlayerData>().WaMaS2 = SD.GetComponent<Save1>().WaMaS2;
        PD.GetComponent<PlayerData>().WaMaS3 = SD.GetComponent<Save1>().WaMaS3;
        PD.GetComponent<PlayerData>().WaMaS4 = SD.GetComponent<Save1>().WaMaS4;
        PD.GetComponent<PlayerData>().WaMaS5 = SD.GetComponent<Save1>().WaMaS5;
        // TokenMe, TokenAs and TokenWa go to SetGameMenu on OD, not to PlayerData, even though
        // they sit among the PlayerData lines in this block.
        OD.GetComponent<SetGameMenu>().TokenMe = SD.GetComponent<Save1>().TokenMe;
        OD.GetComponent<SetGameMenu>().TokenAs = SD.GetComponent<Save1>().TokenAs;
        OD.GetComponent<SetGameMenu>().TokenWa = SD.GetComponent<Save1>().TokenWa;
        //仓库数据
        //武器
        PD.GetComponent<Bag>().WSto1 = SD.GetComponent<Save1>().DWS1;
        // Storage slots are renamed on the way: the save field DWSn fills Bag.WSton and DASn fills
        // Bag.ASton, for n from 1 to 20. For example, DWS7 goes to WSto7. WSto1 is copied on the
        // line above.
        PD.GetComponent<Bag>().WSto2 = SD.GetComponent<Save1>().DWS2;
        PD.GetComponent<Bag>().WSto3 = SD.GetComponent<Save1>().DWS3;
        PD.GetComponent<Bag>().WSto4 = SD.GetComponent<Save1>().DWS4;
        PD.GetComponent<Bag>().WSto5 = SD.GetComponent<Save1>().DWS5;
        PD.GetComponent<Bag>().WSto6 = SD.GetComponent<Save1>().DWS6;
        PD.GetComponent<Bag>().WSto7 = SD.GetComponent<Save1>().DWS7;
        PD.GetComponent<Bag>().WSto8 = SD.GetComponent<Save1>().DWS8;
        PD.GetComponent<Bag>().WSto9 = SD.GetComponent<Save1>().DWS9;
        PD.GetComponent<Bag>().WSto10 = SD.GetComponent<Save1>().DWS10;
        PD.GetComponent<Bag>().WSto11 = SD.GetComponent<Save1>().DWS11;
        PD.GetComponent<Bag>().WSto12 = SD.GetComponent<Save1>().DWS12;
        PD.GetComponent<Bag>().WSto13 = SD.GetComponent<Save1>().DWS13;
        PD.GetComponent<Bag>().WSto14 = SD.GetComponent<Save1>().DWS14;
        PD.GetComponent<Bag>().WSto15 = SD.GetComponent<Save1>().DWS15;
        PD.GetComponent<Bag>().WSto16 = SD.GetComponent<Save1>().DWS16;
        PD.GetComponent<Bag>().WSto17 = SD.GetComponent<Save1>().DWS17;
        PD.GetComponent<Bag>().WSto18 = SD.GetComponent<Save1>().DWS18;
        PD.GetComponent<Bag>().WSto19 = SD.GetComponent<Save1>().DWS19;
        PD.GetComponent<Bag>().WSto20 = SD.GetComponent<Save1>().DWS20;
        // The ASto half starts here and runs DAS1 to DAS20 in order. A mismatched index in this
        // list would place a stored slot in the wrong storage position without any error.
        PD.GetComponent<Bag>().ASto1 = SD.GetComponent<Save1>().DAS1;
        PD.GetComponent<Bag>().ASto2 = SD.GetComponent<Save1>().DAS2;
        PD.GetComponent<Bag>().ASto3 = SD.GetComponent<Save1>().DAS3;
        PD.GetComponent<Bag>().ASto4 = SD.GetComponent<Save1>().DAS4;
        PD.GetComponent<Bag>().ASto5 = SD.GetComponent<Save1>().DAS5;
        PD.GetComponent<Bag>().ASto6 = SD.GetComponent<Save1>().DAS6;
        PD.GetComponent<Bag>().ASto7 = SD.GetComponent<Save1>().DAS7;
        PD.GetComponent<Bag>().ASto8 = SD.GetComponent<Save1>().DAS8;
        PD.GetComponent<Bag>().ASto9 = SD.GetComponent<Save1>().DAS9;
        PD.GetComponent<Bag>().ASto10 = SD.GetComponent<Save1>().DAS10;
        PD.GetComponent<Bag>().ASto11 = SD.GetComponent<Save1>().DAS11;
        PD.GetComponent<Bag>().ASto12 = SD.GetComponent<Save1>().DAS12;
        PD.GetComponent<Bag>().ASto13 = SD.GetComponent<Save1>().DAS13;
        PD.GetComponent<Bag>().ASto14 = SD.GetComponent<Save1>().DAS14;
        PD.GetComponent<Bag>().ASto15 = SD.GetComponent<Save1>().DAS15;
        PD.GetComponent<Bag>().ASto16 = SD.GetComponent<Save1>().DAS16;
        PD.GetComponent<Bag>().ASto17 = SD.GetComponent<Save1>().DAS17;
        PD.GetComponent<Bag>().ASto18 = SD.GetComponent<Save1>().DAS18;
        PD.GetComponent<Bag>().ASto19 = SD.GetComponent<Save1>().DAS19;
        PD.GetComponent<Bag>().ASto20 = SD.GetComponent<Save1>().DAS20;
        //商品数据
        //武器
        OD.GetComponent<Smithy>().SW1 = SD.GetComponent<Save1>().SW1;
        // The plain SW and SA save fields go to Smithy, while the DSW and DSA fields below go to
        // DKPShop's own SW and SA. Both shops use the same field names, so the save prefix is the
        // only thing that keeps the two shops apart.
        OD.GetComponent<Smithy>().SW2 = SD.GetComponent<Save1>().SW2;
        OD.GetComponent<Smithy>().SW3 = SD.GetComponent<Save1>().SW3;
        OD.GetComponent<Smithy>().SW4 = SD.GetComponent<Save1>().SW4;
        OD.GetComponent<Smithy>().SW5 = SD.GetComponent<Save1>().SW5;
        OD.GetComponent<Smithy>().SW6 = SD.GetComponent<Save1>().SW6;
        OD.GetComponent<Smithy>().SW7 = SD.GetComponent<Save1>().SW7;
        OD.GetComponent<Smithy>().SW8 = SD.GetComponent<Save1>().SW8;
        OD.GetComponent<Smithy>().SW9 = SD.GetComponent<Save1>().SW9;
        OD.GetComponent<Smithy>().SW10 = SD.GetComponent<Save1>().SW10;
        // The SA block on Smithy mirrors SW one to one, ten entries each, with no renaming.
        OD.GetComponent<Smithy>().SA1 = SD.GetComponent<Save1>().SA1;
        OD.GetComponent<Smithy>().SA2 = SD.GetComponent<Save1>().SA2;
        OD.GetComponent<Smithy>().SA3 = SD.GetComponent<Save1>().SA3;
        OD.GetComponent<Smithy>().SA4 = SD.GetComponent<Save1>().SA4;
        OD.GetComponent<Smithy>().SA5 = SD.GetComponent<Save1>().SA5;
        OD.GetComponent<Smithy>().SA6 = SD.GetComponent<Save1>().SA6;
        OD.GetComponent<Smithy>().SA7 = SD.GetComponent<Save1>().SA7;
        OD.GetComponent<Smithy>().SA8 = SD.GetComponent<Save1>().SA8;
        OD.GetComponent<Smithy>().SA9 = SD.GetComponent<Save1>().SA9;
        OD.GetComponent<Smithy>().SA10 = SD.GetComponent<Save1>().SA10;
        //商品
        OD.GetComponent<GoodsList>().SI1 = SD.GetComponent<Save1>().SI1;
        // GoodsList stock is restored as ten SI and ten SS values with matching names, SI1
        // included just above. NewGame calls GetGoods instead of setting these fields one by one.
        OD.GetComponent<GoodsList>().SI2 = SD.GetComponent<Save1>().SI2;
        OD.GetComponent<GoodsList>().SI3 = SD.GetComponent<Save1>().SI3;
        OD.GetComponent<GoodsList>().SI4 = SD.GetComponent<Save1>().SI4;
        OD.GetComponent<GoodsList>().SI5 = SD.GetComponent<Save1>().SI5;
        OD.GetComponent<GoodsList>().SI6 = SD.GetComponent<Save1>().SI6;
        OD.GetComponent<GoodsList>().SI7 = SD.GetComponent<Save1>().SI7;
        OD.GetComponent<GoodsList>().SI8 = SD.GetComponent<Save1>().SI8;
        OD.GetComponent<GoodsList>().SI9 = SD.GetComponent<Save1>().SI9;
        OD.GetComponent<GoodsList>().SI10 = SD.GetComponent<Save1>().SI10;
        // The SS entries follow the same one-to-one copy as SI, numbered 1 to 10.
        OD.GetComponent<GoodsList>().SS1 = SD.GetComponent<Save1>().SS1;
        OD.GetComponent<GoodsList>().SS2= SD.GetComponent<Save1>().SS2;
        OD.GetComponent<GoodsList>().SS3= SD.GetComponent<Save1>().SS3;
        OD.GetComponent<GoodsList>().SS4= SD.GetComponent<Save1>().SS4;
        OD.GetComponent<GoodsList>().SS5= SD.GetComponent<Save1>().SS5;
        OD.GetComponent<GoodsList>().SS6= SD.GetComponent<Save1>().SS6;
        OD.GetComponent<GoodsList>().SS7= SD.GetComponent<Save1>().SS7;
        OD.GetComponent<GoodsList>().SS8= SD.GetComponent<Save1>().SS8;
        OD.GetComponent<GoodsList>().SS9= SD.GetComponent<Save1>().SS9;
        OD.GetComponent<GoodsList>().SS10= SD.GetComponent<Save1>().SS10;
        //DKP商店
        OD.GetComponent<DKPShop>().SW1 = SD.GetComponent<Save1>().DSW1;
        // DSW1 to DSW10 fill DKPShop's SW1 to SW10 (SW1 on the line above), and DSA1 to DSA10 fill
        // its SA1 to SA10. For example, DSA4 ends up in DKPShop.SA4, never in Smithy.SA4.
        OD.GetComponent<DKPShop>().SW2 = SD.GetComponent<Save1>().DSW2;
        OD.GetComponent<DKPShop>().SW3 = SD.GetComponent<Save1>().DSW3;
        OD.GetComponent<DKPShop>().SW4 = SD.GetComponent<Save1>().DSW4;
        OD.GetComponent<DKPShop>().SW5 = SD.GetComponent<Save1>().DSW5;
        OD.GetComponent<DKPShop>().SW6 = SD.GetComponent<Save1>().DSW6;
        OD.GetComponent<DKPShop>().SW7 = SD.GetComponent<Save1>().DSW7;
        OD.GetComponent<DKPShop>().SW8 = SD.GetComponent<Save1>().DSW8;
        OD.GetComponent<DKPShop>().SW9 = SD.GetComponent<Save1>().DSW9;
        OD.GetComponent<DKPShop>().SW10 = SD.GetComponent<Save1>().DSW10;
        OD.GetComponent<DKPShop>().SA1 = SD.GetComponent<Save1>().DSA1;
        OD.GetComponent<DKPShop>().SA2 = SD.GetComponent<Save1>().DSA2;
        OD.GetComponent<DKPShop>().SA3 = SD.GetComponent<Save1>().DSA3;
        OD.GetComponent<DKPShop>().SA4 = SD.GetComponent<Save1>().DSA4;
        OD.GetComponent<DKPShop>().SA5 = SD.GetComponent<Save1>().DSA5;
        OD.GetComponent<DKPShop>().SA6 = SD.GetComponent<Save1>().DSA6;
        OD.GetComponent<DKPShop>().SA7 = SD.GetComponent<Save1>().DSA7;
        OD.GetComponent<DKPShop>().SA8 = SD.GetComponent<Save1>().DSA8;
        OD.GetComponent<DKPShop>().SA9 = SD.GetComponent<Save1>().DSA9;
        OD.GetComponent<DKPShop>().SA10 = SD.GetComponent<Save1>().DSA10;
        //通缉数据
        OD.GetComponent<Enemy>().Wanted1 = SD.GetComponent<Save1>().Wanted1;
        // The wanted state is restored field by field, starting with Wanted1 above. GetWanted,
        // which NewGame calls, is not called during a load, so the saved values stand as they are.
        OD.GetComponent<Enemy>().Wanted2 = SD.GetComponent<Save1>().Wanted2;
        OD.GetComponent<Enemy>().Wanted3 = SD.GetComponent<Save1>().Wanted3;
        OD.GetComponent<Enemy>().NowWanted = SD.GetComponent<Save1>().NowWanted;
        OD.GetComponent<Enemy>().NowSelectWanted = SD.GetComponent<Save1>().NowSelectWanted;
        OD.GetComponent<Enemy>().WantedNowCount = SD.GetComponent<Save1>().WantedNowCount;
        OD.GetComponent<Enemy>().NowWantedStep = SD.GetComponent<Save1>().NowWantedStep;
        OD.GetComponent<Enemy>().MaxWantedStep = SD.GetComponent<Save1>().MaxWantedStep;
        // InStory's NowStep and Destination come back from the save, so story progress resumes at
        // the saved step rather than at the 0 that NewGame writes.
        OD.GetComponent<InStory>().NowStep = SD.GetComponent<Save1>().NowStep;
        OD.GetComponent<InStory>().Destination = SD.GetComponent<Save1>().Destination;
        // GMS on TalkStr takes the saved value, which can be whatever the save holds, including
        // the null that NewGame writes.
        OD.GetComponent<TalkStr>().GMS = SD.GetComponent<Save1>().GMS;
        //装备
        PD.GetComponent<ExGear>().NowEquipExoskeleton = SD.GetComponent<Save1>().NowEquipExoskeleton;
        // Gear comes last: the equipped exoskeleton value goes to ExGear on the line above, and
        // the ten EXS and twenty SEXS slots go to SpecialGearBag, both on PD.
        PD.GetComponent<SpecialGearBag>().EXS1 = SD.GetComponent<Save1>().EXS1;
        PD.GetComponent<SpecialGearBag>().EXS2 = SD.GetComponent<Save1>().EXS2;
        PD.GetComponent<SpecialGearBag>().EXS3 = SD.GetComponent<Save1>().EXS3;
        PD.GetComponent<SpecialGearBag>().EXS4 = SD.GetComponent<Save1>().EXS4;
        PD.GetComponent<SpecialGearBag>().EXS5 = SD.GetComponent<Save1>().EXS5;
        PD.GetComponent<SpecialGearBag>().EXS6 = SD.GetComponent<Save1>().EXS6;
        PD.GetComponent<SpecialGearBag>().EXS7 = SD.GetComponent<Save1>().EXS7;
        PD.GetComponent<SpecialGearBag>().EXS8 = SD.GetComponent<Save1>().EXS8;
        PD.GetComponent<SpecialGearBag>().EXS9 = SD.GetComponent<Save1>().EXS9;
        PD.GetComponent<SpecialGearBag>().EXS10 = SD.GetComponent<Save1>().EXS10;
        // The SEXS slots run from 1 to 20, twice the EXS count, with names matching between Save1
        // and SpecialGearBag.
        PD.GetComponent<SpecialGearBag>().SEXS1 = SD.GetComponent<Save1>().SEXS1;
        PD.GetComponent<SpecialGearBag>().SEXS2 = SD.GetComponent<Save1>().SEXS2;
        PD.GetComponent<SpecialGearBag>().SEXS3 = SD.GetComponent<Save1>().SEXS3;
        PD.GetComponent<SpecialGearBag>().SEXS4 = SD.GetComponent<Save1>().SEXS4;
        PD.GetComponent<SpecialGearBag>().SEXS5 = SD.GetComponent<Save1>().SEXS5;
        PD.GetComponent<SpecialGearBag>().SEXS6 = SD.GetComponent<Save1>().SEXS6;
        PD.GetComponent<SpecialGearBag>().SEXS7 = SD.GetComponent<Save1>().SEXS7;
        PD.GetComponent<SpecialGearBag>().SEXS8 = SD.GetComponent<Save1>().SEXS8;
        PD.GetComponent<SpecialGearBag>().SEXS9 = SD.GetComponent<Save1>().SEXS9;
        PD.GetComponent<SpecialGearBag>().SEXS10 = SD.GetComponent<Save1>().SEXS10;
        PD.GetComponent<SpecialGearBag>().SEXS11 = SD.GetComponent<Save1>().SEXS11;
        PD.GetComponent<SpecialGearBag>().SEXS12 = SD.GetComponent<Save1>().SEXS12;
        PD.GetComponent<SpecialGearBag>().SEXS13 = SD.GetComponent<Save1>().SEXS13;
        PD.GetComponent<SpecialGearBag>().SEXS14 = SD.GetComponent<Save1>().SEXS14;
        PD.GetComponent<SpecialGearBag>().SEXS15 = SD.GetComponent<Save1>().SEXS15;
        PD.GetComponent<SpecialGearBag>().SEXS16 = SD.GetComponent<Save1>().SEXS16;
        PD.GetComponent<SpecialGearBag>().SEXS17 = SD.GetComponent<Save1>().SEXS17;
        PD.GetComponent<SpecialGearBag>().SEXS18 = SD.GetComponent<Save1>().SEXS18;
        PD.GetComponent<SpecialGearBag>().SEXS19 = SD.GetComponent<Save1>().SEXS19;
        PD.GetComponent<SpecialGearBag>().SEXS20 = SD.GetComponent<Save1>().SEXS20;
    }
    /// <summary>
    /// Load2 performs the same copy as Load1, field for field, but reads from Save2. The four Load
    /// methods have to list identical fields, because a field left out of one keeps its pre-load
    /// value whenever that slot is loaded.
    /// </summary>
    public void Load2()
    {
        // As in Load1, BattleFinish runs before any field is replaced.
        OD.GetComponent<Battle>().BattleFinish();
        PD.GetComponent<PlayerData>().Name = SD.GetComponent<Save2>().Name;
        PD.GetComponent<PlayerData>().Level = SD.GetComponent<Save2>().Level;
        PD.GetComponent<PlayerData>().Story = SD.GetComponent<Save2>().Story;
        PD.GetComponent<PlayerData>().Sline = SD.GetComponent<Save2>().Sline;
        PD.GetComponent<PlayerData>().HP = SD.GetComponent<Save2>().HP;
        PD.GetComponent<PlayerData>().BlackBlood = SD.GetComponent<Save2>().BlackBlood;
        PD.GetComponent<PlayerData>().EXP = SD.GetComponent<Save2>().Exp;
        PD.GetComponent<PlayerData>().Area = SD.GetComponent<Save2>().Area;
        // PT again goes to Battle.PainKillerTime with the truncating (int) cast, so 2.7 in Save2
        // also becomes 2.
        OD.GetComponent<Battle>().PainKillerTime = (int)SD.GetComponent<Save2>().PT;
        //背包数据
        PD.GetComponent<Bag>().Bandage = SD.GetComponent<Save2>().Bandage;
        PD.GetComponent<Bag>().PainKiller = SD.GetComponent<Save2>().PainKiller;
        PD.GetComponent<Bag>().WasteAcid = SD.GetComponent<Save2>().WasteAcid;
        PD.GetComponent<Bag>().Coffee = SD.GetComponent<Save2>().Coffee;
        PD.GetComponent<Bag>().Smoke = SD.GetComponent<Save2>().Smoke;
        PD.GetComponent<Bag>().BurstAmmo = SD.GetComponent<Save2>().BurstAmmo;
        PD.GetComponent<Bag>().HeavyAmmo = SD.GetComponent<Save2>().HeavyAmmo;
        PD.GetComponent<Bag>().LightAmmo = SD.GetComponent<Save2>().LightAmmo;
        PD.GetComponent<Bag>().ShotgunAmmo = SD.GetComponent<Save2>().ShotgunAmmo;
        //剧情密钥数据
        OD.GetComponent<NewGameGetKey>().Key = SD.GetComponent<Save2>().Key;
        PD.GetComponent<PlayerData>().FCY = SD.GetComponent<Save2>().FCY;
        PD.GetComponent<PlayerData>().cy = SD.GetComponent<Save2>().cy;
        PD.GetComponent<PlayerData>().NoFirstBm = SD.GetComponent<Save2>().NoFirstBm;
        PD.GetComponent<PlayerData>().InDeath = SD.GetComponent<Save2>().InDeath;
        OD.GetComponent<SetSpecialUI>().CYPrice = SD.GetComponent<Save2>().CYPrice;
        // ProtectiveClothing and Serum sit here, after CYPrice, rather than with the other carried
        // items as in Load1. The order makes no difference, because each line writes a different
        // field and none reads another.
        PD.GetComponent<Bag>().ProtectiveClothing = SD.GetComponent<Save2>().ProtectiveClothing;
        PD.GetComponent<Bag>().Serum = SD.GetComponent<Save2>().Serum;
        PD.GetComponent<Bag>().BlackMarketCoin = SD.GetComponent<Save2>().BlackMarketCoin;
        PD.GetComponent<Bag>().DeathCoin = SD.GetComponent<Save2>().DeathCoin;
        PD.GetComponent<Bag>().GearPiece = SD.GetComponent<Save2>().GearPiece;
        PD.GetComponent<Bag>().Alloy = SD.GetComponent<Save2>().Alloy;
        PD.GetComponent<Bag>().Rubber = SD.GetComponent<Save2>().Rubber;
        PD.GetComponent<Bag>().Gear = SD.GetComponent<Save2>().Gear;
        PD.GetComponent<Bag>().Magic = SD.GetComponent<Save2>().Magic;
        PD.GetComponent<Bag>().BluePlant = SD.GetComponent<Save2>().BluePlant;
        PD.GetComponent<Bag>().RedPlant = SD.GetComponent<Save2>().RedPlant;
        PD.GetComponent<Bag>().GreenPlant = SD.GetComponent<Save2>().GreenPlant;
        PD.GetComponent<Bag>().Food = SD.GetComponent<Save2>().Food;
        PD.GetComponent<Bag>().DKP = SD.GetComponent<Save2>().DKP;
        PD.GetComponent<Bag>().Sliver = SD.GetComponent<Save2>().Sliver;
        PD.GetComponent<Bag>().Gold = SD.GetComponent<Save2>().Gold;
        PD.GetComponent<Bag>().Diamond = SD.GetComponent<Save2>().Diamond;
        PD.GetComponent<Bag>().Iron = SD.GetComponent<Save2>().Iron;
        PD.GetComponent<Bag>().Seed = SD.GetComponent<Save2>().Seed;
        PD.GetComponent<Bag>().Fertilizer = SD.GetComponent<Save2>().Fertilizer;
        PD.GetComponent<Bag>().Salt = SD.GetComponent<Save2>().Salt;
        PD.GetComponent<Bag>().Suger = SD.GetComponent<Save2>().Suger;
        PD.GetComponent<Bag>().Spice = SD.GetComponent<Save2>().Spice;
        PD.GetComponent<Bag>().MasteryLv1 = SD.GetComponent<Save2>().MasteryLv1;
        PD.GetComponent<Bag>().MasteryLv2 = SD.GetComponent<Save2>().MasteryLv2;
        PD.GetComponent<Bag>().MasteryLv3 = SD.GetComponent<Save2>().MasteryLv3;
        PD.GetComponent<Bag>().MasteryLv4 = SD.GetComponent<Save2>().MasteryLv4;
        PD.GetComponent<Bag>().MasteryLv5 = SD.GetComponent<Save2>().MasteryLv5;
        //新仓库数据
        PD.GetComponent<Bag>().StoBandage = SD.GetComponent<Save2>().StoBandage;
        PD.GetComponent<Bag>().StoPainKiller = SD.GetComponent<Save2>().StoPainKiller;
        PD.GetComponent<Bag>().StoWasteAcid = SD.GetComponent<Save2>().StoWasteAcid;
        PD.GetComponent<Bag>().StoCoffee = SD.GetComponent<Save2>().StoCoffee;
        PD.GetComponent<Bag>().StoSmoke = SD.GetComponent<Save2>().StoSmoke;
        PD.GetComponent<Bag>().StoBurstAmmo = SD.GetComponent<Save2>().StoBurstAmmo;
        PD.GetComponent<Bag>().WS1 = SD.GetComponent<Save2>().WS1;
        PD.GetComponent<Bag>().WS2 = SD.GetComponent<Save2>().WS2;
        PD.GetComponent<Bag>().WS3 = SD.GetComponent<Save2>().WS3;
        PD.GetComponent<Bag>().WS4 = SD.GetComponent<Save2>().WS4;
        PD.GetComponent<Bag>().WS5 = SD.GetComponent<Save2>().WS5;
        PD.GetComponent<Bag>().WS6 = SD.GetComponent<Save2>().WS6;
        PD.GetComponent<Bag>().WS7 = SD.GetComponent<Save2>().WS7;
        PD.GetComponent<Bag>().WS8 = SD.GetComponent<Save2>().WS8;
        PD.GetComponent<Bag>().WS9 = SD.GetComponent<Save2>().WS9;
        PD.GetComponent<Bag>().WS10 = SD.GetComponent<Save2>().WS10;
        PD.GetComponent<Bag>().AS1 = SD.GetComponent<Save2>().AS1;
        PD.GetComponent<Bag>().AS2 = SD.GetComponent<Save2>().AS2;
        PD.GetComponent<Bag>().AS3 = SD.GetComponent<Save2>().AS3;
        PD.GetComponent<Bag>().AS4 = SD.GetComponent<Save2>().AS4;
        PD.GetComponent<Bag>().AS5 = SD.GetComponent<Save2>().AS5;
        PD.GetComponent<Bag>().AS6 = SD.GetComponent<Save2>().AS6;
        PD.GetComponent<Bag>().AS7 = SD.GetComponent<Save2>().AS7;
        PD.GetComponent<Bag>().AS8 = SD.GetComponent<Save2>().AS8;
        PD.GetComponent<Bag>().AS9 = SD.GetComponent<Save2>().AS9;
        PD.GetComponent<Bag>().AS10 = SD.GetComponent<Save2>().AS10;
        // Main1, Main2 and Other3 from Save2 again feed NowEquip1 to NowEquip3 through (int)
        // casts.
        OD.GetComponent<SetGameMenu>().NowEquip1 = (int)SD.GetComponent<Save2>().Main1;
        OD.GetComponent<SetGameMenu>().NowEquip2 = (int)SD.GetComponent<Save2>().Main2;
        OD.GetComponent<SetGameMenu>().NowEquip3 = (int)SD.GetComponent<Save2>().Other3;
        OD.GetComponent<SetGameMenu>().NowHat = (int)SD.GetComponent<Save2>().Hat;
        OD.GetComponent<SetGameMenu>().NowBody = (int)SD.GetComponent<Save2>().Body;
        OD.GetComponent<SetGameMenu>().NowFoot = (int)SD.GetComponent<Save2>().Foot;
        OD.GetComponent<SetGameMenu>().NowSect = (int)SD.GetComponent<Save2>().NowSect;
        //熟练度数据
        PD.GetComponent<PlayerData>().MeS1 = SD.GetComponent<Save2>().MeS1;
        PD.GetComponent<PlayerData>().MeS2 = SD.GetComponent<Save2>().MeS2;
        PD.GetComponent<PlayerData>().MeS3 = SD.GetComponent<Save2>().MeS3;
        PD.GetComponent<PlayerData>().MeS4 = SD.GetComponent<Save2>().MeS4;
        PD.GetComponent<PlayerData>().MeS5 = SD.GetComponent<Save2>().MeS5;
        PD.GetComponent<PlayerData>().MeMaS1 = SD.GetComponent<Save2>().MeMaS1;
        PD.GetComponent<PlayerData>().MeMaS2 = SD.GetComponent<Save2>().MeMaS2;
        PD.GetComponent<PlayerData>().MeMaS3 = SD.GetComponent<Save2>().MeMaS3;
        PD.GetComponent<PlayerData>().MeMaS4 = SD.GetComponent<Save2>().MeMaS4;
        PD.GetComponent<PlayerData>().MeMaS5 = SD.GetComponent<Save2>().MeMaS5;
        PD.GetComponent<PlayerData>().AsS1 = SD.GetComponent<Save2>().AsS1;
        PD.GetComponent<PlayerData>().AsS2 = SD.GetComponent<Save2>().AsS2;
        PD.GetComponent<PlayerData>().AsS3 = SD.GetComponent<Save2>().AsS3;
        PD.GetComponent<PlayerData>().AsS4 = SD.GetComponent<Save2>().AsS4;
        PD.GetComponent<PlayerData>().AsS5 = SD.GetComponent<Save2>().AsS5;
        PD.GetComponent<PlayerData>().AsMaS1 = SD.GetComponent<Save2>().AsMaS1;
        PD.GetComponent<PlayerData>().AsMaS2 = SD.GetComponent<Save2>().AsMaS2;
        PD.GetComponent<PlayerData>().AsMaS3 = SD.GetComponent<Save2>().AsMaS3;
        PD.GetComponent<PlayerData>().AsMaS4 = SD.GetComponent<Save2>().AsMaS4;
        PD.GetComponent<PlayerData>().AsMaS5 = SD.GetComponent<Save2>().AsMaS5;
        PD.GetComponent<PlayerData>().WaS1 = SD.GetComponent<Save2>().WaS1;
        PD.GetComponent<PlayerData>().WaS2 = SD.GetComponent<Save2>().WaS2;
        PD.GetComponent<PlayerData>().WaS3 = SD.GetComponent<Save2>().WaS3;
        PD.GetComponent<PlayerData>().WaS4 = SD.GetComponent<Save2>().WaS4;
        PD.GetComponent<PlayerData>().WaS5 = SD.GetComponent<Save2>().WaS5;
        PD.GetComponent<PlayerData>().WaMaS1 = SD.GetComponent<Save2>().WaMaS1;
        PD.GetComponent<PlayerData>().WaMaS2 = SD.GetComponent<Save2>().WaMaS2;
        PD.GetComponent<PlayerData>().WaMaS3 = SD.GetComponent<Save2>().WaMaS3;
        PD.GetComponent<PlayerData>().WaMaS4 = SD.GetComponent<Save2>().WaMaS4;
        PD.GetComponent<PlayerData>().WaMaS5 = SD.GetComponent<Save2>().WaMaS5;
        OD.GetComponent<SetGameMenu>().TokenMe = SD.GetComponent<Save2>().TokenMe;
        OD.GetComponent<SetGameMenu>().TokenAs = SD.GetComponent<Save2>().TokenAs;
        OD.GetComponent<SetGameMenu>().TokenWa = SD.GetComponent<Save2>().TokenWa;
        //仓库数据
        //武器
        PD.GetComponent<Bag>().WSto1 = SD.GetComponent<Save2>().DWS1;
        // DWS and DAS in Save2 map to WSto and ASto under the same index, starting with DWS1 into
        // WSto1 on the line above.
        PD.GetComponent<Bag>().WSto2 = SD.GetComponent<Save2>().DWS2;
        PD.GetComponent<Bag>().WSto3 = SD.GetComponent<Save2>().DWS3;
        PD.GetComponent<Bag>().WSto4 = SD.GetComponent<Save2>().DWS4;
        PD.GetComponent<Bag>().WSto5 = SD.GetComponent<Save2>().DWS5;
        PD.GetComponent<Bag>().WSto6 = SD.GetComponent<Save2>().DWS6;
        PD.GetComponent<Bag>().WSto7 = SD.GetComponent<Save2>().DWS7;
        PD.GetComponent<Bag>().WSto8 = SD.GetComponent<Save2>().DWS8;
        PD.GetComponent<Bag>().WSto9 = SD.GetComponent<Save2>().DWS9;
        PD.GetComponent<Bag>().WSto10 = SD.GetComponent<Save2>().DWS10;
        PD.GetComponent<Bag>().WSto11 = SD.GetComponent<Save2>().DWS11;
        PD.GetComponent<Bag>().WSto12 = SD.GetComponent<Save2>().DWS12;
        PD.GetComponent<Bag>().WSto13 = SD.GetComponent<Save2>().DWS13;
        PD.GetComponent<Bag>().WSto14 = SD.GetComponent<Save2>().DWS14;
        PD.GetComponent<Bag>().WSto15 = SD.GetComponent<Save2>().DWS15;
        PD.GetComponent<Bag>().WSto16 = SD.GetComponent<Save2>().DWS16;
        PD.GetComponent<Bag>().WSto17 = SD.GetComponent<Save2>().DWS17;
        PD.GetComponent<Bag>().WSto18 = SD.GetComponent<Save2>().DWS18;
        PD.GetComponent<Bag>().WSto19 = SD.GetComponent<Save2>().DWS19;
        PD.GetComponent<Bag>().WSto20 = SD.GetComponent<Save2>().DWS20;
        PD.GetComponent<Bag>().ASto1 = SD.GetComponent<Save2>().DAS1;
        PD.GetComponent<Bag>().ASto2 = SD.GetComponent<Save2>().DAS2;
        PD.GetComponent<Bag>().ASto3 = SD.GetComponent<Save2>().DAS3;
        PD.GetComponent<Bag>().ASto4 = SD.GetComponent<Save2>().DAS4;
        PD.GetComponent<Bag>().ASto5 = SD.GetComponent<Save2>().DAS5;
        PD.GetComponent<Bag>().ASto6 = SD.GetComponent<Save2>().DAS6;
        PD.GetComponent<Bag>().ASto7 = SD.GetComponent<Save2>().DAS7;
        PD.GetComponent<Bag>().ASto8 = SD.GetComponent<Save2>().DAS8;
        PD.GetComponent<Bag>().ASto9 = SD.GetComponent<Save2>().DAS9;
        PD.GetComponent<Bag>().ASto10 = SD.GetComponent<Save2>().DAS10;
        PD.GetComponent<Bag>().ASto11 = SD.GetComponent<Save2>().DAS11;
        PD.GetComponent<Bag>().ASto12 = SD.GetComponent<Save2>().DAS12;
        PD.GetComponent<Bag>().ASto13 = SD.GetComponent<Save2>().DAS13;
        PD.GetComponent<Bag>().ASto14 = SD.GetComponent<Save2>().DAS14;
        PD.GetComponent<Bag>().ASto15 = SD.GetComponent<Save2>().DAS15;
        PD.GetComponent<Bag>().ASto16 = SD.GetComponent<Save2>().DAS16;
        PD.GetComponent<Bag>().ASto17 = SD.GetComponent<Save2>().DAS17;
        PD.GetComponent<Bag>().ASto18 = SD.GetComponent<Save2>().DAS18;
        PD.GetComponent<Bag>().ASto19 = SD.GetComponent<Save2>().DAS19;
        PD.GetComponent<Bag>().ASto20 = SD.GetComponent<Save2>().DAS20;
        //商品数据
        //武器
        OD.GetComponent<Smithy>().SW1 = SD.GetComponent<Save2>().SW1;
        // Save2's SW and SA go to Smithy. The DSW and DSA fields further down go to DKPShop.
        OD.GetComponent<Smithy>().SW2 = SD.GetComponent<Save2>().SW2;
        OD.GetComponent<Smithy>().SW3 = SD.GetComponent<Save2>().SW3;
        OD.GetComponent<Smithy>().SW4 = SD.GetComponent<Save2>().SW4;
        OD.GetComponent<Smithy>().SW5 = SD.GetComponent<Save2>().SW5;
        OD.GetComponent<Smithy>().SW6 = SD.GetComponent<Save2>().SW6;
        OD.GetComponent<Smithy>().SW7 = SD.GetComponent<Save2>().SW7;
        OD.GetComponent<Smithy>().SW8 = SD.GetComponent<Save2>().SW8;
        OD.GetComponent<Smithy>().SW9 = SD.GetComponent<Save2>().SW9;
        OD.GetComponent<Smithy>().SW10 = SD.GetComponent<Save2>().SW10;
        OD.GetComponent<Smithy>().SA1 = SD.GetComponent<Save2>().SA1;
        OD.GetComponent<Smithy>().SA2 = SD.GetComponent<Save2>().SA2;
        OD.GetComponent<Smithy>().SA3 = SD.GetComponent<Save2>().SA3;
        OD.GetComponent<Smithy>().SA4 = SD.GetComponent<Save2>().SA4;
        OD.GetComponent<Smithy>().SA5 = SD.GetComponent<Save2>().SA5;
        OD.GetComponent<Smithy>().SA6 = SD.GetComponent<Save2>().SA6;
        OD.GetComponent<Smithy>().SA7 = SD.GetComponent<Save2>().SA7;
        OD.GetComponent<Smithy>().SA8 = SD.GetComponent<Save2>().SA8;
        OD.GetComponent<Smithy>().SA9 = SD.GetComponent<Save2>().SA9;
        OD.GetComponent<Smithy>().SA10 = SD.GetComponent<Save2>().SA10;
        //商品
        OD.GetComponent<GoodsList>().SI1 = SD.GetComponent<Save2>().SI1;
        OD.GetComponent<GoodsList>().SI2 = SD.GetComponent<Save2>().SI2;
        OD.GetComponent<GoodsList>().SI3 = SD.GetComponent<Save2>().SI3;
        OD.GetComponent<GoodsList>().SI4 = SD.GetComponent<Save2>().SI4;
        OD.GetComponent<GoodsList>().SI5 = SD.GetComponent<Save2>().SI5;
        OD.GetComponent<GoodsList>().SI6 = SD.GetComponent<Save2>().SI6;
        OD.GetComponent<GoodsList>().SI7 = SD.GetComponent<Save2>().SI7;
        OD.GetComponent<GoodsList>().SI8 = SD.GetComponent<Save2>().SI8;
        OD.GetComponent<GoodsList>().SI9 = SD.GetComponent<Save2>().SI9;
        OD.GetComponent<GoodsList>().SI10 = SD.GetComponent<Save2>().SI10;
        OD.GetComponent<GoodsList>().SS1 = SD.GetComponent<Save2>().SS1;
        OD.GetComponent<GoodsList>().SS2 = SD.GetComponent<Save2>().SS2;
        OD.GetComponent<GoodsList>().SS3 = SD.GetComponent<Save2>().SS3;
        OD.GetComponent<GoodsList>().SS4 = SD.GetComponent<Save2>().SS4;
        OD.GetComponent<GoodsList>().SS5 = SD.GetComponent<Save2>().SS5;
        OD.GetComponent<GoodsList>().SS6 = SD.GetComponent<Save2>().SS6;
        OD.GetComponent<GoodsList>().SS7 = SD.GetComponent<Save2>().SS7;
        OD.GetComponent<GoodsList>().SS8 = SD.GetComponent<Save2>().SS8;
        OD.GetComponent<GoodsList>().SS9 = SD.GetComponent<Save2>().SS9;
        OD.GetComponent<GoodsList>().SS10 = SD.GetComponent<Save2>().SS10;
        //DKP商店
        OD.GetComponent<DKPShop>().SW1 = SD.GetComponent<Save2>().DSW1;
        OD.GetComponent<DKPShop>().SW2 = SD.GetComponent<Save2>().DSW2;
        OD.GetComponent<DKPShop>().SW3 = SD.GetComponent<Save2>().DSW3;
        OD.GetComponent<DKPShop>().SW4 = SD.GetComponent<Save2>().DSW4;
        OD.GetComponent<DKPShop>().SW5 = SD.GetComponent<Save2>().DSW5;
        OD.GetComponent<DKPShop>().SW6 = SD.GetComponent<Save2>().DSW6;
        OD.GetComponent<DKPShop>().SW7 = SD.GetComponent<Save2>().DSW7;
        OD.GetComponent<DKPShop>().SW8 = SD.GetComponent<Save2>().DSW8;
        OD.GetComponent<DKPShop>().SW9 = SD.GetComponent<Save2>().DSW9;
        OD.GetComponent<DKPShop>().SW10 = SD.GetComponent<Save2>().DSW10;
        OD.GetComponent<DKPShop>().SA1 = SD.GetComponent<Save2>().DSA1;
        OD.GetComponent<DKPShop>().SA2 = SD.GetComponent<Save2>().DSA2;
        OD.GetComponent<DKPShop>().SA3 = SD.GetComponent<Save2>().DSA3;
        OD.GetComponent<DKPShop>().SA4 = SD.GetComponent<Save2>().DSA4;
        OD.GetComponent<DKPShop>().SA5 = SD.GetComponent<Save2>().DSA5;
        OD.GetComponent<DKPShop>().SA6 = SD.GetComponent<Save2>().DSA6;
        OD.GetComponent<DKPShop>().SA7 = SD.GetComponent<Save2>().DSA7;
        OD.GetComponent<DKPShop>().SA8 = SD.GetComponent<Save2>().DSA8;
        OD.GetComponent<DKPShop>().SA9 = SD.GetComponent<Save2>().DSA9;
        OD.GetComponent<DKPShop>().SA10 = SD.GetComponent<Save2>().DSA10;
        //通缉数据
        OD.GetComponent<Enemy>().Wanted1 = SD.GetComponent<Save2>().Wanted1;
        OD.GetComponent<Enemy>().Wanted2 = SD.GetComponent<Save2>().Wanted2;
        OD.GetComponent<Enemy>().Wanted3 = SD.GetComponent<Save2>().Wanted3;
        OD.GetComponent<Enemy>().NowWanted = SD.GetComponent<Save2>().NowWanted;
        OD.GetComponent<Enemy>().NowSelectWanted = SD.GetComponent<Save2>().NowSelectWanted;
        OD.GetComponent<Enemy>().WantedNowCount = SD.GetComponent<Save2>().WantedNowCount;
        OD.GetComponent<Enemy>().NowWantedStep = SD.GetComponent<Save2>().NowWantedStep;
        OD.GetComponent<Enemy>().MaxWantedStep = SD.GetComponent<Save2>().MaxWantedStep;
        OD.GetComponent<InStory>().NowStep = SD.GetComponent<Save2>().NowStep;
        OD.GetComponent<InStory>().Destination = SD.GetComponent<Save2>().Destination;
        OD.GetComponent<TalkStr>().GMS = SD.GetComponent<Save2>().GMS;
        //装备
        PD.GetComponent<ExGear>().NowEquipExoskeleton = SD.GetComponent<Save2>().NowEquipExoskeleton;
        PD.GetComponent<SpecialGearBag>().EXS1 = SD.GetComponent<Save2>().EXS1;
        PD.GetComponent<SpecialGearBag>().EXS2 = SD.GetComponent<Save2>().EXS2;
        PD.GetComponent<SpecialGearBag>().EXS3 = SD.GetComponent<Save2>().EXS3;
        PD.GetComponent<SpecialGearBag>().EXS4 = SD.GetComponent<Save2>().EXS4;
        PD.GetComponent<SpecialGearBag>().EXS5 = SD.GetComponent<Save2>().EXS5;
        PD.GetComponent<SpecialGearBag>().EXS6 = SD.GetComponent<Save2>().EXS6;
        PD.GetComponent<SpecialGearBag>().EXS7 = SD.GetComponent<Save2>().EXS7;
        PD.GetComponent<SpecialGearBag>().EXS8 = SD.GetComponent<Save2>().EXS8;
        PD.GetComponent<SpecialGearBag>().EXS9 = SD.GetComponent<Save2>().EXS9;
        PD.GetComponent<SpecialGearBag>().EXS10 = SD.GetComponent<Save2>().EXS10;
        PD.GetComponent<SpecialGearBag>().SEXS1 = SD.GetComponent<Save2>().SEXS1;
        PD.GetComponent<SpecialGearBag>().SEXS2 = SD.GetComponent<Save2>().SEXS2;
        PD.GetComponent<SpecialGearBag>().SEXS3 = SD.GetComponent<Save2>().SEXS3;
        PD.GetComponent<SpecialGearBag>().SEXS4 = SD.GetComponent<Save2>().SEXS4;
        PD.GetComponent<SpecialGearBag>().SEXS5 = SD.GetComponent<Save2>().SEXS5;
        PD.GetComponent<SpecialGearBag>().SEXS6 = SD.GetComponent<Save2>().SEXS6;
        PD.GetComponent<SpecialGearBag>().SEXS7 = SD.GetComponent<Save2>().SEXS7;
        PD.GetComponent<SpecialGearBag>().SEXS8 = SD.GetComponent<Save2>().SEXS8;
        PD.GetComponent<SpecialGearBag>().SEXS9 = SD.GetComponent<Save2>().SEXS9;
        PD.GetComponent<SpecialGearBag>().SEXS10 = SD.GetComponent<Save2>().SEXS10;
        PD.GetComponent<SpecialGearBag>().SEXS11 = SD.GetComponent<Save2>().SEXS11;
        PD.GetComponent<SpecialGearBag>().SEXS12 = SD.GetComponent<Save2>().SEXS12;
        PD.GetComponent<SpecialGearBag>().SEXS13 = SD.GetComponent<Save2>().SEXS13;
        PD.GetComponent<SpecialGearBag>().SEXS14 = SD.GetComponent<Save2>().SEXS14;
        PD.GetComponent<SpecialGearBag>().SEXS15 = SD.GetComponent<Save2>().SEXS15;
        PD.GetComponent<SpecialGearBag>().SEXS16 = SD.GetComponent<Save2>().SEXS16;
        PD.GetComponent<SpecialGearBag>().SEXS17 = SD.GetComponent<Save2>().SEXS17;
        PD.GetComponent<SpecialGearBag>().SEXS18 = SD.GetComponent<Save2>().SEXS18;
        PD.GetComponent<SpecialGearBag>().SEXS19 = SD.GetComponent<Save2>().SEXS19;
        PD.GetComponent<SpecialGearBag>().SEXS20 = SD.GetComponent<Save2>().SEXS20;
    }
    /// <summary>
    /// Load3 is the same copy again, sourced from Save3. It is reached through LoadInGame3 after
    /// the Load3 button confirms that Save3.isSaved is true.
    /// </summary>
    public void Load3()
    {
        // BattleFinish is called first here too, before any Save3 value lands.
        OD.GetComponent<Battle>().BattleFinish();
        PD.GetComponent<PlayerData>().Name = SD.GetComponent<Save3>().Name;
        PD.GetComponent<PlayerData>().Level = SD.GetComponent<Save3>().Level;
        PD.GetComponent<PlayerData>().Story = SD.GetComponent<Save3>().Story;
        PD.GetComponent<PlayerData>().Sline = SD.GetComponent<Save3>().Sline;
        PD.GetComponent<PlayerData>().HP = SD.GetComponent<Save3>().HP;
        PD.GetComponent<PlayerData>().BlackBlood = SD.GetComponent<Save3>().BlackBlood;
        PD.GetComponent<PlayerData>().EXP = SD.GetComponent<Save3>().Exp;
        PD.GetComponent<PlayerData>().Area = SD.GetComponent<Save3>().Area;
        // PainKillerTime takes Save3's PT, truncated by the (int) cast.
        OD.GetComponent<Battle>().PainKillerTime = (int)SD.GetComponent<Save3>().PT;
        //背包数据
        PD.GetComponent<Bag>().Bandage = SD.GetComponent<Save3>().Bandage;
        PD.GetComponent<Bag>().PainKiller = SD.GetComponent<Save3>().PainKiller;
        PD.GetComponent<Bag>().WasteAcid = SD.GetComponent<Save3>().WasteAcid;
        PD.GetComponent<Bag>().Coffee = SD.GetComponent<Save3>().Coffee;
        PD.GetComponent<Bag>().Smoke = SD.GetComponent<Save3>().Smoke;
        PD.GetComponent<Bag>().BurstAmmo = SD.GetComponent<Save3>().BurstAmmo;
        PD.GetComponent<Bag>().HeavyAmmo = SD.GetComponent<Save3>().HeavyAmmo;
        PD.GetComponent<Bag>().LightAmmo = SD.GetComponent<Save3>().LightAmmo;
        PD.GetComponent<Bag>().ShotgunAmmo = SD.GetComponent<Save3>().ShotgunAmmo;
        // In Load3 the ProtectiveClothing and Serum lines sit with the carried counts, as in
        // Load1.
        PD.GetComponent<Bag>().ProtectiveClothing = SD.GetComponent<Save3>().ProtectiveClothing;
        PD.GetComponent<Bag>().Serum = SD.GetComponent<Save3>().Serum;
        //剧情密钥数据
        OD.GetComponent<NewGameGetKey>().Key = SD.GetComponent<Save3>().Key;
        PD.GetComponent<PlayerData>().FCY = SD.GetComponent<Save3>().FCY;
        PD.GetComponent<PlayerData>().cy = SD.GetComponent<Save3>().cy;
        PD.GetComponent<PlayerData>().NoFirstBm = SD.GetComponent<Save3>().NoFirstBm;
        PD.GetComponent<PlayerData>().InDeath = SD.GetComponent<Save3>().InDeath;
        OD.GetComponent<SetSpecialUI>().CYPrice = SD.GetComponent<Save3>().CYPrice;
        PD.GetComponent<Bag>().BlackMarketCoin = SD.GetComponent<Save3>().BlackMarketCoin;
        PD.GetComponent<Bag>().DeathCoin = SD.GetComponent<Save3>().DeathCoin;
        PD.GetComponent<Bag>().GearPiece = SD.GetComponent<Save3>().GearPiece;
        PD.GetComponent<Bag>().Alloy = SD.GetComponent<Save3>().Alloy;
        PD.GetComponent<Bag>().Rubber = SD.GetComponent<Save3>().Rubber;
        PD.GetComponent<Bag>().Gear = SD.GetComponent<Save3>().Gear;
        PD.GetComponent<Bag>().Magic = SD.GetComponent<Save3>().Magic;
        PD.GetComponent<Bag>().BluePlant = SD.GetComponent<Save3>().BluePlant;
        PD.GetComponent<Bag>().RedPlant = SD.GetComponent<Save3>().RedPlant;
        PD.GetComponent<Bag>().GreenPlant = SD.GetComponent<Save3>().GreenPlant;
        PD.GetComponent<Bag>().Food = SD.GetComponent<Save3>().Food;
        PD.GetComponent<Bag>().DKP = SD.GetComponent<Save3>().DKP;
        PD.GetComponent<Bag>().Sliver = SD.GetComponent<Save3>().Sliver;
        PD.GetComponent<Bag>().Gold = SD.GetComponent<Save3>().Gold;
        PD.GetComponent<Bag>().Diamond = SD.GetComponent<Save3>().Diamond;
        PD.GetComponent<Bag>().Iron = SD.GetComponent<Save3>().Iron;
        PD.GetComponent<Bag>().Seed = SD.GetComponent<Save3>().Seed;
        PD.GetComponent<Bag>().Fertilizer = SD.GetComponent<Save3>().Fertilizer;
        PD.GetComponent<Bag>().Salt = SD.GetComponent<Save3>().Salt;
        PD.GetComponent<Bag>().Suger = SD.GetComponent<Save3>().Suger;
        PD.GetComponent<Bag>().Spice = SD.GetComponent<Save3>().Spice;
        PD.GetComponent<Bag>().MasteryLv1 = SD.GetComponent<Save3>().MasteryLv1;
        PD.GetComponent<Bag>().MasteryLv2 = SD.GetComponent<Save3>().MasteryLv2;
        PD.GetComponent<Bag>().MasteryLv3 = SD.GetComponent<Save3>().MasteryLv3;
        PD.GetComponent<Bag>().MasteryLv4 = SD.GetComponent<Save3>().MasteryLv4;
        PD.GetComponent<Bag>().MasteryLv5 = SD.GetComponent<Save3>().MasteryLv5;
        //新仓库数据
        PD.GetComponent<Bag>().StoBandage = SD.GetComponent<Save3>().StoBandage;
        PD.GetComponent<Bag>().StoPainKiller = SD.GetComponent<Save3>().StoPainKiller;
        PD.GetComponent<Bag>().StoWasteAcid = SD.GetComponent<Save3>().StoWasteAcid;
        PD.GetComponent<Bag>().StoCoffee = SD.GetComponent<Save3>().StoCoffee;
        PD.GetComponent<Bag>().StoSmoke = SD.GetComponent<Save3>().StoSmoke;
        PD.GetComponent<Bag>().StoBurstAmmo = SD.GetComponent<Save3>().StoBurstAmmo;
        PD.GetComponent<Bag>().WS1 = SD.GetComponent<Save3>().WS1;
        PD.GetComponent<Bag>().WS2 = SD.GetComponent<Save3>().WS2;
        PD.GetComponent<Bag>().WS3 = SD.GetComponent<Save3>().WS3;
        PD.GetComponent<Bag>().WS4 = SD.GetComponent<Save3>().WS4;
        PD.GetComponent<Bag>().WS5 = SD.GetComponent<Save3>().WS5;
        PD.GetComponent<Bag>().WS6 = SD.GetComponent<Save3>().WS6;
        PD.GetComponent<Bag>().WS7 = SD.GetComponent<Save3>().WS7;
        PD.GetComponent<Bag>().WS8 = SD.GetComponent<Save3>().WS8;
        PD.GetComponent<Bag>().WS9 = SD.GetComponent<Save3>().WS9;
        PD.GetComponent<Bag>().WS10 = SD.GetComponent<Save3>().WS10;
        PD.GetComponent<Bag>().AS1 = SD.GetComponent<Save3>().AS1;
        PD.GetComponent<Bag>().AS2 = SD.GetComponent<Save3>().AS2;
        PD.GetComponent<Bag>().AS3 = SD.GetComponent<Save3>().AS3;
        PD.GetComponent<Bag>().AS4 = SD.GetComponent<Save3>().AS4;
        PD.GetComponent<Bag>().AS5 = SD.GetComponent<Save3>().AS5;
        PD.GetComponent<Bag>().AS6 = SD.GetComponent<Save3>().AS6;
        PD.GetComponent<Bag>().AS7 = SD.GetComponent<Save3>().AS7;
        PD.GetComponent<Bag>().AS8 = SD.GetComponent<Save3>().AS8;
        PD.GetComponent<Bag>().AS9 = SD.GetComponent<Save3>().AS9;
        PD.GetComponent<Bag>().AS10 = SD.GetComponent<Save3>().AS10;
        // The equipped values from Save3's Main1, Main2, Other3, Hat, Body, Foot and NowSect are
        // cast to int.
        OD.GetComponent<SetGameMenu>().NowEquip1 = (int)SD.GetComponent<Save3>().Main1;
        OD.GetComponent<SetGameMenu>().NowEquip2 = (int)SD.GetComponent<Save3>().Main2;
        OD.GetComponent<SetGameMenu>().NowEquip3 = (int)SD.GetComponent<Save3>().Other3;
        OD.GetComponent<SetGameMenu>().NowHat = (int)SD.GetComponent<Save3>().Hat;
        OD.GetComponent<SetGameMenu>().NowBody = (int)SD.GetComponent<Save3>().Body;
        OD.GetComponent<SetGameMenu>().NowFoot = (int)SD.GetComponent<Save3>().Foot;
        OD.GetComponent<SetGameMenu>().NowSect = (int)SD.GetComponent<Save3>().NowSect;
        //熟练度数据
        PD.GetComponent<PlayerData>().MeS1 = SD.GetComponent<Save3>().MeS1;
        PD.GetComponent<PlayerData>().MeS2 = SD.GetComponent<Save3>().MeS2;
        PD.GetComponent<PlayerData>().MeS3 = SD.GetComponent<Save3>().MeS3;
        PD.GetComponent<PlayerData>().MeS4 = SD.GetComponent<Save3>().MeS4;
        PD.GetComponent<PlayerData>().MeS5 = SD.GetComponent<Save3>().MeS5;
        PD.GetComponent<PlayerData>().MeMaS1 = SD.GetComponent<Save3>().MeMaS1;
        PD.GetComponent<PlayerData>().MeMaS2 = SD.GetComponent<Save3>().MeMaS2;
        PD.GetComponent<PlayerData>().MeMaS3 = SD.GetComponent<Save3>().MeMaS3;
        PD.GetComponent<PlayerData>().MeMaS4 = SD.GetComponent<Save3>().MeMaS4;
        PD.GetComponent<PlayerData>().MeMaS5 = SD.GetComponent<Save3>().MeMaS5;
        PD.GetComponent<PlayerData>().AsS1 = SD.GetComponent<Save3>().AsS1;
        PD.GetComponent<PlayerData>().AsS2 = SD.GetComponent<Save3>().AsS2;
        PD.GetComponent<PlayerData>().AsS3 = SD.GetComponent<Save3>().AsS3;
        PD.GetComponent<PlayerData>().AsS4 = SD.GetComponent<Save3>().AsS4;
        PD.GetComponent<PlayerData>().AsS5 = SD.GetComponent<Save3>().AsS5;
        PD.GetComponent<PlayerData>().AsMaS1 = SD.GetComponent<Save3>().AsMaS1;
        PD.GetComponent<PlayerData>().AsMaS2 = SD.GetComponent<Save3>().AsMaS2;
        PD.GetComponent<PlayerData>().AsMaS3 = SD.GetComponent<Save3>().AsMaS3;
        PD.GetComponent<PlayerData>().AsMaS4 = SD.GetComponent<Save3>().AsMaS4;
        PD.GetComponent<PlayerData>().AsMaS5 = SD.GetComponent<Save3>().AsMaS5;
        PD.GetComponent<PlayerData>().WaS1 = SD.GetComponent<Save3>().WaS1;
        PD.GetComponent<PlayerData>().WaS2 = SD.GetComponent<Save3>().WaS2;
        PD.GetComponent<PlayerData>().WaS3 = SD.GetComponent<Save3>().WaS3;
        PD.GetComponent<PlayerData>().WaS4 = SD.GetComponent<Save3>().WaS4;
        PD.GetComponent<PlayerData>().WaS5 = SD.GetComponent<Save3>().WaS5;
        PD.GetComponent<PlayerData>().WaMaS1 = SD.GetComponent<Save3>().WaMaS1;
        PD.GetComponent<PlayerData>().WaMaS2 = SD.GetComponent<Save3>().WaMaS2;
        PD.GetComponent<PlayerData>().WaMaS3 = SD.GetComponent<Save3>().WaMaS3;
        PD.GetComponent<PlayerData>().WaMaS4 = SD.GetComponent<Save3>().WaMaS4;
        PD.GetComponent<PlayerData>().WaMaS5 = SD.GetComponent<Save3>().WaMaS5;
        OD.GetComponent<SetGameMenu>().TokenMe = SD.GetComponent<Save3>().TokenMe;
        OD.GetComponent<SetGameMenu>().TokenAs = SD.GetComponent<Save3>().TokenAs;
        OD.GetComponent<SetGameMenu>().TokenWa = SD.GetComponent<Save3>().TokenWa;
        //仓库数据
        //武器
        PD.GetComponent<Bag>().WSto1 = SD.GetComponent<Save3>().DWS1;
        PD.GetComponent<Bag>().WSto2 = SD.GetComponent<Save3>().DWS2;
        PD.GetComponent<Bag>().WSto3 = SD.GetComponent<Save3>().DWS3;
        PD.GetComponent<Bag>().WSto4 = SD.GetComponent<Save3>().DWS4;
        PD.GetComponent<Bag>().WSto5 = SD.GetComponent<Save3>().DWS5;
        PD.GetComponent<Bag>().WSto6 = SD.GetComponent<Save3>().DWS6;
        PD.GetComponent<Bag>().WSto7 = SD.GetComponent<Save3>().DWS7;
        PD.GetComponent<Bag>().WSto8 = SD.GetComponent<Save3>().DWS8;
        PD.GetComponent<Bag>().WSto9 = SD.GetComponent<Save3>().DWS9;
        PD.GetComponent<Bag>().WSto10 = SD.GetComponent<Save3>().DWS10;
        PD.GetComponent<Bag>().WSto11 = SD.GetComponent<Save3>().DWS11;
        PD.GetComponent<Bag>().WSto12 = SD.GetComponent<Save3>().DWS12;
        PD.GetComponent<Bag>().WSto13 = SD.GetComponent<Save3>().DWS13;
        PD.GetComponent<Bag>().WSto14 = SD.GetComponent<Save3>().DWS14;
        PD.GetComponent<Bag>().WSto15 = SD.GetComponent<Save3>().DWS15;
        PD.GetComponent<Bag>().WSto16 = SD.GetComponent<Save3>().DWS16;
        PD.GetComponent<Bag>().WSto17 = SD.GetComponent<Save3>().DWS17;
        PD.GetComponent<Bag>().WSto18 = SD.GetComponent<Save3>().DWS18;
        PD.GetComponent<Bag>().WSto19 = SD.GetComponent<Save3>().DWS19;
        PD.GetComponent<Bag>().WSto20 = SD.GetComponent<Save3>().DWS20;
        PD.GetComponent<Bag>().ASto1 = SD.GetComponent<Save3>().DAS1;
        PD.GetComponent<Bag>().ASto2 = SD.GetComponent<Save3>().DAS2;
        PD.GetComponent<Bag>().ASto3 = SD.GetComponent<Save3>().DAS3;
        PD.GetComponent<Bag>().ASto4 = SD.GetComponent<Save3>().DAS4;
        PD.GetComponent<Bag>().ASto5 = SD.GetComponent<Save3>().DAS5;
        PD.GetComponent<Bag>().ASto6 = SD.GetComponent<Save3>().DAS6;
        PD.GetComponent<Bag>().ASto7 = SD.GetComponent<Save3>().DAS7;
        PD.GetComponent<Bag>().ASto8 = SD.GetComponent<Save3>().DAS8;
        PD.GetComponent<Bag>().ASto9 = SD.GetComponent<Save3>().DAS9;
        PD.GetComponent<Bag>().ASto10 = SD.GetComponent<Save3>().DAS10;
        PD.GetComponent<Bag>().ASto11 = SD.GetComponent<Save3>().DAS11;
        PD.GetComponent<Bag>().ASto12 = SD.GetComponent<Save3>().DAS12;
        PD.GetComponent<Bag>().ASto13 = SD.GetComponent<Save3>().DAS13;
        PD.GetComponent<Bag>().ASto14 = SD.GetComponent<Save3>().DAS14;
        PD.GetComponent<Bag>().ASto15 = SD.GetComponent<Save3>().DAS15;
        PD.GetComponent<Bag>().ASto16 = SD.GetComponent<Save3>().DAS16;
        PD.GetComponent<Bag>().ASto17 = SD.GetComponent<Save3>().DAS17;
        PD.GetComponent<Bag>().ASto18 = SD.GetComponent<Save3>().DAS18;
        PD.GetComponent<Bag>().ASto19 = SD.GetComponent<Save3>().DAS19;
        PD.GetComponent<Bag>().ASto20 = SD.GetComponent<Save3>().DAS20;
        //商品数据
        //武器
        OD.GetComponent<Smithy>().SW1 = SD.GetComponent<Save3>().SW1;
        OD.GetComponent<Smithy>().SW2 = SD.GetComponent<Save3>().SW2;
        OD.GetComponent<Smithy>().SW3 = SD.GetComponent<Save3>().SW3;
        OD.GetComponent<Smithy>().SW4 = SD.GetComponent<Save3>().SW4;
        OD.GetComponent<Smithy>().SW5 = SD.GetComponent<Save3>().SW5;
        OD.GetComponent<Smithy>().SW6 = SD.GetComponent<Save3>().SW6;
        OD.GetComponent<Smithy>().SW7 = SD.GetComponent<Save3>().SW7;
        OD.GetComponent<Smithy>().SW8 = SD.GetComponent<Save3>().SW8;
        OD.GetComponent<Smithy>().SW9 = SD.GetComponent<Save3>().SW9;
        OD.GetComponent<Smithy>().SW10 = SD.GetComponent<Save3>().SW10;
        OD.GetComponent<Smithy>().SA1 = SD.GetComponent<Save3>().SA1;
        OD.GetComponent<Smithy>().SA2 = SD.GetComponent<Save3>().SA2;
        OD.GetComponent<Smithy>().SA3 = SD.GetComponent<Save3>().SA3;
        OD.GetComponent<Smithy>().SA4 = SD.GetComponent<Save3>().SA4;
        OD.GetComponent<Smithy>().SA5 = SD.GetComponent<Save3>().SA5;
        OD.GetComponent<Smithy>().SA6 = SD.GetComponent<Save3>().SA6;
        OD.GetComponent<Smithy>().SA7 = SD.GetComponent<Save3>().SA7;
        OD.GetComponent<Smithy>().SA8 = SD.GetComponent<Save3>().SA8;
        OD.GetComponent<Smithy>().SA9 = SD.GetComponent<Save3>().SA9;
        OD.GetComponent<Smithy>().SA10 = SD.GetComponent<Save3>().SA10;
        //商品
        OD.GetComponent<GoodsList>().SI1 = SD.GetComponent<Save3>().SI1;
        OD.GetComponent<GoodsList>().SI2 = SD.GetComponent<Save3>().SI2;
        OD.GetComponent<GoodsList>().SI3 = SD.GetComponent<Save3>().SI3;
        OD.GetComponent<GoodsList>().SI4 = SD.GetComponent<Save3>().SI4;
        OD.GetComponent<GoodsList>().SI5 = SD.GetComponent<Save3>().SI5;
        OD.GetComponent<GoodsList>().SI6 = SD.GetComponent<Save3>().SI6;
        OD.GetComponent<GoodsList>().SI7 = SD.GetComponent<Save3>().SI7;
        OD.GetComponent<GoodsList>().SI8 = SD.GetComponent<Save3>().SI8;
        OD.GetComponent<GoodsList>().SI9 = SD.GetComponent<Save3>().SI9;
        OD.GetComponent<GoodsList>().SI10 = SD.GetComponent<Save3>().SI10;
        OD.GetComponent<GoodsList>().SS1 = SD.GetComponent<Save3>().SS1;
        OD.GetComponent<GoodsList>().SS2 = SD.GetComponent<Save3>().SS2;
        OD.GetComponent<GoodsList>().SS3 = SD.GetComponent<Save3>().SS3;
        OD.GetComponent<GoodsList>().SS4 = SD.GetComponent<Save3>().SS4;
        OD.GetComponent<GoodsList>().SS5 = SD.GetComponent<Save3>().SS5;
        OD.GetComponent<GoodsList>().SS6 = SD.GetComponent<Save3>().SS6;
        OD.GetComponent<GoodsList>().SS7 = SD.GetComponent<Save3>().SS7;
        OD.GetComponent<GoodsList>().SS8 = SD.GetComponent<Save3>().SS8;
        OD.GetComponent<GoodsList>().SS9 = SD.GetComponent<Save3>().SS9;
        OD.GetComponent<GoodsList>().SS10 = SD.GetComponent<Save3>().SS10;
        //DKP商店
        OD.GetComponent<DKPShop>().SW1 = SD.GetComponent<Save3>().DSW1;
        OD.GetComponent<DKPShop>().SW2 = SD.GetComponent<Save3>().DSW2;
        OD.GetComponent<DKPShop>().SW3 = SD.GetComponent<Save3>().DSW3;
        OD.GetComponent<DKPShop>().SW4 = SD.GetComponent<Save3>().DSW4;
        OD.GetComponent<DKPShop>().SW5 = SD.GetComponent<Save3>().DSW5;
        OD.GetComponent<DKPShop>().SW6 = SD.GetComponent<Save3>().DSW6;
        OD.GetComponent<DKPShop>().SW7 = SD.GetComponent<Save3>().DSW7;
        OD.GetComponent<DKPShop>().SW8 = SD.GetComponent<Save3>().DSW8;
        OD.GetComponent<DKPShop>().SW9 = SD.GetComponent<Save3>().DSW9;
        OD.GetComponent<DKPShop>().SW10 = SD.GetComponent<Save3>().DSW10;
        OD.GetComponent<DKPShop>().SA1 = SD.GetComponent<Save3>().DSA1;
        OD.GetComponent<DKPShop>().SA2 = SD.GetComponent<Save3>().DSA2;
        OD.GetComponent<DKPShop>().SA3 = SD.GetComponent<Save3>().DSA3;
        OD.GetComponent<DKPShop>().SA4 = SD.GetComponent<Save3>().DSA4;
        OD.GetComponent<DKPShop>().SA5 = SD.GetComponent<Save3>().DSA5;
        OD.GetComponent<DKPShop>().SA6 = SD.GetComponent<Save3>().DSA6;
        OD.GetComponent<DKPShop>().SA7 = SD.GetComponent<Save3>().DSA7;
        OD.GetComponent<DKPShop>().SA8 = SD.GetComponent<Save3>().DSA8;
        OD.GetComponent<DKPShop>().SA9 = SD.GetComponent<Save3>().DSA9;
        OD.GetComponent<DKPShop>().SA10 = SD.GetComponent<Save3>().DSA10;
        //通缉数据
        OD.GetComponent<Enemy>().Wanted1 = SD.GetComponent<Save3>().Wanted1;
        OD.GetComponent<Enemy>().Wanted2 = SD.GetComponent<Save3>().Wanted2;
        OD.GetComponent<Enemy>().Wanted3 = SD.GetComponent<Save3>().Wanted3;
        OD.GetComponent<Enemy>().NowWanted = SD.GetComponent<Save3>().NowWanted;
        OD.GetComponent<Enemy>().NowSelectWanted = SD.GetComponent<Save3>().NowSelectWanted;
        OD.GetComponent<Enemy>().WantedNowCount = SD.GetComponent<Save3>().WantedNowCount;
        OD.GetComponent<Enemy>().NowWantedStep = SD.GetComponent<Save3>().NowWantedStep;
        OD.GetComponent<Enemy>().MaxWantedStep = SD.GetComponent<Save3>().MaxWantedStep;
        OD.GetComponent<InStory>().NowStep = SD.GetComponent<Save3>().NowStep;
        OD.GetComponent<InStory>().Destination = SD.GetComponent<Save3>().Destination;
        OD.GetComponent<TalkStr>().GMS = SD.GetComponent<Save3>().GMS;
        //装备
        PD.GetComponent<ExGear>().NowEquipExoskeleton = SD.GetComponent<Save3>().NowEquipExoskeleton;
        PD.GetComponent<SpecialGearBag>().EXS1 = SD.GetComponent<Save3>().EXS1;
        PD.GetComponent<SpecialGearBag>().EXS2 = SD.GetComponent<Save3>().EXS2;
        PD.GetComponent<SpecialGearBag>().EXS3 = SD.GetComponent<Save3>().EXS3;
        PD.GetComponent<SpecialGearBag>().EXS4 = SD.GetComponent<Save3>().EXS4;
        PD.GetComponent<SpecialGearBag>().EXS5 = SD.GetComponent<Save3>().EXS5;
        PD.GetComponent<SpecialGearBag>().EXS6 = SD.GetComponent<Save3>().EXS6;
        PD.GetComponent<SpecialGearBag>().EXS7 = SD.GetComponent<Save3>().EXS7;
        PD.GetComponent<SpecialGearBag>().EXS8 = SD.GetComponent<Save3>().EXS8;
        PD.GetComponent<SpecialGearBag>().EXS9 = SD.GetComponent<Save3>().EXS9;
        PD.GetComponent<SpecialGearBag>().EXS10 = SD.GetComponent<Save3>().EXS10;
        PD.GetComponent<SpecialGearBag>().SEXS1 = SD.GetComponent<Save3>().SEXS1;
        PD.GetComponent<SpecialGearBag>().SEXS2 = SD.GetComponent<Save3>().SEXS2;
        PD.GetComponent<SpecialGearBag>().SEXS3 = SD.GetComponent<Save3>().SEXS3;
        PD.GetComponent<SpecialGearBag>().SEXS4 = SD.GetComponent<Save3>().SEXS4;
        PD.GetComponent<SpecialGearBag>().SEXS5 = SD.GetComponent<Save3>().SEXS5;
        PD.GetComponent<SpecialGearBag>().SEXS6 = SD.GetComponent<Save3>().SEXS6;
        PD.GetComponent<SpecialGearBag>().SEXS7 = SD.GetComponent<Save3>().SEXS7;
        PD.GetComponent<SpecialGearBag>().SEXS8 = SD.GetComponent<Save3>().SEXS8;
        PD.GetComponent<SpecialGearBag>().SEXS9 = SD.GetComponent<Save3>().SEXS9;
        PD.GetComponent<SpecialGearBag>().SEXS10 = SD.GetComponent<Save3>().SEXS10;
        PD.GetComponent<SpecialGearBag>().SEXS11 = SD.GetComponent<Save3>().SEXS11;
        PD.GetComponent<SpecialGearBag>().SEXS12 = SD.GetComponent<Save3>().SEXS12;
        PD.GetComponent<SpecialGearBag>().SEXS13 = SD.GetComponent<Save3>().SEXS13;
        PD.GetComponent<SpecialGearBag>().SEXS14 = SD.GetComponent<Save3>().SEXS14;
        PD.GetComponent<SpecialGearBag>().SEXS15 = SD.GetComponent<Save3>().SEXS15;
        PD.GetComponent<SpecialGearBag>().SEXS16 = SD.GetComponent<Save3>().SEXS16;
        PD.GetComponent<SpecialGearBag>().SEXS17 = SD.GetComponent<Save3>().SEXS17;
        PD.GetComponent<SpecialGearBag>().SEXS18 = SD.GetComponent<Save3>().SEXS18;
        PD.GetComponent<SpecialGearBag>().SEXS19 = SD.GetComponent<Save3>().SEXS19;
        PD.GetComponent<SpecialGearBag>().SEXS20 = SD.GetComponent<Save3>().SEXS20;
    }
    /// <summary>
    /// LoadAuto copies from the AutoSave component rather than from a numbered slot. The field list
    /// matches Load1 to Load3, so an autosave and a manual save restore the same set of values.
    /// LoadInGame4 is the method that calls it.
    /// </summary>
    public void LoadAuto()
    {
        // BattleFinish runs before the AutoSave values land, as in the numbered loads.
        OD.GetComponent<Battle>().BattleFinish();
        PD.GetComponent<PlayerData>().Name = SD.GetComponent<AutoSave>().Name;
        PD.GetComponent<PlayerData>().Level = SD.GetComponent<AutoSave>().Level;
        PD.GetComponent<PlayerData>().Story = SD.GetComponent<AutoSave>().Story;
        PD.GetComponent<PlayerData>().Sline = SD.GetComponent<AutoSave>().Sline;
        PD.GetComponent<PlayerData>().HP = SD.GetComponent<AutoSave>().HP;
        PD.GetComponent<PlayerData>().BlackBlood = SD.GetComponent<AutoSave>().BlackBlood;
        PD.GetComponent<PlayerData>().EXP = SD.GetComponent<AutoSave>().Exp;
        PD.GetComponent<PlayerData>().Area = SD.GetComponent<AutoSave>().Area;
        // PainKillerTime takes AutoSave's PT through the same truncating cast.
        OD.GetComponent<Battle>().PainKillerTime = (int)SD.GetComponent<AutoSave>().PT;
        //背包数据
        PD.GetComponent<Bag>().Bandage = SD.GetComponent<AutoSave>().Bandage;
        PD.GetComponent<Bag>().PainKiller = SD.GetComponent<AutoSave>().PainKiller;
        PD.GetComponent<Bag>().WasteAcid = SD.GetComponent<AutoSave>().WasteAcid;
        PD.GetComponent<Bag>().Coffee = SD.GetComponent<AutoSave>().Coffee;
        PD.GetComponent<Bag>().Smoke = SD.GetComponent<AutoSave>().Smoke;
        PD.GetComponent<Bag>().BurstAmmo = SD.GetComponent<AutoSave>().BurstAmmo;
        PD.GetComponent<Bag>().HeavyAmmo = SD.GetComponent<AutoSave>().HeavyAmmo;
        PD.GetComponent<Bag>().LightAmmo = SD.GetComponent<AutoSave>().LightAmmo;
        PD.GetComponent<Bag>().ShotgunAmmo = SD.GetComponent<AutoSave>().ShotgunAmmo;
        PD.GetComponent<Bag>().ProtectiveClothing = SD.GetComponent<AutoSave>().ProtectiveClothing;
        PD.GetComponent<Bag>().Serum = SD.GetComponent<AutoSave>().Serum;
        //剧情密钥数据
        OD.GetComponent<NewGameGetKey>().Key = SD.GetComponent<AutoSave>().Key;
        PD.GetComponent<PlayerData>().FCY = SD.GetComponent<AutoSave>().FCY;
        PD.GetComponent<PlayerData>().cy = SD.GetComponent<AutoSave>().cy;
        PD.GetComponent<PlayerData>().NoFirstBm = SD.GetComponent<AutoSave>().NoFirstBm;
        PD.GetComponent<PlayerData>().InDeath = SD.GetComponent<AutoSave>().InDeath;
        OD.GetComponent<SetSpecialUI>().CYPrice = SD.GetComponent<AutoSave>().CYPrice;
        PD.GetComponent<Bag>().BlackMarketCoin = SD.GetComponent<AutoSave>().BlackMarketCoin;
        PD.GetComponent<Bag>().DeathCoin = SD.GetComponent<AutoSave>().DeathCoin;
        PD.GetComponent<Bag>().GearPiece = SD.GetComponent<AutoSave>().GearPiece;
        PD.GetComponent<Bag>().Alloy = SD.GetComponent<AutoSave>().Alloy;
        PD.GetComponent<Bag>().Rubber = SD.GetComponent<AutoSave>().Rubber;
        PD.GetComponent<Bag>().Gear = SD.GetComponent<AutoSave>().Gear;
        PD.GetComponent<Bag>().Magic = SD.GetComponent<AutoSave>().Magic;
        PD.GetComponent<Bag>().BluePlant = SD.GetComponent<AutoSave>().BluePlant;
        PD.GetComponent<Bag>().RedPlant = SD.GetComponent<AutoSave>().RedPlant;
        PD.GetComponent<Bag>().GreenPlant = SD.GetComponent<AutoSave>().GreenPlant;
        PD.GetComponent<Bag>().Food = SD.GetComponent<AutoSave>().Food;
        PD.GetComponent<Bag>().DKP = SD.GetComponent<AutoSave>().DKP;
        PD.GetComponent<Bag>().Sliver = SD.GetComponent<AutoSave>().Sliver;
        PD.GetComponent<Bag>().Gold = SD.GetComponent<AutoSave>().Gold;
        PD.GetComponent<Bag>().Diamond = SD.GetComponent<AutoSave>().Diamond;
        PD.GetComponent<Bag>().Iron = SD.GetComponent<AutoSave>().Iron;
        PD.GetComponent<Bag>().Seed = SD.GetComponent<AutoSave>().Seed;
        PD.GetComponent<Bag>().Fertilizer = SD.GetComponent<AutoSave>().Fertilizer;
        PD.GetComponent<Bag>().Salt = SD.GetComponent<AutoSave>().Salt;
        PD.GetComponent<Bag>().Suger = SD.GetComponent<AutoSave>().Suger;
        PD.GetComponent<Bag>().Spice = SD.GetComponent<AutoSave>().Spice;
        PD.GetComponent<Bag>().MasteryLv1 = SD.GetComponent<AutoSave>().MasteryLv1;
        PD.GetComponent<Bag>().MasteryLv2 = SD.GetComponent<AutoSave>().MasteryLv2;
        PD.GetComponent<Bag>().MasteryLv3 = SD.GetComponent<AutoSave>().MasteryLv3;
        PD.GetComponent<Bag>().MasteryLv4 = SD.GetComponent<AutoSave>().MasteryLv4;
        PD.GetComponent<Bag>().MasteryLv5 = SD.GetComponent<AutoSave>().MasteryLv5;
        //新仓库数据
        PD.GetComponent<Bag>().StoBandage = SD.GetComponent<AutoSave>().StoBandage;
        PD.GetComponent<Bag>().StoPainKiller = SD.GetComponent<AutoSave>().StoPainKiller;
        PD.GetComponent<Bag>().StoWasteAcid = SD.GetComponent<AutoSave>().StoWasteAcid;
        PD.GetComponent<Bag>().StoCoffee = SD.GetComponent<AutoSave>().StoCoffee;
        PD.GetComponent<Bag>().StoSmoke = SD.GetComponent<AutoSave>().StoSmoke;
        PD.GetComponent<Bag>().StoBurstAmmo = SD.GetComponent<AutoSave>().StoBurstAmmo;
        PD.GetComponent<Bag>().WS1 = SD.GetComponent<AutoSave>().WS1;
        PD.GetComponent<Bag>().WS2 = SD.GetComponent<AutoSave>().WS2;
        PD.GetComponent<Bag>().WS3 = SD.GetComponent<AutoSave>().WS3;
        PD.GetComponent<Bag>().WS4 = SD.GetComponent<AutoSave>().WS4;
        PD.GetComponent<Bag>().WS5 = SD.GetComponent<AutoSave>().WS5;
        PD.GetComponent<Bag>().WS6 = SD.GetComponent<AutoSave>().WS6;
        PD.GetComponent<Bag>().WS7 = SD.GetComponent<AutoSave>().WS7;
        PD.GetComponent<Bag>().WS8 = SD.GetComponent<AutoSave>().WS8;
        PD.GetComponent<Bag>().WS9 = SD.GetComponent<AutoSave>().WS9;
        PD.GetComponent<Bag>().WS10 = SD.GetComponent<AutoSave>().WS10;
        PD.GetComponent<Bag>().AS1 = SD.GetComponent<AutoSave>().AS1;
        PD.GetComponent<Bag>().AS2 = SD.GetComponent<AutoSave>().AS2;
        PD.GetComponent<Bag>().AS3 = SD.GetComponent<AutoSave>().AS3;
        PD.GetComponent<Bag>().AS4 = SD.GetComponent<AutoSave>().AS4;
        PD.GetComponent<Bag>().AS5 = SD.GetComponent<AutoSave>().AS5;
        PD.GetComponent<Bag>().AS6 = SD.GetComponent<AutoSave>().AS6;
        PD.GetComponent<Bag>().AS7 = SD.GetComponent<AutoSave>().AS7;
        PD.GetComponent<Bag>().AS8 = SD.GetComponent<AutoSave>().AS8;
        PD.GetComponent<Bag>().AS9 = SD.GetComponent<AutoSave>().AS9;
        PD.GetComponent<Bag>().AS10 = SD.GetComponent<AutoSave>().AS10;
        // AutoSave's Main1, Main2 and Other3 fill NowEquip1 to NowEquip3, cast to int.
        OD.GetComponent<SetGameMenu>().NowEquip1 = (int)SD.GetComponent<AutoSave>().Main1;
        OD.GetComponent<SetGameMenu>().NowEquip2 = (int)SD.GetComponent<AutoSave>().Main2;
        OD.GetComponent<SetGameMenu>().NowEquip3 = (int)SD.GetComponent<AutoSave>().Other3;
        OD.GetComponent<SetGameMenu>().NowHat = (int)SD.GetComponent<AutoSave>().Hat;
        OD.GetComponent<SetGameMenu>().NowBody = (int)SD.GetComponent<AutoSave>().Body;
        OD.GetComponent<SetGameMenu>().NowFoot = (int)SD.GetComponent<AutoSave>().Foot;
        OD.GetComponent<SetGameMenu>().NowSect = (int)SD.GetComponent<AutoSave>().NowSect;
        //熟练度数据
        PD.GetComponent<PlayerData>().MeS1 = SD.GetComponent<AutoSave>().MeS1;
        PD.GetComponent<PlayerData>().MeS2 = SD.GetComponent<AutoSave>().MeS2;
        PD.GetComponent<PlayerData>().MeS3 = SD.GetComponent<AutoSave>().MeS3;
        PD.GetComponent<PlayerData>().MeS4 = SD.GetComponent<AutoSave>().MeS4;
        PD.GetComponent<PlayerData>().MeS5 = SD.GetComponent<AutoSave>().MeS5;
        PD.GetComponent<PlayerData>().MeMaS1 = SD.GetComponent<AutoSave>().MeMaS1;
        PD.GetComponent<PlayerData>().MeMaS2 = SD.GetComponent<AutoSave>().MeMaS2;
        PD.GetComponent<PlayerData>().MeMaS3 = SD.GetComponent<AutoSave>().MeMaS3;
        PD.GetComponent<PlayerData>().MeMaS4 = SD.GetComponent<AutoSave>().MeMaS4;
        PD.GetComponent<PlayerData>().MeMaS5 = SD.GetComponent<AutoSave>().MeMaS5;
        PD.GetComponent<PlayerData>().AsS1 = SD.GetComponent<AutoSave>().AsS1;
        PD.GetComponent<PlayerData>().AsS2 = SD.GetComponent<AutoSave>().AsS2;
        PD.GetComponent<PlayerData>().AsS3 = SD.GetComponent<AutoSave>().AsS3;
        PD.GetComponent<PlayerData>().AsS4 = SD.GetComponent<AutoSave>().AsS4;
        PD.GetComponent<PlayerData>().AsS5 = SD.GetComponent<AutoSave>().AsS5;
        PD.GetComponent<PlayerData>().AsMaS1 = SD.GetComponent<AutoSave>().AsMaS1;
        PD.GetComponent<PlayerData>().AsMaS2 = SD.GetComponent<AutoSave>().AsMaS2;
        PD.GetComponent<PlayerData>().AsMaS3 = SD.GetComponent<AutoSave>().AsMaS3;
        PD.GetComponent<PlayerData>().AsMaS4 = SD.GetComponent<AutoSave>().AsMaS4;
        PD.GetComponent<PlayerData>().AsMaS5 = SD.GetComponent<AutoSave>().AsMaS5;
        PD.GetComponent<PlayerData>().WaS1 = SD.GetComponent<AutoSave>().WaS1;
        PD.GetComponent<PlayerData>().WaS2 = SD.GetComponent<AutoSave>().WaS2;
        PD.GetComponent<PlayerData>().WaS3 = SD.GetComponent<AutoSave>().WaS3;
        PD.GetComponent<PlayerData>().WaS4 = SD.GetComponent<AutoSave>().WaS4;
        PD.GetComponent<PlayerData>().WaS5 = SD.GetComponent<AutoSave>().WaS5;
        PD.GetComponent<PlayerData>().WaMaS1 = SD.GetComponent<AutoSave>().WaMaS1;
        PD.GetComponent<PlayerData>().WaMaS2 = SD.GetComponent<AutoSave>().WaMaS2;
        PD.GetComponent<PlayerData>().WaMaS3 = SD.GetComponent<AutoSave>().WaMaS3;
        PD.GetComponent<PlayerData>().WaMaS4 = SD.GetComponent<AutoSave>().WaMaS4;
        PD.GetComponent<PlayerData>().WaMaS5 = SD.GetComponent<AutoSave>().WaMaS5;
        OD.GetComponent<SetGameMenu>().TokenMe = SD.GetComponent<AutoSave>().TokenMe;
        OD.GetComponent<SetGameMenu>().TokenAs = SD.GetComponent<AutoSave>().TokenAs;
        OD.GetComponent<SetGameMenu>().TokenWa = SD.GetComponent<AutoSave>().TokenWa;
        //仓库数据
        //武器
        PD.GetComponent<Bag>().WSto1 = SD.GetComponent<AutoSave>().DWS1;
        PD.GetComponent<Bag>().WSto2 = SD.GetComponent<AutoSave>().DWS2;
        PD.GetComponent<Bag>().WSto3 = SD.GetComponent<AutoSave>().DWS3;
        PD.GetComponent<Bag>().WSto4 = SD.GetComponent<AutoSave>().DWS4;
        PD.GetComponent<Bag>().WSto5 = SD.GetComponent<AutoSave>().DWS5;
        PD.GetComponent<Bag>().WSto6 = SD.GetComponent<AutoSave>().DWS6;
        PD.GetComponent<Bag>().WSto7 = SD.GetComponent<AutoSave>().DWS7;
        PD.GetComponent<Bag>().WSto8 = SD.GetComponent<AutoSave>().DWS8;
        PD.GetComponent<Bag>().WSto9 = SD.GetComponent<AutoSave>().DWS9;
        PD.GetComponent<Bag>().WSto10 = SD.GetComponent<AutoSave>().DWS10;
        PD.GetComponent<Bag>().WSto11 = SD.GetComponent<AutoSave>().DWS11;
        PD.GetComponent<Bag>().WSto12 = SD.GetComponent<AutoSave>().DWS12;
        PD.GetComponent<Bag>().WSto13 = SD.GetComponent<AutoSave>().DWS13;
        PD.GetComponent<Bag>().WSto14 = SD.GetComponent<AutoSave>().DWS14;
        PD.GetComponent<Bag>().WSto15 = SD.GetComponent<AutoSave>().DWS15;
        PD.GetComponent<Bag>().WSto16 = SD.GetComponent<AutoSave>().DWS16;
        PD.GetComponent<Bag>().WSto17 = SD.GetComponent<AutoSave>().DWS17;
        PD.GetComponent<Bag>().WSto18 = SD.GetComponent<AutoSave>().DWS18;
        PD.GetComponent<Bag>().WSto19 = SD.GetComponent<AutoSave>().DWS19;
        PD.GetComponent<Bag>().WSto20 = SD.GetComponent<AutoSave>().DWS20;
        PD.GetComponent<Bag>().ASto1 = SD.GetComponent<AutoSave>().DAS1;
        PD.GetComponent<Bag>().ASto2 = SD.GetComponent<AutoSave>().DAS2;
        PD.GetComponent<Bag>().ASto3 = SD.GetComponent<AutoSave>().DAS3;
        PD.GetComponent<Bag>().ASto4 = SD.GetComponent<AutoSave>().DAS4;
        PD.GetComponent<Bag>().ASto5 = SD.GetComponent<AutoSave>().DAS5;
        PD.GetComponent<Bag>().ASto6 = SD.GetComponent<AutoSave>().DAS6;
        PD.GetComponent<Bag>().ASto7 = SD.GetComponent<AutoSave>().DAS7;
        PD.GetComponent<Bag>().ASto8 = SD.GetComponent<AutoSave>().DAS8;
        PD.GetComponent<Bag>().ASto9 = SD.GetComponent<AutoSave>().DAS9;
        PD.GetComponent<Bag>().ASto10 = SD.GetComponent<AutoSave>().DAS10;
        PD.GetComponent<Bag>().ASto11 = SD.GetComponent<AutoSave>().DAS11;
        PD.GetComponent<Bag>().ASto12 = SD.GetComponent<AutoSave>().DAS12;
        PD.GetComponent<Bag>().ASto13 = SD.GetComponent<AutoSave>().DAS13;
        PD.GetComponent<Bag>().ASto14 = SD.GetComponent<AutoSave>().DAS14;
        PD.GetComponent<Bag>().ASto15 = SD.GetComponent<AutoSave>().DAS15;
        PD.GetComponent<Bag>().ASto16 = SD.GetComponent<AutoSave>().DAS16;
        PD.GetComponent<Bag>().ASto17 = SD.GetComponent<AutoSave>().DAS17;
        PD.GetComponent<Bag>().ASto18 = SD.GetComponent<AutoSave>().DAS18;
        PD.GetComponent<Bag>().ASto19 = SD.GetComponent<AutoSave>().DAS19;
        PD.GetComponent<Bag>().ASto20 = SD.GetComponent<AutoSave>().DAS20;
        //商品数据
        //武器
        OD.GetComponent<Smithy>().SW1 = SD.GetComponent<AutoSave>().SW1;
        OD.GetComponent<Smithy>().SW2 = SD.GetComponent<AutoSave>().SW2;
        OD.GetComponent<Smithy>().SW3 = SD.GetComponent<AutoSave>().SW3;
        OD.GetComponent<Smithy>().SW4 = SD.GetComponent<AutoSave>().SW4;
        OD.GetComponent<Smithy>().SW5 = SD.GetComponent<AutoSave>().SW5;
        OD.GetComponent<Smithy>().SW6 = SD.GetComponent<AutoSave>().SW6;
        OD.GetComponent<Smithy>().SW7 = SD.GetComponent<AutoSave>().SW7;
        OD.GetComponent<Smithy>().SW8 = SD.GetComponent<AutoSave>().SW8;
        OD.GetComponent<Smithy>().SW9 = SD.GetComponent<AutoSave>().SW9;
        OD.GetComponent<Smithy>().SW10 = SD.GetComponent<AutoSave>().SW10;
        OD.GetComponent<Smithy>().SA1 = SD.GetComponent<AutoSave>().SA1;
        OD.GetComponent<Smithy>().SA2 = SD.GetComponent<AutoSave>().SA2;
        OD.GetComponent<Smithy>().SA3 = SD.GetComponent<AutoSave>().SA3;
        OD.GetComponent<Smithy>().SA4 = SD.GetComponent<AutoSave>().SA4;
        OD.GetComponent<Smithy>().SA5 = SD.GetComponent<AutoSave>().SA5;
        OD.GetComponent<Smithy>().SA6 = SD.GetComponent<AutoSave>().SA6;
        OD.GetComponent<Smithy>().SA7 = SD.GetComponent<AutoSave>().SA7;
        OD.GetComponent<Smithy>().SA8 = SD.GetComponent<AutoSave>().SA8;
        OD.GetComponent<Smithy>().SA9 = SD.GetComponent<AutoSave>().SA9;
        OD.GetComponent<Smithy>().SA10 = SD.GetComponent<AutoSave>().SA10;
        //商品
        OD.GetComponent<GoodsList>().SI1 = SD.GetComponent<AutoSave>().SI1;
        OD.GetComponent<GoodsList>().SI2 = SD.GetComponent<AutoSave>().SI2;
        OD.GetComponent<GoodsList>().SI3 = SD.GetComponent<AutoSave>().SI3;
        OD.GetComponent<GoodsList>().SI4 = SD.GetComponent<AutoSave>().SI4;
        OD.GetComponent<GoodsList>().SI5 = SD.GetComponent<AutoSave>().SI5;
        OD.GetComponent<GoodsList>().SI6 = SD.GetComponent<AutoSave>().SI6;
        OD.GetComponent<GoodsList>().SI7 = SD.GetComponent<AutoSave>().SI7;
        OD.GetComponent<GoodsList>().SI8 = SD.GetComponent<AutoSave>().SI8;
        OD.GetComponent<GoodsList>().SI9 = SD.GetComponent<AutoSave>().SI9;
        OD.GetComponent<GoodsList>().SI10 = SD.GetComponent<AutoSave>().SI10;
        OD.GetComponent<GoodsList>().SS1 = SD.GetComponent<AutoSave>().SS1;
        OD.GetComponent<GoodsList>().SS2 = SD.GetComponent<AutoSave>().SS2;
        OD.GetComponent<GoodsList>().SS3 = SD.GetComponent<AutoSave>().SS3;
        OD.GetComponent<GoodsList>().SS4 = SD.GetComponent<AutoSave>().SS4;
        OD.GetComponent<GoodsList>().SS5 = SD.GetComponent<AutoSave>().SS5;
        OD.GetComponent<GoodsList>().SS6 = SD.GetComponent<AutoSave>().SS6;
        OD.GetComponent<GoodsList>().SS7 = SD.GetComponent<AutoSave>().SS7;
        OD.GetComponent<GoodsList>().SS8 = SD.GetComponent<AutoSave>().SS8;
        OD.GetComponent<GoodsList>().SS9 = SD.GetComponent<AutoSave>().SS9;
        OD.GetComponent<GoodsList>().SS10 = SD.GetComponent<AutoSave>().SS10;
        //DKP商店
        OD.GetComponent<DKPShop>().SW1 = SD.GetComponent<AutoSave>().DSW1;
        OD.GetComponent<DKPShop>().SW2 = SD.GetComponent<AutoSave>().DSW2;
        OD.GetComponent<DKPShop>().SW3 = SD.GetComponent<AutoSave>().DSW3;
        OD.GetComponent<DKPShop>().SW4 = SD.GetComponent<AutoSave>().DSW4;
        OD.GetComponent<DKPShop>().SW5 = SD.GetComponent<AutoSave>().DSW5;
        OD.GetComponent<DKPShop>().SW6 = SD.GetComponent<AutoSave>().DSW6;
        OD.GetComponent<DKPShop>().SW7 = SD.GetComponent<AutoSave>().DSW7;
        OD.GetComponent<DKPShop>().SW8 = SD.GetComponent<AutoSave>().DSW8;
        OD.GetComponent<DKPShop>().SW9 = SD.GetComponent<AutoSave>().DSW9;
        OD.GetComponent<DKPShop>().SW10 = SD.GetComponent<AutoSave>().DSW10;
        OD.GetComponent<DKPShop>().SA1 = SD.GetComponent<AutoSave>().DSA1;
        OD.GetComponent<DKPShop>().SA2 = SD.GetComponent<AutoSave>().DSA2;
        OD.GetComponent<DKPShop>().SA3 = SD.GetComponent<AutoSave>().DSA3;
        OD.GetComponent<DKPShop>().SA4 = SD.GetComponent<AutoSave>().DSA4;
        OD.GetComponent<DKPShop>().SA5 = SD.GetComponent<AutoSave>().DSA5;
        OD.GetComponent<DKPShop>().SA6 = SD.GetComponent<AutoSave>().DSA6;
        OD.GetComponent<DKPShop>().SA7 = SD.GetComponent<AutoSave>().DSA7;
        OD.GetComponent<DKPShop>().SA8 = SD.GetComponent<AutoSave>().DSA8;
        OD.GetComponent<DKPShop>().SA9 = SD.GetComponent<AutoSave>().DSA9;
        OD.GetComponent<DKPShop>().SA10 = SD.GetComponent<AutoSave>().DSA10;
        //通缉数据
        OD.GetComponent<Enemy>().Wanted1 = SD.GetComponent<AutoSave>().Wanted1;
        OD.GetComponent<Enemy>().Wanted2 = SD.GetComponent<AutoSave>().Wanted2;
        OD.GetComponent<Enemy>().Wanted3 = SD.GetComponent<AutoSave>().Wanted3;
        OD.GetComponent<Enemy>().NowWanted = SD.GetComponent<AutoSave>().NowWanted;
        OD.GetComponent<Enemy>().NowSelectWanted = SD.GetComponent<AutoSave>().NowSelectWanted;
        OD.GetComponent<Enemy>().WantedNowCount = SD.GetComponent<AutoSave>().WantedNowCount;
        OD.GetComponent<Enemy>().NowWantedStep = SD.GetComponent<AutoSave>().NowWantedStep;
        OD.GetComponent<Enemy>().MaxWantedStep = SD.GetComponent<AutoSave>().MaxWantedStep;
        OD.GetComponent<InStory>().NowStep = SD.GetComponent<AutoSave>().NowStep;
        OD.GetComponent<InStory>().Destination = SD.GetComponent<AutoSave>().Destination;
        OD.GetComponent<TalkStr>().GMS = SD.GetComponent<AutoSave>().GMS;
        //装备
        PD.GetComponent<ExGear>().NowEquipExoskeleton = SD.GetComponent<AutoSave>().NowEquipExoskeleton;
        PD.GetComponent<SpecialGearBag>().EXS1 = SD.GetComponent<AutoSave>().EXS1;
        PD.GetComponent<SpecialGearBag>().EXS2 = SD.GetComponent<AutoSave>().EXS2;
        PD.GetComponent<SpecialGearBag>().EXS3 = SD.GetComponent<AutoSave>().EXS3;
        PD.GetComponent<SpecialGearBag>().EXS4 = SD.GetComponent<AutoSave>().EXS4;
        PD.GetComponent<SpecialGearBag>().EXS5 = SD.GetComponent<AutoSave>().EXS5;
        PD.GetComponent<SpecialGearBag>().EXS6 = SD.GetComponent<AutoSave>().EXS6;
        PD.GetComponent<SpecialGearBag>().EXS7 = SD.GetComponent<AutoSave>().EXS7;
        PD.GetComponent<SpecialGearBag>().EXS8 = SD.GetComponent<AutoSave>().EXS8;
        PD.GetComponent<SpecialGearBag>().EXS9 = SD.GetComponent<AutoSave>().EXS9;
        PD.GetComponent<SpecialGearBag>().EXS10 = SD.GetComponent<AutoSave>().EXS10;
        PD.GetComponent<SpecialGearBag>().SEXS1 = SD.GetComponent<AutoSave>().SEXS1;
        PD.GetComponent<SpecialGearBag>().SEXS2 = SD.GetComponent<AutoSave>().SEXS2;
        PD.GetComponent<SpecialGearBag>().SEXS3 = SD.GetComponent<AutoSave>().SEXS3;
        PD.GetComponent<SpecialGearBag>().SEXS4 = SD.GetComponent<AutoSave>().SEXS4;
        PD.GetComponent<SpecialGearBag>().SEXS5 = SD.GetComponent<AutoSave>().SEXS5;
        PD.GetComponent<SpecialGearBag>().SEXS6 = SD.GetComponent<AutoSave>().SEXS6;
        PD.GetComponent<SpecialGearBag>().SEXS7 = SD.GetComponent<AutoSave>().SEXS7;
        PD.GetComponent<SpecialGearBag>().SEXS8 = SD.GetComponent<AutoSave>().SEXS8;
        PD.GetComponent<SpecialGearBag>().SEXS9 = SD.GetComponent<AutoSave>().SEXS9;
        PD.GetComponent<SpecialGearBag>().SEXS10 = SD.GetComponent<AutoSave>().SEXS10;
        PD.GetComponent<SpecialGearBag>().SEXS11 = SD.GetComponent<AutoSave>().SEXS11;
        PD.GetComponent<SpecialGearBag>().SEXS12 = SD.GetComponent<AutoSave>().SEXS12;
        PD.GetComponent<SpecialGearBag>().SEXS13 = SD.GetComponent<AutoSave>().SEXS13;
        PD.GetComponent<SpecialGearBag>().SEXS14 = SD.GetComponent<AutoSave>().SEXS14;
        PD.GetComponent<SpecialGearBag>().SEXS15 = SD.GetComponent<AutoSave>().SEXS15;
        PD.GetComponent<SpecialGearBag>().SEXS16 = SD.GetComponent<AutoSave>().SEXS16;
        PD.GetComponent<SpecialGearBag>().SEXS17 = SD.GetComponent<AutoSave>().SEXS17;
        PD.GetComponent<SpecialGearBag>().SEXS18 = SD.GetComponent<AutoSave>().SEXS18;
        PD.GetComponent<SpecialGearBag>().SEXS19 = SD.GetComponent<AutoSave>().SEXS19;
        PD.GetComponent<SpecialGearBag>().SEXS20 = SD.GetComponent<AutoSave>().SEXS20;
    }
    //更改按钮点击效果
    private void Click()
    {
        // One listener per button captures this instance, and on each press it tests the button's
        // name against every action in turn. The tests are separate ifs, not else-ifs, but a name
        // can equal only one of the strings, so a single action runs per press. Where a test adds
        // a second condition, that condition is checked only after the name matches, because &&
        // stops at the first false.
        gameObject.GetComponent<Button>().onClick.AddListener(() =>
        {
            // New Game resets state and opens the intro menus straight away, with no confirmation
            // step. The StartGame branch below is what finally leaves the intro.
            if (gameObject.name.Equals("NewGame"))
            {
                NewGame();
            }
            // Continue only opens the load panel. Nothing is loaded until one of the Load buttons
            // inside that panel is pressed.
            if (gameObject.name.Equals("Continue"))
            {
                Continue();
            }
            // NGNext advances the intro dialogue. While NGS has lines left, this shows one and
            // advances NowStr, the same as the first branch of GetStr. Once NGS is exhausted,
            // GetStr handles NGS2 and then the naming step.
            if (gameObject.name.Equals("NGNext"))
            {
                // Worked case with NGS of length 2: the first press shows NGS[0] and sets NowStr
                // to 1, the second shows NGS[1] and sets NowStr to 2, and the third finds 3 <= 2
                // false and calls GetStr, which begins NGS2.
                if(OD.GetComponent<TalkStr>().NowStr + 1 <= OD.GetComponent<TalkStr>().NGS.Length)
                {
                    GameObject.Find("NGTT").GetComponent<Text>().text = OD.GetComponent<TalkStr>().NGS[OD.GetComponent<TalkStr>().NowStr];
                    OD.GetComponent<TalkStr>().NowStr = OD.GetComponent<TalkStr>().NowStr + 1;
                }
                else
                {
                    // GetStr re-checks the NGS bound itself, so on this path it goes straight to
                    // its NGS2 and naming logic.
                    GetStr();
                }
            }
            if (gameObject.name.Equals("ExitGame"))
            {
                // Application.Quit closes a built player. In the Unity editor it has no effect.
                Application.Quit();
            }
            //开局信息页取消
            if(gameObject.name.Equals("Back") && GameObject.Find("NGSFinish(Clone)") != null)
            {
                // Back reverses the OK step, and only while the confirmation panel NGSFinish
                // exists. The prompt goes back to the name request, a new name panel is created
                // under NGMenu(Clone), and the confirmation panel is removed. PlayerData.Name
                // keeps the name already entered until OK is pressed again.
                GameObject.Find("NGCT").GetComponent<Text>().text = "生命之神:\n这次就给你一个特殊服务吧，你可以决定自己叫什么名字";
                Instantiate(UD.GetComponent<UIPrefab>().NGSName, GameObject.Find("NGMenu(Clone)").transform);
                Destroy(GameObject.Find("NGSFinish(Clone)"));
            }
            //开局新名称确定
            if(gameObject.name.Equals("OK") && GameObject.Find("NT").GetComponent<Text>().text.Length >= 1)
            {
                // OK accepts the name only when the NT text has at least one character, so an
                // empty entry does nothing. The Find for NT runs only for the OK button, because
                // the name test comes first. A single space counts as one character and is
                // accepted.
                PD.GetComponent<PlayerData>().Name = GameObject.Find("NT").GetComponent<Text>().text;
                // The stored name is inserted into the fixed confirmation prompt. The name panel
                // is then swapped for the confirmation panel, which is what the Back branch looks
                // for.
                GameObject.Find("NGCT").GetComponent<Text>().text = "生命之神:\n那么，" + PD.GetComponent<PlayerData>().Name + "，一切已经准备就绪，去赎罪吧，这次，去做你真正想做的事吧。";
                Instantiate(UD.GetComponent<UIPrefab>().NGSFinish, GameObject.Find("NGMenu(Clone)").transform);
                Destroy(GameObject.Find("NGSName(Clone)"));
            }
            //开局游戏删档确定
            if (gameObject.name.Equals("StartGame"))
            {
                // StartGame leaves the intro. InsBlack runs now, and StartGame2 runs one second
                // later through Invoke by name, so the menu swap happens after that delay.
                // Renaming StartGame2 breaks this call only at run time.
                OD.GetComponent<InStory>().InsBlack();
                Invoke("StartGame2", 1.0f);
            }
            //读档1
            if (gameObject.name.Equals("Load1") && SD.GetComponent<Save1>().isSaved == true)
            {
                // A load slot acts only if its save component reports isSaved, so pressing an
                // empty slot's button does nothing. The load runs one second after InsBlack,
                // through LoadInGame1 called by its name string.
                OD.GetComponent<InStory>().InsBlack();
                Invoke("LoadInGame1", 1.0f);
            }
            //读档2
            if (gameObject.name.Equals("Load2") && SD.GetComponent<Save2>().isSaved == true)
            {
                // Slot 2 follows the same pattern: the isSaved check on Save2, then InsBlack, then
                // LoadInGame2 after one second.
                OD.GetComponent<InStory>().InsBlack();
                Invoke("LoadInGame2", 1.0f);
            }
            //读档3
            if (gameObject.name.Equals("Load3") && SD.GetComponent<Save3>().isSaved == true)
            {
                // Slot 3 checks Save3.isSaved and schedules LoadInGame3 the same way.
                OD.GetComponent<InStory>().InsBlack();
                Invoke("LoadInGame3", 1.0f);
            }
            //自动读档
            if (gameObject.name.Equals("LoadAuto") && SD.GetComponent<AutoSave>().isSaved == true)
            {
                // The autosave button checks AutoSave.isSaved and schedules LoadInGame4, which is
                // the method that calls LoadAuto.
                OD.GetComponent<InStory>().InsBlack();
                Invoke("LoadInGame4", 1.0f);
            }
            //退出读档界面
            if (gameObject.name.Equals("ExitSL") && GameObject.Find("SelectLoad(Clone)") != null)
            {
                // ExitSL closes the load panel only when one is open. Nothing is loaded, and any
                // load already scheduled by Invoke still runs.
                Destroy(GameObject.Find("SelectLoad(Clone)"));
            }
        });
    }
    public void StartGame2()
    {
        // Called by Invoke from the StartGame branch. NowStrG on TalkStr is set to 0, then
        // GameMenu and GameStoryMenu are created under "1", and the intro menu is removed.
        OD.GetComponent<TalkStr>().NowStrG = 0;
        Instantiate(UD.GetComponent<UIPrefab>().GameMenu, GameObject.Find("1").transform);
        Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        // Destroy is deferred to the end of the frame, so the two new menus exist before
        // NGMenu(Clone) and everything under it disappears.
        Destroy(GameObject.Find("NGMenu(Clone)"));
    }
    void LoadInGame1()
    {
        // Runs one second after the Load1 button is pressed. The data copy comes first, then the
        // UI is brought into the in-game state. Each UI step checks for the clone first, so this
        // works both from the title screen and from a load panel opened in game.
        Load1();
        // Loading from the title: MainMenu(Clone) exists and is destroyed here, and
        // GameMenu(Clone) is then created below. Loading in game: MainMenu is absent, GameMenu
        // already exists, and only the load panel closes.
        if (GameObject.Find("MainMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("MainMenu(Clone)"));
        }
        // The existence check keeps a second GameMenu from being stacked when a save is loaded
        // while one is already open.
        if (GameObject.Find("GameMenu(Clone)") == null)
        {
            Instantiate(UD.GetComponent<UIPrefab>().GameMenu, GameObject.Find("1").transform);
        }
        if(GameObject.Find("SelectLoad(Clone)") != null)
        {
            // SelectLoad is removed last. Because Destroy is deferred, this method still finishes
            // even when the pressed button sits inside that panel.
            Destroy(GameObject.Find("SelectLoad(Clone)"));
        }
    }
    void LoadInGame2()
    {
        // The same UI steps as LoadInGame1 follow after the copy from Save2.
        Load2();
        if (GameObject.Find("MainMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("MainMenu(Clone)"));
        }
        if (GameObject.Find("GameMenu(Clone)") == null)
        {
            Instantiate(UD.GetComponent<UIPrefab>().GameMenu, GameObject.Find("1").transform);
        }
        if (GameObject.Find("SelectLoad(Clone)") != null)
        {
            Destroy(GameObject.Find("SelectLoad(Clone)"));
        }
    }
    void LoadInGame3()
    {
        // The same UI steps follow after the copy from Save3.
        Load3();
        if (GameObject.Find("MainMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("MainMenu(Clone)"));
        }
        if (GameObject.Find("GameMenu(Clone)") == null)
        {
            Instantiate(UD.GetComponent<UIPrefab>().GameMenu, GameObject.Find("1").transform);
        }
        if (GameObject.Find("SelectLoad(Clone)") != null)
        {
            Destroy(GameObject.Find("SelectLoad(Clone)"));
        }
    }
    void LoadInGame4()
    {
        // The same UI steps follow after the copy from AutoSave through LoadAuto.
        LoadAuto();
        if (GameObject.Find("MainMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("MainMenu(Clone)"));
        }
        if (GameObject.Find("GameMenu(Clone)") == null)
        {
            Instantiate(UD.GetComponent<UIPrefab>().GameMenu, GameObject.Find("1").transform);
        }
        if (GameObject.Find("SelectLoad(Clone)") != null)
        {
            Destroy(GameObject.Find("SelectLoad(Clone)"));
        }
    }
}
