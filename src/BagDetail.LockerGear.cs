/*
 * Each method scans one slot array on PD's Bag for the first entry whose x is zero and stores its
 * 1-based position in a slot field on PD's BagDetail. It then calls a change routine and zeroes
 * SGear and BGear.
 */
using UnityEngine;

public partial class BagDetail : MonoBehaviour
{
    void GetWeapon()
    {
        int WeaponS = PD.GetComponent<Bag>().WeaponSpace.Length;
        int Space = 0;
        // Space is the 1-based position: x values 4, 7, 0 give 3. If no x is zero, BagSpace keeps
        // its earlier value.
        for (int i=1; i <= WeaponS; i++)
        {
            Space++;
            if (PD.GetComponent<Bag>().WeaponSpace[i - 1].x == 0) 
            {
                PD.GetComponent<BagDetail>().BagSpace = Space;
                break;
            }
        }
        ChangeWeapon();
        // SGear and BGear are cleared only after ChangeWeapon runs, so that call still sees their
        // earlier values.
        PD.GetComponent<BagDetail>().SGear = new Vector3(0, 0, 0);
        PD.GetComponent<BagDetail>().BGear = new Vector3(0, 0, 0);
    }
    void SaveArmor()
    {
        int ASS = PD.GetComponent<Bag>().ArmorStorgeSpace.Length;
        int Space = 0;
        for (int i = 1; i <= ASS; i++)
        {
            Space++;
            // An empty array, or one with no zero x, leaves StorgeSpace unchanged.
            if (PD.GetComponent<Bag>().ArmorStorgeSpace[i - 1].x == 0)
            {
                PD.GetComponent<BagDetail>().StorgeSpace = Space;
                break;
            }
        }
        ChangeArmor();
        PD.GetComponent<BagDetail>().SGear = new Vector3(0, 0, 0);
        PD.GetComponent<BagDetail>().BGear = new Vector3(0, 0, 0);
    }
    void SaveWeapon()
    {
        int WS = PD.GetComponent<Bag>().WeaponStorgeSpace.Length;
        int Space = 0;
        for (int i = 1; i <= WS; i++)
        {
            Space++;
            if (PD.GetComponent<Bag>().WeaponStorgeSpace[i - 1].x == 0)
            {
                // This writes the same StorgeSpace field that SaveArmor uses, but counts along the
                // weapon storage array.
                PD.GetComponent<BagDetail>().StorgeSpace = Space;
                break;
            }
        }
        ChangeWeapon();
        PD.GetComponent<BagDetail>().SGear = new Vector3(0, 0, 0);
        PD.GetComponent<BagDetail>().BGear = new Vector3(0, 0, 0);
    }
}
