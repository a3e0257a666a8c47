/*
 * Checks that game state spread over several components survives saving and loading through the
 * slot menus. Change writes known values into player, bag, menu, gear and key components, and
 * AssertChanged reads every one of them back after a load. The tests cover a numbered slot read in
 * a fresh run, an empty slot, the autosave slot and a return to the main menu.
 */
using UnityEngine;
using Xunit;

public class SaveLoadTests : Play
{
    /// <summary>
    /// Each value differs from the new-game defaults, so a load that silently kept the live state
    /// would fail AssertChanged.
    /// </summary>
    void Change()
    {
        Player.Story = 101;
        Player.HP = 55;
        Bag.Food = 33;
        Bag.WS2 = new Vector3(20, 2, 1);
        Get<SetGameMenu>("OtherData").NowEquip1 = 2;
        Get<SpecialGearBag>("PlayerData").EXS1 = new Vector4(1, 2, 3, 4);
        Get<SpecialGearBag>("PlayerData").SEXS20 = new Vector4(5, 6, 7, 8);
        Get<NewGameGetKey>("OtherData").Key = new Vector3(7, 8, 9);
    }

    void AssertChanged()
    {
        Assert.Equal(("Alice", 1f, 101f, 55f, 33), (Player.Name, Player.Level, Player.Story, Player.HP, Bag.Food));
        Assert.Equal(new Vector3(20, 2, 1), Bag.WS2);
        Assert.Equal(2, Get<SetGameMenu>("OtherData").NowEquip1);
        Assert.Equal(new Vector4(1, 2, 3, 4), Get<SpecialGearBag>("PlayerData").EXS1);
        Assert.Equal(new Vector4(5, 6, 7, 8), Get<SpecialGearBag>("PlayerData").SEXS20);
        Assert.Equal(new Vector3(7, 8, 9), Get<NewGameGetKey>("OtherData").Key);
    }

    [Fact]
    public void ASavedSlotLoadsInTheNextRun()
    {
        NewGame();
        Change();
        Do("SaveGame", "Save3", "ExitSS");
        Assert.DoesNotContain("[SelectSave(Clone)]", Open);
        // Start rebuilds the scene, but the data folder and its environment variable set up in the
        // Play constructor remain, so this second run reads the slot written above.
        Start();
        Do("Continue");
        Assert.StartsWith("Alice / 等级:1 / ", Shown("LT3"));
        // Slot 1 was never written, so its line shows the fixed no-save text rather than a
        // summary.
        Assert.Equal("无存档", Shown("LT1"));
        Do("Load3");
        AssertChanged();
        Assert.Equal(new[] { "[MainMenu]", "[GameMenu(Clone)]" }, Open);
        NoExceptions();
    }

    [Fact]
    public void LoadingAnEmptySlotKeepsTheGame()
    {
        NewGame();
        Do("SaveGame", "Save1", "ExitSS");
        Player.HP = 12;
        // Slot 2 is empty, so the load does nothing: HP keeps the unsaved 12 and the load list
        // stays open until ExitSL.
        Do("LoadGame", "Load2");
        Assert.Equal(12f, Player.HP);
        Assert.Contains("[SelectLoad(Clone)]", Open);
        Do("ExitSL");
        Assert.DoesNotContain("[SelectLoad(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void TheAutosaveSlotLoads()
    {
        NewGame();
        Do("SaveGame", "Save1", "ExitSS");
        Change();
        // AutoSave writes the autosave slot and the AutoSave component's Load reads it back; HP is
        // then set to 1 so that only a real load can restore 55.
        Get<SaveData>("SaveData").AutoSave();
        Get<AutoSave>("SaveData").Load();
        Player.HP = 1;
        Do("LoadGame");
        Assert.StartsWith("自动存档: / Alice", Shown("LTA"));
        Do("LoadAuto");
        AssertChanged();
        NoExceptions();
    }

    [Fact]
    public void BackToTheMainMenuAndContinue()
    {
        NewGame();
        // BTMN declines the return and keeps the game menu, while BTMY confirms it and closes the
        // game, which Continue and Load1 reopen.
        Do("SaveGame", "Save1", "ExitSS", "MainMenu", "BTMN");
        Assert.Contains("[GameMenu(Clone)]", Open);
        Do("MainMenu", "BTMY");
        Assert.DoesNotContain("[GameMenu(Clone)]", Open);
        Do("Continue", "Load1");
        Assert.Contains("[GameMenu(Clone)]", Open);
        NoExceptions();
    }
}
