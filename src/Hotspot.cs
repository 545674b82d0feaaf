// A resting place on an element's state range.
public class Hotspot
{
    public float position;

    public Hotspot(float position)
    {
        this.position = position;
    }
}
