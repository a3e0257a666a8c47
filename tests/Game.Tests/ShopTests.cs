/*
 * Plays the shop, armoury and locker through their buttons and checks what each trade does to bag
 * counts, food and stock. Every test starts from a fresh new game with 40 food, and the assertions
 * fix the prices: two food per supply, six for the trade good at the starting area, eight for the
 * gear. The locker tests move gear and items both ways, including a refused deposit of equipped
 * gear and a deposit from a second page.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : Play
{
    public ShopTests() => NewGame();

    static GoodsList Goods => Get<GoodsList>("OtherData");

    [Fact]
    public void BuyingSuppliesMovesStockFoodAndBag()
    {
        Goods.SI1 = new Vector3(1, 1, 9);
        // Two ADDs buy two bandages: Bandage 5 to 7, Food 40 to 36 at two apiece, and the stock in
        // SI1.z drops from 9 to 7.
        Do("Talk", "T1", "Type1", "Goods1", "ADD", "ADD", "Config");
        Assert.Equal((7, 36, 7f), (Bag.Bandage, Bag.Food, Goods.SI1.z));
        // Typing a count of 3 replaces the ADD steps; Bandage 7 to 10, Food 36 to 30 and stock 7
        // to 4, and opening Goods1 twice still leaves one purchase window.
        Do("Goods1", "Count=3", "Goods1", "Config");
        Assert.Single(Open, "[BAS(Clone)]");
        Assert.Equal((10, 30, 4f), (Bag.Bandage, Bag.Food, Goods.SI1.z));
        Do("Goods1", "ADD", "ExitBAS");
        Assert.Equal(10, Bag.Bandage);
        Bag.Food = 3;
        // With 3 food and two per bandage only one is affordable, so the typed 3 is shown back as
        // 1.
        Do("Count=3");
        Assert.Equal("1", Shown("Count"));
        NoExceptions();
    }

    [Fact]
    public void TradeGoodsArePricedByTheArea()
    {
        Goods.SS1 = new Vector3(1, 1, 5);
        // One unit of the trade good takes Food from 40 to 34, a price of six in the starting
        // area.
        Do("Talk", "T1", "Type2", "Goods1", "ADD", "Config");
        Assert.Equal((1, 34), (Bag.Sliver, Bag.Food));
        NoExceptions();
    }

    [Fact]
    public void BuyingGearFillsTheFirstFreeSlotAndIsRefusedWithoutFoodOrRoom()
    {
        Get<Smithy>("OtherData").SW2 = new Vector3(2, 1, 0);
        Bag.Food = 7;
        // The starting weapon fills WS1, so the bought gear must land in WS2; at 7 food the price
        // of 8 is not met and a warning opens.
        Do("Talk", "T2", "Type1", "Goods2", "SABWAY");
        Assert.Contains("[Warning(Clone)]", Open);
        Assert.Equal(new Vector3(0, 0, 0), Bag.WS2);
        Bag.Food = 8;
        // With exactly 8 food the purchase goes through and leaves food at 0.
        Do("WaCon", "Goods2", "SABWAY");
        Assert.Equal((new Vector3(2, 1, 0), 0), (Bag.WS2, Bag.Food));
        NoExceptions();
    }

    [Fact]
    public void SellingAnItemAndAWeaponPayTheSellPrice()
    {
        Bag.Food = 0;
        // Food starts at 0 so the gain is the sell price alone: two bandages give 2 food.
        Do("Talk", "T1", "Sell", "SellItem", "Item1", "Count=2", "Config");
        Assert.Equal((3, 2), (Bag.Bandage, Bag.Food));
        // Selling the weapon in WS1 clears that slot and adds 2 more food, 2 to 4.
        Do("ExitIB", "SellWeapon", "Weapon1", "SABWAY");
        Assert.Equal((new Vector3(0, 0, 0), 4), (Bag.WS1, Bag.Food));
        NoExceptions();
    }

    [Fact]
    public void SellingEveryPackOfLightAmmoEmptiesIt()
    {
        Bag.LightAmmo = 120;
        Do("Talk", "T1", "Sell", "SellItem", "Item3", "Count=3", "Config");
        // From 120 light ammo, selling three of Item3 leaves none and raises food from 40 to 42.
        Assert.Equal((0, 42), (Bag.LightAmmo, Bag.Food));
        NoExceptions();
    }

    [Fact]
    public void AWeaponAndAnItemGoIntoTheLockerAndBack()
    {
        Do("Talk", "T3", "WSto", "SaveO", "Weapon1");
        Assert.Equal((new Vector3(0, 0, 0), new Vector3(10, 1, 1)), (Bag.WS1, Bag.WSto1));
        Do("ExitWB", "GetO", "WSto1");
        Assert.Equal((new Vector3(10, 1, 1), new Vector3(0, 0, 0)), (Bag.WS1, Bag.WSto1));
        Bag.StoPainKiller = 1;
        Do("ExitWSto", "ExitSOG", "ISto", "SaveO", "Item2");
        Assert.Equal((2, 2), (Bag.PainKiller, Bag.StoPainKiller));
        // ISto1 takes one painkiller back (StoPainKiller 2 to 1); ISto6 is then clicked as well
        // without changing either count.
        Do("ExitIB", "GetO", "ISto1", "ISto6");
        Assert.Equal((3, 1), (Bag.PainKiller, Bag.StoPainKiller));
        // The sixth locker row, with nothing stored in it, shows its placeholder text and its
        // button is disabled.
        Assert.Equal(("空", false), (Shown("IStoT6"), Get<Button>("ISto6").interactable));
        NoExceptions();
    }

    [Fact]
    public void EquippedGearStaysOutOfTheLocker()
    {
        Do("Bag", "Weapon", "Weapon1", "EquipAndUnequip", "Main1", "ExitWB", "ExitSB");
        // The weapon was equipped into Main1 above, so the deposit is refused with a warning and
        // WS1 keeps it.
        Do("Talk", "T3", "WSto", "SaveO", "Weapon1");
        Assert.Contains("[Warning(Clone)]", Open);
        Assert.Equal(new Vector3(10, 1, 1), Bag.WS1);
        NoExceptions();
    }

    [Fact]
    public void ADepositRowTakesTheItemOfThePageShown()
    {
        Bag.WasteAcid = Bag.Coffee = Bag.Smoke = Bag.BurstAmmo = 1;
        // The four extra items give the deposit list a second page; after IBPU, Item1 names a row
        // on that page, so the bandages are untouched.
        Do("Talk", "T3", "ISto", "SaveO", "IBPU", "Item1");
        Assert.Equal((5, 0), (Bag.Bandage, Bag.StoBandage));
        NoExceptions();
    }
}
