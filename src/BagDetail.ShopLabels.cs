/*
 * Builds text labels for shop slots. GetGoodsName first requires an active object named
 * "Shop(Clone)". It then reads NowShop from the InStory component on OD to pick a goods list, a
 * smithy or a DKPShop, whose slot sets each hold ten vectors shown five per page. A vector's x is
 * a lookup code, with zero meaning empty. Its y is a second integer used for gear names, and its z
 * is the stock shown for goods. GetSIStr skips all shop state and pairs a name looked up by code
 * with the one shared price and count on InStory. Both return null for any request without a
 * branch.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{
    /// <summary>
    /// f is a 1-based slot position on the current page and is compared by exact float equality, so
    /// only 1, 2, 3, 4 or 5 produce text. Values such as 0, 6 or 1.5 fall through every branch and
    /// reach the final null. The result depends on state read at call time: whether the shop object
    /// exists, NowShop, the active shop's item or gear type, and that shop's NowPage. Callers must
    /// be ready for a null result.
    /// </summary>
    public string GetGoodsName(float f)
    {
        // GameObject.Find only returns active objects, and "(Clone)" is how Unity names
        // instantiated copies, so this gate passes only while an instantiated shop object is
        // active in the scene. When it fails, no component on OD is read and the method returns
        // null.
        if (GameObject.Find("Shop(Clone)") != null)
        {
            // NowShop selects which component on OD supplies the slot data: 1 reads GoodsList, 2
            // reads Smithy and 3 reads DKPShop. Any other value matches none of the three
            // branches, and the method returns null. OD must carry InStory and the component for
            // the selected shop, because every branch uses GetComponent's result directly without
            // checking it.
            if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // GoodsList keeps two slot sets. ItemType 1 uses the SI vectors priced by
                // GetPrice, and ItemType 2 uses the SS vectors priced by GetSPrice. Unlike the
                // smithy and DKP branches, there is no catch-all else here, so an ItemType of 0 or
                // 3 yields null rather than falling into either set.
                if (OD.GetComponent<GoodsList>().ItemType == 1)
                {
                    // This paging rule holds in every shop below. NowPage equal to 1 maps slot f
                    // to vector f, and any other page value, including 0 or 3, maps slot f to
                    // vector f + 5. For example, NowPage 2 with f 4 reads SI9. There are only two
                    // pages, so no eleventh entry can ever be shown.
                    if (OD.GetComponent<GoodsList>().NowPage == 1)
                    {
                        // The f tests form an if/else-if chain with no final else. If f is not one
                        // of the five whole numbers, the chain ends without returning and control
                        // drops to the null at the end of the method.
                        if (f == 1)
                        {
                            // An x of zero marks an empty slot. The check runs before the name
                            // lookup, so GetGoodsByCode is never called with code 0 from this
                            // method.
                            if (OD.GetComponent<GoodsList>().SI1.x == 0)
                            {
                                // The same fixed empty-slot text is returned for every vacant slot
                                // in all three shops, so a caller can detect an empty slot by
                                // comparing against this one string.
                                return "空";
                            }
                            else
                            {
                                // The goods label joins three parts with spaces: the name looked
                                // up from x cast to int, the price from GetPrice, and the stock
                                // taken from z. GetPrice receives the whole vector, not just the
                                // code, so the price may depend on any of its components. If x
                                // holds a fraction, the cast truncates toward zero, so 3.9 would
                                // look up code 3.
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI1.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI1) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI1.z;
                            }

                        }
                        else if (f == 2)
                        {
                            // Slot 2 on page 1 reads SI2. The empty test and the label layout
                            // match slot 1 exactly, and only the vector differs.
                            if (OD.GetComponent<GoodsList>().SI2.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI2.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI2) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI2.z;
                            }
                        }
                        else if (f == 3)
                        {
                            // As a worked case, an SI3 of (12, 0, 7) produces the name for code
                            // 12, the price GetPrice returns for that vector, and stock 7. An SI3
                            // of (0, 5, 7) shows the empty text even though its stock is nonzero,
                            // because only x is tested.
                            if (OD.GetComponent<GoodsList>().SI3.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI3.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI3) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI3.z;
                            }
                        }
                        else if (f == 4)
                        {
                            // Slot 4 reads SI4. Since f is compared to whole numbers, a caller
                            // passing 4f matches here, but one passing 3.999f matches nothing and
                            // gets null.
                            if (OD.GetComponent<GoodsList>().SI4.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI4.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI4) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI4.z;
                            }
                        }
                        else if (f == 5)
                        {
                            // Slot 5 is the last position on a page; on page 1 it reads SI5, the
                            // fifth of the ten goods vectors in this set.
                            if (OD.GetComponent<GoodsList>().SI5.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI5.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI5) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI5.z;
                            }
                        }
                    }
                    else
                    {
                        // On the second page, the five positions read SI6 through SI10, so slot 1
                        // shows the sixth goods entry. Any NowPage other than 1 lands here, so the
                        // page number works only as a first-page-or-not flag.
                        if (f == 1)
                        {
                            // The sixth vector is tested for emptiness the same way as the
                            // first-page ones. Slots are not compacted, so an empty SI6 shows the
                            // empty text even when SI7 to SI10 hold goods.
                            if (OD.GetComponent<GoodsList>().SI6.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI6.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI6) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI6.z;
                            }
                        }
                        else if (f == 2)
                        {
                            // Page 2, slot 2 reads SI7, so the same f value names a different
                            // goods entry depending only on NowPage.
                            if (OD.GetComponent<GoodsList>().SI7.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI7.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI7) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI7.z;
                            }
                        }
                        else if (f == 3)
                        {
                            if (OD.GetComponent<GoodsList>().SI8.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI8.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI8) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI8.z;
                            }
                        }
                        else if (f == 4)
                        {
                            // Page 2, slot 4 is the ninth goods vector, SI9.
                            if (OD.GetComponent<GoodsList>().SI9.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI9.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI9) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI9.z;
                            }
                        }
                        else if (f == 5)
                        {
                            // SI10 is the highest goods vector this method can display, reached
                            // only with a NowPage other than 1 and f equal to 5.
                            if (OD.GetComponent<GoodsList>().SI10.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SI10.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI10) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SI10.z;
                            }
                        }
                    }
                }
                else if (OD.GetComponent<GoodsList>().ItemType == 2)
                {
                    // ItemType 2 mirrors the ItemType 1 layout exactly but reads the SS vectors
                    // and prices them with GetSPrice instead of GetPrice. The stock shown still
                    // comes from each vector's z.
                    if (OD.GetComponent<GoodsList>().NowPage == 1)
                    {
                        // Page 1 of the SS set maps slots 1 to 5 onto SS1 to SS5, using the same
                        // exact-float comparison on f.
                        if (f == 1)
                        {
                            if (OD.GetComponent<GoodsList>().SS1.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                // The name lookup is the same GetGoodsByCode used for the SI set,
                                // so both item types share one code space for names; only the
                                // price method differs between them.
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS1.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS1) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS1.z;
                            }
                        }
                        else if (f == 2)
                        {
                            if (OD.GetComponent<GoodsList>().SS2.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS2.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS2) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS2.z;
                            }
                        }
                        else if (f == 3)
                        {
                            // Slot 3 of the SS set. As with SI, an x of zero returns the empty
                            // text before GetSPrice is ever called.
                            if (OD.GetComponent<GoodsList>().SS3.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS3.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS3) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS3.z;
                            }
                        }
                        else if (f == 4)
                        {
                            if (OD.GetComponent<GoodsList>().SS4.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS4.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS4) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS4.z;
                            }
                        }
                        else if (f == 5)
                        {
                            // SS5 ends the first SS page. The next vector, SS6, can be reached
                            // only when NowPage is not 1.
                            if (OD.GetComponent<GoodsList>().SS5.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS5.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS5) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS5.z;
                            }
                        }
                    }
                    else
                    {
                        // Page 2 of the SS set: slot f reads SS(f + 5), so for example f 3 reads
                        // SS8.
                        if (f == 1)
                        {
                            if (OD.GetComponent<GoodsList>().SS6.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS6.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS6) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS6.z;
                            }
                        }
                        else if (f == 2)
                        {
                            if (OD.GetComponent<GoodsList>().SS7.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS7.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS7) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS7.z;
                            }
                        }
                        else if (f == 3)
                        {
                            if (OD.GetComponent<GoodsList>().SS8.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS8.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS8) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS8.z;
                            }
                        }
                        else if (f == 4)
                        {
                            // Page 2, slot 4 reads SS9.
                            if (OD.GetComponent<GoodsList>().SS9.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS9.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS9) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS9.z;
                            }
                        }
                        else if (f == 5)
                        {
                            if (OD.GetComponent<GoodsList>().SS10.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                // SS10 is the last special-price goods vector this method can
                                // show.
                                return GetGoodsByCode((int)OD.GetComponent<GoodsList>().SS10.x) + "   价格:" +
                                       OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS10) + "份物资   存货:" +
                                       OD.GetComponent<GoodsList>().SS10.z;
                            }
                        }
                    }
                }
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // In the smithy, GearType 1 selects the weapon vectors SW, and every other
                // GearType value falls into the else and shows armor from SA. Smithy labels carry
                // only a name and a price, with no stock count appended, so z is never read for
                // gear.
                if(OD.GetComponent<Smithy>().GearType==1)
                    {
                    // Smithy keeps its own NowPage, separate from GoodsList's, and applies the
                    // same rule: page 1 shows entries 1 to 5, and any other page shows entries 6
                    // to 10.
                    if (OD.GetComponent<Smithy>().NowPage == 1)
                    {
                        if (f == 1)
                        {
                            // Emptiness for gear is still judged by x alone. y is read only after
                            // the slot is known to be filled.
                            if (OD.GetComponent<Smithy>().SW1.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                // Weapon names need two integers, so x and y, both cast to int, go
                                // to GetWeaponNameByCode in that order. The whole vector goes to
                                // GetGearPrice. The price is followed by the same supplies unit
                                // text that the goods shop uses.
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW1.x, (int)OD.GetComponent<Smithy>().SW1.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW1) + "份物资";
                            }
                        }
                        else if (f == 2)
                        {
                            // Weapon slot 2 on page 1 reads SW2. An SW2 of (7, 2, 0) would pass 7
                            // and 2 to the weapon name lookup.
                            if (OD.GetComponent<Smithy>().SW2.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW2.x, (int)OD.GetComponent<Smithy>().SW2.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW2) + "份物资";
                            }
                        }
                        else if (f == 3)
                        {
                            if (OD.GetComponent<Smithy>().SW3.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW3.x, (int)OD.GetComponent<Smithy>().SW3.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW3) + "份物资";
                            }
                        }
                        else if (f == 4)
                        {
                            if (OD.GetComponent<Smithy>().SW4.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW4.x, (int)OD.GetComponent<Smithy>().SW4.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW4) + "份物资";
                            }
                        }
                        else if (f == 5)
                        {
                            if (OD.GetComponent<Smithy>().SW5.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW5.x, (int)OD.GetComponent<Smithy>().SW5.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW5) + "份物资";
                            }
                        }
                    }
                    else
                    {
                        // On the second page of weapons, f 1 reads SW6 and f 5 reads SW10.
                        if (f == 1)
                        {
                            if (OD.GetComponent<Smithy>().SW6.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW6.x, (int)OD.GetComponent<Smithy>().SW6.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW6) + "份物资";
                            }
                        }
                        else if (f == 2)
                        {
                            if (OD.GetComponent<Smithy>().SW7.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW7.x, (int)OD.GetComponent<Smithy>().SW7.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW7) + "份物资";
                            }
                        }
                        else if (f == 3)
                        {
                            if (OD.GetComponent<Smithy>().SW8.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW8.x, (int)OD.GetComponent<Smithy>().SW8.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW8) + "份物资";
                            }
                        }
                        else if (f == 4)
                        {
                            if (OD.GetComponent<Smithy>().SW9.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW9.x, (int)OD.GetComponent<Smithy>().SW9.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW9) + "份物资";
                            }
                        }
                        else if (f == 5)
                        {
                            // SW10, reached as page 2 slot 5, is the highest weapon entry the
                            // smithy can show.
                            if (OD.GetComponent<Smithy>().SW10.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<Smithy>().SW10.x, (int)OD.GetComponent<Smithy>().SW10.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW10) + "份物资";
                            }
                        }
                    }
                }
                else
                {
                    // This branch is reached for any GearType other than 1, so armor is the
                    // default smithy listing. The page split is the same five-and-five used for
                    // weapons.
                    if (OD.GetComponent<Smithy>().NowPage == 1)
                    {
                        if (f == 1)
                        {
                            // SA1 is tested before the armor lookup, so GetArmorNameByCode is
                            // never handed a zero x from this method.
                            if (OD.GetComponent<Smithy>().SA1.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                // Armor labels pass x and y to GetArmorNameByCode and share
                                // GetGearPrice with weapons, so one price routine covers both gear
                                // kinds in the smithy.
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA1.x, (int)OD.GetComponent<Smithy>().SA1.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA1) + "份物资";
                            }
                        }
                        else if (f == 2)
                        {
                            if (OD.GetComponent<Smithy>().SA2.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA2.x, (int)OD.GetComponent<Smithy>().SA2.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA2) + "份物资";
                            }
                        }
                        else if (f == 3)
                        {
                            // Armor slot 3 on page 1 reads SA3. An SA3 with x 0 shows the empty
                            // text even if its y is set.
                            if (OD.GetComponent<Smithy>().SA3.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA3.x, (int)OD.GetComponent<Smithy>().SA3.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA3) + "份物资";
                            }
                        }
                        else if (f == 4)
                        {
                            if (OD.GetComponent<Smithy>().SA4.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA4.x, (int)OD.GetComponent<Smithy>().SA4.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA4) + "份物资";
                            }
                        }
                        else if (f == 5)
                        {
                            if (OD.GetComponent<Smithy>().SA5.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA5.x, (int)OD.GetComponent<Smithy>().SA5.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA5) + "份物资";
                            }
                        }
                    }
                    else
                    {
                        // On the second armor page, slot f reads SA(f + 5), so f 1 shows SA6.
                        if (f == 1)
                        {
                            if (OD.GetComponent<Smithy>().SA6.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA6.x, (int)OD.GetComponent<Smithy>().SA6.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA6) + "份物资";
                            }
                        }
                        else if (f == 2)
                        {
                            if (OD.GetComponent<Smithy>().SA7.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA7.x, (int)OD.GetComponent<Smithy>().SA7.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA7) + "份物资";
                            }
                        }
                        else if (f == 3)
                        {
                            if (OD.GetComponent<Smithy>().SA8.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA8.x, (int)OD.GetComponent<Smithy>().SA8.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA8) + "份物资";
                            }
                        }
                        else if (f == 4)
                        {
                            if (OD.GetComponent<Smithy>().SA9.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA9.x, (int)OD.GetComponent<Smithy>().SA9.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA9) + "份物资";
                            }
                        }
                        else if (f == 5)
                        {
                            // Page 2, slot 5 reads SA10, the last smithy armor entry.
                            if (OD.GetComponent<Smithy>().SA10.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<Smithy>().SA10.x, (int)OD.GetComponent<Smithy>().SA10.y) + "   价格:" +
                                       OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA10) + "份物资";
                            }
                        }
                    }
                }
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                // DKPShop follows the smithy's structure, with GearType 1 for weapons and any
                // other value for armor. It reads its own SW and SA fields and prices them with a
                // separate method, GetGearPriceDKP.
                if (OD.GetComponent<DKPShop>().GearType == 1)
                {
                    // DKPShop has its own NowPage, so changing the page in the smithy does not
                    // move this listing, and the reverse holds too.
                    if (OD.GetComponent<DKPShop>().NowPage == 1)
                    {
                        if (f == 1)
                        {
                            if (OD.GetComponent<DKPShop>().SW1.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                // The name lookup matches the smithy weapon label. The price comes
                                // from GetGearPriceDKP, and it is followed by the dragon-slaying
                                // points unit text rather than the supplies wording, so the two
                                // gear shops show different currencies.
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW1.x, (int)OD.GetComponent<DKPShop>().SW1.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW1) + "点屠龙点数";
                            }
                        }
                        else if (f == 2)
                        {
                            if (OD.GetComponent<DKPShop>().SW2.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW2.x, (int)OD.GetComponent<DKPShop>().SW2.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW2) + "点屠龙点数";
                            }
                        }
                        else if (f == 3)
                        {
                            // Weapon slot 3 reads the DKPShop component's SW3, not the smithy's
                            // field of the same name.
                            if (OD.GetComponent<DKPShop>().SW3.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW3.x, (int)OD.GetComponent<DKPShop>().SW3.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW3) + "点屠龙点数";
                            }
                        }
                        else if (f == 4)
                        {
                            if (OD.GetComponent<DKPShop>().SW4.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW4.x, (int)OD.GetComponent<DKPShop>().SW4.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW4) + "点屠龙点数";
                            }
                        }
                        else if (f == 5)
                        {
                            if (OD.GetComponent<DKPShop>().SW5.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW5.x, (int)OD.GetComponent<DKPShop>().SW5.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW5) + "点屠龙点数";
                            }
                        }
                    }
                    else
                    {
                        // On page 2 of the DKP weapons, f 1 to 5 read SW6 to SW10 on DKPShop,
                        // again independent of the Smithy fields with matching names.
                        if (f == 1)
                        {
                            if (OD.GetComponent<DKPShop>().SW6.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW6.x, (int)OD.GetComponent<DKPShop>().SW6.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW6) + "点屠龙点数";
                            }
                        }
                        else if (f == 2)
                        {
                            if (OD.GetComponent<DKPShop>().SW7.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW7.x, (int)OD.GetComponent<DKPShop>().SW7.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW7) + "点屠龙点数";
                            }
                        }
                        else if (f == 3)
                        {
                            if (OD.GetComponent<DKPShop>().SW8.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW8.x, (int)OD.GetComponent<DKPShop>().SW8.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW8) + "点屠龙点数";
                            }
                        }
                        else if (f == 4)
                        {
                            if (OD.GetComponent<DKPShop>().SW9.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW9.x, (int)OD.GetComponent<DKPShop>().SW9.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW9) + "点屠龙点数";
                            }
                        }
                        else if (f == 5)
                        {
                            // SW10 is the last weapon entry the DKP shop can show.
                            if (OD.GetComponent<DKPShop>().SW10.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetWeaponNameByCode((int)OD.GetComponent<DKPShop>().SW10.x, (int)OD.GetComponent<DKPShop>().SW10.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW10) + "点屠龙点数";
                            }
                        }
                    }
                }
                else
                {
                    // The DKP armor listing is reached for any GearType other than 1 on DKPShop,
                    // and page 1 maps slots 1 to 5 onto SA1 to SA5.
                    if (OD.GetComponent<DKPShop>().NowPage == 1)
                    {
                        if (f == 1)
                        {
                            if (OD.GetComponent<DKPShop>().SA1.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                // The armor name is built from both x and y, and the price is in
                                // the DKP unit. As in the smithy, no stock count is shown.
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA1.x, (int)OD.GetComponent<DKPShop>().SA1.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA1) + "点屠龙点数";
                            }
                        }
                        else if (f == 2)
                        {
                            if (OD.GetComponent<DKPShop>().SA2.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA2.x, (int)OD.GetComponent<DKPShop>().SA2.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA2) + "点屠龙点数";
                            }
                        }
                        else if (f == 3)
                        {
                            // DKP armor slot 3 reads DKPShop's SA3.
                            if (OD.GetComponent<DKPShop>().SA3.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA3.x, (int)OD.GetComponent<DKPShop>().SA3.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA3) + "点屠龙点数";
                            }
                        }
                        else if (f == 4)
                        {
                            if (OD.GetComponent<DKPShop>().SA4.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA4.x, (int)OD.GetComponent<DKPShop>().SA4.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA4) + "点屠龙点数";
                            }
                        }
                        else if (f == 5)
                        {
                            if (OD.GetComponent<DKPShop>().SA5.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA5.x, (int)OD.GetComponent<DKPShop>().SA5.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA5) + "点屠龙点数";
                            }
                        }
                    }
                    else
                    {
                        // On page 2 of the DKP armor, slot f reads SA(f + 5), so f 2 reads SA7.
                        if (f == 1)
                        {
                            if (OD.GetComponent<DKPShop>().SA6.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA6.x, (int)OD.GetComponent<DKPShop>().SA6.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA6) + "点屠龙点数";
                            }
                        }
                        else if (f == 2)
                        {
                            if (OD.GetComponent<DKPShop>().SA7.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA7.x, (int)OD.GetComponent<DKPShop>().SA7.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA7) + "点屠龙点数";
                            }
                        }
                        else if (f == 3)
                        {
                            if (OD.GetComponent<DKPShop>().SA8.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA8.x, (int)OD.GetComponent<DKPShop>().SA8.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA8) + "点屠龙点数";
                            }
                        }
                        else if (f == 4)
                        {
                            if (OD.GetComponent<DKPShop>().SA9.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA9.x, (int)OD.GetComponent<DKPShop>().SA9.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA9) + "点屠龙点数";
                            }
                        }
                        else if (f == 5)
                        {
                            // SA10 of DKPShop, reached as page 2 slot 5, is the final branch of
                            // the method.
                            if (OD.GetComponent<DKPShop>().SA10.x == 0)
                            {
                                return "空";
                            }
                            else
                            {
                                return GetArmorNameByCode((int)OD.GetComponent<DKPShop>().SA10.x, (int)OD.GetComponent<DKPShop>().SA10.y) + "   价格:" +
                                       OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA10) + "点屠龙点数";
                            }
                        }
                    }
                }
            }

        }



        // Control reaches this null in four cases: the shop object is absent, NowShop is not 1, 2
        // or 3, GoodsList's ItemType is not 1 or 2, or f is not an exact whole number from 1 to 5.
        return null;
    }

    /// <summary>
    /// Unlike GetGoodsName, this method does not check for the shop object or read any slot vector.
    /// f is matched exactly against 1 through 10 and passed on as an int code to GetSIByCode. The
    /// price and stock appended are the single GoodsPrice and GoodsCount on InStory, so every code
    /// shows the same numbers at a given moment. Newlines split the result into three lines: name,
    /// price with the supplies unit, and stock.
    /// </summary>
    public string GetSIStr(float f)
    {
        // Each branch passes the literal that matches f, so f 1 becomes code 1. The chain only
        // turns the float into one of ten integer codes.
        if(f== 1)
        {
            // For example, with GoodsPrice 30 and GoodsCount 4, f 1 yields the name for code 1,
            // then a line with price 30 and the supplies unit, then a line with stock 4.
            return GetSIByCode(1) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }else if(f==2)
        {
            return GetSIByCode(2) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }
        else if (f == 3)
        {
            return GetSIByCode(3) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }
        else if (f == 4)
        {
            // GoodsPrice and GoodsCount are read fresh on every call, so a label built earlier
            // keeps the old numbers until this method is called again.
            return GetSIByCode(4) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }
        else if (f == 5)
        {
            // For code 5 in the middle of the range, the same GoodsPrice and GoodsCount appear as
            // for code 1, because neither value depends on f.
            return GetSIByCode(5) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }
        else if (f == 6)
        {
            return GetSIByCode(6) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }
        else if (f == 7)
        {
            return GetSIByCode(7) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }
        else if (f == 8)
        {
            return GetSIByCode(8) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }
        else if (f == 9)
        {
            return GetSIByCode(9) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }
        else if (f == 10)
        {
            // Ten is the highest code this method handles; an f of 11 skips every branch.
            return GetSIByCode(10) + "\n价格:" +
                                    OD.GetComponent<InStory>().GoodsPrice + "份物资\n存货:" +
                                    OD.GetComponent<InStory>().GoodsCount;
        }

        // This null is reached for any f outside 1 to 10, or any f that is not a whole number,
        // such as 0 or 2.5, so callers must handle null.
        return null;
    }
}
