// Stand-in for the AdMob banner plug-in: it reaches no ad service and writes out the settings it is given.
public static class AdBannerObserver {
    public static void Initialize(string publisherId, string testDevice, float refreshRate) =>
        System.Console.WriteLine($"ad banner: publisher {publisherId}, test device {testDevice}, refresh {refreshRate}s");
}
