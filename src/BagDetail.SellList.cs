/*
 * Turns a choice from a bag or storage list into a real slot number and uses it to fill trade or
 * storage state, and it also sizes UI elements and text to the screen. Each list lookup walks one
 * Bag slot array on PD, counts only slots holding more than zero, and picks the Nth of them, so N
 * is a position among occupied slots rather than an array index. The lookups each write one value
 * into the InStory component on OD: slot number, count, price or position. FindGSSpace and GetItem
 * use the BagDetail on PD, so they change that component's fields, not necessarily this one's. The
 * four font classes read height and width from the UIdata component on the object named "UIdata"
 * every frame and scale their own base size.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class BagDetail : MonoBehaviour
{
    /// <summary>
    /// Sets HaveSpace on this component by looking for a free slot in one of four Bag arrays on PD,
    /// where free means an entry whose x component is zero or less. StorgeType picks weapons (1) or
    /// armor (2), and SOG picks the storage array (1) or the carried array (anything else). A
    /// StorgeType other than 1 or 2 leaves HaveSpace unchanged.
    /// </summary>
    void FindGSSpace()
    {
        // The selectors are read from the BagDetail on PD, so set StorgeType and SOG there before
        // calling.
        if (PD.GetComponent<BagDetail>().StorgeType == 1)
        {
            if (PD.GetComponent<BagDetail>().SOG == 1)
            {
                int IT = PD.GetComponent<Bag>().WeaponStorgeSpace.Length;
                // The loop runs 1 to IT and reads index i - 1. HaveSpace becomes true at the first
                // free entry and the loop stops there. It becomes false only when the last entry
                // has been checked and none was free. An empty array skips the loop, so HaveSpace
                // keeps its previous value.
                for (int i = 1; i <= IT; i++)
                {
                    if (PD.GetComponent<Bag>().WeaponStorgeSpace[i - 1].x <= 0)
                    {
                        HaveSpace = true;
                        break;
                    }
                    else if (i >= IT)
                    {
                        HaveSpace = false;
                    }
                }
            }
            else
            {
                // Same scan as above, over the carried weapon array.
                int IT = PD.GetComponent<Bag>().WeaponSpace.Length;
                for (int i = 1; i <= IT; i++)
                {
                    if (PD.GetComponent<Bag>().WeaponSpace[i - 1].x <= 0)
                    {
                        HaveSpace = true;
                        break;
                    }
                    else if (i >= IT)
                    {
                        HaveSpace = false;
                    }
                }
            }
        }
        else if (PD.GetComponent<BagDetail>().StorgeType == 2)
        {
            // Armor selection follows the same split: SOG 1 scans the storage array, any other SOG
            // scans the carried array.
            if (PD.GetComponent<BagDetail>().SOG == 1)
            {
                int IT = PD.GetComponent<Bag>().ArmorStorgeSpace.Length;
                for (int i = 1; i <= IT; i++)
                {
                    if (PD.GetComponent<Bag>().ArmorStorgeSpace[i - 1].x <= 0)
                    {
                        HaveSpace = true;
                        break;
                    }
                    else if (i >= IT)
                    {
                        HaveSpace = false;
                    }
                }
            }
            else
            {
                int IT = PD.GetComponent<Bag>().ArmorSpace.Length;
                for (int i = 1; i <= IT; i++)
                {
                    if (PD.GetComponent<Bag>().ArmorSpace[i - 1].x <= 0)
                    {
                        HaveSpace = true;
                        break;
                    }
                    else if (i >= IT)
                    {
                        HaveSpace = false;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Moves one unit of a supply from storage to the carried stock. The loop first turns the
    /// chosen list entry into a slot number in StorgeCode. The checks below then read StorgeCode
    /// back, so the loop has to run first. Slots 1 to 5 map to Bandage, PainKiller, WasteAcid,
    /// Coffee and Smoke. Any other StorgeCode moves nothing.
    /// </summary>
    void GetItem()
    {
        int IT = PD.GetComponent<Bag>().ItemStorgeSpace.Length;
        int n = 0;
        // Counts only slots holding more than zero, so StorgeSpace is a 1-based position among
        // the occupied slots of the page shown, ten a page, not an array index. For example, with
        // storage counts {0, 3, 0, 2} on page 1, StorgeSpace 2 gives StorgeCode 4.
        for (int i = 1; i <= IT; i++)
        {
            if (PD.GetComponent<Bag>().ItemStorgeSpace[i - 1] > 0)
            {
                n++;
                if (n == PD.GetComponent<BagDetail>().StorgeSpace + 10 * (PD.GetComponent<BagDetail>().NowIStoPage - 1))
                {
                    PD.GetComponent<BagDetail>().StorgeCode = i;
                    break;
                }
            }
        }
        // Each transfer needs at least one unit in storage, which the "- 1 >= 0" test checks. It
        // then adds one to the carried counter and takes one from the storage counter, so the
        // total stays the same. For example, StoCoffee 2 and Coffee 0 become 1 and 1. At StoCoffee
        // 0 nothing happens.
        if (PD.GetComponent<BagDetail>().StorgeCode == 1)
        {
            if (PD.GetComponent<Bag>().StoBandage - 1 >= 0)
            {
                PD.GetComponent<Bag>().Bandage += 1;
                PD.GetComponent<Bag>().StoBandage -= 1;
            }
        }
        if (PD.GetComponent<BagDetail>().StorgeCode == 2)
        {
            if (PD.GetComponent<Bag>().StoPainKiller - 1 >= 0)
            {
                PD.GetComponent<Bag>().PainKiller += 1;
                PD.GetComponent<Bag>().StoPainKiller -= 1;
            }
        }
        if (PD.GetComponent<BagDetail>().StorgeCode == 3)
        {
            if (PD.GetComponent<Bag>().StoWasteAcid - 1 >= 0)
            {
                PD.GetComponent<Bag>().WasteAcid += 1;
                PD.GetComponent<Bag>().StoWasteAcid -= 1;
            }
        }
        if (PD.GetComponent<BagDetail>().StorgeCode == 4)
        {
            if (PD.GetComponent<Bag>().StoCoffee - 1 >= 0)
            {
                PD.GetComponent<Bag>().Coffee += 1;
                PD.GetComponent<Bag>().StoCoffee -= 1;
            }
        }
        if (PD.GetComponent<BagDetail>().StorgeCode == 5)
        {
            if (PD.GetComponent<Bag>().StoSmoke - 1 >= 0)
            {
                PD.GetComponent<Bag>().Smoke += 1;
                PD.GetComponent<Bag>().StoSmoke -= 1;
            }
        }
    }
    /// <summary>
    /// Writes to GoodsCode the 1-based ItemSpace slot number of the Nth occupied slot. For example,
    /// with ItemSpace {5, 0, 2, 0, 1} and N 3, the occupied slots are 1, 3 and 5, so GoodsCode
    /// becomes 5.
    /// </summary>
    void GetSellItem(int N)
    {
        int IT = PD.GetComponent<Bag>().ItemSpace.Length;
        int n = 0;
        for (int i = 1; i <= IT; i++)
        {
            if (PD.GetComponent<Bag>().ItemSpace[i - 1] > 0)
            {
                n++;
                // Only N from 1 to 10 is handled. Any other N, or fewer than N occupied slots,
                // leaves GoodsCode unchanged. The loop does not break, but n equals N at only one
                // slot, so at most one write happens.
                if (N == 1)
                {
                    if (n == 1) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 2)
                {
                    if (n == 2) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 3)
                {
                    if (n == 3) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 4)
                {
                    if (n == 4) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 5)
                {
                    if (n == 5) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 6)
                {
                    if (n == 6) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 7)
                {
                    if (n == 7) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 8)
                {
                    if (n == 8) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 9)
                {
                    if (n == 9) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 10)
                {
                    if (n == 10) OD.GetComponent<InStory>().GoodsCode = i;
                }
            }
        }
    }
    /// <summary>
    /// Same lookup as GetSellItem, over SpecialItemSpace. The GoodsCode it writes is therefore a
    /// slot number in the special array, and the caller must know which array is in use.
    /// </summary>
    void GetSellSItem(int N)
    {
        int IT = PD.GetComponent<Bag>().SpecialItemSpace.Length;
        int n = 0;
        for (int i = 1; i <= IT; i++)
        {
            if (PD.GetComponent<Bag>().SpecialItemSpace[i - 1] > 0)
            {
                n++;
                if (N == 1)
                {
                    if (n == 1) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 2)
                {
                    if (n == 2) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 3)
                {
                    if (n == 3) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 4)
                {
                    if (n == 4) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 5)
                {
                    if (n == 5) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 6)
                {
                    if (n == 6) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 7)
                {
                    if (n == 7) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 8)
                {
                    if (n == 8) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 9)
                {
                    if (n == 9) OD.GetComponent<InStory>().GoodsCode = i;
                }
                else if (N == 10)
                {
                    if (n == 10) OD.GetComponent<InStory>().GoodsCode = i;
                }
            }
        }
    }
    /// <summary>
    /// Writes the amount held in the Nth occupied ItemSpace slot to GoodsCount. It counts occupied
    /// slots the same way as GetSellItem, so for the same N both refer to the same slot. N outside
    /// 1 to 10 writes nothing.
    /// </summary>
    void GetSellItemCount(int N)
    {
        int IT = PD.GetComponent<Bag>().ItemSpace.Length;
        int n = 0;
        for (int i = 1; i <= IT; i++)
        {
            if (PD.GetComponent<Bag>().ItemSpace[i - 1] > 0)
            {
                n++;
                if (N == 1)
                {
                    if (n == 1)
                    {
                        // Slots 7, 8 and 9 hold a raw amount that is shown in packs of 40, 60
                        // and 40, as they are sold. For example, a stored 120 shows as 3. All
                        // other slots show their stored value directly.
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
                else if (N == 2)
                {
                    // Every N branch repeats the pack conversion shown for N == 1. A change to the
                    // pack sizes must be made in all ten.
                    if (n == 2)
                    {
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
                else if (N == 3)
                {
                    if (n == 3)
                    {
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
                else if (N == 4)
                {
                    if (n == 4)
                    {
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
                else if (N == 5)
                {
                    if (n == 5)
                    {
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
                else if (N == 6)
                {
                    if (n == 6)
                    {
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
                else if (N == 7)
                {
                    if (n == 7)
                    {
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
                else if (N == 8)
                {
                    if (n == 8)
                    {
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
                else if (N == 9)
                {
                    if (n == 9)
                    {
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
                else if (N == 10)
                {
                    if (n == 10)
                    {
                        if (i == 7 || i == 8 || i == 9)
                        {
                            OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1] / (i == 8 ? 60 : 40);
                        }
                        else OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().ItemSpace[i - 1];
                    }
                }
            }
        }
    }
    /// <summary>
    /// Writes the raw amount held in the Nth occupied SpecialItemSpace slot to GoodsCount. Unlike
    /// GetSellItemCount, no slot is divided into packs.
    /// </summary>
    void GetSellSItemCount(int N)
    {
        int IT = PD.GetComponent<Bag>().SpecialItemSpace.Length;
        int n = 0;
        for (int i = 1; i <= IT; i++)
        {
            if (PD.GetComponent<Bag>().SpecialItemSpace[i - 1] > 0)
            {
                n++;
                if (N == 1)
                {
                    if (n == 1)
                    {
                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
                else if (N == 2)
                {
                    if (n == 2)
                    {

                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
                else if (N == 3)
                {
                    if (n == 3)
                    {
                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
                else if (N == 4)
                {
                    if (n == 4)
                    {
                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
                else if (N == 5)
                {
                    if (n == 5)
                    {
                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
                else if (N == 6)
                {
                    if (n == 6)
                    {
                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
                else if (N == 7)
                {
                    if (n == 7)
                    {
                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
                else if (N == 8)
                {
                    if (n == 8)
                    {

                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
                else if (N == 9)
                {
                    if (n == 9)
                    {

                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
                else if (N == 10)
                {
                    if (n == 10)
                    {

                        OD.GetComponent<InStory>().GoodsCount = PD.GetComponent<Bag>().SpecialItemSpace[i - 1];
                    }
                }
            }
        }
    }
    /// <summary>
    /// Writes the price of the Nth occupied ItemSpace slot to GoodsPrice. The slot number goes to
    /// GoodsList.GetPrice in the x component of a Vector3, with y and z zero.
    /// </summary>
    void GetSellItemPrice(int N)
    {
        int IT = PD.GetComponent<Bag>().ItemSpace.Length;
        int n = 0;
        for (int i = 1; i <= IT; i++)
        {
            if (PD.GetComponent<Bag>().ItemSpace[i - 1] > 0)
            {
                n++;
                if (N == 1)
                {
                    if (n == 1) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
                else if (N == 2)
                {
                    if (n == 2) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
                else if (N == 3)
                {
                    if (n == 3) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
                else if (N == 4)
                {
                    if (n == 4) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
                else if (N == 5)
                {
                    if (n == 5) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
                else if (N == 6)
                {
                    if (n == 6) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
                else if (N == 7)
                {
                    if (n == 7) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
                else if (N == 8)
                {
                    if (n == 8) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
                else if (N == 9)
                {
                    if (n == 9) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
                else if (N == 10)
                {
                    if (n == 10) OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(new Vector3(i, 0, 0));
                }
            }
        }
    }

    /// <summary>
    /// Writes the price of the Nth occupied special slot to GoodsPrice, using GoodsList.GetSPrice
    /// with the slot number in x. When SellSpecialItem on InStory is true, the price is half of
    /// GetSPrice passed through Mathf.Ceil. For example, a GetSPrice of 20 gives 10. Otherwise it
    /// is the full GetSPrice.
    /// </summary>
    void GetSellSItemPrice(int N)
    {
        int IT = PD.GetComponent<Bag>().SpecialItemSpace.Length;
        int n = 0;
        for (int i = 1; i <= IT; i++)
        {
            if (PD.GetComponent<Bag>().SpecialItemSpace[i - 1] > 0)
            {
                n++;
                if (N == 1)
                {
                    // The else belongs to the inner "if (SellSpecialItem)", not to "if (n == 1)".
                    // So the full price is written only when n matches and SellSpecialItem is
                    // false, and a slot that does not match writes nothing. The other nine
                    // branches follow the same rule.
                    if (n == 1) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
                else if (N == 2)
                {
                    if (n == 2) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
                else if (N == 3)
                {
                    if (n == 3) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
                else if (N == 4)
                {
                    if (n == 4) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
                else if (N == 5)
                {
                    if (n == 5) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
                else if (N == 6)
                {
                    if (n == 6) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
                else if (N == 7)
                {
                    if (n == 7) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
                else if (N == 8)
                {
                    if (n == 8) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
                else if (N == 9)
                {
                    if (n == 9) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
                else if (N == 10)
                {
                    if (n == 10) if (OD.GetComponent<InStory>().SellSpecialItem) OD.GetComponent<InStory>().GoodsPrice = Mathf.Ceil(OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0)) / 2); else OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(new Vector3(i, 0, 0));
                }
            }
        }
    }
    /// <summary>
    /// Writes to GoodsPosition the same slot number that GetSellItem writes to GoodsCode for the
    /// same N.
    /// </summary>
    void GetSellItemPosition(int N)
    {
        int IT = PD.GetComponent<Bag>().ItemSpace.Length;
        int n = 0;
        for (int i = 1; i <= IT; i++)
        {
            if (PD.GetComponent<Bag>().ItemSpace[i - 1] > 0)
            {
                n++;
                if (N == 1)
                {
                    if (n == 1) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 2)
                {
                    if (n == 2) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 3)
                {
                    if (n == 3) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 4)
                {
                    if (n == 4) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 5)
                {
                    if (n == 5) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 6)
                {
                    if (n == 6) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 7)
                {
                    if (n == 7) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 8)
                {
                    if (n == 8) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 9)
                {
                    if (n == 9) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 10)
                {
                    if (n == 10) OD.GetComponent<InStory>().GoodsPosition = i;
                }
            }
        }
    }

    /// <summary>
    /// Writes to GoodsPosition the slot number of the Nth occupied SpecialItemSpace slot. It
    /// matches GetSellSItem for the same N.
    /// </summary>
    void GetSellSItemPosition(int N)
    {
        int IT = PD.GetComponent<Bag>().SpecialItemSpace.Length;
        int n = 0;
        for (int i = 1; i <= IT; i++)
        {
            if (PD.GetComponent<Bag>().SpecialItemSpace[i - 1] > 0)
            {
                n++;
                if (N == 1)
                {
                    if (n == 1) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 2)
                {
                    if (n == 2) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 3)
                {
                    if (n == 3) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 4)
                {
                    if (n == 4) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 5)
                {
                    if (n == 5) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 6)
                {
                    if (n == 6) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 7)
                {
                    if (n == 7) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 8)
                {
                    if (n == 8) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 9)
                {
                    if (n == 9) OD.GetComponent<InStory>().GoodsPosition = i;
                }
                else if (N == 10)
                {
                    if (n == 10) OD.GetComponent<InStory>().GoodsPosition = i;
                }
            }
        }
    }
    /// <summary>
    /// X holds the left and right offsets and Y the bottom and top offsets. The x parts go to
    /// offsetMin and the y parts to offsetMax. For example, X (10, -10) and Y (20, -20) give
    /// offsetMin (10, 20) and offsetMax (-10, -20). That insets the rect 10 from its left and right
    /// anchors and 20 from its bottom and top anchors.
    /// </summary>
    void SetSize(Vector2 X, Vector2 Y)
    {
        gameObject.GetComponent<RectTransform>().offsetMax = new Vector2(X.y, Y.y);
        gameObject.GetComponent<RectTransform>().offsetMin = new Vector2(X.x, Y.x);
    }
    /// <summary>
    /// Tints the Image on this same object, so that object must carry an Image.
    /// </summary>
    void SetColor(Color c)
    {
        gameObject.GetComponent<Image>().color = c;
    }
    /// <summary>
    /// Copies H and W from the UIdata on UD into this component's own fields. Later reads of H and
    /// W see only the values from the last call.
    /// </summary>
    void GetScreenSize()
    {
        H = UD.GetComponent<UIdata>().H;
        W = UD.GetComponent<UIdata>().W;
    }
}
/// <summary>
/// Scales a Text font from a base size of 35 to the screen size held in UIdata. SetFontSize,
/// SetFontSize2 and SetFontSize3 do the same with bases 40, 60 and 90.
/// </summary>
public class MiniFontSize : MonoBehaviour
{
    GameObject UD;
    /// <summary>
    /// Finds the object named "UIdata" once and caches it. Every later size update reads H and W
    /// from that object.
    /// </summary>
    private void Start()
    {
        UD = GameObject.Find("UIdata");
    }
    /// <summary>
    /// Recomputes the font size every frame, so the text follows changes to H or W in UIdata
    /// without any other call.
    /// </summary>
    private void Update()
    {
        SetFontSizeWithInt();
    }
    /// <summary>
    /// Scales by height when H / W is under 2, and by width otherwise. With H 1980 and W 1080 the
    /// ratio is under 2, giving 35 * (1980 / 1980) = 35. With H 2400 and W 1080 the width branch
    /// applies, giving 35 * (1080 / 1080) = 35. The result goes through Mathf.Ceil before the int
    /// cast.
    /// </summary>
    public void SetFontSizeWithInt()
    {
        if (UD.GetComponent<UIdata>().H / UD.GetComponent<UIdata>().W < 2f)
        {
            gameObject.GetComponent<Text>().fontSize = (int)Mathf.Ceil(35 * (UD.GetComponent<UIdata>().H / 1980));
        }
        else
        {
            gameObject.GetComponent<Text>().fontSize = (int)Mathf.Ceil(35 * (UD.GetComponent<UIdata>().W / 1080));
        }
    }
}
/// <summary>
/// Same per-frame scaling as MiniFontSize, with a base size of 40.
/// </summary>
public class SetFontSize : MonoBehaviour
{
    GameObject UD;
    private void Start()
    {
        UD = GameObject.Find("UIdata");
    }
    private void Update()
    {
        SetFontSizeWithInt();
    }
    public void SetFontSizeWithInt()
    {
        // Height reference 1980 and width reference 1080, as in the other font classes. With H
        // 1980 and W 1080 the font is exactly 40.
        if (UD.GetComponent<UIdata>().H / UD.GetComponent<UIdata>().W < 2f)
        {
            gameObject.GetComponent<Text>().fontSize = (int)Mathf.Ceil(40 * (UD.GetComponent<UIdata>().H / 1980));
        }
        else
        {
            gameObject.GetComponent<Text>().fontSize = (int)Mathf.Ceil(40 * (UD.GetComponent<UIdata>().W / 1080));
        }
    }
}
/// <summary>
/// Same per-frame scaling as MiniFontSize, with a base size of 60.
/// </summary>
public class SetFontSize2 : MonoBehaviour
{
    GameObject UD;
    private void Start()
    {
        UD = GameObject.Find("UIdata");
    }
    private void Update()
    {
        SetFontSizeWithInt();
    }
    public void SetFontSizeWithInt()
    {
        // For example, with H 1980 and W 1080 the height branch applies, and the font is 60 *
        // (1980 / 1980) = 60.
        if (UD.GetComponent<UIdata>().H / UD.GetComponent<UIdata>().W < 2f)
        {
            gameObject.GetComponent<Text>().fontSize = (int)Mathf.Ceil(60 * (UD.GetComponent<UIdata>().H / 1980));
        }
        else
        {
            gameObject.GetComponent<Text>().fontSize = (int)Mathf.Ceil(60 * (UD.GetComponent<UIdata>().W / 1080));
        }
    }
}
/// <summary>
/// Same per-frame scaling as MiniFontSize, with a base size of 90, the largest of the four classes.
/// </summary>
public class SetFontSize3 : MonoBehaviour
{
    GameObject UD;
    private void Start()
    {
        UD = GameObject.Find("UIdata");
    }
    private void Update()
    {
        SetFontSizeWithInt();
    }
    public void SetFontSizeWithInt()
    {
        // For example, with H 2400 and W 1080 the ratio is not under 2, so the width branch gives
        // 90 * (1080 / 1080) = 90.
        if (UD.GetComponent<UIdata>().H / UD.GetComponent<UIdata>().W < 2f)
        {
            gameObject.GetComponent<Text>().fontSize = (int)Mathf.Ceil(90 * (UD.GetComponent<UIdata>().H / 1980));
        }
        else
        {
            gameObject.GetComponent<Text>().fontSize = (int)Mathf.Ceil(90 * (UD.GetComponent<UIdata>().W / 1080));
        }
    }
}
