/*
 * Turns every button press in the game's menus into an action chosen by the pressed object's name.
 * Click adds one listener to the Button on this object. At press time that listener tests the name
 * against a long run of independent if blocks, and the matching block reads and writes components
 * taken from OD and PD, then creates or destroys panels made from prefabs held by UD's UIPrefab.
 * Panels are always parented under the active object named 1 and found again later by their
 * "(Clone)" names, so whether a panel is open is decided by GameObject.Find rather than by a
 * stored reference. Steps that must wait for the fade started by InsBlack are queued with Invoke
 * by method name after one second. Shared selection fields such as NowOpen, NowOpen2, NowSkill,
 * NowShop and GoodsPosition carry a choice from the press that sets them to the press that acts on
 * them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class OtherMenu : MonoBehaviour {

    /// <summary>
    /// Registers one click listener that dispatches on this object's name, so the same script
    /// serves every button; renaming a button in the scene silently disconnects its action. Every
    /// branch is an independent if, not else-if, so a name must match at most one branch for a
    /// click to do one thing.
    /// </summary>
    void Click() {
        // The listener is added only when a Button component sits on this same object; any other
        // object that runs Click gets no behavior at all. Every call to Click adds one more
        // listener to onClick. If Click runs twice on the same object, each press runs the whole
        // dispatch twice, for example buying twice or raising a skill level twice.
        if (gameObject.GetComponent<Button>() != null) {
            // The lambda captures this component, so gameObject.name is read at press time, not
            // when the listener is added. Many blocks below decide whether a panel is open by
            // calling GameObject.Find on a name such as "QuestMenu(Clone)". This works because
            // Instantiate names each copy after its prefab plus "(Clone)". Find only sees active
            // objects, so a panel that is merely hidden counts as closed.
            gameObject.GetComponent<Button>().onClick.AddListener(() => {
                // Only the SelectBag panel stops a walk. Any other open panel, such as ItemBag or
                // QuestMenu, leaves the Walk call free to run.
                if (gameObject.name.Equals("Walk")) {
                    // Walking is blocked while the bag detail panel is open, so the walk cannot
                    // start underneath that panel.
                    if(GameObject.Find("SelectBag(Clone)") == null) {
                        OD.GetComponent<InStory>().Walk();
                    }
                }

                if (gameObject.name.Equals("bm")) {
                    // The welcome text and the extra warning popup are shown only on the first
                    // visit; the flag is set before the popups so a second click never repeats
                    // them.
                    if (!PD.GetComponent<PlayerData>().NoFirstBm) {
                        PD.GetComponent<PlayerData>().NoFirstBm = true;
                        // The text is stored on TalkStr before WarningMini is created. It is
                        // therefore already set when the new popup's Awake runs inside
                        // Instantiate, and again when its Start runs before its first frame.
                        OD.GetComponent<TalkStr>().Warning = "欢迎光临，啊，是新客人\n\n既然找到这里那你应该也知道我们做的买卖是什么了吧\n\n支付我一定物资，我会带你去一片有那种植物生长的地区，至于能找到多少，那就不是我的事了\n\n" +
                        "哦，对了，市场价格随时都会变动，如果哪天票价很便宜可不要错过了哦";
                        // Both popups are parented under object 1, the area panel first and the
                        // warning second. Later siblings draw over earlier ones in a UI canvas, so
                        // the warning shows on top of the area panel.
                        Instantiate(UD.GetComponent<UIPrefab>().InExArea, GameObject.Find("1").transform);
                        Instantiate(UD.GetComponent<UIPrefab>().WarningMini, GameObject.Find("1").transform);
                    } else {
                        // On later visits only the area panel opens. This branch has no Find
                        // guard, so each further press adds another InExArea under object 1.
                        Instantiate(UD.GetComponent<UIPrefab>().InExArea, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Explore")) {
                    // Painkiller recovery and eating run before the HP check, so their effects
                    // decide whether the player is still alive to explore.
                    OD.GetComponent<InStory>().PainKillerRecover();
                    OD.GetComponent<InStory>().EatFood();
                    // The painkiller and eating calls above always run, even when HP is already 0
                    // or lower. Only the bounty or event step below depends on this test.
                    if(PD.GetComponent<PlayerData>().HP > 0) {
                        // An active bounty preempts normal exploration until its step counter
                        // reaches the maximum; after that, exploring falls back to random events.
                        if (OD.GetComponent<Enemy>().NowWanted > 0 && OD.GetComponent<Enemy>().NowWantedStep < OD.GetComponent<Enemy>().MaxWantedStep) {
                            // GMS is written before WantedBattle is called, so any text that call
                            // shows is already in place when the fight begins.
                            OD.GetComponent<TalkStr>().GMS = "与悬赏目标交战";
                            OD.GetComponent<Enemy>().WantedBattle();
                        } else {
                            // This path covers NowWanted of 0, meaning no bounty is held. It also
                            // covers a held bounty whose NowWantedStep has reached MaxWantedStep.
                            OD.GetComponent<InStory>().GetExploreEvent();
                        }
                    }
                }

                if (gameObject.name.Equals("Quest")) {
                    // Most open buttons follow this shape. They look for the "(Clone)" name and
                    // create the prefab under object 1 only when it is absent, so a second press
                    // does not stack a second copy of the same panel.
                    if (GameObject.Find("QuestMenu(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().QuestMenu, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Bag")) {
                    // This is the panel the Walk branch looks for, so a Walk press does nothing
                    // while SelectBag is open.
                    if (GameObject.Find("SelectBag(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SelectBag, GameObject.Find("1").transform);
                        // The page count is computed after the bag prefab is created, so that
                        // value is ready when the bag is shown.
                        PD.GetComponent<BagDetail>().GetMaxPageByButton();
                    }
                }

                if (gameObject.name.Equals("Item")) {
                    if (GameObject.Find("ItemBag(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().ItemBag, GameObject.Find("1").transform);
                        // Here the page is reset after Instantiate, while SellItem below resets it
                        // before. On this path the bag's Awake, which runs inside Instantiate,
                        // still sees the old NowPage; only its Start sees 1.
                        PD.GetComponent<BagDetail>().NowPage = 1;
                    }
                }

                if (gameObject.name.Equals("SpecialItem")) {
                    if (GameObject.Find("SpecialItemBag(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SpecialItemBag, GameObject.Find("1").transform);
                        // Each bag kind keeps its own page field on BagDetail: NowPage, SINowPage,
                        // ArmorNowPage and WeaponNowPage. Opening one bag therefore never moves
                        // the page of another.
                        PD.GetComponent<BagDetail>().SINowPage = 1;
                    }
                }

                // No BagDetail page field is reset for ResourcesBag, unlike the other bag buttons.
                // A second press while it is open does nothing.
                if (gameObject.name.Equals("Resource")) {
                    if (GameObject.Find("ResourcesBag(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().ResourcesBag, GameObject.Find("1").transform);
                    }
                }
                
                if (gameObject.name.Equals("Armor")) {
                    if (GameObject.Find("ArmorBag(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().ArmorBag, GameObject.Find("1").transform);
                        // As with Item, the page is set to 1 only when the bag was not already
                        // open, and only after the prefab has been created.
                        PD.GetComponent<BagDetail>().ArmorNowPage = 1;
                    }
                }

                if (gameObject.name.Equals("Weapon")) {
                    if (GameObject.Find("WeaponBag(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().WeaponBag, GameObject.Find("1").transform);
                        PD.GetComponent<BagDetail>().WeaponNowPage = 1;
                    }
                }

                if (gameObject.name.Equals("SpecialGear")) {
                    if (GameObject.Find("SelectSG(Clone)") == null) {
                        // SelectSG is opened here and closed by ExitSGM. The two branches are
                        // linked only by the name "SelectSG(Clone)", so renaming the prefab breaks
                        // the close button without any error.
                        Instantiate(UD.GetComponent<UIPrefab>().SelectSG, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Exoskeleton")) {
                    // The exoskeleton page is reset even when the bag is already open, unlike the
                    // other bags, which reset only on first open.
                    PD.GetComponent<SetExGearBag>().EXSBagPage = 1;
                    if(GameObject.Find("ExoskeletonBag(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().ExoskeletonBag, GameObject.Find("1").transform);
                    }
                }

                // The button name and the prefab differ. TokenBag opens MasteryBag, while Token
                // below opens MasterySelect, which ExitMasteryS closes.
                if (gameObject.name.Equals("TokenBag")) {
                    if(GameObject.Find("MasteryBag(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().MasteryBag, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Token")) {
                    if(GameObject.Find("MasterySelect(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().MasterySelect, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ExitSGM")) {
                    if (GameObject.Find("SelectSG(Clone)") != null) {
                        // Destroy only takes effect at the end of the frame. Any Find for
                        // "SelectSG(Clone)" later in the same frame still returns the panel.
                        Destroy(GameObject.Find("SelectSG(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Skill")) {
                    if (GameObject.Find("SkillMenu(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillMenu, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Status")) {
                    if (GameObject.Find("Status(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().Status, GameObject.Find("1").transform);
                    }
                }

                // Unlike most open buttons, Talk resets its page counter before the menu is
                // created. The new TalkMenu's Awake therefore already sees page 1, and the T1 to
                // T5 buttons act on the first-page values.
                if (gameObject.name.Equals("Talk")) {
                    if (GameObject.Find("TalkMenu(Clone)") == null) {
                        OD.GetComponent<InStory>().NPCNowPage = 1;
                        Instantiate(UD.GetComponent<UIPrefab>().TalkMenu, GameObject.Find("1").transform);
                    }
                }

                // Closing the talk menu leaves NPCNowPage as it was. The next Talk press resets it
                // to 1 anyway, so a stale page never reaches the T buttons through this path.
                if (gameObject.name.Equals("ExitTM")) {
                    if (GameObject.Find("TalkMenu(Clone)") != null) {
                        Destroy(GameObject.Find("TalkMenu(Clone)"));
                    }
                }

                // No branch in this listener creates BagDetail; this one only removes it when it
                // is present.
                if (gameObject.name.Equals("ExitBD")) {
                    if (GameObject.Find("BagDetail(Clone)") != null) {
                        Destroy(GameObject.Find("BagDetail(Clone)"));
                    }
                }

                // SaveGame only opens the picker. The actual save happens when Save1, Save2 or
                // Save3 is pressed inside it.
                if (gameObject.name.Equals("SaveGame")) {
                    if (GameObject.Find("SelectSave(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SelectSave, GameObject.Find("1").transform);
                    }
                }

                // SelectLoad is guarded the same way, so a second LoadGame press while the picker
                // is open does nothing.
                if (gameObject.name.Equals("LoadGame")) {
                    if (GameObject.Find("SelectLoad(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SelectLoad, GameObject.Find("1").transform);
                    }
                }

                // Each save button calls its method on this class with no guard and does not close
                // SelectSave. Pressing it again writes again; ExitSS is what closes the picker.
                if (gameObject.name.Equals("Save1")) {
                    Save1();
                }

                if (gameObject.name.Equals("Save2")) {
                    Save2();
                }

                if (gameObject.name.Equals("Save3")) {
                    Save3();
                }

                if (gameObject.name.Equals("ExitSS")) {
                    if (GameObject.Find("SelectSave(Clone)") != null) {
                        Destroy(GameObject.Find("SelectSave(Clone)"));
                    }
                }
                
                if (gameObject.name.Equals("MainMenu")) {
                    // BackToMain is created with no Find guard, so repeated MainMenu presses stack
                    // confirm dialogs. BTMN removes one per press, since Find returns a single
                    // match.
                    Instantiate(UD.GetComponent<UIPrefab>().BackToMain, GameObject.Find("1").transform);
                }

                // BTMY starts the fade with InsBlack and leaves the rest to GMToMainMenu one
                // second later. Invoke looks that method up by its string name, so renaming it
                // breaks the delayed call without any compile error.
                if (gameObject.name.Equals("BTMY")) {
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("GMToMainMenu",1);
                }

                // Declining only removes the confirm dialog; no game state is changed.
                if (gameObject.name.Equals("BTMN")) {
                    if (GameObject.Find("BackToMain(Clone)") != null) {
                        Destroy(GameObject.Find("BackToMain(Clone)"));
                    }
                }

                if(gameObject.name.Equals("EAUA")) {
                    // NowOpen2 is the armor slot being inspected. If it is not worn in any of hat,
                    // body or foot, it is equipped; otherwise the matching worn slot is cleared,
                    // which toggles the item.
                    if (OD.GetComponent<SetGameMenu>().NowOpen2 != OD.GetComponent<SetGameMenu>().NowHat && OD.GetComponent<SetGameMenu>().NowOpen2 != OD.GetComponent<SetGameMenu>().NowBody && OD.GetComponent<SetGameMenu>().NowOpen2 != OD.GetComponent<SetGameMenu>().NowFoot) {
                        // The x component of NowArmor selects the body part: 1 to 4 is a hat, 5 to
                        // 8 body, 9 to 12 foot. Any other value equips nothing and leaves the
                        // panel open.
                        if (OD.GetComponent<SetGameMenu>().NowArmor.x == 1 || OD.GetComponent<SetGameMenu>().NowArmor.x == 2|| OD.GetComponent<SetGameMenu>().NowArmor.x == 3 || OD.GetComponent<SetGameMenu>().NowArmor.x == 4) {
                            // Example: NowOpen2 = 4 with NowArmor.x = 2 makes NowHat 4 and
                            // NowOpen2 0, then closes the panel. NowArmor itself is not cleared on
                            // the equip paths, only on the unequip paths below.
                            OD.GetComponent<SetGameMenu>().NowHat = OD.GetComponent<SetGameMenu>().NowOpen2;
                            OD.GetComponent<SetGameMenu>().NowOpen2 = 0;
                            if (GameObject.Find("EquipArmor(Clone)") != null) {
                                Destroy(GameObject.Find("EquipArmor(Clone)"));
                            }
                        } else if (OD.GetComponent<SetGameMenu>().NowArmor.x == 5 || OD.GetComponent<SetGameMenu>().NowArmor.x == 6 || OD.GetComponent<SetGameMenu>().NowArmor.x == 7 || OD.GetComponent<SetGameMenu>().NowArmor.x == 8) {
                            // Body slot: an x from 5 to 8 stores the inspected index in NowBody,
                            // followed by the same clear-and-close steps as the hat.
                            OD.GetComponent<SetGameMenu>().NowBody = OD.GetComponent<SetGameMenu>().NowOpen2;
                            OD.GetComponent<SetGameMenu>().NowOpen2 = 0;
                            if (GameObject.Find("EquipArmor(Clone)") != null) {
                                Destroy(GameObject.Find("EquipArmor(Clone)"));
                            }
                        }
                        // This is a separate if, not else-if. It is safe only because the ranges
                        // of x do not overlap; a value of 9 to 12 skips both earlier branches and
                        // reaches this one.
                        if (OD.GetComponent<SetGameMenu>().NowArmor.x == 9 || OD.GetComponent<SetGameMenu>().NowArmor.x == 10 || OD.GetComponent<SetGameMenu>().NowArmor.x == 11 || OD.GetComponent<SetGameMenu>().NowArmor.x == 12) {
                            // Foot slot: an x from 9 to 12. If x is outside 1 to 12, none of the
                            // three blocks runs, NowOpen2 keeps its value and EquipArmor stays
                            // open.
                            OD.GetComponent<SetGameMenu>().NowFoot = OD.GetComponent<SetGameMenu>().NowOpen2;
                            OD.GetComponent<SetGameMenu>().NowOpen2 = 0;
                            if (GameObject.Find("EquipArmor(Clone)") != null) {
                                Destroy(GameObject.Find("EquipArmor(Clone)"));
                            }
                        }
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == OD.GetComponent<SetGameMenu>().NowHat) {
                        // Unequip tests hat, then body, then foot. An index that matches more than
                        // one worn field clears only the first. Example: NowOpen2 = 0 with no hat
                        // worn (NowHat 0) lands here because 0 equals 0, so the press only zeroes
                        // fields and closes the panel.
                        OD.GetComponent<SetGameMenu>().NowHat = 0;
                        OD.GetComponent<SetGameMenu>().NowOpen2 = 0;
                        // NowArmor is reset to the zero vector so that no x range is left selected
                        // for the next armor press.
                        OD.GetComponent<SetGameMenu>().NowArmor = new Vector3(0, 0, 0);
                        if (GameObject.Find("EquipArmor(Clone)") != null) {
                            Destroy(GameObject.Find("EquipArmor(Clone)"));
                        }
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == OD.GetComponent<SetGameMenu>().NowBody) {
                        OD.GetComponent<SetGameMenu>().NowBody = 0;
                        OD.GetComponent<SetGameMenu>().NowOpen2 = 0;
                        OD.GetComponent<SetGameMenu>().NowArmor = new Vector3(0, 0, 0);
                        if (GameObject.Find("EquipArmor(Clone)") != null) {
                            Destroy(GameObject.Find("EquipArmor(Clone)"));
                        }
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == OD.GetComponent<SetGameMenu>().NowFoot) {
                        OD.GetComponent<SetGameMenu>().NowFoot = 0;
                        OD.GetComponent<SetGameMenu>().NowOpen2 = 0;
                        OD.GetComponent<SetGameMenu>().NowArmor = new Vector3(0, 0, 0);
                        if (GameObject.Find("EquipArmor(Clone)") != null) {
                            Destroy(GameObject.Find("EquipArmor(Clone)"));
                        }
                    }
                }

                if (gameObject.name.Equals("EquipAndUnequip")) {
                    // The whole block is skipped unless "EquipWeapon(Clone)" exists, so pressing
                    // this button with that panel closed changes nothing.
                    if (GameObject.Find("EquipWeapon(Clone)") != null) {
                        // An unequipped weapon opens the slot picker (Main1, Main2, Other3) rather
                        // than equipping directly. An equipped one is removed from whichever slot
                        // holds it.
                        if (OD.GetComponent<SetGameMenu>().NowOpen != OD.GetComponent<SetGameMenu>().NowEquip1 && OD.GetComponent<SetGameMenu>().NowOpen != OD.GetComponent<SetGameMenu>().NowEquip2 && OD.GetComponent<SetGameMenu>().NowOpen != OD.GetComponent<SetGameMenu>().NowEquip3) {
                            // SelectWeaponPosition is created here with no Find guard. Main1,
                            // Main2 or Other3 then store NowOpen in a slot, and ExitSWP backs out
                            // without storing.
                            Instantiate(UD.GetComponent<UIPrefab>().SelectWeaponPosition, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<SetGameMenu>().NowOpen == OD.GetComponent<SetGameMenu>().NowEquip1) {
                            // Unequip clears slot 1, NowOpen and NowWeapon, then closes both
                            // panels. Example: NowOpen 0 with slot 1 empty also lands here,
                            // because 0 equals NowEquip1, so the press only closes the panels.
                            OD.GetComponent<SetGameMenu>().NowEquip1 = 0;
                            OD.GetComponent<SetGameMenu>().NowOpen = 0;
                            OD.GetComponent<SetGameMenu>().NowWeapon = new Vector3(0, 0, 0);
                            if (GameObject.Find("EquipWeapon(Clone)") != null) {
                                Destroy(GameObject.Find("EquipWeapon(Clone)"));
                            }
                            if (GameObject.Find("SelectWeaponPosition(Clone)") != null) {
                                Destroy(GameObject.Find("SelectWeaponPosition(Clone)"));
                            }
                        } else if (OD.GetComponent<SetGameMenu>().NowOpen == OD.GetComponent<SetGameMenu>().NowEquip2) {
                            // Slot 2 is cleared in the same way when NowOpen matches NowEquip2 but
                            // not NowEquip1; slot 1 is always tested first.
                            OD.GetComponent<SetGameMenu>().NowEquip2 = 0;
                            OD.GetComponent<SetGameMenu>().NowOpen = 0;
                            OD.GetComponent<SetGameMenu>().NowWeapon = new Vector3(0, 0, 0);
                            if (GameObject.Find("EquipWeapon(Clone)") != null) {
                                Destroy(GameObject.Find("EquipWeapon(Clone)"));
                            }
                            if (GameObject.Find("SelectWeaponPosition(Clone)") != null) {
                                Destroy(GameObject.Find("SelectWeaponPosition(Clone)"));
                            }
                        } else if (OD.GetComponent<SetGameMenu>().NowOpen == OD.GetComponent<SetGameMenu>().NowEquip3) {
                            // Slot 3 is reached only when NowOpen matches neither main slot.
                            OD.GetComponent<SetGameMenu>().NowEquip3 = 0;
                            OD.GetComponent<SetGameMenu>().NowOpen = 0;
                            OD.GetComponent<SetGameMenu>().NowWeapon = new Vector3(0, 0, 0);
                            if (GameObject.Find("EquipWeapon(Clone)") != null) {
                                Destroy(GameObject.Find("EquipWeapon(Clone)"));
                            }
                            if (GameObject.Find("SelectWeaponPosition(Clone)") != null) {
                                Destroy(GameObject.Find("SelectWeaponPosition(Clone)"));
                            }
                        }

                    }
                }

                if (gameObject.name.Equals("Main1")) {
                    // Main1, Main2 and Other3 copy NowOpen into their slot without clearing it
                    // from the other slots, so the same item can end up held in two slots.
                    OD.GetComponent<SetGameMenu>().NowEquip1 = OD.GetComponent<SetGameMenu>().NowOpen;
                    // Only NowWeapon is reset here. NowOpen keeps the chosen index after the
                    // panels close, while ExitEW below zeroes both.
                    OD.GetComponent<SetGameMenu>().NowWeapon = new Vector3(0, 0, 0);
                    // Both panels are closed, the picker first. Each Destroy sits behind its own
                    // Find guard, so a panel that is already gone is simply skipped.
                    if (GameObject.Find("SelectWeaponPosition(Clone)") != null) {
                        Destroy(GameObject.Find("SelectWeaponPosition(Clone)"));
                    }
                    if (GameObject.Find("EquipWeapon(Clone)") != null) {
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Main2")) {
                    // Slot 2 takes NowOpen exactly as it stands, with the same reset and closing
                    // steps as Main1.
                    OD.GetComponent<SetGameMenu>().NowEquip2 = OD.GetComponent<SetGameMenu>().NowOpen;
                    OD.GetComponent<SetGameMenu>().NowWeapon = new Vector3(0, 0, 0);
                    if (GameObject.Find("SelectWeaponPosition(Clone)") != null) {
                        Destroy(GameObject.Find("SelectWeaponPosition(Clone)"));
                    }
                    if (GameObject.Find("EquipWeapon(Clone)") != null) {
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Other3")) {
                    OD.GetComponent<SetGameMenu>().NowEquip3 = OD.GetComponent<SetGameMenu>().NowOpen;
                    OD.GetComponent<SetGameMenu>().NowWeapon = new Vector3(0, 0, 0);
                    if (GameObject.Find("SelectWeaponPosition(Clone)") != null) {
                        Destroy(GameObject.Find("SelectWeaponPosition(Clone)"));
                    }
                    if (GameObject.Find("EquipWeapon(Clone)") != null) {
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                }

                // Backing out closes only the picker. EquipWeapon stays open with NowOpen and
                // NowWeapon unchanged, so another slot can still be chosen.
                if (gameObject.name.Equals("ExitSWP")) {
                    if (GameObject.Find("SelectWeaponPosition(Clone)") != null) {
                        Destroy(GameObject.Find("SelectWeaponPosition(Clone)"));
                    }
                }

                // Closing the bag picker also lets the Walk branch run again, since that branch
                // checks only for SelectBag.
                if (gameObject.name.Equals("ExitSB")) {
                    if (GameObject.Find("SelectBag(Clone)") != null) {
                        Destroy(GameObject.Find("SelectBag(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ExitEW")) {
                    if (GameObject.Find("EquipWeapon(Clone)") != null) {
                        // Closing the weapon panel resets the inspected weapon, so later equip or
                        // drop buttons do not act on a stale selection.
                        OD.GetComponent<SetGameMenu>().NowWeapon = new Vector3(0, 0, 0);
                        OD.GetComponent<SetGameMenu>().NowOpen = 0;
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                }

                // This is the armor counterpart of ExitEW. NowArmor and NowOpen2 go back to zero
                // before the panel is destroyed, and nothing happens if the panel is already gone.
                if (gameObject.name.Equals("ExitEA")) {
                    if (GameObject.Find("EquipArmor(Clone)") != null) {
                        OD.GetComponent<SetGameMenu>().NowArmor = new Vector3(0, 0, 0);
                        OD.GetComponent<SetGameMenu>().NowOpen2 = 0;
                        Destroy(GameObject.Find("EquipArmor(Clone)"));
                    }
                }

                // NowChose returns to 0, the same value NoWeapon sets, so the status view next
                // opens with no weapon choice stored.
                if (gameObject.name.Equals("ExitSta")) {
                    if (GameObject.Find("Status(Clone)") != null) {
                        OD.GetComponent<SetGameMenu>().NowChose = 0;
                        Destroy(GameObject.Find("Status(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ExitSM")) {
                    if (GameObject.Find("SkillMenu(Clone)") != null) {
                        Destroy(GameObject.Find("SkillMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Mercenary")) {
                    // NowSelectSect is set even when the skill panel is already open. USY later
                    // reads it to choose which path to adopt: Mercenary is 1, Assassin 2 and
                    // Warrior 3.
                    OD.GetComponent<SetGameMenu>().NowSelectSect = 1;
                    if (GameObject.Find("MercenarySkill(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().MercenarySkill, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Assassin")) {
                    OD.GetComponent<SetGameMenu>().NowSelectSect = 2;
                    if (GameObject.Find("AssassinSkill(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().AssassinSkill, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Warrior")) {
                    OD.GetComponent<SetGameMenu>().NowSelectSect = 3;
                    if (GameObject.Find("WarriorSkill(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().WarriorSkill, GameObject.Find("1").transform);
                    }
                }

                // The three skill-list closers only remove their panels. NowSelectSect keeps the
                // value of the last list opened, which is what a later USY press acts on.
                if (gameObject.name.Equals("ExitMS")) {
                    if (GameObject.Find("MercenarySkill(Clone)") != null) {
                        Destroy(GameObject.Find("MercenarySkill(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ExitAsS")) {
                    if (GameObject.Find("AssassinSkill(Clone)") != null) {
                        Destroy(GameObject.Find("AssassinSkill(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ExitWaS")) {
                    if (GameObject.Find("WarriorSkill(Clone)") != null) {
                        Destroy(GameObject.Find("WarriorSkill(Clone)"));
                    }
                }

                // This opens the drop confirm only. DAMY then drops the armor at NowOpen2, and
                // DAMN backs out.
                if (gameObject.name.Equals("DropArmor")) {
                    if (GameObject.Find("DropArmorMenu(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().DropArmorMenu, GameObject.Find("1").transform);
                    }
                }

                // This is the weapon counterpart. DWMY drops the weapon at NowOpen, and DWMN backs
                // out.
                if (gameObject.name.Equals("DropWeapon")) {
                    if (GameObject.Find("DropWeaponMenu(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().DropWeaponMenu, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ChangePosition")) {
                    if (GameObject.Find("ChangeArmor(Clone)") == null) {
                        // The previous comparison targets are cleared before loading the armor in
                        // NowOpen2, so the comparison screen starts from the current item only.
                        PD.GetComponent<BagDetail>().ClearThisAndTarget();
                        // GetThisArmor loads the armor at index NowOpen2 before the ChangeArmor
                        // panel exists, so the data is in place when that panel's Awake runs.
                        GetThisArmor(OD.GetComponent<SetGameMenu>().NowOpen2);
                        Instantiate(UD.GetComponent<UIPrefab>().ChangeArmor, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ChangePositionW")) {
                    if (GameObject.Find("ChangeWeapon(Clone)") == null) {
                        PD.GetComponent<BagDetail>().ClearThisAndTarget();
                        // In the weapon version, NowOpen rather than NowOpen2 picks the item
                        // loaded for the comparison.
                        GetThisWeapon(OD.GetComponent<SetGameMenu>().NowOpen);
                        Instantiate(UD.GetComponent<UIPrefab>().ChangeWeapon, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("DAMY")) {
                    // Drop runs before the bag slot is zeroed, so it still sees the item data.
                    // Slots run from 1 to 10; any other NowOpen2 zeroes nothing.
                    Drop(OD.GetComponent<SetGameMenu>().NowOpen2);
                    // Example: NowOpen2 = 3 calls Drop(3), then sets AS3 to (0,0,0). The worn
                    // fields NowHat, NowBody and NowFoot are not changed by this block.
                    if (OD.GetComponent<SetGameMenu>().NowOpen2 == 1) {
                        PD.GetComponent<Bag>().AS1 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == 2) {
                        PD.GetComponent<Bag>().AS2 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == 3) {
                        PD.GetComponent<Bag>().AS3 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == 4) {
                        PD.GetComponent<Bag>().AS4 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == 5) {
                        PD.GetComponent<Bag>().AS5 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == 6) {
                        PD.GetComponent<Bag>().AS6 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == 7) {
                        PD.GetComponent<Bag>().AS7 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == 8) {
                        PD.GetComponent<Bag>().AS8 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == 9) {
                        PD.GetComponent<Bag>().AS9 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen2 == 10) {
                        PD.GetComponent<Bag>().AS10 = new Vector3(0, 0, 0);
                    }
                    // Both the confirm and the armor panel close, since the inspected slot is now
                    // empty. NowOpen2 and NowArmor are not reset here.
                    if (GameObject.Find("DropArmorMenu(Clone)") != null) {
                        Destroy(GameObject.Find("DropArmorMenu(Clone)"));
                    }
                    if (GameObject.Find("EquipArmor(Clone)") != null) {
                        Destroy(GameObject.Find("EquipArmor(Clone)"));
                    }
                }

                if (gameObject.name.Equals("DWMY")) {
                    // This is the same order for weapons: DropW sees the slot before WS1 to WS10
                    // is cleared.
                    DropW(OD.GetComponent<SetGameMenu>().NowOpen);
                    // Example: NowOpen = 7 calls DropW(7), then zeroes WS7. NowOpen and the
                    // NowEquip fields are left as they were.
                    if (OD.GetComponent<SetGameMenu>().NowOpen == 1) {
                        PD.GetComponent<Bag>().WS1 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen == 2) {
                        PD.GetComponent<Bag>().WS2 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen == 3) {
                        PD.GetComponent<Bag>().WS3 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen == 4) {
                        PD.GetComponent<Bag>().WS4 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen == 5) {
                        PD.GetComponent<Bag>().WS5 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen == 6) {
                        PD.GetComponent<Bag>().WS6 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen == 7) {
                        PD.GetComponent<Bag>().WS7 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen == 8) {
                        PD.GetComponent<Bag>().WS8 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen == 9) {
                        PD.GetComponent<Bag>().WS9 = new Vector3(0, 0, 0);
                    } else if (OD.GetComponent<SetGameMenu>().NowOpen == 10) {
                        PD.GetComponent<Bag>().WS10 = new Vector3(0, 0, 0);
                    }
                    // As with armor, both the confirm and the weapon panel close after the slot is
                    // cleared.
                    if (GameObject.Find("DropWeaponMenu(Clone)") != null) {
                        Destroy(GameObject.Find("DropWeaponMenu(Clone)"));
                    }
                    if (GameObject.Find("EquipWeapon(Clone)") != null) {
                        Destroy(GameObject.Find("EquipWeapon(Clone)"));
                    }
                }

                // Declining closes only the confirm, so the item panel and its selection stay open
                // for another choice.
                if (gameObject.name.Equals("DAMN")) {
                    if (GameObject.Find("DropArmorMenu(Clone)") != null) {
                        Destroy(GameObject.Find("DropArmorMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("DWMN")) {
                    if (GameObject.Find("DropWeaponMenu(Clone)") != null) {
                        Destroy(GameObject.Find("DropWeaponMenu(Clone)"));
                    }
                }
                
                // NoWeapon, MainWeapon1, MainWeapon2 and OtherWeapon store 0, 1, 2 and 3 in
                // NowChose. These four blocks neither create nor destroy any panel.
                if (gameObject.name.Equals("NoWeapon")) {
                    OD.GetComponent<SetGameMenu>().NowChose = 0;
                }

                if (gameObject.name.Equals("MainWeapon1")) {
                    OD.GetComponent<SetGameMenu>().NowChose = 1;
                }

                if (gameObject.name.Equals("MainWeapon2")) {
                    OD.GetComponent<SetGameMenu>().NowChose = 2;
                }

                if (gameObject.name.Equals("OtherWeapon")) {
                    OD.GetComponent<SetGameMenu>().NowChose = 3;
                }

                // SkillLevel and NowSkill are cleared before the detail panel closes. The next
                // skill button therefore starts from a blank selection rather than the last one.
                if (gameObject.name.Equals("ExitSD")) {
                    OD.GetComponent<SetGameMenu>().SkillLevel = 0;
                    OD.GetComponent<SetGameMenu>().NowSkill = 0;
                    if (GameObject.Find("SkillDetail(Clone)") != null) {
                        Destroy(GameObject.Find("SkillDetail(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ISeeU")) {
                    // Each skill button stores its id in NowSkill first, then opens SkillDetail
                    // only if it is absent; if the panel is already open, only NowSkill changes.
                    // Ids run 1 to 5 for the first path, 6 to 10 for the second and 11 to 15 for
                    // the third, which are the ranges SLUP relies on.
                    OD.GetComponent<SetGameMenu>().NowSkill = 1;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Step")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 2;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("BestGear")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 3;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("AimMaster")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 4;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ChargeAmmo")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 5;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }







                if (gameObject.name.Equals("UseMercenary")) {
                    // All three Use buttons open the same UseSect prefab. The path that USY adopts
                    // comes from NowSelectSect, set earlier by Mercenary, Assassin or Warrior, not
                    // from which Use button was pressed.
                    if (GameObject.Find("UseSect(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().UseSect, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("UseAssassin")) {
                    if (GameObject.Find("UseSect(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().UseSect, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("UseWarrior")) {
                    if (GameObject.Find("UseSect(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().UseSect, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("USY")) {
                    // The first path is chosen for free when NowSect is 0. Switching from another
                    // path costs 10 Food. Picking the path already in use, or having under 10
                    // Food, does nothing and leaves the dialog open.
                    if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1) {
                        // Example: NowSect 1 and Food 25 with NowSelectSect 2 leaves Food at 15
                        // and NowSect at 2. With NowSelectSect 1, the test NowSect != 1 fails, so
                        // nothing changes and UseSect stays open.
                        if (OD.GetComponent<SetGameMenu>().NowSect == 0) {
                            OD.GetComponent<SetGameMenu>().NowSect = 1;
                            if (GameObject.Find("UseSect(Clone)") != null) {
                                Destroy(GameObject.Find("UseSect(Clone)"));
                            }
                        } else if (OD.GetComponent<SetGameMenu>().NowSect != 1 && (PD.GetComponent<Bag>().Food >= 10)) {
                            // Food is taken before NowSect changes and before the dialog closes.
                            // The three path blocks differ only in the number they compare and
                            // store.
                            PD.GetComponent<Bag>().Food -= 10;
                            OD.GetComponent<SetGameMenu>().NowSect = 1;
                            if (GameObject.Find("UseSect(Clone)") != null) {
                                Destroy(GameObject.Find("UseSect(Clone)"));
                            }
                        }
                    } else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2) {
                        if (OD.GetComponent<SetGameMenu>().NowSect == 0) {
                            OD.GetComponent<SetGameMenu>().NowSect = 2;
                            if (GameObject.Find("UseSect(Clone)") != null) {
                                Destroy(GameObject.Find("UseSect(Clone)"));
                            }
                        } else if (OD.GetComponent<SetGameMenu>().NowSect != 2 && (PD.GetComponent<Bag>().Food >= 10)) {
                            PD.GetComponent<Bag>().Food -= 10;
                            OD.GetComponent<SetGameMenu>().NowSect = 2;
                            if (GameObject.Find("UseSect(Clone)") != null) {
                                Destroy(GameObject.Find("UseSect(Clone)"));
                            }
                        }
                    } else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3) {
                        if (OD.GetComponent<SetGameMenu>().NowSect == 0) {
                            OD.GetComponent<SetGameMenu>().NowSect = 3;
                            if (GameObject.Find("UseSect(Clone)") != null) {
                                Destroy(GameObject.Find("UseSect(Clone)"));
                            }
                        } else if (OD.GetComponent<SetGameMenu>().NowSect != 3 && (PD.GetComponent<Bag>().Food >= 10)) {
                            PD.GetComponent<Bag>().Food -= 10;
                            OD.GetComponent<SetGameMenu>().NowSect = 3;
                            if (GameObject.Find("UseSect(Clone)") != null) {
                                Destroy(GameObject.Find("UseSect(Clone)"));
                            }
                        }
                    }
                }

                // Declining closes the dialog without touching NowSect or Food.
                if (gameObject.name.Equals("USN")) {
                    if (GameObject.Find("UseSect(Clone)") != null) {
                        Destroy(GameObject.Find("UseSect(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ResetMercenary")) {
                    // Reset zeroes all five levels of that path at once. No points field is
                    // changed and no panel is opened or closed, so an open SkillDetail stays on
                    // screen.
                    PD.GetComponent<PlayerData>().MeS1 = 0;
                    PD.GetComponent<PlayerData>().MeS2 = 0;
                    PD.GetComponent<PlayerData>().MeS3 = 0;
                    PD.GetComponent<PlayerData>().MeS4 = 0;
                    PD.GetComponent<PlayerData>().MeS5 = 0;
                }

                if (gameObject.name.Equals("ResetAssassin")) {
                    PD.GetComponent<PlayerData>().AsS1 = 0;
                    PD.GetComponent<PlayerData>().AsS2 = 0;
                    PD.GetComponent<PlayerData>().AsS3 = 0;
                    PD.GetComponent<PlayerData>().AsS4 = 0;
                    PD.GetComponent<PlayerData>().AsS5 = 0;
                }

                if (gameObject.name.Equals("ResetWarrior")) {
                    PD.GetComponent<PlayerData>().WaS1 = 0;
                    PD.GetComponent<PlayerData>().WaS2 = 0;
                    PD.GetComponent<PlayerData>().WaS3 = 0;
                    PD.GetComponent<PlayerData>().WaS4 = 0;
                    PD.GetComponent<PlayerData>().WaS5 = 0;
                }

                if (gameObject.name.Equals("Execution")) {
                    // Second-path skill ids start at 6. The ids 6 to 10 line up with AsS1 to AsS5
                    // in SLUP.
                    OD.GetComponent<SetGameMenu>().NowSkill = 6;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Steath")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 7;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("BestGearAs")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 8;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Sniping")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 9;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("EmergencyRecovery")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 10;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Fury")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 11;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Hedgehog")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 12;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("BestGearWa")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 13;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Bloodthirsty")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 14;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Tearing")) {
                    OD.GetComponent<SetGameMenu>().NowSkill = 15;
                    if (GameObject.Find("SkillDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SkillDetail, GameObject.Find("1").transform);
                    }
                }
                
                if (gameObject.name.Equals("SLUP")) {
                    // Each skill rises by one level up to 5 while its path's points left (MeLeft,
                    // AsLeft or WaLeft) is at least 1. The points are not spent here. NowSkill 1
                    // to 5 maps to Me skills, 6 to 10 to As skills, 11 to 15 to Wa skills.
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 1 && (PD.GetComponent<PlayerData>().MeLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().MeS1 + 1 <= 5)) {
                        // Example: NowSkill 1 with MeLeft 2 and MeS1 4 raises MeS1 to 5. A further
                        // press fails 5 + 1 <= 5 and leaves it at 5. With MeLeft 0, the test 0 - 1
                        // >= 0 fails and nothing changes.
                        PD.GetComponent<PlayerData>().MeS1++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 2 && (PD.GetComponent<PlayerData>().MeLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().MeS2 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().MeS2++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 3 && (PD.GetComponent<PlayerData>().MeLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().MeS3 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().MeS3++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 4 && (PD.GetComponent<PlayerData>().MeLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().MeS4 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().MeS4++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 5 && (PD.GetComponent<PlayerData>().MeLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().MeS5 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().MeS5++;
                    }

                    if (OD.GetComponent<SetGameMenu>().NowSkill == 6 && (PD.GetComponent<PlayerData>().AsLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().AsS1 + 1 <= 5)) {
                        // Second path: NowSkill 6 raises AsS1, and so on up to 10, which raises
                        // AsS5. Each is gated by AsLeft rather than MeLeft.
                        PD.GetComponent<PlayerData>().AsS1++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 7 && (PD.GetComponent<PlayerData>().AsLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().AsS2 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().AsS2++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 8 && (PD.GetComponent<PlayerData>().AsLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().AsS3 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().AsS3++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 9 && (PD.GetComponent<PlayerData>().AsLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().AsS4 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().AsS4++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 10 && (PD.GetComponent<PlayerData>().AsLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().AsS5 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().AsS5++;
                    }

                    if (OD.GetComponent<SetGameMenu>().NowSkill == 11 && (PD.GetComponent<PlayerData>().WaLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().WaS1 + 1 <= 5)) {
                        // Third path: NowSkill 11 to 15 raise WaS1 to WaS5, gated by WaLeft. Only
                        // one block can match a press, since each tests a different NowSkill.
                        PD.GetComponent<PlayerData>().WaS1++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 12 && (PD.GetComponent<PlayerData>().WaLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().WaS2 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().WaS2++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 13 && (PD.GetComponent<PlayerData>().WaLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().WaS3 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().WaS3++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 14 && (PD.GetComponent<PlayerData>().WaLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().WaS4 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().WaS4++;
                    }
                    if (OD.GetComponent<SetGameMenu>().NowSkill == 15 && (PD.GetComponent<PlayerData>().WaLeft - 1 >= 0) && (PD.GetComponent<PlayerData>().WaS5 + 1 <= 5)) {
                        PD.GetComponent<PlayerData>().WaS5++;
                    }
                }

                
                if (gameObject.name.Equals("Type1")) {
                    // NowShop picks which store's state is primed. The other store's type is set
                    // to 0, so the shared Shop prefab reads only one source.
                    if (OD.GetComponent<InStory>().NowShop == 1) {
                        OD.GetComponent<GoodsList>().ItemType = 1;
                        OD.GetComponent<Smithy>().GearType = 0;
                        OD.GetComponent<GoodsList>().NowPage = 1;
                        // Shop is created with no Find guard, so pressing a type button while a
                        // Shop is already open adds a second one on top.
                        Instantiate(UD.GetComponent<UIPrefab>().Shop, GameObject.Find("1").transform);
                    } else if (OD.GetComponent<InStory>().NowShop == 2) {
                        OD.GetComponent<Smithy>().GearType = 1;
                        OD.GetComponent<GoodsList>().ItemType = 0;
                        OD.GetComponent<Smithy>().NowPage = 1;
                        Instantiate(UD.GetComponent<UIPrefab>().Shop, GameObject.Find("1").transform);
                    } else if(OD.GetComponent<InStory>().NowShop == 3) {
                        // For shop 3, Smithy.GearType is left as it was. Only GoodsList.ItemType
                        // is zeroed, while DKPShop's own type and page are primed.
                        OD.GetComponent<DKPShop>().GearType = 1;
                        OD.GetComponent<GoodsList>().ItemType = 0;
                        OD.GetComponent<DKPShop>().NowPage = 1;
                        Instantiate(UD.GetComponent<UIPrefab>().Shop, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Type2")) {
                    // Type2 mirrors Type1 with the type value 2. With NowShop 0, as after ExitST,
                    // neither button opens anything.
                    if (OD.GetComponent<InStory>().NowShop == 1) {
                        OD.GetComponent<GoodsList>().ItemType = 2;
                        OD.GetComponent<Smithy>().GearType = 0;
                        OD.GetComponent<GoodsList>().NowPage = 1;
                        Instantiate(UD.GetComponent<UIPrefab>().Shop, GameObject.Find("1").transform);
                    } else if (OD.GetComponent<InStory>().NowShop == 2) {
                        OD.GetComponent<Smithy>().GearType = 2;
                        OD.GetComponent<GoodsList>().ItemType = 0;
                        OD.GetComponent<Smithy>().NowPage = 1;
                        Instantiate(UD.GetComponent<UIPrefab>().Shop, GameObject.Find("1").transform);
                    } else if (OD.GetComponent<InStory>().NowShop == 3) {
                        OD.GetComponent<DKPShop>().GearType = 2;
                        OD.GetComponent<GoodsList>().ItemType = 0;
                        OD.GetComponent<DKPShop>().NowPage = 1;
                        Instantiate(UD.GetComponent<UIPrefab>().Shop, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ExitST")) {
                    if (GameObject.Find("ShopType(Clone)") != null) {
                        // NowShop is reset only when ShopType exists. Config and SABWAY both test
                        // NowShop, so after this they no longer take the shop 1, 2 or 3 paths.
                        OD.GetComponent<InStory>().NowShop = 0;
                        Destroy(GameObject.Find("ShopType(Clone)"));
                    }
                }



                if (gameObject.name.Equals("T1")) {
                    // On NPC page 1 the slot values T1 to T5 are used. On later pages T6 to T10
                    // are read instead. Each value identifies a shop or an NPC; the story number
                    // decides whether to run a cutscene or plain dialogue.
                    if (OD.GetComponent<InStory>().NPCNowPage == 1) {
                        // On page 1 only T1 == 1 opens a shop. NowShop is copied from T1, so shop
                        // 1 is the one primed for the Type buttons.
                        if (OD.GetComponent<InStory>().T1 == 1) {
                            OD.GetComponent<InStory>().NowShop = OD.GetComponent<InStory>().T1;
                            Instantiate(UD.GetComponent<UIPrefab>().ShopType, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T1 == 602) {
                            // A 602 in this slot always leads to plain dialogue; no story value
                            // changes that.
                            OD.GetComponent<TalkStr>().TalkNPC = 602;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T1 == 601) {
                            // This fires once: cy is set together with Story 725 to 726, so repeat
                            // talks fall through to normal dialogue. The same check is repeated
                            // for every slot that can hold 601.
                            if (!PD.GetComponent<PlayerData>().cy && PD.GetComponent<PlayerData>().Story == 725) {
                                PD.GetComponent<PlayerData>().cy = true;
                                PD.GetComponent<PlayerData>().Story += 1;
                                OD.GetComponent<TalkStr>().NowStrG = 0;
                                Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 601;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        }
                    } else if(OD.GetComponent<InStory>().T6 == 101) {
                        // Every page other than 1 lands in this chain and tests T6. For 101 the
                        // cutscene runs only at Story 101: the fade starts now and InStoryByTM
                        // runs a second later, found by name.
                        if (PD.GetComponent<PlayerData>().Story == 101) {
                            OD.GetComponent<InStory>().InsBlack();
                            Invoke("InStoryByTM", 1);
                        } else {
                            OD.GetComponent<TalkStr>().TalkNPC = 101;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        }
                    } else if (OD.GetComponent<InStory>().T6 == 201) {
                        // 201 runs the cutscene only at Story 206, which is the value the Finish
                        // bounty branch below moves Story 205 to.
                        if (PD.GetComponent<PlayerData>().Story == 206) {
                            OD.GetComponent<InStory>().InsBlack();
                            Invoke("InStoryByTM", 1);
                        } else {
                            OD.GetComponent<TalkStr>().TalkNPC = 201;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        }
                        
                    } else if (OD.GetComponent<InStory>().T6 == 301) {
                        // 301 always fades and runs the cutscene with no story test, so every
                        // press on this slot starts it.
                        OD.GetComponent<InStory>().InsBlack();
                        Invoke("InStoryByTM", 1);
                        
                    } else if (OD.GetComponent<InStory>().T6 == 401) {
                        // FCY is set on the first talk only if cy is already true. Later clicks
                        // then open the death area instead of talking.
                        if (PD.GetComponent<PlayerData>().FCY) {
                            Instantiate(UD.GetComponent<UIPrefab>().InDeathArea, GameObject.Find("1").transform);
                        } else if (PD.GetComponent<PlayerData>().cy) {
                            PD.GetComponent<PlayerData>().FCY = true;
                            OD.GetComponent<TalkStr>().TalkNPC = 4011;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        } else {
                            OD.GetComponent<TalkStr>().TalkNPC = 401;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        }
                    } else if (OD.GetComponent<InStory>().T6 == 402) {
                        // 402 opens BuyDAItem once FCY is set, and plain dialogue before that.
                        // Within this listener FCY is set only by the 401 block above.
                        if (PD.GetComponent<PlayerData>().FCY) {
                            Instantiate(UD.GetComponent<UIPrefab>().BuyDAItem, GameObject.Find("1").transform);
                        } else {
                            OD.GetComponent<TalkStr>().TalkNPC = 402;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        }
                    } else if (OD.GetComponent<InStory>().T6 == 501) {
                        // 501 acts only at Story 503. At any other story the press does nothing,
                        // not even dialogue.
                        if (PD.GetComponent<PlayerData>().Story == 503) {
                            OD.GetComponent<InStory>().InsBlack();
                            Invoke("InStoryByTM", 1);
                        }
                    }else if (OD.GetComponent<InStory>().T6 == 601) {
                        if (!PD.GetComponent<PlayerData>().cy && PD.GetComponent<PlayerData>().Story == 725) {
                            PD.GetComponent<PlayerData>().cy = true;
                            PD.GetComponent<PlayerData>().Story += 1;
                            OD.GetComponent<TalkStr>().NowStrG = 0;
                            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
                        } else {
                            OD.GetComponent<TalkStr>().TalkNPC = 601;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        }
                    } else if (OD.GetComponent<InStory>().T6 == 602) {
                        OD.GetComponent<TalkStr>().TalkNPC = 602;
                        Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                    } else if (OD.GetComponent<InStory>().T6 == 701) {
                        // 701 runs the cutscene at Story 703 and otherwise opens dialogue.
                        if(PD.GetComponent<PlayerData>().Story == 703) {
                            OD.GetComponent<InStory>().InsBlack();
                            Invoke("InStoryByTM", 1);
                        } else {
                            OD.GetComponent<TalkStr>().TalkNPC = 701;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        }
                    }
                    
                }

                if (gameObject.name.Equals("T2")) {
                    // T2 mirrors T1: page 1 reads T2, and any other page reads T7. T2 == 2 opens
                    // shop 2, the smithy path that the Type buttons prime.
                    if (OD.GetComponent<InStory>().NPCNowPage == 1) {
                        if (OD.GetComponent<InStory>().T2 == 2) {
                            OD.GetComponent<InStory>().NowShop = OD.GetComponent<InStory>().T2;
                            Instantiate(UD.GetComponent<UIPrefab>().ShopType, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T2 == 602) {
                            OD.GetComponent<TalkStr>().TalkNPC = 602;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        }else if (OD.GetComponent<InStory>().T2 == 601) {
                            if (!PD.GetComponent<PlayerData>().cy && PD.GetComponent<PlayerData>().Story == 725) {
                                PD.GetComponent<PlayerData>().cy = true;
                                PD.GetComponent<PlayerData>().Story += 1;
                                OD.GetComponent<TalkStr>().NowStrG = 0;
                                Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 601;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        }
                        
                    } else {
                        // A 202 in T7 runs the cutscene at Story 206, the same story test T6 uses
                        // for 201.
                        if (OD.GetComponent<InStory>().T7 == 202) {
                            if (PD.GetComponent<PlayerData>().Story == 206) {
                                OD.GetComponent<InStory>().InsBlack();
                                Invoke("InStoryByTM", 1);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 202;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                            
                        } else if (OD.GetComponent<InStory>().T7 == 401) {
                            // Unlike a 401 in T6, a 401 in T7 always gives plain dialogue and
                            // never looks at cy or FCY.
                            OD.GetComponent<TalkStr>().TalkNPC = 401;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T7 == 402) {
                            if (PD.GetComponent<PlayerData>().FCY) {
                                Instantiate(UD.GetComponent<UIPrefab>().BuyDAItem, GameObject.Find("1").transform);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 402;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        } else if (OD.GetComponent<InStory>().T7 == 702) {
                            // 702 runs the cutscene at either Story 705 or 711; both cases take
                            // identical steps.
                            if (PD.GetComponent<PlayerData>().Story == 705) {
                                OD.GetComponent<InStory>().InsBlack();
                                Invoke("InStoryByTM", 1);
                            } else if (PD.GetComponent<PlayerData>().Story == 711) {
                                OD.GetComponent<InStory>().InsBlack();
                                Invoke("InStoryByTM", 1);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 702;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        }

                        // This is a separate if chain after the T7 chain above. The values tested
                        // do not overlap, so at most one of the two chains acts on a click.
                        if (OD.GetComponent<InStory>().T7 == 602) {
                            // A 602 here runs the cutscene at Story 611, whereas a 602 in any
                            // other slot only opens dialogue.
                            if (PD.GetComponent<PlayerData>().Story == 611) {
                                OD.GetComponent<InStory>().InsBlack();
                                Invoke("InStoryByTM", 1);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 602;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        } else if (OD.GetComponent<InStory>().T7 == 601) {
                            if (!PD.GetComponent<PlayerData>().cy && PD.GetComponent<PlayerData>().Story == 725) {
                                PD.GetComponent<PlayerData>().cy = true;
                                PD.GetComponent<PlayerData>().Story += 1;
                                OD.GetComponent<TalkStr>().NowStrG = 0;
                                Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 601;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        }
                    }
                }

                if (gameObject.name.Equals("T3")) {
                    if (OD.GetComponent<InStory>().NPCNowPage == 1) {
                        // T3 == 3 opens shop 3, and 4 opens the storage picker directly without
                        // setting NowShop.
                        if (OD.GetComponent<InStory>().T3 == 3) {
                            OD.GetComponent<InStory>().NowShop = OD.GetComponent<InStory>().T3;
                            Instantiate(UD.GetComponent<UIPrefab>().ShopType, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T3 == 4) {
                            Instantiate(UD.GetComponent<UIPrefab>().SelectStorge, GameObject.Find("1").transform);
                        }
                    } else {
                        // 203 always gives plain dialogue, with no story test.
                        if (OD.GetComponent<InStory>().T8 == 203) {
                            OD.GetComponent<TalkStr>().TalkNPC = 203;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T8 == 703) {
                            // 703 runs the cutscene at Story 707 or 709 and otherwise opens
                            // dialogue.
                            if (PD.GetComponent<PlayerData>().Story == 707) {
                                OD.GetComponent<InStory>().InsBlack();
                                Invoke("InStoryByTM", 1);
                            } else if (PD.GetComponent<PlayerData>().Story == 709) {
                                OD.GetComponent<InStory>().InsBlack();
                                Invoke("InStoryByTM", 1);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 703;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        } else if (OD.GetComponent<InStory>().T8 == 602) {
                            OD.GetComponent<TalkStr>().TalkNPC = 602;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T8 == 601) {
                            if (!PD.GetComponent<PlayerData>().cy && PD.GetComponent<PlayerData>().Story == 725) {
                                PD.GetComponent<PlayerData>().cy = true;
                                PD.GetComponent<PlayerData>().Story += 1;
                                OD.GetComponent<TalkStr>().NowStrG = 0;
                                Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 601;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        }
                    }
                }

                if (gameObject.name.Equals("T4")) {
                    if (OD.GetComponent<InStory>().NPCNowPage == 1) {
                        // A 4 here opens the storage picker just as in T3, so the same store can
                        // be reached from either slot.
                        if (OD.GetComponent<InStory>().T4 == 4) {
                            Instantiate(UD.GetComponent<UIPrefab>().SelectStorge, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T4 == 101) {
                            // 101 here uses <= 102, so any Story up to and including 102 starts
                            // the cutscene, while 101 in T6 needs Story to be exactly 101.
                            if (PD.GetComponent<PlayerData>().Story <= 102) {
                                OD.GetComponent<InStory>().InsBlack();
                                Invoke("InStoryByTM",1);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 101;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                            
                        } else if (OD.GetComponent<InStory>().T4 == 201) {
                            // 201 on page 1 always opens dialogue, with no story test.
                            OD.GetComponent<TalkStr>().TalkNPC = 201;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        }
                    } else {
                        if (OD.GetComponent<InStory>().T9 == 602) {
                            OD.GetComponent<TalkStr>().TalkNPC = 602;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T9 == 601) {
                            if (!PD.GetComponent<PlayerData>().cy && PD.GetComponent<PlayerData>().Story == 725) {
                                PD.GetComponent<PlayerData>().cy = true;
                                PD.GetComponent<PlayerData>().Story += 1;
                                OD.GetComponent<TalkStr>().NowStrG = 0;
                                Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 601;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        }
                    }
                }

                if (gameObject.name.Equals("T5")) {
                    if (OD.GetComponent<InStory>().NPCNowPage == 1) {
                        // 5 opens WantedMenu with no Find guard. Wanted1 to Wanted3 inside it then
                        // choose a bounty.
                        if (OD.GetComponent<InStory>().T5 == 5) {
                            Instantiate(UD.GetComponent<UIPrefab>().WantedMenu, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T5 == 202) {
                            // 202 on page 1 runs the cutscene at Story 203, while the T7 block
                            // tests 206 for the same id.
                            if (PD.GetComponent<PlayerData>().Story == 203) {
                                OD.GetComponent<InStory>().InsBlack();
                                Invoke("InStoryByTM", 1);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 202;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        }
                    } else {
                        // On later pages, T5 reads T10 and handles only 602 and 601; any other
                        // value does nothing.
                        if (OD.GetComponent<InStory>().T10 == 602) {
                            OD.GetComponent<TalkStr>().TalkNPC = 602;
                            Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                        } else if (OD.GetComponent<InStory>().T10 == 601) {
                            if (!PD.GetComponent<PlayerData>().cy && PD.GetComponent<PlayerData>().Story == 725) {
                                PD.GetComponent<PlayerData>().cy = true;
                                PD.GetComponent<PlayerData>().Story += 1;
                                OD.GetComponent<TalkStr>().NowStrG = 0;
                                Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
                            } else {
                                OD.GetComponent<TalkStr>().TalkNPC = 601;
                                Instantiate(UD.GetComponent<UIPrefab>().GameTalkMenu, GameObject.Find("1").transform);
                            }
                        }
                    }
                }

                if (gameObject.name.Equals("TMPU")) {
                    // Paging stays between 1 and NPCMaxPage. The T buttons read NPCNowPage at
                    // press time, so the next T press uses the new page. Example: at page 2 with
                    // NPCMaxPage 2, TMPU does nothing.
                    if (OD.GetComponent<InStory>().NPCNowPage < OD.GetComponent<InStory>().NPCMaxPage) {
                        OD.GetComponent<InStory>().NPCNowPage++;
                    }
                }

                if (gameObject.name.Equals("TMPD")) {
                    // TMPD stops at 1, so page 0 is never reached.
                    if (OD.GetComponent<InStory>().NPCNowPage > 1) {
                        OD.GetComponent<InStory>().NPCNowPage--;
                    }
                }

                if (gameObject.name.Equals("D1")) {
                    // On page 1 the buttons D1 to D5 lead to destinations 2 to 6; on any other
                    // page they lead to 7 to 11. That assumes DestinationMaxPage is at most 2.
                    if (OD.GetComponent<InStory>().DestinationNowPage == 1) {
                        OD.GetComponent<InStory>().Destination = 2;
                    } else {
                        OD.GetComponent<InStory>().Destination = 7;
                    }
                    
                    // Area is set to 1 as the trip starts, and NowStep restarts at 1 on every
                    // departure. A new destination therefore never keeps the step count of the
                    // last one.
                    PD.GetComponent<PlayerData>().Area = 1;
                    OD.GetComponent<InStory>().NowStep = 1;
                    OD.GetComponent<InStory>().InsBlack();
                    // The screen fades to black first, and the walk menu is torn down a second
                    // later so it is hidden by the fade.
                    Invoke("WalkDestroy2", 1);
                }

                if (gameObject.name.Equals("D2")) {
                    // D2 to D5 repeat D1 with targets one higher each: D2 gives 3 or 8, D3 gives 4
                    // or 9, and D4 gives 5 or 10.
                    if (OD.GetComponent<InStory>().DestinationNowPage == 1) {
                        OD.GetComponent<InStory>().Destination = 3;
                    } else {
                        OD.GetComponent<InStory>().Destination = 8;
                    }
                    PD.GetComponent<PlayerData>().Area = 1;
                    OD.GetComponent<InStory>().NowStep = 1;
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("WalkDestroy2", 1);
                }

                if (gameObject.name.Equals("D3")) {
                    if (OD.GetComponent<InStory>().DestinationNowPage == 1) {
                        OD.GetComponent<InStory>().Destination = 4;
                    } else {
                        OD.GetComponent<InStory>().Destination = 9;
                    }
                    PD.GetComponent<PlayerData>().Area = 1;
                    OD.GetComponent<InStory>().NowStep = 1;
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("WalkDestroy2", 1);
                }

                if (gameObject.name.Equals("D4")) {
                    if (OD.GetComponent<InStory>().DestinationNowPage == 1) {
                        OD.GetComponent<InStory>().Destination = 5;
                    } else {
                        OD.GetComponent<InStory>().Destination = 10;
                    }
                    PD.GetComponent<PlayerData>().Area = 1;
                    OD.GetComponent<InStory>().NowStep = 1;
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("WalkDestroy2", 1);
                }

                if (gameObject.name.Equals("D5")) {
                    if (OD.GetComponent<InStory>().DestinationNowPage == 1) {
                        // Example: on page 2, D5 sets Destination 11; on page 1 it sets 6.
                        OD.GetComponent<InStory>().Destination = 6;
                    } else {
                        OD.GetComponent<InStory>().Destination = 11;
                    }
                    PD.GetComponent<PlayerData>().Area = 1;
                    OD.GetComponent<InStory>().NowStep = 1;
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("WalkDestroy2", 1);
                }

                if (gameObject.name.Equals("DSp")) {
                    // Arriving refreshes shop stock, smithy and point-shop gear, and bounties, all
                    // before the story checks below.
                    OD.GetComponent<TalkStr>().GMS = null;
                    // These four refresh calls run on every arrival, whatever the story number,
                    // and they complete before either queued Invoke fires.
                    OD.GetComponent<GoodsList>().GetGoods();
                    OD.GetComponent<Smithy>().GetGear();
                    OD.GetComponent<DKPShop>().GetGear();
                    OD.GetComponent<Enemy>().GetWanted();
                    OD.GetComponent<InStory>().InsBlack();
                    // WalkDestroy and StoryMove are both queued with the same one-second delay.
                    // Both run after the fade, and neither runs during this press.
                    Invoke("WalkDestroy", 1);
                    Invoke("StoryMove", 1);

                    // Certain story numbers advance the story on arrival. Some jump across
                    // chapters, such as 317 to 401. Some also queue the cutscene after the same
                    // one-second fade.
                    if(PD.GetComponent<PlayerData>().Story == 208) {
                        Invoke("InStoryByTM", 1);
                    }else if(PD.GetComponent<PlayerData>().Story == 218) {
                        // 218 advances by one, with no cutscene and no extra fade.
                        PD.GetComponent<PlayerData>().Story++;
                        
                    } else if (PD.GetComponent<PlayerData>().Story == 307) {
                        PD.GetComponent<PlayerData>().Story++;
                        Invoke("InStoryByTM", 1);
                    } else if (PD.GetComponent<PlayerData>().Story == 317) {
                        // 317 jumps straight to 401, and 405 jumps to 501, skipping the numbers in
                        // between, with no cutscene.
                        PD.GetComponent<PlayerData>().Story = 401;
                        
                    } else if (PD.GetComponent<PlayerData>().Story == 405) {
                        PD.GetComponent<PlayerData>().Story = 501;
                       
                    } else if (PD.GetComponent<PlayerData>().Story == 508) {
                        PD.GetComponent<PlayerData>().Story = 509;
                        // 508, 517 and 713 each set a new story number, fade again and queue the
                        // cutscene a second later, alongside WalkDestroy and StoryMove.
                        OD.GetComponent<InStory>().InsBlack();
                        Invoke("InStoryByTM", 1);
                    } else if (PD.GetComponent<PlayerData>().Story == 517) {
                        PD.GetComponent<PlayerData>().Story = 601;
                        OD.GetComponent<InStory>().InsBlack();
                        Invoke("InStoryByTM", 1);
                    } else if (PD.GetComponent<PlayerData>().Story == 613) {
                        PD.GetComponent<PlayerData>().Story = 614;
                        // 613 and 620 call InsBlack a second time but queue no cutscene.
                        OD.GetComponent<InStory>().InsBlack();
                    } else if (PD.GetComponent<PlayerData>().Story == 620) {
                        PD.GetComponent<PlayerData>().Story = 701;
                        OD.GetComponent<InStory>().InsBlack();
                    } else if (PD.GetComponent<PlayerData>().Story == 713) {
                        PD.GetComponent<PlayerData>().Story = 714;
                        OD.GetComponent<InStory>().InsBlack();
                        Invoke("InStoryByTM", 1);
                    }


                }

                if (gameObject.name.Equals("DMPU")) {
                    // Destination paging is capped by DestinationMaxPage. D1 to D5 only
                    // distinguish page 1 from any other page.
                    if (OD.GetComponent<InStory>().DestinationNowPage < OD.GetComponent<InStory>().DestinationMaxPage) {
                        OD.GetComponent<InStory>().DestinationNowPage++;
                    }
                }

                if (gameObject.name.Equals("DMPD")) {
                    if (OD.GetComponent<InStory>().DestinationNowPage > 1) {
                        OD.GetComponent<InStory>().DestinationNowPage--;
                    }
                }

                if (gameObject.name.Equals("ExitDM")) {
                    if (GameObject.Find("DestinationMenu(Clone)") != null) {
                        Destroy(GameObject.Find("DestinationMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("NextPosition")) {
                    // The page is reset before the menu is created. There is no Find guard, so
                    // repeated presses stack more than one DestinationMenu.
                    OD.GetComponent<InStory>().DestinationNowPage = 1;
                    Instantiate(UD.GetComponent<UIPrefab>().DestinationMenu, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("WalkAround")) {
                    // Destination takes the current Area, truncated to int, before Area is
                    // overwritten with 1. Swapping these two lines would always set Destination to
                    // 1. Example: Area 4 gives Destination 4, and then Area becomes 1.
                    OD.GetComponent<InStory>().Destination = (int)PD.GetComponent<PlayerData>().Area;
                    PD.GetComponent<PlayerData>().Area = 1;
                    OD.GetComponent<InStory>().NowStep = 1;
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("WalkDestroy2", 1);
                }

                if (gameObject.name.Equals("ExitWaM")) {
                    if (GameObject.Find("WalkMenu(Clone)") != null) {
                        Destroy(GameObject.Find("WalkMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("DEL")) {
                    // The count is lowered only when it is non-empty and all digits, and the
                    // result stays at or above 0. Config below does not repeat the digit test, so
                    // int.Parse there throws on non-digit text.
                    if(!string.IsNullOrEmpty(GameObject.Find("Count").GetComponent<InputField>().text) && (!System.Text.RegularExpressions.Regex.IsMatch(GameObject.Find("Count").GetComponent<InputField>().text, "[^0-9]")) && (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) - 1 >= 0)) {
                        // Example: text "3" becomes "2", and text "0" stays "0" since 0 - 1 is
                        // below 0. Text that is empty or holds a non-digit, such as "2a", is left
                        // alone.
                        GameObject.Find("Count").GetComponent<InputField>().text = $"{int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) - 1}";
                    }
                }

                if (gameObject.name.Equals("Config")) {
                    // The Count field is found by name each time it is read. When its text is null
                    // or empty nothing is bought or sold, but BAS still closes at the end of this
                    // block.
                    if (GameObject.Find("Count").GetComponent<InputField>().text != null && !GameObject.Find("Count").GetComponent<InputField>().text.Equals("")) {
                        // Shop 1 handles both selling and buying, chosen by the sale flags first
                        // and by GoodsList.ItemType second. Any other NowShop, including 0, allows
                        // only the sale paths after this block.
                        if(OD.GetComponent<InStory>().NowShop == 1) {
                            // Sale positions 1 to 9 are Bandage, PainKiller, WasteAcid, Coffee,
                            // Smoke and BurstAmmo, then the three ammo kinds. The chain stops at
                            // the first true flag, so SellItem wins over SellSpecialItem when both
                            // are set.
                            if (OD.GetComponent<InStory>().SellItem) {
                                if (OD.GetComponent<InStory>().GoodsPosition == 1) {
                                    // In every branch, GoodsCount is lowered by the count first,
                                    // then the bag field, then Food. The count text is parsed
                                    // again for each of the three lines.
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Bandage = PD.GetComponent<Bag>().Bandage - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    // Selling adds count times GoodsPrice to Food. For example,
                                    // selling 3 at a price of 5 yields 15 Food. Price is truncated
                                    // to int before the multiply.
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 2) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().PainKiller = PD.GetComponent<Bag>().PainKiller - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 3) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().WasteAcid = PD.GetComponent<Bag>().WasteAcid - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 4) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Coffee = PD.GetComponent<Bag>().Coffee - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 5) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Smoke = PD.GetComponent<Bag>().Smoke - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 6) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().BurstAmmo = PD.GetComponent<Bag>().BurstAmmo - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 7) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    // Ammo is sold in packs. Each unit removes 40 heavy rounds, 60
                                    // light rounds, or 40 shotgun rounds.
                                    PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * 40);
                                    // Example: selling 2 packs of heavy ammo at price 7 removes 80
                                    // rounds and adds 14 Food.
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 8) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * 60);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 9) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * 40);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                }
                            } else if (OD.GetComponent<InStory>().SellSpecialItem) {
                                // For special items, positions 1 to 9 are Sliver, Gold, Diamond,
                                // Iron, Seed, Fertilizer, Salt, Suger and Spice. Each unit sold
                                // removes one.
                                if (OD.GetComponent<InStory>().GoodsPosition == 1) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Sliver = PD.GetComponent<Bag>().Sliver - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 2) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Gold = PD.GetComponent<Bag>().Gold - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 3) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Diamond = PD.GetComponent<Bag>().Diamond - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 4) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Iron = PD.GetComponent<Bag>().Iron - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 5) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Seed = PD.GetComponent<Bag>().Seed - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 6) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Fertilizer = PD.GetComponent<Bag>().Fertilizer - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 7) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Salt = PD.GetComponent<Bag>().Salt - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 8) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Suger = PD.GetComponent<Bag>().Suger - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                } else if (OD.GetComponent<InStory>().GoodsPosition == 9) {
                                    OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Spice = PD.GetComponent<Bag>().Spice - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                    PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                }
                            } else if (OD.GetComponent<GoodsList>().ItemType == 1) {
                                // When buying, page 1 holds positions 1 to 5 and other pages hold
                                // 6 to 9, or 6 to 10 for type 2. The shop stock in z is reduced,
                                // Food is paid, and the item is granted.
                                if (OD.GetComponent<GoodsList>().NowPage == 1) {
                                    if (OD.GetComponent<InStory>().GoodsPosition == 1) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        // SI1.z is lowered by the count. Since z is a float, the
                                        // int count is converted before the subtraction.
                                        OD.GetComponent<GoodsList>().SI1.z = OD.GetComponent<GoodsList>().SI1.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        // Example: a count of 2 at price 6 takes 12 Food.
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        // GetItem receives the SI1 vector after its z has been
                                        // lowered, together with the count as a separate argument.
                                        GetItem(OD.GetComponent<GoodsList>().SI1, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 2) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SI2.z = OD.GetComponent<GoodsList>().SI2.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SI2, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 3) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SI3.z = OD.GetComponent<GoodsList>().SI3.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SI3, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 4) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SI4.z = OD.GetComponent<GoodsList>().SI4.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SI4, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 5) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SI5.z = OD.GetComponent<GoodsList>().SI5.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SI5, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    }
                                } else {
                                    // On pages other than 1, ItemType 1 acts on positions 6 to 9.
                                    // A position from 1 to 5 on those pages, or from 6 to 9 on
                                    // page 1, matches no block and only closes BAS.
                                    if (OD.GetComponent<InStory>().GoodsPosition == 6) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SI6.z = OD.GetComponent<GoodsList>().SI6.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SI6, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 7) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SI7.z = OD.GetComponent<GoodsList>().SI7.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SI7, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 8) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SI8.z = OD.GetComponent<GoodsList>().SI8.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SI8, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 9) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SI9.z = OD.GetComponent<GoodsList>().SI9.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SI9, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    }
                                }
                            } else if (OD.GetComponent<GoodsList>().ItemType == 2) {
                                if (OD.GetComponent<GoodsList>().NowPage == 1) {
                                    // ItemType 2 uses SS1 to SS5 on page 1 and SS6 to SS10 on
                                    // other pages, with the same four steps as ItemType 1.
                                    if (OD.GetComponent<InStory>().GoodsPosition == 1) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS1.z = OD.GetComponent<GoodsList>().SS1.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS1, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 2) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS2.z = OD.GetComponent<GoodsList>().SS2.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS2, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 3) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS3.z = OD.GetComponent<GoodsList>().SS3.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS3, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 4) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS4.z = OD.GetComponent<GoodsList>().SS4.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS4, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 5) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS5.z = OD.GetComponent<GoodsList>().SS5.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS5, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    }
                                } else {
                                    if (OD.GetComponent<InStory>().GoodsPosition == 6) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS6.z = OD.GetComponent<GoodsList>().SS6.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS6, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 7) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS7.z = OD.GetComponent<GoodsList>().SS7.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS7, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 8) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS8.z = OD.GetComponent<GoodsList>().SS8.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS8, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 9) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS9.z = OD.GetComponent<GoodsList>().SS9.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS9, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    } else if (OD.GetComponent<InStory>().GoodsPosition == 10) {
                                        OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        OD.GetComponent<GoodsList>().SS10.z = OD.GetComponent<GoodsList>().SS10.z - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                                        GetItem(OD.GetComponent<GoodsList>().SS10, int.Parse(GameObject.Find("Count").GetComponent<InputField>().text));
                                    }
                                }
                            }
                        } else if (OD.GetComponent<InStory>().SellItem) {
                            // Outside shop 1, the sale code repeats the shop 1 sale blocks line
                            // for line. A change to a price rule or pack size has to be made in
                            // both copies.
                            if (OD.GetComponent<InStory>().GoodsPosition == 1) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Bandage = PD.GetComponent<Bag>().Bandage - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 2) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().PainKiller = PD.GetComponent<Bag>().PainKiller - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 3) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().WasteAcid = PD.GetComponent<Bag>().WasteAcid - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 4) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Coffee = PD.GetComponent<Bag>().Coffee - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 5) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Smoke = PD.GetComponent<Bag>().Smoke - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 6) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().BurstAmmo = PD.GetComponent<Bag>().BurstAmmo - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 7) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * 40);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 8) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * 60);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 9) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo - (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * 40);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            }
                        } else if (OD.GetComponent<InStory>().SellSpecialItem) {
                            // This is the same position mapping as the shop 1 special-item sale.
                            if (OD.GetComponent<InStory>().GoodsPosition == 1) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Sliver = PD.GetComponent<Bag>().Sliver - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 2) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Gold = PD.GetComponent<Bag>().Gold - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 3) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Diamond = PD.GetComponent<Bag>().Diamond - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 4) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Iron = PD.GetComponent<Bag>().Iron - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 5) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Seed = PD.GetComponent<Bag>().Seed - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 6) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Fertilizer = PD.GetComponent<Bag>().Fertilizer - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 7) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Salt = PD.GetComponent<Bag>().Salt - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 8) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Suger = PD.GetComponent<Bag>().Suger - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            } else if (OD.GetComponent<InStory>().GoodsPosition == 9) {
                                OD.GetComponent<InStory>().GoodsCount -= int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Spice = PD.GetComponent<Bag>().Spice - int.Parse(GameObject.Find("Count").GetComponent<InputField>().text);
                                PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * (int)OD.GetComponent<InStory>().GoodsPrice);
                            }
                        }
                    }
                    // BAS closes after every Config press, including when the count was empty or
                    // matched no branch.
                    if (GameObject.Find("BAS(Clone)") != null) {
                        Destroy(GameObject.Find("BAS(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ADD")) {
                    // The plus button caps the count at GoodsCount. When buying, it also caps the
                    // count so count times price stays at or below Food. For example, with 20 Food
                    // at price 6 the count stops at 3.
                    if (GameObject.Find("Count").GetComponent<InputField>().text != null && !GameObject.Find("Count").GetComponent<InputField>().text.Equals("") && (!System.Text.RegularExpressions.Regex.IsMatch(GameObject.Find("Count").GetComponent<InputField>().text, "[^0-9]")) && (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) + 1) <= OD.GetComponent<InStory>().GoodsCount) {
                        // Any sale flag skips the Food test, so when selling, GoodsCount alone
                        // caps the count.
                        if (OD.GetComponent<InStory>().SellItem || OD.GetComponent<InStory>().SellSpecialItem || OD.GetComponent<InStory>().SellArmor || OD.GetComponent<InStory>().SellWeapon) {
                            Debug.Log("111");
                            GameObject.Find("Count").GetComponent<InputField>().text = $"{int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) + 1}";
                        } else if(((int.Parse(GameObject.Find("Count").GetComponent<InputField>().text)+1) * OD.GetComponent<InStory>().GoodsPrice )<= PD.GetComponent<Bag>().Food) {
                            // The Food test uses GoodsPrice as it is, while Config charges
                            // (int)GoodsPrice. Example: if GoodsPrice holds 6.5 and Food is 20,
                            // the count can reach 3 (19.5), and Config then takes 18.
                            GameObject.Find("Count").GetComponent<InputField>().text = $"{int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) + 1}";
                        }
                    }
                }

                if (gameObject.name.Equals("ExitBAS")) {
                    if (GameObject.Find("BAS(Clone)") != null) {
                        Destroy(GameObject.Find("BAS(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Sell")) {
                    if (GameObject.Find("SelectSell(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().SelectSell, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("SellItem")) {
                    if (GameObject.Find("ItemBag(Clone)") == null) {
                        // SellItem is set to true here, and no branch in this listener sets it
                        // back to false. Later bag opens and Config presses therefore keep seeing
                        // the sale flag set.
                        PD.GetComponent<BagDetail>().NowPage = 1;
                        OD.GetComponent<InStory>().SellItem = true;
                        Instantiate(UD.GetComponent<UIPrefab>().ItemBag, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("SellSpecialItem")) {
                    if (GameObject.Find("SpecialItemBag(Clone)") == null) {
                        // SellSpecialItem follows the same order: page to 1, flag on, then the
                        // bag.
                        PD.GetComponent<BagDetail>().SINowPage = 1;
                        OD.GetComponent<InStory>().SellSpecialItem = true;
                        Instantiate(UD.GetComponent<UIPrefab>().SpecialItemBag, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("SellArmor")) {
                    if (GameObject.Find("ArmorBag(Clone)") == null) {
                        // SellArmor is read by SABWAY, which pays GoodsPrice for the single item
                        // at GoodsPosition.
                        PD.GetComponent<BagDetail>().ArmorNowPage = 1;
                        OD.GetComponent<InStory>().SellArmor = true;
                        Instantiate(UD.GetComponent<UIPrefab>().ArmorBag, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("SellWeapon")) {
                    if (GameObject.Find("WeaponBag(Clone)") == null) {
                        // The sell flag is set before the bag opens, so the bag's item buttons
                        // route into the sell dialog instead of equipping.
                        PD.GetComponent<BagDetail>().WeaponNowPage = 1;
                        OD.GetComponent<InStory>().SellWeapon = true;
                        Instantiate(UD.GetComponent<UIPrefab>().WeaponBag, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ExitSeSe")) {
                    // Closing the sale picker leaves every sale flag as it is.
                    if (GameObject.Find("SelectSell(Clone)") != null) {
                        Destroy(GameObject.Find("SelectSell(Clone)"));
                    }
                }

                if (gameObject.name.Equals("SABWAY")) {
                    if (OD.GetComponent<InStory>().SellArmor) {
                        // GoodsPosition is cast to int for SellWA, which removes the one item at
                        // that position. Food then rises by the truncated GoodsPrice.
                        SellWA((int)OD.GetComponent<InStory>().GoodsPosition);
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)OD.GetComponent<InStory>().GoodsPrice;
                        if (GameObject.Find("SellAndBuyWA(Clone)") != null) {
                            Destroy(GameObject.Find("SellAndBuyWA(Clone)"));
                        }
                    }else if (OD.GetComponent<InStory>().SellWeapon) {
                        SellWA((int)OD.GetComponent<InStory>().GoodsPosition);
                        PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + (int)OD.GetComponent<InStory>().GoodsPrice;
                        if (GameObject.Find("SellAndBuyWA(Clone)") != null) {
                            Destroy(GameObject.Find("SellAndBuyWA(Clone)"));
                        }
                    } else if (OD.GetComponent<InStory>().NowShop == 2) {
                        // FindSpace must run first so that NowBagSpace is current when checked
                        // below. Affordability is reported before lack of space.
                        FindSpace();
                        // Affordability compares Food with the truncated price, so a Food exactly
                        // equal to the price passes.
                        if ((PD.GetComponent<Bag>().Food < (int)OD.GetComponent<InStory>().GoodsPrice)) {
                            OD.GetComponent<TalkStr>().Warning = "你买不起。";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        } else if((OD.GetComponent<Smithy>().NowBagSpace == 0)) {
                            OD.GetComponent<TalkStr>().Warning = "装不下了。";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        } else {
                            // ClearGoods takes the item off the shop list by position, and BuyWA
                            // adds SelectGoods to the bag. The price is taken only after both
                            // calls.
                            ClearGoods(OD.GetComponent<InStory>().GoodsPosition);
                            BuyWA(OD.GetComponent<InStory>().SelectGoods);
                            PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food - (int)OD.GetComponent<InStory>().GoodsPrice;
                            if (GameObject.Find("SellAndBuyWA(Clone)") != null) {
                                Destroy(GameObject.Find("SellAndBuyWA(Clone)"));
                            }
                        }
                    } else if (OD.GetComponent<InStory>().NowShop == 3) {
                        FindSpace();
                        // Shop 3 charges DKP instead of Food; otherwise it follows shop 2.
                        if ((PD.GetComponent<Bag>().DKP < (int)OD.GetComponent<InStory>().GoodsPrice)) {
                            OD.GetComponent<TalkStr>().Warning = "你买不起。";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        } else if ((OD.GetComponent<DKPShop>().NowBagSpace == 0)) {
                            OD.GetComponent<TalkStr>().Warning = "装不下了。";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        } else {
                            ClearGoods(OD.GetComponent<InStory>().GoodsPosition);
                            BuyWA(OD.GetComponent<InStory>().SelectGoods);
                            PD.GetComponent<Bag>().DKP = PD.GetComponent<Bag>().DKP - (int)OD.GetComponent<InStory>().GoodsPrice;
                            if (GameObject.Find("SellAndBuyWA(Clone)") != null) {
                                Destroy(GameObject.Find("SellAndBuyWA(Clone)"));
                            }
                        }
                    }

                }

                if (gameObject.name.Equals("SABWAN")) {
                    // Declining only closes the dialog; no flag or price is changed.
                    if (GameObject.Find("SellAndBuyWA(Clone)") != null) {
                        Destroy(GameObject.Find("SellAndBuyWA(Clone)"));
                    }
                }

                if (gameObject.name.Equals("WaCon")) {
                    // Each close button matches only its own popup name, so Warning and
                    // WarningMini are removed separately.
                    if (GameObject.Find("Warning(Clone)") != null) {
                        Destroy(GameObject.Find("Warning(Clone)"));
                    }
                }

                if (gameObject.name.Equals("WaConMini")) {
                    if (GameObject.Find("WarningMini(Clone)") != null) {
                        Destroy(GameObject.Find("WarningMini(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ISto")) {
                    if (GameObject.Find("SaveOrGet(Clone)") == null) {
                        // StorgeType values are WSto 1 for weapons, ASto 2 for armor and ISto 3
                        // for items. SaveO and GetO read it to choose which bag or store to open.
                        PD.GetComponent<BagDetail>().StorgeType = 3;
                        Instantiate(UD.GetComponent<UIPrefab>().SaveOrGet, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ASto")) {
                    if (GameObject.Find("SaveOrGet(Clone)") == null) {
                        PD.GetComponent<BagDetail>().StorgeType = 2;
                        Instantiate(UD.GetComponent<UIPrefab>().SaveOrGet, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("WSto")) {
                    if (GameObject.Find("SaveOrGet(Clone)") == null) {
                        PD.GetComponent<BagDetail>().StorgeType = 1;
                        Instantiate(UD.GetComponent<UIPrefab>().SaveOrGet, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ExitSSto")) {
                    // StorgeType is cleared even when the picker is already gone, so SaveO and
                    // GetO open nothing until a type button is pressed again.
                    PD.GetComponent<BagDetail>().StorgeType = 0;
                    if (GameObject.Find("SelectStorge(Clone)") != null) {
                        Destroy(GameObject.Find("SelectStorge(Clone)"));
                    }
                }

                if (gameObject.name.Equals("SaveO")) {
                    // SOG 1 marks putting into storage. It is set before the type test, so with
                    // StorgeType 0 SOG still changes even though nothing opens.
                    PD.GetComponent<BagDetail>().SOG = 1;
                    if(PD.GetComponent<BagDetail>().StorgeType == 1) {
                        if (GameObject.Find("WeaponBag(Clone)") == null) {
                            PD.GetComponent<BagDetail>().WeaponNowPage = 1;
                            Instantiate(UD.GetComponent<UIPrefab>().WeaponBag, GameObject.Find("1").transform);
                        }
                    }else if (PD.GetComponent<BagDetail>().StorgeType == 2) {
                        if (GameObject.Find("ArmorBag(Clone)") == null) {
                            PD.GetComponent<BagDetail>().ArmorNowPage = 1;
                            Instantiate(UD.GetComponent<UIPrefab>().ArmorBag, GameObject.Find("1").transform);
                        }
                    } else if (PD.GetComponent<BagDetail>().StorgeType == 3) {
                        if (GameObject.Find("ItemBag(Clone)") == null) {
                            PD.GetComponent<BagDetail>().NowPage = 1;
                            Instantiate(UD.GetComponent<UIPrefab>().ItemBag, GameObject.Find("1").transform);
                        }
                    }
                }

                if (gameObject.name.Equals("GetO")) {
                    // SOG 2 marks taking out. Each store page field (NowWStoPage, NowAStoPage,
                    // NowIStoPage) is reset only when its store is first opened.
                    PD.GetComponent<BagDetail>().SOG = 2;
                    if (PD.GetComponent<BagDetail>().StorgeType == 1) {
                        if (GameObject.Find("WeaponStorge(Clone)") == null) {
                            PD.GetComponent<BagDetail>().NowWStoPage = 1;
                            Instantiate(UD.GetComponent<UIPrefab>().WeaponStorge, GameObject.Find("1").transform);
                        }
                    } else if (PD.GetComponent<BagDetail>().StorgeType == 2) {
                        if (GameObject.Find("ArmorStorge(Clone)") == null) {
                            PD.GetComponent<BagDetail>().NowAStoPage = 1;
                            Instantiate(UD.GetComponent<UIPrefab>().ArmorStorge, GameObject.Find("1").transform);
                        }
                    } else if (PD.GetComponent<BagDetail>().StorgeType == 3) {
                        if (GameObject.Find("ItemStorge(Clone)") == null) {
                            PD.GetComponent<BagDetail>().NowIStoPage = 1;
                            Instantiate(UD.GetComponent<UIPrefab>().ItemStorge, GameObject.Find("1").transform);
                        }
                    }
                }

                if (gameObject.name.Equals("ExitSOG")) {
                    // Closing the save-or-get picker clears SOG but keeps StorgeType, so the same
                    // type stays chosen in the still-open SelectStorge.
                    PD.GetComponent<BagDetail>().SOG = 0;
                    if (GameObject.Find("SaveOrGet(Clone)") != null) {
                        Destroy(GameObject.Find("SaveOrGet(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Attack")) {
                    // The message below is built from Battle counters read after ATK1 and ClearBIF
                    // return: TotalATKTime, TotalDMG, CriticalTime, TotalBreakDMG and
                    // BreakCritical.
                    OD.GetComponent<Battle>().ATK1();
                    // Every branch below assigns BIF1 afresh, so no text from an earlier attack
                    // carries over into the first part of the message.
                    OD.GetComponent<Battle>().ClearBIF();
                    // The Ar check comes first, so when Ar is above 0 no damage text is shown at
                    // all. The break-damage text below is appended after whichever message was
                    // chosen.
                    if(OD.GetComponent<Enemy>().Ar > 0) {
                        OD.GetComponent<TalkStr>().BIF1 = "敌人利用了你的攻击并恢复了伤势";
                    }else if (OD.GetComponent<Battle>().HaveAmmo) {
                        // With ammo, the message gives the hit count and total damage, and adds
                        // the crit count only when CriticalTime is above 0.
                        if (OD.GetComponent<Battle>().CriticalTime == 0) {
                            OD.GetComponent<TalkStr>().BIF1 = $"你对敌人造成{OD.GetComponent<Battle>().TotalATKTime}次伤害,共造成{OD.GetComponent<Battle>().TotalDMG}点伤害";
                        } else {
                            OD.GetComponent<TalkStr>().BIF1 = $"你对敌人造成{OD.GetComponent<Battle>().TotalATKTime}次伤害,暴击{OD.GetComponent<Battle>().CriticalTime}次，共造成{OD.GetComponent<Battle>().TotalDMG}点伤害";
                        }
                    } else if (!OD.GetComponent<Battle>().SpecialWeapon) {
                        // Out of ammo with no special weapon, the text states a fixed 2 hits
                        // whatever TotalATKTime holds. The crit count and damage still come from
                        // the counters.
                        OD.GetComponent<TalkStr>().BIF1 = $"武器里没子弹了,你用拳头攻击敌人，造成2次伤害,暴击{OD.GetComponent<Battle>().CriticalTime}次，共造成{OD.GetComponent<Battle>().TotalDMG}点伤害";
                    } else if (OD.GetComponent<Battle>().MaxAmmo1 != 0 && OD.GetComponent<Battle>().MaxAmmo2 != 0) {
                        // A special weapon with both magazine sizes non-zero uses the normal text
                        // while either magazine holds any ammo. It switches to the fist text once
                        // Ammo1 and Ammo2 are both 0.
                        if (OD.GetComponent<Battle>().Ammo1 != 0 || OD.GetComponent<Battle>().Ammo2 != 0) {
                            if (OD.GetComponent<Battle>().CriticalTime == 0) {
                                OD.GetComponent<TalkStr>().BIF1 = $"你对敌人造成{OD.GetComponent<Battle>().TotalATKTime}次伤害,共造成{OD.GetComponent<Battle>().TotalDMG}点伤害";
                            } else {
                                OD.GetComponent<TalkStr>().BIF1 = $"你对敌人造成{OD.GetComponent<Battle>().TotalATKTime}次伤害,暴击{OD.GetComponent<Battle>().CriticalTime}次，共造成{OD.GetComponent<Battle>().TotalDMG}点伤害";
                            }
                        } else {
                            OD.GetComponent<TalkStr>().BIF1 = $"武器里没子弹了,你用拳头攻击敌人，造成2次伤害,暴击{OD.GetComponent<Battle>().CriticalTime}次，共造成{OD.GetComponent<Battle>().TotalDMG}点伤害";
                        }
                    } else {
                        // A special weapon with MaxAmmo1 or MaxAmmo2 at 0 always uses the normal
                        // text.
                        if (OD.GetComponent<Battle>().CriticalTime == 0) {
                            OD.GetComponent<TalkStr>().BIF1 = $"你对敌人造成{OD.GetComponent<Battle>().TotalATKTime}次伤害,共造成{OD.GetComponent<Battle>().TotalDMG}点伤害";
                        } else {
                            OD.GetComponent<TalkStr>().BIF1 = $"你对敌人造成{OD.GetComponent<Battle>().TotalATKTime}次伤害,暴击{OD.GetComponent<Battle>().CriticalTime}次，共造成{OD.GetComponent<Battle>().TotalDMG}点伤害";
                        }
                    }

                    // The break note is appended to whatever BIF1 holds, including the text chosen
                    // when Ar is above 0. With TotalBreakDMG at 0, BIF1 stays as set above.
                    if(OD.GetComponent<Battle>().TotalBreakDMG > 0) {
                        if(OD.GetComponent<Battle>().BreakCritical > 0) {
                            OD.GetComponent<TalkStr>().BIF1 = $"{OD.GetComponent<TalkStr>().BIF1},敌人伤口破裂，暴击{OD.GetComponent<Battle>().BreakCritical}次，受到{OD.GetComponent<Battle>().TotalBreakDMG}点伤害";
                        } else {
                            OD.GetComponent<TalkStr>().BIF1 = $"{OD.GetComponent<TalkStr>().BIF1},敌人伤口破裂，受到{OD.GetComponent<Battle>().TotalBreakDMG}点伤害";
                        }
                        
                    }
                }

                if (gameObject.name.Equals("Reload")) {
                    // Reload is passed straight to Battle. No message, panel or turn step is
                    // handled here.
                    OD.GetComponent<Battle>().Reload();
                }

                if (gameObject.name.Equals("Change")) {
                    if (GameObject.Find("ChangeMenu(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().ChangeMenu, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("CMain1")) {
                    // CMain1, CMain2 and COther3 store 1, 2 and 3 in NowWeapon and close the menu.
                    // None of them calls NextRound.
                    OD.GetComponent<Battle>().NowWeapon = 1;
                    if (GameObject.Find("ChangeMenu(Clone)") != null) {
                        Destroy(GameObject.Find("ChangeMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("CMain2")) {
                    if (OD.GetComponent<Battle>().SpecialWeapon) {
                        // Choosing the second main slot with a special weapon disables this
                        // button, so the slot cannot be picked again.
                        gameObject.GetComponent<Button>().interactable = false;
                    }
                    OD.GetComponent<Battle>().NowWeapon = 2;
                    if (GameObject.Find("ChangeMenu(Clone)") != null) {
                        Destroy(GameObject.Find("ChangeMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("COther3")) {
                    OD.GetComponent<Battle>().NowWeapon = 3;
                    if (GameObject.Find("ChangeMenu(Clone)") != null) {
                        Destroy(GameObject.Find("ChangeMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ExitCM")) {
                    if (GameObject.Find("ChangeMenu(Clone)") != null) {
                        Destroy(GameObject.Find("ChangeMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("UseSkill")) {
                    // BattleSkillMenu has a Find guard. Skill1, Skill2 on success, and ExitBSM are
                    // what close it.
                    if (GameObject.Find("BattleSkillMenu(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().BattleSkillMenu, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Skill1")) {
                    // Costs depend on NowSect. Path 1 takes 3 from SP and sets Skill1Time 5, path
                    // 2 takes 2 and sets 1, and path 3 takes 3 and sets 5. With NowSect 0 the
                    // press does nothing and no warning shows.
                    if (OD.GetComponent<SetGameMenu>().NowSect == 1) {
                        if(PD.GetComponent<PlayerData>().SP >= 3) {
                            PD.GetComponent<PlayerData>().SP -= 3;
                            OD.GetComponent<Battle>().Skill1Time = 5;
                            if (GameObject.Find("BattleSkillMenu(Clone)") != null) {
                                Destroy(GameObject.Find("BattleSkillMenu(Clone)"));
                            }
                        } else {
                            // With too few points, the warning opens and the skill menu stays
                            // open, so another skill can be chosen.
                            OD.GetComponent<TalkStr>().Warning = "行动点数不足";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    } else if (OD.GetComponent<SetGameMenu>().NowSect == 2) {
                        if (PD.GetComponent<PlayerData>().SP >= 2) {
                            PD.GetComponent<PlayerData>().SP -= 2;
                            OD.GetComponent<Battle>().Skill1Time = 1;
                            if (GameObject.Find("BattleSkillMenu(Clone)") != null) {
                                Destroy(GameObject.Find("BattleSkillMenu(Clone)"));
                            }
                        } else {
                            OD.GetComponent<TalkStr>().Warning = "行动点数不足";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    }else if (OD.GetComponent<SetGameMenu>().NowSect == 3) {
                        if (PD.GetComponent<PlayerData>().SP >= 3) {
                            PD.GetComponent<PlayerData>().SP -= 3;
                            OD.GetComponent<Battle>().Skill1Time = 5;
                            if (GameObject.Find("BattleSkillMenu(Clone)") != null) {
                                Destroy(GameObject.Find("BattleSkillMenu(Clone)"));
                            }
                        } else {
                            OD.GetComponent<TalkStr>().Warning = "行动点数不足";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    }
                }

                if (gameObject.name.Equals("Skill2")) {
                    // Skill2 takes 4 from SP on path 1 (Skill2Time 5) and on path 2 (Skill2Time
                    // 3), and 3 on path 3. Example: SP 3 on path 1 fails 3 >= 4 and shows the
                    // warning.
                    if (OD.GetComponent<SetGameMenu>().NowSect == 1) {
                        if (PD.GetComponent<PlayerData>().SP >= 4) {
                            PD.GetComponent<PlayerData>().SP -= 4;
                            OD.GetComponent<Battle>().Skill2Time = 5;
                            if (GameObject.Find("BattleSkillMenu(Clone)") != null) {
                                Destroy(GameObject.Find("BattleSkillMenu(Clone)"));
                            }
                        } else {
                            OD.GetComponent<TalkStr>().Warning = "行动点数不足";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    } else if (OD.GetComponent<SetGameMenu>().NowSect == 2) {
                        if (PD.GetComponent<PlayerData>().SP >= 4) {
                            PD.GetComponent<PlayerData>().SP -= 4;
                            OD.GetComponent<Battle>().Skill2Time = 3;
                            if (GameObject.Find("BattleSkillMenu(Clone)") != null) {
                                Destroy(GameObject.Find("BattleSkillMenu(Clone)"));
                            }
                        } else {
                            OD.GetComponent<TalkStr>().Warning = "行动点数不足";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    }else if(OD.GetComponent<SetGameMenu>().NowSect == 3) {
                        if (PD.GetComponent<PlayerData>().SP >= 3) {
                            PD.GetComponent<PlayerData>().SP -= 3;
                            // Path 3 also sets SpecialSkillW before the timer, and nothing in this
                            // block clears it.
                            OD.GetComponent<Battle>().SpecialSkillW = true;
                            OD.GetComponent<Battle>().Skill2Time = 5;
                            if (GameObject.Find("BattleSkillMenu(Clone)") != null) {
                                Destroy(GameObject.Find("BattleSkillMenu(Clone)"));
                            }
                        } else {
                            OD.GetComponent<TalkStr>().Warning = "行动点数不足";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    }
                }

                if (gameObject.name.Equals("ExitBSM")) {
                    if (GameObject.Find("BattleSkillMenu(Clone)") != null) {
                        Destroy(GameObject.Find("BattleSkillMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Escape")) {
                    // Escape works only while BattleMenu is open. It sets the finish text and
                    // opens the finish menu, and ExitBFM then runs the end steps.
                    if (GameObject.Find("BattleMenu(Clone)") != null) {
                        OD.GetComponent<TalkStr>().BattleFinishStr = "你逃掉了";
                        Instantiate(UD.GetComponent<UIPrefab>().BattleFinishMenu, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ExitBFM")) {
                    // Black is parented under object 2 rather than 1. It is created on every
                    // close, before the story test.
                    Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                    if(PD.GetComponent<PlayerData>().Story >= 619) {
                        // The check reads as BEnemy < 100 || (BEnemy > 200 && BEnemy < 300),
                        // because && binds tighter. After story 619 a won fight has a 5% chance to
                        // queue Test, alongside BattleFinish.
                        if(OD.GetComponent<Enemy>().BEnemy < 100 || OD.GetComponent<Enemy>().BEnemy > 200 && OD.GetComponent<Enemy>().BEnemy < 300) {
                            if (OD.GetComponent<Battle>().EHP <= 0 && UnityEngine.Random.value < 0.05f) {
                                // Example: BEnemy 250 at Story 620 with EHP 0 passes both tests
                                // and rolls Random.value; a roll below 0.05 queues Test. BEnemy
                                // 150 fails the range test and never rolls.
                                Invoke("Test",1);
                            }
                        }
                    }
                    // BattleFinish is queued on every close, one second after the fade, whether or
                    // not Test was queued as well.
                    Invoke("BattleFinish", 1);
                }

                if (gameObject.name.Equals("Getg")) {
                    // DropWA of 2 or more means several drops are waiting. Each take or discard
                    // lowers it by one and refreshes the prompt rather than closing it.
                    if(OD.GetComponent<Enemy>().DropWA >= 2) {
                        // A weapon is taken only when HaveWeaponSpace is true. With a full bag the
                        // warning opens, DropWA stays the same and the prompt stays open, so the
                        // same drop can be tried again once space is made.
                        if (PD.GetComponent<Bag>().HaveWeaponSpace) {
                            OD.GetComponent<Enemy>().GetDropWeapon();
                            OD.GetComponent<Enemy>().DropWA -= 1;
                            OD.GetComponent<TalkStr>().DropStr = $"缴获了\n\n{OD.GetComponent<Enemy>().DAStr}\n\n要拿走吗";
                        } else {
                            OD.GetComponent<TalkStr>().Warning = "空间不足";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    } else if (OD.GetComponent<Enemy>().DropWeapon.x > 0) {
                        // With DropWA below 2, a DropWeapon.x above 0 means a weapon is waiting.
                        // Otherwise the remaining drop is treated as armor.
                        if (PD.GetComponent<Bag>().HaveWeaponSpace) {
                            OD.GetComponent<Enemy>().GetDropWeapon();
                            if (GameObject.Find("GWAB(Clone)") != null) {
                                Destroy(GameObject.Find("GWAB(Clone)"));
                            }
                        } else {
                            OD.GetComponent<TalkStr>().Warning = "空间不足";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    } else {
                        // On the armor path, HaveArmorSpace gates GetDropArmor, and the prompt
                        // closes only when the armor was taken.
                        if (PD.GetComponent<Bag>().HaveArmorSpace) {
                            OD.GetComponent<Enemy>().GetDropArmor();
                            if (GameObject.Find("GWAB(Clone)") != null) {
                                Destroy(GameObject.Find("GWAB(Clone)"));
                            }
                        } else {
                            OD.GetComponent<TalkStr>().Warning = "空间不足";
                            Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                        }
                    }
                }

                if (gameObject.name.Equals("Dropg")) {
                    // Discarding with DropWA at 2 or more clears only DropWeapon and rewrites the
                    // prompt from DAStr.
                    if (OD.GetComponent<Enemy>().DropWA >=2) {
                        OD.GetComponent<Enemy>().DropWeapon = new Vector3(0, 0, 0);
                        OD.GetComponent<Enemy>().DropWA -= 1;
                        OD.GetComponent<TalkStr>().DropStr = $"缴获了\n\n{OD.GetComponent<Enemy>().DAStr}\n\n要拿走吗";
                    } else {
                        // The last discard clears both drop vectors and closes the prompt. DropWA
                        // is lowered on this path as well.
                        OD.GetComponent<Enemy>().DropWA -=1;
                        OD.GetComponent<Enemy>().DropWeapon = new Vector3(0, 0, 0);
                        OD.GetComponent<Enemy>().DropArmor = new Vector3(0, 0, 0);
                        if (GameObject.Find("GWAB(Clone)") != null) {
                            Destroy(GameObject.Find("GWAB(Clone)"));
                        }
                    }
                }

                if (gameObject.name.Equals("OpenBag")) {
                    // OpenBag picks a bag by the same tests as Getg: weapons when several drops
                    // wait or a weapon is pending, armor otherwise. It creates the bag with no
                    // Find guard.
                    if(OD.GetComponent<Enemy>().DropWA >= 2) {
                        Instantiate(UD.GetComponent<UIPrefab>().WeaponBag, GameObject.Find("1").transform);
                    } else if(OD.GetComponent<Enemy>().DropWeapon.x > 0) {
                        Instantiate(UD.GetComponent<UIPrefab>().WeaponBag, GameObject.Find("1").transform);
                    } else {
                        Instantiate(UD.GetComponent<UIPrefab>().ArmorBag, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("UseItem")) {
                    if (GameObject.Find("BattleItem(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().BattleItem, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("BandageB")) {
                    // Item ids for UseIt are Bandage 1, PainKiller 2, WasteAcid 3, Coffee 4, Smoke
                    // 5 and BurstAmmo 6. The confirm is created with no Find guard.
                    OD.GetComponent<TalkStr>().NowItem = 1;
                    Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("PainKillerB")) {
                    OD.GetComponent<TalkStr>().NowItem = 2;
                    Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("WasteAcidB")) {
                    OD.GetComponent<TalkStr>().NowItem = 3;
                    Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("CoffeeB")) {
                    OD.GetComponent<TalkStr>().NowItem = 4;
                    Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("SmokeB")) {
                    OD.GetComponent<TalkStr>().NowItem = 5;
                    Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("BurstAmmoB")) {
                    OD.GetComponent<TalkStr>().NowItem = 6;
                    Instantiate(UD.GetComponent<UIPrefab>().ConfigUseItem, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("ExitBIt")) {
                    // Closing the item list spends no turn, unlike UseIt during a battle.
                    if (GameObject.Find("BattleItem(Clone)") != null) {
                        Destroy(GameObject.Find("BattleItem(Clone)"));
                    }
                }

                if (gameObject.name.Equals("UseIt")) {
                    // Each item is spent only when its count is above 0. With none left, the press
                    // still closes the confirm, and in battle it still closes BattleItem and calls
                    // NextRound.
                    if(OD.GetComponent<TalkStr>().NowItem == 1) {
                        if(PD.GetComponent<Bag>().Bandage > 0) {
                            PD.GetComponent<Bag>().Bandage--;
                            if(OD.GetComponent<Battle>().AsS5B > 0 && OD.GetComponent<Battle>().Skill2Time > 0 && OD.GetComponent<SetGameMenu>().NowSect == 2) {
                                // With this path-2 skill active, a bandage heals 40% of MaxHP
                                // scaled by (130 + 5 per level above 1)%, capped at twice MaxHP.
                                // For example, MaxHP 100 at level 1 gives ceil(52) = 52. Otherwise
                                // it heals 40% capped at MaxHP, and HP already above MaxHP is left
                                // unchanged.
                                if(PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.4f * (130 + ((OD.GetComponent<Battle>().AsS5B - 1) * 5)) / 100) < PD.GetComponent<PlayerData>().MaxHP * 2) {
                                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.4f * (130 + ((OD.GetComponent<Battle>().AsS5B - 1) * 5)) / 100);
                                } else {
                                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP * 2;
                                }
                            } else {
                                // Example: MaxHP 100 with HP 80 gives 80 + 40 = 120, which is not
                                // below 100, so HP becomes 100. With HP 50 it becomes 90.
                                if(PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.4f) < PD.GetComponent<PlayerData>().MaxHP) {
                                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().HP + Mathf.Ceil(PD.GetComponent<PlayerData>().MaxHP * 0.4f);
                                } else if(!(PD.GetComponent<PlayerData>().HP > PD.GetComponent<PlayerData>().MaxHP)) {
                                    PD.GetComponent<PlayerData>().HP = PD.GetComponent<PlayerData>().MaxHP;
                                }
                            }
                            
                        }
                    } else if (OD.GetComponent<TalkStr>().NowItem == 2) {
                        if (PD.GetComponent<Bag>().PainKiller > 0) {
                            PD.GetComponent<Bag>().PainKiller--;
                            // PainKillerTime is set to 6, not added to, so using a second one
                            // resets the count to 6.
                            OD.GetComponent<Battle>().PainKillerTime = 6;
                        }
                    } else if (OD.GetComponent<TalkStr>().NowItem == 3) {
                        if (PD.GetComponent<Bag>().WasteAcid > 0) {
                            PD.GetComponent<Bag>().WasteAcid--;
                            // WasteAcid sets its timer on Enemy rather than on Battle, also to 6.
                            OD.GetComponent<Enemy>().WasteAcidTime = 6;
                        }
                    } else if (OD.GetComponent<TalkStr>().NowItem == 4) {
                        if (PD.GetComponent<Bag>().Coffee > 0) {
                            PD.GetComponent<Bag>().Coffee--;
                            // Example: MaxSP 10 and SP 7 give 7 + 5 = 12, which is not below 10,
                            // so SP becomes 10. SP 3 becomes 8.
                            if(PD.GetComponent<PlayerData>().SP + 5 < PD.GetComponent<PlayerData>().MaxSP) {
                                PD.GetComponent<PlayerData>().SP += 5;
                            } else {
                                PD.GetComponent<PlayerData>().SP = PD.GetComponent<PlayerData>().MaxSP;
                            }
                        }
                    } else if (OD.GetComponent<TalkStr>().NowItem == 5) {
                        if (PD.GetComponent<Bag>().Smoke > 0) {
                            PD.GetComponent<Bag>().Smoke--;
                            // SmokeTime is set to 5, replacing any remaining count.
                            OD.GetComponent<Battle>().SmokeTime = 5;
                        }
                    } else if (OD.GetComponent<TalkStr>().NowItem == 6) {
                        if (PD.GetComponent<Bag>().BurstAmmo > 0) {
                            PD.GetComponent<Bag>().BurstAmmo--;
                            // BurstAmmo sets two counters at once: BurstAmmoCold to 8 and
                            // BurstAmmoTime to 2.
                            OD.GetComponent<Battle>().BurstAmmoCold = 8;
                            OD.GetComponent<Battle>().BurstAmmoTime = 2;
                        }
                    }
                    // In battle, using an item costs the turn, so NextRound is called after the
                    // menu closes.
                    if (OD.GetComponent<Battle>().isBattle) {
                        if (GameObject.Find("BattleItem(Clone)") != null) {
                            Destroy(GameObject.Find("BattleItem(Clone)"));
                        }
                        OD.GetComponent<Battle>().NextRound();
                    }
                    // The confirm closes whether or not the item was used, and whether or not a
                    // battle is running.
                    if (GameObject.Find("ConfigUseItem(Clone)") != null) {
                        Destroy(GameObject.Find("ConfigUseItem(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Dont")) {
                    // Declining leaves NowItem as it was. The next item button overwrites it
                    // before a new confirm opens.
                    if (GameObject.Find("ConfigUseItem(Clone)") != null) {
                        Destroy(GameObject.Find("ConfigUseItem(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ExitQu")) {
                    if (GameObject.Find("QuestMenu(Clone)") != null) {
                        Destroy(GameObject.Find("QuestMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Wanted1")) {
                    // NowChooseWanted is set even if WantedDetail is already open, and GOC reads
                    // it to accept a bounty. Wanted2 and Wanted3 store 2 and 3.
                    OD.GetComponent<Enemy>().NowChooseWanted = 1;
                    if (GameObject.Find("WantedDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().WantedDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Wanted2")) {
                    OD.GetComponent<Enemy>().NowChooseWanted = 2;
                    if (GameObject.Find("WantedDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().WantedDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("Wanted3")) {
                    OD.GetComponent<Enemy>().NowChooseWanted = 3;
                    if (GameObject.Find("WantedDetail(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().WantedDetail, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("ExitWM")) {
                    if (GameObject.Find("WantedMenu(Clone)") != null) {
                        Destroy(GameObject.Find("WantedMenu(Clone)"));
                    }
                }


                if (gameObject.name.Equals("GOC")) {
                    // GOC toggles the bounty. If one is active it is abandoned; otherwise the
                    // chosen bounty becomes active with its count reset. The step counter resets
                    // either way.
                    OD.GetComponent<Enemy>().NowWantedStep = 0;
                    if (OD.GetComponent<Enemy>().NowWanted > 0) {
                        OD.GetComponent<Enemy>().NowWanted = 0;
                        OD.GetComponent<Enemy>().NowSelectWanted = 0;
                        
                    } else {
                        OD.GetComponent<Enemy>().WantedNowCount = 0;
                        if(OD.GetComponent<Enemy>().NowChooseWanted == 1) {
                            // Example: NowChooseWanted 2 copies Wanted2 into NowWanted and stores
                            // 2 in NowSelectWanted. With NowChooseWanted 0, NowWanted stays 0, so
                            // the next GOC press takes this accept path again.
                            OD.GetComponent<Enemy>().NowWanted = OD.GetComponent<Enemy>().Wanted1;
                        } else if (OD.GetComponent<Enemy>().NowChooseWanted == 2) {
                            OD.GetComponent<Enemy>().NowWanted = OD.GetComponent<Enemy>().Wanted2;
                        } else if (OD.GetComponent<Enemy>().NowChooseWanted == 3) {
                            OD.GetComponent<Enemy>().NowWanted = OD.GetComponent<Enemy>().Wanted3;
                        }
                        OD.GetComponent<Enemy>().NowSelectWanted = OD.GetComponent<Enemy>().NowChooseWanted;
                    }

                    if (GameObject.Find("WantedDetail(Clone)") != null) {
                        Destroy(GameObject.Find("WantedDetail(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Finish")) {
                    // Finish pays only when a bounty is active. At Story 205 it first moves Story
                    // to 206, the value the T6 201 and T7 202 blocks test for their cutscenes.
                    if(OD.GetComponent<Enemy>().NowWanted > 0) {
                        if(PD.GetComponent<PlayerData>().Story == 205) {
                            PD.GetComponent<PlayerData>().Story = 206;
                        }
                        // Rewards are fixed per bounty id, as DKP and Food: 1 gives 24 and 12, 2
                        // gives 16 and 16, 3 gives 36 and 22. New bounties are rolled afterwards.
                        if (OD.GetComponent<Enemy>().NowWanted == 1){
                            PD.GetComponent<Bag>().DKP = PD.GetComponent<Bag>().DKP + 24;
                            PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + 12;
                        } else if (OD.GetComponent<Enemy>().NowWanted == 2) {
                            PD.GetComponent<Bag>().DKP = PD.GetComponent<Bag>().DKP + 16;
                            PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + 16;
                        } else if (OD.GetComponent<Enemy>().NowWanted == 3) {
                            PD.GetComponent<Bag>().DKP = PD.GetComponent<Bag>().DKP + 36;
                            PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + 22;
                        }

                        OD.GetComponent<Enemy>().NowWanted = 0;
                        OD.GetComponent<Enemy>().NowSelectWanted = 0;
                        // GetWanted runs after NowWanted and NowSelectWanted are cleared, so the
                        // new bounty list is drawn with none held.
                        OD.GetComponent<Enemy>().GetWanted();
                    }
                    // HuntingStr is cleared and the detail panel closes even when no bounty was
                    // active.
                    OD.GetComponent<TalkStr>().HuntingStr = null;
                    if (GameObject.Find("WantedDetail(Clone)") != null) {
                        Destroy(GameObject.Find("WantedDetail(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ExitWD")) {
                    if (GameObject.Find("WantedDetail(Clone)") != null) {
                        Destroy(GameObject.Find("WantedDetail(Clone)"));
                    }
                }

                if (gameObject.name.Equals("Help")) {
                    if (GameObject.Find("HelpMenu(Clone)") == null) {
                        Instantiate(UD.GetComponent<UIPrefab>().HelpMenu, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("BattleHelp")) {
                    if (GameObject.Find("BattleHelpMenu(Clone)") == null) {
                        // NowStr is reset to 0 so each help menu opens at its first tip. Both help
                        // menus share NowStr.
                        OD.GetComponent<TalkStr>().NowStr = 0;
                        Instantiate(UD.GetComponent<UIPrefab>().BattleHelpMenu, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("NormalHelp")) {
                    if (GameObject.Find("NormalHelpMenu(Clone)") == null) {
                        OD.GetComponent<TalkStr>().NowStr = 0;
                        Instantiate(UD.GetComponent<UIPrefab>().NormalHelpMenu, GameObject.Find("1").transform);
                    }
                }

                if (gameObject.name.Equals("BHMLastTips")) {
                    // The tip index has no bounds here; the help menu itself must clamp NowStr.
                    OD.GetComponent<TalkStr>().NowStr -= 1;
                }

                if (gameObject.name.Equals("BHMNextTips")) {
                    // The next and previous tip buttons of both help menus move the same NowStr by
                    // one.
                    OD.GetComponent<TalkStr>().NowStr += 1;
                }

                if (gameObject.name.Equals("NHMLastTips")) {
                    OD.GetComponent<TalkStr>().NowStr -= 1;
                }

                if (gameObject.name.Equals("NHMNextTips")) {
                    OD.GetComponent<TalkStr>().NowStr += 1;
                }

                if (gameObject.name.Equals("ExitHM")) {
                    if (GameObject.Find("HelpMenu(Clone)") != null) {
                        Destroy(GameObject.Find("HelpMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ExitBHM")) {
                    if (GameObject.Find("BattleHelpMenu(Clone)") != null) {
                        Destroy(GameObject.Find("BattleHelpMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ExitNHM")) {
                    if (GameObject.Find("NormalHelpMenu(Clone)") != null) {
                        Destroy(GameObject.Find("NormalHelpMenu(Clone)"));
                    }
                }

                if (gameObject.name.Equals("ToMainMenu")) {
                    // This fades and then calls Dead after one second, a different method from the
                    // GMToMainMenu that BTMY uses.
                    OD.GetComponent<InStory>().InsBlack();
                    Invoke("Dead", 1);
                }
                
                if (gameObject.name.Equals("LvUP")) {
                    if (PD.GetComponent<BagDetail>().NowMaLv == 2) {
                        // The selected mastery level N costs N tokens of the level below per step.
                        // For example, at NowMaLv 3 with MasteryLv2 = 7, the count stops at 2,
                        // since 3×3 = 9 > 7.
                        if ((int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) + 1) * 2 <= PD.GetComponent<Bag>().MasteryLv1){
                            // Example: at NowMaLv 2 with MasteryLv1 = 5, starting from a count of
                            // 2, 3 × 2 = 6 > 5, so the count stays 2. Any NowMaLv outside 2 to 5
                            // leaves the count unchanged.
                            GameObject.Find("MaLvC").GetComponent<Text>().text = $"{int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) + 1}";
                        }
                    } else if (PD.GetComponent<BagDetail>().NowMaLv == 3) {
                        if ((int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) + 1) * 3 <= PD.GetComponent<Bag>().MasteryLv2) {
                            GameObject.Find("MaLvC").GetComponent<Text>().text = $"{int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) + 1}";
                        }
                    } else if (PD.GetComponent<BagDetail>().NowMaLv == 4) {
                        if ((int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) + 1) * 4 <= PD.GetComponent<Bag>().MasteryLv3) {
                            GameObject.Find("MaLvC").GetComponent<Text>().text = $"{int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) + 1}";
                        }
                    } else if (PD.GetComponent<BagDetail>().NowMaLv == 5) {
                        if ((int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) + 1) * 5 <= PD.GetComponent<Bag>().MasteryLv4) {
                            GameObject.Find("MaLvC").GetComponent<Text>().text = $"{int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) + 1}";
                        }
                    }

                }

                if (gameObject.name.Equals("LvDown")) {
                    // The count never drops below 1. MaLvC's text is parsed with int.Parse, so it
                    // must hold a whole number for either button to work.
                    if (int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) > 1) {
                        GameObject.Find("MaLvC").GetComponent<Text>().text = $"{int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text) - 1}";
                    }
                }

                if (gameObject.name.Equals("MaLvUP")) {
                    // MasteryLv is created without a Find guard. ExitML and GetMa each destroy one
                    // copy per press.
                    Instantiate(UD.GetComponent<UIPrefab>().MasteryLv, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("MLBack")) {
                    // NowMaLv goes back to 0 before MaDetail is removed.
                    PD.GetComponent<BagDetail>().NowMaLv = 0;
                    Destroy(GameObject.Find("MaDetail(Clone)"));
                }

                if (gameObject.name.Equals("ExitML")) {
                    Destroy(GameObject.Find("MasteryLv(Clone)"));
                }

                if (gameObject.name.Equals("GetMa")) {
                    // GetMastery runs before MasteryLv is destroyed. Since Destroy waits for the
                    // end of the frame, the panel can still be found during that call.
                    GetMastery();
                    Destroy(GameObject.Find("MasteryLv(Clone)"));
                }

                if (gameObject.name.Equals("ExitMasteryS")) {
                    Destroy(GameObject.Find("MasterySelect(Clone)"));
                }

                if (gameObject.name.Equals("ExitSMD")) {
                    // NowMaSkill is cleared on cancel, so a SelectMastery press after a cancel
                    // passes 0.
                    OD.GetComponent<SetGameMenu>().NowMaSkill = 0;
                    if (GameObject.Find("SelectMaDetail(Clone)") != null) {
                        Destroy(GameObject.Find("SelectMaDetail(Clone)"));
                    }
                }

                if (gameObject.name.Equals("SelectMastery")) {
                    // SetMastery gets the NowMaSkill stored by MasteryS1 to MasteryS5. The value
                    // is not cleared after selecting.
                    SetMastery(OD.GetComponent<SetGameMenu>().NowMaSkill);
                    if (GameObject.Find("SelectMaDetail(Clone)") != null) {
                        Destroy(GameObject.Find("SelectMaDetail(Clone)"));
                    }
                }

                if (gameObject.name.Equals("MasteryUP")) {
                    Instantiate(UD.GetComponent<UIPrefab>().ConfigMaUP, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("MaUP")) {
                    // MaUP leaves ConfigMaUP open; only MaDont closes it here.
                    MasteryLevelUP();
                }

                if (gameObject.name.Equals("MaDont")) {
                    if (GameObject.Find("ConfigMaUP(Clone)") != null) {
                        Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }

                if (gameObject.name.Equals("MasteryS1")) {
                    // MasteryS1 to MasteryS5 store 1 to 5 in NowMaSkill and open SelectMaDetail
                    // with no Find guard, so choosing two in a row stacks two detail panels.
                    OD.GetComponent<SetGameMenu>().NowMaSkill = 1;
                    Instantiate(UD.GetComponent<UIPrefab>().SelectMaDetail, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("MasteryS2")) {
                    OD.GetComponent<SetGameMenu>().NowMaSkill = 2;
                    Instantiate(UD.GetComponent<UIPrefab>().SelectMaDetail, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("MasteryS3")) {
                    OD.GetComponent<SetGameMenu>().NowMaSkill = 3;
                    Instantiate(UD.GetComponent<UIPrefab>().SelectMaDetail, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("MasteryS4")) {
                    OD.GetComponent<SetGameMenu>().NowMaSkill = 4;
                    Instantiate(UD.GetComponent<UIPrefab>().SelectMaDetail, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("MasteryS5")) {
                    OD.GetComponent<SetGameMenu>().NowMaSkill = 5;
                    Instantiate(UD.GetComponent<UIPrefab>().SelectMaDetail, GameObject.Find("1").transform);
                }

                if (gameObject.name.Equals("HuntIt")) {
                    // isBattle is set first, so from here on UseIt treats item use as a battle
                    // turn.
                    OD.GetComponent<Battle>().isBattle = true;
                    // NowMonster 1 to 7 maps to BEnemy 401 to 407. Any other value leaves BEnemy
                    // as it was from the last fight.
                    if(OD.GetComponent<Bonus>().NowMonster == 1) {
                        OD.GetComponent<Enemy>().BEnemy = 401;
                    } else if (OD.GetComponent<Bonus>().NowMonster == 2) {
                        OD.GetComponent<Enemy>().BEnemy = 402;
                    } else if (OD.GetComponent<Bonus>().NowMonster == 3) {
                        OD.GetComponent<Enemy>().BEnemy = 403;
                    } else if (OD.GetComponent<Bonus>().NowMonster == 4) {
                        OD.GetComponent<Enemy>().BEnemy = 404;
                    } else if (OD.GetComponent<Bonus>().NowMonster == 5) {
                        OD.GetComponent<Enemy>().BEnemy = 405;
                    } else if (OD.GetComponent<Bonus>().NowMonster == 6) {
                        OD.GetComponent<Enemy>().BEnemy = 406;
                    } else if (OD.GetComponent<Bonus>().NowMonster == 7) {
                        OD.GetComponent<Enemy>().BEnemy = 407;
                    }
                    // Each hunt consumes a bait and resets the fight state (drops, weapon 1,
                    // reload, debuffs) before the enemy's stats are loaded into EHP.
                    OD.GetComponent<Bonus>().NowBait++;
                    OD.GetComponent<Enemy>().DropWA = 0;
                    OD.GetComponent<Battle>().NowWeapon = 1;
                    OD.GetComponent<InStory>().Reload();
                    OD.GetComponent<Enemy>().Debuff = 0;
                    // GetAction and GetEStatus run before EHP is copied, so Battle.EHP starts from
                    // the value Enemy holds after those calls.
                    OD.GetComponent<Enemy>().GetAction();
                    OD.GetComponent<Enemy>().GetEStatus();
                    OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
                    // This path-2 skill always grants the first move. Otherwise the player moves
                    // first only with strictly higher speed; ties go to the enemy.
                    if (OD.GetComponent<SetGameMenu>().NowSect == 2 && PD.GetComponent<PlayerData>().AsS4 > 0) {
                        OD.GetComponent<Battle>().PlayerRound = true;
                        OD.GetComponent<Enemy>().EnemyRound = 0;
                    }else if (PD.GetComponent<PlayerData>().SPE > OD.GetComponent<Enemy>().ESPE) {
                        OD.GetComponent<Battle>().PlayerRound = true;
                        OD.GetComponent<Enemy>().EnemyRound = 0;
                    } else {
                        OD.GetComponent<Battle>().PlayerRound = false;
                        OD.GetComponent<Enemy>().EnemyRound = 1;
                    }
                    // SP is refilled to MaxSP at the start of every hunt.
                    PD.GetComponent<PlayerData>().SP = PD.GetComponent<PlayerData>().MaxSP;
                    if (OD.GetComponent<SetGameMenu>().NowSect == 2) {
                        if (PD.GetComponent<PlayerData>().AsS4 > 0 || PD.GetComponent<PlayerData>().AsS2 > 0) {
                            // The special skill is primed for 3 turns if either main weapon is of
                            // type 2. The first slot is checked first.
                            if (OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 2) {
                                OD.GetComponent<Battle>().SpecialSkill = true;
                                OD.GetComponent<Battle>().Skill2Time = 3;
                            } else if (OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 2) {
                                OD.GetComponent<Battle>().SpecialSkill = true;
                                OD.GetComponent<Battle>().Skill2Time = 3;
                            }
                        }
                    }
                    // BattleMenu is created after every field above is set, so its Awake sees the
                    // new fight. SelectHunt closes last, and only if it is present.
                    Instantiate(UD.GetComponent<UIPrefab>().BattleMenu, GameObject.Find("1").transform);

                    if (GameObject.Find("SelectHunt(Clone)") != null) {
                        Destroy(GameObject.Find("SelectHunt(Clone)"));
                    }
                }

                if (gameObject.name.Equals("NextMonster")) {
                    // Skipping a monster only closes SelectHunt; NowBait is not raised on this
                    // path.
                    if (GameObject.Find("SelectHunt(Clone)") != null) {
                        Destroy(GameObject.Find("SelectHunt(Clone)"));
                    }
                }
            });
        }
    }
}
