/*
 * Runs a slot puzzle: the player swaps buttons between grid slots, then pulls a handle to play
 * them. A line element steps across the rotators, and each button, taken in grid order, adds its
 * increments to the rotators the line visits. process handles every event: Down and DragEnd drag
 * the handle, Up picks source and target buttons, and Update drives the handle, line, rotators and
 * the swap through move. When the line returns home, the rotators are compared with the
 * registerSolution array, and a mismatch sends them all back to hotspot 0.
 */
using UnityEngine;

public class SlotPuzzle
{
    // ui
    private Element[] grid;
    private Element[] buttons;
    /// <summary>
    /// increments[b] lists the steps button b applies, one per line stop, in order. Row indices
    /// follow the buttons array, not the grid.
    /// </summary>
    private int[][] increments;
    private Element[] rotators;

    /// <summary>
    /// hotspotsRot[i] is rotator i's base hotspot index. Each step targets the base plus the
    /// current increment.
    /// </summary>
    private int[] hotspotsRot;

    private Element line;
    private Element handle;
    private Element handleArea;

    /// <summary>
    /// A swapping button rises out of its slot (Outdent), travels above the other slot (Move),
    /// sinks into it (Indent), then stops (End).
    /// </summary>
    private enum DentedState { Outdent, Move, Indent, End };
    private Hotspot[] hotspots4;
    private Hotspot[] hotspots7;
    private int[] solutions;

    // state
    public bool solved;
    /// <summary>
    /// Set true at the start of every Update. It ends false only when the line is home at 0 and the
    /// rotators are solved or all back at hotspot 0. Up ignores a new source while it is true.
    /// </summary>
    public bool animating;

    /// <summary>
    /// idSource and idTarget index buttons; iSource and iTarget index grid. The value -1 means not
    /// chosen.
    /// </summary>
    private int idSource;
    private int idTarget;

    private int iSource;
    private int iTarget;

    /// <summary>
    /// hotspotLine is the hotspots4 stop the line heads for, with 0 as home. dirLine is +1 or -1.
    /// </summary>
    private int hotspotLine;
    private int dirLine;

    /// <summary>
    /// iGrid is the slot whose button is being played, or -1 when no run is under way. iIncrement
    /// starts at 0 by default.
    /// </summary>
    private int iGrid;
    private int iIncrement;

    private float timeCount;

    private DentedState sourceState;
    private DentedState targetState;


