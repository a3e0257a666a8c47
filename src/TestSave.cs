/*
 * Holds one snapshot of game state as flat public fields, with no methods, constructor or checks,
 * so any code holding an instance can read or overwrite any value. Numbered runs of Vector3 and
 * Vector4 fields take the place of fixed-size arrays, with each slot reached by its own field
 * name. A new instance starts with every field at its type default: false, zero, zero vectors,
 * null strings and default(DateTime). Because this is a class, every copy of a reference points at
 * the same object.
 */
using System;
using UnityEngine;

public class TestSave
{
	/// <summary>
	/// Starts false, and nothing in this class sets it, so the code that fills the snapshot must
	/// set it too.
	/// </summary>
	public bool isSaved;

	/// <summary>
	/// Holds DateTime.MinValue until assigned; its Kind, local or UTC, is whatever the assigning
	/// code supplies.
	/// </summary>
	public DateTime date;

	/// <summary>
	/// Null, not empty, on a new instance.
	/// </summary>
	public string Name;

	/// <summary>
	/// Level, Story, Exp, Area and PT are floats, so whole numbers stay exact only up to
	/// 16,777,216; past that, adding 1 can leave the value unchanged.
	/// </summary>
	public float Level;

	public float Story;

	public int Sline;

	public float Exp;

	public float Area;

	public float PT;

	/// <summary>
	/// The int counters here wrap past 2,147,483,647 under C#'s default unchecked arithmetic, so
	/// int.MaxValue + 1 becomes int.MinValue; nothing clamps them or rejects negatives.
	/// </summary>
	public int ProtectiveClothing;

	public int Serum;

	public int Bandage;

	public int PainKiller;

	public int WasteAcid;

	public int Coffee;

	public int Smoke;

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

	public int Food;

	public int DKP;

	/// <summary>
	/// WS1 to WS10 and AS1 to AS10 form two ten-slot Vector3 runs; a loop over slots must map each
	/// index to a field by hand, and adding a slot means adding a field.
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

	public int BurstAmmo;

	public int HeavyAmmo;

	public int LightAmmo;

	public int ShotgunAmmo;

	public int Sliver;

	public int Gold;

	public int Diamond;

	public int Iron;

	public int Seed;

	public int Fertilizer;

	public int Salt;

	public int Suger;

	public int Spice;

	public int HP;

	public int BlackBlood;

	public int StoBandage;

	public int StoPainKiller;

	public int StoWasteAcid;

	public int StoCoffee;

	public int StoSmoke;

	public int StoBurstAmmo;

	public float Main1;

	public float Main2;

	public float Other3;

	public float Hat;

	public float Body;

	public float Foot;

	public float NowSect;

	/// <summary>
	/// MeS1 to MeS5 are floats sharing numbers 1 to 5 with the int fields MeMaS1 to MeMaS5, and the
	/// As and Wa prefixes below repeat this five-and-five shape.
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
	/// DWS and DAS each run to twenty Vector3 slots, twice the ten of WS and AS, so code copying
	/// between these runs must handle the extra ten.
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
	/// SW, SA, SI, SS, DSW and DSA are six more ten-slot Vector3 runs.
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

	public int Wanted1;

	public int Wanted2;

	public int Wanted3;

	public int NowWanted;

	public int NowSelectWanted;

	public int WantedNowCount;

	public int NowWantedStep;

	public int MaxWantedStep;

	public int NowStep;

	public int Destination;

	/// <summary>
	/// Null on a new instance, like Name.
	/// </summary>
	public string GMS;

	public int NowEquipExoskeleton;

	/// <summary>
	/// EXS1 to EXS10 are ten Vector4 slots and SEXS1 to SEXS20 are twenty; each slot has four float
	/// components, all zero until set.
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
	/// Starts as Vector3.zero, so an unset Key cannot be told apart from one set to (0, 0, 0).
	/// </summary>
	public Vector3 Key;
}
