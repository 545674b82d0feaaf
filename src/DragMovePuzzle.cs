using System.IO;
using System.Linq;

// A mover dragged a cell at a time through a grid (given by rows and columns) of empty cells and
// walls. Reaching a cell with an activation stamps its elements once; an activation that names
// cells (rows and columns beside its elements) opens those placable cells, which are closed until
// then. It is solved when every activation has been reached.
public class DragMovePuzzle
{
    public enum GridMark { Empty, Wall, Placable }

    public class DragActivation
    {
        public int row, column;
        public Element[] elements;
        public int[] rows, columns;
        public bool reached;

        public DragActivation(int row, int column, Element[] elements, int[] rows = null, int[] columns = null)
        {
            this.row = row;
            this.column = column;
            this.elements = elements;
            this.rows = rows ?? new int[0];
            this.columns = columns ?? new int[0];
        }
    }

    private GridMark[][] grid;
    private Element[][] places;
    private DragActivation[] activations;
    private Element mover;
    private int row, column;
    private float speed;
    private bool enabled = true;

    public DragMovePuzzle(GridMark[][] grid, Element[][] places, DragActivation[] activations, Element mover, int row, int column, float speed)
    {
        this.grid = grid;
        this.places = places;
        this.activations = activations;
        this.mover = mover;
        this.row = row;
        this.column = column;
        this.speed = speed;
        place();
    }

    private void place()
    {
        mover.gameObject.transform.position = places[row][column].gameObject.transform.position;
    }

    private bool free(int r, int c)
    {
        return r >= 0 && r < grid.Length && c >= 0 && c < grid[r].Length && grid[r][c] == GridMark.Empty;
    }

    public void enablePuzzle(bool enabled)
    {
        this.enabled = enabled;
    }

    // A drag on the mover, once it ends, moves it a cell the way the pointer went (dragging down or
    // left makes the difference positive).
    public void process(InteractionEventType type)
    {
        if (!enabled || type != InteractionEventType.DragEnd || !mover.focused) return;
        var d = CameraControls.difference;
        int dr = 0, dc = 0;
        if (System.Math.Abs(d.x) > System.Math.Abs(d.y)) dc = d.x > 0 ? -1 : 1;
        else if (d.y != 0) dr = d.y > 0 ? 1 : -1;
        if (!free(row + dr, column + dc)) return;
        row += dr;
        column += dc;
        place();
        if (mover.soundCustom != null) AudioPlayer.play(mover.soundCustom);
        foreach (var a in activations.Where(a => a.row == row && a.column == column && !a.reached))
        {
            a.reached = true;
            foreach (var e in a.elements) LevelBase.stampNow(e, speed);
            for (int i = 0; i < a.rows.Length; i++) grid[a.rows[i]][a.columns[i]] = GridMark.Empty;
        }
    }

    public bool isSolved()
    {
        return activations.All(a => a.reached);
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(row);
        writer.Write(column);
        writer.Write(enabled);
        foreach (var a in activations) writer.Write(a.reached);
    }

    public void load(BinaryReader reader)
    {
        row = reader.ReadInt32();
        column = reader.ReadInt32();
        enabled = reader.ReadBoolean();
        foreach (var a in activations)
        {
            a.reached = reader.ReadBoolean();
            for (int i = 0; a.reached && i < a.rows.Length; i++) grid[a.rows[i]][a.columns[i]] = GridMark.Empty;
        }
        place();
    }
}
