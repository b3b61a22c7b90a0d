using System;
using UnityEngine;

public static class Scenes
{
    public static void Launch()
    {
        // Registered before any scene loads, so that Resources.Load of this path finds an object.
        StandIn.resources["Sprites/TRUCKNEW"] = new GameObject("TRUCKNEW");
        // Index 0 is the main menu and 1 to 21 are Level1 to Level21, so a level's number is its
        // index; 22 is LevelSelect and 23 is Results. All 21 levels share one builder.
        var buildList = new (string, Action)[24];
        buildList[0] = ("MainMenu", BuildMainMenu);
        for (int i = 1; i <= 21; i++)
            buildList[i] = ("Level" + i, BuildLevel);
        buildList[22] = ("LevelSelect", BuildLevelSelect);
        buildList[23] = ("Results", BuildResults);
        StandIn.Launch(buildList);
    }

    static GameObject Make(string name, float x, params Type[] components)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, 0, 0);
        foreach (var type in components)
            go.AddComponent(type);
        return go;
    }

    /// <summary>
    /// Inactive at load, so its components stay unwoken until a script calls SetActive(true).
    /// </summary>
    static GameObject Hidden(string name, params Type[] components)
    {
        var go = Make(name, 0, components);
        go.SetActive(false);
        return go;
    }

    static void BuildMainMenu()
    {
        Make("Music", 0, typeof(AudioSource), typeof(MusicLooper)).tag = "Music";
        Make("TruckSpawner", 0, typeof(SpawnTrucks));
        Make("Play", 0, typeof(LevelMenu));
    }

    static void BuildLevelSelect()
    {
        Make("LSelectManager", 0, typeof(LSelectManager));
        for (int i = 1; i <= 21; i++)
        {
            var button = Make("L" + i, i, typeof(tk2dSpriteAnimator));
            // Looks up the class named L1 to L21 in the same assembly as L1. Each such class must
            // exist and have a public Levelbutton field, which gets this button's animator.
            var script = button.AddComponent(typeof(L1).Assembly.GetType("L" + i));
            script.GetType().GetField("Levelbutton").SetValue(script, button.GetComponent<tk2dSpriteAnimator>());
            for (int coin = 1; coin <= 3; coin++)
            {
                var cover = "Level" + i + "Coin" + coin + "Cover";
                // Makes one cover per coin at the button's x position, using the LevelNCoinMCover
                // class for that level and coin.
                Make(cover, i, typeof(L1).Assembly.GetType(cover));
            }
        }
        Make("Menu", 0, typeof(MainMenuSel));
    }

    static void BuildLevel()
    {
        Make("PanCamera", 100, typeof(Pan), typeof(SetPanSpeedUp)).GetComponent<Pan>().pointB = new Vector3(0, 0, 0);
        Make("Skip", 0, typeof(SpeedUpPan));
        var truck = Make("Truck", 0, typeof(TruckCommands), typeof(Collider2D));
        truck.tag = "Truck";
        Make("Wheel1", -1, typeof(Wheel));
        Make("Wheel2", 1, typeof(Wheel));
        Make("Camera", 0, typeof(SmoothFollow2D)).GetComponent<SmoothFollow2D>().target = truck.transform;
        var timer = Make("Countdown", 0, typeof(AudioSource), typeof(StartTimer)).GetComponent<StartTimer>();
        timer.three = Hidden("three", typeof(KillNumbers));
        timer.two = Hidden("two", typeof(KillNumbers));
        timer.one = Hidden("one", typeof(KillNumbers));
        timer.go = Hidden("go", typeof(KillNumbers));
        Make("Gas", 0, typeof(Gas));
        Make("Brake", 0, typeof(Brake));
        // Places the coins at x 20, 40 and 60, between the truck at 0 and the flag at 100.
        for (int i = 1; i <= 3; i++)
            Make("Coin" + i, 20 * i, typeof(AudioSource), typeof(Collider2D), typeof(Coin));
        Make("Turbo", 30, typeof(AudioSource), typeof(Collider2D), typeof(Turbo)).GetComponent<Turbo>().turbotext = Hidden("turbotext");
        var flag = Make("Flag", 100, typeof(AudioSource), typeof(Collider2D), typeof(Flag)).GetComponent<Flag>();
        flag.finished = Hidden("finished");
        flag.whiteout = Hidden("whiteout", typeof(MoveWhiteOver));
        Make("Finish", 100, typeof(Collider2D)).tag = "Finish";
        Make("Restart", 0, typeof(RestartScene));
    }

    static void BuildResults()
    {
        var results = Make("Results", 0, typeof(Results)).GetComponent<Results>();
        results.coin1 = Hidden("coin1");
        results.coin2 = Hidden("coin2");
        results.coin3 = Hidden("coin3");
        Make("Replay", 0, typeof(ResultsReload));
        Make("Next", 0, typeof(NextLevel));
        Make("Levels", 0, typeof(LevelMenu));
        Make("Menu", 0, typeof(MainMenuSel));
        Make("Woosh1", 0, typeof(AudioSource), typeof(Woosh1));
        Make("Woosh2", 0, typeof(AudioSource), typeof(Woosh2));
        var text = Make("EventText", 0, typeof(tk2dTextMesh), typeof(EventText));
        text.GetComponent<EventText>().bu = text.GetComponent<tk2dTextMesh>();
    }
}
