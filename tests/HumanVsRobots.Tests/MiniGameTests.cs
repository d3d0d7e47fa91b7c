/*
 * Plays the tap-the-robot mini game through its round timer, enemy, power and music components.
 * Enemies, powers and effects are built as inactive prefabs, and only their clones run, so the
 * tests find them by their "(Clone)" names. Touches and mouse state go through the host's Input
 * lists one frame at a time. Results are read back from shown labels, PlayerPrefs and Controller
 * statics.
 */
using UnityEngine;
using Xunit;

public class MiniGameTests : GameTest
{
    // Prefabs live under an inactive root, so they never run; their clones are active, as in the engine.
    GameObject assets;
    /// <summary>
    /// Creates the shared inactive root on first use and parents every prefab to it, so
    /// instantiated copies come out active while the source stays dormant.
    /// </summary>
    GameObject Prefab(string name)
    {
        if (assets == null) { assets = Game.Make("Assets"); assets.SetActive(false); }
        return Game.Make(name, assets);
    }

    /// <summary>
    /// Sends one Began touch for exactly one frame, clearing the list before and after so no touch
    /// leaks into later frames.
    /// </summary>
    static void Touch(float x, float y)
    {
        Input.touches.Clear();
        Input.touches.Add(new Touch { phase = TouchPhase.Began, position = new Vector2(x, y) });
        Game.Frames(1);
        Input.touches.Clear();
    }

    /// <summary>
    /// The camera at z -10 faces a 100 by 100 background collider at z 10, which gives touches that
    /// miss an enemy something to hit. The beam assertions read the line renderer on the camera.
    /// </summary>
    static Camera MakeCamera()
    {
        var cam = Game.Add<Camera>("Main Camera");
        cam.transform.position = new Vector3(0, 0, -10);
        cam.gameObject.AddComponent<LineRenderer>();
        var background = Game.Add<BoxCollider>("Background");
        background.transform.position = new Vector3(0, 0, 10);
        background.size = new Vector3(100, 100, 1);
        return cam;
    }

    [Fact]
    public void RoundSpawnsEnemiesAimsTheBeamFiresThePowerAndEndsOnTheScoreScreen()
    {
        Controller.ScoreMiniGame = 7;
        Controller.Power_FireBalls = true;
        Camera cam = MakeCamera();
        GameObject tornado = Prefab("Tornado");
        var fireBalls = Prefab("FireBalls").AddComponent<FireBalls>();
        fireBalls.cam = cam;
        var enemy = Prefab("Enemy").AddComponent<Destroyer>();
        enemy.gameObject.AddComponent<BoxCollider>();
        enemy.transform.position = new Vector3(0, 0, 5);
        enemy.Tornado = tornado;
        enemy.FireBalls = fireBalls.gameObject;
        var round = Game.Add<TimerClass>("Round");
        round.enemy = enemy.gameObject;
        round.cam = cam;
        round.Tornado = tornado;
        round.FireBalls = fireBalls.gameObject;

        Game.Frames(1);
        Assert.Equal(new Vector3(0, 0, 5), GameObject.Find("Enemy(Clone)").transform.position);
        Assert.NotNull(Game.Shown("Label", "Time   0:30"));
        Assert.NotNull(Game.Shown("Label", "Score     0"));

        // A touch on the enemy aims there; the held mouse draws the beam from below the camera, the click fires.
        Input.SetMouseButton(0, true);
        Touch(320, 480);
        LineRenderer beam = cam.GetComponent<LineRenderer>();
        // The beam starts two units below the camera and ends half a unit in front of the enemy's
        // z of 5.
        Assert.Equal(new Vector3(0, -2, -10), beam.positions[0]);
        Assert.Equal(new Vector3(0, 0, 4.5f), beam.positions[1]);
        Game.Click(round);
        GameObject fired = GameObject.Find("FireBalls(Clone)");
        Assert.Equal(new Vector3(0, 0, 4.5f), fired.transform.position);
        Input.SetMouseButton(0, false);
        Game.Frames(1);
        Assert.Equal(cam.transform.position, beam.positions[1]);

        // The next touch, on the background to the right, draws the fireball toward it one unit a frame, up to it.
        Touch(640, 480);
        Assert.Equal(1f, Vector3.Distance(new Vector3(0, 0, 4.5f), fired.transform.position), 4);
        Assert.True(fired.transform.position.x > 0 && fired.transform.position.z > 4.5f);

        // The untapped enemy goes; the next comes at the 2-second check after that.
        Game.Frames(8);
        Assert.Null(GameObject.Find("Enemy(Clone)"));
        Game.Frames(9);
        // z 9.5 is the background collider's near face (10 minus half its depth of 1), where the
        // fireball's travel stops.
        Assert.Equal(9.5f, fired.transform.position.z, 4);
        GameObject second = GameObject.Find("Enemy(Clone)");
        Assert.NotNull(second);
        // OnPress(true) is the tap message; one frame later the score label counts it.
        second.SendMessage("OnPress", true);
        Game.Frames(1);
        Assert.NotNull(Game.Shown("Label", "Score     1"));

        // After 271 frames the timer shows 0:01 and no scene has loaded; ten more frames reach the
        // score scene, which saves the one defeated enemy and destroys the round.
        Game.Frames(271);
        Assert.NotNull(Game.Shown("Label", "Time   0:01"));
        Assert.Equal("", Application.loadedLevelName);
        Game.Frames(10);
        Assert.Equal("Score", Application.loadedLevelName);
        Assert.Equal(1, PlayerPrefs.GetInt("EnemyDefeated"));
        Assert.False(round);

        var label = Game.Add<UILabel>("Score Label");
        label.gameObject.AddComponent<ScoreTeller>();
        Game.Frames(1);
        Assert.Equal("1 ", label.text);
    }

