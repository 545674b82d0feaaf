/*
 * Tracks a grid of toggle buttons. A release flips each focused button through a stamp, and the
 * puzzle compares the pressed pattern with its registered solutions. The pattern is saved and
 * loaded as one bool per button.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

// A grid of buttons, each pressed in or out by a press. It is solved while the pressed buttons form
// one of the registered solutions.
public class GridInputPuzzle
{
    private Element[,] buttons;
    private List<bool[,]> solutions = new List<bool[,]>();

    public GridInputPuzzle(Element[,] buttons)
    {
        this.buttons = buttons;
    }

    public void RegisterSolution(bool[,] solution)
    {
        solutions.Add(solution);
    }

    /// <summary>
    /// A button counts as pressed only while it is stamped with a positive direction. An unstamped
    /// button, or one stamped towards its min, is out.
    /// </summary>
    private static bool pressed(Element e)
    {
        return e.stamped && e.direction > 0;
    }

    public void Process(InteractionEventType type)
    {
        if (type != InteractionEventType.Up) return;
        // A pressed button is stamped to its min at speed -2, and any other button to its max at
        // speed 2.
        foreach (var b in buttons)
            if (b.focused && b.usable) LevelBase.stampNow(b, pressed(b) ? -2 : 2);
    }

    public bool IsSolved()
    {
        // Each solution must be at least as large as the grid in both dimensions. With no
        // registered solutions this never returns true.
        return solutions.Any(s => Enumerable.Range(0, buttons.GetLength(0)).All(i =>
            Enumerable.Range(0, buttons.GetLength(1)).All(j => pressed(buttons[i, j]) == s[i, j])));
    }

    public void save(BinaryWriter writer)
    {
        // Save and load walk the array in the same row-major order, so load needs a grid of the
        // size that save used.
        foreach (var b in buttons) writer.Write(pressed(b));
    }

    public void load(BinaryReader reader)
    {
        foreach (var b in buttons)
        {
            b.stamped = reader.ReadBoolean();
            b.direction = b.stamped ? 2 : 0;
        }
    }
}
