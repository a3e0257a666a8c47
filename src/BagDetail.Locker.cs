/*
 * Works on the BagDetail and Bag components reached through PD, turning BagSpace into a slot index
 * in BagCode. GetItemDetail passes item codes 1 to 9 on to TalkStr.NowItem on OD. SaveItem moves
 * one unit of items 1 to 5 from the carried count to its Sto count. GetArmor puts the first empty
 * armor slot into BagSpace, then calls ChangeArmor and clears SGear and BGear.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{
    private void ItemStorge(int S, int I)
    {
        if (S == 1)
        {
            if (I == 1 || I == 2 || I == 3 || I == 4 || I == 5 || I == 6 || I == 7 || I == 8 || I == 9 || I == 10 || I == 11 || I == 12 || I == 13 || I == 14 || I == 15 || I == 16 || I == 17 || I == 18 || I == 19)
            {
                
            }
        }
        if ( S == 2 )
        {
            if (I == 2 || I == 3 || I == 4 || I == 5 || I == 6 || I == 7 || I == 8 || I == 9 || I == 10 || I == 11 || I == 12 || I == 13 || I == 14 || I == 15 || I == 16 || I == 17 || I == 18 || I == 19)
            {
                
            }
        }
        
    }
    private void GetItemDetail()
    {
        // Cleared first so that, if fewer than BagSpace slots are occupied, BagCode ends at 0 and
        // no NowItem branch below fires.
        PD.GetComponent<BagDetail>().BagCode = 0;

        int ItemSpaceNum = PD.GetComponent<Bag>().ItemSpace.Length;
        int i;
        int b = 0;
        // Counts only slots above zero, and BagCode becomes the 1-based index of the BagSpace-th
        // one. For ItemSpace {3, 0, 5} and BagSpace 2, the count reaches 2 at i=3, so BagCode is
        // 3.
        for (i = 1; i <= ItemSpaceNum; i = i + 1)
        {
            if (PD.GetComponent<Bag>().ItemSpace[i-1] > 0)
            {
                b++;
                if (b == PD.GetComponent<BagDetail>()
                        .BagSpace)
                {
                    PD.GetComponent<BagDetail>().BagCode = i;
                    break;
                }
            }
        }

        // Codes 1 to 9 are copied to NowItem unchanged, while any other code, 0 included, leaves
        // NowItem as it was.
        if (PD.GetComponent<BagDetail>().BagCode == 1)
        {
            OD.GetComponent<TalkStr>().NowItem = 1;

        }
        if (PD.GetComponent<BagDetail>().BagCode == 2)
        {
            OD.GetComponent<TalkStr>().NowItem = 2;

        }if (PD.GetComponent<BagDetail>().BagCode == 3)
        {
            OD.GetComponent<TalkStr>().NowItem = 3;

        }if (PD.GetComponent<BagDetail>().BagCode == 4)
        {
            OD.GetComponent<TalkStr>().NowItem = 4;

        }if (PD.GetComponent<BagDetail>().BagCode == 5)
        {
            OD.GetComponent<TalkStr>().NowItem = 5;

        }
        if (PD.GetComponent<BagDetail>().BagCode == 6)
        {
            OD.GetComponent<TalkStr>().NowItem = 6;

        }
        if (PD.GetComponent<BagDetail>().BagCode == 7)
        {
            OD.GetComponent<TalkStr>().NowItem = 7;

        }
        if (PD.GetComponent<BagDetail>().BagCode == 8)
        {
            OD.GetComponent<TalkStr>().NowItem = 8;

        }
        if (PD.GetComponent<BagDetail>().BagCode == 9)
        {
            OD.GetComponent<TalkStr>().NowItem = 9;

        }
        
        
    }

    private void SaveItem()
    {
        int ItemSpaceNum = PD.GetComponent<Bag>().ItemSpace.Length;
        int i;
        int b = 0;
        // This is the same scan as in GetItemDetail, but BagCode is not cleared first, so when no
        // slot matches, the code from an earlier call is used below.
        for (i = 1; i <= ItemSpaceNum; i = i + 1)
        {
            if (PD.GetComponent<Bag>().ItemSpace[i-1] > 0)
            {
                b++;
                if (b == PD.GetComponent<BagDetail>()
                        .BagSpace)
                {
                    PD.GetComponent<BagDetail>().BagCode = i;
                    break;
                }
            }
        }
        // A unit moves only when at least one is carried, so the carried count never goes below
        // zero. Codes above 5 move nothing.
        if (PD.GetComponent<BagDetail>().BagCode == 1 && PD.GetComponent<Bag>().Bandage - 1 >=0 )
        {
            PD.GetComponent<Bag>().StoBandage++;
            PD.GetComponent<Bag>().Bandage--;
        }
        if (PD.GetComponent<BagDetail>().BagCode == 2 && PD.GetComponent<Bag>().PainKiller - 1 >=0 )
        {
            PD.GetComponent<Bag>().StoPainKiller++;
            PD.GetComponent<Bag>().PainKiller--;
        }
        if (PD.GetComponent<BagDetail>().BagCode == 3 && PD.GetComponent<Bag>().WasteAcid - 1 >= 0 )
        {
            PD.GetComponent<Bag>().StoWasteAcid++;
            PD.GetComponent<Bag>().WasteAcid--;
        }
        if (PD.GetComponent<BagDetail>().BagCode == 4 && PD.GetComponent<Bag>().Coffee - 1 >= 0 )
        {
            PD.GetComponent<Bag>().StoCoffee++;
            PD.GetComponent<Bag>().Coffee--;
        }
        if (PD.GetComponent<BagDetail>().BagCode == 5 && PD.GetComponent<Bag>().Smoke - 1 >= 0 )
        {
            PD.GetComponent<Bag>().StoSmoke++;
            PD.GetComponent<Bag>().Smoke--;
        }
    }

    private void GetArmor()
    {
        int ArmorSpaceNum = PD.GetComponent<Bag>().ArmorSpace.Length;
        int i;
        int b = 0;
        // b always equals i, so BagSpace becomes the 1-based index of the first slot whose x is 0.
        // If there is no such slot, BagSpace keeps its old value.
        for (i = 1; i <= ArmorSpaceNum; i = i +1)
        {
            b++;
            if (PD.GetComponent<Bag>().ArmorSpace[i - 1].x == 0)
            {
                PD.GetComponent<BagDetail>().BagSpace = b;
                break;
            }
        }
        // ChangeArmor runs while SGear and BGear still hold their earlier values, and they are
        // zeroed only afterwards.
        ChangeArmor();
        PD.GetComponent<BagDetail>().SGear = new Vector3(0, 0, 0);
        PD.GetComponent<BagDetail>().BGear = new Vector3(0, 0, 0);
    }
}
