/*
 * Snapshots the running game's state into a TestSave record and writes it as XML to one of four
 * fixed slot files: Save1, Save2, Save3 or AutoSave. Start finds the scene objects named
 * PlayerData and OtherData once. Each save method then reads live values from components on those
 * objects and copies them into a new TestSave member by member. Only after all reads does it
 * replace the slot file with the serialized record. The four save methods copy the same members
 * from the same sources and differ only in their local variable and target file. Start must run
 * before any save, since its stored references are the only route to the game state.
 */
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// A MonoBehaviour with no game state of its own: everything it writes is read from other
/// components when a save method is called, so two saves a few frames apart can differ even though
/// nothing in this class changed. Each of the four save methods builds its record separately, so
/// any member added to TestSave has to be filled in all four. A member set in one method but not
/// the others would load differently depending on the slot.
/// </summary>
public class SaveData : MonoBehaviour
{
    private GameObject SD;
    /// <summary>
    /// Scene object named PlayerData, assigned in Start. It carries the PlayerData, Bag, ExGear and
    /// SpecialGearBag components that supply stats, inventory, storage slots and the EXS and SEXS
    /// entries. If no active object of that name existed when Start ran, it stays null, and every
    /// save method then fails at its first GetComponent call before touching any file.
    /// </summary>
    private GameObject PD;
    /// <summary>
    /// Scene object named OtherData, assigned in Start. It carries the components that are not on
    /// PD: Battle, NewGameGetKey, SetSpecialUI, SetGameMenu, Smithy, GoodsList, DKPShop, Enemy,
    /// InStory and TalkStr. Each of them must be present, or a save stops with an exception at the
    /// first read from the missing one.
    /// </summary>
    private GameObject OD;
    /// <summary>
    /// Called by Unity once, before the first frame update of an enabled component. GameObject.Find
    /// matches the exact object name, searches only active objects and returns null when nothing
    /// matches, so both source objects must be active at this point. Activating them later does not
    /// fill the fields, because Start does not run again.
    /// </summary>
    void Start()
    {
        SD = GameObject.Find("SaveData");
        // Found by name rather than by a reference set in the editor, so renaming the PlayerData
        // object in the scene leaves PD null and breaks every save.
        PD = GameObject.Find("PlayerData");
        // Same lookup for OtherData, whose components supply the shop, story, wanted and equipment
        // state.
        OD = GameObject.Find("OtherData");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Writes slot 1 by building one TestSave from the current component values and serializing it
    /// to the file Save1. Every source is read through a fresh GetComponent call at the moment of
    /// assignment, so nothing is cached between saves. All reads finish before the file is opened,
    /// so a missing component or a null object aborts the method with the old Save1 untouched.
    /// </summary>
    public void SaveData1()
    {
        // A new record on every call, so no value from an earlier save can carry over; TestSave
        // members not assigned below keep whatever initial value TestSave gives them.
        TestSave test1 = new TestSave();
        // isSaved is true in every file written by this class; none of the four methods ever
        // stores false.
        test1.isSaved = true;
        // DateTime.Now reads the device's local clock, so the stamp follows its time zone setting.
        // It is taken before the member copies below, not when the file is finished.
        test1.date = System.DateTime.Now;
        // From here on each line fetches its component again. GetComponent returns the first
        // component of that type on the object, so if PD carried two PlayerData components, only
        // the first would be saved.
        test1.Name = PD.GetComponent<PlayerData>().Name;
        test1.Level = PD.GetComponent<PlayerData>().Level;
        test1.Story = PD.GetComponent<PlayerData>().Story;
        test1.Sline = PD.GetComponent<PlayerData>().Sline;
        // The (int) cast stores HP as a whole number. For a floating-point HP it truncates toward
        // zero, so 37.9 is saved as 37 and -0.5 as 0, and the fraction cannot be restored on load.
        test1.HP = (int)PD.GetComponent<PlayerData>().HP;
        // Truncated the same way as HP: a BlackBlood of 12.99 is written as 12.
        test1.BlackBlood = (int)PD.GetComponent<PlayerData>().BlackBlood;
        // The source member is EXP and the target is Exp; because the case differs, a loader has
        // to map Exp back to EXP by hand.
        test1.Exp = PD.GetComponent<PlayerData>().EXP;
        test1.Area = PD.GetComponent<PlayerData>().Area;
        // PT is the only member taken from Battle, and it is read from OD rather than PD. Renaming
        // or moving PainKillerTime therefore affects saving, even though PT sits beside the player
        // stats in the record.
        test1.PT = OD.GetComponent<Battle>().PainKillerTime;
        // Bag counts begin here; like the PlayerData values, they are copied as they are, with no
        // range checks.
        test1.Bandage = PD.GetComponent<Bag>().Bandage;
        test1.PainKiller = PD.GetComponent<Bag>().PainKiller;
        test1.WasteAcid = PD.GetComponent<Bag>().WasteAcid;
        test1.Coffee = PD.GetComponent<Bag>().Coffee;
        test1.Smoke = PD.GetComponent<Bag>().Smoke;
        test1.BurstAmmo = PD.GetComponent<Bag>().BurstAmmo;
        test1.HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo;
        test1.LightAmmo = PD.GetComponent<Bag>().LightAmmo;
        test1.ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo;
        test1.ProtectiveClothing = PD.GetComponent<Bag>().ProtectiveClothing;
        test1.Serum = PD.GetComponent<Bag>().Serum;
        // Key comes from NewGameGetKey on OD, while FCY, cy, NoFirstBm and InDeath, which follow,
        // come from PlayerData on PD.
        test1.Key = OD.GetComponent<NewGameGetKey>().Key;
        test1.FCY = PD.GetComponent<PlayerData>().FCY;
        test1.cy = PD.GetComponent<PlayerData>().cy;
        test1.NoFirstBm = PD.GetComponent<PlayerData>().NoFirstBm;
        test1.InDeath = PD.GetComponent<PlayerData>().InDeath;
        // CYPrice is read from SetSpecialUI on OD, apart from FCY and cy on PD; the three sit side
        // by side in the record though they live on different objects.
        test1.CYPrice = OD.GetComponent<SetSpecialUI>().CYPrice;
        // Currency and material counts from Bag follow, each copied under its own name, and those
        // names also become the XML element names in the file.
        test1.BlackMarketCoin = PD.GetComponent<Bag>().BlackMarketCoin;
        test1.DeathCoin = PD.GetComponent<Bag>().DeathCoin;
        test1.GearPiece = PD.GetComponent<Bag>().GearPiece;
        test1.Alloy = PD.GetComponent<Bag>().Alloy;
        test1.Rubber = PD.GetComponent<Bag>().Rubber;
        test1.Gear = PD.GetComponent<Bag>().Gear;
        test1.Magic = PD.GetComponent<Bag>().Magic;
        test1.BluePlant = PD.GetComponent<Bag>().BluePlant;
        test1.RedPlant = PD.GetComponent<Bag>().RedPlant;
        test1.GreenPlant = PD.GetComponent<Bag>().GreenPlant;
        // In this method the five MasteryLv values are copied before Food, whereas the other three
        // methods copy them after Spice. The assignment order does not change the file, because
        // XmlSerializer emits members in the order it finds them on TestSave.
        test1.MasteryLv1 = PD.GetComponent<Bag>().MasteryLv1;
        test1.MasteryLv2 = PD.GetComponent<Bag>().MasteryLv2;
        test1.MasteryLv3 = PD.GetComponent<Bag>().MasteryLv3;
        test1.MasteryLv4 = PD.GetComponent<Bag>().MasteryLv4;
        test1.MasteryLv5 = PD.GetComponent<Bag>().MasteryLv5;
        test1.Food = PD.GetComponent<Bag>().Food;
        test1.DKP = PD.GetComponent<Bag>().DKP;
        test1.Sliver = PD.GetComponent<Bag>().Sliver;
        test1.Gold = PD.GetComponent<Bag>().Gold;
        test1.Diamond = PD.GetComponent<Bag>().Diamond;
        test1.Iron = PD.GetComponent<Bag>().Iron;
        test1.Seed = PD.GetComponent<Bag>().Seed;
        test1.Fertilizer = PD.GetComponent<Bag>().Fertilizer;
        test1.Salt = PD.GetComponent<Bag>().Salt;
        test1.Suger = PD.GetComponent<Bag>().Suger;
        test1.Spice = PD.GetComponent<Bag>().Spice;
        // Only six Sto members exist, matching the first six carried items from Bandage to
        // BurstAmmo; HeavyAmmo, LightAmmo, ShotgunAmmo, ProtectiveClothing and Serum have no Sto
        // copy here.
        test1.StoBandage = PD.GetComponent<Bag>().StoBandage;
        test1.StoPainKiller = PD.GetComponent<Bag>().StoPainKiller;
        test1.StoWasteAcid = PD.GetComponent<Bag>().StoWasteAcid;
        test1.StoCoffee = PD.GetComponent<Bag>().StoCoffee;
        test1.StoSmoke = PD.GetComponent<Bag>().StoSmoke;
        test1.StoBurstAmmo = PD.GetComponent<Bag>().StoBurstAmmo;
        // Ten WS and ten AS entries are copied under the same names, and index n in Bag always
        // lands at index n in the record.
        test1.WS1 = PD.GetComponent<Bag>().WS1;
        test1.WS2 = PD.GetComponent<Bag>().WS2;
        test1.WS3 = PD.GetComponent<Bag>().WS3;
        test1.WS4 = PD.GetComponent<Bag>().WS4;
        test1.WS5 = PD.GetComponent<Bag>().WS5;
        test1.WS6 = PD.GetComponent<Bag>().WS6;
        test1.WS7 = PD.GetComponent<Bag>().WS7;
        test1.WS8 = PD.GetComponent<Bag>().WS8;
        test1.WS9 = PD.GetComponent<Bag>().WS9;
        test1.WS10 = PD.GetComponent<Bag>().WS10;
        test1.AS1 = PD.GetComponent<Bag>().AS1;
        test1.AS2 = PD.GetComponent<Bag>().AS2;
        test1.AS3 = PD.GetComponent<Bag>().AS3;
        test1.AS4 = PD.GetComponent<Bag>().AS4;
        test1.AS5 = PD.GetComponent<Bag>().AS5;
        test1.AS6 = PD.GetComponent<Bag>().AS6;
        test1.AS7 = PD.GetComponent<Bag>().AS7;
        test1.AS8 = PD.GetComponent<Bag>().AS8;
        test1.AS9 = PD.GetComponent<Bag>().AS9;
        test1.AS10 = PD.GetComponent<Bag>().AS10;

        // Equipped items come from SetGameMenu on OD and are renamed on the way: NowEquip1 goes to
        // Main1, NowEquip2 to Main2 and NowEquip3 to Other3, while NowHat, NowBody and NowFoot
        // lose their Now prefix. Swapping two of these lines would store one slot's item under
        // another slot's name.
        test1.Main1 = OD.GetComponent<SetGameMenu>().NowEquip1;
        test1.Main2 = OD.GetComponent<SetGameMenu>().NowEquip2;
        test1.Other3 = OD.GetComponent<SetGameMenu>().NowEquip3;
        test1.Hat = OD.GetComponent<SetGameMenu>().NowHat;
        test1.Body = OD.GetComponent<SetGameMenu>().NowBody;
        test1.Foot = OD.GetComponent<SetGameMenu>().NowFoot;
        test1.NowSect = OD.GetComponent<SetGameMenu>().NowSect;

        // Six groups of five from PlayerData follow: MeS, MeMaS, AsS, AsMaS, WaS and WaMaS, 30
        // members in all, each copied under its own name.
        test1.MeS1 = PD.GetComponent<PlayerData>().MeS1;
        test1.MeS2 = PD.GetComponent<PlayerData>().MeS2;
        test1.MeS3 = PD.GetComponent<PlayerData>().MeS3;
        test1.MeS4 = PD.GetComponent<PlayerData>().MeS4;
        test1.MeS5 = PD.GetComponent<PlayerData>().MeS5;

        test1.MeMaS1 = PD.GetComponent<PlayerData>().MeMaS1;
        test1.MeMaS2 = PD.GetComponent<PlayerData>().MeMaS2;
        test1.MeMaS3 = PD.GetComponent<PlayerData>().MeMaS3;
        test1.MeMaS4 = PD.GetComponent<PlayerData>().MeMaS4;
        test1.MeMaS5 = PD.GetComponent<PlayerData>().MeMaS5;

        test1.AsS1 = PD.GetComponent<PlayerData>().AsS1;
        test1.AsS2 = PD.GetComponent<PlayerData>().AsS2;
        test1.AsS3 = PD.GetComponent<PlayerData>().AsS3;
        test1.AsS4 = PD.GetComponent<PlayerData>().AsS4;
        test1.AsS5 = PD.GetComponent<PlayerData>().AsS5;

        test1.AsMaS1 = PD.GetComponent<PlayerData>().AsMaS1;
        test1.AsMaS2 = PD.GetComponent<PlayerData>().AsMaS2;
        test1.AsMaS3 = PD.GetComponent<PlayerData>().AsMaS3;
        test1.AsMaS4 = PD.GetComponent<PlayerData>().AsMaS4;
        test1.AsMaS5 = PD.GetComponent<PlayerData>().AsMaS5;

        test1.WaS1 = PD.GetComponent<PlayerData>().WaS1;
        test1.WaS2 = PD.GetComponent<PlayerData>().WaS2;
        test1.WaS3 = PD.GetComponent<PlayerData>().WaS3;
        test1.WaS4 = PD.GetComponent<PlayerData>().WaS4;
        test1.WaS5 = PD.GetComponent<PlayerData>().WaS5;

        test1.WaMaS1 = PD.GetComponent<PlayerData>().WaMaS1;
        test1.WaMaS2 = PD.GetComponent<PlayerData>().WaMaS2;
        test1.WaMaS3 = PD.GetComponent<PlayerData>().WaMaS3;
        test1.WaMaS4 = PD.GetComponent<PlayerData>().WaMaS4;
        test1.WaMaS5 = PD.GetComponent<PlayerData>().WaMaS5;

        // The three Token values are read from SetGameMenu on OD, not from PlayerData, where the
        // Me, As and Wa groups above come from.
        test1.TokenMe = OD.GetComponent<SetGameMenu>().TokenMe;
        test1.TokenAs = OD.GetComponent<SetGameMenu>().TokenAs;
        test1.TokenWa = OD.GetComponent<SetGameMenu>().TokenWa;

        // Bag's WSto1 to WSto20 are stored as DWS1 to DWS20, twenty entries against the ten WS
        // entries above. The number is kept, so WSto7 becomes DWS7.
        test1.DWS1 = PD.GetComponent<Bag>().WSto1;
        test1.DWS2 = PD.GetComponent<Bag>().WSto2;
        test1.DWS3 = PD.GetComponent<Bag>().WSto3;
        test1.DWS4 = PD.GetComponent<Bag>().WSto4;
        test1.DWS5 = PD.GetComponent<Bag>().WSto5;
        test1.DWS6 = PD.GetComponent<Bag>().WSto6;
        test1.DWS7 = PD.GetComponent<Bag>().WSto7;
        test1.DWS8 = PD.GetComponent<Bag>().WSto8;
        test1.DWS9 = PD.GetComponent<Bag>().WSto9;
        test1.DWS10 = PD.GetComponent<Bag>().WSto10;
        test1.DWS11 = PD.GetComponent<Bag>().WSto11;
        test1.DWS12 = PD.GetComponent<Bag>().WSto12;
        test1.DWS13 = PD.GetComponent<Bag>().WSto13;
        test1.DWS14 = PD.GetComponent<Bag>().WSto14;
        test1.DWS15 = PD.GetComponent<Bag>().WSto15;
        test1.DWS16 = PD.GetComponent<Bag>().WSto16;
        test1.DWS17 = PD.GetComponent<Bag>().WSto17;
        test1.DWS18 = PD.GetComponent<Bag>().WSto18;
        test1.DWS19 = PD.GetComponent<Bag>().WSto19;
        test1.DWS20 = PD.GetComponent<Bag>().WSto20;

        // ASto1 to ASto20 follow the same rule: ASto n is written as DAS n.
        test1.DAS1 = PD.GetComponent<Bag>().ASto1;
        test1.DAS2 = PD.GetComponent<Bag>().ASto2;
        test1.DAS3 = PD.GetComponent<Bag>().ASto3;
        test1.DAS4 = PD.GetComponent<Bag>().ASto4;
        test1.DAS5 = PD.GetComponent<Bag>().ASto5;
        test1.DAS6 = PD.GetComponent<Bag>().ASto6;
        test1.DAS7 = PD.GetComponent<Bag>().ASto7;
        test1.DAS8 = PD.GetComponent<Bag>().ASto8;
        test1.DAS9 = PD.GetComponent<Bag>().ASto9;
        test1.DAS10 = PD.GetComponent<Bag>().ASto10;
        test1.DAS11 = PD.GetComponent<Bag>().ASto11;
        test1.DAS12 = PD.GetComponent<Bag>().ASto12;
        test1.DAS13 = PD.GetComponent<Bag>().ASto13;
        test1.DAS14 = PD.GetComponent<Bag>().ASto14;
        test1.DAS15 = PD.GetComponent<Bag>().ASto15;
        test1.DAS16 = PD.GetComponent<Bag>().ASto16;
        test1.DAS17 = PD.GetComponent<Bag>().ASto17;
        test1.DAS18 = PD.GetComponent<Bag>().ASto18;
        test1.DAS19 = PD.GetComponent<Bag>().ASto19;
        test1.DAS20 = PD.GetComponent<Bag>().ASto20;

        // Smithy's SW and SA lists, ten entries each, are copied under their own names.
        test1.SW1 = OD.GetComponent<Smithy>().SW1;
        test1.SW2 = OD.GetComponent<Smithy>().SW2;
        test1.SW3 = OD.GetComponent<Smithy>().SW3;
        test1.SW4 = OD.GetComponent<Smithy>().SW4;
        test1.SW5 = OD.GetComponent<Smithy>().SW5;
        test1.SW6 = OD.GetComponent<Smithy>().SW6;
        test1.SW7 = OD.GetComponent<Smithy>().SW7;
        test1.SW8 = OD.GetComponent<Smithy>().SW8;
        test1.SW9 = OD.GetComponent<Smithy>().SW9;
        test1.SW10 = OD.GetComponent<Smithy>().SW10;

        test1.SA1 = OD.GetComponent<Smithy>().SA1;
        test1.SA2 = OD.GetComponent<Smithy>().SA2;
        test1.SA3 = OD.GetComponent<Smithy>().SA3;
        test1.SA4 = OD.GetComponent<Smithy>().SA4;
        test1.SA5 = OD.GetComponent<Smithy>().SA5;
        test1.SA6 = OD.GetComponent<Smithy>().SA6;
        test1.SA7 = OD.GetComponent<Smithy>().SA7;
        test1.SA8 = OD.GetComponent<Smithy>().SA8;
        test1.SA9 = OD.GetComponent<Smithy>().SA9;
        test1.SA10 = OD.GetComponent<Smithy>().SA10;

        // GoodsList's SI and SS lists, ten entries each, also keep their names.
        test1.SI1 = OD.GetComponent<GoodsList>().SI1;
        test1.SI2 = OD.GetComponent<GoodsList>().SI2;
        test1.SI3 = OD.GetComponent<GoodsList>().SI3;
        test1.SI4 = OD.GetComponent<GoodsList>().SI4;
        test1.SI5 = OD.GetComponent<GoodsList>().SI5;
        test1.SI6 = OD.GetComponent<GoodsList>().SI6;
        test1.SI7 = OD.GetComponent<GoodsList>().SI7;
        test1.SI8 = OD.GetComponent<GoodsList>().SI8;
        test1.SI9 = OD.GetComponent<GoodsList>().SI9;
        test1.SI10 = OD.GetComponent<GoodsList>().SI10;

        test1.SS1 = OD.GetComponent<GoodsList>().SS1;
        test1.SS2 = OD.GetComponent<GoodsList>().SS2;
        test1.SS3 = OD.GetComponent<GoodsList>().SS3;
        test1.SS4 = OD.GetComponent<GoodsList>().SS4;
        test1.SS5 = OD.GetComponent<GoodsList>().SS5;
        test1.SS6 = OD.GetComponent<GoodsList>().SS6;
        test1.SS7 = OD.GetComponent<GoodsList>().SS7;
        test1.SS8 = OD.GetComponent<GoodsList>().SS8;
        test1.SS9 = OD.GetComponent<GoodsList>().SS9;
        test1.SS10 = OD.GetComponent<GoodsList>().SS10;

        // DKPShop uses the same member names SW1 to SW10 as Smithy, so its values are stored with
        // a D prefix as DSW1 to DSW10. Without the prefix the record could not hold both
        // components' lists.
        test1.DSW1 = OD.GetComponent<DKPShop>().SW1;
        test1.DSW2 = OD.GetComponent<DKPShop>().SW2;
        test1.DSW3 = OD.GetComponent<DKPShop>().SW3;
        test1.DSW4 = OD.GetComponent<DKPShop>().SW4;
        test1.DSW5 = OD.GetComponent<DKPShop>().SW5;
        test1.DSW6 = OD.GetComponent<DKPShop>().SW6;
        test1.DSW7 = OD.GetComponent<DKPShop>().SW7;
        test1.DSW8 = OD.GetComponent<DKPShop>().SW8;
        test1.DSW9 = OD.GetComponent<DKPShop>().SW9;
        test1.DSW10 = OD.GetComponent<DKPShop>().SW10;

        // DKPShop's SA1 to SA10 become DSA1 to DSA10 for the same reason, keeping them apart from
        // Smithy's SA values above.
        test1.DSA1 = OD.GetComponent<DKPShop>().SA1;
        test1.DSA2 = OD.GetComponent<DKPShop>().SA2;
        test1.DSA3 = OD.GetComponent<DKPShop>().SA3;
        test1.DSA4 = OD.GetComponent<DKPShop>().SA4;
        test1.DSA5 = OD.GetComponent<DKPShop>().SA5;
        test1.DSA6 = OD.GetComponent<DKPShop>().SA6;
        test1.DSA7 = OD.GetComponent<DKPShop>().SA7;
        test1.DSA8 = OD.GetComponent<DKPShop>().SA8;
        test1.DSA9 = OD.GetComponent<DKPShop>().SA9;
        test1.DSA10 = OD.GetComponent<DKPShop>().SA10;

        // Enemy on OD supplies three Wanted entries, copied under their own names.
        test1.Wanted1 = OD.GetComponent<Enemy>().Wanted1;
        test1.Wanted2 = OD.GetComponent<Enemy>().Wanted2;
        test1.Wanted3 = OD.GetComponent<Enemy>().Wanted3;

        // The current and selected Wanted values and the count also come from Enemy, so a missing
        // Enemy component stops the save at the first of these reads.
        test1.NowWanted = OD.GetComponent<Enemy>().NowWanted;
        test1.NowSelectWanted = OD.GetComponent<Enemy>().NowSelectWanted;
        test1.WantedNowCount = OD.GetComponent<Enemy>().WantedNowCount;

        // Two step values from Enemy close this group.
        test1.NowWantedStep = OD.GetComponent<Enemy>().NowWantedStep;
        test1.MaxWantedStep = OD.GetComponent<Enemy>().MaxWantedStep;

        // Story position comes from InStory on OD as NowStep and Destination.
        test1.NowStep = OD.GetComponent<InStory>().NowStep;
        test1.Destination = OD.GetComponent<InStory>().Destination;

        // GMS is the only member read from TalkStr.
        test1.GMS = OD.GetComponent<TalkStr>().GMS;

        // The equipped exoskeleton is read from ExGear on PD, the only value taken from that
        // component.
        test1.NowEquipExoskeleton = PD.GetComponent<ExGear>().NowEquipExoskeleton;

        // SpecialGearBag on PD gives ten EXS entries here and twenty SEXS entries below, each
        // copied to the member with the matching number.
        test1.EXS1 = PD.GetComponent<SpecialGearBag>().EXS1;
        test1.EXS2 = PD.GetComponent<SpecialGearBag>().EXS2;
        test1.EXS3 = PD.GetComponent<SpecialGearBag>().EXS3;
        test1.EXS4 = PD.GetComponent<SpecialGearBag>().EXS4;
        test1.EXS5 = PD.GetComponent<SpecialGearBag>().EXS5;
        test1.EXS6 = PD.GetComponent<SpecialGearBag>().EXS6;
        test1.EXS7 = PD.GetComponent<SpecialGearBag>().EXS7;
        test1.EXS8 = PD.GetComponent<SpecialGearBag>().EXS8;
        test1.EXS9 = PD.GetComponent<SpecialGearBag>().EXS9;
        test1.EXS10 = PD.GetComponent<SpecialGearBag>().EXS10;

        test1.SEXS1 = PD.GetComponent<SpecialGearBag>().SEXS1;
        test1.SEXS2 = PD.GetComponent<SpecialGearBag>().SEXS2;
        test1.SEXS3 = PD.GetComponent<SpecialGearBag>().SEXS3;
        test1.SEXS4 = PD.GetComponent<SpecialGearBag>().SEXS4;
        test1.SEXS5 = PD.GetComponent<SpecialGearBag>().SEXS5;
        test1.SEXS6 = PD.GetComponent<SpecialGearBag>().SEXS6;
        test1.SEXS7 = PD.GetComponent<SpecialGearBag>().SEXS7;
        test1.SEXS8 = PD.GetComponent<SpecialGearBag>().SEXS8;
        test1.SEXS9 = PD.GetComponent<SpecialGearBag>().SEXS9;
        test1.SEXS10 = PD.GetComponent<SpecialGearBag>().SEXS10;
        test1.SEXS11 = PD.GetComponent<SpecialGearBag>().SEXS11;
        test1.SEXS12 = PD.GetComponent<SpecialGearBag>().SEXS12;
        test1.SEXS13 = PD.GetComponent<SpecialGearBag>().SEXS13;
        test1.SEXS14 = PD.GetComponent<SpecialGearBag>().SEXS14;
        test1.SEXS15 = PD.GetComponent<SpecialGearBag>().SEXS15;
        test1.SEXS16 = PD.GetComponent<SpecialGearBag>().SEXS16;
        test1.SEXS17 = PD.GetComponent<SpecialGearBag>().SEXS17;
        test1.SEXS18 = PD.GetComponent<SpecialGearBag>().SEXS18;
        test1.SEXS19 = PD.GetComponent<SpecialGearBag>().SEXS19;
        test1.SEXS20 = PD.GetComponent<SpecialGearBag>().SEXS20;

        // The slot name is appended to Application.persistentDataPath with no separator in
        // between. The file is therefore a sibling of that folder, and its name starts with the
        // folder's own: with a persistentDataPath of /data/files the path is /data/filesSave1.
        FileInfo f2 = new FileInfo(Application.persistentDataPath + "Save1");
        StreamWriter sw2;
        // If an earlier Save1 exists it is deleted and a new file created; otherwise the new file
        // is created directly. Either way the writer starts on an empty file whose content comes
        // only from this call.
        if (f2.Exists)
        {
            // From this point the previous slot-1 save is gone, so if CreateText or the
            // serialization fails, the earlier data cannot be recovered from this file.
            f2.Delete();
            // CreateText gives a StreamWriter encoding UTF-8, and XmlSerializer names that
            // encoding in the XML declaration it writes through this writer.
            sw2 = f2.CreateText();
        }
        else
        {
            sw2 = f2.CreateText();
        }
        // XmlSerializer writes TestSave's public fields and read-write properties as XML elements.
        // It needs TestSave to be a public type with a parameterless constructor, and a new public
        // member on TestSave appears in the file with no change here.
        XmlSerializer xml2 = new XmlSerializer(typeof(TestSave));
        // If Serialize throws, the exception leaves the method before Close runs. The file handle
        // then stays open until garbage collection releases it, and the file may hold only part of
        // the XML.
        xml2.Serialize(sw2, test1);
        // Close flushes the writer's buffer and releases the file; without it the end of the XML
        // could remain unwritten.
        sw2.Close();
    }
    /// <summary>
    /// Writes slot 2 with exactly the sources and members of SaveData1, keeping the record in test2
    /// and the file under the name Save2. The only difference in the body is that MasteryLv1 to
    /// MasteryLv5 are assigned after Spice, which leaves the XML unchanged. Any change to what gets
    /// saved needs the same edit here, in SaveData1, SaveData3 and AutoSave.
    /// </summary>
    public void SaveData2()
    {
        TestSave test2 = new TestSave();
        test2.isSaved = true;
        test2.date = System.DateTime.Now;
        test2.Name = PD.GetComponent<PlayerData>().Name;
        test2.Level = PD.GetComponent<PlayerData>().Level;
        test2.Story = PD.GetComponent<PlayerData>().Story;
        test2.Sline = PD.GetComponent<PlayerData>().Sline;
        // Truncated to int just as in slot 1; a change to how HP or BlackBlood is stored has to be
        // made in all four methods to keep the slots consistent.
        test2.HP = (int)PD.GetComponent<PlayerData>().HP;
        test2.BlackBlood = (int)PD.GetComponent<PlayerData>().BlackBlood;
        test2.Exp = PD.GetComponent<PlayerData>().EXP;
        test2.Area = PD.GetComponent<PlayerData>().Area;
        // PT again comes from Battle on OD. If OD lacks a Battle component, the method stops here,
        // after the PlayerData reads but before any file work.
        test2.PT = OD.GetComponent<Battle>().PainKillerTime;
        test2.Bandage = PD.GetComponent<Bag>().Bandage;
        test2.PainKiller = PD.GetComponent<Bag>().PainKiller;
        test2.WasteAcid = PD.GetComponent<Bag>().WasteAcid;
        test2.Coffee = PD.GetComponent<Bag>().Coffee;
        test2.Smoke = PD.GetComponent<Bag>().Smoke;
        test2.BurstAmmo = PD.GetComponent<Bag>().BurstAmmo;
        test2.HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo;
        test2.LightAmmo = PD.GetComponent<Bag>().LightAmmo;
        test2.ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo;
        test2.ProtectiveClothing = PD.GetComponent<Bag>().ProtectiveClothing;
        test2.Serum = PD.GetComponent<Bag>().Serum;
        // Key from NewGameGetKey; a missing component aborts the method while Save2 still holds
        // the previous save.
        test2.Key = OD.GetComponent<NewGameGetKey>().Key;
        test2.FCY = PD.GetComponent<PlayerData>().FCY;
        test2.cy = PD.GetComponent<PlayerData>().cy;
        test2.NoFirstBm = PD.GetComponent<PlayerData>().NoFirstBm;
        test2.InDeath = PD.GetComponent<PlayerData>().InDeath;
        test2.CYPrice = OD.GetComponent<SetSpecialUI>().CYPrice;
        test2.BlackMarketCoin = PD.GetComponent<Bag>().BlackMarketCoin;
        test2.DeathCoin = PD.GetComponent<Bag>().DeathCoin;
        test2.GearPiece = PD.GetComponent<Bag>().GearPiece;
        test2.Alloy = PD.GetComponent<Bag>().Alloy;
        test2.Rubber = PD.GetComponent<Bag>().Rubber;
        test2.Gear = PD.GetComponent<Bag>().Gear;
        test2.Magic = PD.GetComponent<Bag>().Magic;
        test2.BluePlant = PD.GetComponent<Bag>().BluePlant;
        test2.RedPlant = PD.GetComponent<Bag>().RedPlant;
        test2.GreenPlant = PD.GetComponent<Bag>().GreenPlant;
        test2.Food = PD.GetComponent<Bag>().Food;
        test2.DKP = PD.GetComponent<Bag>().DKP;
        test2.Sliver = PD.GetComponent<Bag>().Sliver;
        test2.Gold = PD.GetComponent<Bag>().Gold;
        test2.Diamond = PD.GetComponent<Bag>().Diamond;
        test2.Iron = PD.GetComponent<Bag>().Iron;
        test2.Seed = PD.GetComponent<Bag>().Seed;
        test2.Fertilizer = PD.GetComponent<Bag>().Fertilizer;
        test2.Salt = PD.GetComponent<Bag>().Salt;
        test2.Suger = PD.GetComponent<Bag>().Suger;
        test2.Spice = PD.GetComponent<Bag>().Spice;
        // Here the mastery levels follow Spice; slot 1 uses a different order but produces the
        // same XML.
        test2.MasteryLv1 = PD.GetComponent<Bag>().MasteryLv1;
        test2.MasteryLv2 = PD.GetComponent<Bag>().MasteryLv2;
        test2.MasteryLv3 = PD.GetComponent<Bag>().MasteryLv3;
        test2.MasteryLv4 = PD.GetComponent<Bag>().MasteryLv4;
        test2.MasteryLv5 = PD.GetComponent<Bag>().MasteryLv5;
        test2.StoBandage = PD.GetComponent<Bag>().StoBandage;
        test2.StoPainKiller = PD.GetComponent<Bag>().StoPainKiller;
        test2.StoWasteAcid = PD.GetComponent<Bag>().StoWasteAcid;
        test2.StoCoffee = PD.GetComponent<Bag>().StoCoffee;
        test2.StoSmoke = PD.GetComponent<Bag>().StoSmoke;
        test2.StoBurstAmmo = PD.GetComponent<Bag>().StoBurstAmmo;
        test2.WS1 = PD.GetComponent<Bag>().WS1;
        test2.WS2 = PD.GetComponent<Bag>().WS2;
        test2.WS3 = PD.GetComponent<Bag>().WS3;
        test2.WS4 = PD.GetComponent<Bag>().WS4;
        test2.WS5 = PD.GetComponent<Bag>().WS5;
        test2.WS6 = PD.GetComponent<Bag>().WS6;
        test2.WS7 = PD.GetComponent<Bag>().WS7;
        test2.WS8 = PD.GetComponent<Bag>().WS8;
        test2.WS9 = PD.GetComponent<Bag>().WS9;
        test2.WS10 = PD.GetComponent<Bag>().WS10;
        test2.AS1 = PD.GetComponent<Bag>().AS1;
        test2.AS2 = PD.GetComponent<Bag>().AS2;
        test2.AS3 = PD.GetComponent<Bag>().AS3;
        test2.AS4 = PD.GetComponent<Bag>().AS4;
        test2.AS5 = PD.GetComponent<Bag>().AS5;
        test2.AS6 = PD.GetComponent<Bag>().AS6;
        test2.AS7 = PD.GetComponent<Bag>().AS7;
        test2.AS8 = PD.GetComponent<Bag>().AS8;
        test2.AS9 = PD.GetComponent<Bag>().AS9;
        test2.AS10 = PD.GetComponent<Bag>().AS10;

        // Same renaming as in slot 1: NowEquip1, NowEquip2 and NowEquip3 are stored as Main1,
        // Main2 and Other3.
        test2.Main1 = OD.GetComponent<SetGameMenu>().NowEquip1;
        test2.Main2 = OD.GetComponent<SetGameMenu>().NowEquip2;
        test2.Other3 = OD.GetComponent<SetGameMenu>().NowEquip3;
        test2.Hat = OD.GetComponent<SetGameMenu>().NowHat;
        test2.Body = OD.GetComponent<SetGameMenu>().NowBody;
        test2.Foot = OD.GetComponent<SetGameMenu>().NowFoot;
        test2.NowSect = OD.GetComponent<SetGameMenu>().NowSect;

        test2.MeS1 = PD.GetComponent<PlayerData>().MeS1;
        test2.MeS2 = PD.GetComponent<PlayerData>().MeS2;
        test2.MeS3 = PD.GetComponent<PlayerData>().MeS3;
        test2.MeS4 = PD.GetComponent<PlayerData>().MeS4;
        test2.MeS5 = PD.GetComponent<PlayerData>().MeS5;

        test2.MeMaS1 = PD.GetComponent<PlayerData>().MeMaS1;
        test2.MeMaS2 = PD.GetComponent<PlayerData>().MeMaS2;
        test2.MeMaS3 = PD.GetComponent<PlayerData>().MeMaS3;
        test2.MeMaS4 = PD.GetComponent<PlayerData>().MeMaS4;
        test2.MeMaS5 = PD.GetComponent<PlayerData>().MeMaS5;

        test2.AsS1 = PD.GetComponent<PlayerData>().AsS1;
        test2.AsS2 = PD.GetComponent<PlayerData>().AsS2;
        test2.AsS3 = PD.GetComponent<PlayerData>().AsS3;
        test2.AsS4 = PD.GetComponent<PlayerData>().AsS4;
        test2.AsS5 = PD.GetComponent<PlayerData>().AsS5;

        test2.AsMaS1 = PD.GetComponent<PlayerData>().AsMaS1;
        test2.AsMaS2 = PD.GetComponent<PlayerData>().AsMaS2;
        test2.AsMaS3 = PD.GetComponent<PlayerData>().AsMaS3;
        test2.AsMaS4 = PD.GetComponent<PlayerData>().AsMaS4;
        test2.AsMaS5 = PD.GetComponent<PlayerData>().AsMaS5;

        test2.WaS1 = PD.GetComponent<PlayerData>().WaS1;
        test2.WaS2 = PD.GetComponent<PlayerData>().WaS2;
        test2.WaS3 = PD.GetComponent<PlayerData>().WaS3;
        test2.WaS4 = PD.GetComponent<PlayerData>().WaS4;
        test2.WaS5 = PD.GetComponent<PlayerData>().WaS5;

        test2.WaMaS1 = PD.GetComponent<PlayerData>().WaMaS1;
        test2.WaMaS2 = PD.GetComponent<PlayerData>().WaMaS2;
        test2.WaMaS3 = PD.GetComponent<PlayerData>().WaMaS3;
        test2.WaMaS4 = PD.GetComponent<PlayerData>().WaMaS4;
        test2.WaMaS5 = PD.GetComponent<PlayerData>().WaMaS5;

        test2.TokenMe = OD.GetComponent<SetGameMenu>().TokenMe;
        test2.TokenAs = OD.GetComponent<SetGameMenu>().TokenAs;
        test2.TokenWa = OD.GetComponent<SetGameMenu>().TokenWa;

        // Storage lists: WSto n goes to DWS n here and ASto n to DAS n below, for n from 1 to 20.
        test2.DWS1 = PD.GetComponent<Bag>().WSto1;
        test2.DWS2 = PD.GetComponent<Bag>().WSto2;
        test2.DWS3 = PD.GetComponent<Bag>().WSto3;
        test2.DWS4 = PD.GetComponent<Bag>().WSto4;
        test2.DWS5 = PD.GetComponent<Bag>().WSto5;
        test2.DWS6 = PD.GetComponent<Bag>().WSto6;
        test2.DWS7 = PD.GetComponent<Bag>().WSto7;
        test2.DWS8 = PD.GetComponent<Bag>().WSto8;
        test2.DWS9 = PD.GetComponent<Bag>().WSto9;
        test2.DWS10 = PD.GetComponent<Bag>().WSto10;
        test2.DWS11 = PD.GetComponent<Bag>().WSto11;
        test2.DWS12 = PD.GetComponent<Bag>().WSto12;
        test2.DWS13 = PD.GetComponent<Bag>().WSto13;
        test2.DWS14 = PD.GetComponent<Bag>().WSto14;
        test2.DWS15 = PD.GetComponent<Bag>().WSto15;
        test2.DWS16= PD.GetComponent<Bag>().WSto16;
        test2.DWS17 = PD.GetComponent<Bag>().WSto17;
        test2.DWS18 = PD.GetComponent<Bag>().WSto18;
        test2.DWS19 = PD.GetComponent<Bag>().WSto19;
        test2.DWS20 = PD.GetComponent<Bag>().WSto20;

        test2.DAS1 = PD.GetComponent<Bag>().ASto1;
        test2.DAS2 = PD.GetComponent<Bag>().ASto2;
        test2.DAS3 = PD.GetComponent<Bag>().ASto3;
        test2.DAS4 = PD.GetComponent<Bag>().ASto4;
        test2.DAS5 = PD.GetComponent<Bag>().ASto5;
        test2.DAS6 = PD.GetComponent<Bag>().ASto6;
        test2.DAS7 = PD.GetComponent<Bag>().ASto7;
        test2.DAS8 = PD.GetComponent<Bag>().ASto8;
        test2.DAS9 = PD.GetComponent<Bag>().ASto9;
        test2.DAS10 = PD.GetComponent<Bag>().ASto10;
        test2.DAS11 = PD.GetComponent<Bag>().ASto11;
        test2.DAS12 = PD.GetComponent<Bag>().ASto12;
        test2.DAS13 = PD.GetComponent<Bag>().ASto13;
        test2.DAS14 = PD.GetComponent<Bag>().ASto14;
        test2.DAS15 = PD.GetComponent<Bag>().ASto15;
        test2.DAS16 = PD.GetComponent<Bag>().ASto16;
        test2.DAS17 = PD.GetComponent<Bag>().ASto17;
        test2.DAS18 = PD.GetComponent<Bag>().ASto18;
        test2.DAS19 = PD.GetComponent<Bag>().ASto19;
        test2.DAS20 = PD.GetComponent<Bag>().ASto20;

        test2.SW1 = OD.GetComponent<Smithy>().SW1;
        test2.SW2 = OD.GetComponent<Smithy>().SW2;
        test2.SW3 = OD.GetComponent<Smithy>().SW3;
        test2.SW4 = OD.GetComponent<Smithy>().SW4;
        test2.SW5 = OD.GetComponent<Smithy>().SW5;
        test2.SW6 = OD.GetComponent<Smithy>().SW6;
        test2.SW7 = OD.GetComponent<Smithy>().SW7;
        test2.SW8 = OD.GetComponent<Smithy>().SW8;
        test2.SW9 = OD.GetComponent<Smithy>().SW9;
        test2.SW10 = OD.GetComponent<Smithy>().SW10;

        test2.SA1 = OD.GetComponent<Smithy>().SA1;
        test2.SA2 = OD.GetComponent<Smithy>().SA2;
        test2.SA3 = OD.GetComponent<Smithy>().SA3;
        test2.SA4 = OD.GetComponent<Smithy>().SA4;
        test2.SA5 = OD.GetComponent<Smithy>().SA5;
        test2.SA6 = OD.GetComponent<Smithy>().SA6;
        test2.SA7 = OD.GetComponent<Smithy>().SA7;
        test2.SA8 = OD.GetComponent<Smithy>().SA8;
        test2.SA9 = OD.GetComponent<Smithy>().SA9;
        test2.SA10 = OD.GetComponent<Smithy>().SA10;

        test2.SI1 = OD.GetComponent<GoodsList>().SI1;
        test2.SI2 = OD.GetComponent<GoodsList>().SI2;
        test2.SI3 = OD.GetComponent<GoodsList>().SI3;
        test2.SI4 = OD.GetComponent<GoodsList>().SI4;
        test2.SI5 = OD.GetComponent<GoodsList>().SI5;
        test2.SI6 = OD.GetComponent<GoodsList>().SI6;
        test2.SI7 = OD.GetComponent<GoodsList>().SI7;
        test2.SI8 = OD.GetComponent<GoodsList>().SI8;
        test2.SI9 = OD.GetComponent<GoodsList>().SI9;
        test2.SI10 = OD.GetComponent<GoodsList>().SI10;

        test2.SS1 = OD.GetComponent<GoodsList>().SS1;
        test2.SS2 = OD.GetComponent<GoodsList>().SS2;
        test2.SS3 = OD.GetComponent<GoodsList>().SS3;
        test2.SS4 = OD.GetComponent<GoodsList>().SS4;
        test2.SS5 = OD.GetComponent<GoodsList>().SS5;
        test2.SS6 = OD.GetComponent<GoodsList>().SS6;
        test2.SS7 = OD.GetComponent<GoodsList>().SS7;
        test2.SS8 = OD.GetComponent<GoodsList>().SS8;
        test2.SS9 = OD.GetComponent<GoodsList>().SS9;
        test2.SS10 = OD.GetComponent<GoodsList>().SS10;

        // DKPShop's SW and SA lists carry the D prefix as in slot 1, so DSW3 in Save2 holds
        // DKPShop.SW3 while SW3 holds Smithy.SW3.
        test2.DSW1 = OD.GetComponent<DKPShop>().SW1;
        test2.DSW2 = OD.GetComponent<DKPShop>().SW2;
        test2.DSW3 = OD.GetComponent<DKPShop>().SW3;
        test2.DSW4 = OD.GetComponent<DKPShop>().SW4;
        test2.DSW5 = OD.GetComponent<DKPShop>().SW5;
        test2.DSW6 = OD.GetComponent<DKPShop>().SW6;
        test2.DSW7 = OD.GetComponent<DKPShop>().SW7;
        test2.DSW8 = OD.GetComponent<DKPShop>().SW8;
        test2.DSW9 = OD.GetComponent<DKPShop>().SW9;
        test2.DSW10 = OD.GetComponent<DKPShop>().SW10;

        test2.DSA1 = OD.GetComponent<DKPShop>().SA1;
        test2.DSA2 = OD.GetComponent<DKPShop>().SA2;
        test2.DSA3 = OD.GetComponent<DKPShop>().SA3;
        test2.DSA4 = OD.GetComponent<DKPShop>().SA4;
        test2.DSA5 = OD.GetComponent<DKPShop>().SA5;
        test2.DSA6 = OD.GetComponent<DKPShop>().SA6;
        test2.DSA7 = OD.GetComponent<DKPShop>().SA7;
        test2.DSA8 = OD.GetComponent<DKPShop>().SA8;
        test2.DSA9 = OD.GetComponent<DKPShop>().SA9;
        test2.DSA10 = OD.GetComponent<DKPShop>().SA10;

        test2.Wanted1 = OD.GetComponent<Enemy>().Wanted1;
        test2.Wanted2 = OD.GetComponent<Enemy>().Wanted2;
        test2.Wanted3 = OD.GetComponent<Enemy>().Wanted3;

        test2.NowWanted = OD.GetComponent<Enemy>().NowWanted;
        test2.NowSelectWanted = OD.GetComponent<Enemy>().NowSelectWanted;
        test2.WantedNowCount = OD.GetComponent<Enemy>().WantedNowCount;

        test2.NowWantedStep = OD.GetComponent<Enemy>().NowWantedStep;
        test2.MaxWantedStep = OD.GetComponent<Enemy>().MaxWantedStep;

        test2.NowStep = OD.GetComponent<InStory>().NowStep;
        test2.Destination = OD.GetComponent<InStory>().Destination;

        test2.GMS = OD.GetComponent<TalkStr>().GMS;

        test2.NowEquipExoskeleton = PD.GetComponent<ExGear>().NowEquipExoskeleton;

        test2.EXS1 = PD.GetComponent<SpecialGearBag>().EXS1;
        test2.EXS2 = PD.GetComponent<SpecialGearBag>().EXS2;
        test2.EXS3 = PD.GetComponent<SpecialGearBag>().EXS3;
        test2.EXS4 = PD.GetComponent<SpecialGearBag>().EXS4;
        test2.EXS5 = PD.GetComponent<SpecialGearBag>().EXS5;
        test2.EXS6 = PD.GetComponent<SpecialGearBag>().EXS6;
        test2.EXS7 = PD.GetComponent<SpecialGearBag>().EXS7;
        test2.EXS8 = PD.GetComponent<SpecialGearBag>().EXS8;
        test2.EXS9 = PD.GetComponent<SpecialGearBag>().EXS9;
        test2.EXS10 = PD.GetComponent<SpecialGearBag>().EXS10;

        test2.SEXS1 = PD.GetComponent<SpecialGearBag>().SEXS1;
        test2.SEXS2 = PD.GetComponent<SpecialGearBag>().SEXS2;
        test2.SEXS3 = PD.GetComponent<SpecialGearBag>().SEXS3;
        test2.SEXS4 = PD.GetComponent<SpecialGearBag>().SEXS4;
        test2.SEXS5 = PD.GetComponent<SpecialGearBag>().SEXS5;
        test2.SEXS6 = PD.GetComponent<SpecialGearBag>().SEXS6;
        test2.SEXS7 = PD.GetComponent<SpecialGearBag>().SEXS7;
        test2.SEXS8 = PD.GetComponent<SpecialGearBag>().SEXS8;
        test2.SEXS9 = PD.GetComponent<SpecialGearBag>().SEXS9;
        test2.SEXS10 = PD.GetComponent<SpecialGearBag>().SEXS10;
        test2.SEXS11 = PD.GetComponent<SpecialGearBag>().SEXS11;
        test2.SEXS12 = PD.GetComponent<SpecialGearBag>().SEXS12;
        test2.SEXS13 = PD.GetComponent<SpecialGearBag>().SEXS13;
        test2.SEXS14 = PD.GetComponent<SpecialGearBag>().SEXS14;
        test2.SEXS15 = PD.GetComponent<SpecialGearBag>().SEXS15;
        test2.SEXS16 = PD.GetComponent<SpecialGearBag>().SEXS16;
        test2.SEXS17 = PD.GetComponent<SpecialGearBag>().SEXS17;
        test2.SEXS18 = PD.GetComponent<SpecialGearBag>().SEXS18;
        test2.SEXS19 = PD.GetComponent<SpecialGearBag>().SEXS19;
        test2.SEXS20 = PD.GetComponent<SpecialGearBag>().SEXS20;

        // The path is persistentDataPath followed directly by Save2, as for slot 1. Each slot
        // writes its own file, so saving to slot 2 never changes Save1 or Save3.
        FileInfo f3 = new FileInfo(Application.persistentDataPath + "Save2");
        StreamWriter sw3;
        // Delete and then create, or create directly when Save2 does not exist yet.
        if (f3.Exists)
        {
            f3.Delete();
            sw3 = f3.CreateText();
        }
        else
        {
            sw3 = f3.CreateText();
        }
        // A new serializer on every call; XmlSerializer keeps the code it generates for a type, so
        // later constructions for TestSave reuse it.
        XmlSerializer xml3 = new XmlSerializer(typeof(TestSave));
        xml3.Serialize(sw3, test2);
        // Closing flushes and releases Save2, after which the slot holds the complete new record.
        sw3.Close();
    }
    /// <summary>
    /// Writes slot 3: the same snapshot as the other slots, held in test3 and serialized to the
    /// file Save3. Its member list and order match SaveData2, with the mastery levels after Spice.
    /// </summary>
    public void SaveData3()
    {
        TestSave test3 = new TestSave();
        test3.isSaved = true;
        // Local time, as in the other slots; the dates in Save1, Save2 and Save3 compare in write
        // order only if the device clock and time zone stayed the same between saves.
        test3.date = System.DateTime.Now;
        test3.Name = PD.GetComponent<PlayerData>().Name;
        test3.Level = PD.GetComponent<PlayerData>().Level;
        test3.Story = PD.GetComponent<PlayerData>().Story;
        test3.Sline = PD.GetComponent<PlayerData>().Sline;
        // HP and BlackBlood are cast to int here too, so every slot stores them as whole numbers.
        test3.HP = (int)PD.GetComponent<PlayerData>().HP;
        test3.BlackBlood = (int)PD.GetComponent<PlayerData>().BlackBlood;
        test3.Exp = PD.GetComponent<PlayerData>().EXP;
        test3.Area = PD.GetComponent<PlayerData>().Area;
        test3.PT = OD.GetComponent<Battle>().PainKillerTime;
        test3.Bandage = PD.GetComponent<Bag>().Bandage;
        test3.PainKiller = PD.GetComponent<Bag>().PainKiller;
        test3.WasteAcid = PD.GetComponent<Bag>().WasteAcid;
        test3.Coffee = PD.GetComponent<Bag>().Coffee;
        test3.Smoke = PD.GetComponent<Bag>().Smoke;
        test3.BurstAmmo = PD.GetComponent<Bag>().BurstAmmo;
        test3.HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo;
        test3.LightAmmo = PD.GetComponent<Bag>().LightAmmo;
        test3.ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo;
        test3.ProtectiveClothing = PD.GetComponent<Bag>().ProtectiveClothing;
        test3.Serum = PD.GetComponent<Bag>().Serum;
        test3.Key = OD.GetComponent<NewGameGetKey>().Key;
        test3.FCY = PD.GetComponent<PlayerData>().FCY;
        test3.cy = PD.GetComponent<PlayerData>().cy;
        test3.NoFirstBm = PD.GetComponent<PlayerData>().NoFirstBm;
        test3.InDeath = PD.GetComponent<PlayerData>().InDeath;
        // CYPrice again comes from SetSpecialUI on OD.
        test3.CYPrice = OD.GetComponent<SetSpecialUI>().CYPrice;
        test3.BlackMarketCoin = PD.GetComponent<Bag>().BlackMarketCoin;
        test3.DeathCoin = PD.GetComponent<Bag>().DeathCoin;
        test3.GearPiece = PD.GetComponent<Bag>().GearPiece;
        test3.Alloy = PD.GetComponent<Bag>().Alloy;
        test3.Rubber = PD.GetComponent<Bag>().Rubber;
        test3.Gear = PD.GetComponent<Bag>().Gear;
        test3.Magic = PD.GetComponent<Bag>().Magic;
        test3.BluePlant = PD.GetComponent<Bag>().BluePlant;
        test3.RedPlant = PD.GetComponent<Bag>().RedPlant;
        test3.GreenPlant = PD.GetComponent<Bag>().GreenPlant;
        test3.Food = PD.GetComponent<Bag>().Food;
        test3.DKP = PD.GetComponent<Bag>().DKP;
        test3.Sliver = PD.GetComponent<Bag>().Sliver;
        test3.Gold = PD.GetComponent<Bag>().Gold;
        test3.Diamond = PD.GetComponent<Bag>().Diamond;
        test3.Iron = PD.GetComponent<Bag>().Iron;
        test3.Seed = PD.GetComponent<Bag>().Seed;
        test3.Fertilizer = PD.GetComponent<Bag>().Fertilizer;
        test3.Salt = PD.GetComponent<Bag>().Salt;
        test3.Suger = PD.GetComponent<Bag>().Suger;
        test3.Spice = PD.GetComponent<Bag>().Spice;
        test3.MasteryLv1 = PD.GetComponent<Bag>().MasteryLv1;
        test3.MasteryLv2 = PD.GetComponent<Bag>().MasteryLv2;
        test3.MasteryLv3 = PD.GetComponent<Bag>().MasteryLv3;
        test3.MasteryLv4 = PD.GetComponent<Bag>().MasteryLv4;
        test3.MasteryLv5 = PD.GetComponent<Bag>().MasteryLv5;
        test3.StoBandage = PD.GetComponent<Bag>().StoBandage;
        test3.StoPainKiller = PD.GetComponent<Bag>().StoPainKiller;
        test3.StoWasteAcid = PD.GetComponent<Bag>().StoWasteAcid;
        test3.StoCoffee = PD.GetComponent<Bag>().StoCoffee;
        test3.StoSmoke = PD.GetComponent<Bag>().StoSmoke;
        test3.StoBurstAmmo = PD.GetComponent<Bag>().StoBurstAmmo;
        test3.WS1 = PD.GetComponent<Bag>().WS1;
        test3.WS2 = PD.GetComponent<Bag>().WS2;
        test3.WS3 = PD.GetComponent<Bag>().WS3;
        test3.WS4 = PD.GetComponent<Bag>().WS4;
        test3.WS5 = PD.GetComponent<Bag>().WS5;
        test3.WS6 = PD.GetComponent<Bag>().WS6;
        test3.WS7 = PD.GetComponent<Bag>().WS7;
        test3.WS8 = PD.GetComponent<Bag>().WS8;
        test3.WS9 = PD.GetComponent<Bag>().WS9;
        test3.WS10 = PD.GetComponent<Bag>().WS10;
        test3.AS1 = PD.GetComponent<Bag>().AS1;
        test3.AS2 = PD.GetComponent<Bag>().AS2;
        test3.AS3 = PD.GetComponent<Bag>().AS3;
        test3.AS4 = PD.GetComponent<Bag>().AS4;
        test3.AS5 = PD.GetComponent<Bag>().AS5;
        test3.AS6 = PD.GetComponent<Bag>().AS6;
        test3.AS7 = PD.GetComponent<Bag>().AS7;
        test3.AS8 = PD.GetComponent<Bag>().AS8;
        test3.AS9 = PD.GetComponent<Bag>().AS9;
        test3.AS10 = PD.GetComponent<Bag>().AS10;

        // Equipment names map as in the other slots, so an item in NowEquip3 is found under Other3
        // in Save3.
        test3.Main1 = OD.GetComponent<SetGameMenu>().NowEquip1;
        test3.Main2 = OD.GetComponent<SetGameMenu>().NowEquip2;
        test3.Other3 = OD.GetComponent<SetGameMenu>().NowEquip3;
        test3.Hat = OD.GetComponent<SetGameMenu>().NowHat;
        test3.Body = OD.GetComponent<SetGameMenu>().NowBody;
        test3.Foot = OD.GetComponent<SetGameMenu>().NowFoot;
        test3.NowSect = OD.GetComponent<SetGameMenu>().NowSect;

        test3.MeS1 = PD.GetComponent<PlayerData>().MeS1;
        test3.MeS2 = PD.GetComponent<PlayerData>().MeS2;
        test3.MeS3 = PD.GetComponent<PlayerData>().MeS3;
        test3.MeS4 = PD.GetComponent<PlayerData>().MeS4;
        test3.MeS5 = PD.GetComponent<PlayerData>().MeS5;

        test3.MeMaS1 = PD.GetComponent<PlayerData>().MeMaS1;
        test3.MeMaS2 = PD.GetComponent<PlayerData>().MeMaS2;
        test3.MeMaS3 = PD.GetComponent<PlayerData>().MeMaS3;
        test3.MeMaS4 = PD.GetComponent<PlayerData>().MeMaS4;
        test3.MeMaS5 = PD.GetComponent<PlayerData>().MeMaS5;

        test3.AsS1 = PD.GetComponent<PlayerData>().AsS1;
        test3.AsS2 = PD.GetComponent<PlayerData>().AsS2;
        test3.AsS3 = PD.GetComponent<PlayerData>().AsS3;
        test3.AsS4 = PD.GetComponent<PlayerData>().AsS4;
        test3.AsS5 = PD.GetComponent<PlayerData>().AsS5;

        test3.AsMaS1 = PD.GetComponent<PlayerData>().AsMaS1;
        test3.AsMaS2 = PD.GetComponent<PlayerData>().AsMaS2;
        test3.AsMaS3 = PD.GetComponent<PlayerData>().AsMaS3;
        test3.AsMaS4 = PD.GetComponent<PlayerData>().AsMaS4;
        test3.AsMaS5 = PD.GetComponent<PlayerData>().AsMaS5;

        test3.WaS1 = PD.GetComponent<PlayerData>().WaS1;
        test3.WaS2 = PD.GetComponent<PlayerData>().WaS2;
        test3.WaS3 = PD.GetComponent<PlayerData>().WaS3;
        test3.WaS4 = PD.GetComponent<PlayerData>().WaS4;
        test3.WaS5 = PD.GetComponent<PlayerData>().WaS5;

        test3.WaMaS1 = PD.GetComponent<PlayerData>().WaMaS1;
        test3.WaMaS2 = PD.GetComponent<PlayerData>().WaMaS2;
        test3.WaMaS3 = PD.GetComponent<PlayerData>().WaMaS3;
        test3.WaMaS4 = PD.GetComponent<PlayerData>().WaMaS4;
        test3.WaMaS5 = PD.GetComponent<PlayerData>().WaMaS5;

        test3.TokenMe = OD.GetComponent<SetGameMenu>().TokenMe;
        test3.TokenAs = OD.GetComponent<SetGameMenu>().TokenAs;
        test3.TokenWa = OD.GetComponent<SetGameMenu>().TokenWa;

        // Twenty DWS and twenty DAS entries follow, index for index from WSto and ASto.
        test3.DWS1 = PD.GetComponent<Bag>().WSto1;
        test3.DWS2 = PD.GetComponent<Bag>().WSto2;
        test3.DWS3 = PD.GetComponent<Bag>().WSto3;
        test3.DWS4 = PD.GetComponent<Bag>().WSto4;
        test3.DWS5 = PD.GetComponent<Bag>().WSto5;
        test3.DWS6 = PD.GetComponent<Bag>().WSto6;
        test3.DWS7 = PD.GetComponent<Bag>().WSto7;
        test3.DWS8 = PD.GetComponent<Bag>().WSto8;
        test3.DWS9 = PD.GetComponent<Bag>().WSto9;
        test3.DWS10 = PD.GetComponent<Bag>().WSto10;
        test3.DWS11 = PD.GetComponent<Bag>().WSto11;
        test3.DWS12 = PD.GetComponent<Bag>().WSto12;
        test3.DWS13 = PD.GetComponent<Bag>().WSto13;
        test3.DWS14 = PD.GetComponent<Bag>().WSto14;
        test3.DWS15 = PD.GetComponent<Bag>().WSto15;
        test3.DWS16 = PD.GetComponent<Bag>().WSto16;
        test3.DWS17 = PD.GetComponent<Bag>().WSto17;
        test3.DWS18 = PD.GetComponent<Bag>().WSto18;
        test3.DWS19 = PD.GetComponent<Bag>().WSto19;
        test3.DWS20 = PD.GetComponent<Bag>().WSto20;

        test3.DAS1 = PD.GetComponent<Bag>().ASto1;
        test3.DAS2 = PD.GetComponent<Bag>().ASto2;
        test3.DAS3 = PD.GetComponent<Bag>().ASto3;
        test3.DAS4 = PD.GetComponent<Bag>().ASto4;
        test3.DAS5 = PD.GetComponent<Bag>().ASto5;
        test3.DAS6 = PD.GetComponent<Bag>().ASto6;
        test3.DAS7 = PD.GetComponent<Bag>().ASto7;
        test3.DAS8 = PD.GetComponent<Bag>().ASto8;
        test3.DAS9 = PD.GetComponent<Bag>().ASto9;
        test3.DAS10 = PD.GetComponent<Bag>().ASto10;
        test3.DAS11 = PD.GetComponent<Bag>().ASto11;
        test3.DAS12 = PD.GetComponent<Bag>().ASto12;
        test3.DAS13 = PD.GetComponent<Bag>().ASto13;
        test3.DAS14 = PD.GetComponent<Bag>().ASto14;
        test3.DAS15 = PD.GetComponent<Bag>().ASto15;
        test3.DAS16 = PD.GetComponent<Bag>().ASto16;
        test3.DAS17 = PD.GetComponent<Bag>().ASto17;
        test3.DAS18 = PD.GetComponent<Bag>().ASto18;
        test3.DAS19 = PD.GetComponent<Bag>().ASto19;
        test3.DAS20 = PD.GetComponent<Bag>().ASto20;

        test3.SW1 = OD.GetComponent<Smithy>().SW1;
        test3.SW2 = OD.GetComponent<Smithy>().SW2;
        test3.SW3 = OD.GetComponent<Smithy>().SW3;
        test3.SW4 = OD.GetComponent<Smithy>().SW4;
        test3.SW5 = OD.GetComponent<Smithy>().SW5;
        test3.SW6 = OD.GetComponent<Smithy>().SW6;
        test3.SW7 = OD.GetComponent<Smithy>().SW7;
        test3.SW8 = OD.GetComponent<Smithy>().SW8;
        test3.SW9 = OD.GetComponent<Smithy>().SW9;
        test3.SW10 = OD.GetComponent<Smithy>().SW10;

        test3.SA1 = OD.GetComponent<Smithy>().SA1;
        test3.SA2 = OD.GetComponent<Smithy>().SA2;
        test3.SA3 = OD.GetComponent<Smithy>().SA3;
        test3.SA4 = OD.GetComponent<Smithy>().SA4;
        test3.SA5 = OD.GetComponent<Smithy>().SA5;
        test3.SA6 = OD.GetComponent<Smithy>().SA6;
        test3.SA7 = OD.GetComponent<Smithy>().SA7;
        test3.SA8 = OD.GetComponent<Smithy>().SA8;
        test3.SA9 = OD.GetComponent<Smithy>().SA9;
        test3.SA10 = OD.GetComponent<Smithy>().SA10;

        test3.SI1 = OD.GetComponent<GoodsList>().SI1;
        test3.SI2 = OD.GetComponent<GoodsList>().SI2;
        test3.SI3 = OD.GetComponent<GoodsList>().SI3;
        test3.SI4 = OD.GetComponent<GoodsList>().SI4;
        test3.SI5 = OD.GetComponent<GoodsList>().SI5;
        test3.SI6 = OD.GetComponent<GoodsList>().SI6;
        test3.SI7 = OD.GetComponent<GoodsList>().SI7;
        test3.SI8 = OD.GetComponent<GoodsList>().SI8;
        test3.SI9 = OD.GetComponent<GoodsList>().SI9;
        test3.SI10 = OD.GetComponent<GoodsList>().SI10;

        test3.SS1 = OD.GetComponent<GoodsList>().SS1;
        test3.SS2 = OD.GetComponent<GoodsList>().SS2;
        test3.SS3 = OD.GetComponent<GoodsList>().SS3;
        test3.SS4 = OD.GetComponent<GoodsList>().SS4;
        test3.SS5 = OD.GetComponent<GoodsList>().SS5;
        test3.SS6 = OD.GetComponent<GoodsList>().SS6;
        test3.SS7 = OD.GetComponent<GoodsList>().SS7;
        test3.SS8 = OD.GetComponent<GoodsList>().SS8;
        test3.SS9 = OD.GetComponent<GoodsList>().SS9;
        test3.SS10 = OD.GetComponent<GoodsList>().SS10;

        // D-prefixed members hold DKPShop's lists, and the unprefixed SW and SA members hold
        // Smithy's, as in the other slots.
        test3.DSW1 = OD.GetComponent<DKPShop>().SW1;
        test3.DSW2 = OD.GetComponent<DKPShop>().SW2;
        test3.DSW3 = OD.GetComponent<DKPShop>().SW3;
        test3.DSW4 = OD.GetComponent<DKPShop>().SW4;
        test3.DSW5 = OD.GetComponent<DKPShop>().SW5;
        test3.DSW6 = OD.GetComponent<DKPShop>().SW6;
        test3.DSW7 = OD.GetComponent<DKPShop>().SW7;
        test3.DSW8 = OD.GetComponent<DKPShop>().SW8;
        test3.DSW9 = OD.GetComponent<DKPShop>().SW9;
        test3.DSW10 = OD.GetComponent<DKPShop>().SW10;

        test3.DSA1 = OD.GetComponent<DKPShop>().SA1;
        test3.DSA2 = OD.GetComponent<DKPShop>().SA2;
        test3.DSA3 = OD.GetComponent<DKPShop>().SA3;
        test3.DSA4 = OD.GetComponent<DKPShop>().SA4;
        test3.DSA5 = OD.GetComponent<DKPShop>().SA5;
        test3.DSA6 = OD.GetComponent<DKPShop>().SA6;
        test3.DSA7 = OD.GetComponent<DKPShop>().SA7;
        test3.DSA8 = OD.GetComponent<DKPShop>().SA8;
        test3.DSA9 = OD.GetComponent<DKPShop>().SA9;
        test3.DSA10 = OD.GetComponent<DKPShop>().SA10;

        test3.Wanted1 = OD.GetComponent<Enemy>().Wanted1;
        test3.Wanted2 = OD.GetComponent<Enemy>().Wanted2;
        test3.Wanted3 = OD.GetComponent<Enemy>().Wanted3;

        test3.NowWanted = OD.GetComponent<Enemy>().NowWanted;
        test3.NowSelectWanted = OD.GetComponent<Enemy>().NowSelectWanted;
        test3.WantedNowCount = OD.GetComponent<Enemy>().WantedNowCount;

        test3.NowWantedStep = OD.GetComponent<Enemy>().NowWantedStep;
        test3.MaxWantedStep = OD.GetComponent<Enemy>().MaxWantedStep;

        // NowStep and Destination come from InStory.
        test3.NowStep = OD.GetComponent<InStory>().NowStep;
        test3.Destination = OD.GetComponent<InStory>().Destination;

        test3.GMS = OD.GetComponent<TalkStr>().GMS;

        // The exoskeleton comes from ExGear, then EXS and SEXS come from SpecialGearBag, all on
        // PD.
        test3.NowEquipExoskeleton = PD.GetComponent<ExGear>().NowEquipExoskeleton;

        test3.EXS1 = PD.GetComponent<SpecialGearBag>().EXS1;
        test3.EXS2 = PD.GetComponent<SpecialGearBag>().EXS2;
        test3.EXS3 = PD.GetComponent<SpecialGearBag>().EXS3;
        test3.EXS4 = PD.GetComponent<SpecialGearBag>().EXS4;
        test3.EXS5 = PD.GetComponent<SpecialGearBag>().EXS5;
        test3.EXS6 = PD.GetComponent<SpecialGearBag>().EXS6;
        test3.EXS7 = PD.GetComponent<SpecialGearBag>().EXS7;
        test3.EXS8 = PD.GetComponent<SpecialGearBag>().EXS8;
        test3.EXS9 = PD.GetComponent<SpecialGearBag>().EXS9;
        test3.EXS10 = PD.GetComponent<SpecialGearBag>().EXS10;

        test3.SEXS1 = PD.GetComponent<SpecialGearBag>().SEXS1;
        test3.SEXS2 = PD.GetComponent<SpecialGearBag>().SEXS2;
        test3.SEXS3 = PD.GetComponent<SpecialGearBag>().SEXS3;
        test3.SEXS4 = PD.GetComponent<SpecialGearBag>().SEXS4;
        test3.SEXS5 = PD.GetComponent<SpecialGearBag>().SEXS5;
        test3.SEXS6 = PD.GetComponent<SpecialGearBag>().SEXS6;
        test3.SEXS7 = PD.GetComponent<SpecialGearBag>().SEXS7;
        test3.SEXS8 = PD.GetComponent<SpecialGearBag>().SEXS8;
        test3.SEXS9 = PD.GetComponent<SpecialGearBag>().SEXS9;
        test3.SEXS10 = PD.GetComponent<SpecialGearBag>().SEXS10;
        test3.SEXS11 = PD.GetComponent<SpecialGearBag>().SEXS11;
        test3.SEXS12 = PD.GetComponent<SpecialGearBag>().SEXS12;
        test3.SEXS13 = PD.GetComponent<SpecialGearBag>().SEXS13;
        test3.SEXS14 = PD.GetComponent<SpecialGearBag>().SEXS14;
        test3.SEXS15 = PD.GetComponent<SpecialGearBag>().SEXS15;
        test3.SEXS16 = PD.GetComponent<SpecialGearBag>().SEXS16;
        test3.SEXS17 = PD.GetComponent<SpecialGearBag>().SEXS17;
        test3.SEXS18 = PD.GetComponent<SpecialGearBag>().SEXS18;
        test3.SEXS19 = PD.GetComponent<SpecialGearBag>().SEXS19;
        test3.SEXS20 = PD.GetComponent<SpecialGearBag>().SEXS20;

        // The target file is persistentDataPath followed by Save3, with no separator.
        FileInfo f4 = new FileInfo(Application.persistentDataPath + "Save3");
        StreamWriter sw4;
        if (f4.Exists)
        {
            // As in slot 1, the old Save3 is already gone once this runs, so a failure in the
            // lines below leaves no complete slot-3 data on disk.
            f4.Delete();
            sw4 = f4.CreateText();
        }
        else
        {
            sw4 = f4.CreateText();
        }
        // Same serializer type as the other slots, so Save3 has the same XML layout and reads back
        // as a TestSave.
        XmlSerializer xml4 = new XmlSerializer(typeof(TestSave));
        xml4.Serialize(sw4, test3);
        // Flushes and releases Save3.
        sw4.Close();
    }
    /// <summary>
    /// Writes the automatic slot with the same snapshot as the numbered slots, held in test5 and
    /// stored in the file named AutoSave. Nothing in the record marks it as automatic; only the
    /// file name tells it apart from Save1 to Save3. It is a separate file, so it never overwrites
    /// a numbered slot, and each call replaces the previous AutoSave file.
    /// </summary>
    public void AutoSave()
    {
        TestSave test5 = new TestSave();
        test5.isSaved = true;
        // Timestamp of the automatic save, in local time.
        test5.date = System.DateTime.Now;
        test5.Name = PD.GetComponent<PlayerData>().Name;
        test5.Level = PD.GetComponent<PlayerData>().Level;
        test5.Story = PD.GetComponent<PlayerData>().Story;
        test5.Sline = PD.GetComponent<PlayerData>().Sline;
        // HP and BlackBlood are truncated to int here as well, so 99.6 is stored as 99.
        test5.HP = (int)PD.GetComponent<PlayerData>().HP;
        test5.BlackBlood = (int)PD.GetComponent<PlayerData>().BlackBlood;
        test5.Exp = PD.GetComponent<PlayerData>().EXP;
        test5.Area = PD.GetComponent<PlayerData>().Area;
        test5.PT = OD.GetComponent<Battle>().PainKillerTime;
        test5.Bandage = PD.GetComponent<Bag>().Bandage;
        test5.PainKiller = PD.GetComponent<Bag>().PainKiller;
        test5.WasteAcid = PD.GetComponent<Bag>().WasteAcid;
        test5.Coffee = PD.GetComponent<Bag>().Coffee;
        test5.Smoke = PD.GetComponent<Bag>().Smoke;
        test5.BurstAmmo = PD.GetComponent<Bag>().BurstAmmo;
        test5.HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo;
        test5.LightAmmo = PD.GetComponent<Bag>().LightAmmo;
        test5.ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo;
        test5.ProtectiveClothing = PD.GetComponent<Bag>().ProtectiveClothing;
        test5.Serum = PD.GetComponent<Bag>().Serum;

        // From Key onward the member list matches SaveData2 and SaveData3 exactly, including the
        // mastery levels after Spice.
        test5.Key = OD.GetComponent<NewGameGetKey>().Key;
        test5.FCY = PD.GetComponent<PlayerData>().FCY;
        test5.cy = PD.GetComponent<PlayerData>().cy;
        test5.NoFirstBm = PD.GetComponent<PlayerData>().NoFirstBm;
        test5.InDeath = PD.GetComponent<PlayerData>().InDeath;
        test5.CYPrice = OD.GetComponent<SetSpecialUI>().CYPrice;
        test5.BlackMarketCoin = PD.GetComponent<Bag>().BlackMarketCoin;
        test5.DeathCoin = PD.GetComponent<Bag>().DeathCoin;
        test5.GearPiece = PD.GetComponent<Bag>().GearPiece;
        test5.Alloy = PD.GetComponent<Bag>().Alloy;
        test5.Rubber = PD.GetComponent<Bag>().Rubber;
        test5.Gear = PD.GetComponent<Bag>().Gear;
        test5.Magic = PD.GetComponent<Bag>().Magic;
        test5.BluePlant = PD.GetComponent<Bag>().BluePlant;
        test5.RedPlant = PD.GetComponent<Bag>().RedPlant;
        test5.GreenPlant = PD.GetComponent<Bag>().GreenPlant;
        test5.Food = PD.GetComponent<Bag>().Food;
        test5.DKP = PD.GetComponent<Bag>().DKP;
        test5.Sliver = PD.GetComponent<Bag>().Sliver;
        test5.Gold = PD.GetComponent<Bag>().Gold;
        test5.Diamond = PD.GetComponent<Bag>().Diamond;
        test5.Iron = PD.GetComponent<Bag>().Iron;
        test5.Seed = PD.GetComponent<Bag>().Seed;
        test5.Fertilizer = PD.GetComponent<Bag>().Fertilizer;
        test5.Salt = PD.GetComponent<Bag>().Salt;
        test5.Suger = PD.GetComponent<Bag>().Suger;
        test5.Spice = PD.GetComponent<Bag>().Spice;
        test5.MasteryLv1 = PD.GetComponent<Bag>().MasteryLv1;
        test5.MasteryLv2 = PD.GetComponent<Bag>().MasteryLv2;
        test5.MasteryLv3 = PD.GetComponent<Bag>().MasteryLv3;
        test5.MasteryLv4 = PD.GetComponent<Bag>().MasteryLv4;
        test5.MasteryLv5 = PD.GetComponent<Bag>().MasteryLv5;
        test5.StoBandage = PD.GetComponent<Bag>().StoBandage;
        test5.StoPainKiller = PD.GetComponent<Bag>().StoPainKiller;
        test5.StoWasteAcid = PD.GetComponent<Bag>().StoWasteAcid;
        test5.StoCoffee = PD.GetComponent<Bag>().StoCoffee;
        test5.StoSmoke = PD.GetComponent<Bag>().StoSmoke;
        test5.StoBurstAmmo = PD.GetComponent<Bag>().StoBurstAmmo;
        test5.WS1 = PD.GetComponent<Bag>().WS1;
        test5.WS2 = PD.GetComponent<Bag>().WS2;
        test5.WS3 = PD.GetComponent<Bag>().WS3;
        test5.WS4 = PD.GetComponent<Bag>().WS4;
        test5.WS5 = PD.GetComponent<Bag>().WS5;
        test5.WS6 = PD.GetComponent<Bag>().WS6;
        test5.WS7 = PD.GetComponent<Bag>().WS7;
        test5.WS8 = PD.GetComponent<Bag>().WS8;
        test5.WS9 = PD.GetComponent<Bag>().WS9;
        test5.WS10 = PD.GetComponent<Bag>().WS10;
        test5.AS1 = PD.GetComponent<Bag>().AS1;
        test5.AS2 = PD.GetComponent<Bag>().AS2;
        test5.AS3 = PD.GetComponent<Bag>().AS3;
        test5.AS4 = PD.GetComponent<Bag>().AS4;
        test5.AS5 = PD.GetComponent<Bag>().AS5;
        test5.AS6 = PD.GetComponent<Bag>().AS6;
        test5.AS7 = PD.GetComponent<Bag>().AS7;
        test5.AS8 = PD.GetComponent<Bag>().AS8;
        test5.AS9 = PD.GetComponent<Bag>().AS9;
        test5.AS10 = PD.GetComponent<Bag>().AS10;

        // Equipped items come from SetGameMenu, renamed to Main1, Main2, Other3, Hat, Body and
        // Foot.
        test5.Main1 = OD.GetComponent<SetGameMenu>().NowEquip1;
        test5.Main2 = OD.GetComponent<SetGameMenu>().NowEquip2;
        test5.Other3 = OD.GetComponent<SetGameMenu>().NowEquip3;
        test5.Hat = OD.GetComponent<SetGameMenu>().NowHat;
        test5.Body = OD.GetComponent<SetGameMenu>().NowBody;
        test5.Foot = OD.GetComponent<SetGameMenu>().NowFoot;
        test5.NowSect = OD.GetComponent<SetGameMenu>().NowSect;

        test5.MeS1 = PD.GetComponent<PlayerData>().MeS1;
        test5.MeS2 = PD.GetComponent<PlayerData>().MeS2;
        test5.MeS3 = PD.GetComponent<PlayerData>().MeS3;
        test5.MeS4 = PD.GetComponent<PlayerData>().MeS4;
        test5.MeS5 = PD.GetComponent<PlayerData>().MeS5;

        test5.MeMaS1 = PD.GetComponent<PlayerData>().MeMaS1;
        test5.MeMaS2 = PD.GetComponent<PlayerData>().MeMaS2;
        test5.MeMaS3 = PD.GetComponent<PlayerData>().MeMaS3;
        test5.MeMaS4 = PD.GetComponent<PlayerData>().MeMaS4;
        test5.MeMaS5 = PD.GetComponent<PlayerData>().MeMaS5;

        test5.AsS1 = PD.GetComponent<PlayerData>().AsS1;
        test5.AsS2 = PD.GetComponent<PlayerData>().AsS2;
        test5.AsS3 = PD.GetComponent<PlayerData>().AsS3;
        test5.AsS4 = PD.GetComponent<PlayerData>().AsS4;
        test5.AsS5 = PD.GetComponent<PlayerData>().AsS5;

        test5.AsMaS1 = PD.GetComponent<PlayerData>().AsMaS1;
        test5.AsMaS2 = PD.GetComponent<PlayerData>().AsMaS2;
        test5.AsMaS3 = PD.GetComponent<PlayerData>().AsMaS3;
        test5.AsMaS4 = PD.GetComponent<PlayerData>().AsMaS4;
        test5.AsMaS5 = PD.GetComponent<PlayerData>().AsMaS5;

        test5.WaS1 = PD.GetComponent<PlayerData>().WaS1;
        test5.WaS2 = PD.GetComponent<PlayerData>().WaS2;
        test5.WaS3 = PD.GetComponent<PlayerData>().WaS3;
        test5.WaS4 = PD.GetComponent<PlayerData>().WaS4;
        test5.WaS5 = PD.GetComponent<PlayerData>().WaS5;

        test5.WaMaS1 = PD.GetComponent<PlayerData>().WaMaS1;
        test5.WaMaS2 = PD.GetComponent<PlayerData>().WaMaS2;
        test5.WaMaS3 = PD.GetComponent<PlayerData>().WaMaS3;
        test5.WaMaS4 = PD.GetComponent<PlayerData>().WaMaS4;
        test5.WaMaS5 = PD.GetComponent<PlayerData>().WaMaS5;

        // Token values come from SetGameMenu on OD.
        test5.TokenMe = OD.GetComponent<SetGameMenu>().TokenMe;
        test5.TokenAs = OD.GetComponent<SetGameMenu>().TokenAs;
        test5.TokenWa = OD.GetComponent<SetGameMenu>().TokenWa;

        // Storage lists are copied index for index: WSto n to DWS n here, and ASto n to DAS n
        // below.
        test5.DWS1 = PD.GetComponent<Bag>().WSto1;
        test5.DWS2 = PD.GetComponent<Bag>().WSto2;
        test5.DWS3 = PD.GetComponent<Bag>().WSto3;
        test5.DWS4 = PD.GetComponent<Bag>().WSto4;
        test5.DWS5 = PD.GetComponent<Bag>().WSto5;
        test5.DWS6 = PD.GetComponent<Bag>().WSto6;
        test5.DWS7 = PD.GetComponent<Bag>().WSto7;
        test5.DWS8 = PD.GetComponent<Bag>().WSto8;
        test5.DWS9 = PD.GetComponent<Bag>().WSto9;
        test5.DWS10 = PD.GetComponent<Bag>().WSto10;
        test5.DWS11 = PD.GetComponent<Bag>().WSto11;
        test5.DWS12 = PD.GetComponent<Bag>().WSto12;
        test5.DWS13 = PD.GetComponent<Bag>().WSto13;
        test5.DWS14 = PD.GetComponent<Bag>().WSto14;
        test5.DWS15 = PD.GetComponent<Bag>().WSto15;
        test5.DWS16 = PD.GetComponent<Bag>().WSto16;
        test5.DWS17 = PD.GetComponent<Bag>().WSto17;
        test5.DWS18 = PD.GetComponent<Bag>().WSto18;
        test5.DWS19 = PD.GetComponent<Bag>().WSto19;
        test5.DWS20 = PD.GetComponent<Bag>().WSto20;

        test5.DAS1 = PD.GetComponent<Bag>().ASto1;
        test5.DAS2 = PD.GetComponent<Bag>().ASto2;
        test5.DAS3 = PD.GetComponent<Bag>().ASto3;
        test5.DAS4 = PD.GetComponent<Bag>().ASto4;
        test5.DAS5 = PD.GetComponent<Bag>().ASto5;
        test5.DAS6 = PD.GetComponent<Bag>().ASto6;
        test5.DAS7 = PD.GetComponent<Bag>().ASto7;
        test5.DAS8 = PD.GetComponent<Bag>().ASto8;
        test5.DAS9 = PD.GetComponent<Bag>().ASto9;
        test5.DAS10 = PD.GetComponent<Bag>().ASto10;
        test5.DAS11 = PD.GetComponent<Bag>().ASto11;
        test5.DAS12 = PD.GetComponent<Bag>().ASto12;
        test5.DAS13 = PD.GetComponent<Bag>().ASto13;
        test5.DAS14 = PD.GetComponent<Bag>().ASto14;
        test5.DAS15 = PD.GetComponent<Bag>().ASto15;
        test5.DAS16 = PD.GetComponent<Bag>().ASto16;
        test5.DAS17 = PD.GetComponent<Bag>().ASto17;
        test5.DAS18 = PD.GetComponent<Bag>().ASto18;
        test5.DAS19 = PD.GetComponent<Bag>().ASto19;
        test5.DAS20 = PD.GetComponent<Bag>().ASto20;

        test5.SW1 = OD.GetComponent<Smithy>().SW1;
        test5.SW2 = OD.GetComponent<Smithy>().SW2;
        test5.SW3 = OD.GetComponent<Smithy>().SW3;
        test5.SW4 = OD.GetComponent<Smithy>().SW4;
        test5.SW5 = OD.GetComponent<Smithy>().SW5;
        test5.SW6 = OD.GetComponent<Smithy>().SW6;
        test5.SW7 = OD.GetComponent<Smithy>().SW7;
        test5.SW8 = OD.GetComponent<Smithy>().SW8;
        test5.SW9 = OD.GetComponent<Smithy>().SW9;
        test5.SW10 = OD.GetComponent<Smithy>().SW10;

        test5.SA1 = OD.GetComponent<Smithy>().SA1;
        test5.SA2 = OD.GetComponent<Smithy>().SA2;
        test5.SA3 = OD.GetComponent<Smithy>().SA3;
        test5.SA4 = OD.GetComponent<Smithy>().SA4;
        test5.SA5 = OD.GetComponent<Smithy>().SA5;
        test5.SA6 = OD.GetComponent<Smithy>().SA6;
        test5.SA7 = OD.GetComponent<Smithy>().SA7;
        test5.SA8 = OD.GetComponent<Smithy>().SA8;
        test5.SA9 = OD.GetComponent<Smithy>().SA9;
        test5.SA10 = OD.GetComponent<Smithy>().SA10;

        test5.SI1 = OD.GetComponent<GoodsList>().SI1;
        test5.SI2 = OD.GetComponent<GoodsList>().SI2;
        test5.SI3 = OD.GetComponent<GoodsList>().SI3;
        test5.SI4 = OD.GetComponent<GoodsList>().SI4;
        test5.SI5 = OD.GetComponent<GoodsList>().SI5;
        test5.SI6 = OD.GetComponent<GoodsList>().SI6;
        test5.SI7 = OD.GetComponent<GoodsList>().SI7;
        test5.SI8 = OD.GetComponent<GoodsList>().SI8;
        test5.SI9 = OD.GetComponent<GoodsList>().SI9;
        test5.SI10 = OD.GetComponent<GoodsList>().SI10;

        test5.SS1 = OD.GetComponent<GoodsList>().SS1;
        test5.SS2 = OD.GetComponent<GoodsList>().SS2;
        test5.SS3 = OD.GetComponent<GoodsList>().SS3;
        test5.SS4 = OD.GetComponent<GoodsList>().SS4;
        test5.SS5 = OD.GetComponent<GoodsList>().SS5;
        test5.SS6 = OD.GetComponent<GoodsList>().SS6;
        test5.SS7 = OD.GetComponent<GoodsList>().SS7;
        test5.SS8 = OD.GetComponent<GoodsList>().SS8;
        test5.SS9 = OD.GetComponent<GoodsList>().SS9;
        test5.SS10 = OD.GetComponent<GoodsList>().SS10;

        // DKPShop lists go into the D-prefixed members, kept apart from the Smithy lists above.
        test5.DSW1 = OD.GetComponent<DKPShop>().SW1;
        test5.DSW2 = OD.GetComponent<DKPShop>().SW2;
        test5.DSW3 = OD.GetComponent<DKPShop>().SW3;
        test5.DSW4 = OD.GetComponent<DKPShop>().SW4;
        test5.DSW5 = OD.GetComponent<DKPShop>().SW5;
        test5.DSW6 = OD.GetComponent<DKPShop>().SW6;
        test5.DSW7 = OD.GetComponent<DKPShop>().SW7;
        test5.DSW8 = OD.GetComponent<DKPShop>().SW8;
        test5.DSW9 = OD.GetComponent<DKPShop>().SW9;
        test5.DSW10 = OD.GetComponent<DKPShop>().SW10;

        test5.DSA1 = OD.GetComponent<DKPShop>().SA1;
        test5.DSA2 = OD.GetComponent<DKPShop>().SA2;
        test5.DSA3 = OD.GetComponent<DKPShop>().SA3;
        test5.DSA4 = OD.GetComponent<DKPShop>().SA4;
        test5.DSA5 = OD.GetComponent<DKPShop>().SA5;
        test5.DSA6 = OD.GetComponent<DKPShop>().SA6;
        test5.DSA7 = OD.GetComponent<DKPShop>().SA7;
        test5.DSA8 = OD.GetComponent<DKPShop>().SA8;
        test5.DSA9 = OD.GetComponent<DKPShop>().SA9;
        test5.DSA10 = OD.GetComponent<DKPShop>().SA10;

        // Wanted state comes from Enemy on OD.
        test5.Wanted1 = OD.GetComponent<Enemy>().Wanted1;
        test5.Wanted2 = OD.GetComponent<Enemy>().Wanted2;
        test5.Wanted3 = OD.GetComponent<Enemy>().Wanted3;

        test5.NowWanted = OD.GetComponent<Enemy>().NowWanted;
        test5.NowSelectWanted = OD.GetComponent<Enemy>().NowSelectWanted;
        test5.WantedNowCount = OD.GetComponent<Enemy>().WantedNowCount;

        test5.NowWantedStep = OD.GetComponent<Enemy>().NowWantedStep;
        test5.MaxWantedStep = OD.GetComponent<Enemy>().MaxWantedStep;

        test5.NowStep = OD.GetComponent<InStory>().NowStep;
        test5.Destination = OD.GetComponent<InStory>().Destination;

        test5.GMS = OD.GetComponent<TalkStr>().GMS;

        // Exoskeleton and special gear come from PD.
        test5.NowEquipExoskeleton = PD.GetComponent<ExGear>().NowEquipExoskeleton;

        test5.EXS1 = PD.GetComponent<SpecialGearBag>().EXS1;
        test5.EXS2 = PD.GetComponent<SpecialGearBag>().EXS2;
        test5.EXS3 = PD.GetComponent<SpecialGearBag>().EXS3;
        test5.EXS4 = PD.GetComponent<SpecialGearBag>().EXS4;
        test5.EXS5 = PD.GetComponent<SpecialGearBag>().EXS5;
        test5.EXS6 = PD.GetComponent<SpecialGearBag>().EXS6;
        test5.EXS7 = PD.GetComponent<SpecialGearBag>().EXS7;
        test5.EXS8 = PD.GetComponent<SpecialGearBag>().EXS8;
        test5.EXS9 = PD.GetComponent<SpecialGearBag>().EXS9;
        test5.EXS10 = PD.GetComponent<SpecialGearBag>().EXS10;

        test5.SEXS1 = PD.GetComponent<SpecialGearBag>().SEXS1;
        test5.SEXS2 = PD.GetComponent<SpecialGearBag>().SEXS2;
        test5.SEXS3 = PD.GetComponent<SpecialGearBag>().SEXS3;
        test5.SEXS4 = PD.GetComponent<SpecialGearBag>().SEXS4;
        test5.SEXS5 = PD.GetComponent<SpecialGearBag>().SEXS5;
        test5.SEXS6 = PD.GetComponent<SpecialGearBag>().SEXS6;
        test5.SEXS7 = PD.GetComponent<SpecialGearBag>().SEXS7;
        test5.SEXS8 = PD.GetComponent<SpecialGearBag>().SEXS8;
        test5.SEXS9 = PD.GetComponent<SpecialGearBag>().SEXS9;
        test5.SEXS10 = PD.GetComponent<SpecialGearBag>().SEXS10;
        test5.SEXS11 = PD.GetComponent<SpecialGearBag>().SEXS11;
        test5.SEXS12 = PD.GetComponent<SpecialGearBag>().SEXS12;
        test5.SEXS13 = PD.GetComponent<SpecialGearBag>().SEXS13;
        test5.SEXS14 = PD.GetComponent<SpecialGearBag>().SEXS14;
        test5.SEXS15 = PD.GetComponent<SpecialGearBag>().SEXS15;
        test5.SEXS16 = PD.GetComponent<SpecialGearBag>().SEXS16;
        test5.SEXS17 = PD.GetComponent<SpecialGearBag>().SEXS17;
        test5.SEXS18 = PD.GetComponent<SpecialGearBag>().SEXS18;
        test5.SEXS19 = PD.GetComponent<SpecialGearBag>().SEXS19;
        test5.SEXS20 = PD.GetComponent<SpecialGearBag>().SEXS20;

        // The automatic slot's file is persistentDataPath followed directly by AutoSave.
        FileInfo f5 = new FileInfo(Application.persistentDataPath + "AutoSave");
        StreamWriter sw5;
        // Any existing AutoSave is deleted first, so from then until Close completes there is no
        // complete automatic save on disk.
        if (f5.Exists)
        {
            f5.Delete();
            sw5 = f5.CreateText();
        }
        else
        {
            sw5 = f5.CreateText();
        }
        // Serializer for TestSave, as in the manual slots, so the AutoSave file has the same XML
        // layout as Save1 to Save3 and reads back with the same type.
        XmlSerializer xml5 = new XmlSerializer(typeof(TestSave));
        xml5.Serialize(sw5, test5);
        // Flushes and releases the AutoSave file; only after this does it hold the full record.
        sw5.Close();
    }
}
