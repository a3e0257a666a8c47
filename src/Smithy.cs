/*
 * Rolls twenty random item entries and prices entries of the same shape. GetGear fills two groups
 * of ten Vector3 slots, each with a type in x and a quality in y, by calling the private roll
 * methods, which all draw from Unity's Random.value through the shared field Q. Quality depends on
 * the Story value of the PlayerData component on the object named "PlayerData", and z of the
 * second group comes from DKPShop on the object named "OtherData". GetGearPrice maps an (x, y)
 * pair to a price, picking one of two tables by the GearType of the Smithy on "OtherData". Start
 * must have found both objects before either public method runs.
 */
using UnityEngine;

public class Smithy : MonoBehaviour
{
    /// <summary>
    /// GetGear overwrites SW1 to SW10 with (type 1 to 12 from GetWeaponType, quality 1 or 2, 1), so
    /// z is 1 in every entry it writes.
    /// </summary>
    public Vector3 SW1;
    public Vector3 SW2;
    public Vector3 SW3;
    public Vector3 SW4;
    public Vector3 SW5;
    public Vector3 SW6;
    public Vector3 SW7;
    public Vector3 SW8;
    public Vector3 SW9;
    public Vector3 SW10;
    /// <summary>
    /// GetGear overwrites SA1 to SA10 with (one of nine types from GetGearType, quality 1 or 2, the
    /// result of GetGearPoint on the DKPShop of OD).
    /// </summary>
    public Vector3 SA1;
    public Vector3 SA2;
    public Vector3 SA3;
    public Vector3 SA4;
    public Vector3 SA5;
    public Vector3 SA6;
    public Vector3 SA7;
    public Vector3 SA8;
    public Vector3 SA9;
    public Vector3 SA10;
    Vector3 NowGear;
    public float NowPage;
    /// <summary>
    /// GetGearPrice reads this field from the Smithy on OD, not from the instance it is called on,
    /// so the value here matters only when this component is the one on OD. A value of 1 selects
    /// the type-dependent table; any other value, including the default 0, selects the flat table.
    /// </summary>
    public float GearType;
    public float NowBagSpace;
    /// <summary>
    /// Source of PlayerData.Story and PlayerData.Level for the quality rolls.
    /// </summary>
    GameObject PD;
    /// <summary>
    /// Supplies the Smithy whose GearType picks the price table, and the DKPShop that gives the z
    /// of SA entries.
    /// </summary>
    GameObject OD;
    /// <summary>
    /// Scratch roll that every roll method overwrites with a fresh Random.value before branching,
    /// so it carries no meaning from one call to the next.
    /// </summary>
    private float Q;
    void Start()
    {
        // GameObject.Find returns null when no active object has the name, and the later methods
        // use PD and OD without a check, so both objects must exist when Start runs and Start must
        // come before GetGear or GetGearPrice.
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
    }
    /// <summary>
    /// Empty per-frame hook; rolls happen only when GetGear is called.
    /// </summary>
    void Update()
    {
    }

