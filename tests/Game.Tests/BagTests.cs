/*
 * xUnit tests of the bag, item and status screens. Each test builds a new game and passes Do a run
 * of element names. It then checks the SetGameMenu of OtherData, the Bag and Player fields, the
 * texts Shown gives and the screens listed in Open, and ends with NoExceptions.
 */
using UnityEngine;
using Xunit;

public class BagTests : Play
{
    /// <summary>
    /// xUnit creates a new instance for every test, so each test starts from its own NewGame.
    /// </summary>
    public BagTests() => NewGame();

    static SetGameMenu Menu => Get<SetGameMenu>("OtherData");

    [Fact]
    public void EquippingAWeaponChangesTheStatusFiguresAndUnequippingClearsIt()
    {
        Do("Status", "MainWeapon1");
        string unarmed = Shown("ATK");
        // The status screen is shut before the bag is used and opened again afterwards, and ATK
        // must then differ from the unarmed figure.
        Do("ExitSta", "Bag", "Weapon", "Weapon1", "EquipAndUnequip", "Main1", "Status", "MainWeapon1");
        Assert.Equal(1, Menu.NowEquip1);
        Assert.NotEqual(unarmed, Shown("ATK"));
        Assert.Equal("已选择:主手一", Shown("MWT1"));
        Do("ExitSta", "Weapon1", "EquipAndUnequip");
        Assert.Equal(0, Menu.NowEquip1);
        Assert.DoesNotContain("[Status(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void ABandageHealsFortyPercentUpToMaxHp()
    {
        Player.HP = 50;
        // Two uses from HP 50 must end at exactly 100 and leave 3 bandages, two fewer than the 5
        // that TheItemBagPagesByFive reads on a fresh game.
        Do("Bag", "Item", "Item1", "UseIt", "Item1", "UseIt");
        Assert.Equal(100f, Player.HP);
        Assert.Equal(3, Bag.Bandage);
        Assert.Equal("绷带:3", Shown("IT1"));
        Do("Item1", "Dont");
        Assert.Equal(3, Bag.Bandage);
        NoExceptions();
    }

    [Fact]
    public void AnEmptyItemRowOpensNothing()
    {
        Do("Bag", "Item", "Item3");
        Assert.Equal("空", Shown("IT3"));
        Assert.DoesNotContain("[ConfigUseItem(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void TheItemBagPagesByFive()
    {
        // Setting these four counts must push the list to a second page, whose first row shows the
        // BurstAmmo count of 7.
        Bag.WasteAcid = Bag.Coffee = Bag.Smoke = 1;
        Bag.BurstAmmo = 7;
        Do("Bag", "Item");
        Assert.Equal("1/2", Shown("Page"));
        Do("IBPU");
        Assert.Equal("2/2", Shown("Page"));
        Assert.Equal("特殊工具:7", Shown("IT1"));
        Do("IBPD");
        Assert.Equal("绷带:5", Shown("IT1"));
        NoExceptions();
    }

    [Fact]
    public void DroppingAWeaponEmptiesItsSlot()
    {
        Do("Bag", "Weapon", "Weapon1", "EquipAndUnequip", "Main1", "Weapon1", "DropWeapon", "DWMY");
        Assert.Equal(new Vector3(0, 0, 0), Bag.WS1);
        Assert.Equal(0, Menu.NowEquip1);
        Assert.Equal("空", Shown("WT1"));
        NoExceptions();
    }

    [Fact]
    public void MovingAWornArmourPieceKeepsItWorn()
    {
        Do("Bag", "Armor", "Armor2", "EAUA");
        Assert.Equal(2, Menu.NowBody);
        // Moving the worn piece from slot 2 to slot 5 must carry NowBody along and leave slot 2
        // all zeros.
        Do("Armor2", "ChangePosition", "CArmor5");
        Assert.Equal(new Vector3(5, 1, 1), Bag.AS5);
        Assert.Equal(new Vector3(0, 0, 0), Bag.AS2);
        Assert.Equal(5, Menu.NowBody);
        Do("Armor5", "DropArmor", "DAMY");
        Assert.Equal((0, new Vector3(0, 0, 0)), (Menu.NowBody, Bag.AS5));
        NoExceptions();
    }

    [Fact]
    public void ScreensOpenOnceAndClose()
    {
        // Clicking Status and Bag twice each must still leave only one copy of each screen.
        Do("Status", "Status", "Bag", "Bag", "SpecialItem", "Resource");
        Assert.Single(Open, "[Status(Clone)]");
        Assert.Single(Open, "[SelectBag(Clone)]");
        Assert.Equal("物资:40", Shown("FoodT"));
        Do("Weapon", "WBPU", "ExitWB", "Weapon");
        Assert.Equal("1/2", Shown("WBPage"));
        Do("ExitWB", "ExitRB", "ExitSIB", "ExitSB", "ExitSta");
        Assert.Equal(new[] { "[MainMenu]", "[GameMenu(Clone)]", "[GameStoryMenu(Clone)]" }, Open);
        NoExceptions();
    }
}
