/*
 * Builds a shop's stock and looks up prices from hard-coded tables. Start finds the scene objects
 * named "PlayerData" and "OtherData", and every other method reads components from them, so Start
 * must run before any of them is called. GetGoods refills the public SI and SS vectors, choosing
 * an item range and random counts by the Story value on PlayerData. GetPrice takes its price table
 * from the first flag that is set on the InStory component of OtherData. GetSPrice takes its table
 * from the Area value on PlayerData. Any key with no matching branch returns 233.
 */
using UnityEngine;

public class GoodsList : MonoBehaviour
{

    /// <summary>
    /// Each vector, as GetGoods fills it, holds a slot number in x, 0 in y and a random count in z.
    /// SI10 is always set to the zero vector.
    /// </summary>
    public Vector3 SI1, SI2, SI3, SI4, SI5, SI6, SI7, SI8, SI9, SI10;
    /// <summary>
    /// GetGoods writes only SS1 to SS9, so SS10 keeps whatever value the inspector or other code
    /// gives it. A zero vector marks a slot that is not offered at the current Story stage.
    /// </summary>
    public Vector3 SS1, SS2, SS3, SS4, SS5, SS6, SS7, SS8, SS9, SS10;
    Vector3 NowItem;
    /// <summary>
    /// GetPrice reads ItemType from the GoodsList component on the OtherData object, so this field
    /// takes effect only on that instance.
    /// </summary>
    public float NowPage, ItemType;
    /// <summary>
    /// These are null until Start runs, and they stay null if no object with that name exists, so
    /// any later GetComponent call on them would throw.
    /// </summary>
    GameObject PD, OD;

