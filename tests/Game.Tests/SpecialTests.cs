/*
 * Drives the game through named clicks with Do and checks the shop, plant hunt, serum, exoskeleton
 * and death-area flows by reading bag, player and gear fields and the text shown. Each test starts
 * from the constructor's state of 3000 food, area 5 and story 730. Exo and Gear read the same
 * PlayerData object under two component types. A test makes its state changes directly, then
 * clicks, then asserts on the results. Every test ends with NoExceptions.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SpecialTests : Play
{
    public SpecialTests()
    {
        NewGame();
        (Player.Area, Player.Story, Player.FCY) = (5, 730, true);
        Bag.Food = 3000;
        // The empty Do call runs the game once without a click, so the state set above is in place
        // before any test clicks.
        Do("");
    }

    static ExGear Exo => Get<ExGear>("PlayerData");
    static SpecialGearBag Gear => Get<SpecialGearBag>("PlayerData");

    [Fact]
    public void EnteringThePlantHuntChargesThePrice()
    {
        int price = Get<SetSpecialUI>("OtherData").CYPrice;
        Do("bm", "WaConMini", "InEA");
        // The price is read from the UI component instead of being fixed, so entering costs
        // exactly CYPrice and leaves 3000 - CYPrice.
        Assert.Equal(3000 - price, Bag.Food);
        Assert.Contains("[PlantHunt(Clone)]", Open);
        Assert.Contains("[SelectHunt(Clone)]", Open);
        Do("NextMonster", "ExitPH");
        Assert.DoesNotContain("[PlantHunt(Clone)]", Open);
        // Leaving the hunt must not charge a second time, so the food is unchanged from entry.
        Assert.Equal(3000 - price, Bag.Food);
        NoExceptions();
    }

    [Fact]
    public void ASerumTakesOneOfEachPlant()
    {
        (Bag.RedPlant, Bag.GreenPlant, Bag.BluePlant) = (1, 2, 1);
        Do("Talk", "TMPU", "T2", "CreateSerum", "Make", "CreateSerum", "Make");
        // Two Make clicks, but the first used the only red and blue plant, so the second fails
        // with a warning: serum 1, green 2→1.
        Assert.Equal((1, 0, 1, 0), (Bag.Serum, Bag.RedPlant, Bag.GreenPlant, Bag.BluePlant));
        Assert.Contains("[Warning(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void CraftingAnExoskeletonUsesTheMaterialsAndFillsTheFirstFreeSlot()
    {
        (Bag.GearPiece, Bag.Alloy, Bag.Rubber, Bag.Gear) = (6, 30, 30, 30);
        Gear.EXS1 = new Vector4(2, 1, 3, 3);
        Do("Talk", "TMPU", "T2", "CreateExo", "CExo");
        // One craft consumes 5 pieces (6→1) and 25 of each material (30→5).
        Assert.Equal((1, 5, 5, 5), (Bag.GearPiece, Bag.Alloy, Bag.Rubber, Bag.Gear));
        // EXS1 is occupied, so the new suit lands in EXS2 with x set to 1, and EXS3 stays empty.
        Assert.Equal((1f, 0f), (Gear.EXS2.x, Gear.EXS3.x));
        Assert.InRange(Gear.EXS2.y, 1, 6);
        (Gear.EXS3, Gear.EXS4, Gear.EXS5, Gear.EXS6, Gear.EXS7, Gear.EXS8, Gear.EXS9, Gear.EXS10) = (Gear.EXS1, Gear.EXS1, Gear.EXS1, Gear.EXS1, Gear.EXS1, Gear.EXS1, Gear.EXS1, Gear.EXS1);
        (Bag.GearPiece, Bag.Alloy, Bag.Rubber, Bag.Gear) = (5, 25, 25, 25);
        // Slots 1 to 10 are now all filled, so this craft must fail with the full-bag message even
        // though the materials suffice.
        Do("CreateExo", "CExo");
        Assert.Equal("背包装不下了", Shown("WaT"));
        NoExceptions();
    }

    [Fact]
    public void WearingAnExoskeletonGivesItsFiguresAndTakingItOffClearsThem()
    {
        (Player.Level, Gear.EXS6) = (20, new Vector4(5, 3, 4.3f, 6.2f));
        Do("Bag", "SpecialGear", "Exoskeleton", "EXSPU", "Exo1");
        Assert.StartsWith("基础攻击附加:13 / 暴击伤害:31%", Shown("EXSProperty"));
        Do("EquipEXS", "Status");
        Assert.Equal(6, Exo.NowEquipExoskeleton);
        // Equipping raises attack from 100000000 to 100000020 and crit damage from 200% by the
        // displayed 31% to 231%.
        Assert.Equal(("攻击力:100000020", "暴击伤害:231%"), (Shown("ATK"), Shown("CRIDMG")));
        Assert.StartsWith("已装备", Shown("Exo1"));
        Do("Exo1", "EquipEXS");
        // Clicking the same equipped slot again unequips it, resetting the index to 0 and both
        // figures to base.
        Assert.Equal((0, "攻击力:100000000", "暴击伤害:200%"), (Exo.NowEquipExoskeleton, Shown("ATK"), Shown("CRIDMG")));
        Get<SetGameMenu>("OtherData").NowSect = 2; // a sect whose third skill is not learned
        Gear.EXS6 = new Vector4(10, 6, 10, 1);
        Do("Exo1", "EquipEXS");
        Assert.Equal("暴击伤害:232%", Shown("CRIDMG"));
        Gear.EXS6 = new Vector4(10, 4, 10, 10);
        // An empty Do lets the changed EXS6 take effect before DEF and CRI are read.
        Do("");
        Assert.Equal(("防御力:100000050", "暴击率:100%"), (Shown("DEF"), Shown("CRI")));
        NoExceptions();
    }

    [Fact]
    public void SellingAnExoskeletonPaysByItsLevelAndEmptiesTheSlot()
    {
        Gear.EXS2 = new Vector4(5, 2, 1, 1);
        Exo.NowEquipExoskeleton = 2;
        Do("Talk", "TMPU", "T2", "BuyAndSell", "SellExo", "Exo2");
        // The price follows the slot's level: level 5 sells for 120, so food becomes 3120.
        Assert.Equal("确定要以120份物资卖出狂暴型吗?", Shown("SECT"));
        Do("DONTSE");
        Assert.Equal(new Vector4(5, 2, 1, 1), Gear.EXS2);
        Do("Exo2", "ConfigSE");
        Assert.Equal((3120, new Vector4(0, 0, 0, 0), 0), (Bag.Food, Gear.EXS2, Exo.NowEquipExoskeleton));
        // The equipped index 2 is cleared along with the slot, so selling worn gear also unequips
        // it.
        Do("ExitEXS", "ExitDeS", "ExitBDAI", "ExitTM", "Bag", "SpecialGear", "Exoskeleton");
        Assert.StartsWith("空", Shown("Exo2"));
        Do("Exo1");
        Assert.DoesNotContain("[SellExoConfig(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void EachDeathAreaStepPoisonsLessWithASuit()
    {
        Do("Talk", "TMPU", "T1", "InDA");
        Assert.Contains("[DeathArea(Clone)]", Open);
        // One step adds ceil(10% of MaxHP) black blood. With a suit it adds only ceil(5%), which
        // the second step checks.
        float step = Mathf.Ceil(Player.MaxHP * 0.1f);
        Do("ExploreDA");
        Assert.Equal(step, Player.BlackBlood);
        // Exploring may start a battle, which has to be finished before the next step.
        if (Open.Contains("[BattleMenu(Clone)]")) Do("Attack", "ExitBFM");
        Bag.ProtectiveClothing = 1;
        Do("ChangePS", "ExploreDA");
        Assert.Equal(step + Mathf.Ceil(Player.MaxHP * 0.05f), Player.BlackBlood);
        Assert.Equal(95, Get<Bonus>("OtherData").ProtectSuit);
        NoExceptions();
    }

    [Fact]
    public void TheCureClearsBlackBloodForFiveHundredFood()
    {
        Player.BlackBlood = 30;
        Do("Talk", "TMPU", "T2", "BuyAndSell", "BDRecovery", "Recovery");
        // The cure costs 500: 3000→2500, and black blood becomes 0.
        Assert.Equal((0f, 2500), (Player.BlackBlood, Bag.Food));
        Do("BDRecovery", "Recovery");
        // With no black blood left, a second cure only warns and charges nothing.
        Assert.Contains("[Warning(Clone)]", Open);
        Assert.Equal(2500, Bag.Food);
        NoExceptions();
    }
}
