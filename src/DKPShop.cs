/*
 * Rolls a random stock of ten weapon offers and ten armor offers and prices an offer in DKP from
 * its type and quality. Each offer is a Vector3 whose x is a type code, y a quality level and z a
 * point value, which is always 1 for weapons. Start must run first, because it finds the
 * PlayerData and OtherData objects that quality rolls and pricing read. GetGear fills the SW and
 * SA fields by calling the type, quality and point helpers once for each vector component. Those
 * helpers share the Q and R fields as scratch space for their latest random roll.
 */
using UnityEngine;

/// <summary>
/// dkp兌換武備控制器
/// </summary>
public class DKPShop : MonoBehaviour
{
    //武器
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

    //防具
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

    //当前武备
    private Vector3 NowGear;

    //当前在哪个兑换页面
    public float NowPage;
    /// <summary>
    /// Selects the pricing table. GetGearPriceDKP reads this value from the DKPShop on the
    /// OtherData object, not from the instance it is called on, and uses the per-weapon table only
    /// when the value is 1.
    /// </summary>
    public float GearType;
    public float NowBagSpace;

    //随机相关
    float Q;
    /// <summary>
    /// Q and R hold only the most recent Random.value drawn by the helpers; each call overwrites
    /// them, so they carry nothing from one roll to the next.
    /// </summary>
    public float R;

    //玩家
    GameObject PD;
    GameObject OD;