    /// <summary>
    /// GameObject.Find only returns active objects, so both objects must be active in the scene
    /// when Start runs.
    /// </summary>
    void Start()
    {
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The flags are tested in order, and the first one that is true picks the table. I.x selects
    /// the row, and in the weapon and armor tables I.y selects the column. Each GetComponent call
    /// does a fresh component lookup.
    /// </summary>
    public float GetPrice(Vector3 I)
    {
        // If several of SellItem, SellWeapon, SellArmor and SellSpecialItem are true at once, only
        // this earliest one counts.
        if(OD.GetComponent<InStory>().SellItem)
        {
            // Only x matters in this table. For example, x = 6 returns 3 and x = 10 returns 5,
            // whatever y holds.
            if (I.x == 1) { return 1; }
            else if (I.x == 2) { return 1; }
            else if (I.x == 3 ) { return 2; }
            else if (I.x == 4) { return 2; }
            else if (I.x == 5) { return 2; }
            else if (I.x == 6) { return 3; }
            else if (I.x == 7) { return 1; }
            else if (I.x == 8) { return 1; }
            else if (I.x == 9) { return 1; }
            else if (I.x == 10) { return 5; }
            else { return 233; }
        }
        else if(OD.GetComponent<InStory>().SellWeapon)
        {
            // Weapon rows give four prices that rise with y. For example, I = (2, 3, z) returns 9
            // and I = (2, 4, z) returns 18. A y of 0 or above 4 returns 233 even when x is valid.
            if (I.x == 1)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 2)
            {
                if (I.y == 1) { return 4; }
                else if (I.y == 2) { return 6; }
                else if (I.y == 3) { return 9; }
                else if (I.y == 4) { return 18; }
                else { return 233; }
            }
            else if (I.x == 3)
            {
                if (I.y == 1) { return 4; }
                else if (I.y == 2) { return 6; }
                else if (I.y == 3) { return 9; }
                else if (I.y == 4) { return 18; }
                else { return 233; }
            }
            else if (I.x == 4)
            {
                if (I.y == 1) { return 4; }
                else if (I.y == 2) { return 6; }
                else if (I.y == 3) { return 9; }
                else if (I.y == 4) { return 18; }
                else { return 233; }
            }
            else if (I.x == 5)
            {
                if (I.y == 1) { return 4; }
                else if (I.y == 2) { return 6; }
                else if (I.y == 3) { return 9; }
                else if (I.y == 4) { return 18; }
                else { return 233; }
            }
            else if (I.x == 6)
            {
                // Rows 6 to 9 share the prices 3, 4 and 7 for y from 1 to 3. They differ only at y
                // = 4, where rows 6 and 7 return 14 and rows 8 and 9 return 13.
                if (I.y == 1) { return 3; }
                else if (I.y == 2) { return 4; }
                else if (I.y == 3) { return 7; }
                else if (I.y == 4) { return 14; }
                else { return 233; }
            }
            else if (I.x == 7)
            {
                if (I.y == 1) { return 3; }
                else if (I.y == 2) { return 4; }
                else if (I.y == 3) { return 7; }
                else if (I.y == 4) { return 14; }
                else { return 233; }
            }
            else if (I.x == 8)
            {
                if (I.y == 1) { return 3; }
                else if (I.y == 2) { return 4; }
                else if (I.y == 3) { return 7; }
                else if (I.y == 4) { return 13; }
                else { return 233; }
            }
            else if (I.x == 9)
            {
                if (I.y == 1) { return 3; }
                else if (I.y == 2) { return 4; }
                else if (I.y == 3) { return 7; }
                else if (I.y == 4) { return 13; }
                else { return 233; }
            }
            else if (I.x == 10)
            {
                // Rows 10 to 12 repeat the prices of row 1: 2, 3, 5 and 10.
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 11)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 12)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else { return 233; }
        }
        else if (OD.GetComponent<InStory>().SellArmor)
        {
            // All twelve armor rows give the same prices, 2, 3, 5 and 10 for y from 1 to 4, so a
            // price change here has to be made in every row.
            if (I.x == 1)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 2)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 3)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 4)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 5)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 6)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 7)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 8)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 9)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 10)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 11)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else if (I.x == 12)
            {
                if (I.y == 1) { return 2; }
                else if (I.y == 2) { return 3; }
                else if (I.y == 3) { return 5; }
                else if (I.y == 4) { return 10; }
                else { return 233; }
            }
            else { return 233; }
        }
        else if (OD.GetComponent<InStory>().SellSpecialItem)
        {
            // No table is kept for this flag, so every input returns 233.
            return 233;
        }
        else if (OD.GetComponent<GoodsList>().ItemType == 1)
        {
            if (I.x == 1) { return 2; }
            else if (I.x == 2) { return 2; }
            else if (I.x == 3) { return 4; }
            else if (I.x == 4) { return 4; }
            else if (I.x == 5) { return 4; }
            else if (I.x == 6) { return 6; }
            else if (I.x == 7) { return 1; }
            else if (I.x == 8) { return 1; }
            else if (I.x == 9) { return 1; }
            else { return 233; }
        }
        else if (OD.GetComponent<GoodsList>().ItemType == 2)
        {
            // Rows repeat in groups of three, so x = 1, 4 and 7 all return 10, and x = 3, 6 and 9
            // all return 20.
            if (I.x == 1) { return 10; }
            else if (I.x == 2) { return 15; }
            else if (I.x == 3) { return 20; }
            else if (I.x == 4) { return 10; }
            else if (I.x == 5) { return 15; }
            else if (I.x == 6) { return 20; }
            else if (I.x == 7) { return 10; }
            else if (I.x == 8) { return 15; }
            else if (I.x == 9) { return 20; }
            else { return 233; }
        }
        else { return 233; }
    }

    /// <summary>
    /// Only I.x is read. Area 1, and any Area outside 2 to 10, falls through to 233.
    /// </summary>
    public float GetSPrice(Vector3 I)
    {
        // Areas are grouped by their remainder mod 3: 2, 5 and 8 fall in one group, 3, 6 and 9 in
        // the next, and 4, 7 and 10 in the last.
        if (PD.GetComponent<PlayerData>().Area == 2 || PD.GetComponent<PlayerData>().Area == 5 || PD.GetComponent<PlayerData>().Area == 8)
        {
            // In this group rows 1 to 3 return 6, 12 and 18, so Area 5 with x = 3 returns 18. Rows
            // 4 to 6 return 4, 8 and 12, and rows 7 to 9 return 2, 4 and 6.
            if (I.x == 1) { return 6; }
            else if (I.x == 2) { return 12; }
            else if (I.x == 3) { return 18; }
            else if (I.x == 4) { return 4; }
            else if (I.x == 5) { return 8; }
            else if (I.x == 6) { return 12; }
            else if (I.x == 7) { return 2; }
            else if (I.x == 8) { return 4; }
            else if (I.x == 9) { return 6; }
            else { return 233; }
        }
        else if (PD.GetComponent<PlayerData>().Area == 3 || PD.GetComponent<PlayerData>().Area == 6 || PD.GetComponent<PlayerData>().Area == 9)
        {
            // Here rows 4 to 6 take the top prices 6, 12 and 18, so Area 3 with x = 6 returns 18.
            if (I.x == 1) { return 4; }
            else if (I.x == 2) { return 8; }
            else if (I.x == 3) { return 12; }
            else if (I.x == 4) { return 6; }
            else if (I.x == 5) { return 12; }
            else if (I.x == 6) { return 18; }
            else if (I.x == 7) { return 2; }
            else if (I.x == 8) { return 4; }
            else if (I.x == 9) { return 6; }
            else { return 233; }
        }
        else if (PD.GetComponent<PlayerData>().Area == 4 || PD.GetComponent<PlayerData>().Area == 7 || PD.GetComponent<PlayerData>().Area == 10)
        {
            // Here rows 7 to 9 take the top prices, so Area 10 with x = 9 returns 18. Rows 4 to 6
            // drop to 2, 4 and 6.
            if (I.x == 1) { return 4; }
            else if (I.x == 2) { return 8; }
            else if (I.x == 3) { return 12; }
            else if (I.x == 4) { return 2; }
            else if (I.x == 5) { return 4; }
            else if (I.x == 6) { return 6; }
            else if (I.x == 7) { return 6; }
            else if (I.x == 8) { return 12; }
            else if (I.x == 9) { return 18; }
            else { return 233; }
        }
        else { return 233; }
    }

    /// <summary>
    /// Each call replaces the stock with new random counts, so calling it again rerolls the whole
    /// shop.
    /// </summary>
    public void GetGoods()
    {
        // Story below 300 uses the first tier, below 600 the second, and anything else the third.
        // A higher tier offers more SS slots and larger counts.
        if (PD.GetComponent<PlayerData>().Story < 300)
        {
            // Random.value lies between 0 and 1, so the count is Ceil((v + 0.1) * 10) and falls
            // from 1 to 11. For example, v = 0.35 gives 0.45 * 10 = 4.5, which rounds up to 5.
            SI1 = new Vector3(1, 0, Mathf.Ceil((Random.value+0.1f) * 10));
            SI2 = new Vector3(2, 0, Mathf.Ceil((Random.value + 0.1f) * 10));
            SI3 = new Vector3(3, 0, Mathf.Ceil((Random.value + 0.1f) * 10));
            SI4 = new Vector3(4, 0, Mathf.Ceil((Random.value + 0.1f) * 10));
            SI5 = new Vector3(5, 0, Mathf.Ceil((Random.value + 0.1f) * 10));
            SI6 = new Vector3(6, 0, Mathf.Ceil((Random.value + 0.1f) * 10));
            SI7 = new Vector3(7, 0, Mathf.Ceil((Random.value + 0.1f) * 10));
            SI8 = new Vector3(8, 0, Mathf.Ceil((Random.value + 0.1f) * 10));
            SI9 = new Vector3(9, 0, Mathf.Ceil((Random.value + 0.1f) * 10));
            // SI10 is zeroed in every tier. Slot 10 is never stocked.
            SI10 = new Vector3(0, 0, 0);
            // With a factor of 6 the count runs from 1 to 7. In this tier only SS slots 1, 4 and 7
            // are stocked.
            SS1 = new Vector3(1, 0, Mathf.Ceil((Random.value + 0.1f) * 6));
            // A zeroed SS slot has x = 0, so the price lookups, which key on x, fall through to
            // 233 for it.
            SS2 = new Vector3(0, 0, 0);
            SS3 = new Vector3(0, 0, 0);
            SS4 = new Vector3(4, 0, Mathf.Ceil((Random.value + 0.1f) * 6));
            SS5 = new Vector3(0, 0, 0);
            SS6 = new Vector3(0, 0, 0);
            SS7 = new Vector3(7, 0, Mathf.Ceil((Random.value + 0.1f) * 6));
            SS8 = new Vector3(0, 0, 0);
            SS9 = new Vector3(0, 0, 0);
        }
        else if (PD.GetComponent<PlayerData>().Story < 600)
        {
            // The factor of 15 raises the counts. For example, v = 0.5 gives 0.6 * 15 = 9, and 0.1
            // * 15 = 1.5 means the smallest count is 2.
            SI1 = new Vector3(1, 0, Mathf.Ceil((Random.value + 0.1f) * 15));
            SI2 = new Vector3(2, 0, Mathf.Ceil((Random.value + 0.1f) * 15));
            SI3 = new Vector3(3, 0, Mathf.Ceil((Random.value + 0.1f) * 15));
            SI4 = new Vector3(4, 0, Mathf.Ceil((Random.value + 0.1f) * 15));
            SI5 = new Vector3(5, 0, Mathf.Ceil((Random.value + 0.1f) * 15));
            SI6 = new Vector3(6, 0, Mathf.Ceil((Random.value + 0.1f) * 15));
            SI7 = new Vector3(7, 0, Mathf.Ceil((Random.value + 0.1f) * 15));
            SI8 = new Vector3(8, 0, Mathf.Ceil((Random.value + 0.1f) * 15));
            SI9 = new Vector3(9, 0, Mathf.Ceil((Random.value + 0.1f) * 15));
            SI10 = new Vector3(0, 0, 0);
            SS1 = new Vector3(1, 0, Mathf.Ceil((Random.value + 0.1f) * 6));
            // The second tier adds SS slots 2, 5 and 8 with a factor of 3, so their counts run
            // from 1 to 4.
            SS2 = new Vector3(2, 0, Mathf.Ceil((Random.value + 0.1f) * 3));
            SS3 = new Vector3(0, 0, 0);
            SS4 = new Vector3(4, 0, Mathf.Ceil((Random.value + 0.1f) * 6));
            SS5 = new Vector3(5, 0, Mathf.Ceil((Random.value + 0.1f) * 3));
            SS6 = new Vector3(0, 0, 0);
            SS7 = new Vector3(7, 0, Mathf.Ceil((Random.value + 0.1f) * 6));
            SS8 = new Vector3(8, 0, Mathf.Ceil((Random.value + 0.1f) * 3));
            SS9 = new Vector3(0, 0, 0);

        }
        else if (PD.GetComponent<PlayerData>().Story > 0)
        {
            // With a factor of 20 the counts run from 2 to 22. For example, v = 0.25 gives 0.35 *
            // 20 = 7.
            SI1 = new Vector3(1, 0, Mathf.Ceil((Random.value + 0.1f) * 20));
            SI2 = new Vector3(2, 0, Mathf.Ceil((Random.value + 0.1f) * 20));
            SI3 = new Vector3(3, 0, Mathf.Ceil((Random.value + 0.1f) * 20));
            SI4 = new Vector3(4, 0, Mathf.Ceil((Random.value + 0.1f) * 20));
            SI5 = new Vector3(5, 0, Mathf.Ceil((Random.value + 0.1f) * 20));
            SI6 = new Vector3(6, 0, Mathf.Ceil((Random.value + 0.1f) * 20));
            SI7 = new Vector3(7, 0, Mathf.Ceil((Random.value + 0.1f) * 20));
            SI8 = new Vector3(8, 0, Mathf.Ceil((Random.value + 0.1f) * 20));
            SI9 = new Vector3(9, 0, Mathf.Ceil((Random.value + 0.1f) * 20));
            SI10 = new Vector3(0, 0, 0);
            // Only this tier stocks SS slots 3, 6 and 9. The factors of 9, 6 and 3 give counts
            // from 1 to 10, 1 to 7 and 1 to 4.
            SS1 = new Vector3(1, 0, Mathf.Ceil((Random.value + 0.1f) * 9));
            SS2 = new Vector3(2, 0, Mathf.Ceil((Random.value + 0.1f) * 6));
            SS3 = new Vector3(3, 0, Mathf.Ceil((Random.value + 0.1f) * 3));
            SS4 = new Vector3(4, 0, Mathf.Ceil((Random.value + 0.1f) * 9));
            SS5 = new Vector3(5, 0, Mathf.Ceil((Random.value + 0.1f) * 6));
            SS6 = new Vector3(6, 0, Mathf.Ceil((Random.value + 0.1f) * 3));
            SS7 = new Vector3(7, 0, Mathf.Ceil((Random.value + 0.1f) * 9));
            SS8 = new Vector3(8, 0, Mathf.Ceil((Random.value + 0.1f) * 6));
            SS9 = new Vector3(9, 0, Mathf.Ceil((Random.value + 0.1f) * 3));

        }
    }
        
}
