/*
 * Works out how many pages the bag screens need. It counts the occupied slots (values above zero)
 * in arrays of the Bag component on PD and maps that count to a page number. Ordinary and special
 * items use five slots per page, and storage uses ten. Each method stores its result in a field
 * instead of returning it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{
    void GetMaxPage()
    {
        ItemCount = 0;

        // Slots holding zero are empty and only positive values are counted, so 7 filled slots out
        // of 20 give ItemCount 7.
        for (int i = 1; i <= PD.GetComponent<Bag>().ItemSpace.Length; i++)
        {
            if (PD.GetComponent<Bag>().ItemSpace[i - 1] > 0)
            {
                ItemCount++;
            }
        }

        // At five items per page, 7 items fall into the second branch and give MaxPage 2. Above 20
        // no branch matches, so MaxPage keeps its earlier value.
        if (ItemCount <= 5)
        {
            MaxPage = 1;
            return;
        }
        if (ItemCount > 5 && ItemCount <= 10)
        {
            MaxPage = 2;
            return;
        }
        if (ItemCount > 10 && ItemCount <= 15)
        {
            MaxPage = 3;
            return;
        }
        if (ItemCount > 15 && ItemCount <= 20)
        {
            MaxPage = 4;
            return;
        }
    }

    /// <summary>
    /// Uses the same counting and five-per-page mapping as GetMaxPage, applied to SpecialItemSpace
    /// and the SI fields.
    /// </summary>
    void GetSIMaxPage()
    {
        SItemCount = 0;
        for (int i = 1; i <= PD.GetComponent<Bag>().SpecialItemSpace.Length; i++)
        {
            if (PD.GetComponent<Bag>().SpecialItemSpace[i - 1] > 0)
            {
                SItemCount++;
            }
        }

        if (SItemCount <= 5)
        {
            SIMaxPage = 1;
            return;
        }
        if (SItemCount > 5 && SItemCount <= 10)
        {
            SIMaxPage = 2;
            return;
        }
        if (SItemCount > 10 && SItemCount <= 15)
        {
            SIMaxPage = 3;
            return;
        }
        if (SItemCount > 15 && SItemCount <= 20)
        {
            SIMaxPage = 4;
            return;
        }
    }
    void GetMaxIStoPage()
    {
        // The count is rebuilt only while it is zero, and the page number is set only while
        // MaxIStoPage is zero. Both keep their first values until something sets them back to
        // zero.
        if (PD.GetComponent<BagDetail>().ItemStorgeCount == 0)
        {
            for (int i = 1; i <= PD.GetComponent<Bag>().ItemStorgeSpace.Length; i++)
            {
                if (PD.GetComponent<Bag>().ItemStorgeSpace[i - 1] > 0)
                {
                    PD.GetComponent<BagDetail>().ItemStorgeCount++;
                }
            }
        }

        if (PD.GetComponent<BagDetail>().MaxIStoPage == 0)
        {
            // At ten slots per page, 15 stored items give 2. More than 30 leave the page number at
            // zero.
            if (PD.GetComponent<BagDetail>().ItemStorgeCount <= 10)
            {
                PD.GetComponent<BagDetail>().MaxIStoPage = 1;
                return;
            }
            if (PD.GetComponent<BagDetail>().ItemStorgeCount > 10 && PD.GetComponent<BagDetail>().ItemStorgeCount <= 20)
            {
                PD.GetComponent<BagDetail>().MaxIStoPage = 2;
                return;
            }
            if (PD.GetComponent<BagDetail>().ItemStorgeCount > 20 && PD.GetComponent<BagDetail>().ItemStorgeCount <= 30)
            {
                PD.GetComponent<BagDetail>().MaxIStoPage = 3;
                return;
            }
        }
    }
    /// <summary>
    /// Public counterpart of GetMaxPage, using the same five-per-page mapping.
    /// </summary>
    public void GetMaxPageByButton()
    {
        PD.GetComponent<BagDetail>().ItemCount = 0;

        for (int i = 1; i <= PD.GetComponent<Bag>().ItemSpace.Length; i++)
        {
            if (PD.GetComponent<Bag>().ItemSpace[i - 1] > 0)
            {
                ItemCount++;
            }
        }

        if (ItemCount <= 5)
        {
            MaxPage = 1;
            return;
        }
        if (ItemCount > 5 && ItemCount <= 10)
        {
            MaxPage = 2;
            return;
        }
        if (ItemCount > 10 && ItemCount <= 15)
        {
            MaxPage = 3;
            return;
        }
        if (ItemCount > 15 && ItemCount <= 20)
        {
            MaxPage = 4;
            return;
        }
    }
}
