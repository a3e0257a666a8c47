/*
 * Builds display text for shop goods and writes item names into on-screen UI Text labels.
 * GetGoodsStr turns a goods code from 1 to 10 into a three-line string of name, price and stock.
 * Where the price comes from depends on the shop and selling flags of the InStory component on OD.
 * The other three methods look up named panels with GameObject.Find and fill the numbered labels
 * of each panel that is present, passing slot codes to the matching name lookup. Weapon and armor
 * storage are paged: the page number read from the BagDetail on PD picks which five of twenty
 * slots from the Bag on PD are shown.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{
    /// <summary>
    /// Returns name, price line and stock line for goods code f, joined with "\n", or null when no
    /// branch matches. The price label ("价格:") is followed by an amount in "份物资" units, and the
    /// stock label ("存货:") always shows InStory.GoodsCount whatever the code. Every flag and value
    /// is read from OD's components at call time, so the text reflects the state at the moment of
    /// the call.
    /// </summary>
    public string GetGoodsStr(float f)
    {
        // NowShop is compared exactly to 1.0; any other value, including something like 0.999,
        // goes to the outer else, which only has a selling case.
        if (OD.GetComponent<InStory>().NowShop == 1.0f)
        {
            // When SellItem is true, the price shown is the single InStory.GoodsPrice, so every
            // code from 1 to 10 gets the same price and only the name differs.
            if (OD.GetComponent<InStory>().SellItem == true)
            {
                // Codes are matched by exact float equality, so only the whole numbers 1 to 10
                // produce text; 1.5, 0 or 11 fall through every check and reach the final return
                // null.
                if (f == 1f)
                {
                    // Example: GetGoodsByCode(1) returning a name N, GoodsPrice 20 and GoodsCount
                    // 3 give "N\n价格:20份物资\n存货:3", which is three lines.
                    return this.GetGoodsByCode(1) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }

                if (f == 2f)
                {
                    return this.GetGoodsByCode(2) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 3f)
                {
                    return this.GetGoodsByCode(3) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 4f)
                {
                    return this.GetGoodsByCode(4) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 5f)
                {
                    return this.GetGoodsByCode(5) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 6f)
                {
                    return this.GetGoodsByCode(6) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 7f)
                {
                    return this.GetGoodsByCode(7) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 8f)
                {
                    return this.GetGoodsByCode(8) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 9f)
                {
                    return this.GetGoodsByCode(9) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 10f)
                {
                    return this.GetGoodsByCode(10) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
            }
            else if (OD.GetComponent<GoodsList>().ItemType == 1f)
            {
                // Not selling and ItemType is 1: the price comes per code from GoodsList.GetPrice,
                // called with the code in x and 1 in y and z.
                if (f == 1f)
                {
                    // Example: f = 1 asks GetPrice for (1, 1, 1). If that returns 15 and
                    // GoodsCount is 4, the result is the name for code 1 followed by
                    // "\n价格:15份物资\n存货:4".
                    return this.GetGoodsByCode(1) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(1, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }

                if (f == 2f)
                {
                    return this.GetGoodsByCode(2) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(2, 1, 1)) + "份物资"+ "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 3f)
                {
                    return this.GetGoodsByCode(3) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(3, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 4f)
                {
                    return this.GetGoodsByCode(4) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(4, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 5f)
                {
                    return this.GetGoodsByCode(5) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(5, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 6f)
                {
                    return this.GetGoodsByCode(6) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(6, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 7f)
                {
                    return this.GetGoodsByCode(7) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(7, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 8f)
                {
                    return this.GetGoodsByCode(8) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(8, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 9f)
                {
                    return this.GetGoodsByCode(9) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(9, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 10f)
                {
                    return this.GetGoodsByCode(10) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(10, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
            }
            else
            {
                // Any other ItemType builds exactly the same strings as the ItemType 1 branch,
                // pricing each code through GetPrice with (f, 1, 1).
                if (f == 1f)
                {
                    return this.GetGoodsByCode(1) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(1, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }

                if (f == 2f)
                {
                    return this.GetGoodsByCode(2) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(2, 1, 1))  + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 3f)
                {
                    return this.GetGoodsByCode(3) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(3, 1, 1))  + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 4f)
                {
                    return this.GetGoodsByCode(4) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(4, 1, 1))  + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 5f)
                {
                    return this.GetGoodsByCode(5) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(5, 1, 1))  + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 6f)
                {
                    return this.GetGoodsByCode(6) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(6, 1, 1))  + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 7f)
                {
                    return this.GetGoodsByCode(7) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(7, 1, 1))  + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 8f)
                {
                    return this.GetGoodsByCode(8) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(8, 1, 1))  + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 9f)
                {
                    return this.GetGoodsByCode(9) + "\n价格:"+ OD.GetComponent<GoodsList>().GetPrice(new Vector3(9, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 10f)
                {
                    return this.GetGoodsByCode(10) + "\n价格:" + OD.GetComponent<GoodsList>().GetPrice(new Vector3(10, 1, 1)) + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
            }
        }
        else
        {
            // Outside shop 1, only the selling case produces text; it matches the selling case
            // above and uses the shared GoodsPrice. When SellItem is false here, every code
            // returns null.
            if (OD.GetComponent<InStory>().SellItem == true)
            {
                if (f == 1f)
                {
                    return this.GetGoodsByCode(1) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }

                if (f == 2f)
                {
                    return this.GetGoodsByCode(2) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 3f)
                {
                    return this.GetGoodsByCode(3) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 4f)
                {
                    return this.GetGoodsByCode(4) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 5f)
                {
                    return this.GetGoodsByCode(5) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 6f)
                {
                    return this.GetGoodsByCode(6) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 7f)
                {
                    return this.GetGoodsByCode(7) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 8f)
                {
                    return this.GetGoodsByCode(8) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 9f)
                {
                    return this.GetGoodsByCode(9) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
                if (f == 10f)
                {
                    return this.GetGoodsByCode(10) + "\n价格:" + OD.GetComponent<InStory>().GoodsPrice + "份物资" + "\n存货:" + OD.GetComponent<InStory>().GoodsCount;
                }
            }
        }
        // Reached for codes outside 1 to 10, for non-integer codes, and when NowShop is not 1 and
        // SellItem is false, so callers must handle a null label.
        return null;
    }
    /// <summary>
    /// Refreshes the name labels of the item bag and the item storage panels from the slot codes
    /// held in this component. The two checks are independent, so when both panels are open in the
    /// same frame, both are filled.
    /// </summary>
    public void GetItemNameByInt()
    {
        // Unity names instantiated prefab copies with a "(Clone)" suffix, and GameObject.Find only
        // returns active objects, so this fills labels only while an instantiated bag panel is
        // active.
        if (GameObject.Find("ItemBag(Clone)") != null)
        {
            // Each label object must exist and be active with a Text component, or Find returns
            // null and the chained GetComponent call throws. In that case the labels after it in
            // the block are left unchanged.
            GameObject.Find("IT1").GetComponent<Text>().text = this.GetNameByCode(this.II1);
            GameObject.Find("IT2").GetComponent<Text>().text = this.GetNameByCode(this.II2);
            GameObject.Find("IT3").GetComponent<Text>().text = this.GetNameByCode(this.II3);
            GameObject.Find("IT4").GetComponent<Text>().text = this.GetNameByCode(this.II4);
            GameObject.Find("IT5").GetComponent<Text>().text = this.GetNameByCode(this.II5);
        }
        // The storage panel has ten label slots against the bag's five, and its names come from
        // GetStoINameByCode rather than GetNameByCode.
        if (GameObject.Find("ItemStorge(Clone)") != null)
        {
            // Slot codes ISto1 to ISto10 map in order onto labels IStoT1 to IStoT10; reordering
            // these lines would show names under the wrong slots.
            GameObject.Find("IStoT1").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto1);
            GameObject.Find("IStoT2").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto2);
            GameObject.Find("IStoT3").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto3);
            GameObject.Find("IStoT4").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto4);
            GameObject.Find("IStoT5").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto5);
            GameObject.Find("IStoT6").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto6);
            GameObject.Find("IStoT7").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto7);
            GameObject.Find("IStoT8").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto8);
            GameObject.Find("IStoT9").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto9);
            GameObject.Find("IStoT10").GetComponent<Text>().text = this.GetStoINameByCode(this.ISto10);
        }
    }
    /// <summary>
    /// Refreshes the five special item labels, and only while the instantiated special item bag
    /// panel is active; with the panel absent, nothing is written.
    /// </summary>
    public void GetSpecialItemNameByInt()
    {
        // Checks the same "(Clone)" instance name as the other panels, so a panel placed directly
        // in the scene under its prefab name would not be found.
        if (GameObject.Find("SpecialItemBag(Clone)") != null)
        {
            // Codes SII1 to SII5 are resolved through GetSpecialNameByCode and written in order to
            // labels SIT1 to SIT5. Every one of these labels must be present and active, or the
            // chained call throws.
            GameObject.Find("SIT1").GetComponent<Text>().text = this.GetSpecialNameByCode(this.SII1);
            GameObject.Find("SIT2").GetComponent<Text>().text = this.GetSpecialNameByCode(this.SII2);
            GameObject.Find("SIT3").GetComponent<Text>().text = this.GetSpecialNameByCode(this.SII3);
            GameObject.Find("SIT4").GetComponent<Text>().text = this.GetSpecialNameByCode(this.SII4);
            GameObject.Find("SIT5").GetComponent<Text>().text = this.GetSpecialNameByCode(this.SII5);
        }
    }
    /// <summary>
    /// Fills the five visible label rows of the weapon and armor storage panels with the slots of
    /// the current page. Twenty stored slots per category are spread over four pages of five each,
    /// and each panel is handled only while its instantiated copy is active.
    /// </summary>
    public void GetGearStoNameByInt()
    {
        // Weapon and armor storage are checked separately, so either panel can be refreshed
        // without the other being open.
        if (GameObject.Find("WeaponStorge(Clone)") != null)
        {
            // The page comes from the BagDetail component on PD, not from this instance's own
            // field, so changing pages means updating that component before calling. A page
            // outside 1 to 4 matches no case, and the labels keep whatever text they last had.
            if (PD.GetComponent<BagDetail>().NowWStoPage == 1)
            {
                // Each slot's x and y are cast to int, which truncates toward zero (2.9 becomes
                // 2), and are passed as the two arguments of GetWeaponNameByCode.
                GameObject.Find("WStoT1").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto1.x, (int)PD.GetComponent<Bag>().WSto1.y);
                GameObject.Find("WStoT2").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto2.x, (int)PD.GetComponent<Bag>().WSto2.y);
                GameObject.Find("WStoT3").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto3.x, (int)PD.GetComponent<Bag>().WSto3.y);
                GameObject.Find("WStoT4").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto4.x, (int)PD.GetComponent<Bag>().WSto4.y);
                GameObject.Find("WStoT5").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto5.x, (int)PD.GetComponent<Bag>().WSto5.y);
            }
            else if (PD.GetComponent<BagDetail>().NowWStoPage == 2)
            {
                // The same five labels are reused on every page. Page p shows slots 5(p-1)+1 to
                // 5p, so page 2 puts WSto6 to WSto10 into WStoT1 to WStoT5.
                GameObject.Find("WStoT1").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto6.x, (int)PD.GetComponent<Bag>().WSto6.y);
                GameObject.Find("WStoT2").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto7.x, (int)PD.GetComponent<Bag>().WSto7.y);
                GameObject.Find("WStoT3").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto8.x, (int)PD.GetComponent<Bag>().WSto8.y);
                GameObject.Find("WStoT4").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto9.x, (int)PD.GetComponent<Bag>().WSto9.y);
                GameObject.Find("WStoT5").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto10.x, (int)PD.GetComponent<Bag>().WSto10.y);
            }
            else if (PD.GetComponent<BagDetail>().NowWStoPage == 3)
            {
                // Page 3 shows slots 11 to 15; for example, WSto13 lands in the third label,
                // WStoT3.
                GameObject.Find("WStoT1").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto11.x, (int)PD.GetComponent<Bag>().WSto11.y);
                GameObject.Find("WStoT2").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto12.x, (int)PD.GetComponent<Bag>().WSto12.y);
                GameObject.Find("WStoT3").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto13.x, (int)PD.GetComponent<Bag>().WSto13.y);
                GameObject.Find("WStoT4").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto14.x, (int)PD.GetComponent<Bag>().WSto14.y);
                GameObject.Find("WStoT5").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto15.x, (int)PD.GetComponent<Bag>().WSto15.y);
            }
            else if (PD.GetComponent<BagDetail>().NowWStoPage == 4)
            {
                // Page 4 shows the last five slots, WSto16 to WSto20, which is the top of the
                // four-page range.
                GameObject.Find("WStoT1").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto16.x, (int)PD.GetComponent<Bag>().WSto16.y);
                GameObject.Find("WStoT2").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto17.x, (int)PD.GetComponent<Bag>().WSto17.y);
                GameObject.Find("WStoT3").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto18.x, (int)PD.GetComponent<Bag>().WSto18.y);
                GameObject.Find("WStoT4").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto19.x, (int)PD.GetComponent<Bag>().WSto19.y);
                GameObject.Find("WStoT5").GetComponent<Text>().text = this.GetWeaponNameByCode((int)PD.GetComponent<Bag>().WSto20.x, (int)PD.GetComponent<Bag>().WSto20.y);
            }
        }
        // Armor storage repeats the weapon paging, with its own page number NowAStoPage, slots
        // ASto1 to ASto20 and labels AStoT1 to AStoT5.
        if (GameObject.Find("ArmorStorge(Clone)") != null)
        {
            // The armor page is independent of the weapon page, so the two panels can show
            // different pages at the same time.
            if (PD.GetComponent<BagDetail>().NowAStoPage == 1)
            {
                // Slot vectors are truncated to int in both components before GetArmorNameByCode
                // is called, and each label must be active with a Text component or the call
                // throws.
                GameObject.Find("AStoT1").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto1.x, (int)PD.GetComponent<Bag>().ASto1.y);
                GameObject.Find("AStoT2").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto2.x, (int)PD.GetComponent<Bag>().ASto2.y);
                GameObject.Find("AStoT3").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto3.x, (int)PD.GetComponent<Bag>().ASto3.y);
                GameObject.Find("AStoT4").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto4.x, (int)PD.GetComponent<Bag>().ASto4.y);
                GameObject.Find("AStoT5").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto5.x, (int)PD.GetComponent<Bag>().ASto5.y);
            }
            else if (PD.GetComponent<BagDetail>().NowAStoPage == 2)
            {
                // Page 2 shows ASto6 to ASto10 in the five labels, following the same 5(p-1)+1 to
                // 5p rule as weapons.
                GameObject.Find("AStoT1").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto6.x, (int)PD.GetComponent<Bag>().ASto6.y);
                GameObject.Find("AStoT2").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto7.x, (int)PD.GetComponent<Bag>().ASto7.y);
                GameObject.Find("AStoT3").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto8.x, (int)PD.GetComponent<Bag>().ASto8.y);
                GameObject.Find("AStoT4").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto9.x, (int)PD.GetComponent<Bag>().ASto9.y);
                GameObject.Find("AStoT5").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto10.x, (int)PD.GetComponent<Bag>().ASto10.y);
            }
            else if (PD.GetComponent<BagDetail>().NowAStoPage == 3)
            {
                GameObject.Find("AStoT1").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto11.x, (int)PD.GetComponent<Bag>().ASto11.y);
                GameObject.Find("AStoT2").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto12.x, (int)PD.GetComponent<Bag>().ASto12.y);
                GameObject.Find("AStoT3").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto13.x, (int)PD.GetComponent<Bag>().ASto13.y);
                GameObject.Find("AStoT4").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto14.x, (int)PD.GetComponent<Bag>().ASto14.y);
                GameObject.Find("AStoT5").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto15.x, (int)PD.GetComponent<Bag>().ASto15.y);
            }
            else if (PD.GetComponent<BagDetail>().NowAStoPage == 4)
            {
                // Page 4 is the last case; any larger page number leaves the armor labels showing
                // the text of the page drawn before.
                GameObject.Find("AStoT1").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto16.x, (int)PD.GetComponent<Bag>().ASto16.y);
                GameObject.Find("AStoT2").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto17.x, (int)PD.GetComponent<Bag>().ASto17.y);
                GameObject.Find("AStoT3").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto18.x, (int)PD.GetComponent<Bag>().ASto18.y);
                GameObject.Find("AStoT4").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto19.x, (int)PD.GetComponent<Bag>().ASto19.y);
                GameObject.Find("AStoT5").GetComponent<Text>().text = this.GetArmorNameByCode((int)PD.GetComponent<Bag>().ASto20.x, (int)PD.GetComponent<Bag>().ASto20.y);
            }
        }
    }
}
