/*
 * Loads a saved game slot from an XML file named "Save3" under Application.persistentDataPath into
 * this component's public fields. When the component starts, Unity calls Start, which calls Load
 * once. Load opens the file only if it exists, deserializes it as a TestSave, closes the stream,
 * and copies the stored values field by field, but only when the stored isSaved flag is true. If
 * the file is absent or the flag is false, the fields keep their initializer or inspector values.
 * Because the state lives in public fields, what other code reads after Start is whatever the
 * loaded save held.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Xml.Serialization;
using System;

/// <summary>
/// A MonoBehaviour holding one save slot's values as separately named public fields. Every field
/// that Load fills must also exist on TestSave under the same name, because Load reads data.X for
/// each one.
/// </summary>
public class Save3 : MonoBehaviour
{
	/// <summary>
	/// Stays false unless Load finds a file whose stored isSaved is true, in which case the copy at
	/// the start of the block sets it to true. After Start, a true value therefore means a save was
	/// actually loaded.
	/// </summary>
	public bool isSaved = false;
	/// <summary>
	/// Keeps default(DateTime) until a save loads, because the field has no initializer.
	/// </summary>
	public DateTime date;
	/// <summary>
	/// Name and GMS are the only string fields. They have no initializer, so they are null until a
	/// save is loaded.
	/// </summary>
	public string Name;
// Start is called before the first frame update
	void Start()
    {
        // Start runs before this script's first Update, so the fields are filled by then. Scripts
        // that read them in their own Start may run first unless the script execution order puts
        // Save3 earlier.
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
	/// <summary>
	/// Integer and float fields default to zero in C#, so fields written without "= 0" start at
	/// zero just like those with it.
	/// </summary>
	public int HP = 0;
	
	public int BlackBlood = 0;
	public float Exp = 0;
	public float Area = 0;
	
	/// <summary>
	/// PT has no initializer and starts at 0f, as do CYPrice, BlackMarketCoin, DeathCoin and the
	/// other counters declared without one.
	/// </summary>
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
	/// <summary>
	/// The five MasteryLv fields are separate ints rather than an array, so each has its own copy
	/// line in Load.
	/// </summary>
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
	/// <summary>
	/// WS1 to WS10 and AS1 to AS10 are ten individually named Vector3 slots each. Adding a slot
	/// means adding a field here, a matching member on TestSave and a copy line in Load, or the new
	/// slot is never restored.
	/// </summary>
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
	/// <summary>
	/// The Sto counters are separate from the plain item counts above. Load copies each pair
	/// independently, so neither set affects the other.
	/// </summary>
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
	
	/// <summary>
	/// The Me, As and Wa groups each hold five float slots and five int slots, and TokenMe, TokenAs
	/// and TokenWa close the three groups. Load copies all of them.
	/// </summary>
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
	
	/// <summary>
	/// DWS and DAS have twenty slots each, twice as many as WS and AS. Their numbering must match
	/// TestSave's up to 20.
	/// </summary>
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
	
	/// <summary>
	/// SW, SA, SI and SS each hold ten Vector3 slots, and DSW and DSA add ten more each.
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
	
	/// <summary>
	/// The Wanted fields and step counters are plain ints that Load restores as stored. Nothing
	/// here checks their ranges, for example whether NowStep stays within MaxWantedStep.
	/// </summary>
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
	/// <summary>
	/// The exoskeleton slots are Vector4, so each stores four float components. EXS has ten slots
	/// and SEXS has twenty.
	/// </summary>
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
	
	/// <summary>
	/// Key is the last field Load assigns. Once it is copied, the whole slot has been restored.
	/// </summary>
	public Vector3 Key;
	/// <summary>
	/// Reads the Save3 file and overwrites this component's fields with its contents. It can be
	/// called again later to reload from disk, and each call replaces all copied fields at once.
	/// </summary>
	public void Load()
    {
        // If the file is missing, Load returns without touching any field. The path built here
        // must stay identical to the one passed to FileStream below.
        if(new System.IO.FileInfo(Application.persistentDataPath + "Save3").Exists)
            {
	            // FileMode.Open throws FileNotFoundException if the file disappears between the
	            // Exists check and this call. Nothing in Load catches that exception, so it
	            // propagates to the caller.
	            FileStream fileStream = new FileStream(Application.persistentDataPath +
	"Save3", FileMode.Open);
	            // Deserialize throws InvalidOperationException on malformed XML, and the exception
	            // leaves Load before any field is changed. The XML root must map to TestSave for
	            // the object to come back.
	            XmlSerializer xs = new XmlSerializer(typeof(TestSave));
	            // The "as" cast gives null if the root object is not a TestSave. The isSaved check
	            // below reads data without a null test.
	            TestSave data = xs.Deserialize(fileStream) as TestSave;
	            // Closing here releases the file before copying starts. The deserialized object
	            // already holds all of the values in memory.
	            fileStream.Close();
	           
			 // A file whose stored isSaved is false is treated as an empty slot. Nothing is
			 // copied, including date and Name, so the component keeps its prior values.
			 if(data.isSaved == true)
            {
            
	            // Inside this block data.isSaved is always true, so this assignment sets isSaved
	            // to true.
	            isSaved = data.isSaved;
	            date = data.date;
	            Name = data.Name;
	            // Each line writes a distinct field, so the order of these assignments has no
	            // effect on the result.
	            Level = data.Level;
							Story = data.Story;
							Sline = data.Sline;
							HP = data.HP;
							BlackBlood = data.BlackBlood;
							Exp = data.Exp;
							Area = data.Area;
							PT = data.PT;
							ProtectiveClothing = data.ProtectiveClothing;
							Serum = data.Serum;
							Bandage = data.Bandage;
							PainKiller = data.PainKiller;
							WasteAcid = data.WasteAcid;
							Coffee = data.Coffee;
							Smoke = data.Smoke;
							BurstAmmo = data.BurstAmmo;
							HeavyAmmo = data.HeavyAmmo;
							LightAmmo = data.LightAmmo;
							ShotgunAmmo = data.ShotgunAmmo;
							FCY = data.FCY;
							cy = data.cy;
							NoFirstBm = data.NoFirstBm;
							InDeath = data.InDeath;
							CYPrice = data.CYPrice;
							BlackMarketCoin = data.BlackMarketCoin;
							DeathCoin = data.DeathCoin;
							GearPiece = data.GearPiece;
							Alloy = data.Alloy;
							Rubber = data.Rubber;
							Gear = data.Gear;
							Magic = data.Magic;
							BluePlant = data.BluePlant;
							RedPlant = data.RedPlant;
							GreenPlant = data.GreenPlant;
							MasteryLv1 = data.MasteryLv1;
							MasteryLv2 = data.MasteryLv2;
							MasteryLv3 = data.MasteryLv3;
							MasteryLv4 = data.MasteryLv4;
							MasteryLv5 = data.MasteryLv5;
							
							// The food and material counts are copied as stored, with no clamping,
							// so negative values in the file come through unchanged.
							Food = data.Food;
							DKP = data.DKP;
							Sliver = data.Sliver;
							Gold = data.Gold;
							Diamond = data.Diamond;
							Iron = data.Iron;
							Seed = data.Seed;
							Fertilizer = data.Fertilizer;
							Salt = data.Salt;
							Suger = data.Suger;
							Spice = data.Spice;
							// Vector3 and Vector4 are structs, so each assignment copies the
							// components. Afterwards nothing links these fields to the data
							// object.
							WS1 = data.WS1;
							WS2 = data.WS2;
							WS3 = data.WS3;
							WS4 = data.WS4;
							WS5 = data.WS5;
							WS6 = data.WS6;
							WS7 = data.WS7;
							WS8 = data.WS8;
							WS9 = data.WS9;
							WS10 = data.WS10;
							AS1 = data.AS1;
							AS2 = data.AS2;
							AS3 = data.AS3;
							AS4 = data.AS4;
							AS5 = data.AS5;
							AS6 = data.AS6;
							AS7 = data.AS7;
							AS8 = data.AS8;
							AS9 = data.AS9;
							AS10 = data.AS10;
							StoBandage = data.StoBandage;
							StoPainKiller = data.StoPainKiller;
							StoWasteAcid = data.StoWasteAcid;
							StoCoffee = data.StoCoffee;
							StoSmoke = data.StoSmoke;
							StoBurstAmmo = data.StoBurstAmmo;
							Main1 = data.Main1;
							Main2 = data.Main2;
							Other3 = data.Other3;
							Hat = data.Hat;
							Body = data.Body;
							Foot = data.Foot;
							NowSect = data.NowSect;
							MeS1 = data.MeS1;
							MeS2 = data.MeS2;
							MeS3 = data.MeS3;
							MeS4 = data.MeS4;
							MeS5 = data.MeS5;
							MeMaS1 = data.MeMaS1;
							MeMaS2 = data.MeMaS2;
							MeMaS3 = data.MeMaS3;
							MeMaS4 = data.MeMaS4;
							MeMaS5 = data.MeMaS5;
							AsS1 = data.AsS1;
							AsS2 = data.AsS2;
							AsS3 = data.AsS3;
							AsS4 = data.AsS4;
							AsS5 = data.AsS5;
							AsMaS1 = data.AsMaS1;
							AsMaS2 = data.AsMaS2;
							AsMaS3 = data.AsMaS3;
							AsMaS4 = data.AsMaS4;
							AsMaS5 = data.AsMaS5;
							WaS1 = data.WaS1;
							WaS2 = data.WaS2;
							WaS3 = data.WaS3;
							WaS4 = data.WaS4;
							WaS5 = data.WaS5;
							WaMaS1 = data.WaMaS1;
							WaMaS2 = data.WaMaS2;
							WaMaS3 = data.WaMaS3;
							WaMaS4 = data.WaMaS4;
							WaMaS5 = data.WaMaS5;
							TokenMe = data.TokenMe;
							TokenAs = data.TokenAs;
							TokenWa = data.TokenWa;
							
							
							// Copies all twenty DWS slots and then all twenty DAS slots.
							DWS1 = data.DWS1;
							DWS2 = data.DWS2;
							DWS3 = data.DWS3;
							DWS4 = data.DWS4;
							DWS5 = data.DWS5;
							DWS6 = data.DWS6;
							DWS7 = data.DWS7;
							DWS8 = data.DWS8;
							DWS9 = data.DWS9;
							DWS10 = data.DWS10;
							DWS11 = data.DWS11;
							DWS12 = data.DWS12;
							DWS13 = data.DWS13;
							DWS14 = data.DWS14;
							DWS15 = data.DWS15;
							DWS16 = data.DWS16;
							DWS17 = data.DWS17;
							DWS18 = data.DWS18;
							DWS19 = data.DWS19;
							DWS20 = data.DWS20;
							DAS1 = data.DAS1;
							DAS2 = data.DAS2;
							DAS3 = data.DAS3;
							DAS4 = data.DAS4;
							DAS5 = data.DAS5;
							DAS6 = data.DAS6;
							DAS7 = data.DAS7;
							DAS8 = data.DAS8;
							DAS9 = data.DAS9;
							DAS10 = data.DAS10;
							DAS11 = data.DAS11;
							DAS12 = data.DAS12;
							DAS13 = data.DAS13;
							DAS14 = data.DAS14;
							DAS15 = data.DAS15;
							DAS16 = data.DAS16;
							DAS17 = data.DAS17;
							DAS18 = data.DAS18;
							DAS19 = data.DAS19;
							DAS20 = data.DAS20;
							
							// Copies the SW, SA, SI and SS blocks of ten slots each, followed by
							// DSW and DSA.
							SW1 = data.SW1;
							SW2 = data.SW2;
							SW3 = data.SW3;
							SW4 = data.SW4;
							SW5 = data.SW5;
							SW6 = data.SW6;
							SW7 = data.SW7;
							SW8 = data.SW8;
							SW9 = data.SW9;
							SW10 = data.SW10;
							SA1 = data.SA1;
							SA2 = data.SA2;
							SA3 = data.SA3;
							SA4 = data.SA4;
							SA5 = data.SA5;
							SA6 = data.SA6;
							SA7 = data.SA7;
							SA8 = data.SA8;
							SA9 = data.SA9;
							SA10 = data.SA10;
							SI1 = data.SI1;
							SI2 = data.SI2;
							SI3 = data.SI3;
							SI4 = data.SI4;
							SI5 = data.SI5;
							SI6 = data.SI6;
							SI7 = data.SI7;
							SI8 = data.SI8;
							SI9 = data.SI9;
							SI10 = data.SI10;
							SS1 = data.SS1;
							SS2 = data.SS2;
							SS3 = data.SS3;
							SS4 = data.SS4;
							SS5 = data.SS5;
							SS6 = data.SS6;
							SS7 = data.SS7;
							SS8 = data.SS8;
							SS9 = data.SS9;
							SS10 = data.SS10;
							
							DSW1 = data.DSW1;
							DSW2 = data.DSW2;
							DSW3 = data.DSW3;
							DSW4 = data.DSW4;
							DSW5 = data.DSW5;
							DSW6 = data.DSW6;
							DSW7 = data.DSW7;
							DSW8 = data.DSW8;
							DSW9 = data.DSW9;
							DSW10 = data.DSW10;
							DSA1 = data.DSA1;
							DSA2 = data.DSA2;
							DSA3 = data.DSA3;
							DSA4 = data.DSA4;
							DSA5 = data.DSA5;
							DSA6 = data.DSA6;
							DSA7 = data.DSA7;
							DSA8 = data.DSA8;
							DSA9 = data.DSA9;
							DSA10 = data.DSA10;
							
							// Restores the Wanted progress counters and GMS. GMS may be null if
							// the stored value was null.
							Wanted1 = data.Wanted1;
							Wanted2 = data.Wanted2;
							Wanted3 = data.Wanted3;
							NowWanted = data.NowWanted;
							NowSelectWanted = data.NowSelectWanted;
							WantedNowCount = data.WantedNowCount;
							NowWantedStep = data.NowWantedStep;
							MaxWantedStep = data.MaxWantedStep;
							NowStep = data.NowStep;
							Destination = data.Destination;
							GMS = data.GMS;
							// The equipped exoskeleton index is restored as stored. Nothing here
							// checks that it refers to one of the EXS slots.
							NowEquipExoskeleton = data.NowEquipExoskeleton;
							EXS1 = data.EXS1;
							EXS2 = data.EXS2;
							EXS3 = data.EXS3;
							EXS4 = data.EXS4;
							EXS5 = data.EXS5;
							EXS6 = data.EXS6;
							EXS7 = data.EXS7;
							EXS8 = data.EXS8;
							EXS9 = data.EXS9;
							EXS10 = data.EXS10;
							SEXS1 = data.SEXS1;
							SEXS2 = data.SEXS2;
							SEXS3 = data.SEXS3;
							SEXS4 = data.SEXS4;
							SEXS5 = data.SEXS5;
							SEXS6 = data.SEXS6;
							SEXS7 = data.SEXS7;
							SEXS8 = data.SEXS8;
							SEXS9 = data.SEXS9;
							SEXS10 = data.SEXS10;
							SEXS11 = data.SEXS11;
							SEXS12 = data.SEXS12;
							SEXS13 = data.SEXS13;
							SEXS14 = data.SEXS14;
							SEXS15 = data.SEXS15;
							SEXS16 = data.SEXS16;
							SEXS17 = data.SEXS17;
							SEXS18 = data.SEXS18;
							SEXS19 = data.SEXS19;
							SEXS20 = data.SEXS20;
							// Key is the last value copied, so it is assigned only after every
							// other field has been restored.
							Key = data.Key;
            }
            }
    }
}
