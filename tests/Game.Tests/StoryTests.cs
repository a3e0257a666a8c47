/*
 * Plays the story through its buttons after a new game: reading chapters, a branch choice, the
 * people to talk to and a walk along the story road. OnTheStoryRoad is the shared lead-in that
 * reads and talks through the opening until the first step of the road, and the walking tests
 * start from it. Battles that walking may open are answered with an attack and closed, so each
 * step carries on.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StoryTests : Play
{
    public StoryTests() => NewGame();

    static InStory Road => Get<InStory>("OtherData");

    // The first chapters, read and talked through as a player does, up to the road of the story.
    void OnTheStoryRoad()
    {
        // Reading, closing help, talking to T4 and starting the walk in this order puts the player
        // in area 1 at step 1.
        Do("GSMN", "ExitHM", "Talk", "T4", "GSMN", "ExitTM", "Walk", "NextPosition", "DSp");
        Assert.Equal((1f, 1), (Player.Area, Road.NowStep));
    }

    [Fact]
    public void ReadingAChapterToItsEndMovesTheStoryOn()
    {
        Do("GSMN");
        Assert.Equal(101f, Player.Story);
        Assert.Equal(new[] { "[MainMenu]", "[GameMenu(Clone)]", "[HelpMenu(Clone)]" }, Open);
        Do("ExitHM", "Talk", "T4");
        Assert.Equal(102f, Player.Story);
        Assert.Contains("[GameStoryMenu(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void TheBranchChoiceSetsTheLine()
    {
        // Story 720 is the step whose reading ends in a choice; SEY picks the first line and moves
        // the story to 722.
        Player.Story = 720;
        Do("GSMN");
        Assert.Contains("[Selection(Clone)]", Open);
        Do("SEY");
        Assert.Equal((1, 722f), (Player.Sline, Player.Story));
        Assert.DoesNotContain("[Selection(Clone)]", Open);
        Assert.Contains("[GameStoryMenu(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void ThePeopleHereAndTheirLines()
    {
        Do("GSMN", "ExitHM", "Talk");
        Assert.Equal(new[] { "商店", "军火店", "仓库", "书屋老头", "无" }, new[] { "T1T", "T2T", "T3T", "T4T", "T5T" }.Select(Shown));
        Do("ExitTM");
        (Player.Area, Player.Story) = (5, 450);
        Do("Talk", "TMPU", "T1");
        Assert.StartsWith("雅典娜: / 在找到解决死毒的办法之前", Shown("GTMT"));
        Do("GTMN");
        Assert.DoesNotContain("[GameTalkMenu(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void AJourneyEatsFoodStepByStepAndArrives()
    {
        OnTheStoryRoad();
        int destination = Road.Destination;
        for (int step = 1; step <= 7; step++)
        {
            int food = Bag.Food;
            Do("Walk");
            // A step costs one food only when ActionRandom is under 0.5, and the seventh step is
            // the arrival, so neither of the other cases is checked.
            if (Road.ActionRandom < 0.5f && step < 7) Assert.Equal(food - 1, Bag.Food);
            if (Open.Contains("[BattleMenu(Clone)]")) Do("Attack", "ExitBFM");
        }
        Assert.Equal((destination, 0), ((int)Player.Area, Road.NowStep));
        Do("GSMN");
        Assert.Equal(202f, Player.Story);
        NoExceptions();
    }

    [Fact]
    public void WalkingWithoutFoodCostsHp()
    {
        OnTheStoryRoad();
        Bag.Food = 0;
        Do("Walk");
        // Without food a step takes 20 percent of MaxHP, rounded up, from the full 100 HP.
        Assert.Equal(100 - Mathf.Ceil(Player.MaxHP * 0.2f), Player.HP);
        if (Open.Contains("[BattleMenu(Clone)]")) Do("Attack", "ExitBFM");
        (Player.HP, Bag.Food) = (1, 0);
        Do("Walk");
        Assert.Contains("[DeadMenu(Clone)]", Open);
        NoExceptions();
    }
}
