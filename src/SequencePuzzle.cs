using System.Collections.Generic;
using System.IO;
using System.Linq;

// Buttons pressed in turn: each press adds the button's index to the selections, and the puzzle is
// solved when the selections end with the registered solution. With a length, the selections start
// again after that many presses; with -1 they keep the last presses, as many as the solution has.
public class SequencePuzzle
{
    private Element[] buttons;
    private int length;

    public int[] solution = new int[0];
    public List<int> selections = new List<int>();
    public bool solved;

    public SequencePuzzle(Element[] buttons, int length)
    {
        this.buttons = buttons;
        this.length = length;
    }

    public void registerSolution(int[] solution)
    {
        this.solution = solution;
    }

    public int selectedCount
    {
        get { return selections.Count; }
    }

    // A pressed button is still moving.
    public bool animating
    {
        get { return buttons.Any(LevelBase.isAnimating); }
    }

    public void resetProgress()
    {
        selections.Clear();
    }

    public void process(InteractionEventType type)
    {
        if (solved || type != InteractionEventType.Up) return;
        for (int i = 0; i < buttons.Length; i++)
        {
            if (!buttons[i].focused || !buttons[i].usable) continue;
            LevelBase.unstamp(buttons[i]);
            LevelBase.stateSet(buttons[i], 0);
            LevelBase.stampNow(buttons[i], 2);
            if (length > 0 && selections.Count >= length) selections.Clear();
            selections.Add(i);
            if (length < 0 && selections.Count > solution.Length) selections.RemoveAt(0);
            solved = selections.SequenceEqual(solution);
        }
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(solved);
        writer.Write(selections.Count);
        foreach (var s in selections) writer.Write(s);
    }

    public void load(BinaryReader reader)
    {
        solved = reader.ReadBoolean();
        selections = Enumerable.Range(0, reader.ReadInt32()).Select(i => reader.ReadInt32()).ToList();
    }
}