    /// <summary>
    /// Looks up a price from x as type 1 to 12 and y as quality 1 to 4; z is ignored. Tests use
    /// exact float equality, so the whole numbers GetGear writes match, while any x or y outside
    /// those integers, fractional values included, yields 0.
    /// </summary>
    public float GetGearPrice(Vector3 I)
    {
        // Under GearType 1 each type has its own row, and in every row the quality 4 price is
        // double the quality 3 price, as in 10 and 20 or 18 and 36. For example (2, 3) gives 18
        // and (1, 3) gives 10.
        if (OD.GetComponent<Smithy>().GearType == 1)
        {
            // Types 1, 10, 11 and 12 share the cheapest row: 4, 6, 10, 20.
            if (I.x == 1)
            {

                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
    
                    return 6;
                }
    
                else if (I.y == 3)
                {
    
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 2)
            {
    
                // Types 2 to 5 share the dearest row: 8, 12, 18, 36.
                if (I.y == 1)
                {
                    return 8;
                }
    
                else if (I.y == 2)
                {
                    return 12;
                }
    
                else if (I.y == 3)
                {
                    return 18;
                }
    
                else if (I.y == 4)
                {
                    return 36;
                }
    
                else
                    return 0;
            }
            else if (I.x == 3)
            {
                if (I.y == 1)
                {
                    return 8;
                }
    
                else if (I.y == 2)
                {
                    return 12;
                }
    
                else if (I.y == 3)
                {
                    return 18;
                }
    
                else if (I.y == 4)
                {
                    return 36;
                }
    
                else
                    return 0;
            }
            else if (I.x == 4)
            {
                if (I.y == 1)
                {
                    return 8;
                }
    
                else if (I.y == 2)
                {
                    return 12;
                }
    
                else if (I.y == 3)
                {
                    return 18;
                }
    
                else if (I.y == 4)
                {
                    return 36;
                }
    
                else
                    return 0;
            }
    
            else if (I.x == 5)
            {
                if (I.y == 1)
                {
                    return 8;
                }
    
                else if (I.y == 2)
                {
                    return 12;
                }
    
                else if (I.y == 3)
                {
                    return 18;
                }
    
                else if (I.y == 4)
                {
                    return 36;
                }
    
                else
                    return 0;
            }
            else if (I.x == 6)
            {
                // Types 6 and 7 share the row 6, 8, 14, 28.
                if (I.y == 1)
                {
                    return 6;
                }
    
                else if (I.y == 2)
                {
                    return 8;
                }
    
                else if (I.y == 3)
                {
                    return 14;
                }
    
                else if (I.y == 4)
                {
                    return 28;
                }
    
                else
                    return 0;
            }
            else if (I.x == 7)
            {
                if (I.y == 1)
                {
                    return 6;
                }
    
                else if (I.y == 2)
                {
                    return 8;
                }
    
                else if (I.y == 3)
                {
                    return 14;
                }
    
                else if (I.y == 4)
                {
                    return 28;
                }
    
                else
                    return 0;
            }
            else if (I.x == 8)
            {
                // Types 8 and 9 share the row 5, 8, 13, 26.
                if (I.y == 1)
                {
                    return 5;
                }
    
                else if (I.y == 2)
                {
                    return 8;
                }
    
                else if (I.y == 3)
                {
                    return 13;
                }
    
                else if (I.y == 4)
                {
                    return 26;
                }
    
                else
                    return 0;
            }
            else if (I.x == 9)
            {
                if (I.y == 1)
                {
                    return 5;
                }
    
                else if (I.y == 2)
                {
                    return 8;
                }
    
                else if (I.y == 3)
                {
                    return 13;
                }
    
                else if (I.y == 4)
                {
                    return 26;
                }
    
                else
                    return 0;
            }
            else if (I.x == 10)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 11)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 12)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else
                return 0;
        }
        else
        {
            // For any other GearType every type from 1 to 12 uses 4, 6, 10, 20, so the price
            // depends only on y; for example (7, 2) gives 6 here but 8 under GearType 1.
            if (I.x == 1)
            {

                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
    
                    return 6;
                }
    
                else if (I.y == 3)
                {
    
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 2)
            {
    
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 3)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 4)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
    
            else if (I.x == 5)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 6)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 7)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 8)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 9)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 10)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 11)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else if (I.x == 12)
            {
                if (I.y == 1)
                {
                    return 4;
                }
    
                else if (I.y == 2)
                {
                    return 6;
                }
    
                else if (I.y == 3)
                {
                    return 10;
                }
    
                else if (I.y == 4)
                {
                    return 20;
                }
    
                else
                    return 0;
            }
            else
                return 0;
        }
    }
    /// <summary>
    /// Each of the twenty slots is rolled on its own, so two slots can hold the same entry. C#
    /// evaluates arguments left to right, so the type is rolled before the quality, each with its
    /// own Random.value. GetGearQuality only returns 1 or 2, so the quality 3 and 4 prices are
    /// never reached by entries made here.
    /// </summary>
    public void GetGear()
    {
        SW1 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW2 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW3 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW4 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW5 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW6 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW7 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW8 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW9 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW10 = new Vector3(GetWeaponType(), GetGearQuality(), 1);

        // GetComponent and GetGearPoint run once per line, so each SA slot gets its own call
        // result for z.
        SA1 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
        SA2 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
        SA3 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
        SA4 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
        SA5 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
        SA6 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
        SA7 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
        SA8 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
        SA9 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
        SA10 = new Vector3(GetGearType(), GetGearQuality(), OD.GetComponent<DKPShop>().GetGearPoint());
    }
    /// <summary>
    /// Splits the range of Random.value into twelve bands of about 0.083 each; the rounded edges
    /// make some bands 0.084 wide. For example Q of 0.4 lies between 0.333 and 0.416 and gives 5.
    /// </summary>
    private float GetWeaponType()
    {   //12
        Q = Random.value;
        if (Q < 0.083f)
        {
            return 1;
        }
        else if (Q < 0.166f)
        {
            return 2;
        }
        else if (Q < 0.25f)
        {
            return 3;
        }
        else if (Q < 0.333f)
        {
            return 4;
        }
        else if (Q < 0.416f)
        {
            return 5;
        }
        else if (Q < 0.5f)
        {
            return 6;
        }
        else if (Q < 0.583f)
        {
            return 7;
        }
        else if (Q < 0.666f)
        {
            return 8;
        }
    
        else if (Q < 0.75)
        {
            return 9;
        }
        else if (Q < 0.833f)
        {
            return 10;
        }
        else if (Q < 0.916f)
        {
            return 11;
        }
    
        else if (Q > 0)
        {
            // Reached for Q of 0.916 or more, where the Q > 0 test holds, so the result is 12 and
            // the final else never returns 0.
            return 12;
        }
        else
            return 0;
    }
    /// <summary>
    /// Returns one of nine types, 2, 3, 4, 6, 7, 8, 10, 11 or 12, so types 1, 5 and 9 never come
    /// from here. The first eight bands are 0.11 wide and the last, from 0.88 up to 1, is 0.12
    /// wide.
    /// </summary>
    private float GetGearType()
    {   //9 
        Q = Random.value;
        if(Q < 0.11f)
            {
                return 2;
            }
        else if(Q < 0.22f)
        {
            return 3;
        }
        else if(Q < 0.33f)
        {
            return 4;
        }
        else if(Q < 0.44f)
        {
            return 6;
        }
        else if(Q < 0.55f)
        {
            return 7;
        }
        else if(Q < 0.66f)
        {
            return 8;
        }
        else if(Q < 0.77f)
        {
            return 10;
        }
        else if(Q < 0.88f)
        {
            return 11;
        }
        else if(Q < 1f)
        {
            // Random.value can return exactly 1.0, which fails Q < 1f and falls through to 0;
            // GetGearPrice then prices such an entry at 0.
            return 12;
        }
        else
            return 0;
    }
    /// <summary>
    /// Quality is 1 or 2, chosen by the PlayerData Story value with thresholds 208 and 400. Story
    /// below 208 always gives 1. From 208 to 399, Q below 0.9 gives 1, otherwise 2. At 400 and
    /// above the Story &gt; 0 test holds, and Q below 0.7 gives 1, otherwise 2. For example Story
    /// 300 with Q of 0.95 gives 2.
    /// </summary>
    private float GetGearQuality()
    {
        Q = Random.value;
        if (PD.GetComponent<PlayerData>().Story < 208)
        {
            return 1;
        }
        else if (PD.GetComponent<PlayerData>().Story < 400)
        {
            if (Q < 0.9f)
                return 1;
            else if (Q > 0)
                return 2;
        }
        else if (PD.GetComponent<PlayerData>().Story > 0)
        {
            if (Q < 0.7f)
                return 1;
            else
                return 2;
        }
        else
            return 1;
        // The middle branch ends in an else-if with no final else, so the compiler needs this
        // return; any Q of 0.9 or more already passes Q > 0 there and returns 2.
        return 1;
    }
    /// <summary>
    /// Rolls quality by PlayerData Level and can reach 3 or 4, unlike GetGearQuality. Level below
    /// 10 gives 1 at 60% and 2 at 40%. Levels 10 to 18 give 1, 2 or 3 at 40%, 35% and 25%. From 19
    /// up the Level &gt; 0 test holds and the split is 30%, 40%, 25% and 5% for 1 to 4; for example
    /// Level 20 with Q of 0.96 gives 4.
    /// </summary>
    private float GetGearQualityByLv()
    {
        Q = Random.value;
        if(PD.GetComponent<PlayerData>().Level < 10)
        {
            if(Q < 0.6f)
                return 1;
            else 
                return 2;
        }
        else if(PD.GetComponent<PlayerData>().Level < 19)
        {
            if (Q < 0.4f)
                return 1;
            else if (Q < 0.75f)
                return 2;
            else if (Q > 0)
                return 3;
        }
        else if(PD.GetComponent<PlayerData>().Level > 0)
        {
            if (Q < 0.3f)
                return 1;
            else if (Q < 0.7f)
                return 2;
            else if (Q < 0.95f)
                return 3;
            else if (Q > 0)
                return 4;
        }
        // The inner chains end in else-if, so the compiler needs this return; their Q > 0 tests
        // are only reached with Q of at least 0.75 or 0.95, where they hold.
        return 0;
    }
}
