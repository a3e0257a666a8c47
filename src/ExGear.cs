/*
 * Works out the stat bonuses of the equipped exoskeleton once per frame from a Vector4 slot in
 * SpecialGearBag.ExoSkeletonSpace, and builds display text for a selected slot. The vector's y
 * component picks which two of attack, defense, crit rate and crit damage apply. The four Get*
 * formulas turn a stat input and the scale x into a value, and attack and defense also grow with
 * player level. GetEEXS writes the results to ExoAtk, ExoDef, ExoCri and ExoCdmg, and
 * GetEXSPropertyInString formats the same formulas as text.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExGear : MonoBehaviour {
    private GameObject PD;
    public int EquipExoskeleton;
    public int EquipToken;
    public float ExoAtk;
    public float ExoDef;
    public float ExoCri;
    public float ExoCdmg;
    /// <summary>
    /// One-based index into ExoSkeletonSpace; 0 means nothing is equipped.
    /// </summary>
    public int NowEquipExoskeleton;
    public Vector4 EXS;
    public int NowSelectExoskeleton;
    public Vector4 NowEquipEXS;
    public bool ChangeEXS;
    public Vector4 SelectEXS;
    public Vector4 TargetEXS;


	void Start () {
        PD = GameObject.Find("PlayerData");
    }
	
	void Update () {
        // Recomputed every frame, so the stats follow changes in the equipped slot and the
        // player's level without any extra call.
        GetEEXS();
    }
    public void GetEEXS()
    {
        if (NowEquipExoskeleton > 0)
        {
            // The index is shifted down by one because slot 0 stands for nothing equipped.
            NowEquipEXS = PD.GetComponent<SpecialGearBag>().ExoSkeletonSpace[NowEquipExoskeleton-1];

            // In the slot vector, y selects the stat pair, x scales both stats, and z and w feed
            // the first and second stat. Types 0 and 1 both give attack plus crit rate.
            if (NowEquipEXS.y == 1)
            {
                ExoAtk = GetEXSAtk(NowEquipEXS.z, NowEquipEXS.x, NowEquipEXS.y, PD.GetComponent<PlayerData>().Level);
                ExoCri = GetEXSCri(NowEquipEXS.w, NowEquipEXS.x, NowEquipEXS.y);
                ExoDef = 0;
                ExoCdmg = 0;
            }
            else
            if (NowEquipEXS.y == 2)
            {
                ExoCdmg = GetEXSCdmg(NowEquipEXS.z, NowEquipEXS.x, NowEquipEXS.y);
                ExoCri = GetEXSCri(NowEquipEXS.w, NowEquipEXS.x, NowEquipEXS.y);
                ExoDef = 0;
                ExoAtk = 0;
            }
            else
            if (NowEquipEXS.y == 3)
            {
                ExoAtk = GetEXSAtk(NowEquipEXS.z, NowEquipEXS.x, NowEquipEXS.y, PD.GetComponent<PlayerData>().Level);
                ExoCdmg = GetEXSCdmg(NowEquipEXS.w, NowEquipEXS.x, NowEquipEXS.y);
                ExoDef = 0;
                ExoCri = 0;
            }
            else
            if (NowEquipEXS.y == 4)
            {
                ExoAtk = GetEXSAtk(NowEquipEXS.z, NowEquipEXS.x, NowEquipEXS.y, PD.GetComponent<PlayerData>().Level);
                ExoDef = GetEXSDEF(NowEquipEXS.w, NowEquipEXS.x, NowEquipEXS.y, PD.GetComponent<PlayerData>().Level);
                ExoCri = 0;
                ExoCdmg = 0;
            }
            else
            if (NowEquipEXS.y == 5)
            {
                ExoCri = GetEXSCri(NowEquipEXS.z, NowEquipEXS.x, NowEquipEXS.y);
                ExoDef = GetEXSDEF(NowEquipEXS.w, NowEquipEXS.x, NowEquipEXS.y, PD.GetComponent<PlayerData>().Level);
                ExoAtk =0;
                ExoCdmg = 0;
            }
            else
            if (NowEquipEXS.y == 6)
            {
                ExoCdmg = GetEXSCdmg(NowEquipEXS.z, NowEquipEXS.x, NowEquipEXS.y);
                ExoDef = GetEXSDEF(NowEquipEXS.w, NowEquipEXS.x, NowEquipEXS.y, PD.GetComponent<PlayerData>().Level);
                ExoAtk = 0;
                ExoCri = 0;
            }
            else
            if (NowEquipEXS.y == 0)
            {
                ExoAtk = GetEXSAtk(NowEquipEXS.z, NowEquipEXS.x, NowEquipEXS.y, PD.GetComponent<PlayerData>().Level);
                ExoCri = GetEXSCri(NowEquipEXS.w, NowEquipEXS.x, NowEquipEXS.y);
                ExoDef = 0;
                ExoCdmg = 0;
            }
        }
        else
        {
            NowEquipEXS = new Vector4(0, 0, 0, 0);
            ExoAtk = 0;
            ExoCri = 0;
            ExoDef = 0;
            ExoCdmg = 0;
        }
    }
    /// <summary>
    /// Maps types 1 through 6 to their labels; 0 and any other value get the seventh label.
    /// </summary>
    public string GetEXSType(float t)
    {
        if (t == 1)
        {
            return "突击型";
        }
        else
        if (t == 2)
        {
            return "狂暴型";
        }
        else
        if (t == 3)
        {
            return "致命型";
        }
        else
        if (t == 4)
        {
            return "平衡型";
        }
        else
        if (t == 5)
        {
            return "稳定型";
        }
        else
        if (t == 6)
        {
            return "偏激型";
        }
        else
        {
            return "拟造型";

        }

    }
    /// <summary>
    /// For types 1 and up the result is ceil((0.2 + x*l/50) * level). With x=10, l=4 and level 20
    /// this is (0.2 + 0.8) * 20 = 20. Type 0 ignores x and l and gives ceil(0.1 * level), which is
    /// 2 at level 20.
    /// </summary>
    public float GetEXSAtk(float x,float l,float t,float pl)
    {
        if (t >= 1)
        {
            return Mathf.Ceil((0.2f + (x * l / 50)) * pl);
        }
        else
        {
            return Mathf.Ceil(0.1f * pl);
        }
    }
    /// <summary>
    /// Uses the same formula as GetEXSAtk, so equal inputs give equal attack and defense.
    /// </summary>
    public float GetEXSDEF(float x, float l, float t, float pl)
    {
        if (t >= 1)
        {
            return Mathf.Ceil((0.2f + (x * l / 50)) * pl);
        }
        else
        {
            return Mathf.Ceil(0.1f * pl);
        }
    }
    /// <summary>
    /// For types 1 and up the crit rate is 15 plus x*l/50, rounded up. With x=10 and l=4 this is
    /// 15.8, giving 16. Type 0 always gives 10.
    /// </summary>
    public float GetEXSCri(float x, float l, float t)
    {
        if (t >= 1)
        {
            return Mathf.Ceil(15 + (x * l / 50));
        }
        else
        {
            return Mathf.Ceil(10);
        }
    }
    /// <summary>
    /// For types 1 and up the crit damage is 30 plus x*l/50, rounded up. With x=10 and l=4 this
    /// gives 31. Type 0 always gives 20.
    /// </summary>
    public float GetEXSCdmg(float x, float l, float t)
    {
        if (t >= 1)
        {
            return Mathf.Ceil(30 + (x * l / 50));
        }
        else
        {
            return Mathf.Ceil(20);
        }
    }
    /// <summary>
    /// The parameter E only picks which two labelled stats appear. The numbers come from the slot
    /// chosen by NowSelectExoskeleton on PlayerData's ExGear, which this method also stores in the
    /// shared EXS field. When that index is 0, EXS becomes zero, so every value uses the type-0
    /// fallbacks.
    /// </summary>
    public string GetEXSPropertyInString(Vector4 E)
    {
        if (PD.GetComponent<ExGear>().NowSelectExoskeleton > 0)
        {
            EXS = PD.GetComponent<SpecialGearBag>().ExoSkeletonSpace[PD.GetComponent<ExGear>().NowSelectExoskeleton - 1];
        }
        else
        {
            EXS = new Vector4 (0, 0, 0, 0);
        }

        if (E.y == 1)
        {
            return "基础攻击附加:" + GetEXSAtk(EXS.z, EXS.x, EXS.y, PD.GetComponent<PlayerData>().Level) + "\n暴击率:" + GetEXSCri(EXS.w, EXS.x, EXS.y)+ "%\n(一些属性会随角色等级成长)";
        }
        else
        if (E.y == 2)
        {
            return "暴击率:" + GetEXSCri(EXS.z, EXS.x, EXS.y) + "%\n暴击伤害:" + GetEXSCdmg(EXS.w, EXS.x, EXS.y) + "%\n(一些属性会随角色等级成长)";
        }
        else
        if (E.y == 3)
        {
            return "基础攻击附加:" + GetEXSAtk(EXS.z, EXS.x, EXS.y, PD.GetComponent<PlayerData>().Level) + "\n暴击伤害:" + GetEXSCdmg(EXS.w, EXS.x, EXS.y) + "%\n(一些属性会随角色等级成长)";
        }
        else
        if (E.y == 4)
        {
            return "基础攻击附加:" + GetEXSAtk(EXS.z, EXS.x, EXS.y, PD.GetComponent<PlayerData>().Level) + "\n基础防御附加:" + GetEXSDEF(EXS.w, EXS.x, EXS.y, PD.GetComponent<PlayerData>().Level) + "\n(一些属性会随角色等级成长)";
        }
        else
        if (E.y == 5)
        {
            return "暴击率:" + GetEXSCri(EXS.z, EXS.x, EXS.y) + "%\n基础防御附加:" + GetEXSDEF(EXS.w, EXS.x, EXS.y, PD.GetComponent<PlayerData>().Level) + "\n(一些属性会随角色等级成长)";
        }
        else
        if (E.y == 6)
        {
            return "暴击伤害:" + GetEXSCdmg(EXS.z, EXS.x, EXS.y) + "%\n基础防御附加:" + GetEXSDEF(EXS.w, EXS.x, EXS.y, PD.GetComponent<PlayerData>().Level) + "\n(一些属性会随角色等级成长)";
        }
        else
        {
            return "基础攻击附加:" + GetEXSAtk(EXS.z, EXS.x, EXS.y, PD.GetComponent<PlayerData>().Level) + "\n暴击率:" + GetEXSCri(EXS.w, EXS.x, EXS.y) + "%\n(一些属性会随角色等级成长)";
        }
    }
}
