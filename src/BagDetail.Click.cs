/*
 * Handles every button in the bag, shop, storage and mastery windows with one click listener that
 * branches on the pressed button's GameObject name. Nearly all state is shared rather than kept in
 * this instance: page counters, selections and slot numbers live on the BagDetail attached to PD,
 * slot vectors on PD's Bag, shop and sell flags on InStory, equip indices on SetGameMenu, and
 * message text on TalkStr under OD. A slot button first turns the current page into an absolute
 * slot and writes it to BagSpace, StorgeSpace, NowOpen, NowOpen2 or GoodsPosition. It then calls
 * the matching save, get or swap helper, or creates a popup from UIPrefab under the object named
 * "1". Because the popups read fields written before they are created, each branch writes its
 * fields first and instantiates last, while exit buttons find windows by their "(Clone)" names and
 * destroy them.
 */
using UnityEngine;

public partial class BagDetail : MonoBehaviour
{
    /// <summary>
    /// This registers one click listener on this object's Button. Every button in the bag, shop,
    /// storage and mastery screens shares this handler, and they are told apart only by their
    /// GameObject name, compared exactly and case-sensitively. Renaming a button in the scene
    /// silently detaches it from its branch. Calling Click more than once on the same object adds
    /// the listener again, and the matching branch then runs once per registration on each click.
    /// </summary>
    void Click()
    {
        // An object without a Button component gets no listener, and nothing below ever runs for
        // it.
        if (gameObject.GetComponent<UnityEngine.UI.Button>() != null)
        {
            // State is written to the BagDetail on PD, not to this instance; this component only
            // says which button was pressed. The checks are separate ifs, not else-ifs, so every
            // name test is evaluated on each click. Because the names are distinct, only one
            // branch body runs, apart from GetGoodsInfo.
            GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() =>
            {
                //查看背包
                if (gameObject.name.Equals("IBPD"))
                {
                    // Bag page buttons change the shared counter on PD, then call ClearName.
                    PD.GetComponent<BagDetail>().NowPage--;
                    // ClearName is called on this component only after the counter on PD has
                    // changed, so whatever it resets happens with the new page already in place.
                    ClearName();
                }
                // The next-page button raises the same NowPage counter. The Item buttons read it
                // to choose slot n, n + 5 or n + 10.
                if (gameObject.name.Equals("IBPU"))
                {
                    // Going from page 1 to page 2 means the next Item3 click addresses slot 8
                    // instead of slot 3, in storage, sell and use mode alike.
                    PD.GetComponent<BagDetail>().NowPage++;
                    // Both item page buttons follow the same order: counter first, then ClearName.
                    ClearName();
                }
                // The armor page buttons repeat the item pair with ArmorNowPage, which decides
                // between slots 1 to 5 and slots 6 to 10.
                if (gameObject.name.Equals("ABPD"))
                {
                    // The armor page counter lives on PD, which is the same object the Armor and
                    // CArmor branches read to choose slot n or n + 5.
                    PD.GetComponent<BagDetail>().ArmorNowPage--;
                    // As with the item pages, ClearName runs after the shared counter has moved.
                    ClearName();
                }
                // ArmorNowPage goes up by one here. The Armor buttons treat every value other than
                // 1 as the second set of five slots.
                if (gameObject.name.Equals("ABPU"))
                {
                    // From page 1 this gives 2, so the next Armor4 click addresses slot 9.
                    PD.GetComponent<BagDetail>().ArmorNowPage++;
                    // ClearName runs on this instance even though the counter it follows lives on
                    // PD.
                    ClearName();
                }
                // The weapon page pair works like the armor pair but moves WeaponNowPage.
                if (gameObject.name.Equals("WBPD"))
                {
                    // WeaponNowPage is read by every Weapon and CWeapon branch to turn a button
                    // into a slot.
                    PD.GetComponent<BagDetail>().WeaponNowPage--;
                    // The item, armor and weapon page buttons all call ClearName, and none of them
                    // tells it which counter moved.
                    ClearName();
                }
                // Raising WeaponNowPage from 1 to 2 moves Weapon1 from slot 1 to slot 6 and
                // Weapon5 from slot 5 to slot 10.
                if (gameObject.name.Equals("WBPU"))
                {
                    // The Weapon buttons read this counter again on every click, so the change
                    // takes effect on the next slot press.
                    PD.GetComponent<BagDetail>().WeaponNowPage++;
                    // ClearName comes last here too, so every page button has the same sequence.
                    ClearName();
                }
                // The item bag's sell flag is cleared only when the bag is found. Pressing this
                // with no bag open leaves SellItem as it was.
                if (gameObject.name.Equals("ExitIB") && GameObject.Find("ItemBag(Clone)") != null)
                {
                    // With SellItem false, Item buttons outside storage mode take the use path and
                    // open ConfigUseItem instead of BAS.
                    OD.GetComponent<InStory>().SellItem = false;
                    // GameObject.Find returns a single active object, so each click destroys at
                    // most one ItemBag(Clone).
                    Destroy(GameObject.Find("ItemBag(Clone)"));
                }
                // The resources bag exit only destroys its window and resets no flag, unlike the
                // item, armor and weapon bag exits.
                if (gameObject.name.Equals("ExitRB") && GameObject.Find("ResourcesBag(Clone)") != null)
                {
                    // ResourcesBag(Clone) is closed in this one place in the handler.
                    Destroy(GameObject.Find("ResourcesBag(Clone)"));
                }
                // SellArmor is cleared even when no armor bag is found, unlike the item bag exit
                // above.
                if (gameObject.name.Equals("ExitAB"))
                {
                    // With SellArmor false, later Armor clicks outside storage mode go to the
                    // equip popup instead of the sale popup.
                    OD.GetComponent<InStory>().SellArmor = false;
                    // The window test guards only the Destroy call, so the flag reset above runs
                    // either way.
                    if (GameObject.Find("ArmorBag(Clone)") != null)
                    {
                        // Find runs a second time for the Destroy; the object found by the test is
                        // not kept in a variable.
                        Destroy(GameObject.Find("ArmorBag(Clone)"));
                    }
                }
                // The armor swap exit cancels a swap without any of the exchange calls the CArmor
                // buttons make.
                if (gameObject.name.Equals("ExitCAB"))
                {
                    // With no ChangeArmor window open this button changes nothing, not even
                    // ThisArmor.
                    if (GameObject.Find("ChangeArmor(Clone)") != null)
                    {
                        // This runs only when the swap window exists. ClearThisAndTarget runs
                        // first, then ThisArmor is reset, then the window is destroyed.
                        ClearThisAndTarget();
                        // Zeroing ThisArmor here matches what each CArmor branch does after a
                        // finished swap, so cancelling and completing both end with the same
                        // selection state.
                        PD.GetComponent<BagDetail>().ThisArmor = new Vector3(0, 0, 0);
                        // The window is destroyed last, after the shared selection has been reset.
                        Destroy(GameObject.Find("ChangeArmor(Clone)"));
                    }
                }
                // The weapon swap exit mirrors ExitCAB but uses the weapon fields and windows.
                if (gameObject.name.Equals("ExitCWB"))
                {
                    // Without an open ChangeWeapon window the click leaves ThisWeapon as it is.
                    if (GameObject.Find("ChangeWeapon(Clone)") != null)
                    {
                        // This matches the armor exit. The weapon selection is cleared and reset
                        // before the swap window goes.
                        ClearThisAndTarget();
                        // ThisWeapon goes back to the zero vector, the value the CWeapon branches
                        // also leave behind.
                        PD.GetComponent<BagDetail>().ThisWeapon = new Vector3(0, 0, 0);
                        // ChangeWeapon(Clone) is removed only after ClearThisAndTarget and the
                        // reset have run.
                        Destroy(GameObject.Find("ChangeWeapon(Clone)"));
                    }
                }
                // Resetting SellWeapon sends later Weapon clicks outside storage mode to the equip
                // popup.
                if (gameObject.name.Equals("ExitWB"))
                {
                    // SellWeapon is cleared whether or not a weapon bag is open.
                    OD.GetComponent<InStory>().SellWeapon = false;
                    // Only the Destroy depends on the window being found; the flag above is
                    // already cleared.
                    if (GameObject.Find("WeaponBag(Clone)") != null)
                    {
                        // At most one WeaponBag(Clone) is destroyed per click, the one Find
                        // returns.
                        Destroy(GameObject.Find("WeaponBag(Clone)"));
                    }
                }
                // Armor1 to Armor5 share one shape. The page turns the button into an absolute
                // slot, then StorgeType, SellArmor and SOG choose between storing, opening the
                // equip popup and opening the sale popup.
                if (gameObject.name.Equals("Armor1"))
                {
                    // StorgeType 2 sends armor clicks to SaveArmor instead of the equip or sell
                    // popups. Any other value falls through to the SellArmor checks below.
                    if (PD.GetComponent<BagDetail>().StorgeType == 2)
                    {
                        // The outer page test only picks which slot the worn check uses. The store
                        // step below reads the page again to pick BagSpace.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // The worn check compares the absolute slot with each equipped index.
                            // A piece in slot 1 cannot be stored while NowHat, NowBody or NowFoot
                            // is 1. The message asks the player to take the gear off first.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 1 || OD.GetComponent<SetGameMenu>().NowBody == 1 || OD.GetComponent<SetGameMenu>().NowFoot == 1)
                            {
                                // When the piece is worn nothing is stored and BagSpace keeps its
                                // previous value.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // If no active object named "1" exists, Find returns null and
                                // reading its transform throws before any warning appears.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // When HaveSpace is false nothing is stored and the no-room
                                // message is shown. HaveSpace is read as it stands; this handler
                                // never recomputes it.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // SOG 1 leads to the Save calls, and SOG 2 leads to the Get
                                    // calls in the storage branches. With any other value, a click
                                    // passes the worn and space checks and then does nothing.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read from PD again rather than reused from
                                        // the outer test; nothing between the two reads changes
                                        // it.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // Bag slots are numbered across pages. Button n is
                                            // slot n on page 1 and slot n + 5 on page 2, so Armor1
                                            // stores slot 1 or 6 and Armor5 stores slot 5 or 10.
                                            PD.GetComponent<BagDetail>().BagSpace = 1;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // The page 2 slot for a button is five above its page
                                            // 1 slot, here 6 for Armor1.
                                            PD.GetComponent<BagDetail>().BagSpace = 6;
                                        }
                                        // BagSpace is assigned before SaveArmor is called, so the
                                        // slot number is in place when the save runs.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // The text is placed in TalkStr.Warning before the prefab is
                                    // created, so anything the popup reads when it is created
                                    // finds this message.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The no-room warning uses the same Warning prefab and parent
                                    // as the worn message and differs only in the text placed in
                                    // TalkStr.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                        else
                        {
                            // This branch serves every page other than 1, so the worn check uses
                            // slot 6 here, button 1 plus 5.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 6 || OD.GetComponent<SetGameMenu>().NowBody == 6 || OD.GetComponent<SetGameMenu>().NowFoot == 6)
                            {
                                // On this path slot 6 is refused while it is the hat, body or foot
                                // index.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // After the warning the click ends for this button; SaveArmor is
                                // not reached.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // HaveSpace is the same single flag the page 1 path reads. It says
                                // nothing about which slot is free.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 stores. The storage buttons further down use SOG
                                    // 2 to take things back.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // As on page 1, the page is read again before BagSpace is
                                        // chosen.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // This assignment repeats the page 1 path so both
                                            // outer branches share one shape.
                                            PD.GetComponent<BagDetail>().BagSpace = 1;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // For Armor1 on page 2 the path is: worn check against
                                            // 6, HaveSpace true, SOG 1, BagSpace 6, then
                                            // SaveArmor.
                                            PD.GetComponent<BagDetail>().BagSpace = 6;
                                        }
                                        // SaveArmor is called on this instance, and the slot
                                        // reaches it only through BagSpace on PD.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // The warning text is written before the prefab is created,
                                    // the same order as the page 1 path.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The popup goes under the object named "1", like every other
                                    // popup this handler creates.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellArmor == false)
                    {
                        // The equip popup opens only when none is already showing, so repeated
                        // clicks do not stack copies. Pages other than 1 are treated as page 2.
                        if (GameObject.Find("EquipArmor(Clone)") == null)
                        {
                            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                            {
                                // NowArmor carries the piece and NowOpen2 its absolute slot. The
                                // CArmor branches read NowOpen2 later to finish the swap.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS1;
                                // NowOpen2 is the armor counterpart of NowOpen for weapons, so
                                // opening an armor popup leaves the recorded weapon source slot
                                // unchanged.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 1;
                            }
                            else
                            {
                                // NowArmor gets a copy of AS6, since Vector3 is a value type.
                                // Later changes to AS6 do not reach NowArmor.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS6;
                                // For Armor1 on page 2, NowOpen2 becomes 6, and a later CArmor
                                // click passes that to ChangeThis.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 6;
                            }
                            // Popups are parented under the object named "1". GameObject.Find only
                            // returns active objects, so that object has to be active when a
                            // button is pressed.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipArmor, GameObject.Find("1").transform);
                        }

                    }
                    else if (OD.GetComponent<InStory>().SellArmor)
                    {
                        // In sell mode, GoodsPosition is the absolute slot and GoodsPrice is the
                        // GoodsList price of the piece there. For example, Armor1 on page 2 sells
                        // slot 6 at the price of AS6.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // GoodsPosition and GoodsPrice are both written before SellAndBuyWA is
                            // created, so the popup sees the position and price of one slot.
                            OD.GetComponent<InStory>().GoodsPosition = 1;
                            // GetPrice is given the whole Vector3 from AS1, not the slot number.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS1);
                            // The weapon sale branches create the same SellAndBuyWA prefab, so
                            // armor and weapon sales share one popup type.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // On any page other than 1, Armor1 sells slot 6.
                            OD.GetComponent<InStory>().GoodsPosition = 6;
                            // The price comes from AS6, the same slot as the position written just
                            // above.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS6);
                            // As on page 1, the popup is created only after both sale fields are
                            // set.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                }
                // Armor2 is slot 2 on page 1 and slot 7 on other pages. That number is used for
                // the worn check, the stored slot, the equip popup and the sale.
                if (gameObject.name.Equals("Armor2"))
                {
                    // While StorgeType is 2 the storing path runs, and SellArmor is not looked at
                    // for Armor2.
                    if (PD.GetComponent<BagDetail>().StorgeType == 2)
                    {
                        // Page 1 compares the equip indices with 2, and every other page compares
                        // them with 7.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // Slot 2 is blocked while any equipped armor index points at it.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 2 || OD.GetComponent<SetGameMenu>().NowBody == 2 || OD.GetComponent<SetGameMenu>().NowFoot == 2)
                            {
                                // The take-off text goes into TalkStr before the Warning prefab is
                                // created.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // The popup is the only effect of this click; BagSpace is
                                // untouched.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // With room the click goes on to the SOG test. Without room the
                                // no-room warning appears instead.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // When SOG is not 1 nothing is stored and no message appears.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // This inner page test picks the slot handed to SaveArmor.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // On page 1 the stored slot is 2, and on page 2 it is
                                            // 7.
                                            PD.GetComponent<BagDetail>().BagSpace = 2;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // Page 2 stores slot 7, five above the page 1 slot.
                                            PD.GetComponent<BagDetail>().BagSpace = 7;
                                        }
                                        // For Armor2 on page 1 with SOG 1 and room, SaveArmor runs
                                        // with BagSpace 2.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // The no-room text replaces whatever message TalkStr held
                                    // before.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // A new Warning popup is created for each refused click.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                        else
                        {
                            // On pages other than 1 the worn check uses slot 7.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 7 || OD.GetComponent<SetGameMenu>().NowBody == 7 || OD.GetComponent<SetGameMenu>().NowFoot == 7)
                            {
                                // Slot 7 is refused while it is worn, and BagSpace is not written.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // The take-off warning for slot 7 uses the same parent as every
                                // other popup.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // The same HaveSpace flag gates the page 2 path.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 leads on to SaveArmor here.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read once more before the slot is chosen.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // This mirrors the page 1 path so both outer branches
                                            // share one shape.
                                            PD.GetComponent<BagDetail>().BagSpace = 2;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // For Armor2 on page 2, BagSpace becomes 7 before
                                            // SaveArmor.
                                            PD.GetComponent<BagDetail>().BagSpace = 7;
                                        }
                                        // SaveArmor reads the slot from BagSpace on PD.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // Without room the page 2 path shows the same message as page
                                    // 1.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The warning is parented under the object named "1".
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellArmor == false)
                    {
                        // A second Armor2 click while EquipArmor is open changes neither NowArmor
                        // nor NowOpen2, because this whole block is skipped.
                        if (GameObject.Find("EquipArmor(Clone)") == null)
                        {
                            // Page 1 selects AS2; any other page selects AS7.
                            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                            {
                                // The equip popup reads AS2 with slot 2, or AS7 with slot 7 on
                                // other pages.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS2;
                                // NowOpen2 2 is the value a following CArmor button passes to
                                // ChangeThis.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 2;
                            }
                            else
                            {
                                // NowArmor gets a copy of AS7 as it stands at the click.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS7;
                                // On other pages the source slot becomes 7, which ChangeThis later
                                // receives from a CArmor click.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 7;
                            }
                            // The popup is created only after NowArmor and NowOpen2 are both set.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipArmor, GameObject.Find("1").transform);
                        }

                    }
                    else if (OD.GetComponent<InStory>().SellArmor)
                    {
                        // Sell mode reads the page once, mapping page 1 to slot 2 and every other
                        // page to slot 7.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // This sells slot 2 at the GoodsList price of AS2. Other pages sell
                            // slot 7.
                            OD.GetComponent<InStory>().GoodsPosition = 2;
                            // GetPrice is handed AS2 as it stands at the click.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS2);
                            // SellAndBuyWA is created after position and price are in place.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // GoodsPosition 7 pairs with the AS7 price on the next line.
                            OD.GetComponent<InStory>().GoodsPosition = 7;
                            // The price lookup uses the same slot as the position.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS7);
                            // The sale popup is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                }
                // Armor3 is slot 3 on page 1 and slot 8 elsewhere.
                if (gameObject.name.Equals("Armor3"))
                {
                    // The storing test comes first, so while StorgeType is 2 the sell flag is
                    // ignored for Armor3.
                    if (PD.GetComponent<BagDetail>().StorgeType == 2)
                    {
                        // The worn check uses 3 on page 1 and 8 on other pages.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // Slot 3 is blocked while worn as hat, body or foot.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 3 || OD.GetComponent<SetGameMenu>().NowBody == 3 || OD.GetComponent<SetGameMenu>().NowFoot == 3)
                            {
                                // A worn piece in slot 3 produces only this message.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // The Warning prefab shows whatever text TalkStr holds at
                                // creation.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // HaveSpace is read as it stands; this click does not recompute
                                // it.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // With SOG other than 1 the click ends quietly.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read again to pick the stored slot.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // The stored slot is 3 on page 1 and 8 on page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 3;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // On page 2 the stored slot is 8.
                                            PD.GetComponent<BagDetail>().BagSpace = 8;
                                        }
                                        // For Armor3 on page 2, not worn, with room and SOG 1:
                                        // BagSpace 8, then SaveArmor.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // The no-room message leaves BagSpace untouched.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // One Warning popup is created per refused click.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                        else
                        {
                            // On pages other than 1 the worn check uses slot 8.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 8 || OD.GetComponent<SetGameMenu>().NowBody == 8 || OD.GetComponent<SetGameMenu>().NowFoot == 8)
                            {
                                // Slot 8 is refused while it is any of the three armor indices.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // The take-off warning ends this click for Armor3.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // The page 2 path checks the same HaveSpace flag as page 1.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 stores.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The stored slot depends on the page read here.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // This mirrors the page 1 path.
                                            PD.GetComponent<BagDetail>().BagSpace = 3;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // BagSpace 8 is set before the save.
                                            PD.GetComponent<BagDetail>().BagSpace = 8;
                                        }
                                        // SaveArmor reads BagSpace from PD.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // The no-room text is written before the prefab is created.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The popup goes under the object named "1".
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellArmor == false)
                    {
                        // As with the other armor buttons, an open EquipArmor popup blocks this
                        // branch entirely.
                        if (GameObject.Find("EquipArmor(Clone)") == null)
                        {
                            // Page 1 selects AS3; other pages select AS8.
                            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                            {
                                // The equip popup reads AS3 with slot 3, or AS8 with slot 8.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS3;
                                // Slot 3 becomes the swap source for a later CArmor click.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 3;
                            }
                            else
                            {
                                // A copy of AS8 goes into NowArmor.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS8;
                                // On other pages the swap source is slot 8.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 8;
                            }
                            // EquipArmor is created after both fields are set.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipArmor, GameObject.Find("1").transform);
                        }

                    }
                    else if (OD.GetComponent<InStory>().SellArmor)
                    {
                        // Page 1 sells slot 3; every other page sells slot 8.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // This sells slot 3 at the price of AS3. Other pages sell slot 8.
                            OD.GetComponent<InStory>().GoodsPosition = 3;
                            // The price lookup is given AS3, the same slot as GoodsPosition.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS3);
                            // The sale popup is created after position and price.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // GoodsPosition 8 pairs with the AS8 price.
                            OD.GetComponent<InStory>().GoodsPosition = 8;
                            // GetPrice receives AS8 as it stands at the click.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS8);
                            // SellAndBuyWA is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                }
                // Armor4 is slot 4 on page 1 and slot 9 elsewhere.
                if (gameObject.name.Equals("Armor4"))
                {
                    // StorgeType 2 sends Armor4 down the storing path before any sell flag is
                    // read.
                    if (PD.GetComponent<BagDetail>().StorgeType == 2)
                    {
                        // The worn check uses 4 on page 1 and 9 on other pages.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // Slot 4 is blocked while any equipped armor index is 4.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 4 || OD.GetComponent<SetGameMenu>().NowBody == 4 || OD.GetComponent<SetGameMenu>().NowFoot == 4)
                            {
                                // Slot 4 in use as hat, body or foot produces this message.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // The click ends after the warning popup.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // With room the click goes on to the SOG test.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // SOG 1 is needed to store.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read again to pick BagSpace.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // The stored slot is 4 on page 1 and 9 on page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 4;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // On page 2 the stored slot is 9.
                                            PD.GetComponent<BagDetail>().BagSpace = 9;
                                        }
                                        // For Armor4 on page 1, not worn, with room and SOG 1:
                                        // BagSpace 4, then SaveArmor.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // Without room nothing is stored.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The warning appears under the object named "1".
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                        else
                        {
                            // On pages other than 1 the worn check uses slot 9.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 9 || OD.GetComponent<SetGameMenu>().NowBody == 9 || OD.GetComponent<SetGameMenu>().NowFoot == 9)
                            {
                                // Slot 9 is refused while worn.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // The take-off warning ends the click.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // The same HaveSpace flag gates this path.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 stores.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The slot depends on the page read here.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // This mirrors the page 1 path.
                                            PD.GetComponent<BagDetail>().BagSpace = 4;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // BagSpace 9 is set for page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 9;
                                        }
                                        // For Armor4 on page 2 the save runs with BagSpace 9.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // The no-room text is written first.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // Then the Warning popup is created.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellArmor == false)
                    {
                        // An open EquipArmor popup blocks a new selection.
                        if (GameObject.Find("EquipArmor(Clone)") == null)
                        {
                            // Page 1 selects AS4; other pages select AS9.
                            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                            {
                                // The equip popup reads AS4 with slot 4, or AS9 with slot 9.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS4;
                                // Slot 4 becomes the swap source.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 4;
                            }
                            else
                            {
                                // A copy of AS9 goes into NowArmor.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS9;
                                // On other pages the swap source is slot 9.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 9;
                            }
                            // EquipArmor is created after both fields are set.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipArmor, GameObject.Find("1").transform);
                        }

                    }
                    else if (OD.GetComponent<InStory>().SellArmor)
                    {
                        // Page 1 sells slot 4; every other page sells slot 9.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // This sells slot 4 at the price of AS4. Other pages sell slot 9.
                            OD.GetComponent<InStory>().GoodsPosition = 4;
                            // AS4 is priced, matching GoodsPosition 4.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS4);
                            // The sale popup is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // GoodsPosition 9 pairs with the AS9 price.
                            OD.GetComponent<InStory>().GoodsPosition = 9;
                            // GetPrice receives AS9 as it stands.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS9);
                            // SellAndBuyWA follows the two sale fields.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                }
                // Armor5 is the last button on a page: slot 5 on page 1 and slot 10 elsewhere,
                // which is the highest armor slot this handler reaches.
                if (gameObject.name.Equals("Armor5"))
                {
                    // StorgeType 2 sends Armor5 to the storing path.
                    if (PD.GetComponent<BagDetail>().StorgeType == 2)
                    {
                        // The worn check uses 5 on page 1 and 10 on other pages.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // Slot 5 is blocked while any equipped armor index is 5.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 5 || OD.GetComponent<SetGameMenu>().NowBody == 5 || OD.GetComponent<SetGameMenu>().NowFoot == 5)
                            {
                                // Slot 5 in use blocks the store.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // With room the click goes on to the SOG test.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // SOG 1 is needed to store.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read again for BagSpace.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // The stored slot is 5 on page 1 and 10 on page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 5;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // BagSpace 10 is the highest bag slot any Armor button
                                            // stores.
                                            PD.GetComponent<BagDetail>().BagSpace = 10;
                                        }
                                        // For Armor5 on page 1, not worn, with room and SOG 1:
                                        // BagSpace 5, then SaveArmor.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // Without room nothing is stored.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The warning goes under the object named "1".
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                        else
                        {
                            // On pages other than 1 the worn check uses slot 10.
                            if (OD.GetComponent<SetGameMenu>().NowHat == 10 || OD.GetComponent<SetGameMenu>().NowBody == 10 || OD.GetComponent<SetGameMenu>().NowFoot == 10)
                            {
                                // Slot 10 is refused while worn.
                                OD.GetComponent<TalkStr>().Warning = "请先脱下装备";
                                // The take-off warning ends the click.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // The same HaveSpace flag gates this path.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 stores.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The slot depends on the page read here.
                                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                                        {
                                            // This mirrors the page 1 path.
                                            PD.GetComponent<BagDetail>().BagSpace = 5;
                                        }
                                        else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                                        {
                                            // Page 2 stores slot 10.
                                            PD.GetComponent<BagDetail>().BagSpace = 10;
                                        }
                                        // For Armor5 on page 2 the path is: worn check against 10,
                                        // HaveSpace true, SOG 1, BagSpace 10, then SaveArmor.
                                        SaveArmor();
                                    }
                                }
                                else
                                {
                                    // The no-room text is written first.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // Then the Warning popup is created.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellArmor == false)
                    {
                        // An open EquipArmor popup blocks a new selection.
                        if (GameObject.Find("EquipArmor(Clone)") == null)
                        {
                            // Page 1 selects AS5; other pages select AS10.
                            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                            {
                                // The equip popup reads AS5 with slot 5, or AS10 with slot 10.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS5;
                                // Slot 5 becomes the swap source.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 5;
                            }
                            else
                            {
                                // A copy of AS10 goes into NowArmor.
                                OD.GetComponent<SetGameMenu>().NowArmor = PD.GetComponent<Bag>().AS10;
                                // Slot 10 is the largest NowOpen2 value any armor button sets.
                                OD.GetComponent<SetGameMenu>().NowOpen2 = 10;
                            }
                            // EquipArmor is created after both fields are set.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipArmor, GameObject.Find("1").transform);
                        }

                    }
                    else if (OD.GetComponent<InStory>().SellArmor)
                    {
                        // Page 1 sells slot 5; every other page sells slot 10.
                        if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                        {
                            // This sells slot 5 at the price of AS5. Other pages sell slot 10.
                            OD.GetComponent<InStory>().GoodsPosition = 5;
                            // AS5 is priced, matching GoodsPosition 5.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS5);
                            // The sale popup is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // GoodsPosition 10 pairs with the AS10 price.
                            OD.GetComponent<InStory>().GoodsPosition = 10;
                            // GetPrice receives AS10 as it stands.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().AS10);
                            // SellAndBuyWA follows the sale fields.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                }
                // The CArmor buttons only complete a swap. A page outside 1 and 2 skips the
                // exchange, but the popups are still closed and ThisArmor is still cleared.
                if (gameObject.name.Equals("CArmor1"))
                {
                    // The page is read when the CArmor button is pressed, which can differ from
                    // the page shown when EquipArmor opened. NowOpen2 keeps the source slot either
                    // way.
                    if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                    {
                        // Both equip updates receive the destination slot, 1 here, not the source
                        // slot.
                        ChangeThisArmorEquip(1);
                        // The target update runs after the update for this slot and uses the same
                        // number.
                        ChangeTargetArmorEquip(1);
                        // ChangeNow takes no slot. It runs after both equip calls and before any
                        // AS field changes.
                        ChangeNow();
                        // The order of this swap matters. The equip flags are updated first.
                        // TargetArmor is then read from AS1 before AS1 is overwritten with
                        // ThisArmor, and only after that is ChangeThis given the slot the swap
                        // started from. Reading AS1 after the assignment would lose the piece that
                        // was in this slot.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS1;
                        // Slot 1 now holds the piece being moved in. The piece it displaced exists
                        // only in TargetArmor until ChangeThis places it.
                        PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().ThisArmor;
                        // NowOpen2 is the absolute slot recorded when the EquipArmor popup was
                        // opened, for example 7 for the second armor button on page 2. The
                        // exchange therefore runs between that slot and this one.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                    {
                        // On page 2 the same steps run against slot 6.
                        ChangeThisArmorEquip(6);
                        // On page 2 both equip updates receive slot 6.
                        ChangeTargetArmorEquip(6);
                        // ChangeNow keeps its place between the equip updates and the slot writes.
                        ChangeNow();
                        // AS6 is captured before it is overwritten, for the same reason as on page
                        // 1.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS6;
                        // After this, AS6 holds ThisArmor and the previous AS6 exists only in
                        // TargetArmor.
                        PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().ThisArmor;
                        // For example, if EquipArmor was opened from Armor2 on page 1, NowOpen2 is
                        // 2, so ChangeThis(2) runs while AS6 already holds the incoming piece.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    // Both the swap window and the equip popup are closed whichever page was used.
                    if (GameObject.Find("ChangeArmor(Clone)") != null)
                    {
                        // Only the swap window is removed here; the next test handles the equip
                        // popup.
                        Destroy(GameObject.Find("ChangeArmor(Clone)"));
                    }
                    // The equip popup is looked up separately by its own name.
                    if (GameObject.Find("EquipArmor(Clone)") != null)
                    {
                        // The popup that began the swap closes with it.
                        Destroy(GameObject.Find("EquipArmor(Clone)"));
                    }
                    // This is cleared after both popups are destroyed, so the next swap does not
                    // start from a leftover selection. ExitCAB clears it the same way.
                    PD.GetComponent<BagDetail>().ThisArmor = new Vector3(0, 0, 0);
                }
                // CArmor2 to CArmor5 repeat CArmor1, with the button number as the page 1 slot and
                // that number plus 5 on page 2.
                if (gameObject.name.Equals("CArmor2"))
                {
                    // The destination page is read at this click, not when the popup opened.
                    if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                    {
                        // This swaps with slot 2 on page 1 and slot 7 on page 2, with the
                        // capture-then-overwrite order kept.
                        ChangeThisArmorEquip(2);
                        // Both equip updates get destination slot 2.
                        ChangeTargetArmorEquip(2);
                        // ChangeNow runs before AS2 is read.
                        ChangeNow();
                        // TargetArmor must read AS2 before the next line replaces it.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS2;
                        // AS2 now holds ThisArmor; the old AS2 waits in TargetArmor for
                        // ChangeThis.
                        PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().ThisArmor;
                        // ChangeThis receives the source slot from NowOpen2, not the destination
                        // 2.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                    {
                        // Page 2 gives destination slot 7 for both equip updates.
                        ChangeThisArmorEquip(7);
                        // The target update uses the same destination.
                        ChangeTargetArmorEquip(7);
                        // ChangeNow keeps its place before the slot writes.
                        ChangeNow();
                        // TargetArmor must read AS7 before the next line replaces it.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS7;
                        // AS7 receives ThisArmor after its old value was captured.
                        PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().ThisArmor;
                        // The source slot again comes from NowOpen2.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    // The swap window is closed whichever page was used.
                    if (GameObject.Find("ChangeArmor(Clone)") != null)
                    {
                        // One ChangeArmor(Clone) is destroyed per click.
                        Destroy(GameObject.Find("ChangeArmor(Clone)"));
                    }
                    // The equip popup is checked next.
                    if (GameObject.Find("EquipArmor(Clone)") != null)
                    {
                        // EquipArmor closes along with the swap window.
                        Destroy(GameObject.Find("EquipArmor(Clone)"));
                    }
                    // The selection is cleared last, as in the other CArmor branches.
                    PD.GetComponent<BagDetail>().ThisArmor = new Vector3(0, 0, 0);
                }
                // CArmor3 targets slot 3 on page 1 and slot 8 on page 2.
                if (gameObject.name.Equals("CArmor3"))
                {
                    // The page at this click decides the destination.
                    if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                    {
                        // This swaps with slot 3 on page 1 and slot 8 on page 2.
                        ChangeThisArmorEquip(3);
                        // The target update also gets slot 3.
                        ChangeTargetArmorEquip(3);
                        // ChangeNow runs before AS3 is read.
                        ChangeNow();
                        // AS3 is captured before being overwritten with ThisArmor.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS3;
                        // AS3 takes ThisArmor; its old value is in TargetArmor.
                        PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().ThisArmor;
                        // If EquipArmor was opened from Armor3 on page 1, NowOpen2 is also 3, so
                        // source and destination are the same slot.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                    {
                        // Page 2 sends destination 8 to both equip updates.
                        ChangeThisArmorEquip(8);
                        // The target update uses slot 8 as well.
                        ChangeTargetArmorEquip(8);
                        // ChangeNow keeps its place before the writes.
                        ChangeNow();
                        // AS8 is captured before being overwritten with ThisArmor.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS8;
                        // AS8 takes ThisArmor after its old value was captured.
                        PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().ThisArmor;
                        // ChangeThis gets the source slot from NowOpen2.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    // The swap window is closed after the exchange.
                    if (GameObject.Find("ChangeArmor(Clone)") != null)
                    {
                        // One ChangeArmor(Clone) is removed.
                        Destroy(GameObject.Find("ChangeArmor(Clone)"));
                    }
                    // The equip popup is checked next.
                    if (GameObject.Find("EquipArmor(Clone)") != null)
                    {
                        // EquipArmor closes with the swap window.
                        Destroy(GameObject.Find("EquipArmor(Clone)"));
                    }
                    // ThisArmor is zeroed last.
                    PD.GetComponent<BagDetail>().ThisArmor = new Vector3(0, 0, 0);
                }
                // CArmor4 targets slot 4 on page 1 and slot 9 on page 2.
                if (gameObject.name.Equals("CArmor4"))
                {
                    // The destination page is read at this click.
                    if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                    {
                        // This swaps with slot 4 on page 1 and slot 9 on page 2.
                        ChangeThisArmorEquip(4);
                        // The target update also gets slot 4.
                        ChangeTargetArmorEquip(4);
                        // ChangeNow runs before AS4 is read.
                        ChangeNow();
                        // AS4 is captured before being overwritten with ThisArmor.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS4;
                        // AS4 takes ThisArmor; the old piece is in TargetArmor.
                        PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().ThisArmor;
                        // ChangeThis receives the source slot from NowOpen2.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                    {
                        // Page 2 sends destination 9 to both equip updates.
                        ChangeThisArmorEquip(9);
                        // The target update uses slot 9 too.
                        ChangeTargetArmorEquip(9);
                        // ChangeNow keeps its place.
                        ChangeNow();
                        // AS9 is captured before being overwritten with ThisArmor.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS9;
                        // AS9 takes ThisArmor after its old value was captured.
                        PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().ThisArmor;
                        // ChangeThis gets the source slot from NowOpen2.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    // The swap window is closed after the exchange.
                    if (GameObject.Find("ChangeArmor(Clone)") != null)
                    {
                        // One ChangeArmor(Clone) is removed.
                        Destroy(GameObject.Find("ChangeArmor(Clone)"));
                    }
                    // The equip popup is checked next.
                    if (GameObject.Find("EquipArmor(Clone)") != null)
                    {
                        // EquipArmor closes too.
                        Destroy(GameObject.Find("EquipArmor(Clone)"));
                    }
                    // ThisArmor is zeroed last.
                    PD.GetComponent<BagDetail>().ThisArmor = new Vector3(0, 0, 0);
                }
                // CArmor5 targets slot 5 on page 1 and slot 10 on page 2.
                if (gameObject.name.Equals("CArmor5"))
                {
                    // The destination page is read at this click.
                    if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
                    {
                        // This swaps with slot 5 on page 1 and slot 10 on page 2.
                        ChangeThisArmorEquip(5);
                        // The target update also gets slot 5.
                        ChangeTargetArmorEquip(5);
                        // ChangeNow runs before AS5 is read.
                        ChangeNow();
                        // AS5 is captured before being overwritten with ThisArmor.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS5;
                        // AS5 takes ThisArmor; the old piece is in TargetArmor.
                        PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().ThisArmor;
                        // ChangeThis receives the source slot from NowOpen2.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
                    {
                        // Slot 10 is the highest destination any CArmor button uses.
                        ChangeThisArmorEquip(10);
                        // The target update uses slot 10 as well.
                        ChangeTargetArmorEquip(10);
                        // ChangeNow keeps its place.
                        ChangeNow();
                        // AS10 is captured before being overwritten with ThisArmor.
                        PD.GetComponent<BagDetail>().TargetArmor = PD.GetComponent<Bag>().AS10;
                        // AS10 takes ThisArmor after its old value was captured.
                        PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().ThisArmor;
                        // ChangeThis gets the source slot from NowOpen2.
                        ChangeThis(OD.GetComponent<SetGameMenu>().NowOpen2);
                    }
                    // The swap window is closed after the exchange.
                    if (GameObject.Find("ChangeArmor(Clone)") != null)
                    {
                        // One ChangeArmor(Clone) is removed.
                        Destroy(GameObject.Find("ChangeArmor(Clone)"));
                    }
                    // The equip popup is checked next.
                    if (GameObject.Find("EquipArmor(Clone)") != null)
                    {
                        // EquipArmor closes too.
                        Destroy(GameObject.Find("EquipArmor(Clone)"));
                    }
                    // ThisArmor is zeroed last, so a later swap starts from the zero vector.
                    PD.GetComponent<BagDetail>().ThisArmor = new Vector3(0, 0, 0);
                }
                //武器
                if (gameObject.name.Equals("Weapon1"))
                {
                    // StorgeType 1 sends weapon clicks to SaveWeapon. Other values go on to the
                    // sell or equip checks.
                    if (PD.GetComponent<BagDetail>().StorgeType == 1)
                    {
                        // Weapon storing is gated by StorgeType 1, armor storing by 2, so one
                        // StorgeType value never sends both kinds to storing. As with armor, this
                        // page test only picks the worn check.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // NowEquip1 to NowEquip3 are compared with the absolute slot, 1 on
                            // page 1 and 6 otherwise. The message asks the player to unequip
                            // first.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 1 || OD.GetComponent<SetGameMenu>().NowEquip2 == 1 || OD.GetComponent<SetGameMenu>().NowEquip3 == 1)
                            {
                                // The weapon message goes through TalkStr.Warning like the armor
                                // one, but with its own wording.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning; BagSpace is not written.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // HaveSpace is read as it stands, not recomputed for weapons.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 leads to SaveWeapon.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read again to pick BagSpace.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // The stored weapon slot follows the bag layout: 1 on
                                            // page 1 and 6 on page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 1;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // Page 2 stores slot 6.
                                            PD.GetComponent<BagDetail>().BagSpace = 6;
                                        }
                                        // For Weapon1 on page 1, not equipped, with room and SOG
                                        // 1: BagSpace 1, then SaveWeapon.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // Without room nothing is stored.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The warning goes under the object named "1".
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                        else
                        {
                            // On pages other than 1 the worn check uses slot 6.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 6 || OD.GetComponent<SetGameMenu>().NowEquip2 == 6 || OD.GetComponent<SetGameMenu>().NowEquip3 == 6)
                            {
                                // Slot 6 is refused while it is any of the three equip indices.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // The same HaveSpace flag gates this path.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 stores.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The slot depends on the page read here.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // This mirrors the page 1 path.
                                            PD.GetComponent<BagDetail>().BagSpace = 1;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // BagSpace 6 is set for page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 6;
                                        }
                                        // For Weapon1 on page 2 the save runs with BagSpace 6.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // The no-room text is written first.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // Then the Warning popup is created.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon)
                    {
                        // In sell mode the weapon slot is 1 on page 1 and 6 otherwise, priced from
                        // WS1 or WS6.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // Weapons test SellWeapon true before false, the reverse of the armor
                            // buttons. The two tests cover both values, so the order does not
                            // change which branch runs.
                            OD.GetComponent<InStory>().GoodsPosition = 1;
                            // GetPrice is given the whole Vector3 from WS1.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS1);
                            // The sale popup is created after position and price.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // Any page other than 1 sells slot 6.
                            OD.GetComponent<InStory>().GoodsPosition = 6;
                            // WS6 is priced, matching GoodsPosition 6.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS6);
                            // SellAndBuyWA is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon == false)
                    {
                        // The weapon equip popup opens only if none is showing. NowWeapon and
                        // NowOpen are set before it is created.
                        if (GameObject.Find("EquipWeapon(Clone)") == null)
                        {
                            // Page 1 selects WS1; other pages select WS6.
                            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                            {
                                // NowOpen records the slot the CWeapon branches will swap from.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS1;
                                // NowOpen 1 is what a later CWeapon click passes to ChangeThisW.
                                OD.GetComponent<SetGameMenu>().NowOpen = 1;
                            }
                            else
                            {
                                // NowWeapon gets a copy of WS6, since Vector3 is a value type.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS6;
                                // On other pages the weapon swap source is slot 6.
                                OD.GetComponent<SetGameMenu>().NowOpen = 6;
                            }
                            // EquipWeapon is created after NowWeapon and NowOpen are both set.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipWeapon, GameObject.Find("1").transform);
                        }
                    }
                }
                // Weapon2 is slot 2 on page 1 and slot 7 elsewhere.
                if (gameObject.name.Equals("Weapon2"))
                {
                    // StorgeType 1 sends Weapon2 to the storing path.
                    if (PD.GetComponent<BagDetail>().StorgeType == 1)
                    {
                        // The equip check uses 2 on page 1 and 7 on other pages.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // Slot 2 is blocked while held in any of the three equip indices.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 2 || OD.GetComponent<SetGameMenu>().NowEquip2 == 2 || OD.GetComponent<SetGameMenu>().NowEquip3 == 2)
                            {
                                // Slot 2 in use blocks the store.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // With room the click goes on to the SOG test.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // SOG 1 is needed to store.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read again for BagSpace.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // The stored slot is 2 on page 1 and 7 on page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 2;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // Page 2 stores slot 7.
                                            PD.GetComponent<BagDetail>().BagSpace = 7;
                                        }
                                        // For Weapon2 on page 1 with SOG 1 and room, SaveWeapon
                                        // runs with BagSpace 2.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // Without room nothing is stored.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The warning goes under the object named "1".
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                        else
                        {
                            // On pages other than 1 the worn check uses slot 7.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 7 || OD.GetComponent<SetGameMenu>().NowEquip2 == 7 || OD.GetComponent<SetGameMenu>().NowEquip3 == 7)
                            {
                                // Slot 7 is refused while equipped.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // The same HaveSpace flag gates this path.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 stores.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The slot depends on the page read here.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // This mirrors the page 1 path.
                                            PD.GetComponent<BagDetail>().BagSpace = 2;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // BagSpace 7 is set for page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 7;
                                        }
                                        // For Weapon2 on page 2, SaveWeapon runs with BagSpace 7.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // The no-room text is written first.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // Then the Warning popup is created.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon)
                    {
                        
                        // Page 1 sells slot 2; every other page sells slot 7.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // This sells slot 2 at the price of WS2. Other pages sell slot 7.
                            OD.GetComponent<InStory>().GoodsPosition = 2;
                            // WS2 is priced, matching GoodsPosition 2.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS2);
                            // The sale popup is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // GoodsPosition 7 pairs with the WS7 price.
                            OD.GetComponent<InStory>().GoodsPosition = 7;
                            // GetPrice receives WS7 as it stands.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS7);
                            // SellAndBuyWA follows the sale fields.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon == false)
                    {
                        // A second Weapon2 click while EquipWeapon is open changes neither
                        // NowWeapon nor NowOpen.
                        if (GameObject.Find("EquipWeapon(Clone)") == null)
                        {
                            // Page 1 selects WS2; other pages select WS7.
                            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                            {
                                // The equip popup reads WS2 with slot 2, or WS7 with slot 7.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS2;
                                // Slot 2 becomes the weapon swap source.
                                OD.GetComponent<SetGameMenu>().NowOpen = 2;
                            }
                            else
                            {
                                // A copy of WS7 goes into NowWeapon.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS7;
                                // On other pages the swap source is slot 7.
                                OD.GetComponent<SetGameMenu>().NowOpen = 7;
                            }
                            // EquipWeapon is created after both fields are set.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipWeapon, GameObject.Find("1").transform);
                        }
                    }
                }
                // Weapon3 is slot 3 on page 1 and slot 8 elsewhere.
                if (gameObject.name.Equals("Weapon3"))
                {
                    // StorgeType 1 sends Weapon3 to storing before any sell flag is read.
                    if (PD.GetComponent<BagDetail>().StorgeType == 1)
                    {
                        // The equip check uses 3 on page 1 and 8 elsewhere.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // Slot 3 is blocked while equipped.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 3 || OD.GetComponent<SetGameMenu>().NowEquip2 == 3 || OD.GetComponent<SetGameMenu>().NowEquip3 == 3)
                            {
                                // Slot 3 in use produces this message.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // With room the click goes on to the SOG test.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // SOG 1 is needed to store.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read again for BagSpace.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // The stored slot is 3 on page 1 and 8 on page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 3;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // Page 2 stores slot 8.
                                            PD.GetComponent<BagDetail>().BagSpace = 8;
                                        }
                                        // For Weapon3 on page 1: BagSpace 3, then SaveWeapon.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // Without room nothing is stored.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The warning goes under the object named "1".
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                        else
                        {
                            // On pages other than 1 the worn check uses slot 8.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 8 || OD.GetComponent<SetGameMenu>().NowEquip2 == 8 || OD.GetComponent<SetGameMenu>().NowEquip3 == 8)
                            {
                                // Slot 8 is refused while equipped.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // The same HaveSpace flag gates this path.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 stores.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The slot depends on the page read here.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // This mirrors the page 1 path.
                                            PD.GetComponent<BagDetail>().BagSpace = 3;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // BagSpace 8 is set for page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 8;
                                        }
                                        // For Weapon3 on page 2, SaveWeapon runs with BagSpace 8.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // The no-room text is written first.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // Then the Warning popup is created.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon)
                    {
                        // Page 1 sells slot 3; every other page sells slot 8.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // This sells slot 3 at the price of WS3. Other pages sell slot 8.
                            OD.GetComponent<InStory>().GoodsPosition = 3;
                            // WS3 is priced, matching GoodsPosition 3.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS3);
                            // The sale popup is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // GoodsPosition 8 pairs with the WS8 price.
                            OD.GetComponent<InStory>().GoodsPosition = 8;
                            // GetPrice receives WS8 as it stands.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS8);
                            // SellAndBuyWA follows the sale fields.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon == false)
                    {
                        // An open EquipWeapon popup blocks a new selection.
                        if (GameObject.Find("EquipWeapon(Clone)") == null)
                        {
                            // Page 1 selects WS3; other pages select WS8.
                            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                            {
                                // The equip popup reads WS3 with slot 3, or WS8 with slot 8.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS3;
                                // Slot 3 becomes the weapon swap source.
                                OD.GetComponent<SetGameMenu>().NowOpen = 3;
                            }
                            else
                            {
                                // A copy of WS8 goes into NowWeapon.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS8;
                                // On other pages the swap source is slot 8.
                                OD.GetComponent<SetGameMenu>().NowOpen = 8;
                            }
                            // EquipWeapon is created after both fields are set.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipWeapon, GameObject.Find("1").transform);
                        }
                    }
                }
                // Weapon4 is slot 4 on page 1 and slot 9 elsewhere.
                if (gameObject.name.Equals("Weapon4"))
                {
                    // StorgeType 1 sends Weapon4 to storing.
                    if (PD.GetComponent<BagDetail>().StorgeType == 1)
                    {
                        // The equip check uses 4 on page 1 and 9 elsewhere.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // Slot 4 is blocked while equipped.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 4 || OD.GetComponent<SetGameMenu>().NowEquip2 == 4 || OD.GetComponent<SetGameMenu>().NowEquip3 == 4)
                            {
                                // Slot 4 in use produces this message.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // With room the click goes on to the SOG test.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // SOG 1 is needed to store.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read again for BagSpace.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // The stored slot is 4 on page 1 and 9 on page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 4;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // Page 2 stores slot 9.
                                            PD.GetComponent<BagDetail>().BagSpace = 9;
                                        }
                                        // For Weapon4 on page 1: BagSpace 4, then SaveWeapon.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // Without room nothing is stored.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The warning goes under the object named "1".
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                        else
                        {
                            // On pages other than 1 the worn check uses slot 9.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 9 || OD.GetComponent<SetGameMenu>().NowEquip2 == 9 || OD.GetComponent<SetGameMenu>().NowEquip3 == 9)
                            {
                                // Slot 9 is refused while equipped.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // The same HaveSpace flag gates this path.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 stores.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The slot depends on the page read here.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // This mirrors the page 1 path.
                                            PD.GetComponent<BagDetail>().BagSpace = 4;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // BagSpace 9 is set for page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 9;
                                        }
                                        // For Weapon4 on page 2, SaveWeapon runs with BagSpace 9.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // The no-room text is written first.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // Then the Warning popup is created.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon)
                    {
                        // Page 1 sells slot 4; every other page sells slot 9.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // This sells slot 4 at the price of WS4. Other pages sell slot 9.
                            OD.GetComponent<InStory>().GoodsPosition = 4;
                            // WS4 is priced, matching GoodsPosition 4.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS4);
                            // The sale popup is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // GoodsPosition 9 pairs with the WS9 price.
                            OD.GetComponent<InStory>().GoodsPosition = 9;
                            // GetPrice receives WS9 as it stands.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS9);
                            // SellAndBuyWA follows the sale fields.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon == false)
                    {
                        // An open EquipWeapon popup blocks a new selection.
                        if (GameObject.Find("EquipWeapon(Clone)") == null)
                        {
                            // Page 1 selects WS4; other pages select WS9.
                            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                            {
                                // The equip popup reads WS4 with slot 4, or WS9 with slot 9.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS4;
                                // Slot 4 becomes the weapon swap source.
                                OD.GetComponent<SetGameMenu>().NowOpen = 4;
                            }
                            else
                            {
                                // A copy of WS9 goes into NowWeapon.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS9;
                                // On other pages the swap source is slot 9.
                                OD.GetComponent<SetGameMenu>().NowOpen = 9;
                            }
                            // EquipWeapon is created after both fields are set.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipWeapon, GameObject.Find("1").transform);
                        }
                    }
                }
                // Weapon5 is slot 5 on page 1 and slot 10 elsewhere.
                if (gameObject.name.Equals("Weapon5"))
                {
                    // StorgeType 1 sends Weapon5 to storing.
                    if (PD.GetComponent<BagDetail>().StorgeType == 1)
                    {
                        // The equip check uses 5 on page 1 and 10 elsewhere.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // Slot 5 is blocked while equipped.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 5 || OD.GetComponent<SetGameMenu>().NowEquip2 == 5 || OD.GetComponent<SetGameMenu>().NowEquip3 == 5)
                            {
                                // Slot 5 in use produces this message.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // With room the click goes on to the SOG test.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // SOG 1 is needed to store.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The page is read again for BagSpace.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // The stored slot is 5 on page 1 and 10 on page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 5;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // BagSpace 10 is the highest weapon bag slot any
                                            // button stores.
                                            PD.GetComponent<BagDetail>().BagSpace = 10;
                                        }
                                        // For Weapon5 on page 1: BagSpace 5, then SaveWeapon.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // Without room nothing is stored.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // The warning goes under the object named "1".
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }                              
                            }
                        }
                        else
                        {
                            // On pages other than 1 the worn check uses slot 10.
                            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 10 || OD.GetComponent<SetGameMenu>().NowEquip2 == 10 || OD.GetComponent<SetGameMenu>().NowEquip3 == 10)
                            {
                                // Slot 10 is refused while equipped.
                                OD.GetComponent<TalkStr>().Warning = "请先卸下装备";
                                // The click ends after the warning.
                                Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                            }
                            else
                            {
                                // The same HaveSpace flag gates this path.
                                if (PD.GetComponent<BagDetail>().HaveSpace)
                                {
                                    // Only SOG 1 stores.
                                    if (PD.GetComponent<BagDetail>().SOG == 1)
                                    {
                                        // The slot depends on the page read here.
                                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                                        {
                                            // This mirrors the page 1 path.
                                            PD.GetComponent<BagDetail>().BagSpace = 5;
                                        }
                                        else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                                        {
                                            // BagSpace 10 is set for page 2.
                                            PD.GetComponent<BagDetail>().BagSpace = 10;
                                        }
                                        // For Weapon5 on page 2, not equipped, with room and SOG
                                        // 1, SaveWeapon runs with BagSpace 10.
                                        SaveWeapon();
                                    }
                                }
                                else
                                {
                                    // The no-room text is written first.
                                    OD.GetComponent<TalkStr>().Warning = "放不下了";
                                    // Then the Warning popup is created.
                                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                                }
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon)
                    {
                        // Page 1 sells slot 5; every other page sells slot 10.
                        if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                        {
                            // This sells slot 5 at the price of WS5. Other pages sell slot 10.
                            OD.GetComponent<InStory>().GoodsPosition = 5;
                            // WS5 is priced, matching GoodsPosition 5.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS5);
                            // The sale popup is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                        else
                        {
                            // GoodsPosition 10 pairs with the WS10 price.
                            OD.GetComponent<InStory>().GoodsPosition = 10;
                            // GetPrice receives WS10 as it stands.
                            OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(PD.GetComponent<Bag>().WS10);
                            // SellAndBuyWA follows the sale fields.
                            Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellWeapon == false)
                    {
                        // An open EquipWeapon popup blocks a new selection.
                        if (GameObject.Find("EquipWeapon(Clone)") == null)
                        {
                            // Page 1 selects WS5; other pages select WS10.
                            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                            {
                                // The equip popup reads WS5 with slot 5, or WS10 with slot 10.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS5;
                                // Slot 5 becomes the weapon swap source.
                                OD.GetComponent<SetGameMenu>().NowOpen = 5;
                            }
                            else
                            {
                                // A copy of WS10 goes into NowWeapon.
                                OD.GetComponent<SetGameMenu>().NowWeapon = PD.GetComponent<Bag>().WS10;
                                // Slot 10 is the largest NowOpen value any weapon button sets.
                                OD.GetComponent<SetGameMenu>().NowOpen = 10;
                            }
                            // EquipWeapon is created after both fields are set.
                            Instantiate(UD.GetComponent<UIPrefab>().EquipWeapon, GameObject.Find("1").transform);
                        }
                    }
                }
                // A page outside 1 and 2 skips the exchange, but both weapon popups still close
                // and ThisWeapon is still cleared.
                if (gameObject.name.Equals("CWeapon1"))
                {
                    // The page at the CWeapon click decides the destination. NowOpen keeps the
                    // source slot from when EquipWeapon was opened.
                    if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                    {
                        // Both weapon equip updates get destination slot 1, not the source slot.
                        ChangeThisWeaponEquip(1);
                        // The target update runs second with the same number.
                        ChangeTargetWeaponEquip(1);
                        // ChangeNowW takes no slot and runs before any WS field changes.
                        ChangeNowW();
                        // This is the same order as the armor swap. The equip flags and ChangeNowW
                        // run first, and TargetWeapon captures WS1 before WS1 receives ThisWeapon.
                        // Swapping these two lines would drop the weapon that was in slot 1.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS1;
                        // From here WS1 holds ThisWeapon, and the weapon it replaced exists only
                        // in TargetWeapon.
                        PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // NowOpen is the absolute weapon slot recorded when EquipWeapon was
                        // opened, so the swap pairs that slot with this one.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                    {
                        // Page 2 sends destination 6 to both equip updates.
                        ChangeThisWeaponEquip(6);
                        // The target update uses slot 6 as well.
                        ChangeTargetWeaponEquip(6);
                        // ChangeNowW keeps its place before the slot writes.
                        ChangeNowW();
                        // WS6 is captured before being overwritten with ThisWeapon.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS6;
                        // WS6 takes ThisWeapon after its old value was captured.
                        PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // For example, if EquipWeapon was opened from Weapon3 on page 1, NowOpen
                        // is 3, so ChangeThisW(3) runs while WS6 already holds the incoming
                        // weapon.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    // The swap window is closed whichever page was used.
                    if (GameObject.Find("ChangeWeapon(Clone)") != null)
                    {
                        // One ChangeWeapon(Clone) is removed per click.
                        Destroy(GameObject.Find("ChangeWeapon(Clone)"));
                    }
                    // The weapon equip popup is checked separately by its own name.
                    if (GameObject.Find("EquipWeapon(Clone)") != null)
                    {
                        // EquipWeapon closes along with the swap window.
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                    // Clearing ThisWeapon last keeps a finished swap from carrying its selection
                    // into the next one.
                    PD.GetComponent<BagDetail>().ThisWeapon = new Vector3(0, 0, 0);
                }
                // CWeapon2 to CWeapon5 repeat CWeapon1, with the button number as the page 1 slot
                // and that number plus 5 on page 2.
                if (gameObject.name.Equals("CWeapon2"))
                {
                    // The destination page is read at this click.
                    if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                    {
                        // This swaps with slot 2 on page 1 and slot 7 on page 2.
                        ChangeThisWeaponEquip(2);
                        // The target update also gets slot 2.
                        ChangeTargetWeaponEquip(2);
                        // ChangeNowW runs before WS2 is read.
                        ChangeNowW();
                        // WS2 is captured before being overwritten with ThisWeapon.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS2;
                        // WS2 takes ThisWeapon; the old weapon is in TargetWeapon.
                        PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // ChangeThisW receives the source slot from NowOpen, not the destination
                        // 2.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                    {
                        // Page 2 sends destination 7 to both equip updates.
                        ChangeThisWeaponEquip(7);
                        // The target update uses slot 7 too.
                        ChangeTargetWeaponEquip(7);
                        // ChangeNowW keeps its place.
                        ChangeNowW();
                        // WS7 is captured before being overwritten with ThisWeapon.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS7;
                        // WS7 takes ThisWeapon after its old value was captured.
                        PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // The source slot again comes from NowOpen.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    // The swap window is closed after the exchange.
                    if (GameObject.Find("ChangeWeapon(Clone)") != null)
                    {
                        // One ChangeWeapon(Clone) is removed.
                        Destroy(GameObject.Find("ChangeWeapon(Clone)"));
                    }
                    // The equip popup is checked next.
                    if (GameObject.Find("EquipWeapon(Clone)") != null)
                    {
                        // EquipWeapon closes too.
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                    // ThisWeapon is zeroed last.
                    PD.GetComponent<BagDetail>().ThisWeapon = new Vector3(0, 0, 0);
                }
                // CWeapon3 targets slot 3 on page 1 and slot 8 on page 2.
                if (gameObject.name.Equals("CWeapon3"))
                {
                    // The destination page is read at this click.
                    if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                    {
                        // This swaps with slot 3 on page 1 and slot 8 on page 2.
                        ChangeThisWeaponEquip(3);
                        // The target update also gets slot 3.
                        ChangeTargetWeaponEquip(3);
                        // ChangeNowW runs before WS3 is read.
                        ChangeNowW();
                        // WS3 is captured before being overwritten with ThisWeapon.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS3;
                        // WS3 takes ThisWeapon; the old weapon is in TargetWeapon.
                        PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // If EquipWeapon was opened from Weapon3 on page 1, NowOpen is also 3, so
                        // source and destination are the same slot.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                    {
                        // Page 2 sends destination 8 to both equip updates.
                        ChangeThisWeaponEquip(8);
                        // The target update uses slot 8 as well.
                        ChangeTargetWeaponEquip(8);
                        // ChangeNowW keeps its place.
                        ChangeNowW();
                        // WS8 is captured before being overwritten with ThisWeapon.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS8;
                        // WS8 takes ThisWeapon after its old value was captured.
                        PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // ChangeThisW gets the source slot from NowOpen.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    // The swap window is closed after the exchange.
                    if (GameObject.Find("ChangeWeapon(Clone)") != null)
                    {
                        // One ChangeWeapon(Clone) is removed.
                        Destroy(GameObject.Find("ChangeWeapon(Clone)"));
                    }
                    // The equip popup is checked next.
                    if (GameObject.Find("EquipWeapon(Clone)") != null)
                    {
                        // EquipWeapon closes too.
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                    // ThisWeapon is zeroed last.
                    PD.GetComponent<BagDetail>().ThisWeapon = new Vector3(0, 0, 0);
                }
                // CWeapon4 targets slot 4 on page 1 and slot 9 on page 2.
                if (gameObject.name.Equals("CWeapon4"))
                {
                    // The destination page is read at this click.
                    if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                    {
                        // This swaps with slot 4 on page 1 and slot 9 on page 2.
                        ChangeThisWeaponEquip(4);
                        // The target update also gets slot 4.
                        ChangeTargetWeaponEquip(4);
                        // ChangeNowW runs before WS4 is read.
                        ChangeNowW();
                        // WS4 is captured before being overwritten with ThisWeapon.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS4;
                        // WS4 takes ThisWeapon; the old weapon is in TargetWeapon.
                        PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // ChangeThisW receives the source slot from NowOpen.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                    {
                        // Page 2 sends destination 9 to both equip updates.
                        ChangeThisWeaponEquip(9);
                        // The target update uses slot 9 too.
                        ChangeTargetWeaponEquip(9);
                        // ChangeNowW keeps its place.
                        ChangeNowW();
                        // WS9 is captured before being overwritten with ThisWeapon.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS9;
                        // WS9 takes ThisWeapon after its old value was captured.
                        PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // ChangeThisW gets the source slot from NowOpen.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    // The swap window is closed after the exchange.
                    if (GameObject.Find("ChangeWeapon(Clone)") != null)
                    {
                        // One ChangeWeapon(Clone) is removed.
                        Destroy(GameObject.Find("ChangeWeapon(Clone)"));
                    }
                    // The equip popup is checked next.
                    if (GameObject.Find("EquipWeapon(Clone)") != null)
                    {
                        // EquipWeapon closes too.
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                    // ThisWeapon is zeroed last.
                    PD.GetComponent<BagDetail>().ThisWeapon = new Vector3(0, 0, 0);
                }
                // CWeapon5 targets slot 5 on page 1 and slot 10 on page 2.
                if (gameObject.name.Equals("CWeapon5"))
                {
                    // The destination page is read at this click.
                    if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
                    {
                        // This swaps with slot 5 on page 1 and slot 10 on page 2.
                        ChangeThisWeaponEquip(5);
                        // The target update also gets slot 5.
                        ChangeTargetWeaponEquip(5);
                        // ChangeNowW runs before WS5 is read.
                        ChangeNowW();
                        // WS5 is captured before being overwritten with ThisWeapon.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS5;
                        // WS5 takes ThisWeapon; the old weapon is in TargetWeapon.
                        PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // ChangeThisW receives the source slot from NowOpen.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
                    {
                        // Slot 10 is the highest destination any CWeapon button uses.
                        ChangeThisWeaponEquip(10);
                        // The target update uses slot 10 as well.
                        ChangeTargetWeaponEquip(10);
                        // ChangeNowW keeps its place.
                        ChangeNowW();
                        // WS10 is captured before being overwritten with ThisWeapon.
                        PD.GetComponent<BagDetail>().TargetWeapon = PD.GetComponent<Bag>().WS10;
                        // WS10 takes ThisWeapon after its old value was captured.
                        PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().ThisWeapon;
                        // ChangeThisW gets the source slot from NowOpen.
                        ChangeThisW(OD.GetComponent<SetGameMenu>().NowOpen);
                    }
                    // The swap window is closed after the exchange.
                    if (GameObject.Find("ChangeWeapon(Clone)") != null)
                    {
                        // One ChangeWeapon(Clone) is removed.
                        Destroy(GameObject.Find("ChangeWeapon(Clone)"));
                    }
                    // The equip popup is checked next.
                    if (GameObject.Find("EquipWeapon(Clone)") != null)
                    {
                        // EquipWeapon closes too.
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                    // ThisWeapon is zeroed last, so the next weapon swap starts from the zero
                    // vector.
                    PD.GetComponent<BagDetail>().ThisWeapon = new Vector3(0, 0, 0);
                }
                //商店
                if (gameObject.name.Equals("SPD"))
                {
                    // NowShop picks which page counter moves: 1 is GoodsList, 2 is Smithy and 3 is
                    // DKPShop. Any other value leaves every counter unchanged.
                    if (OD.GetComponent<InStory>().NowShop == 1)
                    {
                        // The page never goes below 1. From page 1 the test is 1 − 1 = 0, which
                        // fails.
                        if ((OD.GetComponent<GoodsList>().NowPage - 1) > 0)
                        {
                            // From page 2 the test 1 > 0 passes and GoodsList goes to page 1.
                            OD.GetComponent<GoodsList>().NowPage -= 1;
                        }
                    }
                    else if (OD.GetComponent<InStory>().NowShop == 2)
                    {
                        // The Smithy page is bounded below by 1, the same as GoodsList.
                        if ((OD.GetComponent<Smithy>().NowPage - 1) > 0)
                        {
                            // From page 2 the Smithy page becomes 1; from page 1 it stays.
                            OD.GetComponent<Smithy>().NowPage -= 1;
                        }
                    }
                    else if (OD.GetComponent<InStory>().NowShop == 3)
                    {
                        // The DKPShop page is bounded below by 1.
                        if ((OD.GetComponent<DKPShop>().NowPage - 1) > 0)
                        {
                            // The DKPShop page moves down only while the result stays at 1 or
                            // above.
                            OD.GetComponent<DKPShop>().NowPage -= 1;
                        }
                    }
                }
                // The shop next-page button mirrors SPD, with the same NowShop choice and a fixed
                // upper limit.
                if (gameObject.name.Equals("SPU"))
                {
                    // NowShop 1 moves the GoodsList page.
                    if (OD.GetComponent<InStory>().NowShop == 1)
                    {
                        // The upper bound is fixed at 2 for every shop. From page 2 the test is 3
                        // ≤ 2, which fails.
                        if ((OD.GetComponent<GoodsList>().NowPage + 1) <= 2)
                        {
                            // From page 1 the test 2 ≤ 2 passes and GoodsList goes to page 2.
                            OD.GetComponent<GoodsList>().NowPage += 1;
                        }
                    }
                    else if (OD.GetComponent<InStory>().NowShop == 2)
                    {
                        // The Smithy page is capped at 2.
                        if ((OD.GetComponent<Smithy>().NowPage + 1) <= 2)
                        {
                            // From page 1 the Smithy page becomes 2; from page 2 it stays.
                            OD.GetComponent<Smithy>().NowPage += 1;
                        }
                    }
                    else if (OD.GetComponent<InStory>().NowShop == 3)
                    {
                        // The DKPShop page is capped at 2.
                        if ((OD.GetComponent<DKPShop>().NowPage + 1) <= 2)
                        {
                            // The DKPShop page rises only while the result stays at 2 or below.
                            OD.GetComponent<DKPShop>().NowPage += 1;
                        }
                    }
                }
                // The shop exit is checked before GetGoodsInfo runs below.
                if (gameObject.name.Equals("ExitIS"))
                {
                    // Closing the shop destroys only the Shop clone. No sell flag is reset here.
                    if (GameObject.Find("Shop(Clone)") != null)
                    {
                        // One Shop(Clone) is destroyed per click, the one Find returns.
                        Destroy(GameObject.Find("Shop(Clone)"));
                    }
                }
                // This call sits outside every name check, so it runs on every click of every
                // button that uses this handler. It comes after the shop paging branches and
                // before the item branches, so it sees the shop page already moved by SPD or SPU
                // in the same click. Moving it inside a branch changes when the goods info is
                // refreshed.
                GetGoodsInfo();
                //道具背包
                if (gameObject.name.Equals("Item1"))
                {

                    // StorgeType 3 sends item clicks to SaveItem, with the slot of the page shown.
                    if (PD.GetComponent<BagDetail>().StorgeType == 3)
                    {
                        // SOG 1 stores. With any other value an item click in storage mode does
                        // nothing.
                        if (PD.GetComponent<BagDetail>().SOG == 1)
                        {
                            // The slot is the button number plus 5 × (NowPage − 1). For example,
                            // Item1 on page 3 gives 1 + 10 = 11, the same slot the use path
                            // assigns.
                            PD.GetComponent<BagDetail>().BagSpace = 1 + 5 * (PD.GetComponent<BagDetail>().NowPage - 1);
                            // SaveItem gets the slot only through BagSpace on PD.
                            SaveItem();
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == true)
                    {
                        // Sell mode has two cases: page 1, or any other page mapped to n + 5.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // The four lookups all take the same absolute slot, and SelectSellItem
                            // then records it. Page 1 maps button n to slot n, and any other page
                            // maps it to n + 5.
                            GetSellItem(1);
                            // Any value these lookups return is discarded. Every Item button calls
                            // them in this order with one slot.
                            GetSellItemCount(1);
                            // The price lookup runs after the count lookup for the same slot.
                            GetSellItemPrice(1);
                            // The position lookup is the last of the four.
                            GetSellItemPosition(1);
                            // The special item buttons write this same field, so whichever bag was
                            // clicked last decides the selection.
                            OD.GetComponent<InStory>().SelectSellItem = 1;
                            // A click while BAS is open only rewrites the selection fields; no
                            // second BAS is created.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                // BAS is parented under the object named "1", like the other
                                // popups.
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // For pages other than 1, Item1 sells slot 6, and SelectSellItem is 6.
                            GetSellItem(6);
                            // On other pages each lookup is given slot 6.
                            GetSellItemCount(6);
                            GetSellItemPrice(6);
                            GetSellItemPosition(6);
                            // Item1 on page 2 records 6 as the selection.
                            OD.GetComponent<InStory>().SelectSellItem = 6;
                            // The existing-popup check is the same as on page 1.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                // BAS is created only when none is active.
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == false)
                    {
                        // Use mode has three pages. Button n is slot n, n + 5 or n + 10, so Item1
                        // gives 1, 6 or 11. A page outside 1 to 3 opens nothing.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // BagSpace is assigned before GetItemDetail runs and before
                            // ConfigUseItem is created, so both see this slot in BagSpace.
                            PD.GetComponent<BagDetail>().BagSpace = 1;
                            // GetItemDetail runs after BagSpace is set and before ConfigUseItem
                            // exists.
                            GetItemDetail();
                            // ConfigUseItem is created last, after the slot and GetItemDetail are
                            // both done.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);

                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 2)
                        {
                            // Page 2 uses slot 6.
                            PD.GetComponent<BagDetail>().BagSpace = 6;
                            // Page 2 runs the same steps with slot 6.
                            GetItemDetail();
                            // The use popup follows GetItemDetail.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 3)
                        {
                            // Page 3 uses slot 11.
                            PD.GetComponent<BagDetail>().BagSpace = 11;
                            // Page 3 runs the same steps with slot 11.
                            GetItemDetail();
                            // The use popup is created after GetItemDetail.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                    }
                }
                // Item2 repeats Item1 with button number 2.
                if (gameObject.name.Equals("Item2"))
                {
                    // StorgeType 3 sends Item2 to SaveItem.
                    if (PD.GetComponent<BagDetail>().StorgeType == 3)
                    {
                        // Only SOG 1 stores.
                        if (PD.GetComponent<BagDetail>().SOG == 1)
                        {
                            // Item2 on page 2 gives 2 + 5 = 7.
                            PD.GetComponent<BagDetail>().BagSpace = 2 + 5 * (PD.GetComponent<BagDetail>().NowPage - 1);
                            // SaveItem reads the slot from BagSpace.
                            SaveItem();
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == true)
                    {
                        // Sell mode maps page 1 to slot 2 and any other page to 7.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // Item2 sells slot 2 on page 1 and slot 7 otherwise.
                            GetSellItem(2);
                            // Return values of the lookups are discarded.
                            GetSellItemCount(2);
                            GetSellItemPrice(2);
                            GetSellItemPosition(2);
                            // Item2 on page 1 records 2 as the selection.
                            OD.GetComponent<InStory>().SelectSellItem = 2;
                            // No second BAS is created while one is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // On other pages every lookup is given slot 7.
                            GetSellItem(7);
                            GetSellItemCount(7);
                            GetSellItemPrice(7);
                            GetSellItemPosition(7);
                            // Item2 on other pages records 7.
                            OD.GetComponent<InStory>().SelectSellItem = 7;
                            // BAS is created only when none is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == false)
                    {
                        // Use mode maps Item2 to 2, 7 or 12.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // Item2 on page 1 uses slot 2.
                            PD.GetComponent<BagDetail>().BagSpace = 2;
                            // GetItemDetail runs after BagSpace is set.
                            GetItemDetail();
                            // ConfigUseItem is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);

                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 2)
                        {
                            // Item2 uses slot 7 on page 2 and slot 12 on page 3.
                            PD.GetComponent<BagDetail>().BagSpace = 7;
                            // GetItemDetail runs with BagSpace 7.
                            GetItemDetail();
                            // The use popup follows.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 3)
                        {
                            // Page 3 gives 2 + 10 = 12.
                            PD.GetComponent<BagDetail>().BagSpace = 12;
                            // GetItemDetail runs with BagSpace 12.
                            GetItemDetail();
                            // The use popup follows.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                    }
                }
                // Item3 repeats Item1 with button number 3.
                if (gameObject.name.Equals("Item3"))
                {
                    // StorgeType 3 sends Item3 to SaveItem.
                    if (PD.GetComponent<BagDetail>().StorgeType == 3)
                    {
                        // Only SOG 1 stores.
                        if (PD.GetComponent<BagDetail>().SOG == 1)
                        {
                            // Item3 on page 3 gives 3 + 10 = 13.
                            PD.GetComponent<BagDetail>().BagSpace = 3 + 5 * (PD.GetComponent<BagDetail>().NowPage - 1);
                            // SaveItem reads the slot from BagSpace.
                            SaveItem();
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == true)
                    {
                        // Sell mode maps page 1 to slot 3 and any other page to 8.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // Item3 sells slot 3 on page 1 and slot 8 otherwise.
                            GetSellItem(3);
                            // The lookups run in the same order for every slot.
                            GetSellItemCount(3);
                            GetSellItemPrice(3);
                            GetSellItemPosition(3);
                            // Item3 on page 1 records 3.
                            OD.GetComponent<InStory>().SelectSellItem = 3;
                            // No second BAS is created while one is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // On other pages every lookup is given slot 8.
                            GetSellItem(8);
                            GetSellItemCount(8);
                            GetSellItemPrice(8);
                            GetSellItemPosition(8);
                            // Item3 on other pages records 8.
                            OD.GetComponent<InStory>().SelectSellItem = 8;
                            // BAS is created only when none is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == false)
                    {

                        // Use mode maps Item3 to 3, 8 or 13; any other page opens nothing.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // Item3 on page 1 uses slot 3.
                            PD.GetComponent<BagDetail>().BagSpace = 3;
                            // GetItemDetail runs after BagSpace is set.
                            GetItemDetail();
                            // ConfigUseItem is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);

                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 2)
                        {
                            // Item3 uses slot 8 on page 2 and slot 13 on page 3.
                            PD.GetComponent<BagDetail>().BagSpace = 8;
                            // GetItemDetail runs with BagSpace 8.
                            GetItemDetail();
                            // The use popup follows.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 3)
                        {
                            // Page 3 gives slot 13.
                            PD.GetComponent<BagDetail>().BagSpace = 13;
                            // GetItemDetail runs with BagSpace 13.
                            GetItemDetail();
                            // The use popup follows.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                    }
                }
                // Item4 repeats Item1 with button number 4.
                if (gameObject.name.Equals("Item4"))
                {
                    // StorgeType 3 sends Item4 to SaveItem.
                    if (PD.GetComponent<BagDetail>().StorgeType == 3)
                    {
                        // Only SOG 1 stores.
                        if (PD.GetComponent<BagDetail>().SOG == 1)
                        {
                            // Item4 on page 2 gives 4 + 5 = 9.
                            PD.GetComponent<BagDetail>().BagSpace = 4 + 5 * (PD.GetComponent<BagDetail>().NowPage - 1);
                            // SaveItem reads the slot from BagSpace.
                            SaveItem();
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == true)
                    {
                        // Sell mode maps page 1 to slot 4 and any other page to 9.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // Item4 sells slot 4 on page 1 and slot 9 otherwise.
                            GetSellItem(4);
                            // Return values of the lookups are discarded.
                            GetSellItemCount(4);
                            GetSellItemPrice(4);
                            GetSellItemPosition(4);
                            // Item4 on page 1 records 4.
                            OD.GetComponent<InStory>().SelectSellItem = 4;
                            // No second BAS is created while one is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // On other pages every lookup is given slot 9.
                            GetSellItem(9);
                            GetSellItemCount(9);
                            GetSellItemPrice(9);
                            GetSellItemPosition(9);
                            // Item4 on other pages records 9.
                            OD.GetComponent<InStory>().SelectSellItem = 9;
                            // BAS is created only when none is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == false)
                    {
                        // Use mode maps Item4 to 4, 9 or 14.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // Item4 on page 1 uses slot 4.
                            PD.GetComponent<BagDetail>().BagSpace = 4;
                            // GetItemDetail runs after BagSpace is set.
                            GetItemDetail();
                            // ConfigUseItem is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);

                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 2)
                        {
                            // Item4 uses slot 9 on page 2 and slot 14 on page 3.
                            PD.GetComponent<BagDetail>().BagSpace = 9;
                            // GetItemDetail runs with BagSpace 9.
                            GetItemDetail();
                            // The use popup follows.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 3)
                        {
                            // Page 3 gives 4 + 10 = 14.
                            PD.GetComponent<BagDetail>().BagSpace = 14;
                            // GetItemDetail runs with BagSpace 14.
                            GetItemDetail();
                            // The use popup follows.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                    }
                }
                // Item5 is the last item button and repeats Item1 with button number 5.
                if (gameObject.name.Equals("Item5"))
                {
                    // StorgeType 3 sends Item5 to SaveItem.
                    if (PD.GetComponent<BagDetail>().StorgeType == 3)
                    {
                        // Only SOG 1 stores.
                        if (PD.GetComponent<BagDetail>().SOG == 1)
                        {
                            // Item5 on page 3 gives 5 + 10 = 15, the highest slot this formula
                            // reaches on pages 1 to 3.
                            PD.GetComponent<BagDetail>().BagSpace = 5 + 5 * (PD.GetComponent<BagDetail>().NowPage - 1);
                            // SaveItem reads the slot from BagSpace.
                            SaveItem();
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == true)
                    {
                        // Sell mode maps page 1 to slot 5 and any other page to 10.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // Item5 sells slot 5 on page 1 and slot 10 otherwise.
                            GetSellItem(5);
                            // The lookups run in the same order for every slot.
                            GetSellItemCount(5);
                            GetSellItemPrice(5);
                            GetSellItemPosition(5);
                            // Item5 on page 1 records 5.
                            OD.GetComponent<InStory>().SelectSellItem = 5;
                            // No second BAS is created while one is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // On other pages every lookup is given slot 10.
                            GetSellItem(10);
                            GetSellItemCount(10);
                            GetSellItemPrice(10);
                            GetSellItemPosition(10);
                            // Item5 on other pages records 10, the highest item slot sell mode
                            // reaches.
                            OD.GetComponent<InStory>().SelectSellItem = 10;
                            // BAS is created only when none is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                    }
                    else if (OD.GetComponent<InStory>().SellItem == false)
                    {
                        // Use mode maps Item5 to 5, 10 or 15.
                        if (PD.GetComponent<BagDetail>().NowPage == 1)
                        {
                            // Item5 on page 1 uses slot 5.
                            PD.GetComponent<BagDetail>().BagSpace = 5;
                            // GetItemDetail runs after BagSpace is set.
                            GetItemDetail();
                            // ConfigUseItem is created last.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);

                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 2)
                        {
                            // Item5 uses slot 10 on page 2 and slot 15 on page 3, the highest item
                            // slot reached here.
                            PD.GetComponent<BagDetail>().BagSpace = 10;
                            // GetItemDetail runs with BagSpace 10.
                            GetItemDetail();
                            // The use popup follows.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                        else if (PD.GetComponent<BagDetail>().NowPage == 3)
                        {
                            // Page 3 gives slot 15.
                            PD.GetComponent<BagDetail>().BagSpace = 15;
                            // GetItemDetail runs with BagSpace 15.
                            GetItemDetail();
                            // The use popup follows.
                            Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                        }
                    }
                }
                // SItem1 to SItem5 have a single mode, selling, and use their own page counter.
                if (gameObject.name.Equals("SItem1"))
                {
                    // Special items react only while SellSpecialItem is set; otherwise the click
                    // does nothing. SINowPage 1 maps to slot n and any other page to n + 5. The
                    // same SelectSellItem field as the item bag is reused.
                    if (OD.GetComponent<InStory>().SellSpecialItem)
                    {
                        // SINowPage, not NowPage, picks the slot, so paging the item bag does not
                        // change which special item is sold.
                        if (PD.GetComponent<BagDetail>().SINowPage == 1)
                        {
                            // The four special item lookups take the same slot in the same order
                            // before SelectSellItem is set.
                            GetSellSItem(1);
                            // Any value these special item lookups return is discarded.
                            GetSellSItemCount(1);
                            GetSellSItemPrice(1);
                            GetSellSItemPosition(1);
                            // SItem1 on page 1 writes 1, which replaces any earlier item
                            // selection.
                            OD.GetComponent<InStory>().SelectSellItem = 1;
                            // If BAS is already open from an item click, this click only changes
                            // the fields.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                // The popup goes under the object named "1".
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // On other pages every special lookup is given slot 6.
                            GetSellSItem(6);
                            GetSellSItemCount(6);
                            GetSellSItemPrice(6);
                            GetSellSItemPosition(6);
                            // SItem1 on other pages records 6.
                            OD.GetComponent<InStory>().SelectSellItem = 6;
                            // BAS is created only when none is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                // The popup goes under the object named "1".
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                    }
                }
                // SItem2 follows SItem1 with button number 2.
                if (gameObject.name.Equals("SItem2"))
                {
                    // While SellSpecialItem is false, a click on SItem2 changes nothing.
                    if (OD.GetComponent<InStory>().SellSpecialItem)
                    {
                        // Page 1 sells slot 2; any other page sells slot 7.
                        if (PD.GetComponent<BagDetail>().SINowPage == 1)
                        {
                            // SItem2 sells slot 2 on page 1 and slot 7 otherwise.
                            GetSellSItem(2);
                            // The four lookups are called in the same order as for SItem1.
                            GetSellSItemCount(2);
                            GetSellSItemPrice(2);
                            GetSellSItemPosition(2);
                            // SItem2 on page 1 records 2.
                            OD.GetComponent<InStory>().SelectSellItem = 2;
                            // No second BAS is created while one is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // On other pages every lookup is given slot 7.
                            GetSellSItem(7);
                            GetSellSItemCount(7);
                            GetSellSItemPrice(7);
                            GetSellSItemPosition(7);
                            // SItem2 on other pages records 7.
                            OD.GetComponent<InStory>().SelectSellItem = 7;
                            // BAS is created only when none is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                    }
                }
                // SItem3 follows SItem1 with button number 3.
                if (gameObject.name.Equals("SItem3"))
                {
                    // The click does nothing while SellSpecialItem is false.
                    if (OD.GetComponent<InStory>().SellSpecialItem)
                    {
                        // Page 1 sells slot 3; any other page sells slot 8.
                        if (PD.GetComponent<BagDetail>().SINowPage == 1)
                        {
                            // SItem3 sells slot 3 on page 1 and slot 8 otherwise.
                            GetSellSItem(3);
                            // The lookups run in the same order for every slot.
                            GetSellSItemCount(3);
                            GetSellSItemPrice(3);
                            GetSellSItemPosition(3);
                            // SItem3 on page 1 records 3.
                            OD.GetComponent<InStory>().SelectSellItem = 3;
                            // No second BAS is created while one is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // On other pages every lookup is given slot 8.
                            GetSellSItem(8);
                            GetSellSItemCount(8);
                            GetSellSItemPrice(8);
                            GetSellSItemPosition(8);
                            // SItem3 on other pages records 8.
                            OD.GetComponent<InStory>().SelectSellItem = 8;
                            // BAS is created only when none is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                    }
                }
                // SItem4 follows SItem1 with button number 4.
                if (gameObject.name.Equals("SItem4"))
                {
                    // The click does nothing while SellSpecialItem is false.
                    if (OD.GetComponent<InStory>().SellSpecialItem)
                    {
                        // Page 1 sells slot 4; any other page sells slot 9.
                        if (PD.GetComponent<BagDetail>().SINowPage == 1)
                        {
                            // SItem4 sells slot 4 on page 1 and slot 9 otherwise.
                            GetSellSItem(4);
                            // The lookups run in the same order for every slot.
                            GetSellSItemCount(4);
                            GetSellSItemPrice(4);
                            GetSellSItemPosition(4);
                            // SItem4 on page 1 records 4.
                            OD.GetComponent<InStory>().SelectSellItem = 4;
                            // No second BAS is created while one is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // On other pages every lookup is given slot 9.
                            GetSellSItem(9);
                            GetSellSItemCount(9);
                            GetSellSItemPrice(9);
                            GetSellSItemPosition(9);
                            // SItem4 on other pages records 9.
                            OD.GetComponent<InStory>().SelectSellItem = 9;
                            // BAS is created only when none is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }

                    }
                }
                // SItem5 is the last special item button and follows SItem1 with button number 5.
                if (gameObject.name.Equals("SItem5"))
                {
                    // The click does nothing while SellSpecialItem is false.
                    if (OD.GetComponent<InStory>().SellSpecialItem)
                    {
                        // Page 1 sells slot 5; any other page sells slot 10.
                        if (PD.GetComponent<BagDetail>().SINowPage == 1)
                        {
                            // SItem5 sells slot 5 on page 1 and slot 10 otherwise.
                            GetSellSItem(5);
                            // The lookups run in the same order for every slot.
                            GetSellSItemCount(5);
                            GetSellSItemPrice(5);
                            GetSellSItemPosition(5);
                            // SItem5 on page 1 records 5.
                            OD.GetComponent<InStory>().SelectSellItem = 5;
                            // No second BAS is created while one is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                        else
                        {
                            // On other pages every lookup is given slot 10, the highest special
                            // slot reached.
                            GetSellSItem(10);
                            GetSellSItemCount(10);
                            GetSellSItemPrice(10);
                            GetSellSItemPosition(10);
                            // SItem5 on other pages records 10.
                            OD.GetComponent<InStory>().SelectSellItem = 10;
                            // BAS is created only when none is active.
                            if (GameObject.Find("BAS(Clone)") == null)
                            {
                                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
                            }
                        }
                    }
                }
                //仓库
                if (gameObject.name.Equals("ISto1"))
                {
                    // Item storage uses the button number, 1 to 10, as StorgeSpace; GetItem adds
                    // ten for each storage page before the one shown.
                    PD.GetComponent<BagDetail>().StorgeSpace = 1;
                    // Only SOG 2 withdraws. With other values the click just records the storage
                    // slot.
                    if(PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        // GetItem runs after StorgeSpace has been set on the same click.
                        GetItem();
                    }
                }
                // ISto2 to ISto10 repeat ISto1, each writing its own number.
                if (gameObject.name.Equals("ISto2"))
                {
                    // StorgeSpace 2 is recorded whatever SOG holds.
                    PD.GetComponent<BagDetail>().StorgeSpace = 2;
                    // Only SOG 2 goes on to GetItem.
                    if (PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        // GetItem reads the slot just written.
                        GetItem();
                    }
                }
                // ISto3 records 3.
                if (gameObject.name.Equals("ISto3"))
                {
                    // The slot is written before the SOG test.
                    PD.GetComponent<BagDetail>().StorgeSpace = 3;
                    // Only SOG 2 withdraws.
                    if (PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        // GetItem follows the slot write.
                        GetItem();
                    }
                }
                // ISto4 records 4.
                if (gameObject.name.Equals("ISto4"))
                {
                    // The slot is written whatever SOG holds.
                    PD.GetComponent<BagDetail>().StorgeSpace = 4;
                    if (PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        // GetItem follows the slot write.
                        GetItem();
                    }
                }
                // ISto5 records 5.
                if (gameObject.name.Equals("ISto5"))
                {
                    PD.GetComponent<BagDetail>().StorgeSpace = 5;
                    // Only SOG 2 withdraws.
                    if (PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        GetItem();
                    }
                }
                // ISto6 records 6; item storage buttons do not depend on a page here.
                if (gameObject.name.Equals("ISto6"))
                {
                    PD.GetComponent<BagDetail>().StorgeSpace = 6;
                    // Only SOG 2 withdraws.
                    if (PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        GetItem();
                    }
                }
                // ISto7 records 7.
                if (gameObject.name.Equals("ISto7"))
                {
                    PD.GetComponent<BagDetail>().StorgeSpace = 7;
                    // Only SOG 2 withdraws.
                    if (PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        GetItem();
                    }
                }
                // ISto8 records 8.
                if (gameObject.name.Equals("ISto8"))
                {
                    PD.GetComponent<BagDetail>().StorgeSpace = 8;
                    // Only SOG 2 withdraws.
                    if (PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        GetItem();
                    }
                }
                // ISto9 records 9.
                if (gameObject.name.Equals("ISto9"))
                {
                    PD.GetComponent<BagDetail>().StorgeSpace = 9;
                    // Only SOG 2 withdraws.
                    if (PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        GetItem();
                    }
                }
                // ISto10 is the highest number any item storage button writes.
                if (gameObject.name.Equals("ISto10"))
                {
                    // StorgeSpace 10 is recorded whatever SOG holds.
                    PD.GetComponent<BagDetail>().StorgeSpace = 10;
                    if (PD.GetComponent<BagDetail>().SOG == 2)
                    {
                        // GetItem follows the slot write.
                        GetItem();
                    }
                }
                // The test is on the page after the step, so the page stays within 1 to
                // MaxIStoPage. With MaxIStoPage 3, a press on page 3 is ignored.
                if (gameObject.name.Equals("IStoPU") && PD.GetComponent<BagDetail>().NowIStoPage + 1 <= PD.GetComponent<BagDetail>().MaxIStoPage)
                {
                    // With MaxIStoPage 3, from page 2 the test 3 ≤ 3 passes and the page becomes
                    // 3.
                    PD.GetComponent<BagDetail>().NowIStoPage += 1;
                }
                // Going back stops at page 1. From page 1 the test 0 > 0 fails.
                if (gameObject.name.Equals("IStoPD") && PD.GetComponent<BagDetail>().NowIStoPage - 1 > 0)
                {
                    // From page 3 the page becomes 2; from page 1 the test fails and it stays.
                    PD.GetComponent<BagDetail>().NowIStoPage -= 1;
                }
                // Closing item storage clears the selected slot before removing the window.
                if (gameObject.name.Equals("ExitISto"))
                {
                    // StorgeSpace is reset to 0 on close, even when the storage window is already
                    // gone.
                    PD.GetComponent<BagDetail>().StorgeSpace = 0;
                    // The window test guards only the Destroy.
                    if (GameObject.Find("ItemStorge(Clone)") != null)
                    {
                        // One ItemStorge(Clone) is removed per click.
                        Destroy(GameObject.Find("ItemStorge(Clone)"));
                    }                    
                }
                // SINowPage stays within 1 to SIMaxPage. The bound is checked on the page after
                // the step.
                if (gameObject.name.Equals("SIBPU") && PD.GetComponent<BagDetail>().SINowPage + 1 <= PD.GetComponent<BagDetail>().SIMaxPage)
                {
                    // From SIMaxPage the test fails and SINowPage stays.
                    PD.GetComponent<BagDetail>().SINowPage += 1;                    
                }
                // From page 2 the test 1 > 0 passes.
                if (gameObject.name.Equals("SIBPD") && PD.GetComponent<BagDetail>().SINowPage - 1 > 0)
                {
                    // SINowPage goes down by one, which moves every SItem button back five slots.
                    PD.GetComponent<BagDetail>().SINowPage -= 1;                    
                }
                // The special item bag exit also resets the item sell flag.
                if (gameObject.name.Equals("ExitSIB"))
                {
                    // SellItem is cleared on every press of this button. SellSpecialItem is
                    // cleared only when the special item window is found.
                    OD.GetComponent<InStory>().SellItem = false;
                    // The window test guards the special flag and the Destroy together.
                    if (GameObject.Find("SpecialItemBag(Clone)") != null)
                    {
                        // With SellSpecialItem false the SItem buttons stop reacting to clicks.
                        OD.GetComponent<InStory>().SellSpecialItem = false;
                        // One SpecialItemBag(Clone) is removed per click.
                        Destroy(GameObject.Find("SpecialItemBag(Clone)"));
                    }
                }
                // WSto1 to WSto5 select a weapon storage slot from NowWStoPage and may withdraw
                // it.
                if (gameObject.name.Equals("WSto1"))
                {
                    // Page 1 gives the button number unchanged.
                    if (PD.GetComponent<BagDetail>().NowWStoPage == 1)
                    {
                        // Weapon storage has four pages of five. Button n on page p is slot n + 5
                        // × (p − 1), so WSto3 on page 3 is 13 and WSto5 on page 4 is 20. A page
                        // outside 1 to 4 leaves StorgeSpace at its previous value.
                        PD.GetComponent<BagDetail>().StorgeSpace = 1;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 2)
                    {
                        // Page 2 gives 1 + 5 = 6.
                        PD.GetComponent<BagDetail>().StorgeSpace = 6;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 3)
                    {
                        // Page 3 gives 1 + 10 = 11.
                        PD.GetComponent<BagDetail>().StorgeSpace = 11;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 4)
                    {
                        // Page 4 gives 1 + 15 = 16.
                        PD.GetComponent<BagDetail>().StorgeSpace = 16;
                    }
                    // The slot is recorded before the space check, so it stays selected even when
                    // the no-room message appears. Withdrawing needs HaveSpace.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // SOG 2 withdraws; with any other value and room, the click only records
                        // the slot.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetWeapon reads StorgeSpace written above on this click.
                            GetWeapon();
                        }
                    }
                    else
                    {
                        // The no-room text is written before the prefab is created.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // WSto2 repeats WSto1 with button number 2.
                if (gameObject.name.Equals("WSto2"))
                {
                    // Page 1 gives slot 2.
                    if (PD.GetComponent<BagDetail>().NowWStoPage == 1)
                    {
                        // WSto2 maps to 2, 7, 12 or 17 on pages 1 to 4.
                        PD.GetComponent<BagDetail>().StorgeSpace = 2;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 2)
                    {
                        // Page 2 gives 7.
                        PD.GetComponent<BagDetail>().StorgeSpace = 7;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 3)
                    {
                        // Page 3 gives 12.
                        PD.GetComponent<BagDetail>().StorgeSpace = 12;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 4)
                    {
                        // Page 4 gives 17.
                        PD.GetComponent<BagDetail>().StorgeSpace = 17;
                    }
                    // HaveSpace gates the withdrawal.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // Only SOG 2 withdraws.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetWeapon reads the slot just written.
                            GetWeapon();
                        }
                    }
                    else
                    {
                        // Without room nothing is withdrawn.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // WSto3 repeats WSto1 with button number 3.
                if (gameObject.name.Equals("WSto3"))
                {
                    // Page 1 gives slot 3.
                    if (PD.GetComponent<BagDetail>().NowWStoPage == 1)
                    {
                        // WSto3 maps to 3, 8, 13 or 18.
                        PD.GetComponent<BagDetail>().StorgeSpace = 3;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 2)
                    {
                        // Page 2 gives 8.
                        PD.GetComponent<BagDetail>().StorgeSpace = 8;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 3)
                    {
                        // Page 3 gives 13.
                        PD.GetComponent<BagDetail>().StorgeSpace = 13;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 4)
                    {
                        // Page 4 gives 18.
                        PD.GetComponent<BagDetail>().StorgeSpace = 18;
                    }
                    // HaveSpace gates the withdrawal.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // Only SOG 2 withdraws.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetWeapon reads the slot just written.
                            GetWeapon();
                        }
                    }
                    else
                    {
                        // Without room nothing is withdrawn.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // WSto4 repeats WSto1 with button number 4.
                if (gameObject.name.Equals("WSto4"))
                {
                    // Page 1 gives slot 4.
                    if (PD.GetComponent<BagDetail>().NowWStoPage == 1)
                    {
                        // WSto4 maps to 4, 9, 14 or 19.
                        PD.GetComponent<BagDetail>().StorgeSpace = 4;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 2)
                    {
                        // Page 2 gives 9.
                        PD.GetComponent<BagDetail>().StorgeSpace = 9;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 3)
                    {
                        // Page 3 gives 14.
                        PD.GetComponent<BagDetail>().StorgeSpace = 14;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 4)
                    {
                        // Page 4 gives 19.
                        PD.GetComponent<BagDetail>().StorgeSpace = 19;
                    }
                    // HaveSpace gates the withdrawal.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // Only SOG 2 withdraws.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetWeapon reads the slot just written.
                            GetWeapon();
                        }
                    }
                    else
                    {
                        // Without room nothing is withdrawn.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // WSto5 is the last weapon storage button.
                if (gameObject.name.Equals("WSto5"))
                {
                    // Page 1 gives slot 5.
                    if (PD.GetComponent<BagDetail>().NowWStoPage == 1)
                    {
                        // WSto5 maps to 5, 10, 15 or 20.
                        PD.GetComponent<BagDetail>().StorgeSpace = 5;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 2)
                    {
                        // Page 2 gives 10.
                        PD.GetComponent<BagDetail>().StorgeSpace = 10;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 3)
                    {
                        // Page 3 gives 15.
                        PD.GetComponent<BagDetail>().StorgeSpace = 15;
                    }
                    else if (PD.GetComponent<BagDetail>().NowWStoPage == 4)
                    {
                        // Slot 20 is the highest weapon storage slot reached.
                        PD.GetComponent<BagDetail>().StorgeSpace = 20;
                    }
                    // HaveSpace gates the withdrawal.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // Only SOG 2 withdraws.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetWeapon reads the slot just written.
                            GetWeapon();
                        }
                    }
                    else
                    {
                        // Without room nothing is withdrawn.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // NowWStoPage stays within 1 to MaxWStoPage. The test is on the value after the
                // step.
                if (gameObject.name.Equals("WStoPU") && PD.GetComponent<BagDetail>().NowWStoPage + 1 <= PD.GetComponent<BagDetail>().MaxWStoPage)
                {
                    // With MaxWStoPage 4, from page 3 the test 4 ≤ 4 passes; from page 4 it fails.
                    PD.GetComponent<BagDetail>().NowWStoPage += 1;
                }
                // From page 1 the test 0 > 0 fails and the page stays.
                if (gameObject.name.Equals("WStoPD") && PD.GetComponent<BagDetail>().NowWStoPage - 1 > 0)
                {
                    // NowWStoPage goes down by one, moving each WSto button back five slots.
                    PD.GetComponent<BagDetail>().NowWStoPage -= 1;
                }
                // The weapon storage exit clears StorgeSpace like the item storage exit.
                if (gameObject.name.Equals("ExitWSto"))
                {
                    // Closing weapon storage clears the selected slot even when the window is not
                    // found.
                    PD.GetComponent<BagDetail>().StorgeSpace = 0;
                    // The window test guards only the Destroy.
                    if (GameObject.Find("WeaponStorge(Clone)") != null)
                    {
                        // One WeaponStorge(Clone) is removed per click.
                        Destroy(GameObject.Find("WeaponStorge(Clone)"));
                    }
                }
                // Armor storage follows the same layout as weapon storage: button n on page p is n
                // + 5 × (p − 1). For example, ASto2 on page 2 is 7.
                if (gameObject.name.Equals("ASto1"))
                {
                    // ASto buttons read NowAStoPage, which is separate from NowWStoPage, so the
                    // two storages keep their own pages.
                    if (PD.GetComponent<BagDetail>().NowAStoPage == 1)
                    {
                        // Page 1 gives slot 1.
                        PD.GetComponent<BagDetail>().StorgeSpace = 1;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 2)
                    {
                        // Page 2 gives 6.
                        PD.GetComponent<BagDetail>().StorgeSpace = 6;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 3)
                    {
                        // Page 3 gives 11.
                        PD.GetComponent<BagDetail>().StorgeSpace = 11;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 4)
                    {
                        // Page 4 gives 16.
                        PD.GetComponent<BagDetail>().StorgeSpace = 16;
                    }
                    // The armor withdrawal also needs HaveSpace and SOG 2. With no room, the
                    // warning shows and StorgeSpace keeps the slot just set.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // Only SOG 2 withdraws.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetArmor reads StorgeSpace written above on this click.
                            GetArmor();
                        }
                    }
                    else
                    {
                        // Without room nothing is withdrawn.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // ASto2 repeats ASto1 with button number 2.
                if (gameObject.name.Equals("ASto2"))
                {
                    // Page 1 gives slot 2.
                    if (PD.GetComponent<BagDetail>().NowAStoPage == 1)
                    {
                        // ASto2 maps to 2, 7, 12 or 17 on pages 1 to 4.
                        PD.GetComponent<BagDetail>().StorgeSpace = 2;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 2)
                    {
                        // Page 2 gives 7.
                        PD.GetComponent<BagDetail>().StorgeSpace = 7;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 3)
                    {
                        // Page 3 gives 12.
                        PD.GetComponent<BagDetail>().StorgeSpace = 12;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 4)
                    {
                        // Page 4 gives 17.
                        PD.GetComponent<BagDetail>().StorgeSpace = 17;
                    }
                    // HaveSpace gates the withdrawal.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // Only SOG 2 withdraws.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetArmor reads the slot just written.
                            GetArmor();
                        }
                    }
                    else
                    {
                        // Without room nothing is withdrawn.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // ASto3 repeats ASto1 with button number 3.
                if (gameObject.name.Equals("ASto3"))
                {
                    // Page 1 gives slot 3.
                    if (PD.GetComponent<BagDetail>().NowAStoPage == 1)
                    {
                        // ASto3 maps to 3, 8, 13 or 18.
                        PD.GetComponent<BagDetail>().StorgeSpace = 3;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 2)
                    {
                        // Page 2 gives 8.
                        PD.GetComponent<BagDetail>().StorgeSpace = 8;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 3)
                    {
                        // Page 3 gives 13.
                        PD.GetComponent<BagDetail>().StorgeSpace = 13;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 4)
                    {
                        // Page 4 gives 18.
                        PD.GetComponent<BagDetail>().StorgeSpace = 18;
                    }
                    // HaveSpace gates the withdrawal.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // Only SOG 2 withdraws.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetArmor reads the slot just written.
                            GetArmor();
                        }
                    }
                    else
                    {
                        // Without room nothing is withdrawn.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // ASto4 repeats ASto1 with button number 4.
                if (gameObject.name.Equals("ASto4"))
                {
                    // Page 1 gives slot 4.
                    if (PD.GetComponent<BagDetail>().NowAStoPage == 1)
                    {
                        // ASto4 maps to 4, 9, 14 or 19.
                        PD.GetComponent<BagDetail>().StorgeSpace = 4;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 2)
                    {
                        // Page 2 gives 9.
                        PD.GetComponent<BagDetail>().StorgeSpace = 9;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 3)
                    {
                        // Page 3 gives 14.
                        PD.GetComponent<BagDetail>().StorgeSpace = 14;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 4)
                    {
                        // Page 4 gives 19.
                        PD.GetComponent<BagDetail>().StorgeSpace = 19;
                    }
                    // HaveSpace gates the withdrawal.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // Only SOG 2 withdraws.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetArmor reads the slot just written.
                            GetArmor();
                        }
                    }
                    else
                    {
                        // Without room nothing is withdrawn.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // ASto5 is the last armor storage button.
                if (gameObject.name.Equals("ASto5"))
                {
                    // Page 1 gives slot 5.
                    if (PD.GetComponent<BagDetail>().NowAStoPage == 1)
                    {
                        // ASto5 maps to 5, 10, 15 or 20.
                        PD.GetComponent<BagDetail>().StorgeSpace = 5;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 2)
                    {
                        // Page 2 gives 10.
                        PD.GetComponent<BagDetail>().StorgeSpace = 10;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 3)
                    {
                        // Page 3 gives 15.
                        PD.GetComponent<BagDetail>().StorgeSpace = 15;
                    }
                    else if (PD.GetComponent<BagDetail>().NowAStoPage == 4)
                    {
                        // Slot 20 is the highest armor storage slot reached.
                        PD.GetComponent<BagDetail>().StorgeSpace = 20;
                    }
                    // HaveSpace gates the withdrawal.
                    if (PD.GetComponent<BagDetail>().HaveSpace)
                    {
                        // Only SOG 2 withdraws.
                        if (PD.GetComponent<BagDetail>().SOG == 2)
                        {
                            // GetArmor reads the slot just written.
                            GetArmor();
                        }
                    }
                    else
                    {
                        // Without room nothing is withdrawn.
                        OD.GetComponent<TalkStr>().Warning = "放不下了";
                        // The warning goes under the object named "1".
                        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    }
                }
                // NowAStoPage stays within 1 to MaxAStoPage. From MaxAStoPage the next-page button
                // does nothing.
                if (gameObject.name.Equals("AStoPU") && PD.GetComponent<BagDetail>().NowAStoPage + 1 <= PD.GetComponent<BagDetail>().MaxAStoPage)
                {
                    // With MaxAStoPage 4, from page 3 the test 4 ≤ 4 passes and the page becomes
                    // 4.
                    PD.GetComponent<BagDetail>().NowAStoPage += 1;
                }
                // From page 1 the test 0 > 0 fails and the page stays.
                if (gameObject.name.Equals("AStoPD") && PD.GetComponent<BagDetail>().NowAStoPage - 1 > 0)
                {
                    // NowAStoPage goes down by one, moving each ASto button back five slots.
                    PD.GetComponent<BagDetail>().NowAStoPage -= 1;
                }
                // The armor storage exit matches the weapon and item storage exits.
                if (gameObject.name.Equals("ExitASto"))
                {
                    // Closing armor storage clears the selected slot before the window is
                    // destroyed.
                    PD.GetComponent<BagDetail>().StorgeSpace = 0;
                    // The window test guards only the Destroy.
                    if (GameObject.Find("ArmorStorge(Clone)") != null)
                    {
                        // One ArmorStorge(Clone) is removed per click.
                        Destroy(GameObject.Find("ArmorStorge(Clone)"));
                    }
                }

                //玛娜
                if (gameObject.name.Equals("Level1"))
                {
                    // NowMaLv is set to the button's level, 1 to 5, before MaDetail is created, so
                    // the detail popup is opened with the level already chosen.
                    PD.GetComponent<BagDetail>().NowMaLv = 1;
                    // MaDetail is parented under the object named "1", like the bag popups.
                    Instantiate(UD.GetComponent<UIPrefab>().MaDetail, GameObject.Find("1").transform);
                }
                // Level2 to Level5 repeat Level1 with their own level number.
                if (gameObject.name.Equals("Level2"))
                {
                    // NowMaLv 2 is written before the detail popup exists.
                    PD.GetComponent<BagDetail>().NowMaLv = 2;
                    // The popup is created after the level is set.
                    Instantiate(UD.GetComponent<UIPrefab>().MaDetail, GameObject.Find("1").transform);
                }
                // Level3 writes 3.
                if (gameObject.name.Equals("Level3"))
                {
                    // NowMaLv 3 is set first.
                    PD.GetComponent<BagDetail>().NowMaLv = 3;
                    // The popup follows.
                    Instantiate(UD.GetComponent<UIPrefab>().MaDetail, GameObject.Find("1").transform);
                }
                // Level4 writes 4.
                if (gameObject.name.Equals("Level4"))
                {
                    // NowMaLv 4 is set first.
                    PD.GetComponent<BagDetail>().NowMaLv = 4;
                    // The popup follows.
                    Instantiate(UD.GetComponent<UIPrefab>().MaDetail, GameObject.Find("1").transform);
                }
                // Level5 writes 5, the highest level a button sets.
                if (gameObject.name.Equals("Level5"))
                {
                    // NowMaLv 5 is set first.
                    PD.GetComponent<BagDetail>().NowMaLv = 5;
                    // The popup follows.
                    Instantiate(UD.GetComponent<UIPrefab>().MaDetail, GameObject.Find("1").transform);
                }
                // The mastery exit only destroys the window; NowMaLv keeps the last level chosen.
                if (gameObject.name.Equals("ExitMB"))
                {
                    // Find is passed straight to Destroy, so the window is looked up by its clone
                    // name at the moment of the click.
                    Destroy(GameObject.Find("MasteryBag(Clone)"));
                }
            });
        }
    }

}
