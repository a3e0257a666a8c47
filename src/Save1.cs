using UnityEngine;
using System.IO;
using System.Xml.Serialization;
/// <summary>
/// Loads save slot 1 into these public fields when the scene starts. Each field mirrors a field of
/// the same name on TestSave, so adding or renaming one needs the matching change there and a line
/// in Load, or the value silently stays at its default.
/// </summary>
public class Save1 : MonoBehaviour {
	/*ZH*/
	public bool isSaved;
	/// <summary>
	/// Holds the time of the save when loaded; until then it is the default DateTime value.
	/// </summary>
	public System.DateTime date = new System.DateTime();
	public string Name;
	public float Level;
	public float Story;
	public int Sline;
	public int HP;
	public int BlackBlood;
	public float Exp;
	public float Area;
	public float PT;
	public int ProtectiveClothing;
	public int Serum;
	public int Bandage;
	public int PainKiller;
	public int WasteAcid;
	public int Coffee;
	public int Smoke;
	public int BurstAmmo;
	public bool FCY;
	public bool cy;
	public bool NoFirstBm;
	public bool InDeath;
	public int CYPrice;
	public int BlackMarketCoin;
	public int DeathCoin;
	public int GearPiece;
	public int Alloy;
	public int Rubber;
	public int Gear;
	public int Magic;
	public int BluePlant;
	public int RedPlant;
	public int GreenPlant;
	public int MasteryLv1;
	public int MasteryLv2;
	public int MasteryLv3;
	public int MasteryLv4;
	public int MasteryLv5;
	/*/*/
	/*MS*/
	public int HeavyAmmo;
	public int LightAmmo;
	public int ShotgunAmmo;
	public int Food;
	public int DKP;
	public int Sliver;
	public int Gold;
	public int Diamond;
	public int Iron;
	public int Seed;
	public int Fertilizer;
	/*/*/
	public int Salt;
	public int Suger;
	public int Spice;
	/*/*/
	/*Where items are*/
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
	/*/*/
	/*ストレージの中身*/
	public int StoBandage;
	public int StoPainKiller;
	public int StoWasteAcid;
	public int StoCoffee;
	public int StoSmoke;
	public int StoBurstAmmo;
	/*/*/
	/*Current equipment equipment*/
	public float Main1;
	public float Main2;
	public float Other3;
	public float Hat;
	public float Body;
	public float Foot;
	/*/*/
	/*Armor level system*/
	public float NowSect;
	/*ゲージ上昇*/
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
	/*/*/
	/*Number of lv5 characters*/
	public int TokenMe;
	public int TokenAs;
	public int TokenWa;
	/*/*/
	/*Field equipment position retention*/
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
	/*/*/
	/*Field item location retention*/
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
	/*/*/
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
	/*/*/
	/*Wanted*/
	public int Wanted1;//Wanted1 = grumpy
	public int Wanted2;//wanted2 = betnagoma
	public int Wanted3;//Wanted3 = Mrs. Bris Betschetta
	public int NowWanted;
	public int NowSelectWanted;
	public int WantedNowCount;
	public int NowWantedStep;
	public int MaxWantedStep;
	public int NowStep;
	public int Destination;
	public string GMS;
	/*End*/
	/*骨*/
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
	/*/*/
	public Vector3 Key;
	/// <summary>
	/// Loading runs once in Start, so other components reading these fields in their own Awake see
	/// defaults, and those reading them in Start may see either depending on execution order.
	/// </summary>
	void Start () {
		Load ();
	}
	void Update () {
	}
	/// <summary>
	/// Copies every saved field one by one; the order of the copies does not matter because no
	/// field depends on another here. A missing file leaves everything untouched rather than
	/// resetting it.
	/// </summary>
	public void Load ()
	{
		// The path is joined with no separator, so the file sits beside the persistent data
		// folder, named after it plus "Save1", not inside it; the slot number is fixed at 1.
		if (new FileInfo (Application.persistentDataPath + "Save" + (1)).Exists) {
			FileStream fs = new FileStream (Application.persistentDataPath + "Save" + (1), FileMode.Open);
			// The serializer is built for TestSave, not for this component, so the file layout is
			// governed by TestSave's fields.
			XmlSerializer xs = new XmlSerializer (typeof(TestSave));
			// A file that is not valid TestSave XML makes Deserialize throw, which skips Close and
			// leaves the stream open; nothing in this method catches it.
			TestSave baru = (TestSave)xs.Deserialize (fs);
			fs.Close ();
			// Fields are copied only when the stored flag is set; a file that exists but holds an
			// unsaved slot leaves every field at its inspector or default value, and isSaved stays
			// false.
			if (baru.isSaved) {
				isSaved = baru.isSaved;
				date = baru.date;
				Name = baru.Name;
				Level = baru.Level;
				Story = baru.Story;
				Sline = baru.Sline;
				HP = baru.HP;
				BlackBlood = baru.BlackBlood;
				Exp = baru.Exp;
				Area = baru.Area;
				PT = baru.PT;
				ProtectiveClothing = baru.ProtectiveClothing;
				Serum = baru.Serum;
				Bandage = baru.Bandage;
				PainKiller = baru.PainKiller;
				WasteAcid = baru.WasteAcid;
				Coffee = baru.Coffee;
				Smoke = baru.Smoke;
				BurstAmmo = baru.BurstAmmo;
				HeavyAmmo = baru.HeavyAmmo;
				LightAmmo = baru.LightAmmo;
				ShotgunAmmo = baru.ShotgunAmmo;
				FCY = baru.FCY;
				cy = baru.cy;
				NoFirstBm = baru.NoFirstBm;
				InDeath = baru.InDeath;
				CYPrice = baru.CYPrice;
				BlackMarketCoin = baru.BlackMarketCoin;
				DeathCoin = baru.DeathCoin;
				GearPiece = baru.GearPiece;
				Alloy = baru.Alloy;
				Rubber = baru.Rubber;
				Gear = baru.Gear;
				Magic = baru.Magic;
				BluePlant = baru.BluePlant;
				RedPlant = baru.RedPlant;
				GreenPlant = baru.GreenPlant;
				MasteryLv1 = baru.MasteryLv1;
				MasteryLv2 = baru.MasteryLv2;
				MasteryLv3 = baru.MasteryLv3;
				MasteryLv4 = baru.MasteryLv4;
				MasteryLv5 = baru.MasteryLv5;
				Food = baru.Food;
				DKP = baru.DKP;
				Sliver = baru.Sliver;
				Gold = baru.Gold;
				Diamond = baru.Diamond;
				Iron = baru.Iron;
				Seed = baru.Seed;
				Fertilizer = baru.Fertilizer;
				Salt = baru.Salt;
				Suger = baru.Suger;
				Spice = baru.Spice;
				WS1 = baru.WS1;
				WS2 = baru.WS2;
				WS3 = baru.WS3;
				WS4 = baru.WS4;
				WS5 = baru.WS5;
				WS6 = baru.WS6;
				WS7 = baru.WS7;
				WS8 = baru.WS8;
				WS9 = baru.WS9;
				WS10 = baru.WS10;
				AS1 = baru.AS1;
				AS2 = baru.AS2;
				AS3 = baru.AS3;
				AS4 = baru.AS4;
				AS5 = baru.AS5;
				AS6 = baru.AS6;
				AS7 = baru.AS7;
				AS8 = baru.AS8;
				AS9 = baru.AS9;
				AS10 = baru.AS10;
				StoBandage = baru.StoBandage;
				StoPainKiller = baru.StoPainKiller;
				StoWasteAcid = baru.StoWasteAcid;
				StoCoffee = baru.StoCoffee;
				StoSmoke = baru.StoSmoke;
				StoBurstAmmo = baru.StoBurstAmmo;
				Main1 = baru.Main1;
				Main2 = baru.Main2;
				Other3 = baru.Other3;
				Hat = baru.Hat;
				Body = baru.Body;
				Foot = baru.Foot;
				NowSect = baru.NowSect;
				MeS1 = baru.MeS1;
				MeS2 = baru.MeS2;
				MeS3 = baru.MeS3;
				MeS4 = baru.MeS4;
				MeS5 = baru.MeS5;
				MeMaS1 = baru.MeMaS1;
				MeMaS2 = baru.MeMaS2;
				MeMaS3 = baru.MeMaS3;
				MeMaS4 = baru.MeMaS4;
				MeMaS5 = baru.MeMaS5;
				AsS1 = baru.AsS1;
				AsS2 = baru.AsS2;
				AsS3 = baru.AsS3;
				AsS4 = baru.AsS4;
				AsS5 = baru.AsS5;
				AsMaS1 = baru.AsMaS1;
				AsMaS2 = baru.AsMaS2;
				AsMaS3 = baru.AsMaS3;
				AsMaS4 = baru.AsMaS4;
				AsMaS5 = baru.AsMaS5;
				WaS1 = baru.WaS1;
				WaS2 = baru.WaS2;
				WaS3 = baru.WaS3;
				WaS4 = baru.WaS4;
				WaS5 = baru.WaS5;
				WaMaS1 = baru.WaMaS1;
				WaMaS2 = baru.WaMaS2;
				WaMaS3 = baru.WaMaS3;
				WaMaS4 = baru.WaMaS4;
				WaMaS5 = baru.WaMaS5;
				TokenMe = baru.TokenMe;
				TokenAs = baru.TokenAs;
				TokenWa = baru.TokenWa;
				DWS1 = baru.DWS1;
				DWS2 = baru.DWS2;
				DWS3 = baru.DWS3;
				DWS4 = baru.DWS4;
				DWS5 = baru.DWS5;
				DWS6 = baru.DWS6;
				DWS7 = baru.DWS7;
				DWS8 = baru.DWS8;
				DWS9 = baru.DWS9;
				DWS10 = baru.DWS10;
				DWS11 = baru.DWS11;
				DWS12 = baru.DWS12;
				DWS13 = baru.DWS13;
				DWS14 = baru.DWS14;
				DWS15 = baru.DWS15;
				DWS16 = baru.DWS16;
				DWS17 = baru.DWS17;
				DWS18 = baru.DWS18;
				DWS19 = baru.DWS19;
				DWS20 = baru.DWS20;
				DAS1 = baru.DAS1;
				DAS2 = baru.DAS2;
				DAS3 = baru.DAS3;
				DAS4 = baru.DAS4;
				DAS5 = baru.DAS5;
				DAS6 = baru.DAS6;
				DAS7 = baru.DAS7;
				DAS8 = baru.DAS8;
				DAS9 = baru.DAS9;
				DAS10 = baru.DAS10;
				DAS11 = baru.DAS11;
				DAS12 = baru.DAS12;
				DAS13 = baru.DAS13;
				DAS14 = baru.DAS14;
				DAS15 = baru.DAS15;
				DAS16 = baru.DAS16;
				DAS17 = baru.DAS17;
				DAS18 = baru.DAS18;
				DAS19 = baru.DAS19;
				DAS20 = baru.DAS20;
				SW1 = baru.SW1;
				SW2 = baru.SW2;
				SW3 = baru.SW3;
				SW4 = baru.SW4;
				SW5 = baru.SW5;
				SW6 = baru.SW6;
				SW7 = baru.SW7;
				SW8 = baru.SW8;
				SW9 = baru.SW9;
				SW10 = baru.SW10;
				SA1 = baru.SA1;
				SA2 = baru.SA2;
				SA3 = baru.SA3;
				SA4 = baru.SA4;
				SA5 = baru.SA5;
				SA6 = baru.SA6;
				SA7 = baru.SA7;
				SA8 = baru.SA8;
				SA9 = baru.SA9;
				SA10 = baru.SA10;
				SI1 = baru.SI1;
				SI2 = baru.SI2;
				SI3 = baru.SI3;
				SI4 = baru.SI4;
				SI5 = baru.SI5;
				SI6 = baru.SI6;
				SI7 = baru.SI7;
				SI8 = baru.SI8;
				SI9 = baru.SI9;
				SI10 = baru.SI10;
				SS1 = baru.SS1;
				SS2 = baru.SS2;
				SS3 = baru.SS3;
				SS4 = baru.SS4;
				SS5 = baru.SS5;
				SS6 = baru.SS6;
				SS7 = baru.SS7;
				SS8 = baru.SS8;
				SS9 = baru.SS9;
				SS10 = baru.SS10;
				DSW1 = baru.DSW1;
				DSW2 = baru.DSW2;
				DSW3 = baru.DSW3;
				DSW4 = baru.DSW4;
				DSW5 = baru.DSW5;
				DSW6 = baru.DSW6;
				DSW7 = baru.DSW7;
				DSW8 = baru.DSW8;
				DSW9 = baru.DSW9;
				DSW10 = baru.DSW10;
				DSA1 = baru.DSA1;
				DSA2 = baru.DSA2;
				DSA3 = baru.DSA3;
				DSA4 = baru.DSA4;
				DSA5 = baru.DSA5;
				DSA6 = baru.DSA6;
				DSA7 = baru.DSA7;
				DSA8 = baru.DSA8;
				DSA9 = baru.DSA9;
				DSA10 = baru.DSA10;
				Wanted1 = baru.Wanted1;
				Wanted2 = baru.Wanted2;
				Wanted3 = baru.Wanted3;
				NowWanted = baru.NowWanted;
				NowSelectWanted = baru.NowSelectWanted;
				WantedNowCount = baru.WantedNowCount;
				NowWantedStep = baru.NowWantedStep;
				MaxWantedStep = baru.MaxWantedStep;
				NowStep = baru.NowStep;
				Destination = baru.Destination;
				GMS = baru.GMS;
				NowEquipExoskeleton = baru.NowEquipExoskeleton;
				EXS1 = baru.EXS1;
				EXS2 = baru.EXS2;
				EXS3 = baru.EXS3;
				EXS4 = baru.EXS4;
				EXS5 = baru.EXS5;
				EXS6 = baru.EXS6;
				EXS7 = baru.EXS7;
				EXS8 = baru.EXS8;
				EXS9 = baru.EXS9;
				EXS10 = baru.EXS10;
				SEXS1 = baru.SEXS1;
				SEXS2 = baru.SEXS2;
				SEXS3 = baru.SEXS3;
				SEXS4 = baru.SEXS4;
				SEXS5 = baru.SEXS5;
				SEXS6 = baru.SEXS6;
				SEXS7 = baru.SEXS7;
				SEXS8 = baru.SEXS8;
				SEXS9 = baru.SEXS9;
				SEXS10 = baru.SEXS10;
				SEXS11 = baru.SEXS11;
				SEXS12 = baru.SEXS12;
				SEXS13 = baru.SEXS13;
				SEXS14 = baru.SEXS14;
				SEXS15 = baru.SEXS15;
				SEXS16 = baru.SEXS16;
				SEXS17 = baru.SEXS17;
				SEXS18 = baru.SEXS18;
				SEXS19 = baru.SEXS19;
				SEXS20 = baru.SEXS20;
				Key = baru.Key;
			}
		}
	}
}
