/*
 * Simulates a laser on a grid of GridMark flags. The constructor places the mirror objects and
 * traces the beam, and every Update event traces it again, so solved always reflects the current
 * layout. A move takes two releases: the first, on a cell holding a mirror, selects it, and the
 * second, on a placable unfrozen cell, swaps the two cells' contents. When a trace reaches a
 * frozen cell, it cracks that cell's ice and clears its Frozen flag, so later traces pass through.
 * Save and load store each cell's flags and mirror path in row order.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// A laser shot from its start through a grid of cells: the mirrors (swap elements) turn the beam
// from one of their two faces out of the other, walls and a mirror's back stop it, and ice on a
// frozen cell stops it once and cracks. The player moves a mirror by pressing its cell and then
// another placable cell, any distance away (the two swap what they hold). It is solved while the
// laser is on and its beam enters the end cell from the end's side.
public class LaserReflectionPuzzle
{
    /// <summary>
    /// A cell can carry several marks at once, for example Placable | Frozen.
    /// </summary>
    [System.Flags]
    public enum GridMark { Empty = 0, Wall = 1, Placable = 2, Start = 4, End = 8, Frozen = 16 }

    /// <summary>
    /// Each direction is a single bit, so a mirror's faces can hold two of them.
    /// </summary>
    [System.Flags]
    public enum Direction { Up = 1, Down = 2, Left = 4, Right = 8 }

    /// <summary>
    /// The beam enters through one of the faces and leaves towards the other. An entry from any
    /// other side stops it.
    /// </summary>
    public class SwapElement
    {
        public Element element;
        public Direction faces;

        public SwapElement(Element element, Direction faces)
        {
            this.element = element;
            this.faces = faces;
        }
    }

    /// <summary>
    /// For the start, direction is the way the beam leaves. For the end, it is the side the beam
    /// must arrive from.
    /// </summary>
    public class ShooterElement
    {
        public int row, column;
        public Direction direction;

        public ShooterElement(int row, int column, Direction direction)
        {
            this.row = row;
            this.column = column;
            this.direction = direction;
        }
    }

    private GridMark[][] grid;
    private SwapElement[][] swaps;
    private Element[][] cells;
    private Vector3[][] positions;
    private ShooterElement start, end;
    private Element[] ice;
    /// <summary>
    /// Each frozen cell is keyed as row * 100 + column, which stays unique while rows have fewer
    /// than 100 columns.
    /// </summary>
    private List<int> frozenCells = new List<int>();
    private bool enabled;
    private bool solved;
    /// <summary>
    /// Both are -1 while no mirror is selected.
    /// </summary>
    private int selectedRow = -1, selectedColumn = -1;

    public List<Vector3> lines = new List<Vector3>();  // the beam's path, while it is drawn
    private bool drawLines = true;

    public LaserReflectionPuzzle(GridMark[][] grid, SwapElement[][] swaps, Element[][] cells, Vector3[][] positions,
        ShooterElement start, ShooterElement end, bool enabled, Element[] ice)
    {
        this.grid = grid;
        this.swaps = swaps;
        this.cells = cells;
        this.positions = positions;
        this.start = start;
        this.end = end;
        this.enabled = enabled;
        // A null ice array is treated as no ice.
        this.ice = ice ?? new Element[0];
        for (int r = 0; r < grid.Length; r++)
            for (int c = 0; c < grid[r].Length; c++)
                if ((grid[r][c] & GridMark.Frozen) != 0) frozenCells.Add(r * 100 + c);
        place();
        shoot();
    }

    private static Direction opposite(Direction d)
    {
        return d == Direction.Up ? Direction.Down : d == Direction.Down ? Direction.Up : d == Direction.Left ? Direction.Right : Direction.Left;
    }

    private void place()
    {
        for (int r = 0; r < swaps.Length; r++)
            for (int c = 0; c < swaps[r].Length; c++)
                if (swaps[r][c] != null) swaps[r][c].element.gameObject.transform.localPosition = positions[r][c];
    }

    // The ice that lies on a frozen cell: the n-th frozen cell has every n-th piece of ice.
    private IEnumerable<Element> iceOn(int row, int column)
    {
        // Example: with 2 frozen cells and 5 pieces, the first cell gets pieces 0, 2 and 4, and
        // the second gets 1 and 3. Thawed cells stay in frozenCells, so this mapping never shifts.
        // A cell that is not in the list gets no ice.
        int index = frozenCells.IndexOf(row * 100 + column);
        for (int i = 0; i < ice.Length; i++)
            if (i % frozenCells.Count == index) yield return ice[i];
    }

    // Follows the beam from the start; true when it enters the end from the end's side.
    private void shoot()
    {
        lines.Clear();
        solved = false;
        // While disabled, lines stay empty and the puzzle counts as unsolved.
        if (!enabled) return;
        int row = start.row, column = start.column;
        var direction = start.direction;
        if (drawLines) lines.Add(positions[row][column]);
        // The 200-step cap ends a beam that loops among mirrors, leaving the puzzle unsolved.
        for (int n = 0; n < 200; n++)
        {
            row += direction == Direction.Down ? 1 : direction == Direction.Up ? -1 : 0;
            column += direction == Direction.Right ? 1 : direction == Direction.Left ? -1 : 0;
            // Leaving the grid ends the trace unsolved, and the out-of-range step is not drawn.
            if (row < 0 || row >= grid.Length || column < 0 || column >= grid[row].Length) return;
            if (drawLines) lines.Add(positions[row][column]);
            var mark = grid[row][column];
            // Start blocks like a wall, so a beam that comes back to its origin stops there.
            if ((mark & (GridMark.Wall | GridMark.Start)) != 0) return;
            if ((mark & GridMark.End) != 0)
            {
                // Example: if end.direction is Left, the beam must travel Right into the end cell,
                // because opposite(Right) is Left.
                solved = opposite(direction) == end.direction;
                return;
            }
            if ((mark & GridMark.Frozen) != 0)
            {
                foreach (var piece in iceOn(row, column))
                {
                    LevelBase.stampNow(piece, 1, 0, false);
                    if (piece.soundCustom != null) AudioPlayer.play(piece.soundCustom);
                }
                // Only the first trace that reaches this cell is stopped by it. Later traces,
                // including the one on the next frame, go on through.
                grid[row][column] &= ~GridMark.Frozen;
                return;
            }
            var mirror = swaps[row][column];
            // An empty cell lets the beam pass straight on.
            if (mirror == null) continue;
            var entry = opposite(direction);
            if ((mirror.faces & entry) == 0) return;
            // Example: with faces Up | Right, a beam travelling Down enters from Up and leaves
            // travelling Right.
            direction = mirror.faces & ~entry;
        }
    }

    private bool pressed(int r, int c)
    {
        // A cell counts as pressed if its cell element is focused and usable, or if its mirror is
        // focused, whether or not that mirror is usable.
        return (cells[r][c] != null && cells[r][c].focused && cells[r][c].usable)
            || (swaps[r][c] != null && swaps[r][c].element.focused);
    }

    public void process(InteractionEventType type)
    {
        // The trace runs on every Update, even while disabled, which keeps lines empty and solved
        // false.
        if (type == InteractionEventType.Update) shoot();
        if (!enabled || type != InteractionEventType.Up) return;
        for (int r = 0; r < cells.Length; r++)
            for (int c = 0; c < cells[r].Length; c++)
            {
                if (!pressed(r, c)) continue;
                if (selectedRow < 0)
                {
                    // A first release on a cell without a mirror selects nothing.
                    if (swaps[r][c] == null) continue;
                    selectedRow = r;
                    selectedColumn = c;
                    continue;
                }
                // A swap can trade two mirrors or move a mirror onto an empty cell, leaving null
                // behind it.
                if ((grid[r][c] & GridMark.Placable) != 0 && (grid[r][c] & GridMark.Frozen) == 0)
                {
                    var moved = swaps[selectedRow][selectedColumn];
                    swaps[selectedRow][selectedColumn] = swaps[r][c];
                    swaps[r][c] = moved;
                    if (moved.element.soundCustom != null) AudioPlayer.play(moved.element.soundCustom);
                    place();
                    shoot();
                }
                // Any second press clears the selection, whether or not it swapped. Only the first
                // pressed cell in row order is handled.
                resetSelected();
                return;
            }
    }

    public void resetSelected()
    {
        selectedRow = selectedColumn = -1;
    }

    public void enablePuzzle(bool enabled, bool drawLines = false)
    {
        this.enabled = enabled;
        // This call can only switch drawing on; deleteLines is what switches it off.
        if (drawLines) this.drawLines = true;
        shoot();
    }

    public void deleteLines()
    {
        // With drawing off, shoot keeps lines empty until enablePuzzle asks to draw again.
        drawLines = false;
        lines.Clear();
    }

    public bool isSolved()
    {
        return solved;
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(enabled);
        writer.Write(drawLines);
        for (int r = 0; r < grid.Length; r++)
            for (int c = 0; c < grid[r].Length; c++)
            {
                writer.Write((int)grid[r][c]);
                // A cell without a mirror is written as an empty path.
                writer.Write(swaps[r][c] == null ? "" : swaps[r][c].element.path);
            }
    }

    public void load(BinaryReader reader)
    {
        enabled = reader.ReadBoolean();
        drawLines = reader.ReadBoolean();
        // The mirrors are collected as they stand before reading, so each saved path can be
        // matched to its object. A path that matches no mirror leaves the cell without one.
        var all = new List<SwapElement>();
        foreach (var row in swaps) all.AddRange(row);
        for (int r = 0; r < grid.Length; r++)
            for (int c = 0; c < grid[r].Length; c++)
            {
                // The frozen flags are restored too, so ice that cracked before saving stays
                // cracked.
                grid[r][c] = (GridMark)reader.ReadInt32();
                string path = reader.ReadString();
                swaps[r][c] = all.Find(s => s != null && s.element.path == path);
            }
        place();
        shoot();
    }
}
