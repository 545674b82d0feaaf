using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

// Shapes on a grid that all move at once: a press on a direction button moves every shape a cell
// that way, unless a wall, the grid's edge or another shape is there. It is solved when a shape stands on
// every dot. Marks and positions are given by row and column; a shape is registered at column, row.
public class MultiMovePuzzle
{
    public enum GridMark { Empty, Dot, Wall }

    private class Shape
    {
        public Transform transform;
        public int row, column;
    }

    private GridMark[,] marks;
    private Vector3[,] positions;
    private Element[] buttons;
    private static readonly int[][] steps = { new[] { -1, 0 }, new[] { 1, 0 }, new[] { 0, -1 }, new[] { 0, 1 } };
    private List<Shape> shapes = new List<Shape>();

    public MultiMovePuzzle(GridMark[,] marks, Vector3[,] positions, Element up, Element down, Element left, Element right)
    {
        this.marks = marks;
        this.positions = positions;
        buttons = new[] { up, down, left, right };
    }

    public void registerShape(Transform transform, int column, int row)
    {
        shapes.Add(new Shape { transform = transform, row = row, column = column });
        place();
    }

    private void place()
    {
        foreach (var s in shapes) s.transform.position = positions[s.row, s.column];
    }

    private bool free(int row, int column)
    {
        return row >= 0 && column >= 0 && row < marks.GetLength(0) && column < marks.GetLength(1)
            && marks[row, column] != GridMark.Wall && !shapes.Any(s => s.row == row && s.column == column);
    }

    private void move(int direction)
    {
        int dr = steps[direction][0], dc = steps[direction][1];
        // the shapes in front move first, so that those behind can follow them
        foreach (var s in shapes.OrderByDescending(s => s.row * dr + s.column * dc).ToList())
            if (free(s.row + dr, s.column + dc))
            {
                s.row += dr;
                s.column += dc;
            }
        place();
    }

    public void process(InteractionEventType type)
    {
        if (type != InteractionEventType.Up || isSolved()) return;
        for (int i = 0; i < buttons.Length; i++)
            if (buttons[i].focused)
            {
                if (buttons[i].soundActivate != null) AudioPlayer.play(buttons[i].soundActivate);
                move(i);
            }
    }

    public bool isSolved()
    {
        for (int r = 0; r < marks.GetLength(0); r++)
            for (int c = 0; c < marks.GetLength(1); c++)
                if (marks[r, c] == GridMark.Dot && !shapes.Any(s => s.row == r && s.column == c)) return false;
        return true;
    }

    public void save(BinaryWriter writer)
    {
        foreach (var s in shapes)
        {
            writer.Write(s.row);
            writer.Write(s.column);
        }
    }

    public void load(BinaryReader reader)
    {
        foreach (var s in shapes)
        {
            s.row = reader.ReadInt32();
            s.column = reader.ReadInt32();
        }
        place();
    }
}
