// The time of the level that is being played: seconds since it started, and the last frame's length.
public static class LevelTime
{
    public static float time;
    public static float deltaTime;
}