    [Fact]
    public void TappedEnemyScoresAndPlaysTheHerosPowerThenTheBlastWhileAnUntappedOneGoes()
    {
        Controller.Power_Laser = true;
        Game.Add<GoogleAnalyticsV3>("GA").tag = "googleAnalytics";
        GameObject power = Prefab("Laser Power");
        power.AddComponent<LaserEnabler>();
        power.AddComponent<Enableer>();
        // The power's children start inactive; below, the laser must come on while the first
        // lightning emitter stays off.
        foreach (string child in new[] { "Laser", "Lightning Emitter1", "Lightning Emitter2", "Lightning Emitter3" })
            Game.Make(child, power).SetActive(false);
        var death = Prefab("Death").AddComponent<SpriteAnimations>();
        death.gameObject.AddComponent<MeshRenderer>().enabled = false;
        // The death clone animates 4 tiles across at 10 frames a second; it must be visible after
        // 2 frames and gone after 2 more.
        death._uvTieX = 4;
        death._fps = 10;
        death.lastAnimation = 4;
        death.isSplashAnimation = true;
        var blast = Prefab("Blast").AddComponent<Destroyer2>();
        blast.destroyTime = 0.4f;
        var afterTap = Prefab("Destroyers").AddComponent<ControllerAfterTap>();
        afterTap.Power = power;
        afterTap.deathEnemy = death.gameObject;
        afterTap.blast = blast.gameObject;
        var enemy = Prefab("Enemy").AddComponent<Destroyer>();
        Game.Make("RobotAni", enemy.gameObject).AddComponent<MeshRenderer>();
        enemy.Tornado = Prefab("Tornado");
        enemy.Destroyers = afterTap.gameObject;

        // There are two live enemies, at x 1 and x -1, and only the first is tapped.
        var tapped = (GameObject)Object.Instantiate(enemy.gameObject, new Vector3(1, 0, 5), Quaternion.identity);
        var untapped = (GameObject)Object.Instantiate(enemy.gameObject, new Vector3(-1, 0, 5), Quaternion.identity);
        Game.Frames(1);
        tapped.SendMessage("OnPress", true);
        Assert.Equal(1, Controller.ScoreMiniGame);
        Assert.False(tapped);
        // The tap replaces the enemy at once with a Destroyers clone offset from it: x 1 to 0.4, y
        // 0 to 0.1, z 5 to 4.
        Assert.Equal(new Vector3(0.4f, 0.1f, 4), GameObject.Find("Destroyers(Clone)").transform.position);

        Game.Frames(2);
        Assert.NotNull(GameObject.Find("Laser"));
        Assert.Null(GameObject.Find("Lightning Emitter1"));
        Assert.Contains("On Mini Game Click", GoogleAnalyticsV3.screens);
        Assert.True(GameObject.Find("Death(Clone)").renderer.enabled);
        Game.Frames(2);
        Assert.Null(GameObject.Find("Death(Clone)"));

        // Ten frames after the tap the untapped enemy is gone while the power still plays. Three
        // frames later the power and Destroyers clones are gone and the blast appears, which lasts
        // fewer than six more frames.
        Game.Frames(5);
        Assert.False(untapped);
        Assert.NotNull(GameObject.Find("Laser Power(Clone)"));
        Game.Frames(3);
        Assert.Null(GameObject.Find("Laser Power(Clone)"));
        Assert.Null(GameObject.Find("Destroyers(Clone)"));
        Assert.NotNull(GameObject.Find("Blast(Clone)"));
        Game.Frames(6);
        Assert.Null(GameObject.Find("Blast(Clone)"));
    }

