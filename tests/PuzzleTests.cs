/*
 * Builds each puzzle directly from elements registered by name, with no level loaded. Each puzzle
 * is driven by calling its process method with an Up event while exactly one element is marked as
 * focused. The constructors clear CameraControls and LevelBase, and xUnit builds a new instance
 * for each test, so no registrations or stamps carry over between tests. Each test runs a sequence
 * that must fail, then a sequence that must solve. LaserAndDragPuzzleTests repeats the same setup
 * and press helper. Its drag test sets CameraControls.difference and sends DragEnd instead of Up.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Each puzzle through its own rules: presses on its elements, a wrong move, a solving sequence.
[Collection("Game")]
public class PuzzleTests
{
    static Element[] elements(params string[] names)
    {
        // The elements come back in the same order as the names, so index i is the element for
        // names[i].
        return names.Select(CameraControls.registerElement).ToArray();
    }

    static void press(Action<InteractionEventType> process, params Element[] presses)
    {
        foreach (var e in presses)
        {
            // Focus is set only for this one call, so each process call sees just the element
            // being pressed.
            e.focused = true;
            process(InteractionEventType.Up);
            e.focused = false;
        }
    }

    public PuzzleTests()
    {
        // Runs before every test, because xUnit creates a new test class instance for each test.
        CameraControls.reset();
        LevelBase.reset();
    }

    [Fact]
    public void SequenceStartsAgainAfterItsLengthOrKeepsTheLastPresses()
    {
        var b = elements("left", "right");
        var fixedLength = new SequencePuzzle(b, 4);
        fixedLength.registerSolution(new[] { 1, 1, 0, 1 });
        // With length 4, the presses 1, 1, 0, 0 fill a round and miss the solution. The fifth
        // press must start a new round (count 1), and 1, 0, 1 then completes 1, 1, 0, 1.
        press(fixedLength.process, b[1], b[1], b[0], b[0]);
        Assert.False(fixedLength.solved);
        press(fixedLength.process, b[1]);
        Assert.Equal(1, fixedLength.selectedCount);
        press(fixedLength.process, b[1], b[0], b[1]);
        Assert.True(fixedLength.solved);

        // A length of -1 keeps the last presses. Of 0, 0, 1, 1, 0, the last four are 0, 1, 1, 0
        // and match the solution. resetProgress must clear the count but keep solved.
        var window = new SequencePuzzle(b, -1);
        window.registerSolution(new[] { 0, 1, 1, 0 });
        press(window.process, b[0], b[0], b[1], b[1], b[0]);
        Assert.True(window.solved);
        window.resetProgress();
        Assert.True(window.solved);
        Assert.Equal(0, window.selectedCount);
    }

    [Fact]
    public void RotatorsAreSolvedWhenATurnAlignsThemAll()
    {
        var r = elements("r1", "r2", "r3");
        var puzzle = new RotatorPuzzle(r);
        // The same rotator must be unsolved after one press and after three presses, and solved
        // after four.
        press(puzzle.process, r[0]);
        Assert.False(puzzle.solved);
        press(puzzle.process, r[0], r[0]);
        Assert.False(puzzle.solved);
        press(puzzle.process, r[0]);
        Assert.True(puzzle.solved);
    }

    [Fact]
    public void GridInputMatchesAnyRegisteredPattern()
    {
        var b = elements("g1", "g2", "g3", "g4");
        var puzzle = new GridInputPuzzle(new[,] { { b[0], b[1] }, { b[2], b[3] } });
        puzzle.RegisterSolution(new[,] { { true, false }, { false, true } });
        puzzle.RegisterSolution(new[,] { { false, true }, { true, false } });
        // Pressing b0 and b3 matches the first pattern. In the final check, pressing b0 and b3
        // again and then b2, after b1, leaves b1 and b2 on, the second pattern. This treats each
        // press as a toggle.
        press(puzzle.Process, b[0], b[3]);
        Assert.True(puzzle.IsSolved());
        press(puzzle.Process, b[1]);
        Assert.False(puzzle.IsSolved());
        press(puzzle.Process, b[0], b[3], b[2]);
        Assert.True(puzzle.IsSolved());
    }

    [Fact]
    public void RotatingSwapTurnsFourPiecesClockwiseUntilTheMarkedOnesAreHome()
    {
        var p = elements("p1", "p2", "p3", "p4", "rot");
        var pieces = new[,] { { p[0], p[1] }, { p[2], p[3] } };
        Vector3 home = p[3].gameObject.transform.position;
        // One rotator turns the whole 2×2 grid. The marked piece p3 starts in cell (1,1) and its
        // target is (0,0).
        var puzzle = new RotatingSwapPuzzle(pieces, new[,] { { p[4] } }, new[] { p[3] }, new[,] { { 0, 0 } });
        Assert.False(puzzle.IsSolved());
        press(puzzle.Process, p[4]);
        Assert.False(puzzle.IsSolved());
        puzzle.usable = false;
        press(puzzle.Process, p[4]);
        // A press while usable is false must not count as a turn.
        Assert.False(puzzle.IsSolved());
        puzzle.usable = true;
        // The second counted turn is the one expected to solve the puzzle.
        press(puzzle.Process, p[4]);
        Assert.True(puzzle.IsSolved());
        Assert.Equal(home, p[3].gameObject.transform.position);
    }

    [Fact]
    public void AdjacencyJoinsPressedPairsAndResetUndoesThem()
    {
        var b = elements("a1", "a2", "a3", "reset");
        var puzzle = new ButtonAdjacencyPuzzle(b.Take(3).ToArray(), b[3]);
        // The solution lists each button's neighbours: 0–1 and 1–2. Pressing 0, 2, 1 joins the
        // wrong pair. After reset, 0, 1, 2 makes exactly the listed joins.
        puzzle.registerSolution(new[] { new[] { 1 }, new[] { 0, 2 }, new[] { 1 } });
        press(puzzle.process, b[0], b[2], b[1]);
        Assert.False(puzzle.solved);
        press(puzzle.process, b[3], b[0], b[1], b[2]);
        Assert.True(puzzle.solved);
    }

    [Fact]
    public void MultiMoveStepsEveryShapeUntilTheDotsAreCovered()
    {
        var b = elements("up", "down", "left", "right", "shape", "other");
        var E = MultiMovePuzzle.GridMark.Empty;
        var marks = new[,] { { E, E, MultiMovePuzzle.GridMark.Dot }, { E, MultiMovePuzzle.GridMark.Wall, E }, { E, E, E } };
        var positions = new Vector3[3, 3];
        // Cell (r, c) sits at x = c, y = r, so a shape's position shows its cell. After down,
        // right, up, the first shape must be at row 2, column 1, which is (1, 2, 0).
        for (int r = 0; r < 3; r++) for (int c = 0; c < 3; c++) positions[r, c] = new Vector3(c, r, 0);
        var puzzle = new MultiMovePuzzle(marks, positions, b[0], b[1], b[2], b[3]);
        puzzle.registerShape(b[4].gameObject.transform, 0, 2);
        puzzle.registerShape(b[5].gameObject.transform, 1, 2);
        press(puzzle.process, b[1], b[3], b[0]);
        Assert.False(puzzle.isSolved());
        Assert.Equal(positions[2, 1], b[4].gameObject.transform.position);
        press(puzzle.process, b[0]);
        Assert.True(puzzle.isSolved());
    }

    [Fact]
    public void MazeMovesAStepWhereNoWallStandsAndEndsAtItsEnd()
    {
        var b = elements("right", "left", "down", "up", "piece", "s1", "s2", "s3", "s4");
        var slots = new[,] { { b[5].gameObject.transform, b[6].gameObject.transform }, { b[7].gameObject.transform, b[8].gameObject.transform } };
        var puzzle = new MazePuzzle(new[,] { { true }, { false } }, new[,] { { false, false } }, slots, b[4], b[0], b[1], b[2], b[3], 0, 0, 1, 0, false, false);
        // The test expects right and then up to leave the piece on the start slot (0,0). Down,
        // right, up must then reach the end slot (1,0).
        press(puzzle.process, b[0], b[3]);
        Assert.Equal(slots[0, 0].position, b[4].gameObject.transform.position);
        press(puzzle.process, b[2], b[0], b[3]);
        Assert.True(puzzle.isSolved());
    }

    [Fact]
    public void BalanceBallRollsAlongTheTiltUntilTheWayEnds()
    {
        var b = elements("board", "up", "down", "left", "right", "ball", "c1", "c2", "c3", "c4");
        // Each crossing lists the crossings it leads to by direction: c1 to the right leads to c2,
        // c2 leads right to c3 and up to c4, c3 leads left back to c2, and c4 leads down to c2.
        var crossings = new[] {
            new Crossing(b[6]).addRight(b[7]),
            new Crossing(b[7]).addRight(b[8]).addUp(b[9]),
            new Crossing(b[8]).addLeft(b[7]),
            new Crossing(b[9]).addDown(b[7]),
        };
        var puzzle = new BalancePuzzle(b[0], b.Skip(1).Take(4).ToArray(), b[5], crossings, 0, b[9]);
        // Up and then right must leave the ball on c3. Up from c3 must not solve. Left moves it
        // back, and up then solves, but only while the puzzle is enabled.
        press(puzzle.process, b[1], b[4]);
        Assert.Equal(b[8].gameObject.transform.position, b[5].gameObject.transform.position);
        press(puzzle.process, b[1]);
        Assert.False(puzzle.isSolved());
        press(puzzle.process, b[3]);
        puzzle.togglePuzzle(false);
        press(puzzle.process, b[1]);
        Assert.False(puzzle.isSolved());
        puzzle.togglePuzzle(true);
        press(puzzle.process, b[1]);
        Assert.True(puzzle.isSolved());
    }

    [Fact]
    public void RotatorMazeOpensWhenThePassagesLeadFromStartToEnd()
    {
        var e = elements("mover", "start", "end", "r1", "r2", "r3", "r4", "b1", "b2", "b3", "b4");
        var pivots = new[,] { { e[3], e[4] }, { e[5], e[6] } };
        // The same pivot array is passed twice. The last argument is null.
        var puzzle = new RotatorMazePuzzle(e[0], e[1], e[2], pivots, pivots, e.Skip(7).ToArray(), null);
        // The first presses of buttons 1 and 4 must not solve the puzzle. Pressing both again must
        // solve it and place the mover on the end element.
        press(puzzle.Process, e[7], e[10]);
        Assert.False(puzzle.IsSolved());
        press(puzzle.Process, e[7], e[10]);
        Assert.True(puzzle.IsSolved());
        Assert.Equal(e[2].gameObject.transform.position, e[0].gameObject.transform.position);
    }
}

[Collection("Game")]
public class LaserAndDragPuzzleTests
{
    public LaserAndDragPuzzleTests()
    {
        CameraControls.reset();
        LevelBase.reset();
    }

    static void press(Action<InteractionEventType> process, params Element[] presses)
    {
        foreach (var e in presses)
        {
            e.focused = true;
            process(InteractionEventType.Up);
            e.focused = false;
        }
    }

    [Fact]
    public void LaserIsSolvedWhenAMovedMirrorTurnsTheBeamIntoTheEnd()
    {
        var W = LaserReflectionPuzzle.GridMark.Wall;
        var P = LaserReflectionPuzzle.GridMark.Placable;
        var F = P | LaserReflectionPuzzle.GridMark.Frozen;
        // A 5×5 ring of walls encloses the placeable cells. The start is at (2,2) firing up, the
        // end is at (3,3), and cell (2,1) is placeable but frozen.
        var grid = new[] {
            new[] { W, W, W, W, W },
            new[] { W, P, P, P, W },
            new[] { W, F, LaserReflectionPuzzle.GridMark.Start, P, W },
            new[] { W, P, P, LaserReflectionPuzzle.GridMark.End, W },
            new[] { W, W, W, W, W },
        };
        var cells = Enumerable.Range(0, 5).Select(r => Enumerable.Range(0, 5).Select(c => CameraControls.registerElement("cell" + r + c)).ToArray()).ToArray();
        var tris = new[] { "tri1", "tri2", "tri3" }.Select(CameraControls.registerElement).ToArray();
        var ice = CameraControls.registerElement("ice");
        var D = LaserReflectionPuzzle.Direction.Down;
        var L = LaserReflectionPuzzle.Direction.Left;
        var R = LaserReflectionPuzzle.Direction.Right;
        var swaps = new LaserReflectionPuzzle.SwapElement[5][];
        for (int r = 0; r < 5; r++) swaps[r] = new LaserReflectionPuzzle.SwapElement[5];
        swaps[1][1] = new LaserReflectionPuzzle.SwapElement(tris[0], D | R);
        swaps[1][2] = new LaserReflectionPuzzle.SwapElement(tris[1], D | L);
        swaps[1][3] = new LaserReflectionPuzzle.SwapElement(tris[2], LaserReflectionPuzzle.Direction.Up | R);
        var positions = Enumerable.Range(0, 5).Select(r => new Vector3[5]).ToArray();
        var puzzle = new LaserReflectionPuzzle(grid, swaps, cells, positions,
            new LaserReflectionPuzzle.ShooterElement(2, 2, LaserReflectionPuzzle.Direction.Up),
            new LaserReflectionPuzzle.ShooterElement(3, 3, L), false, new[] { ice });

        // Enabling with the second argument true is expected to stamp the listed ice element.
        puzzle.enablePuzzle(true, true);
        Assert.False(puzzle.isSolved());
        Assert.True(LevelBase.wasStamped(ice));

        // The test selects cell (2,3) and then the mirror at (1,3), then resetSelected drops that
        // selection. A press on (3,1) afterwards must leave the puzzle unsolved.
        press(puzzle.process, cells[2][3], cells[1][3]);
        puzzle.resetSelected();
        press(puzzle.process, cells[3][1]);
        Assert.False(puzzle.isSolved());

        // Moves the third mirror, open up and right, from row 1, column 3 to row 3, column 1,
        // below the frozen cell and level with the end. The test expects this to solve the puzzle.
        press(puzzle.process, cells[1][3], cells[3][1]);
        Assert.True(puzzle.isSolved());
        puzzle.enablePuzzle(false);
        // After the puzzle is disabled, isSolved must report false.
        Assert.False(puzzle.isSolved());
    }

    [Fact]
    public void DragMoverReachesEveryActivationAlongFreeCells()
    {
        var E = DragMovePuzzle.GridMark.Empty;
        var W = DragMovePuzzle.GridMark.Wall;
        var grid = new[] {
            new[] { W, E, W, E },
            new[] { W, DragMovePuzzle.GridMark.Placable, W, E },
            new[] { E, E, E, E },
        };
        var places = Enumerable.Range(0, 3).Select(r => Enumerable.Range(0, 4).Select(c => CameraControls.registerElement("place" + r + c)).ToArray()).ToArray();
        var mover = CameraControls.registerElement("mover");
        var light1 = CameraControls.registerElement("light1");
        var light2 = CameraControls.registerElement("light2");
        // The mover starts at row 2, column 0. The second activation, for light2, also takes two
        // extra arrays, each holding 1.
        var puzzle = new DragMovePuzzle(grid, places, new[] {
            new DragMovePuzzle.DragActivation(0, 1, new[] { light1 }),
            new DragMovePuzzle.DragActivation(0, 3, new[] { light2 }, new[] { 1 }, new[] { 1 }),
        }, mover, 2, 0, 1);

        void drag(float x, float y)
        {
            // The drag vector is stored in CameraControls.difference before focus is set and
            // DragEnd is sent, so it must be in place when process runs.
            CameraControls.difference = new Vector2(x, y);
            mover.focused = true;
            puzzle.process(InteractionEventType.DragEnd);
            mover.focused = false;
        }

        // After the first three drags, the mover must end on row 2, column 1.
        drag(0, -1);
        drag(-1, 0);
        drag(0, -1);
        Assert.Equal(places[2][1].gameObject.transform.position, mover.gameObject.transform.position);
        drag(-1, 0); drag(-1, 0); drag(0, -1); drag(0, -1);
        // After the next four drags, light2 must be stamped and the puzzle must still be unsolved.
        Assert.True(LevelBase.wasStamped(light2));
        Assert.False(puzzle.isSolved());
        drag(0, 1); drag(0, 1); drag(1, 0); drag(1, 0); drag(0, -1); drag(0, -1);
        // After the final six drags, the puzzle must be solved and light1 stamped.
        Assert.True(puzzle.isSolved());
        Assert.True(LevelBase.wasStamped(light1));
    }
}
