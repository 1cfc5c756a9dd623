[System.Serializable]
public class muzyka : UnityEngine.MonoBehaviour {
    public muzyka() {
    }
    public virtual void Awake() {
        UnityEngine.GameObject existingMusic = UnityEngine.GameObject.Find("GameMusic");
        // Removes any other object already named GameMusic before this one is kept across scene loads.
        if (existingMusic && existingMusic != gameObject) UnityEngine.Object.Destroy(existingMusic);
        UnityEngine.Object.DontDestroyOnLoad(gameObject);
    }
    public virtual void Main() {
    }
}
