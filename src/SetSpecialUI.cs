/*
 * Drives many different UI elements from one component, choosing behaviour by the GameObject's
 * name. Start caches four scene objects found by name and wires one click delegate, and Update
 * re-lays out and re-labels the element every frame from the screen size held on UIdata. Clicks
 * open or close panels by instantiating prefabs under the object named "1" and destroying their
 * "(Clone)" instances, spend or grant inventory on PlayerData's components, and start the
 * death-area, plant-hunt and underground flows. Scene changes follow one pattern: InStory.InsBlack
 * runs at once, and the real change is a method that Invoke runs one second later. The entry price
 * CYPrice lives on the OtherData object's instance, which every copy of this component reads and
 * writes.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One instance sits on each button or text object in these menus, and the object's name selects
/// which branches of Click and SetSizeAndColorByName apply to it, so renaming a prefab child
/// silently removes its behaviour.
/// </summary>
public class SetSpecialUI : MonoBehaviour
{
    /// <summary>
    /// Looked up by name in Start and never refreshed, so they are null before Start has run; if a
    /// named object is missing from the scene, the later GetComponent calls on it throw
    /// NullReferenceException.
    /// </summary>
    GameObject UD, PD, SD, OD;
    /// <summary>
    /// Screen height and width copied from UIdata by GetScreenSize each frame; every layout
    /// rectangle is expressed as fractions of these two values.
    /// </summary>
    float H, W;
    /// <summary>
    /// Meaningful only on the OtherData object's instance: every copy reads and writes
    /// OD.GetComponent&lt;SetSpecialUI&gt;().CYPrice, never its own field. Zero means "not rolled
    /// yet"; GetCYPrice keeps it within 100 to 500.
    /// </summary>
    public int CYPrice;
    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find only returns active objects, so these four must be active in the scene
        // when this element's Start runs.
        UD = GameObject.Find("UIdata");
        PD = GameObject.Find("PlayerData");
        SD = GameObject.Find("SaveData");
        OD = GameObject.Find("OtherData");
        // Start runs once per instance, so exactly one click listener is added; calling Click
        // again would stack a second listener and run each action twice per click.
        Click();
    }

    // Update is called once per frame
    void Update()
    {
        // Reads the shared price on OtherData rather than this instance's field, so whichever
        // element updates first rolls the price and all the others then see a nonzero value and
        // skip the roll.
        if (OD.GetComponent<SetSpecialUI>().CYPrice== 0)
        {
            GetCYPrice();
        }
        // Death runs before layout so a dead player's NullUI overlay is created in the same frame
        // the condition is first seen.
        Death();
        // Must precede SetSizeAndColorByName, which multiplies by H and W; on the very first frame
        // they would otherwise still be zero and every rectangle would collapse to zero size.
        GetScreenSize();
        SetSizeAndColorByName();
    }
    void Click()
    {
        // Only elements carrying a Button get a listener; text-only elements such as the GMT and
        // T-suffixed labels are handled solely by SetSizeAndColorByName.
        if (gameObject.GetComponent<Button>() != null)
        {
            // One delegate tests the name against every literal in turn; because each test
            // compares against a different string, at most one branch does anything on a given
            // click.
            gameObject.GetComponent<Button>().onClick.AddListener(delegate ()
            {
                if (name.Equals("WalkUW"))
                {
                    // Stepping deeper underground is delegated to Bonus.NextFloor;
                    // SetSizeAndColorByName disables this button once NowPosition reaches 8.
                    OD.GetComponent<Bonus>().NextFloor();
                }
                if (name.Equals("ExitUW"))
                {
                    // InsBlack runs immediately, while the panel teardown happens in LeaveUW one
                    // second later; Invoke calls by method name, so renaming LeaveUW breaks this
                    // without a compile error.
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("LeaveUW", 1.0f);
                }
                if (name.Equals("StatusUW"))
                {
                    // Instantiate names copies "<prefab>(Clone)", and every open/close branch
                    // relies on that suffix to detect an already open panel and avoid stacking
                    // duplicates.
                    if (GameObject.Find("Status(Clone)") == null)
                    {
                        // Every panel is parented to the transform of the scene object named "1";
                        // if that object is absent, Find returns null and the property access
                        // throws.
                        Instantiate(UD.GetComponent<UIPrefab>().Status, GameObject.Find("1").transform);
                    }

                }
                if (name.Equals("BagUW"))
                {
                    if (GameObject.Find("SelectBag(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().SelectBag, GameObject.Find("1").transform);
                        // The page count is recomputed only when the bag is newly opened, so a
                        // click while the bag is already open changes nothing.
                        PD.GetComponent<BagDetail>().GetMaxPageByButton();
                    }
                }
                if (name.Equals("SkillUW"))
                {
                    if (GameObject.Find("SkillMenu(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillMenu, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("InUW"))
                {
                    OD.GetComponent<InStory>().InsBlack();
                    // The Invoke target InUW destroys this prompt and builds the UnderWorld panel
                    // after the one-second fade.
                    Invoke("InUW", 1.0f);
                }
                if (name.Equals("NinUW"))
                {
                    OD.GetComponent<InStory>().InsBlack();
                    // Declining still plays the fade, but the prompt is destroyed immediately
                    // rather than after a delay.
                    if (GameObject.Find("InUnderWorld(Clone)") != null)
                    {
                        Destroy(GameObject.Find("InUnderWorld(Clone)"));
                    }
                }
                if (name.Equals("WalkPH"))
                {
                    // Plant-hunt exploration is delegated to Bonus.NextPosition; the WalkPH label
                    // switches to the evacuate text once time or bait run out.
                    OD.GetComponent<Bonus>().NextPosition();
                }
                if (name.Equals("ExitPH"))
                {
                    OD.GetComponent<InStory>().InsBlack();
                    // LeavePH, which also resets NowTime, runs one second after the fade starts.
                    Invoke("LeavePH", 1.0f);
                }
                if (name.Equals("StatusPH"))
                {
                    if (GameObject.Find("Status(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().Status, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("BagPH"))
                {
                    if (GameObject.Find("SelectBag(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().SelectBag, GameObject.Find("1").transform);
                        PD.GetComponent<BagDetail>().GetMaxPageByButton();
                    }
                }
                if (name.Equals("SkillPH"))
                {
                    if (GameObject.Find("SkillMenu(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillMenu, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("WalkDA"))
                {
                    OD.GetComponent<InStory>().InsBlack();
                    // Two calls are scheduled for the same moment: BlackBlood adds toxin exposure
                    // and DeathAreaWalk moves one step and starts a battle, so every step forward
                    // also costs toxin.
                    Invoke("BlackBlood", 1.0f);
                    Invoke("DeathAreaWalk", 1.0f);
                }

                if (name.Equals("ExploreDA"))
                {
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("BlackBlood", 1.0f);
                    // Exploring costs the same toxin exposure as walking but, unlike
                    // DeathAreaWalk, does not change WalkCount.
                    Invoke("DeathAreaExlore", 1.0f);
                }
                if (name.Equals("ExitDA"))
                {
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("BlackBlood", 1.0f);
                    // Retreating also charges toxin; DABack then either steps back five units or
                    // leaves the area.
                    Invoke("DABack", 1.0f);
                }
                if (name.Equals("StatusDA"))
                {
                    if (GameObject.Find("Status(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().Status, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("BagDA"))
                {
                    if (GameObject.Find("SelectBag(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().SelectBag, GameObject.Find("1").transform);
                        PD.GetComponent<BagDetail>().GetMaxPageByButton();
                    }
                }
                if (name.Equals("SkillDA"))
                {
                    if (GameObject.Find("SkillMenu(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillMenu, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("InEA"))
                {
                    // Food must strictly exceed the shared price: with a price of 300, Food 300 is
                    // refused with a warning and Food 301 is accepted.
                    if (PD.GetComponent<Bag>().Food > OD.GetComponent<SetSpecialUI>().CYPrice)
                    {
                        OD.GetComponent<InStory>().InsBlack();
                        // The click only checks funds; the price is deducted later inside
                        // InPlantHunt, after the one-second delay.
                        Invoke("InPlantHunt", 1.0f);
                    }
                    else
                    {
                        // The warning text is stored on TalkStr before the Warning prefab is
                        // created, so that text has to be set first.
                        OD.GetComponent<TalkStr>().Warning = "小哥，你的物资不够啊";
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("NinEA"))
                {
                    if (GameObject.Find("InExArea(Clone)") != null)
                    {
                        Destroy(GameObject.Find("InExArea(Clone)"));
                    }
                }
                if (name.Equals("InDA"))
                {
                    OD.GetComponent<InStory>().InsBlack();
                    // GetInDA resets the walk counters and boss flags and spawns the DeathArea
                    // panel, while InDA shows the first-visit briefing and removes the entry
                    // prompt; both fire after the same one-second delay.
                    Invoke("GetInDA", 1.0f);
                    Invoke("InDA", 1.0f);
                }
                if (name.Equals("NinDA"))
                {
                    if (GameObject.Find("InDeathArea(Clone)") != null)
                    {
                        Destroy(GameObject.Find("InDeathArea(Clone)"));
                    }
                }
                if (name.Equals("BPS"))
                {
                    // No duplicate check here, so repeated clicks open several BuyPS panels;
                    // DontBuyPs and BuyPs each destroy only the first one Find returns.
                    Instantiate(UD.GetComponent<UIPrefab>().BuyPS, GameObject.Find("1").transform);
                }
                if (name.Equals("CreateSerum"))
                {
                    Instantiate(UD.GetComponent<UIPrefab>().CreateSerum, GameObject.Find("1").transform);
                }
                if (name.Equals("CreateExo"))
                {
                    Instantiate(UD.GetComponent<UIPrefab>().CreateExo, GameObject.Find("1").transform);
                }
                if (name.Equals("ExoLvUp"))
                {
                    Instantiate(UD.GetComponent<UIPrefab>().CreateExo, GameObject.Find("1").transform);
                }
                if (name.Equals("ExitBDAI"))
                {
                    if (GameObject.Find("BuyDAItem(Clone)") != null)
                    {
                        Destroy(GameObject.Find("BuyDAItem(Clone)"));
                    }
                }
                if (name.Equals("BuyAndSell"))
                {
                    if (GameObject.Find("DeathShop(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().DeathShop, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("ExitDeS"))
                {
                    if (GameObject.Find("DeathShop(Clone)") != null)
                    {
                        Destroy(GameObject.Find("DeathShop(Clone)"));
                    }
                }
                if (name.Equals("SellExo"))
                {
                    // The page is reset to 1 and Bonus.SellExo is set before the exoskeleton bag
                    // opens, so the bag starts on its first page with that flag already on.
                    PD.GetComponent<SetExGearBag>().EXSBagPage = 1;
                    OD.GetComponent<Bonus>().SellExo = true;
                    if (GameObject.Find("ExoskeletonBag(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().ExoskeletonBag, GameObject.Find("1").transform);
                    }
                }
                // BDRecovery opens the toxin-treatment dialog; Recovery and NRecovery below are
                // that dialog's buttons.
                if (name.Equals("BDRecovery"))
                {
                    if (GameObject.Find("BDRecovery(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().BDRecovery, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("Recovery"))
                {
                    // Funds are checked before need: with Food 600 and BlackBlood 0 the "no
                    // treatment needed" warning shows and Food stays 600; with Food 600 and
                    // BlackBlood 40, Food drops to 100 and BlackBlood is cleared.
                    if (PD.GetComponent<Bag>().Food >= 500)
                    {
                        if (PD.GetComponent<PlayerData>().BlackBlood > 0)
                        {
                            PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - 500;
                            PD.GetComponent<PlayerData>().BlackBlood = 0;
                        }
                        else
                        {
                            OD.GetComponent<TalkStr>().Warning = "你不需要治疗";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    }
                    else
                    {
                        OD.GetComponent<TalkStr>().Warning = "你物资不够啊";
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("NRecovery"))
                {
                    if (GameObject.Find("BDRecovery(Clone)") != null)
                    {
                        Destroy(GameObject.Find("BDRecovery(Clone)"));
                    }
                }
                if (name.Equals("ConfigSE"))
                {
                    // If the chosen exoskeleton is the equipped one, it is unequipped first, so
                    // the slot cleared below is not left referenced as equipped.
                    if (OD.GetComponent<Bonus>().ChooseExo ==  PD.GetComponent<ExGear>().NowEquipExoskeleton)
                    {
                        PD.GetComponent<ExGear>().NowEquipExoskeleton = 0;
                    }
                    // ChooseExo 1 to 10 selects slot EXS1 to EXS10; the sale pays 100 + 4 × the
                    // slot's x component, truncated to int, then zeroes the slot. Example: x =
                    // 12.5 gives 100 + 50 = 150 Food. Any other ChooseExo value pays nothing.
                    if (OD.GetComponent<Bonus>().ChooseExo == 1)
                    {                                             
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS1.x * 4); PD.GetComponent<SpecialGearBag>().EXS1 = new Vector4(0, 0, 0, 0);                 
                    }
                    else if (OD.GetComponent<Bonus>().ChooseExo == 2)
                    {                        
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS2.x * 4); PD.GetComponent<SpecialGearBag>().EXS2 = new Vector4(0, 0, 0, 0);
                    }
                    else if (OD.GetComponent<Bonus>().ChooseExo == 3)
                    {                      
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS3.x * 4); PD.GetComponent<SpecialGearBag>().EXS3 = new Vector4(0, 0, 0, 0);
                    }
                    else if (OD.GetComponent<Bonus>().ChooseExo == 4)
                    {                       
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS4.x * 4); PD.GetComponent<SpecialGearBag>().EXS4 = new Vector4(0, 0, 0, 0);
                    }
                    else if (OD.GetComponent<Bonus>().ChooseExo == 5)
                    {                       
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS5.x * 4); PD.GetComponent<SpecialGearBag>().EXS5 = new Vector4(0, 0, 0, 0);                 
                    }
                    else if (OD.GetComponent<Bonus>().ChooseExo == 6)
                    {                     
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS6.x * 4); PD.GetComponent<SpecialGearBag>().EXS6 = new Vector4(0, 0, 0, 0);
                    }
                    else if (OD.GetComponent<Bonus>().ChooseExo == 7)
                    {                       
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS7.x * 4); PD.GetComponent<SpecialGearBag>().EXS7 = new Vector4(0, 0, 0, 0);
                    }
                    else if (OD.GetComponent<Bonus>().ChooseExo == 8)
                    {                        
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS8.x * 4);PD.GetComponent<SpecialGearBag>().EXS8 = new Vector4(0, 0, 0, 0);
                    }
                    else if (OD.GetComponent<Bonus>().ChooseExo == 9)
                    {                        
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS9.x * 4); PD.GetComponent<SpecialGearBag>().EXS9 = new Vector4(0, 0, 0, 0);
                    }
                    else if (OD.GetComponent<Bonus>().ChooseExo == 10)
                    {                        
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)(100 + PD.GetComponent<SpecialGearBag>().EXS10.x * 4); PD.GetComponent<SpecialGearBag>().EXS10 = new Vector4(0, 0, 0, 0);
                    }
                    // The confirmation dialog closes whether or not a sale happened.
                    if (GameObject.Find("SellExoConfig(Clone)") != null)
                    {
                        Destroy(GameObject.Find("SellExoConfig(Clone)"));
                    }
                }
                if (name.Equals("DONTSE"))
                {
                    if (GameObject.Find("SellExoConfig(Clone)") != null)
                    {
                        Destroy(GameObject.Find("SellExoConfig(Clone)"));
                    }
                }
                if (name.Equals("Make"))
                {
                    // One red, one green and one blue plant make one serum; the dialog closes only
                    // on success, and otherwise stays open behind the warning.
                    if (PD.GetComponent<Bag>().RedPlant > 0&& PD.GetComponent<Bag>().GreenPlant>0&& PD.GetComponent<Bag>().BluePlant >0)
                    {
                        PD.GetComponent<Bag>().Serum++;
                        PD.GetComponent<Bag>().RedPlant--;
                        PD.GetComponent<Bag>().GreenPlant--;
                        PD.GetComponent<Bag>().BluePlant--;
                        if (GameObject.Find("CreateSerum(Clone)") != null)
                        {
                            Destroy(GameObject.Find("CreateSerum(Clone)"));
                        }
                    }
                    else
                    {
                        OD.GetComponent<TalkStr>().Warning = "你材料不够啊";
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("NotYet"))
                {
                    if (GameObject.Find("CreateSerum(Clone)") != null)
                    {
                        Destroy(GameObject.Find("CreateSerum(Clone)"));
                    }
                }
                if (name.Equals("CExo"))
                {
                    // Every requirement is compared with >=, so exactly 5 gear pieces and 25 each
                    // of alloy, rubber and gear are enough.
                    if (PD.GetComponent<Bag>().GearPiece >=5 && PD.GetComponent<Bag>().Alloy >= 25 && PD.GetComponent<Bag>().Rubber >= 25 && PD.GetComponent<Bag>().Gear >= 25)
                    {
                        PD.GetComponent<Bag>().GearPiece = PD.GetComponent<Bag>().GearPiece - 5; PD.GetComponent<Bag>().Alloy = PD.GetComponent<Bag>().Alloy - 25; PD.GetComponent<Bag>().Rubber = PD.GetComponent<Bag>().Rubber - 25; PD.GetComponent<Bag>().Gear = PD.GetComponent<Bag>().Gear - 25;
                        // Materials are deducted before NewGameGetKey.CreateExo runs, so whatever
                        // CreateExo reads from the Bag already reflects the spent materials.
                        OD.GetComponent<NewGameGetKey>().CreateExo();
                        if (GameObject.Find("CreateExo(Clone)") != null)
                        {
                            Destroy(GameObject.Find("CreateExo(Clone)"));
                        }
                    }
                    else
                    {
                        OD.GetComponent<TalkStr>().Warning = "你材料不够啊";
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                if (name.Equals("NCExo"))
                {
                    if (GameObject.Find("CreateExo(Clone)") != null)
                    {
                        Destroy(GameObject.Find("CreateExo(Clone)"));
                    }
                }
                if (name.Equals("BuyPs"))
                {
                    // A suit costs 1000 Food; at exactly 1000 the purchase goes through and leaves
                    // 0.
                    if (PD.GetComponent<Bag>().Food >= 1000)
                    {
                        PD.GetComponent<Bag>().ProtectiveClothing++;
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - 1000;
                        if (GameObject.Find("BuyPS(Clone)") != null)
                        {
                            Destroy(GameObject.Find("BuyPS(Clone)"));
                        }
                    }
                    else
                    {
                        OD.GetComponent<TalkStr>().Warning = "你物资不够啊";
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }                   
                }
                if (name.Equals("DontBuyPs"))
                {
                    if (GameObject.Find("BuyPS(Clone)") != null)
                    {
                        Destroy(GameObject.Find("BuyPS(Clone)"));
                    }
                }
                if (name.Equals("ChangePS"))
                {
                    // A spare suit is consumed only if one is held and the worn suit is below 100;
                    // the worn suit is refilled to 100, and nothing is shown when either condition
                    // fails.
                    if (PD.GetComponent<Bag>().ProtectiveClothing > 0 && OD.GetComponent<Bonus>().ProtectSuit < 100)
                    {
                        PD.GetComponent<Bag>().ProtectiveClothing--;
                        OD.GetComponent<Bonus>().ProtectSuit = 100;
                    }
                }
                if (name.Equals("UseSerum"))
                {
                    // A serum is consumed only when there is toxin to remove, so clicking with
                    // BlackBlood 0 keeps the serum.
                    if (PD.GetComponent<Bag>().Serum > 0 && PD.GetComponent<PlayerData>().BlackBlood >0)
                    {
                        PD.GetComponent<Bag>().Serum--;
                        // Removes ceil(25% of MaxHP), clamped at zero. Example with MaxHP 90:
                        // ceil(22.5) = 23, so BlackBlood 30 becomes 7, while BlackBlood 20 (not
                        // above 23) becomes 0.
                        if (PD.GetComponent<PlayerData>().BlackBlood > Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.25f))
                        {
                            PD.GetComponent<PlayerData>().BlackBlood = PD.GetComponent<PlayerData>().BlackBlood - Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.25f);
                        }
                        else
                        {
                            PD.GetComponent<PlayerData>().BlackBlood = 0;
                        }
                    }
                }
            });
        }
    }
    /// <summary>
    /// Called from every instance's Update, but acts only while a DeathArea panel exists. Either HP
    /// at or below zero or BlackBlood reaching MaxHP triggers the same sequence: a NullUI overlay
    /// at once and the death menu one second later.
    /// </summary>
    public void Death()
    {
        
        if (GameObject.Find("DeathArea(Clone)") != null)
        {
            if (PD.GetComponent<PlayerData>().HP <= 0)
            {
                if (GameObject.Find("NullUI(Clone)") == null)
                {
                    Instantiate(UD.GetComponent<UIPrefab>().NullUI, GameObject.Find("1").transform);
                }
                if (GameObject.Find("DeadMenu(Clone)") == null)
                {
                    // This runs every frame until the menu exists, so several DeathMenu calls can
                    // be queued during the one-second wait; DeathMenu re-checks for an existing
                    // menu, so only one is created.
                    Invoke("DeathMenu", 1.0f);
                }
            }
            if (PD.GetComponent<PlayerData>().BlackBlood >= PD.GetComponent<PlayerData>().MaxHP)
            {
                if (GameObject.Find("NullUI(Clone)") == null)
                {
                    Instantiate(UD.GetComponent<UIPrefab>().NullUI, GameObject.Find("1").transform);
                }
                if (GameObject.Find("DeadMenu(Clone)") == null)
                {
                    Invoke("DeathMenu", 1.0f);
                }
            }
        }
    }
    public void DeathMenu()
    {
        // Guards against the repeated Invokes queued by Death and DABack, so at most one DeadMenu
        // is instantiated.
        if (GameObject.Find("DeadMenu(Clone)") == null)
        {
            Instantiate(UD.GetComponent<UIPrefab>().DeadMenu, GameObject.Find("1").transform);
        }        
    }
    /// <summary>
    /// Entering the death area starts at WalkCount 1 and clears DAB1 to DAB11, so the milestone
    /// fights in GetDAEnemyN can trigger again on each new entry.
    /// </summary>
    void GetInDA()
    {
        OD.GetComponent<Bonus>().WalkCount = 1;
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
        Instantiate(UD.GetComponent<UIPrefab>().DeathArea, GameObject.Find("1").transform);
    }
    void DeathAreaWalk()
    {
        // A step is taken only while the player is alive and BlackBlood is below MaxHP; otherwise
        // the click has spent toxin but does not move.
        if (PD.GetComponent<PlayerData>().HP >0 && PD.GetComponent<PlayerData>().BlackBlood < PD.GetComponent<PlayerData>().MaxHP)
        {
            float a = Random.value;
            // The roll stored in ExploreEvent is separate from the local roll a, and is written
            // before the battle setup runs.
            OD.GetComponent<Bonus>().ExploreEvent = Random.value;
            // WalkCount is incremented after the battle is set up, so the enemy is chosen from the
            // count before the step: walking from 9 fights enemy 511, then the count becomes 10.
            DeathAreaBattleN();
            OD.GetComponent<Bonus>().WalkCount++;
        }            
    }
    void DeathAreaExlore()
    {
        // Random.value lies between 0 and 1 inclusive, so a battle follows with a chance of
        // roughly 70 percent, and the other 30 percent of explorations end quietly.
        float a = Random.value;
        OD.GetComponent<Bonus>().ExploreEvent = Random.value;
        if (a > 0.3f)
            {
                DeathAreaBattleN();
            }          
        }
        /// <summary>
        /// Clears the three BIF texts on TalkStr and marks the battle as active before BattleStart
        /// configures the enemy and InBattle opens the battle screen.
        /// </summary>
        void DeathAreaBattleN()
    {
        OD.GetComponent<TalkStr>().BIF1 = null;
        OD.GetComponent<TalkStr>().BIF2 = null;
        OD.GetComponent<TalkStr>().BIF3 = null;       
        OD.GetComponent<Battle>().isBattle = true;
        BattleStart();
        InBattle();
    }
    /// <summary>
    /// Opens the battle menu and removes any NullUI overlay or death menu still present from a
    /// previous death sequence.
    /// </summary>
    public void InBattle()
    {
        Instantiate(UD.GetComponent<UIPrefab>().BattleMenu, GameObject.Find("1").transform);
        if (GameObject.Find("NullUI(Clone)") != null)
        {
            Destroy(GameObject.Find("NullUI(Clone)"));
        }
        if (GameObject.Find("DeadMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("DeadMenu(Clone)"));
        }
    }
    /// <summary>
    /// Order matters: the enemy id must be chosen by GetDAEnemyN before Enemy.GetAction and
    /// GetEStatus run, and Battle.EHP is copied from Enemy.EHP only afterwards, so the battle
    /// starts from the HP those calls set up.
    /// </summary>
    void BattleStart()
    {
        OD.GetComponent<Enemy>().DropWA = 0;
        OD.GetComponent<Battle>().NowWeapon = 1;       
        OD.GetComponent<InStory>().Reload();
        OD.GetComponent<Enemy>().Debuff = 0;
        GetDAEnemyN();
        OD.GetComponent<Enemy>().GetAction();
        OD.GetComponent<Enemy>().GetEStatus();
        OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
        OD.GetComponent<InStory>().isPlayerRound();
        // SP is refilled to its maximum at the start of every death-area battle.
        PD.GetComponent<PlayerData>().SP = PD.GetComponent<PlayerData>().MaxSP;
        // The extra skill unlocks only when NowSect is 2, AsS4 or AsS2 is positive, and either
        // equipped weapon's GetWeaponV reports 2 in its x component; it then gets Skill2Time 3.
        if (OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            if (PD.GetComponent<PlayerData>().AsS4 > 0 || PD.GetComponent<PlayerData>().AsS2 > 0)
            {
                if (OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 2 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 2)
                {
                    OD.GetComponent<Battle>().SpecialSkill = true;
                    OD.GetComponent<Battle>().Skill2Time = 3;
                }
            }
        }
    }
    /// <summary>
    /// Fixed fights come at WalkCount 9, 19, … 99, giving BEnemy 511 to 520, each only once per
    /// entry thanks to DAB1 to DAB10. Any other step, or a milestone already cleared, flips a coin
    /// within a distance band.
    /// </summary>
    void GetDAEnemyN()
    {
        if (OD.GetComponent<Bonus>().WalkCount == 9&&!OD.GetComponent<Bonus>().DAB1)
        {
            OD.GetComponent<Bonus>().DAB1 = true;
            OD.GetComponent<Enemy>().BEnemy = 511;
        }
        else if (OD.GetComponent<Bonus>().WalkCount == 19&&!OD.GetComponent<Bonus>().DAB2)
        {
            OD.GetComponent<Bonus>().DAB2 = true;
            OD.GetComponent<Enemy>().BEnemy = 512;
        }
        else if (OD.GetComponent<Bonus>().WalkCount == 29&&!OD.GetComponent<Bonus>().DAB3)
        {
            OD.GetComponent<Bonus>().DAB3 = true;
            OD.GetComponent<Enemy>().BEnemy = 513;
        }
        else if (OD.GetComponent<Bonus>().WalkCount == 39&&!OD.GetComponent<Bonus>().DAB4)
        {
            OD.GetComponent<Bonus>().DAB4 = true;
            OD.GetComponent<Enemy>().BEnemy = 514;
        }
        else if (OD.GetComponent<Bonus>().WalkCount == 49&&!OD.GetComponent<Bonus>().DAB5)
        {
            OD.GetComponent<Bonus>().DAB5 = true;
            OD.GetComponent<Enemy>().BEnemy = 515;
        }
        else if (OD.GetComponent<Bonus>().WalkCount == 59&&!OD.GetComponent<Bonus>().DAB6)
        {
            OD.GetComponent<Bonus>().DAB6 = true;
            OD.GetComponent<Enemy>().BEnemy = 516;
        }
        else if (OD.GetComponent<Bonus>().WalkCount == 69&&!OD.GetComponent<Bonus>().DAB7)
        {
            OD.GetComponent<Bonus>().DAB7 = true;
            OD.GetComponent<Enemy>().BEnemy = 517;
        }
        else if (OD.GetComponent<Bonus>().WalkCount == 79&&!OD.GetComponent<Bonus>().DAB8)
        {
            OD.GetComponent<Bonus>().DAB8 = true;
            OD.GetComponent<Enemy>().BEnemy = 518;
        }
        else if (OD.GetComponent<Bonus>().WalkCount == 89&&!OD.GetComponent<Bonus>().DAB9)
        {
            OD.GetComponent<Bonus>().DAB9 = true;
            OD.GetComponent<Enemy>().BEnemy = 519;
        }
        else if (OD.GetComponent<Bonus>().WalkCount == 99&&!OD.GetComponent<Bonus>().DAB10)
        {
            OD.GetComponent<Bonus>().DAB10 = true;
            OD.GetComponent<Enemy>().BEnemy = 520;
        }
        else
        {
            // Bands: up to 30 gives 501 or 502, up to 60 gives 503 or 504, up to 100 gives 505 or
            // 506. Example: WalkCount 45 with a = 0.7 gives 504. Above 100 no branch matches and
            // BEnemy keeps its previous value.
            float a = Random.value;
            if (OD.GetComponent<Bonus>().WalkCount <= 30)
            {                
                if (a < 0.5f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 501;
                }
                else
                {
                    OD.GetComponent<Enemy>().BEnemy = 502;
                }
            }
            else if (OD.GetComponent<Bonus>().WalkCount <= 60)
            {
                if (a < 0.5f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 503;
                }
                else
                {
                    OD.GetComponent<Enemy>().BEnemy = 504;
                }
            }
            else if (OD.GetComponent<Bonus>().WalkCount <= 100)
            {
                if (a < 0.5f)
                {
                    OD.GetComponent<Enemy>().BEnemy = 505;
                }
                else
                {
                    OD.GetComponent<Enemy>().BEnemy = 506;
                }
            }
        }
    }
    /// <summary>
    /// Each walk, explore or retreat adds toxin: with a suit, ceil(5% of MaxHP) and the suit loses
    /// 5; without, ceil(10%). With MaxHP 90 that is 5 or 9. A suit at 3 drops to -2, and the next
    /// step counts as unprotected.
    /// </summary>
    void BlackBlood()
    {
        if (OD.GetComponent<Bonus>().ProtectSuit > 0)
        {
            PD.GetComponent<PlayerData>().BlackBlood = PD.GetComponent<PlayerData>().BlackBlood + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.05f);
            OD.GetComponent<Bonus>().ProtectSuit = OD.GetComponent<Bonus>().ProtectSuit - 5;
        }
        else
        {
            PD.GetComponent<PlayerData>().BlackBlood = PD.GetComponent<PlayerData>().BlackBlood + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.1f);
        }
        // BlackBlood must strictly exceed ceil(MaxHP) here, unlike Death, which triggers at
        // equality; this path sets the death text and opens the menu directly.
        if (PD.GetComponent<PlayerData>().BlackBlood > Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP))
        {
            OD.GetComponent<TalkStr>().DeadStr = "你因器官衰竭而死";
            Instantiate(UD.GetComponent<UIPrefab>().DeadMenu, GameObject.Find("1").transform);
        }
    }
    /// <summary>
    /// Runs one second after the InEA click: charges the current entry price, then rolls a fresh
    /// one so the next visit shows a new price, and resets hunt position and bait before Bonus
    /// picks the monster.
    /// </summary>
    void InPlantHunt()
    {
        // The funds were checked at click time; if Food changed during the one-second delay it can
        // end up below the price here.
        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - OD.GetComponent<SetSpecialUI>().CYPrice;
        GetCYPrice();
        OD.GetComponent<Bonus>().NowPosition = 1;
        OD.GetComponent<Bonus>().NowBait = 0;
        OD.GetComponent<Bonus>().GetNowMonster();
        Instantiate(UD.GetComponent<UIPrefab>().PlantHunt, GameObject.Find("1").transform);
        Instantiate(UD.GetComponent<UIPrefab>().SelectHunt, GameObject.Find("1").transform);
        // The InDeath flag limits the hunt-leader tutorial to the first hunt; it is set right
        // after the tutorial text is shown.
        if (!PD.GetComponent<PlayerData>().InDeath)
        {
            OD.GetComponent<TalkStr>().Warning = "猎团领队:\n\n你是第一次来狩猎吧，那么我就跟你讲解一下你该怎么做吧\n\n" +
                                                "我们的目标是一种寄生在死亡区生物身上的植物，这种植物仅能在死亡区外存活，但是又是以死亡区生物为温床繁殖的，" +
                                                "所以仅会在死亡区边缘地带风暴暂时停息的一段时间出现，我们必须在风暴再次来临之前尽量多的狩猎被这种植物寄生的寄生兽，" +
                                                "我们会给你们每个人发配六份诱饵，能够在这段时间内用这些诱饵狩猎到多少寄生兽就看你们自己了";
            Instantiate(UD.GetComponent<UIPrefab>().WarningMini, GameObject.Find("1").transform);
            PD.GetComponent<PlayerData>().InDeath = true;
        }
        // The entry prompt is removed last, after the hunt panels exist.
        if (GameObject.Find("InExArea(Clone)") != null)
        {
            Destroy(GameObject.Find("InExArea(Clone)"));
        }
    }
    /// <summary>
    /// The pre-trip briefing shows only until FDeath is set, so it appears once; the entry prompt
    /// is destroyed on every entry.
    /// </summary>
    void InDA()
    {
        if (!PD.GetComponent<PlayerData>().FDeath)
        {                   
            OD.GetComponent<TalkStr>().Warning = PD.GetComponent<PlayerData>().Name + ":\n\n那么，来确认一下注意事项吧\n"+
                                                 "在死亡区随着时间推移，我会因为死毒变得越发虚弱，血清可以解除死毒造成的影响\n" +
                                                 "而防护服也会因为侵蚀而逐渐损坏，所以需要即时更换防护服\n" +
                                                 "离安全区越远，我遇见的敌人就会越强大，虽然返程的速度大概是前进的五倍但是也需要计算好时间与资源\n" +
                                                 "死亡区中偶尔会出现一些不寻常的现象，到时候可以在附近探索看看，不过探索也是需要时间的，要注意好死毒的问题\n" +                                                
                                                 "确认完毕，出发吧";
            Instantiate(UD.GetComponent<UIPrefab>().WarningMini, GameObject.Find("1").transform);
            PD.GetComponent<PlayerData>().FDeath = true;
        }
        if (GameObject.Find("InDeathArea(Clone)") != null)
        {
            Destroy(GameObject.Find("InDeathArea(Clone)"));
        }          
        }
        /// <summary>
        /// Retreating with BlackBlood at or above MaxHP runs the same death sequence as Death.
        /// Otherwise the player moves 5 units back, and a count of 5 or less leaves the area: 12
        /// becomes 7, then 2, then 1 with the DeathArea panel destroyed.
        /// </summary>
        void DABack()
    {
        if (PD.GetComponent<PlayerData>().BlackBlood >= PD.GetComponent<PlayerData>().MaxHP)
        {
            if (GameObject.Find("NullUI(Clone)") == null)
            {
                Instantiate(UD.GetComponent<UIPrefab>().NullUI, GameObject.Find("1").transform);
            }
            if (GameObject.Find("DeadMenu(Clone)") == null)
            {
                Invoke("DeathMenu", 1.0f);
            }

        }
        else
        {
            if (OD.GetComponent<Bonus>().WalkCount>5)
            {
                OD.GetComponent<Bonus>().WalkCount = OD.GetComponent<Bonus>().WalkCount-5;
            }
            else
            {
                OD.GetComponent<Bonus>().WalkCount = 1;
                Destroy(GameObject.Find("DeathArea(Clone)"));
            }            
        }
    }
    /// <summary>
    /// Random.value × 600 truncated gives 0 to 600; values outside 100 to 500 roll again. Example:
    /// 0.9 gives 540 and is rejected, 0.3 gives 180 and is kept. About a third of rolls are
    /// rejected, so the recursion is usually shallow.
    /// </summary>
    public void GetCYPrice()
    {               
        OD.GetComponent<SetSpecialUI>().CYPrice = (int)(Random.value * 600);
        if (OD.GetComponent<SetSpecialUI>().CYPrice > 500 || OD.GetComponent<SetSpecialUI>().CYPrice < 100)
        {
            GetCYPrice();
        }
    }
    /// <summary>
    /// The prompt is removed and NowPosition set to 1 before GetUWStr, and the panel is created
    /// last, so its texts can be drawn from the state prepared here.
    /// </summary>
    void InUW()
    { 
        if(GameObject.Find("InUnderWorld(Clone)") != null)
        {
            Destroy(GameObject.Find("InUnderWorld(Clone)"));
        }
        OD.GetComponent<Bonus>().NowPosition = 1;
        OD.GetComponent<Bonus>().GetUWStr();
        Instantiate(UD.GetComponent<UIPrefab>().UnderWorld, GameObject.Find("1").transform);
    }
    void LeaveUW()
    {
        // Resetting NowPosition to 0 takes the underground text branches out of their 1-to-7
        // range.
        OD.GetComponent<Bonus>().NowPosition = 0;
        if (GameObject.Find("UnderWorld(Clone)") != null)
        {
            Destroy(GameObject.Find("UnderWorld(Clone)"));
        }
    }
    public void LeavePH()
    {
        // Public because it may be called from elsewhere as well; it resets the hunt clock before
        // removing the panel.
        OD.GetComponent<Bonus>().NowTime = 0;
        if (GameObject.Find("PlantHunt(Clone)") != null)
        {
            Destroy(GameObject.Find("PlantHunt(Clone)"));
        }
    }
    /// <summary>
    /// Runs every frame for each element; the name picks which rectangle, label text or
    /// interactable state to apply. Rectangles are fractions of the screen size, e.g. with W 1080
    /// the span -0.4W to -0.1W becomes -432 to -108.
    /// </summary>
    void SetSizeAndColorByName()
    {
        if (name.Equals("WalkUW"))
        {
            // Walking deeper is disabled at position 8 and beyond, the same depth at which the
            // description below switches to the final message.
            if (OD.GetComponent<Bonus>().NowPosition >= 8)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.32f, H * -0.25f));
        }
        if (name.Equals("ExitUW"))
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.32f, H * -0.25f));
        }
        if (name.Equals("StatusUW"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.42f, H * -0.35f));
        }
        if (name.Equals("BagUW"))
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.42f, H * -0.35f));
        }
        if (name.Equals("SkillUW"))
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.42f, H * -0.35f));
        }
        if (name.Equals("GMTUW"))
        {
            gameObject.GetComponent<Text>().text = "地底遗迹";
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.38f, H * 0.45f));
        }
        if (name.Equals("GMTUW2"))
        {
            if (OD.GetComponent<Bonus>().UWStr != null)
            {
                if (OD.GetComponent<Bonus>().NowPosition < 8)
                {
                    if (OD.GetComponent<Bonus>().NowPosition >= 1)
                    {
                        // Depth is shown as NowPosition × 100 metres, and the record shown is
                        // UWStr[NowPosition - 1], so positions 1 to 7 use entries 0 to 6; position
                        // 0 leaves the previous text unchanged.
                        gameObject.GetComponent<Text>().text = "AI System:\n\n目前深度:地下" + OD.GetComponent<Bonus>().NowPosition * 100 + "米" + "\n哔哔...System Error...ErrorCode..." +
                            "哔哔...Facility Status...Serious...哔...Loading Record" + "\n\n" + OD.GetComponent<Bonus>().UWStr[OD.GetComponent<Bonus>().NowPosition - 1];
                    }
                }
                else
                {
                    gameObject.GetComponent<Text>().text = "AI System:\n\n目前深度:地下" + OD.GetComponent<Bonus>().NowPosition * 100 + "米\n哔哔...System Error...Core...Destory...科研人员请尽快撤离";
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.25f, H * 0.37f));
        }
        if (name.Equals("WalkDA"))
        {
            // At 99 units out, walking further is allowed only when Story exceeds 9999; everywhere
            // else the button stays enabled.
            if(OD.GetComponent<Bonus>().WalkCount == 99)
            {
                if (PD.GetComponent<PlayerData>().Story > 9999)
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.32f, H * -0.25f));
        }
        if (name.Equals("ExploreDA"))
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.32f, H * -0.25f));
        }
        if (name.Equals("ExitDA"))
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.32f, H * -0.25f));
        }
        if (name.Equals("StatusDA"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.42f, H * -0.35f));
        }
        if (name.Equals("BagDA"))
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.42f, H * -0.35f));
        }
        if (name.Equals("SkillDA"))
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.42f, H * -0.35f));
        }
        if (name.Equals("GMTDA"))
        {
            // The distance shown is WalkCount itself, so it starts at 1 on entry and drops by 5
            // per retreat.
            gameObject.GetComponent<Text>().text = "死亡区:\n距离安全区"+ OD.GetComponent<Bonus>().WalkCount +"公里";
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.30f, H * 0.45f));
        }
        if (name.Equals("GMTDA2"))
        {
            // Both the null check and the position test use Bonus.UWStr and NowPosition; this text
            // therefore changes only with the underground position values, not with the death-area
            // walk count.
            if (OD.GetComponent<Bonus>().UWStr != null)
            {
                if (OD.GetComponent<Bonus>().NowPosition < 8)
                {
                    if (OD.GetComponent<Bonus>().NowPosition >= 1)
                    {
                        gameObject.GetComponent<Text>().text = "在这片区域感到一股阴森的气息";
                    }
                }
                else
                {
                    gameObject.GetComponent<Text>().text = "你感觉这片地区也许能找到什么东西";
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.1f, H * 0.28f));
        }
        if (name.Equals("WalkPH"))
        {
            // The label object "WalkPHT" is looked up by name every frame; the button switches to
            // the evacuate wording once time or bait is used up.
            if (OD.GetComponent<Bonus>().NowTime >= OD.GetComponent<Bonus>().MaxTime || OD.GetComponent<Bonus>().NowBait >= OD.GetComponent<Bonus>().MaxBait)
            {
                GameObject.Find("WalkPHT").GetComponent<Text>().text = "撤离";
            }
            else
            {
                GameObject.Find("WalkPHT").GetComponent<Text>().text = "探索";
            }           
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.32f, H * -0.25f));
        }
        if (name.Equals("ExitPH"))
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.32f, H * -0.25f));
        }
        if (name.Equals("StatusPH"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.42f, H * -0.35f));
        }
        if (name.Equals("BagPH"))
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.42f, H * -0.35f));
        }
        if (name.Equals("SkillPH"))
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.42f, H * -0.35f));
        }
        if (name.Equals("GMTPH"))
        {
            // Remaining hours are MaxTime - NowTime and remaining bait MaxBait - NowBait, e.g.
            // MaxBait 6 with NowBait 2 shows 4.
            gameObject.GetComponent<Text>().text = "风暴即将来临，距离撤离还有:" + (OD.GetComponent<Bonus>().MaxTime - OD.GetComponent<Bonus>().NowTime)+ "小时" +
                                                                "\n\n剩余诱饵:" + (OD.GetComponent<Bonus>().MaxBait - OD.GetComponent<Bonus>().NowBait) +"份";
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.25f, H * 0.37f));
        }
        if (name.Equals("InUW"))
        {          
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("NinUW"))
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.40f, H * -0.32f));            
        }
        if (name.Equals("IUWT"))
        {
            gameObject.GetComponent<Text>().text = "追着逃跑的" + OD.GetComponent<Enemy>().Ename + "找到一个奇怪的地方，大门已经损坏并且半开着要进去看看吗？\n(高难度，" +
                "推荐等级20+，请在装备有一定强度的情况下进入，探索中无法存档，请注意)";
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.20f, H * 0.40f));
        }
        if (name.Equals("InEA"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("InBM"))
        {
            // This button is forced non-interactable every frame, so any other code enabling it is
            // overridden on the next Update.
            gameObject.GetComponent<Button>().interactable = false;
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("NinEA"))
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("IEAT"))
        {
            // The price shown is the shared value on OtherData, the same one InEA checks and
            // InPlantHunt deducts and then rerolls.
            gameObject.GetComponent<Text>().text = "欢迎光临\n\n今天的门票价格是" + OD.GetComponent<SetSpecialUI>().CYPrice
                                                                + "\n\n想去试试运气吗？\n\n还是说，你想看看有什么好货？";
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.20f, H * 0.40f));
        }
        if (name.Equals("InDA"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("NinDA"))
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("IDAT"))
        {
            gameObject.GetComponent<Text>().text = "雅典娜:\n\n要去探索死亡区？注意一下要准备的东西有没有准备好哦";                                              
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.20f, H * 0.40f));
        }
        if (name.Equals("CST"))
        {
            gameObject.GetComponent<Text>().text = "制作血清需要\n\n红色植物" + PD.GetComponent<Bag>().RedPlant + "/1" +
                                                                "\n绿色植物" + PD.GetComponent<Bag>().GreenPlant + "/1" +
                                                                "\n蓝色植物" + PD.GetComponent<Bag>().BluePlant + "/1"+
                                                                "\n\n要制作一份血清吗";
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.20f, H * 0.40f));
        }
        if (name.Equals("Make"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("NotYet"))
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("CExoT"))
        {
            gameObject.GetComponent<Text>().text = "制作外骨骼需要\n\n机械龙骨碎片" + PD.GetComponent<Bag>().GearPiece + "/5" +
                                                                "\n高密度合金" + PD.GetComponent<Bag>().Alloy + "/25" +
                                                                "\n高精度齿轮" + PD.GetComponent<Bag>().Gear + "/25" +
                                                                "\n橡胶" + PD.GetComponent<Bag>().Rubber + "/25" +
                                                                "\n\n要制作一件机械外骨骼吗";
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.20f, H * 0.40f));
        }
        if (name.Equals("CExo"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("NCExo"))
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("BPST"))
        {
            // Shows the player's current Food against the fixed cost of 1000 that BuyPs checks.
            gameObject.GetComponent<Text>().text = "防护服价格\n\n" + PD.GetComponent<Bag>().Food + "/1000物资\n\n要购买吗";
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.20f, H * 0.40f));
        }
        if (name.Equals("BuyPs"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("DontBuyPs"))
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("BDAIT"))
        {                      
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.20f, H * 0.40f));
        }
        if (name.Equals("BPS"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.37f, H * -0.30f));
        }
        if (name.Equals("CreateSerum"))
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.37f, H * -0.30f));
        }
        if (name.Equals("CreateExo"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.45f, H * -0.38f));
        }
        if (name.Equals("ExoLvUp"))
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.45f, H * -0.38f));
        }
        if (name.Equals("BuyAndSell"))
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.45f, H * -0.38f));
        }
        if (name.Equals("ExitBDAI"))
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.40f));
        }
        if (name.Equals("SellGoods"))
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.20f, H * 0.30f));
        }
        if (name.Equals("BuyGoods"))
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.00f, H * 0.10f));
        }
        if (name.Equals("SellExo"))
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.20f, H * -0.10f));
        }
        if (name.Equals("BDRecovery"))
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.40f, H * -0.30f));
        }
        if(name.Equals("BDRT"))
        {
            // The 500 shown here matches the cost that the Recovery branch deducts.
            gameObject.GetComponent<Text>().text = "治疗死毒需要\n\n" + PD.GetComponent<Bag>().Food +"/500物资\n\n需要治疗吗";
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.20f, H * 0.40f));
        }
        if (name.Equals("Recovery"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("NRecovery"))
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.40f, H * -0.32f));
        }
        if (name.Equals("ExitDeS"))
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.40f));
        }
        if (name.Equals("ChangePS"))
        {
            SetSize(new Vector2(W * 0.05f, W * 0.4f), new Vector2(H * -0.18f, H * -0.13f));
        }
        if (name.Equals("PST"))
        {
            // The count shows held spare suits over 1, matching the one suit ChangePS consumes.
            gameObject.GetComponent<Text>().text = "更换防护服(" + PD.GetComponent<Bag>().ProtectiveClothing + "/1)";
        }
        if (name.Equals("UseSerum"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.05f), new Vector2(H * -0.18f, H * -0.13f));
        }
        if (name.Equals("UST"))
        {
            gameObject.GetComponent<Text>().text = "使用血清(" + PD.GetComponent<Bag>().Serum + "/1)";
        }
        if (name.Equals("SECT"))
        {
            // The sale confirmation text is prepared on TalkStr by other code; this label only
            // mirrors it each frame.
            gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().SellExoT;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.30f, H * 0.30f));
        }
        if (name.Equals("ConfigSE"))
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.40f, H * -0.35f));
        }
        if (name.Equals("DONTSE"))
        {            
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.40f, H * -0.35f));
        }        
    }
    /// <summary>
    /// X holds (left, right) and Y holds (bottom, top); offsets are measured from the
    /// RectTransform's anchors, so the final rectangle also depends on the anchors set in each
    /// prefab.
    /// </summary>
    void SetSize(Vector2 X, Vector2 Y)
    {
        gameObject.GetComponent<RectTransform>().offsetMax = new Vector2(X.y, Y.y);//X轴的右和Y轴的上
        gameObject.GetComponent<RectTransform>().offsetMin = new Vector2(X.x, Y.x);//X轴的左和Y轴的下
    }
    /// <summary>
    /// Requires an Image component on the same object; GetComponent returns null otherwise and the
    /// color assignment throws.
    /// </summary>
    void SetColor(Color c)
    {
        gameObject.GetComponent<Image>().color = c;
    }
    void GetScreenSize()
    {
        // Copied every frame rather than once in Start, so layouts follow any change UIdata makes
        // to the stored size.
        H = UD.GetComponent<UIdata>().H;
        W = UD.GetComponent<UIdata>().W;
    }
}
