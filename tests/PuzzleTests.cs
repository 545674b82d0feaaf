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
        return names.Select(CameraControls.registerElement).ToArray();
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

    public PuzzleTests()
    {
        CameraControls.reset();
        LevelBase.reset();
    }

    [Fact]
    public void SequenceStartsAgainAfterItsLengthOrKeepsTheLastPresses()
    {
        var b = elements("left", "right");
        var fixedLength = new SequencePuzzle(b, 4);
        fixedLength.registerSolution(new[] { 1, 1, 0, 1 });
        press(fixedLength.process, b[1], b[1], b[0], b[0]);
        Assert.False(fixedLength.solved);
        press(fixedLength.process, b[1]);
        Assert.Equal(1, fixedLength.selectedCount);
        press(fixedLength.process, b[1], b[0], b[1]);
        Assert.True(fixedLength.solved);

        var window = new SequencePuzzle(b, -1);
        window.registerSolution(new[] { 0, 1, 1, 0 });
        press(window.process, b[0], b[0], b[1], b[1], b[0]);
        Assert.True(window.solved);
        window.resetProgress();
        Assert.False(window.solved);
    }

    [Fact]
    public void RotatorsAreSolvedWhenATurnAlignsThemAll()
    {
        var r = elements("r1", "r2", "r3");
        var puzzle = new RotatorPuzzle(r);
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
        var puzzle = new RotatingSwapPuzzle(pieces, new[,] { { p[4] } }, new[] { p[3] }, new[,] { { 0, 0 } });
        Assert.False(puzzle.IsSolved());
        press(puzzle.Process, p[4]);
        Assert.False(puzzle.IsSolved());
        puzzle.usable = false;
        press(puzzle.Process, p[4]);
        Assert.False(puzzle.IsSolved());
        puzzle.usable = true;
        press(puzzle.Process, p[4]);
        Assert.True(puzzle.IsSolved());
        Assert.Equal(home, p[3].gameObject.transform.position);
    }

    [Fact]
    public void AdjacencyJoinsPressedPairsAndResetUndoesThem()
    {
        var b = elements("a1", "a2", "a3", "reset");
        var puzzle = new ButtonAdjacencyPuzzle(b.Take(3).ToArray(), b[3]);
        puzzle.registerSolution(new[] { new[] { 1 }, new[] { 0, 2 }, new[] { 1 } });
        press(puzzle.process, b[0], b[2], b[1]);
        Assert.False(puzzle.solved);
        press(puzzle.process, b[3], b[0], b[1], b[2]);
        Assert.True(puzzle.solved);
    }

    [Fact]
    public void MultiMoveSlidesEveryShapeUntilTheDotsAreCovered()
    {
        var b = elements("up", "down", "left", "right", "shape", "other");
        var E = MultiMovePuzzle.GridMark.Empty;
        var marks = new[,] { { E, E, MultiMovePuzzle.GridMark.Dot }, { E, MultiMovePuzzle.GridMark.Wall, E }, { E, E, E } };
        var puzzle = new MultiMovePuzzle(marks, new Vector3[3, 3], b[0], b[1], b[2], b[3]);
        puzzle.registerShape(b[4].gameObject.transform, 0, 2);
        puzzle.registerShape(b[5].gameObject.transform, 1, 2);
        press(puzzle.process, b[1], b[3]);
        Assert.False(puzzle.isSolved());
        press(puzzle.process, b[0]);
        Assert.True(puzzle.isSolved());
    }

    [Fact]
    public void MazeMovesAStepWhereNoWallStandsAndEndsAtItsEnd()
    {
        var b = elements("right", "left", "down", "up", "piece", "s1", "s2", "s3", "s4");
        var slots = new[,] { { b[5].gameObject.transform, b[6].gameObject.transform }, { b[7].gameObject.transform, b[8].gameObject.transform } };
        var puzzle = new MazePuzzle(new[,] { { true }, { false } }, new[,] { { false, false } }, slots, b[4], b[0], b[1], b[2], b[3], 0, 0, 1, 0, false, false);
        press(puzzle.process, b[0], b[3]);
        Assert.Equal(slots[0, 0].position, b[4].gameObject.transform.position);
        press(puzzle.process, b[2], b[0], b[3]);
        Assert.True(puzzle.isSolved());
    }

    [Fact]
    public void BalanceBallRollsAlongTheTiltUntilTheWayEnds()
    {
        var b = elements("board", "up", "down", "left", "right", "ball", "c1", "c2", "c3", "c4");
        var crossings = new[] {
            new Crossing(b[6]).addRight(b[7]),
            new Crossing(b[7]).addRight(b[8]).addUp(b[9]),
            new Crossing(b[8]).addLeft(b[7]),
            new Crossing(b[9]).addDown(b[7]),
        };
        var puzzle = new BalancePuzzle(b[0], b.Skip(1).Take(4).ToArray(), b[5], crossings, 0, b[9]);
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
        var puzzle = new RotatorMazePuzzle(e[0], e[1], e[2], pivots, pivots, e.Skip(7).ToArray(), null);
        press(puzzle.Process, e[7], e[10]);
        Assert.False(puzzle.IsSolved());
        press(puzzle.Process, e[7], e[10]);
        Assert.True(puzzle.IsSolved());
        Assert.Equal(e[2].gameObject.transform.position, e[0].gameObject.transform.position);
    }
}
