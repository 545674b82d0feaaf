using System.IO;
using UnityEngine;

// Two by two pivots, each carrying a bent passage that joins two neighbouring sides (up, right,
// down, left) and turns a quarter with each press on its button. The mover comes in from the start
// at the left of the first pivot; the maze is solved once the passages lead it out of the bottom of
// the last pivot, to the end.
public class RotatorMazePuzzle
{
    private Element mover;
    private Element start;
    private Element end;
    private Element[,] places;
    private Element[,] pivots;
    private Element[] buttons;
    private Element[] wrongSpots;
    private Hotspot[] quarters = LevelBase.regularHotspots(4);
    private bool solved;

    public RotatorMazePuzzle(Element mover, Element start, Element end, Element[,] places, Element[,] pivots, Element[] buttons, Element[] wrongSpots)
    {
        this.mover = mover;
        this.start = start;
        this.end = end;
        this.places = places;
        this.pivots = pivots;
        this.buttons = buttons;
        this.wrongSpots = wrongSpots;
        foreach (var p in pivots) CameraControls.setElementAxis(p, Vector3.up, RepeatMode.Repeat, 0, 1);
        mover.gameObject.transform.position = start.gameObject.transform.position;
    }

    private int turn(int row, int column)
    {
        return LevelBase.pickHotspotIndex(pivots[row, column], quarters) % 4;
    }

    // Follows the passages from the start; true when they lead out of the last pivot's bottom.
    private bool pathOpen()
    {
        int row = 0, column = 0, entry = 3;
        for (int n = 0; n < 8; n++)
        {
            int k = turn(row, column);
            int exit;
            if (entry == k) exit = (k + 1) % 4;
            else if (entry == (k + 1) % 4) exit = k;
            else return false;
            if (row == 1 && column == 1 && exit == 2) return true;
            row += exit == 2 ? 1 : exit == 0 ? -1 : 0;
            column += exit == 1 ? 1 : exit == 3 ? -1 : 0;
            if (row < 0 || column < 0 || row > 1 || column > 1) return false;
            entry = (exit + 2) % 4;
        }
        return false;
    }

    public void Process(InteractionEventType type)
    {
        if (solved || type != InteractionEventType.Up) return;
        for (int i = 0; i < buttons.Length; i++)
        {
            if (!buttons[i].focused) continue;
            if (buttons[i].soundActivate != null) AudioPlayer.play(buttons[i].soundActivate);
            var pivot = pivots[i / 2, i % 2];
            LevelBase.stateOffset(pivot, 0.25f);
            if (pivot.soundSlide != null) AudioPlayer.play(pivot.soundSlide);
            solved = pathOpen();
            if (solved) mover.gameObject.transform.position = end.gameObject.transform.position;
        }
    }

    public bool IsSolved()
    {
        return solved;
    }

    public void save(BinaryWriter writer)
    {
        writer.Write(solved);
    }

    public void load(BinaryReader reader)
    {
        solved = reader.ReadBoolean();
        if (solved) mover.gameObject.transform.position = end.gameObject.transform.position;
    }
}
