/*
 * Each test starts from a fresh game, presses named buttons through Do, and checks the list of
 * open menus and the fields on the player, bag, battle and enemy objects. Most battle tests share
 * ExploreToABattle, which explores until a battle menu opens and can make the enemy almost
 * unkillable so the fight stays open.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BattleTests : Play
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own NewGame.
    /// </summary>
    public BattleTests() => NewGame();

    static Battle Fight => Get<Battle>("OtherData");
    static Enemy Foe => Get<Enemy>("OtherData");

    // Explores the wasteland until the game starts a battle; an empty line lets the enemy's turn run out.
    void ExploreToABattle(bool tough = true)
    {
        Player.Area = 1;
        // The loop stops after 100 tries, and the assert below fails if no battle has opened by
        // then.
        for (int i = 0; i < 100 && !Open.Contains("[BattleMenu(Clone)]"); i++) Do("Explore");
        Assert.Contains("[BattleMenu(Clone)]", Open);
        // With EHP at int.MaxValue the enemy survives every attack, so a test can play several
        // turns.
        if (tough) Fight.EHP = int.MaxValue;
    }

    [Fact]
    public void AnAttackHurtsTheEnemyUsesAmmoAndTheTurnComesBack()
    {
        Bag.WS2 = new Vector3(2, 1, 1);
        // Each ammo pool starts at 100 so the attack and the reload have rounds to use.
        Bag.HeavyAmmo = Bag.LightAmmo = Bag.ShotgunAmmo = 100;
        Do("Bag", "Weapon", "Weapon2", "EquipAndUnequip", "Main1", "ExitWB", "ExitSB");
        ExploreToABattle();
        int ammo = Fight.Ammo1, hp = Fight.EHP;
        Do("Attack", "");
        Assert.True(Fight.EHP < hp);
        Assert.True(Fight.Ammo1 < ammo);
        Assert.True(Fight.PlayerRound);
        Assert.DoesNotContain("  Attack  (not interactable)", Scene.Screens());
        float atk = Player.ATK;
        (Foe.AtkD, Foe.DefD) = (3, 3); // as the enemy's heavy blow leaves them
        Do("");
        // After the debuff the expected ATK is Mathf.Ceil(atk * 0.7f), so an ATK of 15 becomes 11.
        Assert.Equal((Mathf.Ceil(atk * 0.7f), 70000000f), (Player.ATK, Player.DEF));
        NoExceptions();
    }

    [Fact]
    public void AWinGivesExperienceAndLoot()
    {
        ExploreToABattle(tough: false);
        Foe.EExp = 17; // level 1 needs 3, level 2 needs 12
        Do("Attack");
        Assert.Contains("[BattleFinishMenu(Clone)]", Open);
        Assert.Contains("经验值:17", Shown("BFMT"));
        Do("ExitBFM");
        // Tracing 17 experience from level 1: 17 − 3 = 14 reaches level 2, then 14 − 12 = 2
        // reaches level 3 with 2 left over.
        Assert.Equal((3f, 2f), (Player.Level, Player.EXP));
        Assert.False(Fight.isBattle);
        Assert.DoesNotContain("[BattleMenu(Clone)]", Open);
        NoExceptions();
    }

    [Fact]
    public void DeathOpensTheDeadMenuAndLeadsBackToTheMainMenu()
    {
        ExploreToABattle();
        Player.HP = 0;
        Do("Attack", "");
        Assert.Contains("[DeadMenu(Clone)]", Open);
        Do("ToMainMenu");
        Assert.Equal(new[] { "[MainMenu]", "[GameStoryMenu(Clone)]" }, Open);
        NoExceptions();
    }

    [Fact]
    public void ABountyIsTakenFoughtAndClaimed()
    {
        Player.Story = 205;
        Foe.GetWanted(); // as the first step of a journey rolls them
        Do("Talk", "T5", "Wanted1", "GOC");
        int wanted = Foe.NowWanted;
        Assert.True(wanted > 0);
        Do("ExitWM", "ExitTM");
        Player.Area = 1;
        // The loop stops after 20 fights, even if the kill count has not reached the target yet.
        for (int i = 0; i < 20 && Foe.WantedNowCount < Foe.WantedTarget; i++) Do("Explore", "Attack", "ExitBFM");
        Player.Area = 2;
        Do("Talk", "T5", "Wanted" + Foe.NowSelectWanted, "Finish");
        // The expected points are 24, 16 and 36, picked by wanted − 1, which matches the rewards
        // written in GetWantedStr.
        Assert.Equal(new[] { 24, 16, 36 }[wanted - 1], Bag.DKP);
        Assert.Equal((0, 206f), (Foe.NowWanted, Player.Story));
        NoExceptions();
    }

    [Fact]
    public void ReloadSkillsAndItemsFollowTheBattleRules()
    {
        Bag.WS2 = new Vector3(2, 1, 1);
        Bag.HeavyAmmo = Bag.LightAmmo = Bag.ShotgunAmmo = 100;
        Do("Bag", "Weapon", "Weapon2", "EquipAndUnequip", "Main1", "ExitWB", "ExitSB");
        Get<SetGameMenu>("OtherData").NowSect = 1;
        Player.Level = 3;
        Player.MeS1 = Player.MeS2 = 1;
        ExploreToABattle();
        int inBag = Bag.HeavyAmmo + Bag.LightAmmo + Bag.ShotgunAmmo;
        Do("Attack", "", "Reload", "");
        Assert.Equal(Fight.MaxAmmo1, Fight.Ammo1);
        Assert.True(Bag.HeavyAmmo + Bag.LightAmmo + Bag.ShotgunAmmo < inBag);

        float sp = Player.SP;
        Do("UseSkill", "Skill1");
        Assert.True(Player.SP < sp);
        // With SP at zero, the second skill brings up a warning instead of running.
        Player.SP = 0;
        Do("UseSkill", "Skill2");
        Assert.Contains("[Warning(Clone)]", Open);
        Do("WaCon", "ExitBSM");

        Player.HP = 50;
        int bandages = Bag.Bandage;
        Do("UseItem", "BandageB", "UseIt", "");
        // A bandage heals 40% of MaxHP, rounded up, so a MaxHP of 100 takes HP from 50 to 90.
        Assert.Equal((50 + Mathf.Ceil(Player.MaxHP * 0.4f), bandages - 1), (Player.HP, Bag.Bandage));
        NoExceptions();
    }
}
