/*
 * Keeps two grids of the same pieces: home, the layout given to the constructor, and slots, the
 * current one. Each cell keeps the world position its first piece stood at. The constructor and
 * each press only swap pieces within slots, and place then moves every piece's transform to its
 * cell's position. Solving compares slots with home, and save writes the slots' pieces by path in
 * row-major order, which load reads back in that same order.
 */
using System.IO;
using System.Linq;
using UnityEngine;

// A square of pieces with a rotator between each four of them: a press on a rotator turns its four
// pieces a place clockwise. The marked pieces start out of their places (each swapped with the piece
// in its starting slot, given as row and column), and the puzzle is solved when all are back home.
public class RotatingSwapPuzzle
{
    private Element[,] home;
    private Element[,] slots;
    private Vector3[,] positions;
    private Element[,] rotators;
    private Element[] moved;

    public bool usable = true;

    public RotatingSwapPuzzle(Element[,] pieces, Element[,] rotators, Element[] moved, int[,] startingSlot)
    {
        home = pieces;
        // A copy, so the swaps below and the turns change only the current layout while home keeps
        // the given one.
        slots = (Element[,])pieces.Clone();
        this.rotators = rotators;
        this.moved = moved;
        positions = new Vector3[pieces.GetLength(0), pieces.GetLength(1)];
        // Taken before any swap, so each cell keeps the position of the piece first given there,
        // whichever piece fills it later.
        for (int r = 0; r < positions.GetLength(0); r++)
            for (int c = 0; c < positions.GetLength(1); c++)
                positions[r, c] = pieces[r, c].gameObject.transform.position;
        // Swaps run in order, each seeing the earlier ones: a moved piece found at (0,0) with
        // starting slot (1,2) goes to (1,2), and the piece that was at (1,2) goes to (0,0).
        for (int k = 0; k < moved.Length; k++)
        {
            int r, c;
            find(moved[k], out r, out c);
            var other = slots[startingSlot[k, 0], startingSlot[k, 1]];
            slots[startingSlot[k, 0], startingSlot[k, 1]] = moved[k];
            slots[r, c] = other;
        }
        place();
    }

    private void find(Element piece, out int row, out int column)
    {
        for (row = 0; row < slots.GetLength(0); row++)
            for (column = 0; column < slots.GetLength(1); column++)
                if (slots[row, column] == piece) return;
        row = column = -1;
    }

    private void place()
    {
        for (int r = 0; r < slots.GetLength(0); r++)
            for (int c = 0; c < slots.GetLength(1); c++)
                slots[r, c].gameObject.transform.position = positions[r, c];
    }

    public void Process(InteractionEventType type)
    {
        if (!usable || type != InteractionEventType.Up) return;
        for (int r = 0; r < rotators.GetLength(0); r++)
            for (int c = 0; c < rotators.GetLength(1); c++)
            {
                // Rotator r, c turns the pieces at rows r and r+1 and columns c and c+1, so the
                // rotator grid must be at least one smaller than the pieces' grid each way.
                if (!rotators[r, c].focused) continue;
                var topLeft = slots[r, c];
                slots[r, c] = slots[r + 1, c];
                slots[r + 1, c] = slots[r + 1, c + 1];
                slots[r + 1, c + 1] = slots[r, c + 1];
                slots[r, c + 1] = topLeft;
                if (rotators[r, c].soundActivate != null) AudioPlayer.play(rotators[r, c].soundActivate);
                place();
            }
    }

    public bool IsSolved()
    {
        return moved.All(m =>
        {
            int r, c;
            find(m, out r, out c);
            return home[r, c] == m;
        });
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(usable);
        foreach (var piece in slots) writer.Write(piece.path);
    }

    public void load(BinaryReader reader)
    {
        usable = reader.ReadBoolean();
        for (int r = 0; r < slots.GetLength(0); r++)
            for (int c = 0; c < slots.GetLength(1); c++)
                slots[r, c] = CameraControls.elements[reader.ReadString()];
        place();
    }
}
