// What an element's state does at the ends of its range: stop there, or wrap around.
public enum RepeatMode
{
    Clamp,
    Repeat
}