    [Fact]
    public void PauseResumeReplayQuitAndTheLoadButtonsKeepOneMusicPlayer()
    {
        AudioClip game = new AudioClip { name = "Theme" }, mini = new AudioClip { name = "Mini" };
        var music = Game.Add<AudioSource>("Music");
        music.clip = game;
        var player = music.gameObject.AddComponent<PlaySound>();
        player.GameSound = game;
        player.miniGameSound = mini;

        // The button loads "Mini Game". A second music object added there is destroyed at once, so
        // only the first player survives the scene loads.
        Game.Click(Game.Add<MiniGameLoad>("Button-MiniGame"));
        Assert.Equal("Mini Game", Application.loadedLevelName);
        var copy = Game.Add<AudioSource>("Music");
        copy.gameObject.AddComponent<PlaySound>();
        Assert.False(copy.gameObject);
        var round = Game.Add<Instructions>("Instructions");
        Game.Frames(1);
        Assert.NotNull(Game.Shown("Label", "Time   2:00"));
        Assert.NotNull(Game.Shown("Label", "Score     0"));
        // Entering the mini game swaps the music to the mini clip, playing and looping.
        Assert.True(music.clip == mini && music.isPlaying && music.loop);
        // The second argument is the frame's time step, so one 60.4 s frame takes the two-minute
        // timer down to 1:00.
        Game.Frames(1, 60.4f);
        Assert.NotNull(Game.Shown("Label", "Time   1:00"));
        Assert.True(round);
        Game.Frames(1, 60f);   // the round is over: the scene starts again
        Assert.False(round);

        Game.Click(Game.Add<LoadingInstruction>("Button-Play"));
        Assert.Equal("TapSuperHero", Application.loadedLevelName);
        Game.Add<LoadingScreen>("Loading");
        Game.Frames(1);
        Assert.NotNull(Game.Shown("Box"));
        // The loading box shows for a single frame, and by then the theme clip is playing again.
        Assert.True(music.clip == game && music.isPlaying);
        Game.Frames(1);
        Assert.Null(Game.Shown("Box"));

        var resume = Game.Add<ResumeSc>("Button-Resume");
        var quit = Game.Add<QuitScript>("Button-Quit");
        var pause = Game.Add<Pause>("Button-Pause");
        pause.button1 = resume.button1 = resume.gameObject;
        pause.button2 = resume.button2 = quit.gameObject;
        resume.gameObject.SetActive(false);
        quit.gameObject.SetActive(false);
        // Pause stops game time and shows both of its buttons; resume restores time scale 1 and
        // hides them again.
        Game.Click(pause);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(resume.gameObject.activeSelf && quit.gameObject.activeSelf);
        Game.Click(resume);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(resume.gameObject.activeSelf || quit.gameObject.activeSelf);

        Game.Click(Game.Add<ReplayButton>("Button-Replay"));
        Assert.Equal("TapSuperHero", Application.loadedLevelName);
        Assert.False(pause);

        Game.Click(Game.Add<Pause>("Button-Pause"));
        Game.Click(Game.Add<QuitScript>("Button-Quit"));
        // Quitting from a paused game puts time scale back to 1 before loading the headquarters
        // scene.
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("HeadQuaterScene", Application.loadedLevelName);

        var click = Game.Add<TapSuperHeroGameClick>("Button-TapSuperHero");
        click.googleAnalytics = Game.Add<GoogleAnalyticsV3>("GA");
        Game.Click(click);
        Assert.Equal("TapSuperHero", Application.loadedLevelName);
        Assert.Contains("Mini Game", GoogleAnalyticsV3.screens);
        Assert.True(music.gameObject);
    }
}
