/*
 * Runs one puzzle level as static code driven by the engine: init sets up items, quests, element
 * axes, random start states, sounds and the first camera, and processEvent then reacts to each
 * Down, DragEnd, Up and Update event. Up events handle taps, such as camera hotspots, item
 * pickups, item use, the toggle board, and stepping the rotating elements to their next target.
 * Update events run the checks that unlock each stage, animate the rotating elements and drive the
 * looping machine parts. Stages are gated on one another through wasStamped, so the stairs, laser,
 * bridge and portal open in order. save and load carry the state that lives in this class, and
 * they must stay in the same field order.
 */
using System;
using System.IO;
using UnityEngine;
using static LevelBase;


public class Level14 : LevelBase14
{
    /// <summary>
    /// Enum order gives the item indices used with takeItem and usingItem: PickAxe is 0 and Key is
    /// 1, matching the order of the offsets and elements handed to initItems.
    /// </summary>
    private enum Items { PickAxe, Key };

    /// <summary>
    /// Quest ids passed to initQuests; each string must match a solveQuest call below exactly.
    /// </summary>
    static string[] quests = new string[]
    {
            "GetPickaxe", "GetKey",
            "OpenLid1", "SolveWind1",               //stairs
            "BreakWall", "SolveWind2",              //big ball & laser
            "BreakPillars", "SolveRotations",       //portal bridge
            "UseKey"
    };

    /// <summary>
    /// Checks the four-by-four toggle board against one fixed pattern of 0s and 1s. The else-if
    /// chain stops at the first toggle that differs. On a match it stamps keyLid and the key
    /// pickup, and only then can item_chestKeyPickUp be taken on an Up event. Update calls it each
    /// frame only while keyLid is not stamped.
    /// </summary>
    static void stampKeyIfKeyChestSolved()
    {
        bool success = true;
        if      (k1b1.current != 1) success = false;
        else if (k1b2.current != 0) success = false;
        else if (k1b3.current != 1) success = false;
        else if (k1b4.current != 0) success = false;

        else if (k2b1.current != 0) success = false;
        else if (k2b2.current != 0) success = false;
        else if (k2b3.current != 0) success = false;
        else if (k2b4.current != 1) success = false;

        else if (k3b1.current != 0) success = false;
        else if (k3b2.current != 1) success = false;
        else if (k3b3.current != 1) success = false;
        else if (k3b4.current != 0) success = false;

        else if (k4b1.current != 0) success = false;
        else if (k4b2.current != 1) success = false;
        else if (k4b3.current != 0) success = false;
        else if (k4b4.current != 0) success = false;

        if (success)
        {
            stampNow(keyLid, 1, 0);
            stampNow(item_chestKeyPickUp, 1, 0);
        }
    }

    /// <summary>
    /// Second board pattern: in every row the first three toggles are 1 and the fourth is 0. On a
    /// match it shows the lever camera, stamps the flap after a 0.5 delay and makes note3 usable,
    /// which init disables. Update calls it only while flap is not stamped.
    /// </summary>
    static void stampKeyIfSecretSolved()
    {
        bool success = true;
        if      (k1b1.current != 1) success = false;
        else if (k1b2.current != 1) success = false;
        else if (k1b3.current != 1) success = false;
        else if (k1b4.current != 0) success = false;

        else if (k2b1.current != 1) success = false;
        else if (k2b2.current != 1) success = false;
        else if (k2b3.current != 1) success = false;
        else if (k2b4.current != 0) success = false;

        else if (k3b1.current != 1) success = false;
        else if (k3b2.current != 1) success = false;
        else if (k3b3.current != 1) success = false;
        else if (k3b4.current != 0) success = false;

        else if (k4b1.current != 1) success = false;
        else if (k4b2.current != 1) success = false;
        else if (k4b3.current != 1) success = false;
        else if (k4b4.current != 0) success = false;

        if (success)
        {
            CameraControls.showActionCamera(camLeftMiddleLever, 2, 0.25f, 0.5f);
            stampNow(flap, 1, 0.5f);
            note3.usable = true;
        }
    }

