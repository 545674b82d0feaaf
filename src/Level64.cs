/*
 * Sets up and runs one level. init calls the base initLevel, builds a 4x4 MultiMovePuzzle from a
 * mark layout and sixteen scene positions, stops a snow particle effect and points the camera at
 * the elevator view. processEvent passes each interaction event to the puzzle first. On Up events
 * it moves the camera or starts elevator animations for whichever zoom target is focused. On
 * Update events it opens the entrance door once the puzzle reports solved. init must run before
 * processEvent, since both use the static puzzle and particle fields it assigns.
 */
using System;
using UnityEngine;
using static CameraControls;
using static UnityEngine.Object;
using static GameEvent;
using static GameEngine;
using static AudioControls;
using static AnimationControls;
using static LevelBase;

public class Level64 : LevelBase64
{
    static MultiMovePuzzle multiMovePuzzle1;
    static ParticleSystem pParticlesSnowDrop;

    public static void init()
    {
        LevelBase64.initLevel();
        
        // Row i, column j of marks pairs with row i, column j of grid, so the layout lines up with
        // the empMoverP2 positions numbered 1 to 16 row by row.
        MultiMovePuzzle.GridMark[,] marks = new MultiMovePuzzle.GridMark[4, 4] {
            { MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Dot },
            { MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Dot, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall },
            { MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty },
            { MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty }
        };
        Vector3[,] grid = new Vector3[4, 4] {
            { empMoverP2_1.gameObject.transform.position, empMoverP2_2.gameObject.transform.position, empMoverP2_3.gameObject.transform.position, empMoverP2_4.gameObject.transform.position },
            { empMoverP2_5.gameObject.transform.position, empMoverP2_6.gameObject.transform.position, empMoverP2_7.gameObject.transform.position, empMoverP2_8.gameObject.transform.position },
            { empMoverP2_9.gameObject.transform.position, empMoverP2_10.gameObject.transform.position, empMoverP2_11.gameObject.transform.position, empMoverP2_12.gameObject.transform.position },
            { empMoverP2_13.gameObject.transform.position, empMoverP2_14.gameObject.transform.position, empMoverP2_15.gameObject.transform.position, empMoverP2_16.gameObject.transform.position }
        };
        // The buttons are passed in the order 4, 3, 1, 2, so this argument order, not the button
        // numbers, decides which control fills which parameter.
        multiMovePuzzle1 = new MultiMovePuzzle(marks, grid, p2Button4, p2Button3, p2Button1, p2Button2);
        multiMovePuzzle1.registerShape(p2Mover1.gameObject.transform, 0, 1);
        multiMovePuzzle1.registerShape(p2Mover2.gameObject.transform, 2, 1);

        pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
        // Stopped here so that snow only appears once Play runs after the puzzle is solved.
        pParticlesSnowDrop.Stop();

        pushCamera(camInElevator, null, 1f, false, false, float.NaN);
    }

    public static void processEvent(InteractionEventType type)
    {
        // The puzzle sees every event type before the level's own checks, so on an Update its
        // state is current when isSolved is read below.
        multiMovePuzzle1.process(type);

        if (type == InteractionEventType.Up)
        {
            if (continueZoom.focused)
                pushCamera(camPortalInside, null, 1f, false, false, float.NaN);

            // Stamping the holder here is what lets the Update branch below later react to the
            // holder's animation ending.
            if (startsZoom.focused)
            {
                stampNow(holderElevator, 0.3f, 0, false);
                stampNow(leverElevator, 2, 0, false);
            }
            
            if (flyZoom.focused)
                pushCamera(camMiddleGo, null, 2.3f, false, false, float.NaN);

            if (flyZoom2.focused)
                pushCamera(camMiddleVia, null, 2.3f, false, false, float.NaN);
        }

        if(type == InteractionEventType.Update)
        {
            // This is checked on every Update, so while the puzzle stays solved the door stamp and
            // Play are issued again each frame.
            if (multiMovePuzzle1.isSolved())
            {
                stampNow(doorEntrance, 1f, 0, false);
                pParticlesSnowDrop.Play();
            }

            // Once the holder has been stamped and is no longer animating, the lever gets a -3
            // stamp, and this repeats on each Update while both conditions hold.
            if (wasStamped(holderElevator) && !isAnimating(holderElevator))
                stampNow(leverElevator, -3, 0, false);
        }
    }
}
