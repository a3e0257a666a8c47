using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The exoskeleton bag and the exoskeleton detail screen, in the manner of BagDetail. The copy on
/// PlayerData holds the page shown, which the openers of ExoskeletonBag set back to 1; the copies
/// on the screens' elements show and act by the element's name. Slot s of page p, button k, is
/// (p - 1) * 5 + k, 1 to 10, the same numbering as SpecialGearBag.EXS1 to EXS10. In selling mode
/// (Bonus.SellExo, set by DeathShop's SellExo) a slot opens SellExoConfig, otherwise
/// EquipExoskeleton.
/// </summary>
public class SetExGearBag : MonoBehaviour
{
    public int EXSBagPage;

    GameObject PD;
    GameObject OD;
    GameObject UD;

    void Start()
    {
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
        UD = GameObject.Find("UIdata");
        if (gameObject.GetComponent<Button>() != null)
        {
            gameObject.GetComponent<Button>().onClick.AddListener(Click);
        }
    }

    void Update()
    {
        if (gameObject.GetComponent<Text>() != null)
        {
            SetTextByName();
        }
    }

    Vector4 GetEXS(int s)
    {
        return PD.GetComponent<SpecialGearBag>().ExoSkeletonSpace[s - 1];
    }

    void SetTextByName()
    {
        int page = PD.GetComponent<SetExGearBag>().EXSBagPage;
        for (int k = 1; k <= 5; k++)
        {
            if (name.Equals("Exo" + k))
            {
                int s = (page - 1) * 5 + k;
                Vector4 E = GetEXS(s);
                // An empty slot is all zeros and can't be picked.
                bool empty = E == new Vector4(0, 0, 0, 0);
                gameObject.GetComponent<Button>().interactable = !empty;
                if (empty)
                {
                    GetComponent<Text>().text = "空";
                }
                else
                {
                    GetComponent<Text>().text = (s == PD.GetComponent<ExGear>().NowEquipExoskeleton ? "已装备\n" : "") + PD.GetComponent<ExGear>().GetEXSType(E.y) + " Lv." + E.x;
                }
            }
        }
        if (name.Equals("EXSPage"))
        {
            GetComponent<Text>().text = page + "/2";
        }
        if (name.Equals("EXSPD"))
        {
            gameObject.GetComponent<Button>().interactable = page > 1;
        }
        if (name.Equals("EXSPU"))
        {
            gameObject.GetComponent<Button>().interactable = page < 2;
        }
        int select = PD.GetComponent<ExGear>().NowSelectExoskeleton;
        if (select > 0)
        {
            if (name.Equals("EXSName"))
            {
                GetComponent<Text>().text = PD.GetComponent<ExGear>().GetEXSType(GetEXS(select).y) + " Lv." + GetEXS(select).x;
            }
            if (name.Equals("EXSProperty"))
            {
                GetComponent<Text>().text = PD.GetComponent<ExGear>().GetEXSPropertyInString(GetEXS(select));
            }
            if (name.Equals("EquipEXS"))
            {
                GetComponent<Text>().text = select == PD.GetComponent<ExGear>().NowEquipExoskeleton ? "卸下" : "装备";
            }
        }
    }

    void Click()
    {
        for (int k = 1; k <= 5; k++)
        {
            if (name.Equals("Exo" + k))
            {
                int s = (PD.GetComponent<SetExGearBag>().EXSBagPage - 1) * 5 + k;
                if (OD.GetComponent<Bonus>().SellExo)
                {
                    OD.GetComponent<Bonus>().ChooseExo = s;
                    if (GameObject.Find("SellExoConfig(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().SellExoConfig, GameObject.Find("1").transform);
                    }
                }
                else
                {
                    PD.GetComponent<ExGear>().NowSelectExoskeleton = s;
                    if (GameObject.Find("EquipExoskeleton(Clone)") == null)
                    {
                        Instantiate(UD.GetComponent<UIPrefab>().EquipExoskeleton, GameObject.Find("1").transform);
                    }
                }
            }
        }
        if (name.Equals("EXSPD") && PD.GetComponent<SetExGearBag>().EXSBagPage > 1)
        {
            PD.GetComponent<SetExGearBag>().EXSBagPage--;
        }
        if (name.Equals("EXSPU") && PD.GetComponent<SetExGearBag>().EXSBagPage < 2)
        {
            PD.GetComponent<SetExGearBag>().EXSBagPage++;
        }
        if (name.Equals("ExitEXS"))
        {
            OD.GetComponent<Bonus>().SellExo = false;
            Destroy(GameObject.Find("ExoskeletonBag(Clone)"));
        }
        // Wears the exoskeleton shown, or takes it off when it is the one worn.
        if (name.Equals("EquipEXS"))
        {
            if (PD.GetComponent<ExGear>().NowEquipExoskeleton == PD.GetComponent<ExGear>().NowSelectExoskeleton)
            {
                PD.GetComponent<ExGear>().NowEquipExoskeleton = 0;
            }
            else
            {
                PD.GetComponent<ExGear>().NowEquipExoskeleton = PD.GetComponent<ExGear>().NowSelectExoskeleton;
            }
            Destroy(GameObject.Find("EquipExoskeleton(Clone)"));
        }
        if (name.Equals("ExitEE"))
        {
            PD.GetComponent<ExGear>().NowSelectExoskeleton = 0;
            Destroy(GameObject.Find("EquipExoskeleton(Clone)"));
        }
    }
}