    /// <summary>
    /// Returns true only when every element's current is exactly 0, and then also solves the
    /// SolveRotations quest as a side effect. An empty array passes at once. The caller already
    /// checks that ball is unstamped, and ball is stamped right after a true result, so the quest
    /// is solved only once.
    /// </summary>
    static bool checkIfRotationCorrect(Element[] elements)
    {
        for (int i = 0; i < elements.Length; i++)
            if (elements[i].current != 0)
                return false;

        solveQuest("SolveRotations");
        return true;
    }

    /// <summary>
    /// Compares on values rounded to two decimals. Each ring must sit at 0 or 0.83, and the two
    /// must differ, so exactly one is 0 and the other 0.83. For example (0, 0.83) passes, while
    /// (0.83, 0.83) and (0, 0) both fail.
    /// </summary>
    static bool checkIfMachine1Correct()
    {
        bool sucess = true;
        float m1r1Rounded = (float)Math.Round(m1r1.current, 2);
        float m1r2Rounded = (float)Math.Round(m1r2.current, 2);

        if (m1r1Rounded != 0 && m1r1Rounded != 0.83f)      sucess = false;
        else if (m1r2Rounded != 0 && m1r2Rounded != 0.83f) sucess = false;


        return (sucess && m1r1Rounded != m1r2Rounded);
    }

    /// <summary>
    /// Same rule as machine 1 for machines 2 to 4 with the value 0.33: in each pair one ring is at
    /// 0 and the other at 0.33. The zero test uses the raw current while the 0.33 test uses the
    /// rounded value.
    /// </summary>
    static bool checkIfLaserRotationCorrect()
    {
        bool sucess = true;

        float m2r1Rounded = (float)Math.Round(m2r1.current, 2);
        float m2r2Rounded = (float)Math.Round(m2r2.current, 2);
        float m3r1Rounded = (float)Math.Round(m3r1.current, 2);
        float m3r2Rounded = (float)Math.Round(m3r2.current, 2);
        float m4r1Rounded = (float)Math.Round(m4r1.current, 2);
        float m4r2Rounded = (float)Math.Round(m4r2.current, 2);

        if (m2r1.current != 0 && m2r1Rounded != 0.33f)      sucess = false;
        else if (m2r2.current != 0 && m2r2Rounded != 0.33f) sucess = false;

        else if (m3r1.current != 0 && m3r1Rounded != 0.33f)     sucess = false;
        else if (m3r2.current != 0 && m3r2Rounded != 0.33f)     sucess = false;

        else if (m4r1.current != 0 && m4r1Rounded != 0.33f)     sucess = false;
        else if (m4r2.current != 0 && m4r2Rounded != 0.33f)     sucess = false;

        // solvedWind2 makes the SolveWind2 quest fire once, even though Update keeps calling this
        // while bigBallLaser is unstamped. The flag is saved and reset in init.
        bool solved = (sucess && m2r1Rounded != m2r2Rounded && m3r1Rounded != m3r2Rounded && m4r1Rounded != m4r2Rounded);
        if (solved && !solvedWind2)
        {
            solvedWind2 = true;
            solveQuest("SolveWind2");
        }
        return solved;
    }

    /// <summary>
    /// Steps an element one hotspot forward. The new index is what pickHotspotIndex returns plus
    /// one. If that reaches the last index (Length - 1) or beyond, the target becomes 1 instead of
    /// a hotspot position, and Update then wraps the element back to 0 once current passes 1.
    /// </summary>
    static void setNextHotspot7(Element element)
    {
        int value = pickHotspotIndex(element, hotspots7) + 1;
        if (value >= hotspots7.Length - 1)
            element.target = 1;
        else
            element.target = hotspots7[value].position;
    }

    /// <summary>
    /// Guard so SolveWind2 is solved once; persisted by save and load.
    /// </summary>
    static bool solvedWind2 = false;

    /// <summary>
    /// Target positions for the rotating elements, built in init by regularHotspots(6).
    /// </summary>
    static Hotspot[] hotspots7;

    /// <summary>
    /// The three ball rings, stepped by taps and eased toward their targets in Update.
    /// </summary>
    static Element[] ball1r;
    /// <summary>
    /// The eight laser-machine rings in pairs m1 to m4; the m1 pair is checked by
    /// checkIfMachine1Correct and the rest by checkIfLaserRotationCorrect.
    /// </summary>
    static Element[] laserr;

