/*
 * Turns the numeric codes held by the bag, storage and shop components into the text and colours
 * shown in the inventory and shop screens. The page-selection methods scan an occupancy array and
 * record, for the current page, the 1-based array indexes of occupied entries into slot fields.
 * They then call a name-rendering method that reads those fields. The colour methods pick, for
 * each of five visible slots, the y component of the entry at that slot's page offset and pass it
 * to SetColorByQuality. The label lookups map codes to fixed strings with a default for unknown
 * codes, and read counts from the Bag on PD and state from the components on OD.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{
    /// <summary>
    /// Recolours the five visible weapon-storage slot images and the five armor-storage slot images
    /// to match the quality of the entries on their current pages. Each panel is handled only while
    /// an instance of it exists in the scene, so either, both or neither can be updated in one
    /// call.
    /// </summary>
    public void GetGearStoColorByInt()
    {
        // GameObject.Find returns null when no active object has this name, so the whole weapon
        // block is skipped while the weapon storage panel is closed. It also protects the slot
        // lookups below, which would otherwise fail on a missing WSto object.
        if (GameObject.Find("WeaponStorge(Clone)") != null)
        {
            // Page p shows entries 5(p-1)+1 through 5p on the fixed slot images WSto1..WSto5. For
            // example, on page 3 WSto1 takes WSto11 and WSto5 takes WSto15. A page value outside
            // 1..4 matches no branch and leaves the colours as they were.
            if (PD.GetComponent<BagDetail>().NowWStoPage == 1)
            {
                // Only the y component of each stored value feeds the colour. The slot's other
                // components play no part in this method.
                GameObject.Find("WSto1").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto1.y);
                GameObject.Find("WSto2").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto2.y);
                GameObject.Find("WSto3").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto3.y);
                GameObject.Find("WSto4").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto4.y);
                GameObject.Find("WSto5").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto5.y);
            }
            else if (PD.GetComponent<BagDetail>().NowWStoPage == 2)
            {
                GameObject.Find("WSto1").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto6.y);
                GameObject.Find("WSto2").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto7.y);
                GameObject.Find("WSto3").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto8.y);
                GameObject.Find("WSto4").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto9.y);
                GameObject.Find("WSto5").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto10.y);
            }
            else if (PD.GetComponent<BagDetail>().NowWStoPage == 3)
            {
                GameObject.Find("WSto1").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto11.y);
                GameObject.Find("WSto2").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto12.y);
                GameObject.Find("WSto3").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto13.y);
                GameObject.Find("WSto4").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto14.y);
                GameObject.Find("WSto5").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto15.y);
            }
            else if (PD.GetComponent<BagDetail>().NowWStoPage == 4)
            {
                GameObject.Find("WSto1").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto16.y);
                GameObject.Find("WSto2").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto17.y);
                GameObject.Find("WSto3").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto18.y);
                GameObject.Find("WSto4").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto19.y);
                GameObject.Find("WSto5").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WSto20.y);
            }
        }
        // Runs whether or not the weapon block ran, because the weapon block has no early return.
        if (GameObject.Find("ArmorStorge(Clone)") != null)
        {
            // Uses the same five-per-page mapping as the weapon block, driven by its own page
            // counter NowAStoPage. A page outside 1..4 again changes nothing.
            if (PD.GetComponent<BagDetail>().NowAStoPage == 1)
            {
                GameObject.Find("ASto1").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto1.y);
                GameObject.Find("ASto2").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto2.y);
                GameObject.Find("ASto3").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto3.y);
                GameObject.Find("ASto4").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto4.y);
                GameObject.Find("ASto5").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto5.y);
                // Nothing follows the armor block, so these returns only end the method at the
                // point it would reach anyway.
                return;
            }
            if (PD.GetComponent<BagDetail>().NowAStoPage == 2)
            {
                GameObject.Find("ASto1").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto6.y);
                GameObject.Find("ASto2").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto7.y);
                GameObject.Find("ASto3").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto8.y);
                GameObject.Find("ASto4").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto9.y);
                GameObject.Find("ASto5").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto10.y);
                return;
            }
            if (PD.GetComponent<BagDetail>().NowAStoPage == 3)
            {
                GameObject.Find("ASto1").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto11.y);
                GameObject.Find("ASto2").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto12.y);
                GameObject.Find("ASto3").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto13.y);
                GameObject.Find("ASto4").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto14.y);
                GameObject.Find("ASto5").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto15.y);
                return;
            }
            if (PD.GetComponent<BagDetail>().NowAStoPage == 4)
            {
                GameObject.Find("ASto1").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto16.y);
                GameObject.Find("ASto2").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto17.y);
                GameObject.Find("ASto3").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto18.y);
                GameObject.Find("ASto4").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto19.y);
                GameObject.Find("ASto5").GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().ASto20.y);
                return;
            }
        }
    }

    /// <summary>
    /// Builds the current page's view of item storage. It walks ItemStorgeSpace in order and counts
    /// occupied entries. It stores the 1-based array index of the 1st–10th occupied entry (page 1)
    /// or the 11th–20th (page 2) into ISto1..ISto10, then hands off to GetItemNameByInt.
    /// </summary>
    public void GetItemStoName()
    {
        // All ten slots are cleared first, so any slot without a matching occupied entry ends up
        // at 0. Without this, a slot would keep an index left over from a previous page or a
        // previous bag state.
        ISto1 = 0;
        ISto2 = 0;
        ISto3 = 0;
        ISto4 = 0;
        ISto5 = 0;
        ISto6 = 0;
        ISto7 = 0;
        ISto8 = 0;
        ISto9 = 0;
        ISto10 = 0;
        // The loop index i runs from 1 to the array length, so each stored slot value is an array
        // index plus one. Zero can therefore only mean that nothing was assigned.
        int num = PD.GetComponent<Bag>().ItemStorgeSpace.Length;
        int i = 1;
        // num2 is the rank of the current occupied entry among all occupied entries so far. The
        // page branches compare against this rank, not against i.
        int num2 = 0;
        while (i <= num)
        {
            // Only values above zero count as occupied. Zero or negative entries are skipped and
            // do not advance the rank.
            if (PD.GetComponent<Bag>().ItemStorgeSpace[i - 1] > 0)
            {
                num2++;
                // The page and panel checks are repeated for every occupied entry. Page 1 claims
                // ranks 1 to 10, and ranks beyond 10 simply match no branch.
                if (PD.GetComponent<BagDetail>().NowIStoPage == 1)
                {
                    // If the item storage panel is not in the scene, no slot is assigned and every
                    // ISto stays 0. GetItemNameByInt is still called at the end.
                    if (GameObject.Find("ItemStorge(Clone)") != null)
                    {
                        if (num2 == 1)
                        {
                            // Stores the index, not the value held in the array. For example, with
                            // ItemStorgeSpace {0, 3, 0, 5, 2} on page 1, the occupied entries sit
                            // at i = 2, 4 and 5. That gives ISto1 = 2, ISto2 = 4, ISto3 = 5, and
                            // the remaining slots are 0.
                            ISto1 = i;
                        }
                        else if (num2 == 2)
                        {
                            ISto2 = i;
                        }
                        else if (num2 == 3)
                        {
                            ISto3 = i;
                        }
                        else if (num2 == 4)
                        {
                            ISto4 = i;
                        }
                        else if (num2 == 5)
                        {
                            ISto5 = i;
                        }
                        else if (num2 == 6)
                        {
                            ISto6 = i;
                        }
                        else if (num2 == 7)
                        {
                            ISto7 = i;
                        }
                        else if (num2 == 8)
                        {
                            ISto8 = i;
                        }
                        else if (num2 == 9)
                        {
                            ISto9 = i;
                        }
                        else if (num2 == 10)
                        {
                            ISto10 = i;
                        }
                    }
                }
                else if (PD.GetComponent<BagDetail>().NowIStoPage == 2 && GameObject.Find("ItemStorge(Clone)") != null)
                {
                    if (num2 == 11)
                    {
                        ISto1 = i;
                    }
                    else if (num2 == 12)
                    {
                        ISto2 = i;
                    }
                    else if (num2 == 13)
                    {
                        ISto3 = i;
                    }
                    else if (num2 == 14)
                    {
                        ISto4 = i;
                    }
                    else if (num2 == 15)
                    {
                        ISto5 = i;
                    }
                    else if (num2 == 16)
                    {
                        ISto6 = i;
                    }
                    else if (num2 == 17)
                    {
                        ISto7 = i;
                    }
                    else if (num2 == 18)
                    {
                        ISto8 = i;
                    }
                    else if (num2 == 19)
                    {
                        ISto9 = i;
                    }
                    else if (num2 == 20)
                    {
                        ISto10 = i;
                    }
                }
            }
            // Advances on every pass, occupied or not, so i always tracks the array position and
            // not the rank.
            i++;
        }
        // Called only after the loop has finished, so the renderer sees all ten slots in their
        // final state for this page.
        GetItemNameByInt();
    }

    /// <summary>
    /// Same ranking scheme as GetItemStoName, applied to the carried ItemSpace array with five
    /// slots per page. Pages 1, 2 and 3 select ranks 1–5, 6–10 and 11–15 into II1..II5, and
    /// GetItemNameByInt is then called.
    /// </summary>
    public void GetItemName()
    {
        // Clears the five slots so a short or empty page leaves the unfilled slots at 0.
        II1 = 0;
        II2 = 0;
        II3 = 0;
        II4 = 0;
        II5 = 0;
        int num = PD.GetComponent<Bag>().ItemSpace.Length;
        int i = 1;
        int num2 = 0;
        while (i <= num)
        {
            // For example, with ItemSpace {4, 0, 1, 0, 0, 0, 2, 6, 1, 3, 5} the occupied indexes
            // in order are 1, 3, 7, 8, 9, 10 and 11. On page 2 the 6th and 7th of these land in
            // II1 = 10 and II2 = 11, and II3 to II5 stay 0.
            if (PD.GetComponent<Bag>().ItemSpace[i - 1] > 0)
            {
                num2++;
                // Page 1 requires the item bag panel to be present; without it no slot is filled.
                if (PD.GetComponent<BagDetail>().NowPage == 1)
                {
                    if (GameObject.Find("ItemBag(Clone)") != null)
                    {
                        if (num2 == 1)
                        {
                            II1 = i;
                        }
                        else if (num2 == 2)
                        {
                            II2 = i;
                        }
                        else if (num2 == 3)
                        {
                            II3 = i;
                        }
                        else if (num2 == 4)
                        {
                            II4 = i;
                        }
                        else if (num2 == 5)
                        {
                            II5 = i;
                        }
                    }
                }
                else if (PD.GetComponent<BagDetail>().NowPage == 2)
                {
                    if (GameObject.Find("ItemBag(Clone)") != null)
                    {
                        if (num2 == 6)
                        {
                            II1 = i;
                        }
                        else if (num2 == 7)
                        {
                            II2 = i;
                        }
                        else if (num2 == 8)
                        {
                            II3 = i;
                        }
                        else if (num2 == 9)
                        {
                            II4 = i;
                        }
                        else if (num2 == 10)
                        {
                            II5 = i;
                        }
                    }
                }
                else if (PD.GetComponent<BagDetail>().NowPage == 3 && GameObject.Find("ItemBag(Clone)") != null)
                {
                    if (num2 == 11)
                    {
                        II1 = i;
                    }
                    else if (num2 == 12)
                    {
                        II2 = i;
                    }
                    else if (num2 == 13)
                    {
                        II3 = i;
                    }
                    else if (num2 == 14)
                    {
                        II4 = i;
                    }
                    else if (num2 == 15)
                    {
                        II5 = i;
                    }
                }
            }
            i++;
        }
        // Shares the name renderer with GetItemStoName, so the renderer is reached after either
        // the II or the ISto slots have been refreshed.
        GetItemNameByInt();
    }


    /// <summary>
    /// Mirrors GetItemName for SpecialItemSpace, using the separate page counter SINowPage and the
    /// panel named SpecialItemBag. It fills SII1..SII5 with the 1-based indexes of the occupied
    /// entries ranked on the current page, then calls GetSpecialItemNameByInt.
    /// </summary>
    public void GetSpecialItemName()
    {
        // Slots start at 0 so unfilled positions read as empty to the renderer.
        SII1 = 0;
        SII2 = 0;
        SII3 = 0;
        SII4 = 0;
        SII5 = 0;
        int num = PD.GetComponent<Bag>().SpecialItemSpace.Length;
        int i = 1;
        int num2 = 0;
        while (i <= num)
        {
            // Only values above zero advance the rank; empty entries are skipped.
            if (PD.GetComponent<Bag>().SpecialItemSpace[i - 1] > 0)
            {
                num2++;
                // Page 1 takes ranks 1 to 5, page 2 takes ranks 6 to 10 and page 3 takes ranks 11
                // to 15. Each page fills SII1..SII5 in that order.
                if (PD.GetComponent<BagDetail>().SINowPage == 1)
                {
                    if (GameObject.Find("SpecialItemBag(Clone)") != null)
                    {
                        if (num2 == 1)
                        {
                            SII1 = i;
                        }
                        else if (num2 == 2)
                        {
                            SII2 = i;
                        }
                        else if (num2 == 3)
                        {
                            SII3 = i;
                        }
                        else if (num2 == 4)
                        {
                            SII4 = i;
                        }
                        else if (num2 == 5)
                        {
                            SII5 = i;
                        }
                    }
                }
                else if (PD.GetComponent<BagDetail>().SINowPage == 2)
                {
                    if (GameObject.Find("SpecialItemBag(Clone)") != null)
                    {
                        if (num2 == 6)
                        {
                            SII1 = i;
                        }
                        else if (num2 == 7)
                        {
                            SII2 = i;
                        }
                        else if (num2 == 8)
                        {
                            SII3 = i;
                        }
                        else if (num2 == 9)
                        {
                            SII4 = i;
                        }
                        else if (num2 == 10)
                        {
                            SII5 = i;
                        }
                    }
                }
                else if (PD.GetComponent<BagDetail>().SINowPage == 3 && GameObject.Find("SpecialItemBag(Clone)") != null)
                {
                    if (num2 == 11)
                    {
                        SII1 = i;
                    }
                    else if (num2 == 12)
                    {
                        SII2 = i;
                    }
                    else if (num2 == 13)
                    {
                        SII3 = i;
                    }
                    else if (num2 == 14)
                    {
                        SII4 = i;
                    }
                    else if (num2 == 15)
                    {
                        SII5 = i;
                    }
                }
            }
            i++;
        }
        // Runs even when the panel is absent, in which case every SII is 0.
        GetSpecialItemNameByInt();
    }

    /// <summary>
    /// Returns the colour for shop goods slot f (1 to 5) from the quality held in the y component
    /// of the listed entry. The entry is chosen by the active shop on OD, that shop's gear type and
    /// its page. Any slot number or shop that is not handled yields opaque white.
    /// </summary>
    private Color SetGoodsColor(int f)
    {
        // NowShop is compared as a float. Value 2 selects the Smithy's lists, value 3 selects the
        // DKPShop's lists, and any other value falls through to white.
        if (OD.GetComponent<InStory>().NowShop == 2f)
        {
            // A GearType of exactly 1 reads the SW list. Every other gear type reads the SA list.
            if (OD.GetComponent<Smithy>().GearType == 1f)
            {
                // Only page 1 is tested explicitly. Any other page value reads entries 6 to 10, so
                // f = 1 maps to SW6 and f = 5 maps to SW10.
                if (OD.GetComponent<Smithy>().NowPage == 1f)
                {
                    if (f == 1)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW1.y);
                    }
                    if (f == 2)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW2.y);
                    }
                    if (f == 3)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW3.y);
                    }
                    if (f == 4)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW4.y);
                    }
                    if (f == 5)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW5.y);
                    }
                    // A slot number outside 1 to 5 gets white instead of a quality colour.
                    return new Color(1f, 1f, 1f, 1f);
                }
                else
                {
                    if (f == 1)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW6.y);
                    }
                    if (f == 2)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW7.y);
                    }
                    if (f == 3)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW8.y);
                    }
                    if (f == 4)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW9.y);
                    }
                    if (f == 5)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SW10.y);
                    }
                    return new Color(1f, 1f, 1f, 1f);
                }
            }
            else
            {
                if (OD.GetComponent<Smithy>().NowPage == 1f)
                {
                    if (f == 1)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA1.y);
                    }
                    if (f == 2)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA2.y);
                    }
                    if (f == 3)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA3.y);
                    }
                    if (f == 4)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA4.y);
                    }
                    if (f == 5)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA5.y);
                    }
                    return new Color(1f, 1f, 1f, 1f);
                }
                else
                {
                    if (f == 1)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA6.y);
                    }
                    if (f == 2)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA7.y);
                    }
                    if (f == 3)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA8.y);
                    }
                    if (f == 4)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA9.y);
                    }
                    if (f == 5)
                    {
                        return SetColorByQuality(OD.GetComponent<Smithy>().SA10.y);
                    }
                    return new Color(1f, 1f, 1f, 1f);
                }
            }
        }
        else if (OD.GetComponent<InStory>().NowShop == 3f)
        {
            // Same layout as the Smithy branch. GearType 1 reads SW entries, other gear types read
            // SA entries, page 1 reads entries 1 to 5, and any other page reads entries 6 to 10.
            if (OD.GetComponent<DKPShop>().GearType == 1f)
            {
                if (OD.GetComponent<DKPShop>().NowPage == 1f)
                {
                    if (f == 1)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW1.y);
                    }
                    if (f == 2)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW2.y);
                    }
                    if (f == 3)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW3.y);
                    }
                    if (f == 4)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW4.y);
                    }
                    if (f == 5)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW5.y);
                    }
                    return new Color(1f, 1f, 1f, 1f);
                }
                else
                {
                    if (f == 1)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW6.y);
                    }
                    if (f == 2)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW7.y);
                    }
                    if (f == 3)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW8.y);
                    }
                    if (f == 4)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW9.y);
                    }
                    if (f == 5)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SW10.y);
                    }
                    return new Color(1f, 1f, 1f, 1f);
                }
            }
            else
            {
                if (OD.GetComponent<DKPShop>().NowPage == 1f)
                {
                    if (f == 1)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA1.y);
                    }
                    if (f == 2)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA2.y);
                    }
                    if (f == 3)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA3.y);
                    }
                    if (f == 4)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA4.y);
                    }
                    if (f == 5)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA5.y);
                    }
                    return new Color(1f, 1f, 1f, 1f);
                }
                else
                {
                    if (f == 1)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA6.y);
                    }
                    if (f == 2)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA7.y);
                    }
                    if (f == 3)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA8.y);
                    }
                    if (f == 4)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA9.y);
                    }
                    if (f == 5)
                    {
                        return SetColorByQuality(OD.GetComponent<DKPShop>().SA10.y);
                    }
                    return new Color(1f, 1f, 1f, 1f);
                }
            }
        }
        else
        {
            // Shops other than 2 and 3 show no quality colour, so goods slots stay white.
            return new Color(1f, 1f, 1f, 1f);
        }
    }

    /// <summary>
    /// Maps a special-item code from 1 to 9 to its fixed label, using the same table that
    /// GetSpecialNameByCode and the special-goods branch of GetGoodsByCode use. Any other code,
    /// including 0, returns the default label.
    /// </summary>
    private string GetSIByCode(int c)
    {
        if (c == 1)
        {
            return "银块";
        }
        if (c == 2)
        {
            return "金块";
        }
        if (c == 3)
        {
            return "钻石";
        }
        if (c == 4)
        {
            return "废铁";
        }
        if (c == 5)
        {
            return "种子";
        }
        if (c == 6)
        {
            return "肥料";
        }
        if (c == 7)
        {
            return "盐";
        }
        if (c == 8)
        {
            return "糖";
        }
        if (c == 9)
        {
            return "香料";
        }
        return "未命名";
    }

    /// <summary>
    /// Returns the label for goods code c in the shop, or null. The checks are ordered: the sell
    /// flags on InStory are tested first, and only when none is set does the current shop decide.
    /// So a true SellItem wins even while NowShop is 1.
    /// </summary>
    private string GetGoodsByCode(int c)
    {
        // In selling mode for items, codes 1 to 9 give the item labels. Unknown codes give the
        // default label.
        if (OD.GetComponent<InStory>().SellItem)
        {
            if (c == 1)
            {
                return "绷带";
            }
            if (c == 2)
            {
                return "止痛药";
            }
            if (c == 3)
            {
                return "废酸";
            }
            if (c == 4)
            {
                return "咖啡";
            }
            if (c == 5)
            {
                return "烟雾弹";
            }
            if (c == 6)
            {
                return "特殊工具";
            }
            if (c == 7)
            {
                // The bundle sizes in selling mode are 40, 60 and 40, twice the 20, 30 and 20 of
                // the buying list further down. For example, c = 7 gives the x40 label here and
                // the x20 label when buying in shop 1.
                return "大口径子弹x40";
            }
            if (c == 8)
            {
                return "小口径子弹x60";
            }
            if (c == 9)
            {
                return "霰弹枪子弹x40";
            }
            return "未命名";
        }
        else if (OD.GetComponent<InStory>().SellWeapon)
        {
            // Weapon, armor and special-item selling return null, so callers must handle a null
            // label.
            return null;
        }
        else if (OD.GetComponent<InStory>().SellArmor)
        {
            return null;
        }
        else if (OD.GetComponent<InStory>().SellSpecialItem)
        {
            return null;
        }
        else if (OD.GetComponent<InStory>().NowShop == 1f)
        {
            // Shop 1 with ItemType 1 lists the item goods. Any other ItemType falls to the
            // special-item list below.
            if (OD.GetComponent<GoodsList>().ItemType == 1f)
            {
                if (c == 1)
                {
                    return "绷带";
                }
                if (c == 2)
                {
                    return "止痛药";
                }
                if (c == 3)
                {
                    return "废酸";
                }
                if (c == 4)
                {
                    return "咖啡";
                }
                if (c == 5)
                {
                    return "烟雾弹";
                }
                if (c == 6)
                {
                    return "特殊工具";
                }
                if (c == 7)
                {
                    return "大口径子弹x20";
                }
                if (c == 8)
                {
                    return "小口径子弹x30";
                }
                if (c == 9)
                {
                    return "霰弹枪子弹x20";
                }
                return "未命名";
            }
            // Same codes and labels as GetSIByCode, including the default for codes outside 1 to
            // 9.
            if (c == 1)
            {
                return "银块";
            }
            if (c == 2)
            {
                return "金块";
            }
            if (c == 3)
            {
                return "钻石";
            }
            if (c == 4)
            {
                return "废铁";
            }
            if (c == 5)
            {
                return "种子";
            }
            if (c == 6)
            {
                return "肥料";
            }
            if (c == 7)
            {
                return "盐";
            }
            if (c == 8)
            {
                return "糖";
            }
            if (c == 9)
            {
                return "香料";
            }
            return "未命名";
        }
        // Shops other than 1 with no sell flag set have no goods labels here.
        return null;
    }

    /// <summary>
    /// Builds the label for a carried-item code as a fixed prefix followed by the matching count on
    /// the Bag. Codes outside 1 to 9, including 0 from an unfilled slot, give the empty label with
    /// no count.
    /// </summary>
    private string GetNameByCode(int c)
    {
        if (c == 1)
        {
            return "绷带:" + PD.GetComponent<Bag>().Bandage;
        }
        if (c == 2)
        {
            // While the painkiller effect is running, a line with the remaining turns is put
            // before the usual label. For example, PainKillerTime = 3 and PainKiller = 2 give the
            // turns line with 3, a line break, and then the painkiller label with 2.
            if (OD.GetComponent<Battle>().PainKillerTime > 0)
            {
                return string.Concat(new object[]
                {
                    "生效中:",
                    OD.GetComponent<Battle>().PainKillerTime,
                    "回合\n止痛药:",
                    PD.GetComponent<Bag>().PainKiller
                });
            }
            return "止痛药:" + PD.GetComponent<Bag>().PainKiller;
        }
        else
        {
            if (c == 3)
            {
                return "废酸:" + PD.GetComponent<Bag>().WasteAcid;
            }
            if (c == 4)
            {
                return "咖啡:" + PD.GetComponent<Bag>().Coffee;
            }
            if (c == 5)
            {
                return "烟雾弹:" + PD.GetComponent<Bag>().Smoke;
            }
            if (c == 6)
            {
                // Code 6 shows the count held in the Bag field BurstAmmo.
                return "特殊工具:" + PD.GetComponent<Bag>().BurstAmmo;
            }
            if (c == 7)
            {
                return "大口径子弹:" + PD.GetComponent<Bag>().HeavyAmmo;
            }
            if (c == 8)
            {
                return "小口径子弹:" + PD.GetComponent<Bag>().LightAmmo;
            }
            if (c == 9)
            {
                return "霰弹枪子弹:" + PD.GetComponent<Bag>().ShotgunAmmo;
            }
            return "空";
        }
    }

    /// <summary>
    /// Special-item counterpart of GetNameByCode: each code from 1 to 9 gives its label followed by
    /// the matching count on the Bag. Any other code gives the empty label.
    /// </summary>
    private string GetSpecialNameByCode(int c)
    {
        if (c == 1)
        {
            return "银块:" + PD.GetComponent<Bag>().Sliver;
        }
        if (c == 2)
        {
            return "金块:" + PD.GetComponent<Bag>().Gold;
        }
        if (c == 3)
        {
            return "钻石:" + PD.GetComponent<Bag>().Diamond;
        }
        if (c == 4)
        {
            return "废铁:" + PD.GetComponent<Bag>().Iron;
        }
        if (c == 5)
        {
            return "种子:" + PD.GetComponent<Bag>().Seed;
        }
        if (c == 6)
        {
            return "肥料:" + PD.GetComponent<Bag>().Fertilizer;
        }
        if (c == 7)
        {
            return "盐:" + PD.GetComponent<Bag>().Salt;
        }
        if (c == 8)
        {
            return "糖:" + PD.GetComponent<Bag>().Suger;
        }
        if (c == 9)
        {
            return "香料:" + PD.GetComponent<Bag>().Spice;
        }
        return "空";
    }

    /// <summary>
    /// Storage counterpart of GetNameByCode: the same labels, with the counts read from the
    /// Sto-prefixed fields of the Bag. It has no painkiller-duration line. Codes outside 1 to 9
    /// give the empty label.
    /// </summary>
    private string GetStoINameByCode(int c)
    {
        if (c == 1)
        {
            return "绷带:" + PD.GetComponent<Bag>().StoBandage;
        }
        if (c == 2)
        {
            return "止痛药:" + PD.GetComponent<Bag>().StoPainKiller;
        }
        if (c == 3)
        {
            return "废酸:" + PD.GetComponent<Bag>().StoWasteAcid;
        }
        if (c == 4)
        {
            return "咖啡:" + PD.GetComponent<Bag>().StoCoffee;
        }
        if (c == 5)
        {
            return "烟雾弹:" + PD.GetComponent<Bag>().StoSmoke;
        }
        if (c == 6)
        {
            return "特殊工具:" + PD.GetComponent<Bag>().StoBurstAmmo;
        }
        if (c == 7)
        {
            return "大口径子弹:" + PD.GetComponent<Bag>().StoHeavyAmmo;
        }
        if (c == 8)
        {
            return "小口径子弹:" + PD.GetComponent<Bag>().StoLightAmmo;
        }
        if (c == 9)
        {
            return "霰弹枪子弹:" + PD.GetComponent<Bag>().StoShotgunAmmo;
        }
        return "空";
    }

    /// <summary>
    /// Builds a weapon name from type code c and quality code c2. The result is a category label, a
    /// line break, the quality prefix from GetQualityByCode, and then the model name. For example,
    /// c = 1 and c2 = 2 give the pistol category, a newline, and then the second quality prefix
    /// joined directly to the model name.
    /// </summary>
    public string GetWeaponNameByCode(int c, int c2)
    {
        if (c == 1)
        {
            return "手枪:\n" + GetQualityByCode(c2) + "P1511";
        }
        if (c == 2)
        {
            return "栓狙:\n" + GetQualityByCode(c2) + "WMV";
        }
        if (c == 3)
        {
            return "狙击步枪:\n" + GetQualityByCode(c2) + "K29";
        }
        if (c == 4)
        {
            return "突击步枪:\n" + GetQualityByCode(c2) + "BK75";
        }
        if (c == 5)
        {
            return "突击步枪:\n" + GetQualityByCode(c2) + "全能者";
        }
        if (c == 6)
        {
            return "冲锋枪:\n" + GetQualityByCode(c2) + "RushB";
        }
        if (c == 7)
        {
            return "冲锋枪:\n" + GetQualityByCode(c2) + "子弹黑洞";
        }
        if (c == 8)
        {
            return "霰弹枪:\n" + GetQualityByCode(c2) + "KeyboardMan";
        }
        if (c == 9)
        {
            return "霰弹枪:\n" + GetQualityByCode(c2) + "众生平等";
        }
        if (c == 10)
        {
            return "近战武器:\n" + GetQualityByCode(c2) + "涂满毒药的利刃";
        }
        if (c == 11)
        {
            return "近战武器:\n" + GetQualityByCode(c2) + "无铭";
        }
        if (c == 12)
        {
            return "近战武器:\n" + GetQualityByCode(c2) + "破坏者";
        }
        // An unknown type code returns the empty label alone, without a quality prefix. A known
        // type with an unknown quality still builds the name, but with the empty label where the
        // quality prefix would be.
        return "空";
    }

    /// <summary>
    /// Builds an armor name as the quality prefix joined directly to the piece's name, with no
    /// category line, for type codes 1 to 12. An unknown type gives the empty label, and an unknown
    /// quality puts the empty label in front of the name.
    /// </summary>
    public string GetArmorNameByCode(int c, int c2)
    {
        if (c == 1)
        {
            return GetQualityByCode(c2) + "破布帽";
        }
        if (c == 2)
        {
            return GetQualityByCode(c2) + "布兜帽";
        }
        if (c == 3)
        {
            return GetQualityByCode(c2) + "防护头盔";
        }
        if (c == 4)
        {
            return GetQualityByCode(c2) + "铁桶装:头";
        }
        if (c == 5)
        {
            return GetQualityByCode(c2) + "破布衣";
        }
        if (c == 6)
        {
            return GetQualityByCode(c2) + "带披风的布衣";
        }
        if (c == 7)
        {
            return GetQualityByCode(c2) + "防弹衣";
        }
        if (c == 8)
        {
            return GetQualityByCode(c2) + "铁桶装:身";
        }
        if (c == 9)
        {
            return GetQualityByCode(c2) + "拖鞋";
        }
        if (c == 10)
        {
            return GetQualityByCode(c2) + "皮制靴";
        }
        if (c == 11)
        {
            return GetQualityByCode(c2) + "军用靴";
        }
        if (c == 12)
        {
            return GetQualityByCode(c2) + "铁桶装:腿";
        }
        return "空";
    }

    /// <summary>
    /// Maps quality codes 1 to 4 to the prefix words used by both gear-name builders. Because the
    /// prefix is joined with no separator, any change to these strings changes every weapon and
    /// armor name directly.
    /// </summary>
    private string GetQualityByCode(int c)
    {
        if (c == 1)
        {
            return "普通的";
        }
        if (c == 2)
        {
            return "优秀的";
        }
        if (c == 3)
        {
            return "精良的";
        }
        if (c == 4)
        {
            return "传说的";
        }
        // Codes outside 1 to 4, including 0, return the same empty label that the other lookups
        // use for an unknown code.
        return "空";
    }
}
