using UnityEngine;

// The menus' timers: a timer holds the time it was started at, or -1 while it is not running.
public static class Menu
{
    public static bool timerDone(float timestamp, float duration)
    {
        return timestamp >= 0 && Time.time - timestamp >= duration;
    }

    // True while the timer runs; t goes from 0 to 1 over the duration.
    public static bool timerLocalTime(float timestamp, out float t, float duration)
    {
        t = Mathf.Clamp01((Time.time - timestamp) / duration);
        return timestamp >= 0 && Time.time - timestamp < duration;
    }

    // True once the timer is started; t keeps growing past 1.
    public static bool timerLocalTimeUnclamped(float timestamp, out float t, float duration)
    {
        t = (Time.time - timestamp) / duration;
        return timestamp >= 0;
    }
}
