// Plays the engine's part: builds the levels in code, sends the scripts their messages and runs one
// frame, one second of game time, for each line of standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// Finds, by reflection, a public parameterless method with the message's name on each component of
// every live object and calls it; components without one are skipped.
void Send(IEnumerable<GameObject> objects, string message) {
    foreach (Component script in objects.Where(found => found).SelectMany(found => found.components))
        script.GetType().GetMethod(message, Type.EmptyTypes)?.Invoke(script, null);
}

void Load(int level) {
    GameObject.all.RemoveAll(found => !found.kept);
    Application.loadedLevel = level;
    // Kept objects survive the cleanup, and only objects added past this index are new, so kept
    // ones get no second Awake or Start.
    int first = GameObject.all.Count;
    new GameObject("menu").AddComponent<PauseMenu>().MainMenuImg = new Texture { name = "pause" };
    if (level == 1) new GameObject("banner").AddComponent<AdmobBanner>();
    if (level == 2) {
        new GameObject("GameMusic").AddComponent<muzyka>();
        GameObject wall = new GameObject("wall");
        wall.AddComponent<scianka>();
        wall.transform.position = new Vector3(0f, 1.5f, 4f);
        GameObject ball = new GameObject("ball");
        ball.AddComponent<AudioSource>();
        ball.AddComponent<beepSCR>().impact = new AudioClip { name = "impact" };
    }
    // All new objects get Awake before any gets Main, and Main before any gets Start.
    foreach (string message in new[] { "Awake", "Main", "Start" }) Send(GameObject.all.Skip(first), message);
}

Load(0);
for (string line; !Application.quit && (line = Console.ReadLine()) != null;) {
    string[] words = line.Split(' ');
    // Any line other than a click clears the click, so a click lasts one frame; a click line needs
    // two numbers after the word.
    GUI.click = words[0] == "click" ? new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0f) : null;
    Input.keyDown = words[0] == "esc" ? KeyCode.Escape : null;
    if (words[0] == "hit") Send(GameObject.all.Where(found => found.name == "ball"), "OnCollisionEnter");
    Send(GameObject.all, "Update");
    foreach (var routine in MonoBehaviour.coroutines.ToList())
        if ((((WaitForSeconds)routine.Current).seconds -= 1f) <= 0f && !routine.MoveNext()) MonoBehaviour.coroutines.Remove(routine);
    Send(GameObject.all, "OnGUI");
    Console.WriteLine($"volume {AudioListener.volume}");
    // The load waits until after OnGUI, so the whole frame runs on the old level.
    if (Application.levelToLoad is int level) {
        Application.levelToLoad = null;
        Load(level);
    }
}