    // Start is called before the first frame update
    void Start()
    {
        // Both lookups are by object name and happen once. GetGearQuality and GetGearPriceDKP
        // dereference these fields, so calling them before Start, or with no object of that name
        // in the scene, throws a NullReferenceException.
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// 获得价格
    /// </summary>
    /// <param name="I"></param>
    /// <returns></returns>
    public float GetGearPriceDKP(Vector3 I)
    {
        // The table is chosen by the GearType of the DKPShop on OtherData, so the same Vector3 can
        // be priced differently depending on that other component.
        if (OD.GetComponent<DKPShop>().GearType == 1)
        {
            // x is the type code and y the quality level. Each type has four priced qualities, and
            // quality 4 costs ten times quality 3. For example, (6, 3, 1) under GearType 1 costs
            // 24, and any y outside 1 to 4 costs 0.
            switch (I.x)
            {
                //弓
                case 1:
                    switch (I.y)
                    {
                        case 1:
                            return 8;
                        case 2:
                            return 12;
                        case 3:
                            return 20;
                        case 4:
                            return 200;
                        default:
                            return 0;
                    }
                //剑
                case 2:
                    switch (I.y)
                    {
                        case 1:
                            return 16;
                        case 2:
                            return 24;
                        case 3:
                            return 36;
                        case 4:
                            return 360;
                        default:
                            return 0;
                    }
                //单手斧
                case 3:
                    switch (I.y)
                    {
                        case 1:
                            return 16;
                        case 2:
                            return 24;
                        case 3:
                            return 36;
                        case 4:
                            return 360;
                        default:
                            return 0;
                    }
                //拳
                case 4:
                    switch (I.y)
                    {
                        case 1:
                            return 16;
                        case 2:
                            return 24;
                        case 3:
                            return 36;
                        case 4:
                            return 360;
                        default:
                            return 0;
                    }
                //匕
                case 5:
                    switch (I.y)
                    {
                        case 1:
                            return 16;
                        case 2:
                            return 24;
                        case 3:
                            return 36;
                        case 4:
                            return 360;
                        default:
                            return 0;
                    }
                //枪
                case 6:
                    switch (I.y)
                    {
                        case 1:
                            return 12;
                        case 2:
                            return 16;
                        case 3:
                            return 24;
                        case 4:
                            return 240;
                        default:
                            return 0;
                    }
                //棍
                case 7:
                    switch (I.y)
                    {
                        case 1:
                            return 12;
                        case 2:
                            return 16;
                        case 3:
                            return 24;
                        case 4:
                            return 240;
                        default:
                            return 0;
                    }
                //双手剑
                case 8:
                    switch (I.y)
                    {
                        case 1:
                            return 10;
                        case 2:
                            return 16;
                        case 3:
                            return 26;
                        case 4:
                            return 260;
                        default:
                            return 0;
                    }
                //双手斧
                case 9:
                    switch (I.y)
                    {
                        case 1:
                            return 10;
                        case 2:
                            return 16;
                        case 3:
                            return 26;
                        case 4:
                            return 260;
                        default:
                            return 0;
                    }
                //刀
                case 10:
                    switch (I.y)
                    {
                        case 1:
                            return 8;
                        case 2:
                            return 12;
                        case 3:
                            return 20;
                        case 4:
                            return 200;
                        default:
                            return 0;
                    }
                //枪
                case 11:
                    switch (I.y)
                    {
                        case 1:
                            return 8;
                        case 2:
                            return 12;
                        case 3:
                            return 20;
                        case 4:
                            return 200;
                        default:
                            return 0;
                    }
                //盾牌
                case 12:
                    switch (I.y)
                    {
                        case 1:
                            return 8;
                        case 2:
                            return 12;
                        case 3:
                            return 20;
                        case 4:
                            return 200;
                        default:
                            return 0;
                    }
            }
            // Reached for type codes outside 1 to 12, which are priced at 0.
            return 0;
        }
        else
        {
            // All other offers share one scale keyed only by quality, so (7, 2, 3) costs 12
            // whatever its type and points.
            switch (I.y)
            {
                case 1:
                    return 8;
                case 2:
                    return 12;
                case 3:
                    return 20;
                case 4:
                    return 200;
                default:
                    return 0;
            }
        }

    }

    /// <summary>
    /// 获得武备
    /// </summary>
    public void GetGear()
    {
        //随机武器
        SW1 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        // Each weapon offer draws a fresh type and quality, with z fixed at 1. C# evaluates
        // arguments left to right, so the type roll always comes before the quality roll.
        SW2 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW3 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW4 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW5 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW6 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW7 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW8 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW9 = new Vector3(GetWeaponType(), GetGearQuality(), 1);
        SW10 = new Vector3(GetWeaponType(), GetGearQuality(), 1);

        //随机装备
        SA1 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
        // Armor offers also roll a point value of 1 to 3 into z. All ten slots are independent
        // draws, so the same offer can appear more than once.
        SA2 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
        SA3 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
        SA4 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
        SA5 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
        SA6 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
        SA7 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
        SA8 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
        SA9 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
        SA10 = new Vector3(GetGearType(), GetGearQuality(), GetGearPoint());
    }

    /// <summary>
    /// 获得武备点数
    /// </summary>
    /// <returns></returns>
    public float GetGearPoint()
    {
        // Random.value ranges from 0 to 1 inclusive, and three near-equal bands give 1, 2 or 3;
        // for example, 0.5 gives 2.
        R = Random.value;

        if (R < 0.33f)
        {
            return 1;
        }
        else if (R < 0.66f)
        {
            return 2;
        }
        else if (R < 1)
        {
            return 3;
        }
        else
        {
            // Only a roll of exactly 1 passes every band and yields 0.
            return 0;
        }
    }

    /// <summary>
    /// 获得武器类型
    /// </summary>
    /// <returns></returns>
    private float GetWeaponType()
    {
        Q = Random.value;
        
        // Twelve bands of about 0.083 each map the roll to type codes 1 to 12 in order, matching
        // the cases in GetGearPriceDKP. For example, 0.45 falls below 0.5 and gives 6, and any
        // roll from 0.916 up gives 12.
        if (Q < 0.083f)//弓
        {
            return 1;
        }
        else if (Q < 0.166f)//剑
        {
            return 2;
        }
        else if (Q < 0.25f)//单手斧
        {
            return 3;
        }
        else if (Q < 0.333f)//拳
        {
            return 4;
        }
        else if (Q < 0.416f)//匕
        {
            return 5; ;
        }
        else if (Q < 0.5f)//枪
        {
            return 6;
        }
        else if (Q < 0.583f)//棍
        {
            return 7;
        }
        else if (Q < 0.666f)//双手剑
        {
            return 8;
        }
        else if (Q < 0.75)//双手斧
        {
            return 9;
        }
        else if (Q < 0.833f)//刀
        {
            return 10;
        }
        else if (Q < 0.916f)//枪
        {
            return 11;
        }
        else if (Q > 0)//盾牌
        {
            return 12;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// 获得装备类型
    /// </summary>
    /// <returns></returns>
    private float GetGearType()
    {
        Q = Random.value;

        // Nine bands of 0.11 map to codes 2, 3, 4, 6, 7, 8, 10, 11 and 12, skipping 1, 5 and 9;
        // for example, 0.5 gives 7.
        if (Q < 0.11f)//甲胄
        {
            return 2;
        }
        else if (Q < 0.22f)//盔
        {
            return 3;
        }
        else if (Q < 0.33f)//靴
        {
            return 4;
        }
        else if (Q < 0.44f)//手套
        {
            return 6;
        }
        else if (Q < 0.55f)//饰品
        {
            return 7;
        }
        else if (Q < 0.66f)//罩袍
        {
            return 8;
        }
        else if (Q < 0.77f)//坐骑
        {
            return 10;
        }
        else if (Q < 0.88f)//武
        {
            return 11;
        }
        else if (Q < 1f)//驯兽
        {
            return 12;
        }
        else
        {
            // As in GetGearPoint, a roll of exactly 1 gets code 0.
            return 0;
        }
    }

    /// <summary>
    /// 获得武备品质
    /// </summary>
    /// <returns></returns>
    private float GetGearQuality()
    {
        Q = Random.value;

        // The player's Story value picks one of four probability tiers, and each higher tier adds
        // a better quality. One roll is then compared against that tier's cumulative bounds.
        if (PD.GetComponent<PlayerData>().Story < 208f)
        {
            // Below 208, 95 percent of rolls give quality 1 and the rest give quality 2.
            if (Q < 0.95f)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story < 400f)
        {
            // From 208 up to 400, the split is 50 percent quality 1, 48 percent quality 2 and 2
            // percent quality 3; for example, 0.99 gives 3.
            if (Q < 0.50f)
            {
                return 1;
            }
            else if (Q < 0.98f)
            {
                return 2;
            }
            else
            {
                return 3;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story < 600f)
        {
            // From 400 up to 600, the quality 3 share rises to 3 percent and quality 2 drops to 47
            // percent.
            if (Q < 0.50f)
            {
                return 1;
            }
            else if (Q < 0.97f)
            {
                return 2;
            }
            else if (Q > 0)
            {
                return 3;
            }
            else
            {
                return 0;
            }
        }
        else if (PD.GetComponent<PlayerData>().Story > 0f)
        {
            // At 600 or more, quality 4 appears. The bounds 0.5, 0.95 and 0.99 give 50, 45, 4 and
            // 1 percent for qualities 1 to 4.
            if (Q < 0.50f)
            {
                return 1;
            }
            else if (Q < 0.95f)
            {
                return 2;
            }
            else if (Q < 0.99f)
            {
                return 3;
            }
            else if (Q > 0)
            {
                return 4;
            }
            else
            {
                return 0;
            }
        }
        // Returned only when Story fails every comparison above.
        return 0;
    }
}
