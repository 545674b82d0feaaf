using System.IO;
using UnityEngine;

// A piece moved a slot at a time through a maze of slots (given by row and column) towards its end.
// Each group of buttons moves it one way: along a row to higher and lower columns, and along a
// column to higher and lower rows. wallsRight[row, column] closes the way from a slot to the next
// column, wallsDown[row, column] the way to the next row. Split into sections, each button of a
// group moves the piece only while it is in that button's section (a quarter of the columns for
// four buttons), and the end must be entered going up.
public class MazePuzzle
{
    private bool[,] wallsRight;
    private bool[,] wallsDown;
    private Transform[,] slots;
    private Element movable;
    private Element[][] buttons;
    private int column, row, endColumn, endRow;
    private bool sections;
    private bool solved;

    public MazePuzzle(bool[,] wallsRight, bool[,] wallsDown, Transform[,] slots, Element movable,
        Element[] right, Element[] left, Element[] down, Element[] up,
        int startColumn, int startRow, int endColumn, int endRow, bool sections, bool solved)
    {
        this.wallsRight = wallsRight;
        this.wallsDown = wallsDown;
        this.slots = slots;
        this.movable = movable;
        buttons = new[] { right, left, down, up };
        column = startColumn;
        row = startRow;
        this.endColumn = endColumn;
        this.endRow = endRow;
        this.sections = sections;
        this.solved = solved;
        place();
    }

    private void place()
    {
        movable.gameObject.transform.position = slots[row, column].position;
    }

    private bool wall(bool[,] walls, int r, int c)
    {
        return r < 0 || c < 0 || r >= walls.GetLength(0) || c >= walls.GetLength(1) || walls[r, c];
    }

    private bool open(int direction)
    {
        switch (direction)
        {
            case 0: return column + 1 < slots.GetLength(1) && !wall(wallsRight, row, column);
            case 1: return column > 0 && !wall(wallsRight, row, column - 1);
            case 2: return row + 1 < slots.GetLength(0) && !wall(wallsDown, row, column);
            default: return row > 0 && !wall(wallsDown, row - 1, column);
        }
    }

    public void process(InteractionEventType type)
    {
        if (solved || type != InteractionEventType.Up) return;
        for (int d = 0; d < 4; d++)
            for (int i = 0; i < buttons[d].Length; i++)
            {
                if (!buttons[d][i].focused) continue;
                if (sections && column * buttons[d].Length / slots.GetLength(1) != i) continue;
                if (buttons[d][i].soundActivate != null) AudioPlayer.play(buttons[d][i].soundActivate);
                if (!open(d)) continue;
                column += d == 0 ? 1 : d == 1 ? -1 : 0;
                row += d == 2 ? 1 : d == 3 ? -1 : 0;
                place();
                solved = column == endColumn && row == endRow && (!sections || d == 3);
            }
    }

    public bool isSolved()
    {
        return solved;
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(column);
        writer.Write(row);
        writer.Write(solved);
    }

    public void load(BinaryReader reader)
    {
        column = reader.ReadInt32();
        row = reader.ReadInt32();
        solved = reader.ReadBoolean();
        place();
    }
}
