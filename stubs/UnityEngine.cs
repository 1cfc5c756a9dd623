// Stand-in for the Unity engine: the members that the scripts and the host call. Buttons and sounds are written out.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class Object {
    public string name;
    public bool destroyed, kept;
    /// <summary>
    /// Destroy flags the object at once, so it tests false straight away; Unity waits until the end
    /// of the current frame's update to destroy it.
    /// </summary>
    public static void Destroy(Object target) => target.destroyed = true;
    public static void DontDestroyOnLoad(Object target) => target.kept = true;
    public static implicit operator bool(Object target) => target is not null && !target.destroyed;
}
public class GameObject : Object {
    public static List<GameObject> all = new List<GameObject>();
    public List<Component> components = new List<Component>();
    public Transform transform = new Transform();
    public GameObject(string name) {
        this.name = name;
        all.Add(this);
    }
    public T AddComponent<T>() where T : Component, new() {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    public static GameObject Find(string name) => all.Find(found => found.name == name && found);
}
public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(component => component is T);
}
public class MonoBehaviour : Component {
    // For the host to resume.
    public static List<IEnumerator> coroutines = new List<IEnumerator>();
    public void StartCoroutine_Auto(IEnumerator routine) {
        if (routine.MoveNext()) coroutines.Add(routine);
    }
}
public class WaitForSeconds {
    public float seconds;
    public WaitForSeconds(float seconds) => this.seconds = seconds;
}
public class Transform {
    public Vector3 position;
}
public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}
public struct Rect {
    public float x, y, width, height;
    public Rect(float x, float y, float width, float height) => (this.x, this.y, this.width, this.height) = (x, y, width, height);
}
public static class Application {
    public static int loadedLevel;
    public static int? levelToLoad;
    public static bool quit;
    // The host loads it at the end of the frame.
    public static void LoadLevel(int index) => levelToLoad = index;
    public static void Quit() => quit = true;
}
public enum KeyCode { Escape }
public static class Input {
    public static KeyCode? keyDown;
    public static bool GetKeyDown(KeyCode key) => keyDown == key;
}
public static class Screen {
    /// <summary>
    /// These values are fixed in this stub; Unity reports the real screen size.
    /// </summary>
    public static int width = 1920, height = 1080;
}
public static class GUI {
    public static GUISkin skin = new GUISkin();
    // This frame's click, until a button takes it.
    public static Vector3? click;
    /// <summary>
    /// This stub draws nothing, whereas Unity draws a box with the text.
    /// </summary>
    public static void Box(Rect position, string text) {
    }
    public static bool Button(Rect position, Texture image, string style) => Button(position, image?.name);
    public static bool Button(Rect position, string text) {
        Console.WriteLine($"button {text} at {position.x},{position.y} {position.width}x{position.height}");
        if (click is not Vector3 at || at.x < position.x || at.x >= position.x + position.width
            || at.y < position.y || at.y >= position.y + position.height) return false;
        click = null;
        return true;
    }
}
public class GUISkin {
    public GUIStyle box = new GUIStyle(), button = new GUIStyle();
}
public class GUIStyle {
    public Font font;
    public int fontSize;
    public FontStyle fontStyle;
    public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState();
}
public class GUIStyleState {
    public Color textColor;
}
public struct Color {
    public float r, g, b;
    public static Color white = new Color { r = 1f, g = 1f, b = 1f }, red = new Color { r = 1f };
}
public enum FontStyle { Normal, Bold }
public class Font : Object {
}
public class Texture : Object {
}
public class AudioClip : Object {
}
public class AudioSource : Component {
    public void PlayOneShot(AudioClip clip, float volumeScale) => Console.WriteLine($"sound {clip.name} at {volumeScale}");
}
public static class AudioListener {
    public static float volume = 1f;
}
public static class PlayerPrefs {
    static Dictionary<string, string> saved = new Dictionary<string, string>();
    public static void SetString(string key, string value) => saved[key] = value;
    public static string GetString(string key) => saved.GetValueOrDefault(key, "");
}
public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
}
public class RequireComponent : Attribute {
    public RequireComponent(Type type) {
    }
}