    /// <summary>
    /// Timer handle for the chest camera and bridge reveal. init sets it to -1 and stampTimer
    /// starts it.
    /// </summary>
    static float dShowKeyCamera = 0;

    #region Save&Load
    /// <summary>
    /// Reads in exactly the order save writes: ball ring count and elements, laser ring count and
    /// elements, then the timer and the solvedWind2 flag. Changing either method alone corrupts the
    /// stream.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        ball1r = new Element[reader.ReadInt32()];
        for (int i = 0; i < ball1r.Length; i++) ball1r[i] = CameraControls.readElement(reader);
        laserr = new Element[reader.ReadInt32()];
        for (int i = 0; i < laserr.Length; i++) laserr[i] = CameraControls.readElement(reader);

        dShowKeyCamera = reader.ReadSingle();
        solvedWind2 = reader.ReadBoolean();
    }

    /// <summary>
    /// Writes each array's length before its elements so load can size the arrays before reading
    /// them.
    /// </summary>
    public static void save(BinaryWriter writer)
    {
        writer.Write(ball1r.Length);
        for (int i = 0; i < ball1r.Length; i++) CameraControls.writeElement(writer, ball1r[i]);
        writer.Write(laserr.Length);
        for (int i = 0; i < laserr.Length; i++) CameraControls.writeElement(writer, laserr[i]);


        writer.Write(dShowKeyCamera);
        writer.Write(solvedWind2);
    }
    #endregion

    /// <summary>
    /// Must run before any processEvent call, since it fills hotspots7, ball1r and laserr, which
    /// the Update handler walks every frame. initLevel runs first so the level elements exist
    /// before anything below touches them.
    /// </summary>
    public static void init()
    {
        LevelBase14.initLevel();
        initItems(typeof(Items),
            new ItemTransformOffset[] {
                    new ItemTransformOffset(-0.17f, 0.53f, -0.2567689f, -70.146f, -42.682f, -315.782f, 10),
                    new ItemTransformOffset(0f, 0f, 0, 165.1f, 127.2f, 42.8f, 25) },
            new Element[] { item_pick, item_chestKeyPickUp });
        initQuests(quests, quests);
        solvedWind2 = false;

        camMiddle.cameraType = camTopLeft.cameraType = CameraType.RotX1;

        camDownLeftUp.cameraType = CameraType.LookX100;//forward up left
        camDownMiddle.cameraType = CameraType.LookX200;//backwards up

        topZoom.visible = chestKeyPlaced.visible = false;

        // reveal chest:  portalBridge

        hotspots7 = regularHotspots(6);

        // Arrays are built before the loops below so axes and start states can be set by index.
        ball1r = new Element[] { ball1r1, ball1r2, ball1r3 };
        laserr = new Element[] { m1r1, m1r2, m2r1, m2r2, m3r1, m3r2, m4r1, m4r2 };

        for (int i = 0; i < ball1r.Length; i++)
        {
            CameraControls.setElementAxis(ball1r[i], Vector3.right);
            // Random.Range with ints excludes the upper bound, so the start index is between 1 and
            // Length - 2. A ring never starts on the first or last hotspot, and a freshly
            // initialised puzzle never starts at the 0 state checkIfRotationCorrect wants.
            ball1r[i].commited = ball1r[i].target = ball1r[i].current = hotspots7[UnityEngine.Random.Range(1, hotspots7.Length-1)].position;
        }

        for (int i = 0; i < laserr.Length; i++)
        {
            CameraControls.setElementAxis(laserr[i], Vector3.forward);
            laserr[i].commited = laserr[i].target = laserr[i].current = hotspots7[UnityEngine.Random.Range(1, hotspots7.Length-1)].position;
        }

        // -1 leaves the chest timer idle until both the ball and laser stages are done.
        dShowKeyCamera = -1;

        #region Machine Movements
        // Repeat mode lets the constant stateOffset in Update keep these twelve machine parts
        // cycling.
        machine1s1.repeatMode = machine1s2.repeatMode = machine1s3.repeatMode = RepeatMode.Repeat;

        machine2s1.repeatMode = machine2s2.repeatMode = machine2s3.repeatMode = RepeatMode.Repeat;

        machine3s1.repeatMode = machine3s2.repeatMode = machine3s3.repeatMode = RepeatMode.Repeat;

        machine4s1.repeatMode = machine4s2.repeatMode = machine4s3.repeatMode = RepeatMode.Repeat;
        #endregion

        note3.usable = false;
        #region Particles
        // Parented with worldPositionStays false so the prefab keeps its local offset under
        // portalEnergy. It stays inactive until the key is placed.
        portalParticles = (GameObject)GameObject.Instantiate(Resources.Load("PortalParticlesLevel14"));
        portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
        portalParticles.SetActive(false);
        #endregion

        chestKeyPlaced.visible = false;
        portalEnergy.visible = false;
        portal.usable = false;
        // All four lists are indexed by k1bList's length, so the other three must be at least that
        // long.
        for (int i = 0; i < k1bList.Length; i++)
        {
            k1bList[i].animateMaterialTo = 1f;
            k2bList[i].animateMaterialTo = 1f;
            k3bList[i].animateMaterialTo = 1f;
            k4bList[i].animateMaterialTo = 1f;
        }
        receiverEyeActive.animateMaterialTo = -1f;

        #region Sound Effect Loading  
        chestKeyPlaced.soundActivate = new Sound(source: AudioLib.gateStoneInsert, volume: 1f, min: 50, max: 70);

        portal.soundLoop = new Sound(source: AudioLib.portalAmbience, isLoop: true, volume: 1f, min: 50, max: 70);
        portalEnergy.soundActivate = new Sound(source: AudioLib.portalOpen, volume: 1f, min: 50, max: 70);

        foreach (Element e in ball1rList) e.soundSlide = new Sound(source: AudioLib.stoneCaseSlide, isLoop: true, volume: 0.6f, min: 50, max: 70);
        submitBtn.soundSlide = new Sound(source: AudioLib.stoneClickLong, isLoop: true, volume: 1f, min: 50, max: 70);

        foreach (Element e in k1bList) e.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 1, max: 12);
        foreach (Element e in k2bList) e.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 1, max: 12);
        foreach (Element e in k3bList) e.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 1, max: 12);
        foreach (Element e in k4bList) e.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 1, max: 12);

        keyLid.soundSlide = new Sound(source: AudioLib.stoneCaseSlide, isLoop: true, volume: 0.7f, min: 50, max: 70); ;
        stairs.soundSlide = new Sound(source: AudioLib.hugeStoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);
        portalBridge.soundSlide = new Sound(source: AudioLib.hugeStoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);

        m1r1.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);
        m1r2.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);

        m2r1.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);
        m2r2.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);

        m3r1.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);
        m3r2.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);

        m4r1.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);
        m4r2.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);

        downCrackedWall1.soundActivate = new Sound(source: AudioLib.hitStonesDrop, volume: 0.6f);
        downCrackedLever.soundSlide = new Sound(source: AudioLib.stoneSlide, isLoop: true, volume: 1f, min: 50, max: 70);

        topCrackedWall6.soundActivate = new Sound(source: AudioLib.stonePillarsHitCrash, volume: 0.5f);

        crackedPillar1.soundActivate = new Sound(source: AudioLib.stonePillarsHitCrash2, volume: 0.5f);

        bigBallLaser.soundLoop = new Sound(source: AudioLib.laserLoop, isLoop: true, volume: 1f, min: 30, max: 50);
        receiverEyeActive.soundActivate = new Sound(source: AudioLib.laserTurnOn, volume: 0.7f, min: 200, max: 600);

        wind1stPuzzleLid.soundSlide = new Sound(source: AudioLib.stoneCaseSlide, isLoop: true, volume: 1f, min: 20, max: 70);
        flap.soundSlide = new Sound(source: AudioLib.stoneCaseSlide, isLoop: true, volume: 0.6f, min: 50, max: 70);


        // Footstep sounds for moving between camera pairs; the first pair has no source camera.
        initMovementSounds(new CameraPairSound[]
        {
            new CameraPairSound(null, camDownMiddle, new Sound(source: AudioLib.stoneWalk, isLoop: true, volume: 1, min: 50, max: 70)),

            //down
            new CameraPairSound(camDownMiddle, camDownRightUp, new Sound(source: AudioLib.stoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camDownMiddle, camMachine3, new Sound(source: AudioLib.stoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camDownMiddle, camDownLeftUp, new Sound(source: AudioLib.stoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camDownMiddle, camDownRightPuzzle, new Sound(source: AudioLib.stoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camDownMiddle, camLeftMiddleLever, new Sound(source: AudioLib.stoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camDownMiddle, camMiddle, new Sound(source: AudioLib.stoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camMiddle, camAirPuzzle_1, new Sound(source: AudioLib.stoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camMiddle, camMiddleAfterSteps, new Sound(source: AudioLib.stoneRun, isLoop: true, volume: 1, min: 50, max: 70)),

            new CameraPairSound(camMiddleAfterSteps, camStepsUp, new Sound(source: AudioLib.stoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camMiddleAfterSteps, camMachine4, new Sound(source: AudioLib.sandWalk, isLoop: true, volume: 1, min: 50, max: 70)),

            //up
            new CameraPairSound(camStepsUp, camMachine2, new Sound(source: AudioLib.sandWalk, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camStepsUp, camDoor, new Sound(source: AudioLib.sandWalk, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camDoor, camTop, new Sound(source: AudioLib.sandStoneWalk, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camTop, camTopMiddle, new Sound(source: AudioLib.sandRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camTop, camTopLeft, new Sound(source: AudioLib.sandStoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camTopLeft, camMachine1, new Sound(source: AudioLib.sandWalk, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camTopLeft, camLeftPuzzle, new Sound(source: AudioLib.sandStoneRun, isLoop: true, volume: 1, min: 50, max: 70)),
            new CameraPairSound(camMiddle, camChest, new Sound(source: AudioLib.stoneWalk, isLoop: true, volume: 1, min: 50, max: 70)),
        });
        #endregion

        // Starts the level on camDownMiddle, the same camera the first movement sound pair leads
        // to.
        CameraControls.pushCamera(camDownMiddle, null, 1, false);
    }
    /// <summary>
    /// Down and DragEnd handle continuous input (puzzle orbit, lever drag). Up handles taps and
    /// item use. Update runs the solve checks and animation every frame. One event may run several
    /// branches in turn.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {
        if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
        {
            // DragEnd is passed on to stateOffset as the moving flag, while Down passes false.
            bool moving = type == InteractionEventType.DragEnd;

            #region Hotspots
            // Only while camDownRightPuzzle is the top camera on the stack, the camera orbits the
            // puzzle around world up by the horizontal drag times deltaTime times 40.
            if (CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference == camDownRightPuzzle)
            {
                camDownRightPuzzle.gameObject.transform.RotateAround(aroundPuzzle.gameObject.transform.position, Vector3.up, CameraControls.difference.x * Time.deltaTime * 40);
            }
            #endregion

            #region OpenLid & Walls & Pillars Solution
            // The lever only drags after the pickaxe has broken the lower wall and before
            // leverSteps is stamped, so it works once.
            if (leverSteps.focused && wasStamped(downCrackedWall1) && !wasStamped(leverSteps))
            {
                stateOffset(downCrackedLever, CameraControls.difference.y, moving);
                // Past 0.6 of travel the lever is stamped, which opens the wind lid after a 0.7
                // delay. It also stamps leverSteps, which closes the guard above.
                if (downCrackedLever.current > 0.6f && stampNow(downCrackedLever, 1, 0))
                {
                    stampNow(wind1stPuzzleLid, 1, 0.7f);
                    stampNow(leverSteps, 1, 0);
                    CameraControls.showActionCamera(camActionLever, 2, 0.25f, 0.5f);

                    solveQuest("OpenLid1");
                }
            }
            #endregion
        }

        if (type == InteractionEventType.Up)
        {
            #region Hotspots
            if (downRightSteps.focused)
            {
                CameraControls.pushCamera(camDownRightUp, null, 1, false);
            }
            if (downRightPuzzle.focused)
            {
                CameraControls.pushCamera(camDownRightPuzzle, camDownRightPuzzleVia, 0.6f, false);
            }
            // The chest view opens only after the portal bridge has been stamped.
            if (chest.focused && wasStamped(portalBridge))
            {
                CameraControls.pushCamera(camChest, null, 1, false);
            }
            if (machine3Zoom.focused)
            {
                CameraControls.pushCamera(camMachine3, null, 1, false);
            }
            if (downLeftUp.focused)
            {
                CameraControls.pushCamera(camDownLeftUp, null, 1, false);
            }
            if (middle.focused)
            {
                CameraControls.pushCamera(camMiddle, null, 1, false);
            }
            if (middleLeft.focused)
            {
                CameraControls.pushCamera(camLeftMiddleLever, camLeftMiddleLeverVia, 1, false);
            }
            // The upper middle area can be reached only after the stairs are stamped.
            if (middleAfterSteps.focused && wasStamped(stairs))
            {
                CameraControls.pushCamera(camMiddleAfterSteps, null, 1, false);
            }
            if (machine4Zoom.focused)
            {
                CameraControls.pushCamera(camMachine4, null, 1, false);
            }
            if (steps.focused)
            {
                CameraControls.pushCamera(camStepsUp, null, 1, false);
            }
            if (topDoor.focused) //top: step zoom
            {
                CameraControls.pushCamera(camDoor, null, 1, false);
            }
            // topZoom stays hidden until the top cracked wall is broken.
            if (topZoom.focused) //fixed camera
            {
                CameraControls.pushCamera(camTop, camTopVia, 1.0f, false);
            }
            if (machine2Zoom.focused)
            {
                CameraControls.pushCamera(camMachine2, null, 1, false);
            }
            if (topMiddle.focused)
            {
                CameraControls.pushCamera(camTopMiddle, null, 0.5f, false);
            }
            if (machine1Zoom.focused)
            {
                CameraControls.pushCamera(camMachine1, null, 1, false);
            }
            if (topLeft.focused)
            {
                CameraControls.pushCamera(camTopLeft, null, 1, false);
            }
            if (leftPuzzle.focused)
            {
                CameraControls.pushCamera(camLeftPuzzle, camLeftPuzzleVia, 1, false);
            }
            if (airPuzzle_1.focused)
            {
                CameraControls.pushCamera(camAirPuzzle_1, null, 1, false);
            }
            #endregion

            #region GetItem
            if (item_pick.focused)
            {
                CameraControls.takeItem(item_pick, (int)Items.PickAxe, placeAfterStored: true, storeItemSound: true);
                solveQuest("GetPickaxe");
            }
            // The key can be taken only after the board solution has stamped keyLid.
            if (item_chestKeyPickUp.focused && wasStamped(keyLid))
            {
                CameraControls.takeItem(item_chestKeyPickUp, (int)Items.Key, placeAfterStored: true, storeItemSound: true);
                solveQuest("GetKey");
            }
            #endregion

            #region ChessBoard
            // Board toggles react only when the horizontal difference is under 0.5. A toggle above
            // 0.9 is stamped toward -1 and any other toward 1, so each tap flips it.
            if (Mathf.Abs(CameraControls.difference.x) < 0.5f)
            {
                if (k1b1.focused) stampNow(k1b1, k1b1.current > 0.9f ? -1 : 1, 0);
                if (k1b2.focused) stampNow(k1b2, k1b2.current > 0.9f ? -1 : 1, 0);
                if (k1b3.focused) stampNow(k1b3, k1b3.current > 0.9f ? -1 : 1, 0);
                if (k1b4.focused) stampNow(k1b4, k1b4.current > 0.9f ? -1 : 1, 0);

                if (k2b1.focused) stampNow(k2b1, k2b1.current > 0.9f ? -1 : 1, 0);
                if (k2b2.focused) stampNow(k2b2, k2b2.current > 0.9f ? -1 : 1, 0);
                if (k2b3.focused) stampNow(k2b3, k2b3.current > 0.9f ? -1 : 1, 0);
                if (k2b4.focused) stampNow(k2b4, k2b4.current > 0.9f ? -1 : 1, 0);

                if (k3b1.focused) stampNow(k3b1, k3b1.current > 0.9f ? -1 : 1, 0);
                if (k3b2.focused) stampNow(k3b2, k3b2.current > 0.9f ? -1 : 1, 0);
                if (k3b3.focused) stampNow(k3b3, k3b3.current > 0.9f ? -1 : 1, 0);
                if (k3b4.focused) stampNow(k3b4, k3b4.current > 0.9f ? -1 : 1, 0);

                if (k4b1.focused) stampNow(k4b1, k4b1.current > 0.9f ? -1 : 1, 0);
                if (k4b2.focused) stampNow(k4b2, k4b2.current > 0.9f ? -1 : 1, 0);
                if (k4b3.focused) stampNow(k4b3, k4b3.current > 0.9f ? -1 : 1, 0);
                if (k4b4.focused) stampNow(k4b4, k4b4.current > 0.9f ? -1 : 1, 0);
            }
            #endregion

            #region Portal & Key
            // portal is usable only after the key is placed, and finishing the level mutes its
            // ambience loop.
            if (portal.focused)
            {
                CameraControls.finishLevel(camThroughPortal);
                portal.soundLoop.source.mute = true;
            }

            // stampNow on chestKeyPlaced must return true before the key is used up. Disabling
            // portalPlacement afterwards keeps the key from being placed again.
            if (usingItem((int)Items.Key) && portalPlacement.hit && stampNow(chestKeyPlaced, 2, 0))
            {
                portal.usable = true;
                portalPlacement.usable = false;
                CameraControls.removeUsedItem();
                chestKeyPlaced.visible = true;
                portalEnergy.visible = true;

                if (portalParticles) portalParticles.SetActive(true);
                solveQuest("UseKey");
            }
            #endregion

            #region Crack Walls & Pillars Itemuse
            // Stamping downCrackedWall1 is also what lets the steps lever be dragged.
            if (usingItem((int)Items.PickAxe) && downCrackedWall.hit)
            {
                stampNow(downCrackedWall1, 1, 0);
                stampNow(downCrackedWall2, 1, 0);
                stampNow(downCrackedWall3, 1, 0);
                downCrackedWall.visible = false;
            }

            if (usingItem((int)Items.PickAxe) && topCrackedWall.hit)
            {
                stampNow(topCrackedWall1, 1, 0);
                stampNow(topCrackedWall2, 1, 0);
                stampNow(topCrackedWall3, 1, 0);
                stampNow(topCrackedWall4, 1, 0);
                stampNow(topCrackedWall5, 1, 0);
                stampNow(topCrackedWall6, 1, 0);
                stampNow(topCrackedWall7, 1, 0);
                stampNow(topCrackedWall8, 1, 0);
                topCrackedWall.visible = false;
                // Breaking the top wall reveals topZoom, the way to camTop.
                topZoom.visible = true;
                solveQuest("BreakWall");
            }

            if (usingItem((int)Items.PickAxe) && crackedPillar.hit)
            {
                stampNow(crackedPillar1, 1, 0);
                stampNow(crackedPillar2, 1, 0);
                stampNow(crackedPillar3, 1, 0);
                crackedPillar.visible = false;
                solveQuest("BreakPillars");
            }
            #endregion

            #region Laser

            // The ball rings and submit button react only until ball is stamped.
            if (!wasStamped(ball))
            {
                for (int i = 0; i < ball1r.Length; i++)
                {
                    if (ball1r[i].focused) setNextHotspot7(ball1r[i]);
                }

                if (submitBtn.focused)
                {
                    // Submit toggles only when it rests near either end (above 0.9 or below 0.1),
                    // so a tap during its travel is ignored.
                    if (submitBtn.current > 0.9f || submitBtn.current < 0.1f)
                    {
                        stampNow(submitBtn, submitBtn.current > 0.9f ? -1 : 1, 0);

                        if (checkIfRotationCorrect(ball1r) && !wasStamped(ball))
                        {
                            stampNow(ball, 0.5f, 0.5f);

                            submitBtn.usable = false;
                            CameraControls.showActionCamera(camTopMiddle, 3, 0.25f, 0.5f);
                            // Whichever of the ball and laser stages finishes second starts the
                            // chest timer; this side checks that the laser is already done.
                            if (wasStamped(bigBallLaser))
                                stampTimer(ref dShowKeyCamera);
                        }
                    }
                }
            }
            // Laser rings can be stepped only until bigBallLaser is stamped.
            if (!wasStamped(bigBallLaser))
            {
                for (int i = 0; i < laserr.Length; i++)
                {
                    if (laserr[i].focused) setNextHotspot7(laserr[i]);
                }
            }
            #endregion
        }

        if (type == InteractionEventType.Update)
        {
            if (!wasStamped(keyLid)) stampKeyIfKeyChestSolved();
            if (!wasStamped(flap)) stampKeyIfSecretSolved();
            // Each ring rises by deltaTime per frame until it overshoots its target, then snaps to
            // it and commits. For example, with target 0.4 and current 0.39 at a deltaTime of
            // 0.02, current becomes 0.41 and snaps to 0.4. If the target is 1, the overshoot past
            // 1 resets target, current and commited to 0 so the ring wraps.
            for (int i = 0; i < ball1r.Length; i++)
            {
                if (ball1r[i].current < ball1r[i].target) ball1r[i].current += Time.deltaTime;
                if (ball1r[i].current > ball1r[i].target)
                {
                    if (ball1r[i].target != 1)
                    {
                        ball1r[i].current = ball1r[i].target;
                        ball1r[i].commited = ball1r[i].target;
                    }
                    else
                    {
                        ball1r[i].target = 0;
                        ball1r[i].current = 0;
                        ball1r[i].commited = 0;
                    }
                }
            }

            // Same easing and wrap as the ball rings, applied to all eight laser rings.
            for (int i = 0; i < laserr.Length; i++)
            {
                if (laserr[i].current < laserr[i].target) laserr[i].current += Time.deltaTime;
                if (laserr[i].current > laserr[i].target)
                {
                    if (laserr[i].target != 1)
                    {
                        laserr[i].current = laserr[i].target;
                        laserr[i].commited = laserr[i].target;
                    }
                    else
                    {
                        laserr[i].target = 0;
                        laserr[i].current = 0;
                        laserr[i].commited = 0;
                    }
                }
            }

            // The stairs open once the lever has stamped the wind lid and machine 1 is set; the
            // wasStamped guard keeps this to one run.
            if (!wasStamped(stairs) && wasStamped(wind1stPuzzleLid) && checkIfMachine1Correct())
            {
                CameraControls.showActionCamera(camActionStairs, 2, 0.25f, 0.5f);
                stampNow(stairs, 0.5f, 0.5f);
                solveQuest("SolveWind1");
            }

            if (!wasStamped(bigBallLaser) && checkIfLaserRotationCorrect())
            {
                CameraControls.showActionCamera(camActionBall, 3, 0, 0.5f);
                stampNow(bigBallLaser, 1f, 0);
                // This side starts the chest timer if the ball was submitted first.
                if (wasStamped(ball))
                    stampTimer(ref dShowKeyCamera);
            }

            // The receiver activates only when both the laser and the ball states sit exactly at
            // 1.
            if (bigBallLaser.current == 1 && ball.current == 1 && !wasStamped(receiverEyeActive))
                stampNow(receiverEyeActive, 1, 0f);

            // 3.5 after the timer starts, the chest camera plays and the portal bridge is stamped,
            // which in turn unlocks the chest hotspot.
            if (waitForTimer(ref dShowKeyCamera, 3.5f, true))
            {
                CameraControls.showActionCamera(camActionChest, 2.5f, 0, 0.5f);
                stampNow(portalBridge, 1f, 0.75f);
            }

            #region Movements & Sounds    
            // At 0.2 per second, each machine part moves one unit of state every five seconds,
            // looping because of the Repeat mode set in init.
            stateOffset(machine1s1, Time.deltaTime * 0.2f, true);
            stateOffset(machine1s2, Time.deltaTime * 0.2f, true);
            stateOffset(machine1s3, Time.deltaTime * 0.2f, true);

            stateOffset(machine2s1, Time.deltaTime * 0.2f, true);
            stateOffset(machine2s2, Time.deltaTime * 0.2f, true);
            stateOffset(machine2s3, Time.deltaTime * 0.2f, true);

            stateOffset(machine3s1, Time.deltaTime * 0.2f, true);
            stateOffset(machine3s2, Time.deltaTime * 0.2f, true);
            stateOffset(machine3s3, Time.deltaTime * 0.2f, true);

            stateOffset(machine4s1, Time.deltaTime * 0.2f, true);
            stateOffset(machine4s2, Time.deltaTime * 0.2f, true);
            stateOffset(machine4s3, Time.deltaTime * 0.2f, true);
            #endregion

        }
    }
}
