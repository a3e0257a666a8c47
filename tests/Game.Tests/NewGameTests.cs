/*
 * Drives the new-game wizard by its button names and checks that the typed name reaches the player
 * along with the starting stats, bag and open menus, and that confirming a blank name leaves the
 * wizard on its name step.
 */
using Xunit;

public class NewGameTests : Play
{
    [Fact]
    public void NewGameStartsAtTheFirstStoryStepWithTheStartingBag()
    {
        // Alice is typed and confirmed, then Back returns to the name step and Bob replaces her,
        // so only the last confirmed name survives.
        Do("NewGame", "NGNext", "NGNext", "NGNext", "NT=Alice", "OK", "Back", "NT=Bob", "OK", "StartGame");
        Assert.Equal("Bob", Player.Name);
        Assert.Equal((1, 100f, 2, 0), (Player.Level, Player.HP, Player.Area, Player.Story));
        Assert.Equal((5, 3, 40), (Bag.Bandage, Bag.PainKiller, Bag.Food));
        Assert.Equal(new UnityEngine.Vector3(10, 1, 1), Bag.WS1);
        Assert.Equal(new[] { "[MainMenu]", "[GameMenu(Clone)]", "[GameStoryMenu(Clone)]" }, Open);
        NoExceptions();
    }

    [Fact]
    public void OkWithAnEmptyNameKeepsTheNameStep()
    {
        Do("NewGame", "NGNext", "NGNext", "NGNext", "OK");
        Assert.Contains("[NGSName(Clone)]", Open);
        Assert.DoesNotContain("[NGSFinish(Clone)]", Open);
        Assert.Null(Player.Name);
        NoExceptions();
    }
}
