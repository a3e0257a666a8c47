/*
 * Restores a saved game state from an XML file in Unity's persistent data folder onto this
 * component's public fields, which other scripts can then read. Start calls Load once when the
 * component starts. Load checks that the file exists, opens it and deserializes it with
 * XmlSerializer as a TestSave record. Only when that record's isSaved flag is true does it copy
 * the saved values onto the fields here with the same names. If the file is absent or the flag is
 * false, each field keeps the value it had before, such as one set in the Inspector. Nothing in
 * this class writes the file.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

/// <summary>
/// Works as a flat in-memory holder for one save. The fields are public, so Unity serializes them
/// and shows them in the Inspector, and other components can read them directly. No range checks
/// are applied, so a negative count or an out-of-range value in the file arrives unchanged.
/// </summary>
public class Save2 : MonoBehaviour
{
    /// <summary>
    /// Load assigns this only inside the branch that already requires the saved flag to be true.
    /// Load can therefore set it to true but never back to false. If it starts false and is still
    /// false after Load, no usable save was found.
    /// </summary>
    public bool isSaved;
    /// <summary>
    /// Holds DateTime.MinValue, the default for the struct, until a valid save supplies a value.
    /// </summary>
    public DateTime date;
    public string Name;
    /// <summary>
    /// Level, Story, Exp, Area and PT are floats, while most counters below are ints. Load copies
    /// each as it is, so each type here must stay assignable from the TestSave field it comes from,
    /// or the copy lines in Load will not compile.
    /// </summary>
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
    public int Salt;
    public int Suger;
    public int Spice;
    /// <summary>
    /// These are ten numbered Vector3 slots rather than an array, so the slot index lives in the
    /// field name. Adding an eleventh slot means declaring a field here, giving TestSave a matching
    /// field and adding its copy line in Load.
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
    /// <summary>
    /// AS1 to AS10 follow the same ten-slot pattern as WS1 to WS10, and Load copies them straight
    /// after that group.
    /// </summary>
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
    public float MeS1;
    public float MeS2;
    public float MeS3;
    public float MeS4;
    public float MeS5;
    /// <summary>
    /// The int groups MeMaS, AsMaS and WaMaS sit beside the float groups MeS, AsS and WaS, with the
    /// same five indices. Load copies every field on its own and does not check that a pair with
    /// the same index agrees.
    /// </summary>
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
    /// DWS and DAS are twenty-slot groups, twice the size of WS and AS above, and they are restored
    /// in the same way.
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
    /// SW, SA, SI and SS, and DSW and DSA below them, are six more ten-slot Vector3 groups handled
    /// like WS and AS.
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
    /// These counters are taken exactly as saved, with no check between them, such as NowWantedStep
    /// against MaxWantedStep, or Destination against any valid set of values.
    /// </summary>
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
    public string GMS;

    /// <summary>
    /// NowEquipExoskeleton is a plain int restored next to the EXS slots. Nothing here ties it to a
    /// particular slot or compares it with the count of ten EXS fields.
    /// </summary>
    public int NowEquipExoskeleton;
    /// <summary>
    /// These slots use Vector4, one more component than the Vector3 groups. The ten EXS slots and
    /// twenty SEXS slots are restored the same way as those groups.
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
    /// Key is a single Vector3 that belongs to no numbered group.
    /// </summary>
    public Vector3 Key;

    /// <summary>
    /// Unity calls Start once, before the first frame in which this component is enabled, so the
    /// saved values are in place from then on. Another script that reads these fields in its own
    /// Start may run before this one, because Unity does not order Start calls between components
    /// unless a script execution order is set.
    /// </summary>
    void Start()
    {

        Load();

    }
    /// <summary>
    /// Left empty, so the component does no work per frame after loading.
    /// </summary>
    void Update()
    {
    }
    /// <summary>
    /// It is public, so it can be called again later to reload. Each call rereads the file and
    /// overwrites the fields only when the saved flag is set. No exception is caught here. If the
    /// file is removed between the check and the open, or its XML does not match TestSave, the open
    /// or the deserialize call throws. In that case no field changes, because copying starts only
    /// after deserialization succeeds.
    /// </summary>
    public void Load()
    {

        // The check and the open below use the same string: the persistent data path with Save2
        // appended directly, with no separator added. If no file is found there, Load returns and
        // the fields keep their current values.
        if (File.Exists(Application.persistentDataPath + "Save2"))
        {

            using FileStream SaveFile = new(Application.persistentDataPath + "Save2", FileMode.Open);
            // The FileStream above is a using declaration. It stays open until the end of this
            // if-block, after all copying, and is disposed even if Deserialize throws.
            XmlSerializer serializer = new(typeof(TestSave));
            // 逆シリアル化して読み込む
            TestSave Save = (TestSave)serializer.Deserialize(SaveFile);


            // A record whose isSaved is false is ignored entirely, so no field, not even date or
            // Name, is taken from it.
            if (Save.isSaved)
            {
                // Because of the check just above, this always assigns true.
                isSaved = Save.isSaved;
                date = Save.date;
                Name = Save.Name;
                Level = Save.Level;
                Story = Save.Story;
                Sline = Save.Sline;
                HP = Save.HP;
                BlackBlood = Save.BlackBlood;
                Exp = Save.Exp;
                Area = Save.Area;
                PT = Save.PT;
                ProtectiveClothing = Save.ProtectiveClothing;
                Serum = Save.Serum;
                Bandage = Save.Bandage;
                PainKiller = Save.PainKiller;
                WasteAcid = Save.WasteAcid;
                Coffee = Save.Coffee;
                Smoke = Save.Smoke;
                BurstAmmo = Save.BurstAmmo;

                // The ammo counts are copied here even though they are declared further down.
                // Every assignment is independent, so their order within this block has no effect.
                HeavyAmmo = Save.HeavyAmmo;
                LightAmmo = Save.LightAmmo;
                ShotgunAmmo = Save.ShotgunAmmo;
                FCY = Save.FCY;
                cy = Save.cy;
                NoFirstBm = Save.NoFirstBm;
                InDeath = Save.InDeath;
                CYPrice = Save.CYPrice;
                BlackMarketCoin = Save.BlackMarketCoin;

                DeathCoin = Save.DeathCoin;
                GearPiece = Save.GearPiece;
                Alloy = Save.Alloy;
                Rubber = Save.Rubber;
                Gear = Save.Gear;
                Magic = Save.Magic;
                BluePlant = Save.BluePlant;
                RedPlant = Save.RedPlant;
                GreenPlant = Save.GreenPlant;
                MasteryLv1 = Save.MasteryLv1;
                MasteryLv2 = Save.MasteryLv2;
                MasteryLv3 = Save.MasteryLv3;
                MasteryLv4 = Save.MasteryLv4;
                MasteryLv5 = Save.MasteryLv5;

                Food = Save.Food;
                DKP = Save.DKP;
                Sliver = Save.Sliver;
                Gold = Save.Gold;
                Diamond = Save.Diamond;
                Iron = Save.Iron;

                Seed = Save.Seed;
                Fertilizer = Save.Fertilizer;
                Salt = Save.Salt;
                Suger = Save.Suger;
                Spice = Save.Spice;

                // Vector3 is a struct, so each assignment copies the value. Later edits to these
                // fields do not touch the deserialized record, which goes out of scope when Load
                // ends.
                WS1 = Save.WS1;
                WS2 = Save.WS2;
                WS3 = Save.WS3;
                WS4 = Save.WS4;
                WS5 = Save.WS5;
                WS6 = Save.WS6;
                WS7 = Save.WS7;
                WS8 = Save.WS8;
                WS9 = Save.WS9;
                WS10 = Save.WS10;

                AS1 = Save.AS1;
                AS2 = Save.AS2;
                AS3 = Save.AS3;
                AS4 = Save.AS4;
                AS5 = Save.AS5;
                AS6 = Save.AS6;
                AS7 = Save.AS7;
                AS8 = Save.AS8;
                AS9 = Save.AS9;
                AS10 = Save.AS10;

                StoBandage = Save.StoBandage;
                StoPainKiller = Save.StoPainKiller;
                StoWasteAcid = Save.StoWasteAcid;
                StoCoffee = Save.StoCoffee;
                StoSmoke = Save.StoSmoke;
                StoBurstAmmo = Save.StoBurstAmmo;
                Main1 = Save.Main1;
                Main2 = Save.Main2;
                Other3 = Save.Other3;
                Hat = Save.Hat;
                Body = Save.Body;
                Foot = Save.Foot;
                NowSect = Save.NowSect;
                MeS1 = Save.MeS1;
                MeS2 = Save.MeS2;
                MeS3 = Save.MeS3;
                MeS4 = Save.MeS4;
                MeS5 = Save.MeS5;
                MeMaS1 = Save.MeMaS1;
                MeMaS2 = Save.MeMaS2;
                MeMaS3 = Save.MeMaS3;
                MeMaS4 = Save.MeMaS4;
                MeMaS5 = Save.MeMaS5;
                AsS1 = Save.AsS1;
                AsS2 = Save.AsS2;
                AsS3 = Save.AsS3;
                AsS4 = Save.AsS4;
                AsS5 = Save.AsS5;
                AsMaS1 = Save.AsMaS1;
                AsMaS2 = Save.AsMaS2;
                AsMaS3 = Save.AsMaS3;
                AsMaS4 = Save.AsMaS4;
                AsMaS5 = Save.AsMaS5;
                WaS1 = Save.WaS1;
                WaS2 = Save.WaS2;
                WaS3 = Save.WaS3;
                WaS4 = Save.WaS4;
                WaS5 = Save.WaS5;
                WaMaS1 = Save.WaMaS1;
                WaMaS2 = Save.WaMaS2;
                WaMaS3 = Save.WaMaS3;
                WaMaS4 = Save.WaMaS4;
                WaMaS5 = Save.WaMaS5;

                TokenMe = Save.TokenMe;
                TokenAs = Save.TokenAs;
                TokenWa = Save.TokenWa;


                // Every slot is listed by hand. A number left out here would keep its previous
                // value after loading, and nothing would report it.
                DWS1 = Save.DWS1;
                DWS2 = Save.DWS2;
                DWS3 = Save.DWS3;
                DWS4 = Save.DWS4;
                DWS5 = Save.DWS5;
                DWS6 = Save.DWS6;
                DWS7 = Save.DWS7;
                DWS8 = Save.DWS8;
                DWS9 = Save.DWS9;
                DWS10 = Save.DWS10;
                DWS11 = Save.DWS11;
                DWS12 = Save.DWS12;
                DWS13 = Save.DWS13;
                DWS14 = Save.DWS14;
                DWS15 = Save.DWS15;
                DWS16 = Save.DWS16;
                DWS17 = Save.DWS17;
                DWS18 = Save.DWS18;
                DWS19 = Save.DWS19;
                DWS20 = Save.DWS20;
                DAS1 = Save.DAS1;
                DAS2 = Save.DAS2;
                DAS3 = Save.DAS3;
                DAS4 = Save.DAS4;
                DAS5 = Save.DAS5;
                DAS6 = Save.DAS6;
                DAS7 = Save.DAS7;
                DAS8 = Save.DAS8;
                DAS9 = Save.DAS9;
                DAS10 = Save.DAS10;
                DAS11 = Save.DAS11;
                DAS12 = Save.DAS12;
                DAS13 = Save.DAS13;
                DAS14 = Save.DAS14;
                DAS15 = Save.DAS15;
                DAS16 = Save.DAS16;
                DAS17 = Save.DAS17;
                DAS18 = Save.DAS18;
                DAS19 = Save.DAS19;
                DAS20 = Save.DAS20;
                SW1 = Save.SW1;
                SW2 = Save.SW2;
                SW3 = Save.SW3;
                SW4 = Save.SW4;
                SW5 = Save.SW5;
                SW6 = Save.SW6;
                SW7 = Save.SW7;
                SW8 = Save.SW8;
                SW9 = Save.SW9;
                SW10 = Save.SW10;
                SA1 = Save.SA1;
                SA2 = Save.SA2;
                SA3 = Save.SA3;
                SA4 = Save.SA4;
                SA5 = Save.SA5;
                SA6 = Save.SA6;
                SA7 = Save.SA7;
                SA8 = Save.SA8;
                SA9 = Save.SA9;
                SA10 = Save.SA10;
                SI1 = Save.SI1;
                SI2 = Save.SI2;
                SI3 = Save.SI3;
                SI4 = Save.SI4;
                SI5 = Save.SI5;
                SI6 = Save.SI6;
                SI7 = Save.SI7;
                SI8 = Save.SI8;
                SI9 = Save.SI9;
                SI10 = Save.SI10;
                SS1 = Save.SS1;
                SS2 = Save.SS2;
                SS3 = Save.SS3;
                SS4 = Save.SS4;
                SS5 = Save.SS5;
                SS6 = Save.SS6;
                SS7 = Save.SS7;
                SS8 = Save.SS8;
                SS9 = Save.SS9;
                SS10 = Save.SS10;
                DSW1 = Save.DSW1;
                DSW2 = Save.DSW2;
                DSW3 = Save.DSW3;
                DSW4 = Save.DSW4;
                DSW5 = Save.DSW5;
                DSW6 = Save.DSW6;
                DSW7 = Save.DSW7;
                DSW8 = Save.DSW8;
                DSW9 = Save.DSW9;
                DSW10 = Save.DSW10;
                DSA1 = Save.DSA1;
                DSA2 = Save.DSA2;
                DSA3 = Save.DSA3;
                DSA4 = Save.DSA4;
                DSA5 = Save.DSA5;
                DSA6 = Save.DSA6;
                DSA7 = Save.DSA7;
                DSA8 = Save.DSA8;
                DSA9 = Save.DSA9;
                DSA10 = Save.DSA10;

                Wanted1 = Save.Wanted1;
                Wanted2 = Save.Wanted2;
                Wanted3 = Save.Wanted3;
                NowWanted = Save.NowWanted;
                NowSelectWanted = Save.NowSelectWanted;
                WantedNowCount = Save.WantedNowCount;
                NowWantedStep = Save.NowWantedStep;
                MaxWantedStep = Save.MaxWantedStep;
                NowStep = Save.NowStep;
                Destination = Save.Destination;
                GMS = Save.GMS;

                NowEquipExoskeleton = Save.NowEquipExoskeleton;
                // Vector4 is also a struct, so these slots are copied by value like the Vector3
                // groups above.
                EXS1 = Save.EXS1;
                EXS2 = Save.EXS2;
                EXS3 = Save.EXS3;
                EXS4 = Save.EXS4;
                EXS5 = Save.EXS5;
                EXS6 = Save.EXS6;
                EXS7 = Save.EXS7;
                EXS8 = Save.EXS8;
                EXS9 = Save.EXS9;
                EXS10 = Save.EXS10;
                SEXS1 = Save.SEXS1;
                SEXS2 = Save.SEXS2;
                SEXS3 = Save.SEXS3;
                SEXS4 = Save.SEXS4;
                SEXS5 = Save.SEXS5;
                SEXS6 = Save.SEXS6;
                SEXS7 = Save.SEXS7;
                SEXS8 = Save.SEXS8;
                SEXS9 = Save.SEXS9;
                SEXS10 = Save.SEXS10;
                SEXS11 = Save.SEXS11;
                SEXS12 = Save.SEXS12;
                SEXS13 = Save.SEXS13;
                SEXS14 = Save.SEXS14;
                SEXS15 = Save.SEXS15;
                SEXS16 = Save.SEXS16;
                SEXS17 = Save.SEXS17;
                SEXS18 = Save.SEXS18;
                SEXS19 = Save.SEXS19;
                SEXS20 = Save.SEXS20;
                // This is the last value restored. When the block closes, the using declaration
                // disposes the stream and releases the save file.
                Key = Save.Key;


            }
        }
    }
}
