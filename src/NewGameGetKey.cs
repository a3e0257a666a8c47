/*
 * Builds equipment records for the player's bag from a pseudo-random three-part key. While the key
 * is all zero, Update calls GetKey, which sets a fixed starting vector and stirs it a random
 * number of times. After that, each MakeSpecialGear call reads the key into a Vector4, builds
 * display text from it, and stirs the key once more. CreateExo puts one such record into the first
 * empty bag slot, and Click wires a button named Test to MakeSpecialGear. The three data objects
 * looked up in Start must exist before CreateExo runs.
 */
using UnityEngine;
using UnityEngine.UI;
public class NewGameGetKey : MonoBehaviour
{
    private GameObject OD, PD, UD;
    public Vector3 Key;
    private float x, y, z;
    private Vector4 TestGear;
    private int Xone, Xtwo, Xthree, Xfour;
    private int Yone, Ytwo, Ythree, Yfour;
    private int Zone, Ztwo, Zthree, Zfour;
    private string Type, Property1, Property2;
    private float R;
    private int Time;
    // Start is called before the first frame update
    void Start()
    {
        OD = GameObject.Find("OtherData");
        PD = GameObject.Find("PlayerData");
        UD = GameObject.Find("UIdata");
        Click();
    }

    // Update is called once per frame
    void Update()
    {
        // The stirring keeps every component positive, so once GetKey has run this check no longer
        // calls it.
        if(Key.x == 0 && Key.y == 0 && Key.z == 0) { GetKey(); }
    }
    public void CreateExo() {
        // i is the 1-based slot position, matching the EXS1 to EXS10 fields.
        int i = 1;
        foreach (Vector4 t in PD.GetComponent<SpecialGearBag>().ExoSkeletonSpace) {
            // The first slot whose four components are all zero counts as empty and gets a new
            // record; the method then returns, so one call adds at most one record.
            if (t.x == 0 && t.y == 0 && t.z == 0 && t.w == 0) { if (i == 1) { PD.GetComponent<SpecialGearBag>().EXS1 = MakeSpecialGear(); }else if(i==2) { PD.GetComponent<SpecialGearBag>().EXS2 = MakeSpecialGear(); }else if(i==3) { PD.GetComponent<SpecialGearBag>().EXS3 = MakeSpecialGear(); }else if(i==4) { PD.GetComponent<SpecialGearBag>().EXS4 = MakeSpecialGear(); }else if(i==5) { PD.GetComponent<SpecialGearBag>().EXS5 = MakeSpecialGear(); }else if(i==6) { PD.GetComponent<SpecialGearBag>().EXS6 = MakeSpecialGear(); }else if(i==7) { PD.GetComponent<SpecialGearBag>().EXS7 = MakeSpecialGear(); }else if(i==8) { PD.GetComponent<SpecialGearBag>().EXS8 = MakeSpecialGear(); }else if(i==9) { PD.GetComponent<SpecialGearBag>().EXS9 = MakeSpecialGear(); }else if(i==10) { PD.GetComponent<SpecialGearBag>().EXS10 = MakeSpecialGear(); }
            else if (i > 10) {
                    OD.GetComponent<TalkStr>().Warning = "背包装不下了";
                    GameObject g = Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
            return; }
            else { if (i >= 10) {
                    OD.GetComponent<TalkStr>().Warning = "背包装不下了";
                    GameObject g = Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                    return; }
                i++; }
        }
    }
    void GetKey() {
        // R lies in [0,10], and Time starts at zero, so the loop runs (R+1)^5 steps rounded up:
        // R=1 gives 32 steps, R=10 gives 161051.
        R = Random.value*10;
        Key = new Vector3(2.1f, 4.5f, 3.2f);
        while (Time < Mathf.Pow(R + 1, 5f)) { ChanKey2(); }//前N步不是。
    }
    void ChanKey2() {
        // Multiplying by 1.999 and subtracting 10 once keeps each component in (0,10]; for
        // example, 6 becomes 11.994, then 1.994.
        x = Key.x * 1.999f; y = Key.y * 1.999f; z = Key.z * 1.999f;
        if (x > 10) { x -= 10; }
        if (y > 10) { y -= 10; }
        if (z > 10) { z -= 10; }
        Key.x = x;
        Key.y = y;
        Key.z = z;//在这里算出来KEY。
        Time++;
    }
    /// <summary>
    /// Same step as ChanKey2 but without advancing Time.
    /// </summary>
    void ChanKey() {
        x = Key.x*1.999f;y=Key.y*1.999f;z=Key.z*1.999f;
        if (x > 10) { x -= 10; }
        if (y > 10) { y -= 10; }
        if (z > 10) { z -= 10; }
        Key.x =x;
        Key.y =y;
        Key.z =z;//在这里算出来KEY。
    }
    /// <summary>
    /// TestGear is one field reused by every call; because Vector4 is a struct, the caller gets a
    /// copy.
    /// </summary>
    Vector4 MakeSpecialGear() {
        TestGear.x = 1;
        TestGear.z = Key.z;
        TestGear.w = Key.x;
        // Key.x picks one of six kinds in bands about 1.67 wide; for example, 4.2 falls in the
        // third band, so y=3.
        if (Key.x <= 1.66f) { TestGear.y = 1; Xone++; } else if (Key.x <= 3.33f) { TestGear.y = 2; Xtwo++; } else if (Key.x <= 5) { TestGear.y = 3; Xthree++; } else if (Key.x <= 6.66f) { TestGear.y = 4; ++Xone; } else if (Key.x <= 8.33f) { TestGear.y = 5; ++Xtwo; } else { TestGear.y = 6; ++Xthree; }
        // The Y counters split Key.x into quarters of 0 to 10, and the Z counters below do the
        // same for Key.z.
        if (Key.x <= 2.5)
        { ++Yone; }
        else if (Key.x <= 5)
        { ++Ytwo; }
        else if (Key.x <= 7.5f)
        { ++Ythree; }
        else { ++Yfour; }
        if (Key.z <= 2.5)
        { ++Zone; }
        else if (Key.z <= 5)
        { ++Ztwo; }
        else if (Key.z <= 7.5f)
        { ++Zthree; }
        else { ++Zfour; }
        // Both text values scale with Key.z: for z=4 the base is 1.2, the 20-scaled percentage is
        // ceil(24)=24 and the 40-scaled one is 48.
        if (TestGear.y == 1)
        {
            Type = "突击的";
            Property1 = "基础攻击 " + (1 + TestGear.z * 0.05f);
            Property2 = "暴击率 " + Mathf.Ceil((1 + TestGear.z * 0.05f) * 20) + "%";
        }
        else if (TestGear.y == 2)
        {
            Type = "狂暴的";
            Property1 = "暴击率 " + Mathf.Ceil((1 + TestGear.z * 0.05f) * 20) + "%";
            Property2 = "暴击伤害 " + Mathf.Ceil((1 + TestGear.z * 0.05f) * 40) + "%";
        }

        else if (TestGear.y == 3)
        {
            Type = "致命的";
            Property1 = "基础攻击 " + (1 + TestGear.z * 0.05f);
            Property2 = "暴击伤害 " + Mathf.Ceil((1 + TestGear.z * 0.05f) * 40) + "%";
        }

        else if (TestGear.y == 4)
        {
            Type = "平衡的";
            Property1 = "基础攻击 " + (1 + TestGear.z * 0.05f);
            Property2 = "基础防御 " + (1 + TestGear.z * 0.05f);
        }

        else if (TestGear.y == 5)
        {
            Type = "稳定的";
            Property1 = "暴击率 " + Mathf.Ceil((1 + TestGear.z * 0.05f) * 20) + "%";
            Property2 = "基础防御 " + (1 + TestGear.z * 0.05f);
        }
        else if (TestGear.y == 6)
        {
            Type = "偏激的";
            Property1 = "暴击伤害 " + Mathf.Ceil((1 + TestGear.z * 0.05f) * 40) + "%";
            Property2 = "基础防御 " + (1 + TestGear.z * 0.05f);
        }
        // Stepping the key here makes the next call produce a different record.
        ChanKey();
        return TestGear;
    }
    void Click()
    {
        // Only an object with a Button gets a listener, and only one named Test reacts, creating a
        // record that is not put into the bag.
        if (transform.GetComponent<Button>() != null)
            transform.GetComponent<Button>().onClick.AddListener(delegate ()
            {
                if (gameObject.name.Equals("Test")) { MakeSpecialGear(); }
            });
    }
}
