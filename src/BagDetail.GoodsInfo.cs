/*
 * Copies the shop entry shown in one of five visible slots into the shared selection fields of the
 * InStory component on OD, then opens a buy/sell window for that entry. Three things pick the
 * entry: this GameObject's exact name (Goods1 to Goods5) picks the slot, InStory.NowShop (1, 2 or
 * 3) picks the shop component, and that shop's NowPage and ItemType or GearType pick the entry.
 * Page 1 maps the slots to entries 1 to 5, and any other page maps them to entries 6 to 10. The
 * InStory fields are written before the window prefab is instantiated, so the new window can read
 * the chosen entry as soon as it exists.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{
    /// <summary>
    /// Dispatches by name, then shop, then page, then type, and each complete path ends in exactly
    /// one Instantiate call. If the name matches none of Goods1 to Goods5, or NowShop is not 1, 2
    /// or 3, nothing is written and no window is created. The five name checks are separate ifs,
    /// but a name can equal only one of those strings, so at most one block runs per call.
    /// </summary>
    private void GetGoodsInfo()
    {
        // Goods1 is the first visible slot: entry 1 on page 1, entry 6 on any other page.
        // String.Equals is exact and case sensitive, so a renamed object or an instantiated copy
        // named "Goods1 (Clone)" matches none of the five checks.
        if (gameObject.name.Equals("Goods1"))
        {
            // Shop 1 reads GoodsList. It is the only shop here that writes GoodsCount and prices
            // with GetPrice or GetSPrice, and it never writes SelectGoods, so SelectGoods keeps
            // whatever an earlier selection left in it.
            if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // Load shop data
                if (OD.GetComponent<GoodsList>().NowPage == 1)
                {
                    // ItemType 1 selects the SI entries; any other value, not just 2, falls to the
                    // SS entries and GetSPrice.
                    if (OD.GetComponent<GoodsList>().ItemType == 1)
                    {
                        // GoodsPosition stores the entry index, not the slot number: this slot
                        // gives 1 on page 1 but 6 on a later page.
                        OD.GetComponent<InStory>().GoodsPosition = 1;
                        // The item code comes from the entry's x component and the count from its
                        // z component; y is not read anywhere in this method.
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI1.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI1.z;
                        // GetPrice receives the whole SI1 entry rather than the code and count
                        // copied above, so it has every component available.
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI1);
                    }
                    else
                    {
                        // Same three fields as the SI branch, filled from SS1, with GetSPrice in
                        // place of GetPrice.
                        OD.GetComponent<InStory>().GoodsPosition = 1;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS1.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS1.z;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS1);
                    }
                }
                else if (OD.GetComponent<GoodsList>().ItemType == 1)
                {
                    // This branch is reached whenever NowPage is not 1, so page 0, 2, 3 or any
                    // other value all use entries 6 to 10; for example, page 2 with ItemType 1
                    // gives position 6 and entry SI6.
                    OD.GetComponent<InStory>().GoodsPosition = 6;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI6.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI6.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI6);
                }
                else
                {
                    // Later page with ItemType other than 1: SS6 supplies code and count, and
                    // GetSPrice supplies the price.
                    OD.GetComponent<InStory>().GoodsPosition = 6;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS6.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS6.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS6);
                }
                // BAS is created as a child of the object returned by GameObject.Find("1"). Find
                // only searches active objects, so if none named "1" is active it returns null and
                // reading transform throws, after the InStory fields have already been
                // overwritten.
                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // Load shop data
                if (OD.GetComponent<Smithy>().NowPage == 1)
                {
                    // Shop 2 reads Smithy: GearType 1 selects the SW entries, and any other value
                    // selects the SA entries; both kinds are priced by GetGearPrice.
                    if (OD.GetComponent<Smithy>().GearType == 1)
                    {
                        // In the gear shops the whole entry goes into SelectGoods alongside its
                        // code, and GoodsCount is not assigned, so it keeps its previous value.
                        OD.GetComponent<InStory>().GoodsPosition = 1;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW1;
                        // The code is again the entry's x component, the same field used for
                        // GoodsList entries in shop 1.
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW1.x;
                        // GetGearPrice is given the same entry that was just stored in
                        // SelectGoods, so the stored entry and the price come from one source.
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW1);
                    }
                    else
                    {
                        // GearType other than 1 swaps SW1 for SA1; the position stays 1 because it
                        // depends only on slot and page.
                        OD.GetComponent<InStory>().GoodsPosition = 1;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA1;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA1.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA1);
                    }
                }
                else if (OD.GetComponent<Smithy>().GearType == 1)
                {
                    // Later page with GearType 1: entry SW6 and position 6.
                    OD.GetComponent<InStory>().GoodsPosition = 6;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW6;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW6.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW6);
                }
                else
                {
                    // Later page with any other GearType: entry SA6, still position 6.
                    OD.GetComponent<InStory>().GoodsPosition = 6;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA6;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA6.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA6);
                }
                // Shops 2 and 3 open SellAndBuyWA instead of BAS, under the same object named "1".
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                // Load shop data
                if (OD.GetComponent<DKPShop>().NowPage == 1)
                {
                    // Shop 3 reads DKPShop, which has the same SW/SA and NowPage/GearType layout
                    // as Smithy but prices through GetGearPriceDKP.
                    if (OD.GetComponent<DKPShop>().GearType == 1)
                    {
                        // Same writes as the Smithy branch: position, whole entry, code from x,
                        // and no GoodsCount.
                        OD.GetComponent<InStory>().GoodsPosition = 1;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW1;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW1.x;
                        // The only difference from shop 2 is the pricing call, so a price change
                        // for this shop belongs in GetGearPriceDKP, not GetGearPrice.
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW1);
                    }
                    else
                    {
                        // GearType other than 1 on page 1: SA1 from DKPShop.
                        OD.GetComponent<InStory>().GoodsPosition = 1;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA1;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA1.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA1);
                    }
                }
                else if (OD.GetComponent<DKPShop>().GearType == 1)
                {
                    // DKPShop's own NowPage is checked, so this shop can be on page 2 while Smithy
                    // or GoodsList is on page 1.
                    OD.GetComponent<InStory>().GoodsPosition = 6;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW6;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW6.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW6);
                }
                else
                {
                    // Later page, GearType not 1: SA6 priced by GetGearPriceDKP.
                    OD.GetComponent<InStory>().GoodsPosition = 6;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA6;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA6.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA6);
                }
                // Same window prefab as the Smithy shop; the shops differ only in the data written
                // above.
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
        }
        // Goods2 is the second slot: entry 2 on page 1, entry 7 otherwise. Example: NowShop 1,
        // GoodsList.NowPage 2, ItemType 1 gives position 7, code SI7.x, count SI7.z, price
        // GetPrice(SI7), then BAS.
        if (gameObject.name.Equals("Goods2"))
        {
            // NowShop comes from InStory, while page and type come from the chosen shop's own
            // component.
            if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // Load shop data
                if (OD.GetComponent<GoodsList>().NowPage == 1)
                {
                    if (OD.GetComponent<GoodsList>().ItemType == 1)
                    {
                        // Page 1 with ItemType 1: position 2 from SI2.
                        OD.GetComponent<InStory>().GoodsPosition = 2;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI2.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI2.z;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI2);
                    }
                    else
                    {
                        // Page 1 with another ItemType: position 2 from SS2 and GetSPrice.
                        OD.GetComponent<InStory>().GoodsPosition = 2;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS2.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS2.z;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS2);
                    }
                }
                else if (OD.GetComponent<GoodsList>().ItemType == 1)
                {
                    // Later page: slot 2 plus 5 gives entry 7.
                    OD.GetComponent<InStory>().GoodsPosition = 7;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI7.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI7.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI7);
                }
                else
                {
                    // Later page with ItemType other than 1: SS7 and GetSPrice.
                    OD.GetComponent<InStory>().GoodsPosition = 7;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS7.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS7.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS7);
                }
                // Fields first, window second; moving Instantiate above the writes would let the
                // window see the previous selection.
                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // Load shop data
                if (OD.GetComponent<Smithy>().NowPage == 1)
                {
                    // Example: NowShop 2, Smithy.NowPage 1, GearType 2 gives position 2,
                    // SelectGoods SA2, code SA2.x and GetGearPrice(SA2).
                    if (OD.GetComponent<Smithy>().GearType == 1)
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 2;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW2;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW2.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW2);
                    }
                    else
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 2;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA2;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA2.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA2);
                    }
                }
                else if (OD.GetComponent<Smithy>().GearType == 1)
                {
                    // Later page in Smithy with GearType 1: SW7.
                    OD.GetComponent<InStory>().GoodsPosition = 7;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW7;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW7.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW7);
                }
                else
                {
                    // Later page in Smithy with other GearType: SA7.
                    OD.GetComponent<InStory>().GoodsPosition = 7;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA7;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA7.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA7);
                }
                // Opens the gear window for the Smithy selection.
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                // Load shop data
                if (OD.GetComponent<DKPShop>().NowPage == 1)
                {
                    // DKPShop page 1, GearType 1: SW2 priced by GetGearPriceDKP.
                    if (OD.GetComponent<DKPShop>().GearType == 1)
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 2;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW2;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW2.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW2);
                    }
                    else
                    {
                        // DKPShop page 1, other GearType: SA2.
                        OD.GetComponent<InStory>().GoodsPosition = 2;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA2;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA2.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA2);
                    }
                }
                else if (OD.GetComponent<DKPShop>().GearType == 1)
                {
                    // DKPShop later page: entry 7 from SW7 or, below, SA7.
                    OD.GetComponent<InStory>().GoodsPosition = 7;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW7;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW7.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW7);
                }
                else
                {
                    OD.GetComponent<InStory>().GoodsPosition = 7;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA7;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA7.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA7);
                }
                // Opens the gear window for the DKPShop selection.
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
        }
        // Goods3 is the middle slot: entry 3 on page 1, entry 8 otherwise. Example: NowShop 3,
        // DKPShop.NowPage 4, GearType 1 gives position 8, SelectGoods SW8, code SW8.x and
        // GetGearPriceDKP(SW8).
        if (gameObject.name.Equals("Goods3"))
        {
            // Shop 1 for slot 3: SI3/SS3 on page 1, SI8/SS8 on any other page.
            if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // Load shop data
                if (OD.GetComponent<GoodsList>().NowPage == 1)
                {
                    if (OD.GetComponent<GoodsList>().ItemType == 1)
                    {
                        // Position 3 with SI3 code, count and GetPrice.
                        OD.GetComponent<InStory>().GoodsPosition = 3;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI3.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI3.z;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI3);
                    }
                    else
                    {
                        // Position 3 with SS3 and GetSPrice.
                        OD.GetComponent<InStory>().GoodsPosition = 3;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS3.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS3.z;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS3);
                    }
                }
                else if (OD.GetComponent<GoodsList>().ItemType == 1)
                {
                    // Later page: position 8 from SI8.
                    OD.GetComponent<InStory>().GoodsPosition = 8;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI8.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI8.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI8);
                }
                else
                {
                    // Later page, ItemType not 1: SS8.
                    OD.GetComponent<InStory>().GoodsPosition = 8;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS8.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS8.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS8);
                }
                // BAS for the GoodsList selection in slot 3.
                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // Load shop data
                if (OD.GetComponent<Smithy>().NowPage == 1)
                {
                    // Smithy slot 3: SW3 for GearType 1, SA3 otherwise.
                    if (OD.GetComponent<Smithy>().GearType == 1)
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 3;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW3;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW3.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW3);
                    }
                    else
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 3;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA3;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA3.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA3);
                    }
                }
                else if (OD.GetComponent<Smithy>().GearType == 1)
                {
                    // Later page: SW8 or SA8.
                    OD.GetComponent<InStory>().GoodsPosition = 8;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW8;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW8.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW8);
                }
                else
                {
                    OD.GetComponent<InStory>().GoodsPosition = 8;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA8;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA8.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA8);
                }
                // Gear window for Smithy slot 3.
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                // Load shop data
                if (OD.GetComponent<DKPShop>().NowPage == 1)
                {
                    // DKPShop slot 3, page 1: SW3 or SA3.
                    if (OD.GetComponent<DKPShop>().GearType == 1)
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 3;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW3;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW3.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW3);
                    }
                    else
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 3;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA3;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA3.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA3);
                    }
                }
                else if (OD.GetComponent<DKPShop>().GearType == 1)
                {
                    // DKPShop slot 3, later page: SW8 or SA8.
                    OD.GetComponent<InStory>().GoodsPosition = 8;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW8;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW8.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW8);
                }
                else
                {
                    OD.GetComponent<InStory>().GoodsPosition = 8;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA8;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA8.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA8);
                }
                // Gear window for DKPShop slot 3.
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
        }
        // Goods4 is the fourth slot: entry 4 on page 1, entry 9 otherwise. Example: NowShop 1,
        // NowPage 1, ItemType 0 gives position 4, code SS4.x, count SS4.z and GetSPrice(SS4).
        if (gameObject.name.Equals("Goods4"))
        {
            // Shop 1 for slot 4, same layout as the earlier slots.
            if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // Load shop data
                if (OD.GetComponent<GoodsList>().NowPage == 1)
                {
                    if (OD.GetComponent<GoodsList>().ItemType == 1)
                    {
                        // Position 4 from SI4.
                        OD.GetComponent<InStory>().GoodsPosition = 4;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI4.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI4.z;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI4);
                    }
                    else
                    {
                        // Position 4 from SS4.
                        OD.GetComponent<InStory>().GoodsPosition = 4;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS4.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS4.z;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS4);
                    }
                }
                else if (OD.GetComponent<GoodsList>().ItemType == 1)
                {
                    // Later page: position 9 from SI9.
                    OD.GetComponent<InStory>().GoodsPosition = 9;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI9.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI9.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI9);
                }
                else
                {
                    // Later page, ItemType not 1: SS9.
                    OD.GetComponent<InStory>().GoodsPosition = 9;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS9.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS9.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS9);
                }
                // BAS for GoodsList slot 4.
                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // Load shop data
                if (OD.GetComponent<Smithy>().NowPage == 1)
                {
                    // Smithy slot 4: SW4 or SA4 on page 1.
                    if (OD.GetComponent<Smithy>().GearType == 1)
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 4;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW4;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW4.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW4);
                    }
                    else
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 4;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA4;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA4.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA4);
                    }
                }
                else if (OD.GetComponent<Smithy>().GearType == 1)
                {
                    // Smithy later page: SW9 or SA9 at position 9.
                    OD.GetComponent<InStory>().GoodsPosition = 9;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW9;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW9.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW9);
                }
                else
                {
                    OD.GetComponent<InStory>().GoodsPosition = 9;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA9;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA9.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA9);
                }
                // Gear window for Smithy slot 4.
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                // Load shop data
                if (OD.GetComponent<DKPShop>().NowPage == 1)
                {
                    // DKPShop slot 4, page 1: SW4 or SA4.
                    if (OD.GetComponent<DKPShop>().GearType == 1)
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 4;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW4;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW4.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW4);
                    }
                    else
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 4;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA4;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA4.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA4);
                    }
                }
                else if (OD.GetComponent<DKPShop>().GearType == 1)
                {
                    // DKPShop later page: SW9 or SA9.
                    OD.GetComponent<InStory>().GoodsPosition = 9;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW9;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW9.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW9);
                }
                else
                {
                    OD.GetComponent<InStory>().GoodsPosition = 9;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA9;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA9.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA9);
                }
                // Gear window for DKPShop slot 4.
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
        }
        // Goods5 is the last slot and holds the highest entry, 10, on any page other than 1; no
        // entry above 10 is reachable from this method, whatever the page number. Example: NowShop
        // 2, NowPage 3, GearType 5 gives position 10, SelectGoods SA10 and GetGearPrice(SA10).
        if (gameObject.name.Equals("Goods5"))
        {
            // Shop 1 for slot 5.
            if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // Load shop data
                if (OD.GetComponent<GoodsList>().NowPage == 1)
                {
                    if (OD.GetComponent<GoodsList>().ItemType == 1)
                    {
                        // Position 5 from SI5.
                        OD.GetComponent<InStory>().GoodsPosition = 5;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI5.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI5.z;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI5);
                    }
                    else
                    {
                        // Position 5 from SS5 with GetSPrice.
                        OD.GetComponent<InStory>().GoodsPosition = 5;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS5.x;
                        OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS5.z;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS5);
                    }
                }
                else if (OD.GetComponent<GoodsList>().ItemType == 1)
                {
                    // Later page: position 10 from SI10.
                    OD.GetComponent<InStory>().GoodsPosition = 10;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SI10.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SI10.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetPrice(OD.GetComponent<GoodsList>().SI10);
                }
                else
                {
                    // Later page, ItemType not 1: SS10.
                    OD.GetComponent<InStory>().GoodsPosition = 10;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<GoodsList>().SS10.x;
                    OD.GetComponent<InStory>().GoodsCount = OD.GetComponent<GoodsList>().SS10.z;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<GoodsList>().GetSPrice(OD.GetComponent<GoodsList>().SS10);
                }
                // BAS for GoodsList slot 5.
                Instantiate(UD.GetComponent<UIPrefab>().BAS, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // Load shop data
                if (OD.GetComponent<Smithy>().NowPage == 1)
                {
                    // Smithy slot 5: SW5 or SA5 on page 1.
                    if (OD.GetComponent<Smithy>().GearType == 1)
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 5;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW5;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW5.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW5);
                    }
                    else
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 5;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA5;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA5.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA5);
                    }
                }
                else if (OD.GetComponent<Smithy>().GearType == 1)
                {
                    // Smithy later page: SW10 or SA10.
                    OD.GetComponent<InStory>().GoodsPosition = 10;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SW10;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SW10.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SW10);
                }
                else
                {
                    OD.GetComponent<InStory>().GoodsPosition = 10;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<Smithy>().SA10;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<Smithy>().SA10.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<Smithy>().GetGearPrice(OD.GetComponent<Smithy>().SA10);
                }
                // Gear window for Smithy slot 5.
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                // Load shop data
                if (OD.GetComponent<DKPShop>().NowPage == 1)
                {
                    // DKPShop slot 5, page 1: SW5 or SA5 with GetGearPriceDKP.
                    if (OD.GetComponent<DKPShop>().GearType == 1)
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 5;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW5;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW5.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW5);
                    }
                    else
                    {
                        OD.GetComponent<InStory>().GoodsPosition = 5;
                        OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA5;
                        OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA5.x;
                        OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA5);
                    }
                }
                else if (OD.GetComponent<DKPShop>().GearType == 1)
                {
                    // DKPShop later page: SW10 or SA10.
                    OD.GetComponent<InStory>().GoodsPosition = 10;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SW10;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SW10.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SW10);
                }
                else
                {
                    OD.GetComponent<InStory>().GoodsPosition = 10;
                    OD.GetComponent<InStory>().SelectGoods = OD.GetComponent<DKPShop>().SA10;
                    OD.GetComponent<InStory>().GoodsCode = OD.GetComponent<DKPShop>().SA10.x;
                    OD.GetComponent<InStory>().GoodsPrice = OD.GetComponent<DKPShop>().GetGearPriceDKP(OD.GetComponent<DKPShop>().SA10);
                }
                // Gear window for DKPShop slot 5; this is the last path, so when it finishes
                // InStory holds the slot-5 selection.
                Instantiate(UD.GetComponent<UIPrefab>().SellAndBuyWA, GameObject.Find("1").transform);
            }
        }
    }

}
