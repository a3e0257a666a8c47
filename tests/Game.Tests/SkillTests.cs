/*
 * Plays the skill menus and the item bag through their buttons after a new game whose story is
 * moved to 600. It checks skill points against the player level, the food cost of changing sect,
 * choosing and upgrading a mastery with training data, refining training data, and the paging of
 * the quest log and help pages.
 */
using Xunit;

public class SkillTests : Play
{
    public SkillTests()
    {
        NewGame();
        Player.Story = 600;
    }

    static SetGameMenu Menu => Get<SetGameMenu>("OtherData");

    [Fact]
    public void RaisingASkillSpendsAPointAndStopsAtFiveOrNoPointsLeft()
    {
        Player.Level = 7;
        // Level 7 gives 7 points; the sixth SLUP is ignored because ISeeU stops at 5.
        Do("Skill", "Mercenary", "ISeeU", "SLUP", "SLUP", "SLUP", "SLUP", "SLUP", "SLUP");
        Assert.Equal(5, Player.MeS1);
        // Only 2 of the 7 points remain, so three SLUPs raise Step to 2 and the third is ignored,
        // leaving 0 of 7.
        Do("ExitSD", "Step", "SLUP", "SLUP", "SLUP");
        Assert.Equal(2, Player.MeS2);
        Assert.Equal(0f, Player.MeLeft);
        Assert.EndsWith("天赋点数:0/7", Shown("MercenarySkillPoint"));
        // The reset zeroes both skills and returns all 7 points.
        Do("ExitSD", "ResetMercenary");
        Assert.Equal((0, 0, 7f), (Player.MeS1, Player.MeS2, Player.MeLeft));
        NoExceptions();
    }

    [Fact]
    public void TheFirstSectIsFreeASwitchCostsTenFoodAndIsRefusedWithout()
    {
        Do("Skill", "Mercenary", "UseMercenary");
        Assert.StartsWith("第一次启用天赋无任何消耗", Shown("UST"));
        // The first sect costs nothing: NowSect becomes 1 and food stays at 40.
        Do("USY");
        Assert.Equal((1, 40), (Menu.NowSect, Bag.Food));
        // Switching to the second sect costs ten food, 40 to 30.
        Do("ExitMS", "Assassin", "UseAssassin", "USY");
        Assert.Equal((2, 30), (Menu.NowSect, Bag.Food));
        Bag.Food = 9;
        // With 9 food the switch is refused: the sect stays 2, food stays 9 and the dialog stays
        // open until USN.
        Do("ExitAsS", "Warrior", "UseWarrior", "USY");
        Assert.Equal((2, 9), (Menu.NowSect, Bag.Food));
        Assert.Contains("[UseSect(Clone)]", Open);
        Do("USN");
        Assert.DoesNotContain("[UseSect(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void PickingAMasteryAndUpgradingItUsesTrainingData()
    {
        Do("Skill", "Mercenary", "Token", "MasteryS1", "SelectMastery");
        Assert.Equal(1, Menu.TokenMe);
        // No level-one training data is held, so the upgrade leaves MeMaS1 at 0 and opens a
        // warning that WaCon closes.
        Do("MasteryS1", "MasteryUP", "MaUP");
        Assert.Equal(0, Player.MeMaS1);
        Assert.Contains("[Warning(Clone)]", Open);
        Do("WaCon");
        Bag.MasteryLv1 = 1;
        // With one piece of level-one data the upgrade succeeds and consumes it.
        Do("MasteryUP", "MaUP");
        Assert.Equal((1, 0), (Player.MeMaS1, Bag.MasteryLv1));
        NoExceptions();
    }

    [Fact]
    public void RefiningTrainingDataTakesNOfTheLevelBelowForEach()
    {
        Bag.MasteryLv1 = 5;
        Do("Bag", "SpecialGear", "TokenBag", "TokenBag");
        Assert.Single(Open, "[MasteryBag(Clone)]");
        Assert.EndsWith(" / 5", Shown("Lv1T"));
        // Three raises and one lower leave a refine that turns Lv1 from 5 to 3 and gives one piece
        // of Lv2.
        Do("Level2", "MaLvUP", "LvUP", "LvUP", "LvUP", "LvDown", "GetMa");
        Assert.Equal((3, 1), (Bag.MasteryLv1, Bag.MasteryLv2));
        NoExceptions();
    }

    [Fact]
    public void TheQuestLogAndTheHelpPagesStopAtTheirEnds()
    {
        Player.Story = 0;
        Do("Quest");
        Assert.Equal("主线任务: / 用【搭话】去找书店老头谈谈吧", Shown("QuT"));
        // After two forward steps through the battle help the page index still reads 0, and it
        // does again after a back and a forward step in the normal help.
        Do("Help", "BattleHelp", "BHMNextTips", "BHMNextTips");
        Assert.Equal(0, Get<TalkStr>("OtherData").NowStr);
        Do("BHMLastTips", "ExitBHM", "NormalHelp", "NHMLastTips", "NHMNextTips");
        Assert.Equal(0, Get<TalkStr>("OtherData").NowStr);
        Do("ExitNHM", "ExitHM", "ExitQu");
        Assert.DoesNotContain("[QuestMenu(Clone)]", Open);
        NoExceptions();
    }
}
