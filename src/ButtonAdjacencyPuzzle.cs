using System.IO;
using System.Linq;

// Buttons joined in pairs: pressing one button and then another joins the two, and pressing a
// button twice leaves it. The reset button undoes every join. It is solved when the joins are the
// registered ones: for each button, the buttons next to it.
public class ButtonAdjacencyPuzzle
{
    private Element[] buttons;
    private Element reset;
    private bool[,] joined;
    private int[][] solution = new int[0][];
    private int selected = -1;

    public bool solved;

    public ButtonAdjacencyPuzzle(Element[] buttons, Element reset)
    {
        this.buttons = buttons;
        this.reset = reset;
        joined = new bool[buttons.Length, buttons.Length];
    }

    public void registerSolution(int[][] solution)
    {
        this.solution = solution;
    }

    public bool animating
    {
        get { return buttons.Any(LevelBase.isAnimating) || LevelBase.isAnimating(reset); }
    }

    public void process(InteractionEventType type)
    {
        if (solved || type != InteractionEventType.Up) return;
        if (reset.focused)
        {
            joined = new bool[buttons.Length, buttons.Length];
            selected = -1;
            LevelBase.stampNow(reset, 2);
            foreach (var b in buttons) LevelBase.stampNow(b, -2);
            return;
        }
        for (int i = 0; i < buttons.Length; i++)
        {
            if (!buttons[i].focused) continue;
            LevelBase.stampNow(buttons[i], 2);
            if (selected >= 0 && selected != i) joined[selected, i] = joined[i, selected] = true;
            selected = selected == i ? -1 : i;
        }
        solved = Enumerable.Range(0, buttons.Length).All(i => Enumerable.Range(0, buttons.Length)
            .All(j => joined[i, j] == solution[i].Contains(j)));
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(solved);
        foreach (var j in joined) writer.Write(j);
    }

    public void load(BinaryReader reader)
    {
        solved = reader.ReadBoolean();
        for (int i = 0; i < buttons.Length; i++)
            for (int j = 0; j < buttons.Length; j++)
                joined[i, j] = reader.ReadBoolean();
    }
}
