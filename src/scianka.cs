/// <summary>
/// Each frame copies this object's world y and z into LIVES.SIDEY and LIVES.SIDEZ and logs both, so
/// myPosition ends each frame holding z.
/// </summary>
[System.Serializable]
public class scianka : UnityEngine.MonoBehaviour {
    public float myPosition;
    public scianka() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
        myPosition = transform.position.y;
        LIVES.SIDEY = myPosition;
        UnityEngine.Debug.Log(">>> Y " + myPosition);
        myPosition = transform.position.z;
        LIVES.SIDEZ = myPosition;
        UnityEngine.Debug.Log(">>> Z " + myPosition);
    }
    public virtual void Main() {
    }
}
