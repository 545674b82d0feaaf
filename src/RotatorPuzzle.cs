using System.IO;
using System.Linq;

// A ring of rotators that turn a quarter at a press. It is solved when a turn leaves every rotator
// in the same position as the others.
public class RotatorPuzzle
{
    private Element[] rotators;
    private Hotspot[] quarters = LevelBase.regularHotspots(4);

    public bool solved;

    public RotatorPuzzle(Element[] rotators)
    {
        this.rotators = rotators;
        foreach (var r in rotators) CameraControls.setElementAxis(r, UnityEngine.Vector3.forward, RepeatMode.Repeat, 0, 1);
    }

    private int position(Element r)
    {
        return LevelBase.pickHotspotIndex(r, quarters) % 4;
    }

    public void process(InteractionEventType type)
    {
        if (solved || type != InteractionEventType.Up) return;
        foreach (var r in rotators.Where(r => r.focused && r.usable))
        {
            LevelBase.stateOffset(r, 0.25f);
            if (r.soundSlide != null) AudioPlayer.play(r.soundSlide);
            solved = rotators.All(o => position(o) == position(rotators[0]));
        }
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(solved);
    }

    public void load(BinaryReader reader)
    {
        solved = reader.ReadBoolean();
    }
}
