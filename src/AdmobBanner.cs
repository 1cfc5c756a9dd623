/// <summary>
/// Holds ad settings with placeholder defaults. On Start it passes the publisher ID, test device
/// and refresh rate to AdBannerObserver.Initialize.
/// </summary>
[System.Serializable]
public class AdmobBanner : UnityEngine.MonoBehaviour {
    public string publisherId;
    public float refreshRate;
    public string testDevice;
    public AdmobBanner() {
        publisherId = "YOUR_PUBLISHER_ID";
        refreshRate = 60f;
        testDevice = "test_device_code_here";
    }
    public virtual void Start() => AdBannerObserver.Initialize(publisherId, testDevice, refreshRate);
    public virtual void Main() {
    }
}
