/*
 * Runs a puzzle of sliders that the player drags and that then snap to evenly spaced hotspots from
 * LevelBase.regularHotspots. Process takes each input event. Down and DragEnd move the focused
 * slider by the drag and pass a scaled share of that move to connected sliders. Update snaps
 * unfocused sliders and checks the solutions. Solutions must be added through RegisterSolution
 * before any can match. isSolved reports true only after one has matched and no slider is still
 * animating.
 */
using System.Collections.Generic;

/// <summary>
/// For every need with sliders
/// </summary>
public class SliderInputPuzzle
{
    public bool usable;
    private Element[] sliders;
    /// <summary>
    /// connections[i][j] is the factor applied to slider j when slider i moves. A null array or
    /// null row means slider i moves alone, and j == i is skipped.
    /// </summary>
    private float[][] connections;
    /// <summary>
    /// Each solution lists one hotspot index per slider, in slider order; any single match solves
    /// the puzzle.
    /// </summary>
    private List<int[]> solutions;

    private bool solved;
    private Hotspot[] hotspots;

    private float sliderSnapSpeed;
    private float sliderDragX;
    private float sliderDragY;

    public SliderInputPuzzle(Element[] sliders, int hotspotNum, int[] startingPositions, float sliderDragX = 0f, float sliderDragY = 0f, float[][] connections = null, float sliderSnapSpeed = 0.2f)
    {
        this.sliders = sliders;
        this.sliderSnapSpeed = sliderSnapSpeed;
        this.sliderDragX = sliderDragX;    // must be in range -1 and 1 (0 means slider not affected by dragging on this direction)
        this.sliderDragY = sliderDragY;
        this.connections = connections;

        usable = true;
        solved = false;
        solutions = new List<int[]>();

        hotspots = LevelBase.regularHotspots(hotspotNum);

        for (int i = 0; i < this.sliders.Length; i++)
        {
            // Setting commited and current together places each slider at rest on its starting
            // hotspot. Each startingPositions entry must be a valid hotspot index.
            this.sliders[i].commited = this.sliders[i].current = hotspots[startingPositions[i]].position;
        }
    }

    public void RegisterSolution(int[] newSolution)
    {
        solutions.Add(newSolution);
    }

    public void Process(InteractionEventType type)
    {
        // update sliders when dragging
        if (usable && !solved)
            for (int i = 0; i < sliders.Length; i++)
            {
                if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
                {
                    var completed = type == InteractionEventType.DragEnd;

                    // drag sliders by user
                    if (sliders[i].focused)
                    {
                        // The drag is projected with sliderDragX and sliderDragY. For example, 1
                        // and 0 uses only horizontal movement. The move commits on DragEnd.
                        var offset = LevelBase.stateOffset(sliders[i], CameraControls.difference.x * sliderDragX + CameraControls.difference.y * sliderDragY, completed);

                        // update connected sliders if any
                        if (connections != null && connections[i] != null)
                        {
                            for (int j = 0; j < connections[i].Length; j++)
                            {
                                if (i != j)
                                {
                                    // A factor of -0.5 moves slider j half as far in the opposite
                                    // direction. Its position is committed only on DragEnd.
                                    sliders[j].current += offset * connections[i][j];
                                    if (completed)
                                        sliders[j].commited = sliders[j].current;
                                }
                            }
                        }
                    }
                }
            }

        // update automatic to hotspots
        if (type == InteractionEventType.Update)
        {
            for (int i = 0; i < sliders.Length; i++)
            {
                // Only unfocused sliders snap, so a held slider is not pulled away while dragged.
                // The step is frame time times sliderSnapSpeed.
                if (!sliders[i].focused)
                    LevelBase.moveTowardsHotspot
                    (
                        sliders[i],
                        LevelBase.pickHotspot(sliders[i], hotspots),
                        LevelTime.deltaTime * sliderSnapSpeed
                    );
            }

            // Once solved is true it is never re-checked, and the drag loop above stops running.
            if (!solved) updateSolved();
        }
    }

    public bool isSolved()
    {
        foreach (var s in sliders)
        {
            if (LevelBase.isAnimating(s))
                return false;
        }

        return solved;
    }

    /// <summary>
    /// Checks solutions in registration order and stops at the first match. With none registered,
    /// solved stays false.
    /// </summary>
    private void updateSolved()
    {
        foreach (var solution in solutions)
        {
            var s = checkSolution(solution);
            if (s) { solved = true; return; }
        }

        solved = false;
    }

    private bool checkSolution(int[] solution)
    {
        for (int i = 0; i < sliders.Length; i++)
        {
            // A solution needs at least one entry per slider; extra entries are ignored.
            if (LevelBase.pickHotspotIndex(sliders[i], hotspots) != solution[i])
                return false;
        }

        return true;
    }
}
