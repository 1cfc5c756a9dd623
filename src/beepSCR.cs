/// <summary>
/// Plays the impact clip once at 0.7 volume on the attached AudioSource at each collision, unless
/// PauseMenu.soundsONoff is off.
/// </summary>
[System.Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.AudioSource))]
public class beepSCR : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip impact;
    public beepSCR() {
    }
    public virtual void OnCollisionEnter() {
        if (PauseMenu.soundsONoff) GetComponent<UnityEngine.AudioSource>().PlayOneShot(impact, 0.7f);
    }
    public virtual void Main() {
    }
}
