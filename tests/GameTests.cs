/*
 * Tests the game's scripts without the host: each one builds objects through the stub engine,
 * calls message methods such as OnGUI, Update or Start by hand, and checks the static game state,
 * saved preferences, console output or requested level. Menu sets the loaded level and the pause
 * flag and clears any click before adding a PauseMenu, and Click plants a click and runs one
 * OnGUI. Because LIVES, the PauseMenu switches, PlayerPrefs and the coroutine list are static,
 * each test sets the values it reads.
 */
using System;
using UnityEngine;
using Xunit;

// One class, so that the tests of the game's static state run one at a time.
public class GameTests {
    static PauseMenu Menu(int level, bool paused) {
        Application.loadedLevel = level;
        LIVES.PAUSE = paused;
        GUI.click = null;
        return new GameObject("menu").AddComponent<PauseMenu>();
    }

    static void Click(PauseMenu menu, float x, float y) {
        GUI.click = new Vector3(x, y, 0f);
        menu.OnGUI();
    }

    static string Output(Action action) {
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    [Fact]
    public void SplashWaitsTwoSecondsOnceThenLoadsTheMenu() {
        PauseMenu splash = Menu(0, false);
        // Routines left by earlier tests stay in the static list.
        MonoBehaviour.coroutines.Clear();
        splash.OnGUI();
        // A second OnGUI must not start another wait, which Single checks.
        splash.OnGUI();
        var wait = Assert.Single(MonoBehaviour.coroutines);
        Assert.Equal(2f, ((WaitForSeconds)wait.Current).seconds);
        // The routine yields only this one wait and then ends.
        Assert.False(wait.MoveNext());
        Assert.Equal((1, 1, 4, true), (Application.levelToLoad, LIVES.LEVEL, LIVES.LIVES, LIVES.PAUSE));
    }

    [Fact]
    public void PauseButtonPausesButNotAtLevelZero() {
        PauseMenu menu = Menu(2, false);
        // The loaded level stays 2 for both clicks, so only LIVES.LEVEL decides whether the button
        // pauses.
        LIVES.LEVEL = 0;
        Click(menu, 10f, 10f);
        Assert.False(LIVES.PAUSE);
        LIVES.LEVEL = 2;
        Click(menu, 10f, 10f);
        Assert.True(LIVES.PAUSE);
    }

    [Fact]
    public void PlayGoesFromTheMenuToTheGameElseReloads() {
        PauseMenu menu = Menu(1, true);
        LIVES.LEVEL = 1;
        // The point 960,216 is half the stub screen's 1920 width and a fifth of its 1080 height.
        Click(menu, 960f, 216f);
        Assert.Equal((2, 2, false, 1), (Application.levelToLoad, LIVES.LEVEL, LIVES.PAUSE, LIVES.STAN));
        // From level 3, the same button requests level 3 again.
        LIVES.LEVEL = 3;
        Click(Menu(3, true), 960f, 216f);
        Assert.Equal((3, 3), (Application.levelToLoad, LIVES.LEVEL));
    }

    [Fact]
    public void MusicSwitchFlipsOnceSavesAndSetsTheVolume() {
        PauseMenu menu = Menu(2, true);
        PauseMenu.musicONoff = false;
        // The y value 648 is six tenths of the 1080 height, and the stub GUI consumes the click at
        // the first button that contains it, so each click flips the switch once.
        Click(menu, 0f, 648f);
        menu.Update();
        Assert.Equal((true, "on", 1f), (PauseMenu.musicONoff, PlayerPrefs.GetString("Music"), AudioListener.volume));
        Click(menu, 0f, 648f);
        menu.Update();
        Assert.Equal((false, "off", 0f), (PauseMenu.musicONoff, PlayerPrefs.GetString("Music"), AudioListener.volume));
    }

    [Fact]
    public void SoundSwitchSavesAndSilencesImpacts() {
        PauseMenu menu = Menu(2, true);
        GameObject ball = new GameObject("ball");
        ball.AddComponent<AudioSource>();
        beepSCR beep = ball.AddComponent<beepSCR>();
        beep.impact = new AudioClip { name = "impact" };
        PauseMenu.soundsONoff = true;
        // Trim drops the line break that WriteLine adds.
        Assert.Equal("sound impact at 0.7", Output(beep.OnCollisionEnter).Trim());
        Click(menu, 1000f, 648f);
        Assert.Equal((false, "off"), (PauseMenu.soundsONoff, PlayerPrefs.GetString("Sounds")));
        Assert.Equal("", Output(beep.OnCollisionEnter));
    }

    [Fact]
    public void StartRestoresOnlyASavedOn() {
        PauseMenu.musicONoff = PauseMenu.soundsONoff = false;
        PlayerPrefs.SetString("Music", "on");
        PlayerPrefs.SetString("Sounds", "off");
        AudioListener.volume = 0f;
        Menu(2, false).Start();
        Assert.Equal((true, false, 1f), (PauseMenu.musicONoff, PauseMenu.soundsONoff, AudioListener.volume));
    }

    [Fact]
    public void EscapeQuits() {
        PauseMenu menu = Menu(2, false);
        menu.Update();
        Assert.False(Application.quit);
        // The stub's GetKeyDown compares against this static field, so setting it stands for a key
        // press in the next Update.
        Input.keyDown = KeyCode.Escape;
        menu.Update();
        Assert.True(Application.quit);
    }

    [Fact]
    public void MusicRemovesTheOldGameMusicAndIsKept() {
        muzyka old = new GameObject("GameMusic").AddComponent<muzyka>();
        old.Awake();
        // Assert.True gets the GameObject through the stub's implicit bool, which turns false once
        // Destroy has flagged it.
        Assert.True(old.gameObject);
        muzyka music = new GameObject("GameMusic").AddComponent<muzyka>();
        music.Awake();
        Assert.False(old.gameObject);
        Assert.True(music.gameObject.kept);
    }

    [Fact]
    public void WallPublishesYAndZ() {
        scianka wall = new GameObject("wall").AddComponent<scianka>();
        wall.transform.position = new Vector3(0f, 1.5f, 4f);
        wall.Update();
        Assert.Equal((1.5f, 4f), (LIVES.SIDEY, LIVES.SIDEZ));
    }

    [Fact]
    public void BannerHandsItsSettingsToThePlugIn() {
        AdmobBanner banner = new GameObject("banner").AddComponent<AdmobBanner>();
        // The stub plug-in only prints its arguments, so the banner's settings are read back from
        // the console.
        Assert.Contains("publisher YOUR_PUBLISHER_ID, test device test_device_code_here, refresh 60s", Output(banner.Start));
    }
}