    public SlotPuzzle(Element[] grid, Element[] buttons, Element[] rotators, Element line, Element handle, Element handleArea, int[][] increments)
    {
        this.grid = grid;
        this.buttons = buttons;
        this.rotators = rotators;
        this.line = line;
        this.handle = handle;
        this.handleArea = handleArea;

        this.increments = increments;

        idSource = idTarget = -1;
        iSource = iTarget = -1;
        sourceState = targetState = DentedState.Outdent;

        hotspotLine = 0;
        dirLine = 1;

        iGrid = -1;
        timeCount = 0f;

        hotspotsRot = new int[rotators.Length];

        // Every hotspots4 index up to rotators.Length, and every rotator target index, must fall
        // inside these arrays.
        hotspots4 = LevelBase.regularHotspots(3);
        hotspots7 = LevelBase.regularHotspots(6);

        for (int i = 0; i < rotators.Length; i++)
            this.rotators[i].repeatMode = RepeatMode.Repeat;

        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].animateMaterialTo = -0.7f;
            buttons[i].soundCustom = new Sound(AudioLib.stoneButtonPress, false,50,70);
        }
    }

    public void process(InteractionEventType type)
    {
        if (solved)
            return;

        if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
        {
            var completed = type == InteractionEventType.DragEnd;

            if (handleArea.focused)
                LevelBase.stateOffset(handle, CameraControls.difference.y, completed);
        }

        if (type == InteractionEventType.Up)
        {
            // A first tap picks the source, but only when nothing is pending and the last Update
            // left animating false. Its slot is found from the button's position.
            if (idSource == -1 && !animating)
            {
                for (int i = 0; i < buttons.Length; i++)
                {
                    if (buttons[i].focused)
                    {
                        idSource = i;
                        iSource = getGridIndex(buttons[i]);
                        AudioPlayer.play(buttons[i].soundCustom);
                    }
                }
            }
            else
            {
                if (idSource != -1 && idTarget == -1)
                {
                    // Tapping the source again sets iTarget to its own slot, so it rises and sinks
                    // back in place. Tapping another button makes that button the target, which
                    // takes the source's slot in return.
                    if (buttons[idSource].focused)
                    {
                        iTarget = iSource;
                        AudioPlayer.play(buttons[idSource].soundCustom);
                    }
                    else
                    {
                        for (int i = 0; i < buttons.Length; i++)
                        {
                            if (buttons[i].focused)
                            {
                                idTarget = i;
                                iTarget = getGridIndex(buttons[i]);
                                AudioPlayer.play(buttons[i].soundCustom);
                            }
                        }
                    }
                }
            }
        }

        if (type == InteractionEventType.Update)
        {
            animating = true;

            // The handle is read only while its area is not held and no button is mid-swap. A
            // source still waiting for a target counts as Outdent.
            if (!handleArea.focused && sourceState == DentedState.Outdent && targetState == DentedState.Outdent)
            {
                // Only a commited value of exactly 1 starts a run: handleArea is disabled, the
                // line heads for stop 1, and play begins at grid slot 0. Above 0.7, the handle is
                // stamped with 1 once instead.
                if (handle.commited == 1f && !LevelBase.isAnimating(handle))
                {
                    LevelBase.stampNow(handle, -2f, 0, false);
                    handleArea.usable = false;

                    // start animation mehanic
                    hotspotLine++;
                    iGrid = 0;
                }
                else if (handle.commited > 0.7f && !LevelBase.wasStamped(handle))
                {
                    LevelBase.stampNow(handle, 1f, 0, false);
                }

                // Play is re-armed only once the handle is back at 0 and the line is home.
                if (handle.commited == 0f)
                {
                    if (line.current == 0f)
                    {
                        LevelBase.unstamp(handle);

                        handleArea.usable = true;
                    }
                }
            }


            // animate sequences
            LevelBase.moveTowardsHotspot(line, hotspots4[hotspotLine], LevelTime.deltaTime * 1f);

            var currButtonId = getButtonId(iGrid);
            // With three rotators, the line visits stops 1, 2, 3, 2, 1, 2, ..., acting on rotators
            // 0, 1, 2, 1, 0, 1. Each stop uses the current button's next increment; when its list
            // runs out, play moves to the next grid slot.
            if (hotspotLine == LevelBase.selectedHotspot(line, hotspots4) && hotspotLine != 0)
            {
                var i = hotspotLine - 1;
                var hTarget = hotspotsRot[i] + increments[currButtonId][iIncrement];

                LevelBase.moveTowardsHotspot(rotators[i], hotspots7[hTarget], LevelTime.deltaTime * .5f);

                // A zero increment leaves the rotator still, so this adds a 0.4 pause of level
                // time.
                if (increments[currButtonId][iIncrement] == 0 && timeCount < .4f)
                    timeCount += LevelTime.deltaTime;
                else if (hTarget == LevelBase.selectedHotspot(rotators[i], hotspots7))
                {
                    if (increments[currButtonId][iIncrement] > 0) hotspotsRot[i]++;

                    iIncrement++;
                    hotspotLine += dirLine;
                    timeCount = 0f;

                    if (hotspotLine >= rotators.Length && dirLine == 1)
                        dirLine = -1;
                    else if (hotspotLine == 1 && dirLine == -1)
                        dirLine = 1;

                    if (iIncrement >= increments[currButtonId].Length)
                    {
                        iIncrement = 0;
                        iGrid++;
                    }

                    // After the last slot, the line is sent home and iGrid returns to -1, which
                    // ends the run.
                    if (iGrid >= grid.Length)
                    {
                        hotspotLine = 0;
                        dirLine = 1;
                        iGrid = -1;
                    }
                }
            }
            else if (hotspotLine == 0 && line.current == 0f)
            {
                animating = false;

                // check solution
                solved = true;
                for (int i = 0; i < rotators.Length; i++)
                    if (LevelBase.selectedHotspot(rotators[i], hotspots7) != solutions[i])
                        solved = false;

                // On a mismatch, animating stays true until every rotator reaches hotspot 0, which
                // keeps new taps out.
                if (!solved)
                {
                    for (int i = 0; i < rotators.Length; i++)
                    {
                        hotspotsRot[i] = 0;
                        LevelBase.moveTowardsHotspot(rotators[i], hotspots7[0], LevelTime.deltaTime * .5f);
                        if (LevelBase.selectedHotspot(rotators[i], hotspots7) != 0)
                            animating = true;
                    }
                }
            }

            // The button being played is stamped with 1 and all others with -1. With no run,
            // currButtonId is -1, so all get -1.
            for (int i = 0; i < buttons.Length; i++)
            {
                if (i == currButtonId)
                    LevelBase.stampNow(buttons[i], 1);
                else
                    LevelBase.stampNow(buttons[i], -1);
            }

            // animate buttons
            if (idSource != -1)
            {
                // The source rises 2*2 = 4 units and the target 2*1 = 2 units along the slot's
                // forward axis, so they cross at different heights. The target's call swaps the
                // slot arguments so it heads for the source's slot.
                sourceState = move(ref idSource, ref iSource, ref iTarget, 2, sourceState);
                if (idTarget != -1) targetState = move(ref idTarget, ref iTarget, ref iSource, 1, targetState);

                // Selection state is cleared once the source is done and it either returned to its
                // own slot or the target is done too.
                if (sourceState == DentedState.End && (iSource == iTarget || (idTarget != -1 && targetState == DentedState.End)))
                {
                    idSource = idTarget = -1;
                    iSource = iTarget = -1;
                    sourceState = targetState = DentedState.Outdent;
                }
            }
        }
    }

    public void registerSolution(int[] solutions)
    {
        this.solutions = solutions;
    }

    /// <summary>
    /// Moves one button one frame toward the point for its state and returns the next state.
    /// Outdent waits at the raised point until a destination slot is known.
    /// </summary>
    private DentedState move(ref int id, ref int iSource, ref int iTarget, int height, DentedState state)
    {
        var tPos = Vector3.zero;
        var newState = state;

        switch (state)
        {
            case DentedState.Outdent:
                {
                    tPos = grid[iSource].gameObject.transform.position + grid[iSource].gameObject.transform.forward * 2 * height;
                    buttons[id].gameObject.transform.position = Vector3.MoveTowards(buttons[id].gameObject.transform.position, tPos, LevelTime.deltaTime * 7f);

                    if (iTarget != -1)
                    {
                        if (LevelBase.closeEnough((buttons[id].gameObject.transform.position - tPos).sqrMagnitude, 0f, 0.01f))
                            newState = DentedState.Move;
                    }
                    break;
                }
            case DentedState.Move:
                {
                    tPos = grid[iTarget].gameObject.transform.position + grid[iTarget].gameObject.transform.forward * 2 * height;
                    // Travel between slots runs at 10 per unit of level time, against 7 for rising
                    // and sinking.
                    buttons[id].gameObject.transform.position = Vector3.MoveTowards(buttons[id].gameObject.transform.position, tPos, LevelTime.deltaTime * 10f);

                    if (LevelBase.closeEnough((buttons[id].gameObject.transform.position - tPos).sqrMagnitude, 0f, 0.01f))
                        newState = DentedState.Indent;
                    break;
                }
            case DentedState.Indent:
                {
                    tPos = grid[iTarget].gameObject.transform.position;
                    buttons[id].gameObject.transform.position = Vector3.MoveTowards(buttons[id].gameObject.transform.position, tPos, LevelTime.deltaTime * 7f);

                    if (LevelBase.closeEnough((buttons[id].gameObject.transform.position - tPos).sqrMagnitude, 0f, 0.01f))
                        newState = DentedState.End;
                    break;
                }
            case DentedState.End:
                {
                    break;
                }
        }

        return newState;
    }

    /// <summary>
    /// Returns the slot whose position is within 0.01 squared distance of the button, or -1 if none
    /// is. If several match, the last one wins.
    /// </summary>
    private int getGridIndex(Element button)
    {
        var index = -1;

        for (int i = 0; i < grid.Length; i++)
        {
            if (LevelBase.closeEnough((grid[i].gameObject.transform.position - button.gameObject.transform.position).sqrMagnitude, 0f, 0.01f))
                index = i;
        }

        return index;
    }

    /// <summary>
    /// Returns the button nearest grid[iGrid], keeping the lower index on ties, or -1 when iGrid is
    /// -1.
    /// </summary>
    private int getButtonId(int iGrid)
    {

        if (iGrid != -1)
        {
            var index = 0;

            for (int i = 1; i < buttons.Length; i++)
            {
                var v = buttons[i].gameObject.transform.position - grid[iGrid].gameObject.transform.position;
                var v2 = buttons[index].gameObject.transform.position - grid[iGrid].gameObject.transform.position;

                if (v.sqrMagnitude < v2.sqrMagnitude)
                    index = i;
            }

            return index;
        }

        return -1;
    }
}
