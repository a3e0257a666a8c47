/*
 * Handles selection on the bag screen: it resets slot name labels, maps a quality number to a
 * label colour, writes the selected armour or weapon into a numbered bag slot, and swaps equipped
 * items. Swaps go through pending fields on the BagDetail found on PD. The This* and Target*
 * setters compare against the current Now* values on the SetGameMenu found on OD and queue ids;
 * ChangeNow or ChangeNowW then copies every non-zero queued id into those Now* fields, and
 * ClearThisAndTarget sets them all back to zero. The setters must run before the apply step,
 * because the apply step overwrites the Now* values they compare against.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{
    /// <summary>
    /// For each bag panel that is found, sets its five name labels to one fixed placeholder text. A
    /// panel is found by its instantiated "(Clone)" name, and GameObject.Find only returns active
    /// objects, so a hidden or absent panel is skipped.
    /// </summary>
    void ClearName()
    {
        if (GameObject.Find("ItemBag(Clone)") != null)
        {
            GameObject.Find("IT1").GetComponent<Text>().text = "空";
            GameObject.Find("IT2").GetComponent<Text>().text = "空";
            GameObject.Find("IT3").GetComponent<Text>().text = "空";
            GameObject.Find("IT4").GetComponent<Text>().text = "空";
            GameObject.Find("IT5").GetComponent<Text>().text = "空";
        }
        if (GameObject.Find("ArmorBag(Clone)") != null)
        {
            GameObject.Find("AT1").GetComponent<Text>().text = "空";
            GameObject.Find("AT2").GetComponent<Text>().text = "空";
            GameObject.Find("AT3").GetComponent<Text>().text = "空";
            GameObject.Find("AT4").GetComponent<Text>().text = "空";
            GameObject.Find("AT5").GetComponent<Text>().text = "空";
        }
        if (GameObject.Find("WeaponBag(Clone)") != null)
        {
            GameObject.Find("WT1").GetComponent<Text>().text = "空";
            GameObject.Find("WT2").GetComponent<Text>().text = "空";
            GameObject.Find("WT3").GetComponent<Text>().text = "空";
            GameObject.Find("WT4").GetComponent<Text>().text = "空";
            GameObject.Find("WT5").GetComponent<Text>().text = "空";
        }
    }

    /// <summary>
    /// Maps quality to a colour: 0 or 1 give white, 2 green, 3 cyan and 4 orange (red 1, green
    /// 0.6). The checks use exact equality, so any other value, including a fraction such as 2.5,
    /// falls back to white.
    /// </summary>
    public Color SetColorByQuality(float q)
    {
        if (q == 1 || q == 0)
            return new Color(1, 1, 1, 1);
        else if (q == 2)
            return new Color(0, 1, 0, 1);
        else if (q == 3)
            return new Color(0, 1, 1, 1);
        else if (q == 4)
            return new Color(1, 0.6f, 0, 1);
        else
            return new Color(1, 1, 1, 1);
    }


    /// <summary>
    /// Copies TargetArmor from the BagDetail on PD, which need not be this instance, into armour
    /// bag slot AS1 to AS10 chosen by n. If n is outside 1–10 or not a whole number, nothing
    /// changes.
    /// </summary>
    void ChangeThis(float n)
    {
        if (n == 1)
        {
            PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().TargetArmor;
        }
        else if (n == 2)
        {
            PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().TargetArmor;
        }
        else if (n == 3)
        {
            PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().TargetArmor;
        }
        else if (n == 4)
        {
            PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().TargetArmor;
        }
        else if (n == 5)
        {
            PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().TargetArmor;
        }
        else if (n == 6)
        {
            PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().TargetArmor;
        }
        else if (n == 7)
        {
            PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().TargetArmor;
        }
        else if (n == 8)
        {
            PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().TargetArmor;
        }
        else if (n == 9)
        {
            PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().TargetArmor;
        }
        else if (n == 10)
        {
            PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().TargetArmor;
        }
    }
    /// <summary>
    /// Weapon version of ChangeThis: writes TargetWeapon into WS1 to WS10 under the same 1–10 rule.
    /// </summary>
    void ChangeThisW(float n)
    {
        if (n == 1)
        {
            PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
        else if (n == 2)
        {
            PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
        else if (n == 3)
        {
            PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
        else if (n == 4)
        {
            PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
        else if (n == 5)
        {
            PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
        else if (n == 6)
        {
            PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
        else if (n == 7)
        {
            PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
        else if (n == 8)
        {
            PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
        else if (n == 9)
        {
            PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
        else if (n == 10)
        {
            PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().TargetWeapon;
        }
    }
    /// <summary>
    /// Checks hat, then body, then foot for the slot that now holds the open item NowOpen2, and
    /// queues t as that slot's new id in ThisAHI, ThisABI or ThisAFI. If no slot matches, nothing
    /// is queued. Example: with NowHat 3, NowBody 5, NowOpen2 3 and t 5, ThisAHI becomes 5.
    /// </summary>
    void ChangeThisArmorEquip(int t)
    {
        if (OD.GetComponent<SetGameMenu>().NowHat == OD.GetComponent<SetGameMenu>().NowOpen2)
            PD.GetComponent<BagDetail>().ThisAHI = t;
        else if (OD.GetComponent<SetGameMenu>().NowBody == OD.GetComponent<SetGameMenu>().NowOpen2)
            PD.GetComponent<BagDetail>().ThisABI = t;
        else if (OD.GetComponent<SetGameMenu>().NowFoot == OD.GetComponent<SetGameMenu>().NowOpen2)
            PD.GetComponent<BagDetail>().ThisAFI = t;
    }
    /// <summary>
    /// Weapon version: finds which of the three equip slots matches NowOpen and queues t in ThisW1
    /// to ThisW3.
    /// </summary>
    void ChangeThisWeaponEquip(int t)
    {
        if (OD.GetComponent<SetGameMenu>().NowEquip1 == OD.GetComponent<SetGameMenu>().NowOpen)
            PD.GetComponent<BagDetail>().ThisW1 = t;
        else if (OD.GetComponent<SetGameMenu>().NowEquip2 == OD.GetComponent<SetGameMenu>().NowOpen)
            PD.GetComponent<BagDetail>().ThisW2 = t;
        else if (OD.GetComponent<SetGameMenu>().NowEquip3 == OD.GetComponent<SetGameMenu>().NowOpen)
            PD.GetComponent<BagDetail>().ThisW3 = t;
    }
    /// <summary>
    /// The other half of a swap: finds the slot that holds t and queues the open item NowOpen2 for
    /// it. In the example NowBody 5 equals t, so TargetABI becomes 3. After ChangeNow the hat holds
    /// 5 and the body holds 3.
    /// </summary>
    void ChangeTargetArmorEquip(int t)
    {
        if (OD.GetComponent<SetGameMenu>().NowHat == t)
            PD.GetComponent<BagDetail>().TargetAHI = OD.GetComponent<SetGameMenu>().NowOpen2;
        else if (OD.GetComponent<SetGameMenu>().NowBody == t)
            PD.GetComponent<BagDetail>().TargetABI = OD.GetComponent<SetGameMenu>().NowOpen2;
        else if (OD.GetComponent<SetGameMenu>().NowFoot == t)
            PD.GetComponent<BagDetail>().TargetAFI = OD.GetComponent<SetGameMenu>().NowOpen2;
    }
    /// <summary>
    /// Weapon half of the swap: queues NowOpen into TargetW1 to TargetW3 for the slot that holds t.
    /// </summary>
    void ChangeTargetWeaponEquip(int t)
    {
        if (OD.GetComponent<SetGameMenu>().NowEquip1 == t)
            PD.GetComponent<BagDetail>().TargetW1 = OD.GetComponent<SetGameMenu>().NowOpen;
        else if (OD.GetComponent<SetGameMenu>().NowEquip2 == t)
            PD.GetComponent<BagDetail>().TargetW2 = OD.GetComponent<SetGameMenu>().NowOpen;
        else if (OD.GetComponent<SetGameMenu>().NowEquip3 == t)
            PD.GetComponent<BagDetail>().TargetW3 = OD.GetComponent<SetGameMenu>().NowOpen;
    }
    /// <summary>
    /// Applies queued armour ids. Zero means nothing is queued, so an id of 0 can never be applied.
    /// This values are written before Target values, so when both name the same slot the Target
    /// value wins.
    /// </summary>
    void ChangeNow()
    {
        if (PD.GetComponent<BagDetail>().ThisAHI != 0)
        {
            OD.GetComponent<SetGameMenu>().NowHat = PD.GetComponent<BagDetail>().ThisAHI;
        }
        if (PD.GetComponent<BagDetail>().ThisABI != 0)
        {
            OD.GetComponent<SetGameMenu>().NowBody = PD.GetComponent<BagDetail>().ThisABI;
        }
        if (PD.GetComponent<BagDetail>().ThisAFI != 0)
        {
            OD.GetComponent<SetGameMenu>().NowFoot = PD.GetComponent<BagDetail>().ThisAFI;
        }
        if (PD.GetComponent<BagDetail>().TargetAHI != 0)
        {
            OD.GetComponent<SetGameMenu>().NowHat = PD.GetComponent<BagDetail>().TargetAHI;
        }
        if (PD.GetComponent<BagDetail>().TargetABI != 0)
        {
            OD.GetComponent<SetGameMenu>().NowBody = PD.GetComponent<BagDetail>().TargetABI;
        }
        if (PD.GetComponent<BagDetail>().TargetAFI != 0)
        {
            OD.GetComponent<SetGameMenu>().NowFoot = PD.GetComponent<BagDetail>().TargetAFI;
        }
    }
    /// <summary>
    /// Weapon version of ChangeNow, with the same zero rule and the same order, Target after This.
    /// </summary>
    void ChangeNowW()
    {
        if (PD.GetComponent<BagDetail>().ThisW1 != 0)
        {
            OD.GetComponent<SetGameMenu>().NowEquip1 = PD.GetComponent<BagDetail>().ThisW1;
        }
        if (PD.GetComponent<BagDetail>().ThisW2 != 0)
        {
            OD.GetComponent<SetGameMenu>().NowEquip2 = PD.GetComponent<BagDetail>().ThisW2;
        }
        if (PD.GetComponent<BagDetail>().ThisW3 != 0)
        {
            OD.GetComponent<SetGameMenu>().NowEquip3 = PD.GetComponent<BagDetail>().ThisW3;
        }
        if (PD.GetComponent<BagDetail>().TargetW1 != 0)
        {
            OD.GetComponent<SetGameMenu>().NowEquip1 = PD.GetComponent<BagDetail>().TargetW1;
        }
        if (PD.GetComponent<BagDetail>().TargetW2 != 0)
        {
            OD.GetComponent<SetGameMenu>().NowEquip2 = PD.GetComponent<BagDetail>().TargetW2;
        }
        if (PD.GetComponent<BagDetail>().TargetW3 != 0)
        {
            OD.GetComponent<SetGameMenu>().NowEquip3 = PD.GetComponent<BagDetail>().TargetW3;
        }
    }
    /// <summary>
    /// Zeroes every queued value. Each setter writes only one field of its group, so stale values
    /// left in the other fields would be applied again by the next ChangeNow or ChangeNowW.
    /// </summary>
    public void ClearThisAndTarget()
    {
        PD.GetComponent<BagDetail>().ThisAHI = 0;
        PD.GetComponent<BagDetail>().ThisABI = 0;
        PD.GetComponent<BagDetail>().ThisAFI = 0;
        PD.GetComponent<BagDetail>().TargetAHI = 0;
        PD.GetComponent<BagDetail>().TargetABI = 0;
        PD.GetComponent<BagDetail>().TargetAFI = 0;
        PD.GetComponent<BagDetail>().ThisW1 = 0;
        PD.GetComponent<BagDetail>().ThisW2 = 0;
        PD.GetComponent<BagDetail>().ThisW3 = 0;
        PD.GetComponent<BagDetail>().TargetW1 = 0;
        PD.GetComponent<BagDetail>().TargetW2 = 0;
        PD.GetComponent<BagDetail>().TargetW3 = 0;
    }
}
