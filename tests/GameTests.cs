/*
 * Drives the game's scenes end to end by sending mouse messages and touches to named objects,
 * letting time pass with StandIn.Run or StandIn.Frame, and then checking scene objects, Globals
 * fields and PlayerPrefs. Each test starts with Fresh, because Globals is static state shared by
 * all tests and PlayerPrefs persists, so leftovers would leak from one test into the next. Go
 * presses Skip and waits until the countdown sets gamestarted.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class GameTests
{
    static void Fresh()
    {
        // Zeroes every public static int on Globals by reflection, so counters such as
        // gamestarted, power, levelcoins and adcounter start clean; fields of other types are not
        // touched by the loop.
        foreach (var field in typeof(Globals).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
            field.SetValue(null, 0);
        // These must come after the loop, which would otherwise leave them at zero: one unlocked
        // level and the base limits of 200 acceleration, 60 max speed and 30 brake speed that the
        // turbo and menu tests compare against.
        Globals.levelsunlocked = 1;
        Globals.accel = 200;
        Globals.maxspeed = 60;
        Globals.brakespeed = 30;
        Globals.panspeed = 1f;
        // Launch runs only after both resets, so whatever it starts sees the cleared saves and
        // values.
        PlayerPrefs.DeleteAll();
        Scenes.Launch();
    }

    static void Load(string scene)
    {
        Application.LoadLevel(scene);
        StandIn.Frame();
    }

    static void Go()
    {
        Program.Send("Skip", "OnMouseDown");
        // Four seconds covers the skipped pan (0.6 s) plus the countdown, which sets gamestarted
        // about 3.3 s after Skip in the intro test.
        StandIn.Run(4);
        Assert.Equal(1, Globals.gamestarted);
    }

    static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    static float X(string name)
    {
        return Find(name).transform.position.x;
    }

    [Fact]
    public void LevelSelectOpensTheSavedLevelsAndCoversTheCoinsNotWon()
    {
        Fresh();
        // Saves decide the screen: three unlocked levels give L1 to L3 clips named by number and
        // leave L4 blank and unclickable, and Level2's two saved coins uncover only its first two
        // coins.
        PlayerPrefs.SetInt("LevelsUnlocked", 3);
        PlayerPrefs.SetInt("Level2coins", 2);
        Load("LevelSelect");
        StandIn.Frame();
        Assert.Equal("3", Find("L3").GetComponent<tk2dSpriteAnimator>().clip);
        Assert.Null(Find("L4").GetComponent<tk2dSpriteAnimator>().clip);
        Assert.NotNull(Find("Level1Coin3Cover"));
        Assert.Null(Find("Level2Coin1Cover"));
        Assert.Null(Find("Level2Coin2Cover"));
        Assert.NotNull(Find("Level2Coin3Cover"));
        Program.Send("L4", "OnMouseDown");
        StandIn.Frame();
        Assert.Equal("LevelSelect", Application.loadedLevelName);
        Program.Send("L3", "OnMouseDown");
        StandIn.Frame();
        Assert.Equal("Level3", Application.loadedLevelName);
    }

    [Fact]
    public void LevelSelectWithNothingSavedOpensLevelOneOnly()
    {
        Fresh();
        // The 7 is overwritten by the empty save, so LevelSelect takes levelsunlocked from
        // PlayerPrefs and gets 1 when no key exists.
        Globals.levelsunlocked = 7;
        Load("LevelSelect");
        StandIn.Frame();
        Assert.Equal(1, Globals.levelsunlocked);
        Assert.Equal("1", Find("L1").GetComponent<tk2dSpriteAnimator>().clip);
        Assert.Null(Find("L2").GetComponent<tk2dSpriteAnimator>().clip);
    }

    [Fact]
    public void IntroPansToPointBThenCountsDown()
    {
        Fresh();
        Load("Level1");
        // With panspeed 1, the camera is between 45 and 55 after 2.5 s; Skip puts it at x = 0
        // within 0.6 s, removes Skip and starts the countdown sound.
        StandIn.Run(2.5f);
        Assert.InRange(X("PanCamera"), 45f, 55f);
        Program.Send("Skip", "OnMouseDown");
        StandIn.Run(0.6f);
        Assert.Equal(0f, X("PanCamera"));
        Assert.Null(Find("Skip"));
        Assert.NotNull(Find("three"));
        Assert.True(Find("Countdown").GetComponent<AudioSource>().isPlaying);
        // "three" shows until between 0.8 and 0.9 s, and gamestarted stays 0 until "go" appears by
        // 2.7 s.
        StandIn.Run(0.8f);
        Assert.NotNull(Find("three"));
        Assert.Null(Find("two"));
        StandIn.Run(0.1f);
        Assert.Null(Find("three"));
        Assert.NotNull(Find("two"));
        Assert.Equal(0, Globals.gamestarted);
        StandIn.Run(1.8f);
        Assert.NotNull(Find("go"));
        Assert.Equal(1, Globals.gamestarted);
    }

    [Fact]
    public void SkipLeavesWhenThePanEndsByItself()
    {
        Fresh();
        Load("Level1");
        // Without Skip the pan ends by itself within 5.1 s and the Skip button is removed then
        // too.
        StandIn.Run(5.1f);
        Assert.Equal(0f, X("PanCamera"));
        Assert.Null(Find("Skip"));
    }

    [Fact]
    public void EverySecondLevelStartRequestsAnInterstitial()
    {
        Fresh();
        // Compared against the current count because Fresh does not reset AdmobAd; with adcounter
        // at 0, the first start adds no request and the restart adds one and sets adcounter back
        // to 0.
        var requests = AdmobAd.Instance().interstitialRequests;
        Load("Level1");
        StandIn.Frame();
        Assert.Equal(requests, AdmobAd.Instance().interstitialRequests);
        Program.Send("Restart", "OnMouseDown");
        StandIn.Run(0.1f);
        Assert.Equal(requests + 1, AdmobAd.Instance().interstitialRequests);
        Assert.Equal(0, Globals.adcounter);
    }

    [Fact]
    public void GasBrakeAndFinishDriveTheTruck()
    {
        Fresh();
        Load("Level1");
        // Gas before the countdown ends leaves the truck at x = 0.
        Program.Send("Gas", "OnMouseDown");
        StandIn.Run(1);
        Assert.Equal(0f, X("Truck"));
        Go();
        // With accel 200 and maxspeed 60, one second of gas reaches the 60 cap and passes x = 40,
        // with the camera behind the truck.
        StandIn.Run(1);
        var truck = Find("Truck").GetComponent<TruckCommands>();
        Assert.Equal(60f, truck.speed);
        Assert.True(X("Truck") > 40f);
        Assert.InRange(X("Camera"), 1f, X("Truck"));
        Assert.True(Find("Wheel1").transform.eulerAngles.z < 0);
        Program.Send("Gas", "OnMouseUp");
        // Braking at 30 per second takes 60 to about 30 in one second and holds at 0 after two
        // more, never going below zero.
        Program.Send("Brake", "OnMouseDown");
        StandIn.Run(1);
        Assert.InRange(truck.speed, 29f, 31f);
        StandIn.Run(2);
        Assert.Equal(0f, truck.speed);
        var stopped = X("Truck");
        Program.Send("Brake", "OnMouseUp");
        Program.Send("Gas", "OnMouseDown");
        // After Finish, held gas no longer moves the truck and power is 0.
        Program.Touch("Finish");
        StandIn.Run(1);
        Assert.Equal(stopped, X("Truck"));
        Assert.Equal(0, Globals.power);
    }

    [Fact]
    public void CoinCountsOnceForTheTruckOnlyThenRisesAndLeaves()
    {
        Fresh();
        Load("Level1");
        // A collider other than the truck's does not count, and two truck touches count once; the
        // coin then rises above y = 0 and is gone by 3.1 s.
        Find("Coin1").SendMessage("OnTriggerEnter2D", Find("Finish").GetComponent<Collider2D>());
        Assert.Equal(0, Globals.levelcoins);
        Program.Touch("Coin1");
        Program.Touch("Coin1");
        Assert.Equal(1, Globals.levelcoins);
        Assert.True(Find("Coin1").GetComponent<AudioSource>().isPlaying);
        StandIn.Run(2.9f);
        Assert.True(Find("Coin1").transform.position.y > 0);
        StandIn.Run(0.2f);
        Assert.Null(Find("Coin1"));
    }

    [Fact]
    public void TurboRaisesTheTruckLimitsAndShowsItsText()
    {
        Fresh();
        Load("Level1");
        Go();
        Program.Send("Gas", "OnMouseDown");
        // Turbo sets the shared limits to 400, 400 and 300, so the truck reaches 400 within two
        // seconds.
        Program.Touch("Turbo");
        Assert.NotNull(Find("turbotext"));
        Assert.Equal((400, 400, 300), (Globals.accel, Globals.maxspeed, Globals.brakespeed));
        StandIn.Run(2);
        Assert.Equal(400f, Find("Truck").GetComponent<TruckCommands>().speed);
    }

    [Fact]
    public void FlagUnlocksAndSavesTheNextLevelThenWhitesOutToResults()
    {
        Fresh();
        Load("Level1");
        // After 1.1 s the next level is unlocked and saved with Level1coins = 2; the whiteout
        // moves into positive x by 2.1 s and Results loads by 3.6 s.
        Program.Touch("Coin1");
        Program.Touch("Coin2");
        Program.Touch("Flag");
        Assert.NotNull(Find("finished"));
        StandIn.Run(1.1f);
        Assert.Equal(2, Globals.levelsunlocked);
        Assert.Equal(2, PlayerPrefs.GetInt("LevelsUnlocked"));
        Assert.Equal(2, PlayerPrefs.GetInt("Level1coins"));
        StandIn.Run(1);
        Assert.True(X("whiteout") > 0);
        StandIn.Run(1.5f);
        Assert.Equal("Results", Application.loadedLevelName);
    }

    [Fact]
    public void FlagKeepsTheBestCoinsAndUnlocksNothingOnAReplay()
    {
        Fresh();
        // One coin on a replay neither lowers the best of 2 nor writes either key, while a later
        // three-coin run saves 3.
        Globals.levelsunlocked = 5;
        Globals.level3coins = 2;
        Load("Level3");
        Program.Touch("Coin1");
        Program.Touch("Flag");
        StandIn.Run(1.1f);
        Assert.Equal(5, Globals.levelsunlocked);
        Assert.Equal(2, Globals.level3coins);
        Assert.Equal(0, PlayerPrefs.GetInt("LevelsUnlocked") + PlayerPrefs.GetInt("Level3coins"));
        Program.Send("Restart", "OnMouseDown");
        StandIn.Frame();
        Program.Touch("Coin1");
        Program.Touch("Coin2");
        Program.Touch("Coin3");
        Program.Touch("Flag");
        StandIn.Run(1.1f);
        Assert.Equal(3, PlayerPrefs.GetInt("Level3coins"));
    }

    [Fact]
    public void ResultsShowsACoinForEachCollected()
    {
        Fresh();
        // Coins appear one at a time: coin1 by 1.1 s, coin2 by 2.1 s, and no coin3 when levelcoins
        // is 2.
        Globals.levelcoins = 2;
        Load("Results");
        StandIn.Run(1.1f);
        Assert.NotNull(Find("coin1"));
        Assert.Null(Find("coin2"));
        StandIn.Run(1);
        Assert.NotNull(Find("coin2"));
        Assert.Null(Find("coin3"));
    }

    [Theory]
    [InlineData("Results", "Replay", 4, 200)]
    [InlineData("Results", "Next", 5, 200)]
    [InlineData("Results", "Levels", 22, 400)]
    [InlineData("Results", "Menu", 0, 400)]
    [InlineData("Level7", "Restart", 7, 200)]
    public void MenuButtonsLoadTheirSceneAndResetTheState(string scene, string button, int loaded, int accel)
    {
        Fresh();
        Globals.leveljustplayed = 4;
        Load(scene);
        Globals.gamestarted = Globals.power = Globals.panover = 1;
        Globals.levelcoins = 3;
        Globals.accel = 400;
        Program.Send(button, "OnMouseDown");
        StandIn.Frame();
        Assert.Equal(loaded, Application.loadedLevel);
        Assert.Equal((0, 0, 0, 0), (Globals.gamestarted, Globals.power, Globals.panover, Globals.levelcoins));
        Assert.Equal(accel, Globals.accel);
    }

    [Fact]
    public void OneMusicObjectIsKeptAcrossLevelLoads()
    {
        Fresh();
        StandIn.Frame();
        // Single throws unless exactly one Music-tagged object exists, so after two loads the
        // first object must still be the only one.
        var music = GameObject.FindGameObjectsWithTag("Music").Single();
        Load("Level1");
        Load("MainMenu");
        StandIn.Frame();
        Assert.Same(music, GameObject.FindGameObjectsWithTag("Music").Single());
    }

    [Fact]
    public void ResultsWhooshesAndNamesTheLevelJustPlayed()
    {
        Fresh();
        Globals.leveljustplayed = 6;
        Load("Results");
        // Woosh1 starts between 0.1 and 0.3 s and Woosh2 between 0.3 and 0.7 s.
        StandIn.Run(0.1f);
        Assert.False(Find("Woosh1").GetComponent<AudioSource>().isPlaying);
        StandIn.Run(0.2f);
        Assert.True(Find("Woosh1").GetComponent<AudioSource>().isPlaying);
        Assert.False(Find("Woosh2").GetComponent<AudioSource>().isPlaying);
        StandIn.Run(0.4f);
        Assert.True(Find("Woosh2").GetComponent<AudioSource>().isPlaying);
        Assert.Equal("Event: 6", Find("EventText").GetComponent<tk2dTextMesh>().shown);
    }

    [Fact]
    public void SpawnTrucksAddsATruckEveryTwoSeconds()
    {
        Fresh();
        // No Load here: one clone by 1.9 s and three by 4.1 s fit spawns at 0, 2 and 4 s.
        StandIn.Run(1.9f);
        Assert.Single(StandIn.scene, g => g.name == "TRUCKNEW(Clone)");
        StandIn.Run(2.2f);
        Assert.Equal(3, StandIn.scene.Count(g => g.name == "TRUCKNEW(Clone)"));
    }
}
