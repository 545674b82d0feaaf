// The sound played while the camera moves from one camera element to another (from null: any).
public class CameraPairSound
{
    public Element from;
    public Element to;
    public Sound sound;

    public CameraPairSound(Element from, Element to, Sound sound)
    {
        this.from = from;
        this.to = to;
        this.sound = sound;
    }
}
