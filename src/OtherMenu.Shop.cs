/*
 * Handles shop, mastery, walking and death actions by reading and writing components on the OD and
 * PD objects. Shop work is split by InStory.NowShop: 1 goes to GoodsList for stackable items, 2 to
 * Smithy and 3 to DKPShop for gear, and each gear shop's GearType picks weapons (1) or armor (any
 * other value). Buying gear takes two steps: BuyWA scans the Bag's WeaponSpace or ArmorSpace array
 * for the first slot whose x is not positive, then GetWAByShop writes the bought vector into the
 * matching numbered Bag field. FindSpace runs the same scan but only records the slot. Selling and
 * clearing zero out one numbered slot, and the walk and death handlers destroy named clone menus
 * before passing control to InStory or Battle.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class OtherMenu : MonoBehaviour
{
    /// <summary>
    /// Toggles the token for the sect chosen in SetGameMenu.NowSelectSect: sect 1 uses TokenMe, 2
    /// uses TokenAs and 3 uses TokenWa, and any other sect ignores s. Passing the value already
    /// stored clears it to 0; any other value replaces it. For example, with TokenAs = 4,
    /// SetMastery(4) leaves 0 and SetMastery(2) leaves 2.
    /// </summary>
    public void SetMastery(int s)
    {
        if(OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
        {
            // The compare must come before the assignment in each branch, because the toggle
            // depends on reading the old value; 0 is what all three fields are reset to.
            if (OD.GetComponent<SetGameMenu>().TokenMe == s)
            {
                OD.GetComponent<SetGameMenu>().TokenMe = 0;
            }
            else
            {
                OD.GetComponent<SetGameMenu>().TokenMe = s;
            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
        {
            if (OD.GetComponent<SetGameMenu>().TokenAs == s)
            {
                OD.GetComponent<SetGameMenu>().TokenAs = 0;
            }
            else
            {
                OD.GetComponent<SetGameMenu>().TokenAs = s;
            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
        {
            if (OD.GetComponent<SetGameMenu>().TokenWa == s)
            {
                OD.GetComponent<SetGameMenu>().TokenWa = 0;
            }
            else
            {
                OD.GetComponent<SetGameMenu>().TokenWa = s;
            }
        }
    }

    /// <summary>
    /// Moves mastery points from the level below NowMaLv up into NowMaLv. The number of points
    /// gained is read from the text of the scene object MaLvC, so that object must be active and
    /// show a plain integer, or Find returns null or int.Parse throws. For NowMaLv = 3 and text
    /// "2", MasteryLv2 drops by 6 and MasteryLv3 rises by 2. A NowMaLv outside 2 to 5 leaves the
    /// Bag untouched.
    /// </summary>
    public void GetMastery()
    {
        int MaP = int.Parse(GameObject.Find("MaLvC").GetComponent<Text>().text);

        // Each point at level n costs n points of level n-1: two Lv1 points for Lv2, three Lv2 for
        // Lv3, four Lv3 for Lv4 and five Lv4 for Lv5.
        if(PD.GetComponent<BagDetail>().NowMaLv == 2)
        {
            // The cost is subtracted and the gain added as separate writes to the same Bag
            // component, so both fields change within this one call.
            PD.GetComponent<Bag>().MasteryLv1 = PD.GetComponent<Bag>().MasteryLv1 - (MaP * 2);
            PD.GetComponent<Bag>().MasteryLv2 = PD.GetComponent<Bag>().MasteryLv2 + MaP;
        }
        else if (PD.GetComponent<BagDetail>().NowMaLv == 3)
        {
            PD.GetComponent<Bag>().MasteryLv2 = PD.GetComponent<Bag>().MasteryLv2 - (MaP * 3);
            PD.GetComponent<Bag>().MasteryLv3 = PD.GetComponent<Bag>().MasteryLv3 + MaP;
        }
        else if (PD.GetComponent<BagDetail>().NowMaLv == 4)
        {
            PD.GetComponent<Bag>().MasteryLv3 = PD.GetComponent<Bag>().MasteryLv3 - (MaP * 4);
            PD.GetComponent<Bag>().MasteryLv4 = PD.GetComponent<Bag>().MasteryLv4 + MaP;
        }
        else if (PD.GetComponent<BagDetail>().NowMaLv == 5)
        {
            PD.GetComponent<Bag>().MasteryLv4 = PD.GetComponent<Bag>().MasteryLv4 - (MaP * 5);
            PD.GetComponent<Bag>().MasteryLv5 = PD.GetComponent<Bag>().MasteryLv5 + MaP;
        }
    }

    /// <summary>
    /// Closes the walking UI by destroying the DestinationMenu and WalkMenu clones when they are
    /// present. The Find checks let it run whether or not either menu is open.
    /// </summary>
    public void WalkDestroy()
    {

        // Unity appends "(Clone)" to the names of instantiated copies, so these lookups match
        // spawned menus. GameObject.Find only returns active objects, so a hidden menu is not
        // found here.
        if (GameObject.Find("DestinationMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("DestinationMenu(Clone)"));
        }

        if (GameObject.Find("WalkMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("WalkMenu(Clone)"));
        }

        if(PD.GetComponent<PlayerData>().Story == 509 && PD.GetComponent<PlayerData>().Story == 601)
        {
            OD.GetComponent<InStory>().GetWalkEvent();
        }
        
    }

    /// <summary>
    /// Same teardown as WalkDestroy, but afterwards it always hands control to
    /// InStory.GetWalkEvent2.
    /// </summary>
    public void WalkDestroy2()
    {

        if (GameObject.Find("DestinationMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("DestinationMenu(Clone)"));
        }

        if (GameObject.Find("WalkMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("WalkMenu(Clone)"));
        }

        // Object.Destroy completes at the end of the frame, so GetWalkEvent2 runs while both menus
        // still exist in the scene.
        OD.GetComponent<InStory>().GetWalkEvent2();
    }

    /// <summary>
    /// Passes straight through to Battle.BattleFinish on OD.
    /// </summary>
    void BattleFinish()
    {
        OD.GetComponent<Battle>().BattleFinish();
    }

    /// <summary>
    /// Clears Battle.isBattle first, then destroys each of seven named clones that is present, one
    /// lookup per name. Because the flag is cleared before the destroys, and Destroy completes only
    /// at frame end, other code running later this frame already sees the battle as over while
    /// these objects still exist.
    /// </summary>
    void Dead()
    {
        OD.GetComponent<Battle>().isBattle = false;


        // Find returns a single object, so only the first active object with each exact name is
        // removed; a second copy with the same name would stay.
        if (GameObject.Find("DeadMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("DeadMenu(Clone)"));
        }
        if (GameObject.Find("UnderWorld(Clone)") != null)
        {
            Destroy(GameObject.Find("UnderWorld(Clone)"));
        }
        if (GameObject.Find("BattleMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("BattleMenu(Clone)"));
        }
        if (GameObject.Find("GameMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("GameMenu(Clone)"));
        }
        if (GameObject.Find("NullUI(Clone)") != null)
        {
            Destroy(GameObject.Find("NullUI(Clone)"));
        }
        if (GameObject.Find("TalkMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("TalkMenu(Clone)"));
        }
        if (GameObject.Find("DeathArea(Clone)") != null)
        {
            Destroy(GameObject.Find("DeathArea(Clone)"));
        }

    }

    /// <summary>
    /// Stores, in the active gear shop, the 1-based index of the first free bag slot for that
    /// shop's gear type, without placing anything. NowBagSpace is reset to 0 first and stays 0 when
    /// every slot's x is positive, so 0 means no free slot. A NowShop other than 2 or 3 leaves both
    /// shops untouched.
    /// </summary>
    void FindSpace()
    {
        //商店

        if (OD.GetComponent<InStory>().NowShop == 2 )
        {
            // GearType 1 scans WeaponSpace; any other value scans ArmorSpace.
            if (OD.GetComponent<Smithy>().GearType == 1)
            {
                //武器
                OD.GetComponent<Smithy>().NowBagSpace = 0;

                // H1 walks slots from 1 to the array length, and G1 is incremented once per
                // visited slot, so when a free slot is found G1 equals H1, which is that slot's
                // 1-based position.
                int BagWeaponLength = PD.GetComponent<Bag>().WeaponSpace.Length;
                int H1 = 1;
                int G1 = 0;
                while (H1 <= BagWeaponLength)
                {
                    // A slot counts as occupied only when its x is above 0; zero or negative x is
                    // treated as free. For x values 5, 3, 0 the loop stops at the third slot and
                    // stores 3.
                    if (PD.GetComponent<Bag>().WeaponSpace[H1 - 1].x > 0)
                    {
                        G1++;
                    }
                    else
                    {
                        G1++;
                        OD.GetComponent<Smithy>().NowBagSpace = G1;
                        // Returning here stops at the first free slot and also skips the DKPShop
                        // check below.
                        return;

                    }
                    H1++;
                }
            }
            else
            {
                //護甲
                OD.GetComponent<Smithy>().NowBagSpace = 0;

                // Same first-free-slot scan over ArmorSpace, stored in Smithy.NowBagSpace the same
                // way.
                int BagArmorLength = PD.GetComponent<Bag>().ArmorSpace.Length;
                int H2 = 1;
                int G2 = 0;
                while (H2 <= BagArmorLength)
                {
                    if (PD.GetComponent<Bag>().ArmorSpace[H2 - 1].x > 0)
                    {
                        G2++;
                    }
                    else
                    {
                        G2++;
                        OD.GetComponent<Smithy>().NowBagSpace = G2;
                        return;
                    }
                    H2++;
                }
            }
        }

        // Mirror of the Smithy scan, reading DKPShop.GearType and writing DKPShop.NowBagSpace.
        if (OD.GetComponent<InStory>().NowShop == 3)
        {
            if (OD.GetComponent<DKPShop>().GearType == 1)
            {
                //武器
                OD.GetComponent<DKPShop>().NowBagSpace = 0;

                int BagWeaponLength = PD.GetComponent<Bag>().WeaponSpace.Length;
                int H1 = 1;
                int G1 = 0;
                while (H1 <= BagWeaponLength)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[H1 - 1].x > 0)
                    {
                        G1++;
                    }
                    else
                    {
                        G1++;
                        OD.GetComponent<DKPShop>().NowBagSpace = G1;
                        return;

                    }
                    H1++;
                }
            }
            else
            {
                //護甲
                OD.GetComponent<DKPShop>().NowBagSpace = 0;

                int BagArmorLength = PD.GetComponent<Bag>().ArmorSpace.Length;
                int H2 = 1;
                int G2 = 0;
                while (H2 <= BagArmorLength)
                {
                    if (PD.GetComponent<Bag>().ArmorSpace[H2 - 1].x > 0)
                    {
                        G2++;
                    }
                    else
                    {
                        G2++;
                        OD.GetComponent<DKPShop>().NowBagSpace = G2;
                        return;
                    }
                    H2++;
                }
            }
        }
        
    }

    /// <summary>
    /// Empties one of the ten numbered stock slots of the active gear shop by setting it to the
    /// zero vector: the SW fields for weapons and the SA fields for armor, chosen by that shop's
    /// GearType. p is a float compared with exact whole numbers, so only 1.0 through 10.0 match.
    /// Any other value, or a NowShop outside 2 and 3, changes nothing.
    /// </summary>
    void ClearGoods(float p)
    {
        if (OD.GetComponent<InStory>().NowShop == 2)
        {
            if (OD.GetComponent<Smithy>().GearType == 1)
            {
                //武器
                if(p == 1)
                {
                    OD.GetComponent<Smithy>().SW1 = new Vector3(0f,0f,0f);
                }
                else if (p == 2)
                {
                    OD.GetComponent<Smithy>().SW2 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 3)
                {
                    OD.GetComponent<Smithy>().SW3 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 4)
                {
                    OD.GetComponent<Smithy>().SW4 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 5)
                {
                    OD.GetComponent<Smithy>().SW5 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 6)
                {
                    OD.GetComponent<Smithy>().SW6 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 7)
                {
                    OD.GetComponent<Smithy>().SW7 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 8)
                {
                    OD.GetComponent<Smithy>().SW8 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 9)
                {
                    OD.GetComponent<Smithy>().SW9 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 10)
                {
                    OD.GetComponent<Smithy>().SW10 = new Vector3(0f, 0f, 0f);
                }
            }
            else
            {
                //護甲
                if (p == 1)
                {
                    OD.GetComponent<Smithy>().SA1 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 2)
                {
                    OD.GetComponent<Smithy>().SA2 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 3)
                {
                    OD.GetComponent<Smithy>().SA3 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 4)
                {
                    OD.GetComponent<Smithy>().SA4 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 5)
                {
                    OD.GetComponent<Smithy>().SA5 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 6)
                {
                    OD.GetComponent<Smithy>().SA6 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 7)
                {
                    OD.GetComponent<Smithy>().SA7 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 8)
                {
                    OD.GetComponent<Smithy>().SA8 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 9)
                {
                    OD.GetComponent<Smithy>().SA9 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 10)
                {
                    OD.GetComponent<Smithy>().SA10 = new Vector3(0f, 0f, 0f);
                }
            }
        }

        else if (OD.GetComponent<InStory>().NowShop == 3)
        {
            // DKPShop keeps its own SW and SA slots, cleared here by the same p mapping as
            // Smithy's.
            if (OD.GetComponent<DKPShop>().GearType == 1)
            {
                //武器
                if (p == 1)
                {
                    OD.GetComponent<DKPShop>().SW1 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 2)
                {
                    OD.GetComponent<DKPShop>().SW2 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 3)
                {
                    OD.GetComponent<DKPShop>().SW3 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 4)
                {
                    OD.GetComponent<DKPShop>().SW4 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 5)
                {
                    OD.GetComponent<DKPShop>().SW5 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 6)
                {
                    OD.GetComponent<DKPShop>().SW6 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 7)
                {
                    OD.GetComponent<DKPShop>().SW7 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 8)
                {
                    OD.GetComponent<DKPShop>().SW8 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 9)
                {
                    OD.GetComponent<DKPShop>().SW9 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 10)
                {
                    OD.GetComponent<DKPShop>().SW10 = new Vector3(0f, 0f, 0f);
                }
            }
            else
            {
                //護甲
                if (p == 1)
                {
                    OD.GetComponent<DKPShop>().SA1 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 2)
                {
                    OD.GetComponent<DKPShop>().SA2 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 3)
                {
                    OD.GetComponent<DKPShop>().SA3 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 4)
                {
                    OD.GetComponent<DKPShop>().SA4 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 5)
                {
                    OD.GetComponent<DKPShop>().SA5 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 6)
                {
                    OD.GetComponent<DKPShop>().SA6 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 7)
                {
                    OD.GetComponent<DKPShop>().SA7 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 8)
                {
                    OD.GetComponent<DKPShop>().SA8 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 9)
                {
                    OD.GetComponent<DKPShop>().SA9 = new Vector3(0f, 0f, 0f);
                }
                else if (p == 10)
                {
                    OD.GetComponent<DKPShop>().SA10 = new Vector3(0f, 0f, 0f);
                }
            }
        }

    }


    /// <summary>
    /// Stores a bought weapon or armor vector G in the first free bag slot. It uses the same scan
    /// as FindSpace, then calls GetWAByShop with the 1-based slot it found. When every slot has x
    /// above 0, the loop ends without a call, so G is not stored and NowBagSpace stays 0.
    /// </summary>
    void BuyWA(Vector3 G)
    {
        if (OD.GetComponent<InStory>().NowShop == 2)
        {
            if (OD.GetComponent<Smithy>().GearType == 1)
            {
                //武器
                OD.GetComponent<Smithy>().NowBagSpace = 0;

                int BagWeaponLength = PD.GetComponent<Bag>().WeaponSpace.Length;
                int H1 = 1;
                int G1 = 0;
                // For WeaponSpace x values 2, 7, 0, 4, the loop stops at H1 = 3 with G1 = 3, so G
                // goes to slot 3.
                while (H1 <= BagWeaponLength)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[H1 - 1].x > 0)
                    {
                        G1++;
                    }
                    else
                    {
                        G1++;
                        OD.GetComponent<Smithy>().NowBagSpace = G1;
                        // NowBagSpace is updated before the write. GetWAByShop then reads NowShop
                        // and GearType again itself, so both must still hold the values used for
                        // this scan, or G lands in the other gear type's fields.
                        GetWAByShop(G1,G);
                        return;

                    }
                    H1++;
                }
            }
            else
            {
                //護甲
                OD.GetComponent<Smithy>().NowBagSpace = 0;

                // Armor scan for the Smithy; the found slot is passed to GetWAByShop exactly as in
                // the weapon branch.
                int BagArmorLength = PD.GetComponent<Bag>().ArmorSpace.Length;
                int H2 = 1;
                int G2 = 0;
                while (H2 <= BagArmorLength)
                {
                    if (PD.GetComponent<Bag>().ArmorSpace[H2 - 1].x > 0)
                    {
                        G2++;
                    }
                    else
                    {
                        G2++;
                        OD.GetComponent<Smithy>().NowBagSpace = G2;
                        GetWAByShop(G2, G);
                        return;
                    }
                    H2++;
                }
            }
        }

        else if (OD.GetComponent<InStory>().NowShop == 3)
        {
            // DKPShop version of the same scan and hand-off, driven by DKPShop.GearType.
            if (OD.GetComponent<DKPShop>().GearType == 1)
            {
                //武器
                OD.GetComponent<DKPShop>().NowBagSpace = 0;

                int BagWeaponLength = PD.GetComponent<Bag>().WeaponSpace.Length;
                int H1 = 1;
                int G1 = 0;
                while (H1 <= BagWeaponLength)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[H1 - 1].x > 0)
                    {
                        G1++;
                    }
                    else
                    {
                        G1++;
                        OD.GetComponent<DKPShop>().NowBagSpace = G1;
                        GetWAByShop(G1, G);
                        return;

                    }
                    H1++;
                }
            }
            else
            {
                //護甲
                OD.GetComponent<DKPShop>().NowBagSpace = 0;

                int BagArmorLength = PD.GetComponent<Bag>().ArmorSpace.Length;
                int H2 = 1;
                int G2 = 0;
                while (H2 <= BagArmorLength)
                {
                    if (PD.GetComponent<Bag>().ArmorSpace[H2 - 1].x > 0)
                    {
                        G2++;
                    }
                    else
                    {
                        G2++;
                        OD.GetComponent<DKPShop>().NowBagSpace = G2;
                        GetWAByShop(G2, G);
                        return;
                    }
                    H2++;
                }
            }
        }
        
    }
    
    /// <summary>
    /// Writes g into Bag field WSn or ASn for slot s: weapons when the active shop's GearType is 1,
    /// armor otherwise. Both shop branches write the same Bag fields; the shop number only decides
    /// whose GearType is consulted. A slot outside 1 to 10 matches no branch, so an index found
    /// past the tenth element of WeaponSpace or ArmorSpace writes nothing.
    /// </summary>
    void GetWAByShop(int s , Vector3 g)
    {
        if (OD.GetComponent<InStory>().NowShop == 2)
        {
            if (OD.GetComponent<Smithy>().GearType == 1)
            {
                //武器
                if (s == 1)
                {
                    PD.GetComponent<Bag>().WS1 = g;
                }
                else if (s == 2)
                {
                    PD.GetComponent<Bag>().WS2 = g;
                }
                else if (s == 3)
                {
                    PD.GetComponent<Bag>().WS3 = g;
                }
                else if (s == 4)
                {
                    PD.GetComponent<Bag>().WS4 = g;
                }
                else if (s == 5)
                {
                    PD.GetComponent<Bag>().WS5 = g;
                }
                else if (s == 6)
                {
                    PD.GetComponent<Bag>().WS6 = g;
                }
                else if (s == 7)
                {
                    PD.GetComponent<Bag>().WS7 = g;
                }
                else if (s == 8)
                {
                    PD.GetComponent<Bag>().WS8 = g;
                }
                else if (s == 9)
                {
                    PD.GetComponent<Bag>().WS9 = g;
                }
                else if (s == 10)
                {
                    PD.GetComponent<Bag>().WS10 = g;
                }
            }
            else
            {
                //護甲
                if (s == 1)
                {
                    PD.GetComponent<Bag>().AS1 = g;
                }
                else if (s == 2)
                {
                    PD.GetComponent<Bag>().AS2 = g;
                }
                else if (s == 3)
                {
                    PD.GetComponent<Bag>().AS3 = g;
                }
                else if (s == 4)
                {
                    PD.GetComponent<Bag>().AS4 = g;
                }
                else if (s == 5)
                {
                    PD.GetComponent<Bag>().AS5 = g;
                }
                else if (s == 6)
                {
                    PD.GetComponent<Bag>().AS6 = g;
                }
                else if (s == 7)
                {
                    PD.GetComponent<Bag>().AS7 = g;
                }
                else if (s == 8)
                {
                    PD.GetComponent<Bag>().AS8 = g;
                }
                else if (s == 9)
                {
                    PD.GetComponent<Bag>().AS9 = g;
                }
                else if (s == 10)
                {
                    PD.GetComponent<Bag>().AS10 = g;
                }
            }
        }
        else if (OD.GetComponent<InStory>().NowShop == 3)
        {
            // Same Bag targets as the Smithy branch, chosen here by DKPShop.GearType.
            if (OD.GetComponent<DKPShop>().GearType == 1)
            {
                //武器
                if (s == 1)
                {
                    PD.GetComponent<Bag>().WS1 = g;
                }
                else if (s == 2)
                {
                    PD.GetComponent<Bag>().WS2 = g;
                }
                else if (s == 3)
                {
                    PD.GetComponent<Bag>().WS3 = g;
                }
                else if (s == 4)
                {
                    PD.GetComponent<Bag>().WS4 = g;
                }
                else if (s == 5)
                {
                    PD.GetComponent<Bag>().WS5 = g;
                }
                else if (s == 6)
                {
                    PD.GetComponent<Bag>().WS6 = g;
                }
                else if (s == 7)
                {
                    PD.GetComponent<Bag>().WS7 = g;
                }
                else if (s == 8)
                {
                    PD.GetComponent<Bag>().WS8 = g;
                }
                else if (s == 9)
                {
                    PD.GetComponent<Bag>().WS9 = g;
                }
                else if (s == 10)
                {
                    PD.GetComponent<Bag>().WS10 = g;
                }
            }
            else
            {
                //護甲
                if (s == 1)
                {
                    PD.GetComponent<Bag>().AS1 = g;
                }
                else if (s == 2)
                {
                    PD.GetComponent<Bag>().AS2 = g;
                }
                else if (s == 3)
                {
                    PD.GetComponent<Bag>().AS3 = g;
                }
                else if (s == 4)
                {
                    PD.GetComponent<Bag>().AS4 = g;
                }
                else if (s == 5)
                {
                    PD.GetComponent<Bag>().AS5 = g;
                }
                else if (s == 6)
                {
                    PD.GetComponent<Bag>().AS6 = g;
                }
                else if (s == 7)
                {
                    PD.GetComponent<Bag>().AS7 = g;
                }
                else if (s == 8)
                {
                    PD.GetComponent<Bag>().AS8 = g;
                }
                else if (s == 9)
                {
                    PD.GetComponent<Bag>().AS9 = g;
                }
                else if (s == 10)
                {
                    PD.GetComponent<Bag>().AS10 = g;
                }
            }
        }
    }

    /// <summary>
    /// Clears bag slot p to the zero vector: the armor fields AS when InStory.SellArmor is true,
    /// the weapon fields WS otherwise. Unlike buying, it does not read NowShop or GearType, so the
    /// SellArmor flag alone picks the field set. A p outside 1 to 10 clears nothing.
    /// </summary>
    void SellWA(int p)
    {
        if (OD.GetComponent<InStory>().SellArmor)
        {
            if (p == 1)
            {
                PD.GetComponent<Bag>().AS1 = new Vector3(0,0,0);
            }
            else if (p == 2)
            {
                PD.GetComponent<Bag>().AS2 = new Vector3(0, 0, 0);
            }
            else if (p == 3)
            {
                PD.GetComponent<Bag>().AS3 = new Vector3(0, 0, 0);
            }
            else if (p == 4)
            {
                PD.GetComponent<Bag>().AS4 = new Vector3(0, 0, 0);
            }
            else if (p == 5)
            {
                PD.GetComponent<Bag>().AS5 = new Vector3(0, 0, 0);
            }
            else if (p == 6)
            {
                PD.GetComponent<Bag>().AS6 = new Vector3(0, 0, 0);
            }
            else if (p == 7)
            {
                PD.GetComponent<Bag>().AS7 = new Vector3(0, 0, 0);
            }
            else if (p == 8)
            {
                PD.GetComponent<Bag>().AS8 = new Vector3(0, 0, 0);
            }
            else if (p == 9)
            {
                PD.GetComponent<Bag>().AS9 = new Vector3(0, 0, 0);
            }
            else if (p == 10)
            {
                PD.GetComponent<Bag>().AS10 = new Vector3(0, 0, 0);
            }
        }
        else
        {
            // Reached whenever SellArmor is false, whichever shop is open.
            if (p == 1)
            {
                PD.GetComponent<Bag>().WS1 = new Vector3(0, 0, 0);
            }
            else if (p == 2)
            {
                PD.GetComponent<Bag>().WS2 = new Vector3(0, 0, 0);
            }
            else if (p == 3)
            {
                PD.GetComponent<Bag>().WS3 = new Vector3(0, 0, 0);
            }
            else if (p == 4)
            {
                PD.GetComponent<Bag>().WS4 = new Vector3(0, 0, 0);
            }
            else if (p == 5)
            {
                PD.GetComponent<Bag>().WS5 = new Vector3(0, 0, 0);
            }
            else if (p == 6)
            {
                PD.GetComponent<Bag>().WS6 = new Vector3(0, 0, 0);
            }
            else if (p == 7)
            {
                PD.GetComponent<Bag>().WS7 = new Vector3(0, 0, 0);
            }
            else if (p == 8)
            {
                PD.GetComponent<Bag>().WS8 = new Vector3(0, 0, 0);
            }
            else if (p == 9)
            {
                PD.GetComponent<Bag>().WS9 = new Vector3(0, 0, 0);
            }
            else if (p == 10)
            {
                PD.GetComponent<Bag>().WS10 = new Vector3(0, 0, 0);
            }
        }
    }

    /// <summary>
    /// Adds C units of the item identified by I.x to the player's Bag; I.y and I.z are not read. It
    /// acts only when NowShop is 1. There, GoodsList.ItemType 1 selects consumables and ammo, any
    /// other value selects materials, and in both groups I.x values 1 to 9 each map to one Bag
    /// counter.
    /// </summary>
    void GetItem(Vector3 I, int C)
    {
        // I.x is a float compared with whole numbers, so only exact values 1 to 9 match; anything
        // else adds nothing.
        if (OD.GetComponent<InStory>().NowShop == 1)
        {
            // Ammo is added in packs: each unit of C gives 20 heavy, 30 light or 20 shotgun
            // rounds, so C = 2 with I.x = 8 adds 60 light ammo. Every other consumable and every
            // material adds C directly.
            if (OD.GetComponent<GoodsList>().ItemType == 1)
            {
                //背包內容物

                if (I.x == 1)
                {
                    //Bandage
                    PD.GetComponent<Bag>().Bandage = PD.GetComponent<Bag>().Bandage + C;
                }
                else if (I.x == 2)
                {
                    //PainKiller
                    PD.GetComponent<Bag>().PainKiller = PD.GetComponent<Bag>().PainKiller + C;
                }
                else if (I.x == 3)
                {
                    //WasteAcid
                    PD.GetComponent<Bag>().WasteAcid = PD.GetComponent<Bag>().WasteAcid + C;
                }
                else if (I.x == 4)
                {
                    //Coffee
                    PD.GetComponent<Bag>().Coffee = PD.GetComponent<Bag>().Coffee + C;
                }
                else if (I.x == 5)
                {
                    //Smoke
                    PD.GetComponent<Bag>().Smoke = PD.GetComponent<Bag>().Smoke + C;
                }
                else if (I.x == 6)
                {
                    //BurstAmmo
                    PD.GetComponent<Bag>().BurstAmmo = PD.GetComponent<Bag>().BurstAmmo + C;
                }
                else if (I.x == 7)
                {
                    //HeavyAmmo
                    PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo + (C * 20);
                }
                else if (I.x == 8)
                {
                    //LightAmmo
                    PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo + (C * 30);
                }
                else if (I.x == 9)
                {
                    //ShotgunAmmo
                    PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo + (C * 20);
                }
            }
            else
            {
                //材料
                if (I.x == 1)
                {
                    //Sliver
                    PD.GetComponent<Bag>().Sliver = PD.GetComponent<Bag>().Sliver + C;
                }
                else if (I.x == 2)
                {
                    //Gold
                    PD.GetComponent<Bag>().Gold = PD.GetComponent<Bag>().Gold + C;
                }
                else if (I.x == 3)
                {
                    //Diamond
                    PD.GetComponent<Bag>().Diamond = PD.GetComponent<Bag>().Diamond + C;
                }
                else if (I.x == 4)
                {
                    //Iron
                    PD.GetComponent<Bag>().Iron = PD.GetComponent<Bag>().Iron + C;
                }
                else if (I.x == 5)
                {
                    //Seed
                    PD.GetComponent<Bag>().Seed = PD.GetComponent<Bag>().Seed + C;
                }
                else if (I.x == 6)
                {
                    //Fertilizer
                    PD.GetComponent<Bag>().Fertilizer = PD.GetComponent<Bag>().Fertilizer + C;
                }
                else if (I.x == 7)
                {
                    //Salt
                    PD.GetComponent<Bag>().Salt = PD.GetComponent<Bag>().Salt + C;
                }
                else if (I.x == 8)
                {
                    //Suger
                    PD.GetComponent<Bag>().Suger = PD.GetComponent<Bag>().Suger + C;
                }
                else if (I.x == 9)
                {
                    //Spice
                    PD.GetComponent<Bag>().Spice = PD.GetComponent<Bag>().Spice + C;
                }
            }
        }

        else
        {

            float GType = OD.GetComponent<Smithy>().GearType;
        }
        
    }

}
