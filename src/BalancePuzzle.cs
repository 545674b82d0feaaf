/*
 * Keeps the ball's place as an element and moves it when the pointer is released over a usable,
 * focused handle. It saves the place as the index of the crossing that stands there.
 */
using System.IO;
using System.Linq;

// A board that the handles tilt up, down, left or right: the ball rolls that way from crossing to
// crossing until the way ends. It is solved when the ball stands on the end place.
public class BalancePuzzle
{
    private Element board;
    private Element[] handles;
    private Element ball;
    private Crossing[] crossings;
    private Element end;
    private Element at;
    private bool enabled = true;

    public BalancePuzzle(Element board, Element[] handles, Element ball, Crossing[] crossings, int start, Element end)
    {
        this.board = board;
        this.handles = handles;
        this.ball = ball;
        this.crossings = crossings;
        this.end = end;
        at = crossings[start].place;
        place();
    }

    private void place()
    {
        ball.gameObject.transform.position = at.gameObject.transform.position;
    }

    public void togglePuzzle(bool enabled)
    {
        this.enabled = enabled;
    }

    public void process(InteractionEventType type)
    {
        if (!enabled || type != InteractionEventType.Up) return;
        // A handle's index is its direction and picks the same slot of each crossing's ways: 0 up,
        // 1 down, 2 left, 3 right.
        for (int d = 0; d < handles.Length; d++)
        {
            if (!handles[d].focused || !handles[d].usable) continue;
            var from = at;
            // The ball rolls on while it stands on a crossing whose way in that direction is open.
            // Starting at A, with right leading to B and B's right leading to C, it stops on C; a
            // place with no crossing stops it.
            for (Crossing c; (c = crossings.FirstOrDefault(x => x.place == at)) != null && c.ways[d] != null; )
                at = c.ways[d];
            if (at != from && board.soundCustom != null) AudioPlayer.play(board.soundCustom);
            place();
        }
    }

    public bool isSolved()
    {
        return at == end;
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(System.Array.FindIndex(crossings, c => c.place == at));
        writer.Write(enabled);
    }

    public void load(BinaryReader reader)
    {
        int index = reader.ReadInt32();
        // An index of -1 means the ball stood on no crossing's place, and it loads as the end
        // place.
        at = index < 0 ? end : crossings[index].place;
        enabled = reader.ReadBoolean();
        place();
    }
}
