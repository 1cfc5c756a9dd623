// The game's shared state. Static, so the values outlive scene loads.
public class LIVES : LivesCount {
    public static int LEVEL;
    public static bool PAUSE;
    public static int STAN;
    public static float SIDEY;
    public static float SIDEZ;
}
// C# forbids a member named as its class, so LIVES.LIVES is declared here.
public class LivesCount {
    public static int LIVES;
}
