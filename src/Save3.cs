using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Xml.Serialization;
using System;

/// <summary>
/// Holds the third save slot's data on a scene object. Every field defaults to zero, false or null
/// until Load copies in a slot whose file exists and is marked as saved.
/// </summary>
public class Save3 : MonoBehaviour
{
	/// <summary>
	/// Stays false unless a saved slot was loaded, so other code can tell a filled slot from an
	/// empty one.
	/// </summary>
	public bool isSaved = false;
	/// <summary>
	/// Keeps DateTime.MinValue (its default) when no slot was loaded.
	/// </summary>
	public DateTime date;
	public string Name;
// Start is called before the first frame update
	void Start()
    {
        // Loading happens in Start, so components that read these fields in Awake or OnEnable
        // still see the defaults.
        Load();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    //各项数据
	    //系列
	public float Level = 0;
	public float Story = 0;
	public int Sline = 0;
	public int HP = 0;
	
	public int BlackBlood = 0;
	public float Exp = 0;
	public float Area = 0;
	
	public float PT;
	//道具
	public int ProtectiveClothing = 0;
	public int Serum = 0;
	public int Bandage = 0;
	public int PainKiller = 0;
	public int WasteAcid = 0;
	public int Coffee = 0;
	public int Smoke = 0;
	public int BurstAmmo = 0;
	public int HeavyAmmo = 0;
	public int LightAmmo = 0;
	public int ShotgunAmmo = 0;
	public bool FCY = false;
	public bool cy = false;
	public bool NoFirstBm = false;
	public bool InDeath = false;
	public int CYPrice;
	public int BlackMarketCoin;
	public int DeathCoin;
	
	public int GearPiece = 0;
	public int Alloy = 0;
	public int Rubber = 0;
	public int Gear = 0;
	public int Magic;
	public int BluePlant;
	public int RedPlant;
	public int GreenPlant;
	public int MasteryLv1;
	public int MasteryLv2;
	public int MasteryLv3;
	public int MasteryLv4;
	public int MasteryLv5;
	//食物
	public int Food = 0;
	public int DKP = 0;
	public int Sliver = 0;
	public int Gold = 0;
	public int Diamond = 0;
	public int Iron = 0;
	public int Seed = 0;
	public int Fertilizer = 0;
	public int Salt = 0;
	public int Suger = 0;
	public int Spice = 0;
	public Vector3 WS1;
	public Vector3 WS2;
	public Vector3 WS3;
	public Vector3 WS4;
	public Vector3 WS5;
	public Vector3 WS6;
	public Vector3 WS7;
	public Vector3 WS8;
	public Vector3 WS9;
	public Vector3 WS10;
	public Vector3 AS1;
	public Vector3 AS2;
	public Vector3 AS3;
	public Vector3 AS4;
	public Vector3 AS5;
	public Vector3 AS6;
	public Vector3 AS7;
	public Vector3 AS8;
	public Vector3 AS9;
	public Vector3 AS10;
	public int StoBandage = 0;
	public int StoPainKiller = 0;
	public int StoWasteAcid = 0;
	public int StoCoffee = 0;
	public int StoSmoke = 0;
	public int StoBurstAmmo = 0;
	public float Main1 = 0;
	public float Main2 = 0;
	public float Other3 = 0;
	public float Hat = 0;
	public float Body = 0;
	public float Foot = 0;
	public float NowSect = 0;
	
	public float MeS1;
	public float MeS2;
	public float MeS3;
	public float MeS4;
	public float MeS5;
	public int MeMaS1;
	public int MeMaS2;
	public int MeMaS3;
	public int MeMaS4;
	public int MeMaS5;
	public float AsS1;
	public float AsS2;
	public float AsS3;
	public float AsS4;
	public float AsS5;
	public int AsMaS1;
	public int AsMaS2;
	public int AsMaS3;
	public int AsMaS4;
	public int AsMaS5;
	public float WaS1;
	public float WaS2;
	public float WaS3;
	public float WaS4;
	public float WaS5;
	public int WaMaS1;
	public int WaMaS2;
	public int WaMaS3;
	public int WaMaS4;
	public int WaMaS5;
	public int TokenMe;
	public int TokenAs;
	public int TokenWa;
	
	public Vector3 DWS1;
	public Vector3 DWS2;
	public Vector3 DWS3;
	public Vector3 DWS4;
	public Vector3 DWS5;
	public Vector3 DWS6;
	public Vector3 DWS7;
	public Vector3 DWS8;
	public Vector3 DWS9;
	public Vector3 DWS10;
	public Vector3 DWS11;
	public Vector3 DWS12;
	public Vector3 DWS13;
	public Vector3 DWS14;
	public Vector3 DWS15;
	public Vector3 DWS16;
	public Vector3 DWS17;
	public Vector3 DWS18;
	public Vector3 DWS19;
	public Vector3 DWS20;
	public Vector3 DAS1;
	public Vector3 DAS2;
	public Vector3 DAS3;
	public Vector3 DAS4;
	public Vector3 DAS5;
	public Vector3 DAS6;
	public Vector3 DAS7;
	public Vector3 DAS8;
	public Vector3 DAS9;
	public Vector3 DAS10;
	public Vector3 DAS11;
	public Vector3 DAS12;
	public Vector3 DAS13;
	public Vector3 DAS14;
	public Vector3 DAS15;
	public Vector3 DAS16;
	public Vector3 DAS17;
	public Vector3 DAS18;
	public Vector3 DAS19;
	public Vector3 DAS20;
	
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
	public Vector3 SI1;
	public Vector3 SI2;
	public Vector3 SI3;
	public Vector3 SI4;
	public Vector3 SI5;
	public Vector3 SI6;
	public Vector3 SI7;
	public Vector3 SI8;
	public Vector3 SI9;
	public Vector3 SI10;
	public Vector3 SS1;
	public Vector3 SS2;
	public Vector3 SS3;
	public Vector3 SS4;
	public Vector3 SS5;
	public Vector3 SS6;
	public Vector3 SS7;
	public Vector3 SS8;
	public Vector3 SS9;
	public Vector3 SS10;
	public Vector3 DSW1;
	public Vector3 DSW2;
	public Vector3 DSW3;
	public Vector3 DSW4;
	public Vector3 DSW5;
	public Vector3 DSW6;
	public Vector3 DSW7;
	public Vector3 DSW8;
	public Vector3 DSW9;
	public Vector3 DSW10;
	public Vector3 DSA1;
	public Vector3 DSA2;
	public Vector3 DSA3;
	public Vector3 DSA4;
	public Vector3 DSA5;
	public Vector3 DSA6;
	public Vector3 DSA7;
	public Vector3 DSA8;
	public Vector3 DSA9;
	public Vector3 DSA10;
	
	public int Wanted1 = 0;
	public int Wanted2 = 0;
	public int Wanted3 = 0;
	public int NowWanted = 0;
	public int NowSelectWanted = 0;
	public int WantedNowCount = 0;
	public int NowWantedStep = 0;
	public int MaxWantedStep = 0;
	public int NowStep = 0;
	public int Destination = 0;
	public string GMS;
	//外骨骼
	public int NowEquipExoskeleton;
	public Vector4 EXS1;
	public Vector4 EXS2;
	public Vector4 EXS3;
	public Vector4 EXS4;
	public Vector4 EXS5;
	public Vector4 EXS6;
	public Vector4 EXS7;
	public Vector4 EXS8;
	public Vector4 EXS9;
	public Vector4 EXS10;
	
	public Vector4 SEXS1;
	public Vector4 SEXS2;
	public Vector4 SEXS3;
	public Vector4 SEXS4;
	public Vector4 SEXS5;
	public Vector4 SEXS6;
	public Vector4 SEXS7;
	public Vector4 SEXS8;
	public Vector4 SEXS9;
	public Vector4 SEXS10;
	public Vector4 SEXS11;
	public Vector4 SEXS12;
	public Vector4 SEXS13;
	public Vector4 SEXS14;
	public Vector4 SEXS15;
	public Vector4 SEXS16;
	public Vector4 SEXS17;
	public Vector4 SEXS18;
	public Vector4 SEXS19;
	public Vector4 SEXS20;
	
	public Vector3 Key;
	/// <summary>
	/// Reads the slot and copies it field by field. If the file is missing or not marked as saved,
	/// nothing is assigned, so values from an earlier call are kept rather than reset.
	/// </summary>
	public void Load()
    {
        // The path joins persistentDataPath and "Save3" with no separator. Whatever writes this
        // slot must build exactly the same string or this check will not find the file. Exists is
        // also false when the path names a directory.
        if(new System.IO.FileInfo(Application.persistentDataPath + "Save3").Exists)
            {
	            // FileMode.Open throws if the file disappears between the Exists check and this
	            // call.
	            FileStream fileStream = new FileStream(Application.persistentDataPath +
	"Save3", FileMode.Open);
	            // XmlSerializer matches XML elements to TestSave's public members by name.
	            // Renaming or retyping a member there makes older files load that member as its
	            // default without any error.
	            XmlSerializer xs = new XmlSerializer(typeof(TestSave));
	            // The "as" cast gives null if the root object is not a TestSave. The isSaved check
	            // below reads stu without a null test.
	            TestSave stu = xs.Deserialize(fileStream) as TestSave;
	            // The stream is closed before any field is copied, so the file is no longer held
	            // open during the copy.
	            fileStream.Close();
	           
			 // A file can exist but still hold an unsaved slot. In that case every field here
			 // keeps its current value.
			 if(stu.isSaved == true)
            {
            
	            // Each assignment copies one TestSave member into the field of the same name. A
	            // new field needs its own line here and a matching member in TestSave, or it keeps
	            // its default.
	            isSaved = stu.isSaved;
	            date = stu.date;
	            Name = stu.Name;
	            Level = stu.Level;
							Story = stu.Story;
							Sline = stu.Sline;
							HP = stu.HP;
							BlackBlood = stu.BlackBlood;
							Exp = stu.Exp;
							Area = stu.Area;
							PT = stu.PT;
							ProtectiveClothing = stu.ProtectiveClothing;
							Serum = stu.Serum;
							Bandage = stu.Bandage;
							PainKiller = stu.PainKiller;
							WasteAcid = stu.WasteAcid;
							Coffee = stu.Coffee;
							Smoke = stu.Smoke;
							BurstAmmo = stu.BurstAmmo;
							HeavyAmmo = stu.HeavyAmmo;
							LightAmmo = stu.LightAmmo;
							ShotgunAmmo = stu.ShotgunAmmo;
							FCY = stu.FCY;
							cy = stu.cy;
							NoFirstBm = stu.NoFirstBm;
							InDeath = stu.InDeath;
							CYPrice = stu.CYPrice;
							BlackMarketCoin = stu.BlackMarketCoin;
							DeathCoin = stu.DeathCoin;
							GearPiece = stu.GearPiece;
							Alloy = stu.Alloy;
							Rubber = stu.Rubber;
							Gear = stu.Gear;
							Magic = stu.Magic;
							BluePlant = stu.BluePlant;
							RedPlant = stu.RedPlant;
							GreenPlant = stu.GreenPlant;
							MasteryLv1 = stu.MasteryLv1;
							MasteryLv2 = stu.MasteryLv2;
							MasteryLv3 = stu.MasteryLv3;
							MasteryLv4 = stu.MasteryLv4;
							MasteryLv5 = stu.MasteryLv5;
							
							Food = stu.Food;
							DKP = stu.DKP;
							Sliver = stu.Sliver;
							Gold = stu.Gold;
							Diamond = stu.Diamond;
							Iron = stu.Iron;
							Seed = stu.Seed;
							Fertilizer = stu.Fertilizer;
							Salt = stu.Salt;
							Suger = stu.Suger;
							Spice = stu.Spice;
							// The Vector3 and Vector4 members are stored in XML as their x, y, z
							// (and w) fields. Their meaning depends on the code that fills them,
							// so they are copied unchanged.
							WS1 = stu.WS1;
							WS2 = stu.WS2;
							WS3 = stu.WS3;
							WS4 = stu.WS4;
							WS5 = stu.WS5;
							WS6 = stu.WS6;
							WS7 = stu.WS7;
							WS8 = stu.WS8;
							WS9 = stu.WS9;
							WS10 = stu.WS10;
							AS1 = stu.AS1;
							AS2 = stu.AS2;
							AS3 = stu.AS3;
							AS4 = stu.AS4;
							AS5 = stu.AS5;
							AS6 = stu.AS6;
							AS7 = stu.AS7;
							AS8 = stu.AS8;
							AS9 = stu.AS9;
							AS10 = stu.AS10;
							StoBandage = stu.StoBandage;
							StoPainKiller = stu.StoPainKiller;
							StoWasteAcid = stu.StoWasteAcid;
							StoCoffee = stu.StoCoffee;
							StoSmoke = stu.StoSmoke;
							StoBurstAmmo = stu.StoBurstAmmo;
							Main1 = stu.Main1;
							Main2 = stu.Main2;
							Other3 = stu.Other3;
							Hat = stu.Hat;
							Body = stu.Body;
							Foot = stu.Foot;
							NowSect = stu.NowSect;
							MeS1 = stu.MeS1;
							MeS2 = stu.MeS2;
							MeS3 = stu.MeS3;
							MeS4 = stu.MeS4;
							MeS5 = stu.MeS5;
							MeMaS1 = stu.MeMaS1;
							MeMaS2 = stu.MeMaS2;
							MeMaS3 = stu.MeMaS3;
							MeMaS4 = stu.MeMaS4;
							MeMaS5 = stu.MeMaS5;
							AsS1 = stu.AsS1;
							AsS2 = stu.AsS2;
							AsS3 = stu.AsS3;
							AsS4 = stu.AsS4;
							AsS5 = stu.AsS5;
							AsMaS1 = stu.AsMaS1;
							AsMaS2 = stu.AsMaS2;
							AsMaS3 = stu.AsMaS3;
							AsMaS4 = stu.AsMaS4;
							AsMaS5 = stu.AsMaS5;
							WaS1 = stu.WaS1;
							WaS2 = stu.WaS2;
							WaS3 = stu.WaS3;
							WaS4 = stu.WaS4;
							WaS5 = stu.WaS5;
							WaMaS1 = stu.WaMaS1;
							WaMaS2 = stu.WaMaS2;
							WaMaS3 = stu.WaMaS3;
							WaMaS4 = stu.WaMaS4;
							WaMaS5 = stu.WaMaS5;
							TokenMe = stu.TokenMe;
							TokenAs = stu.TokenAs;
							TokenWa = stu.TokenWa;
							
							
							// The D-prefixed sets are twice as long as WS and AS, with 20 entries
							// instead of 10. Both sets are copied in full and must stay the same
							// length as their TestSave counterparts.
							DWS1 = stu.DWS1;
							DWS2 = stu.DWS2;
							DWS3 = stu.DWS3;
							DWS4 = stu.DWS4;
							DWS5 = stu.DWS5;
							DWS6 = stu.DWS6;
							DWS7 = stu.DWS7;
							DWS8 = stu.DWS8;
							DWS9 = stu.DWS9;
							DWS10 = stu.DWS10;
							DWS11 = stu.DWS11;
							DWS12 = stu.DWS12;
							DWS13 = stu.DWS13;
							DWS14 = stu.DWS14;
							DWS15 = stu.DWS15;
							DWS16 = stu.DWS16;
							DWS17 = stu.DWS17;
							DWS18 = stu.DWS18;
							DWS19 = stu.DWS19;
							DWS20 = stu.DWS20;
							DAS1 = stu.DAS1;
							DAS2 = stu.DAS2;
							DAS3 = stu.DAS3;
							DAS4 = stu.DAS4;
							DAS5 = stu.DAS5;
							DAS6 = stu.DAS6;
							DAS7 = stu.DAS7;
							DAS8 = stu.DAS8;
							DAS9 = stu.DAS9;
							DAS10 = stu.DAS10;
							DAS11 = stu.DAS11;
							DAS12 = stu.DAS12;
							DAS13 = stu.DAS13;
							DAS14 = stu.DAS14;
							DAS15 = stu.DAS15;
							DAS16 = stu.DAS16;
							DAS17 = stu.DAS17;
							DAS18 = stu.DAS18;
							DAS19 = stu.DAS19;
							DAS20 = stu.DAS20;
							
							SW1 = stu.SW1;
							SW2 = stu.SW2;
							SW3 = stu.SW3;
							SW4 = stu.SW4;
							SW5 = stu.SW5;
							SW6 = stu.SW6;
							SW7 = stu.SW7;
							SW8 = stu.SW8;
							SW9 = stu.SW9;
							SW10 = stu.SW10;
							SA1 = stu.SA1;
							SA2 = stu.SA2;
							SA3 = stu.SA3;
							SA4 = stu.SA4;
							SA5 = stu.SA5;
							SA6 = stu.SA6;
							SA7 = stu.SA7;
							SA8 = stu.SA8;
							SA9 = stu.SA9;
							SA10 = stu.SA10;
							SI1 = stu.SI1;
							SI2 = stu.SI2;
							SI3 = stu.SI3;
							SI4 = stu.SI4;
							SI5 = stu.SI5;
							SI6 = stu.SI6;
							SI7 = stu.SI7;
							SI8 = stu.SI8;
							SI9 = stu.SI9;
							SI10 = stu.SI10;
							SS1 = stu.SS1;
							SS2 = stu.SS2;
							SS3 = stu.SS3;
							SS4 = stu.SS4;
							SS5 = stu.SS5;
							SS6 = stu.SS6;
							SS7 = stu.SS7;
							SS8 = stu.SS8;
							SS9 = stu.SS9;
							SS10 = stu.SS10;
							
							DSW1 = stu.DSW1;
							DSW2 = stu.DSW2;
							DSW3 = stu.DSW3;
							DSW4 = stu.DSW4;
							DSW5 = stu.DSW5;
							DSW6 = stu.DSW6;
							DSW7 = stu.DSW7;
							DSW8 = stu.DSW8;
							DSW9 = stu.DSW9;
							DSW10 = stu.DSW10;
							DSA1 = stu.DSA1;
							DSA2 = stu.DSA2;
							DSA3 = stu.DSA3;
							DSA4 = stu.DSA4;
							DSA5 = stu.DSA5;
							DSA6 = stu.DSA6;
							DSA7 = stu.DSA7;
							DSA8 = stu.DSA8;
							DSA9 = stu.DSA9;
							DSA10 = stu.DSA10;
							
							Wanted1 = stu.Wanted1;
							Wanted2 = stu.Wanted2;
							Wanted3 = stu.Wanted3;
							NowWanted = stu.NowWanted;
							NowSelectWanted = stu.NowSelectWanted;
							WantedNowCount = stu.WantedNowCount;
							NowWantedStep = stu.NowWantedStep;
							MaxWantedStep = stu.MaxWantedStep;
							NowStep = stu.NowStep;
							Destination = stu.Destination;
							// GMS is a reference. If its element is absent from the file, it
							// becomes null here, so readers of GMS should allow for null.
							GMS = stu.GMS;
							NowEquipExoskeleton = stu.NowEquipExoskeleton;
							EXS1 = stu.EXS1;
							EXS2 = stu.EXS2;
							EXS3 = stu.EXS3;
							EXS4 = stu.EXS4;
							EXS5 = stu.EXS5;
							EXS6 = stu.EXS6;
							EXS7 = stu.EXS7;
							EXS8 = stu.EXS8;
							EXS9 = stu.EXS9;
							EXS10 = stu.EXS10;
							// SEXS has 20 entries while EXS has 10. They are separate sets and are
							// copied independently.
							SEXS1 = stu.SEXS1;
							SEXS2 = stu.SEXS2;
							SEXS3 = stu.SEXS3;
							SEXS4 = stu.SEXS4;
							SEXS5 = stu.SEXS5;
							SEXS6 = stu.SEXS6;
							SEXS7 = stu.SEXS7;
							SEXS8 = stu.SEXS8;
							SEXS9 = stu.SEXS9;
							SEXS10 = stu.SEXS10;
							SEXS11 = stu.SEXS11;
							SEXS12 = stu.SEXS12;
							SEXS13 = stu.SEXS13;
							SEXS14 = stu.SEXS14;
							SEXS15 = stu.SEXS15;
							SEXS16 = stu.SEXS16;
							SEXS17 = stu.SEXS17;
							SEXS18 = stu.SEXS18;
							SEXS19 = stu.SEXS19;
							SEXS20 = stu.SEXS20;
							Key = stu.Key;
            }
            }
    }
}
