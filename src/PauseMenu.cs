/// <summary>
/// Draws a full-screen pause menu with IMGUI and keeps music and sound switches in PlayerPrefs
/// under the keys Music and Sounds. StartGame reads the saved strings into static flags. Update
/// then applies the music flag to the global listener volume every frame, and beepSCR reads the
/// sound flag. Pause and level state live in statics on LIVES. OnGUI sets them from a corner button
/// and the PLAY button, and poziomzero resets them whenever scene 0 is loaded.
/// </summary>
[System.Serializable]
public class PauseMenu : UnityEngine.MonoBehaviour {
    public string mainMenuSceneName;
    public UnityEngine.Font pauseMenuFont;
    public UnityEngine.Texture MainMenuImg;
    private bool showGraphicsDropDown;
    private bool showSOUNDsubmenu;
    [System.NonSerialized]
    public static bool musicONoff;
    [System.NonSerialized]
    public static object Gra;
    private object Music;
    private object Sounds;
    private object LastGameLevel;
    public int wysprzyc;
    public int szerprzyc;
    public int poziomzer;
    public PauseMenu() => showSOUNDsubmenu = true;
    [System.NonSerialized]
    public static bool soundsONoff = true;
    public virtual void Start() => StartGame();
    public virtual void StartGame() {
        UnityEngine.AudioListener.volume = 1f;
        Music = UnityEngine.PlayerPrefs.GetString("Music");
        Sounds = UnityEngine.PlayerPrefs.GetString("Sounds");
        // The flags are only ever switched on here, so an unsaved or different value leaves each
        // static flag as it was.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Sounds, "on")) soundsONoff = true;
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Music, "on")) musicONoff = true;
    }
    public virtual void Update() {
        // Escape quits the application whether or not the menu is showing.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape)) UnityEngine.Application.Quit();
        // The volume follows the flag every frame. With music off, the 1f set in StartGame lasts
        // only until the first Update.
        if (!musicONoff) UnityEngine.AudioListener.volume = 0f;
        if (musicONoff) UnityEngine.AudioListener.volume = 1f;
    }
    /// <summary>
    /// Waits two seconds, then loads scene 1, resets lives to 4 and sets the pause flag.
    /// </summary>
    public virtual System.Collections.IEnumerator poziomzero() {
        LIVES.PAUSE = false;
        // Set before the wait so OnGUI, which can run several times per frame, does not start
        // another copy while scene 0 is still loaded.
        poziomzer = -22;
        yield return new UnityEngine.WaitForSeconds(2f);
        LIVES.LEVEL = 1;
        UnityEngine.Application.LoadLevel(LIVES.LEVEL);
        LIVES.LIVES = 4;
        LIVES.PAUSE = true;
    }
    public virtual void opoznienie() {
    }
    public virtual void OnGUI() {
        // The -22 guard limits this to one coroutine for each component instance.
        if (UnityEngine.Application.loadedLevel == 0 && poziomzer != -22) StartCoroutine_Auto(poziomzero());
        UnityEngine.GUI.skin.box.font = pauseMenuFont;
        UnityEngine.GUI.skin.button.font = pauseMenuFont;
        // The Label style draws only the image as a clickable area. It is hidden while LIVES.LEVEL
        // is 0.
        if (LIVES.LEVEL != 0 && UnityEngine.GUI.Button(new UnityEngine.Rect(2f, 2f, 50f, 50f), MainMenuImg, "Label")) LIVES.PAUSE = true;
        if (LIVES.PAUSE) {
            // Layout is in fifths of the screen height. A 1000 px tall screen gives PLAY at y
            // 200–400 and the toggle row at y 600, with each toggle half the screen wide.
            wysprzyc = UnityEngine.Screen.height / 5;
            szerprzyc = UnityEngine.Screen.width;
            UnityEngine.GUI.Box(new UnityEngine.Rect(0f, 0f, UnityEngine.Screen.width, UnityEngine.Screen.height), "     ");
            UnityEngine.GUI.skin.button.fontSize = 20;
            UnityEngine.GUI.skin.button.normal.textColor = UnityEngine.Color.white;
            UnityEngine.GUI.skin.button.hover.textColor = UnityEngine.Color.red;
            UnityEngine.GUI.skin.button.fontStyle = UnityEngine.FontStyle.Bold;
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(0f, wysprzyc, szerprzyc, wysprzyc), "P L A Y")) {
                // Level 1 is advanced to 2 before loading. STAN gets -11 here and then 1 after the
                // load call.
                if (LIVES.LEVEL == 1) {
                    LIVES.LEVEL = 2;
                    LIVES.STAN = -11;
                    LIVES.PAUSE = false;
                }
                UnityEngine.Application.LoadLevel(LIVES.LEVEL);
                LIVES.PAUSE = false;
                LIVES.STAN = 1;
            }
            UnityEngine.GUI.skin.button.fontSize = 15;
            // Only one button of each ON/OFF pair is drawn, chosen by the flag. Its label shows
            // the current state, and a click flips the flag and saves the opposite string.
            if (musicONoff && UnityEngine.GUI.Button(new UnityEngine.Rect(0f, wysprzyc * 3, szerprzyc / 2, 50f), "MUSIC ON")) {
                musicONoff = false;
                UnityEngine.PlayerPrefs.SetString("Music", "off");
            }
            if (!musicONoff && UnityEngine.GUI.Button(new UnityEngine.Rect(0f, wysprzyc * 3, szerprzyc / 2, 50f), "MUSIC OFF")) {
                musicONoff = true;
                UnityEngine.PlayerPrefs.SetString("Music", "on");
            }
            if (soundsONoff && UnityEngine.GUI.Button(new UnityEngine.Rect(szerprzyc / 2, wysprzyc * 3, szerprzyc / 2, 50f), "SOUNDS ON")) {
                soundsONoff = false;
                UnityEngine.PlayerPrefs.SetString("Sounds", "off");
            }
            if (!soundsONoff && UnityEngine.GUI.Button(new UnityEngine.Rect(szerprzyc / 2, wysprzyc * 3, szerprzyc / 2, 50f), "SOUNDS OFF")) {
                soundsONoff = true;
                UnityEngine.PlayerPrefs.SetString("Sounds", "on");
            }
        }
    }
    public virtual void Main() => UnityEngine.Debug.Log("pauseM INIT");
}
