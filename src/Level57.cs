/*
 * Runs one level's puzzles as static state. init builds the cameras, render textures, four button
 * adjacency puzzles, rotating rings and sounds. processEvent then drives everything from drag,
 * click (Up) and per-frame Update events. Progress moves through a chain: each solved step stamps
 * an element, makes the next zoom, pickup or placement usable, and calls solveQuest with the
 * matching name from quests. save and load write and read the same fields in the same order. load
 * needs init to have run first, because it touches the lens renderers and textures that init
 * creates.
 */
using UnityEngine;
using System.IO;

public class Level57 : LevelBase57
{

    /// <summary>
    /// Order matters here. initItems receives typeof(Items) next to offset and element arrays
    /// listed in the same order, and the usingItem calls below use the same positions (0 ItemKey
    /// through 4 Rope).
    /// </summary>
    private enum Items
    {
        ItemKey,
        obsHandle,
        Key1,
        PortalKey,
        Rope
    }

    /// <summary>
    /// Names that solveQuest is called with. The array is passed to initQuests as both arguments.
    /// </summary>
    private static string[] quests = { "SolvePuzzle1AndGetKey",
                                       "UseKey",
                                       "SolveRightLens",
                                       "SolveLeftLens",
                                       "SolveSundialAndGetHandle",
                                       "UseHandle",
                                       "SolvePuzzleObs1",
                                       "SolvePuzzleObs2AndGetKey",
                                       "SolvePuzzleObs3AndGetPortalKey",
                                       "UseKeyAndPortalKey"
                                       };

    /// <summary>
    /// Found by name in init and kept inactive until the portal key is placed.
    /// </summary>
    private static GameObject portalEffect;
    /// <summary>
    /// Stopped in init and played once, when the placed key opens the doors.
    /// </summary>
    private static ParticleSystem pParticlesSnowDrop;
	/// <summary>
	/// Four render targets; index i is filled by cameras[i] in init. Lens 1 shows 0 or 1 and lens 2
	/// shows 2 or 3, chosen by whether that telescope's current is above 0.5.
	/// </summary>
	private static RenderTexture[] textures;
    private static Renderer tele1LensRenderer, tele2LensRenderer;
    /// <summary>
    /// Built by regularHotspots(1) and regularHotspots(6). The handles snap to hotspot2 points, and
    /// the telescope and sundial rings snap to hotspot6 points.
    /// </summary>
    private static Hotspot[] hotspot2, hotspot6;
    /// <summary>
    /// Index into textures currently shown on each lens. Update uses it to reassign the material
    /// only when the 0.5 threshold is crossed. It is saved so that load can put the same image
    /// back.
    /// </summary>
    private static int lastFrameLens1Texture, lastFrameLens2Texture;
	/// <summary>
	/// Each puzzle is fed every event at the top of processEvent and checked for solved in Update.
	/// </summary>
	private static ButtonAdjacencyPuzzle adjacencyPuzzle1, adjacencyPuzzleObs1, adjacencyPuzzleObs2, adjacencyPuzzleObs3;

    /// <summary>
    /// True while the rope item sits at the secret spot. While it is set, Update calls
    /// updateSecretRope, which also runs the switch timer.
    /// </summary>
    private static bool setSecretRope;
    /// <summary>
    /// Switches counted during one tele2 handle drag. At ten, with the tenth landing on end 1, the
    /// break step runs.
    /// </summary>
    private static int numOfRopeSwitches;
    /// <summary>
    /// End (0 or 1) that tele2 must reach for the count to grow. It flips after each counted
    /// switch.
    /// </summary>
    private static int nextExpectedValueForSwitch;
    /// <summary>
    /// Seconds left before numOfRopeSwitches is cleared. Set to 2 on the first switch of a
    /// sequence.
    /// </summary>
    private static float timeUntilSwitchReset;

    /// <summary>
    /// Reads fields in exactly the order save writes them. The lens textures are reapplied at once,
    /// since Update only changes them when the 0.5 mark is crossed. Needs init to have created
    /// textures and both renderers, and each stored index must be in 0 to 3.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        lastFrameLens1Texture = reader.ReadInt32();
        lastFrameLens2Texture = reader.ReadInt32();
        tele1LensRenderer.material.mainTexture = textures[lastFrameLens1Texture];
        tele2LensRenderer.material.mainTexture = textures[lastFrameLens2Texture];
        // Each puzzle reads its own block, so these four calls must stay in the same order as in
        // save.
        adjacencyPuzzle1.load(reader);
        adjacencyPuzzleObs1.load(reader);
        adjacencyPuzzleObs2.load(reader);
        adjacencyPuzzleObs3.load(reader);

        setSecretRope = reader.ReadBoolean();
        numOfRopeSwitches = reader.ReadInt32();
        nextExpectedValueForSwitch = reader.ReadInt32();
        timeUntilSwitchReset = reader.ReadSingle();
    }
    /// <summary>
    /// Any field added here must be read at the same point in load, or every later value will be
    /// read from the wrong bytes.
    /// </summary>
    public static void save(BinaryWriter writer)
    {
        writer.Write(lastFrameLens1Texture);
        writer.Write(lastFrameLens2Texture);
        adjacencyPuzzle1.save(writer);
        adjacencyPuzzleObs1.save(writer);
        adjacencyPuzzleObs2.save(writer);
        adjacencyPuzzleObs3.save(writer);

        writer.Write(setSecretRope);
        writer.Write(numOfRopeSwitches);
        writer.Write(nextExpectedValueForSwitch);
        writer.Write(timeUntilSwitchReset);
    }

    /// <summary>
    /// Creates every runtime object that load and processEvent use, so it must run before either.
    /// </summary>
    public static void init()
    {
        initLevel();
        initQuests(quests, quests);

        camFork1.cameraType = CameraType.LookX50;
        camFork2.cameraType = CameraType.LookX100;
        camObsInside.cameraType = CameraType.LookX50;
        camPlatform1.cameraType = CameraType.LookX50;

        camObsP1.cameraType = CameraType.LookCraneHorizontal;
        camObsP1.cameraCrane = empObsP1;
        camObsP2.cameraType = CameraType.LookCraneHorizontal;
        camObsP2.cameraCrane = empObsP2;
        camObsP3.cameraType = CameraType.LookCraneHorizontal;
        camObsP3.cameraCrane = empObsP3;
        obsP1Skeleton.repeatMode = RepeatMode.Repeat;
        obsP2Skeleton.repeatMode = RepeatMode.Repeat;
        obsP3Skeleton.repeatMode = RepeatMode.Repeat;
        // Starts the three skeleton animations that were set to repeat just above.
        stampNow(obsP1Skeleton, 0.4f);
        stampNow(obsP2Skeleton, 0.4f);
        stampNow(obsP3Skeleton, 0.4f);

        // Four 1024x1024 targets with a 24-bit depth buffer. Create allocates each one now instead
        // of on first use.
        textures = new RenderTexture[4];
        for(int i = 0; i < textures.Length; i++)
        {
            textures[i] = new RenderTexture(1024, 1024, 24);
            textures[i].Create();
        }

        // Adds a Camera to each view marker, turns it -90 degrees about the up axis and points it
        // at the texture of the same index. So camTele2View fills 0, camTele2ViewUp fills 1,
        // camTele1ViewDown fills 2 and camTele1View fills 3.
        Camera[] cameras = new Camera[]{camTele2View.gameObject.AddComponent<Camera>(), camTele2ViewUp.gameObject.AddComponent<Camera>(),
                                        camTele1ViewDown.gameObject.AddComponent<Camera>(), camTele1View.gameObject.AddComponent<Camera>()};

        cameras[0].gameObject.transform.Rotate(Vector3.up, -90);
        cameras[0].targetTexture = textures[0];

        cameras[1].gameObject.transform.Rotate(Vector3.up, -90);
        cameras[1].targetTexture = textures[1];

        cameras[2].gameObject.transform.Rotate(Vector3.up, -90);
        cameras[2].targetTexture = textures[2];

        cameras[3].gameObject.transform.Rotate(Vector3.up, -90);
        cameras[3].targetTexture = textures[3];

        // The unlit texture shader shows the rendered view without scene lighting. Lens 1 starts
        // on texture 0 and lens 2 on texture 2, the below-0.5 choice for each telescope in Update.
        tele1LensRenderer = tele1Lens.gameObject.GetComponent<Renderer>();
        tele2LensRenderer = tele2Lens.gameObject.GetComponent<Renderer>();

        tele1LensRenderer.material.shader = Shader.Find("Unlit/Texture");
        tele1LensRenderer.material.mainTexture = textures[0];
        lastFrameLens1Texture = 0;

        tele2LensRenderer.material.shader = Shader.Find("Unlit/Texture");
        tele2LensRenderer.material.mainTexture = textures[2];
        lastFrameLens2Texture = 2;

		// Placed items and pickups start hidden or unusable. The progress chain in processEvent
		// turns them on.
		item_keyPlaced.visible = false;
        obsHandlePlaced.visible = false;
        keyPickup.usable = false;
        obsHandlePickup.usable = false;
        portalKeyPlaced.visible = false;
        keyPlacedLeftTop.visible = false;

        // Rope state starts cleared. An expected end of 0 means the first switch counts when tele2
        // reaches 0.
        setSecretRope = false;
        numOfRopeSwitches = 0;
        nextExpectedValueForSwitch = 0;
        timeUntilSwitchReset = 0;

        // The rope segments and broken pieces start hidden. updateSecretRope and the break step
        // reveal them.
        for (int i = 0; i < placedSecretList.Length; i++)
        {
            placedSecretList[i].visible = false;
        }

        for (int i = 0; i < breakList.Length; i++)
        {
            breakList[i].visible = false;
        }


		// Each ItemTransformOffset pairs by position with an Items member and with the Element in
		// the last array, so the three lists must stay aligned.
		initItems(typeof(Items),
            new ItemTransformOffset[] {
                new ItemTransformOffset(0f, 0f, 0f, -126.7f, 76.7f, 13.6f, 13f),
                new ItemTransformOffset(0f, 0f, 0f, 15.9f, -55.4f, -134.6f, 20f),
                new ItemTransformOffset(0f, 0f, 0f, -53.5f, -105.6f, -77.5f, 21f),
                new ItemTransformOffset(0f, 0f, 0f, 36.03f, -156.369f, -98.07201f, 21f),
                new ItemTransformOffset(0.116f, 0.183f, -0.006f, 35.8f, -111.7f, -97.8f, 30f) },
            new Element[] { item_key, item_obsHandle, item_key2, item_portalKey, item_Rope });


        // Row i of each solution lists the buttons linked to button i, and the rows are symmetric,
        // e.g. row 0 is {1} and row 1 is {0, 2}. This one is a chain 0 to 7, with an extra link
        // that closes 3, 4 and 5 into a triangle.
        adjacencyPuzzle1 = new ButtonAdjacencyPuzzle(new Element[] { p1B1, p1B2, p1B3, p1B4, p1B5, p1B6, p1B7, p1B8 }, p1Reset);
        int[][] s1 = { new int[] { 1 }, new int[] { 0, 2 }, new int[] { 1, 3 }, new int[] { 2, 4, 5 }, new int[] { 3, 5 }, new int[] { 3, 4, 6 }, new int[] { 5, 7 }, new int[] { 6 } };
        adjacencyPuzzle1.registerSolution(s1);


        adjacencyPuzzleObs1 = new ButtonAdjacencyPuzzle(new Element[] { obsP1B1, obsP1B2, obsP1B3, obsP1B4, obsP1B5, obsP1B6, obsP1B7, obsP1B8 }, midReset);
        // Cube-shaped: buttons 0 to 3 and buttons 4 to 7 each form a ring, and each button i in 0
        // to 3 also links to i + 4.
        int[][] s2 = { new int[] { 1, 3, 4 }, new int[] { 0, 2, 5 }, new int[] { 1, 3, 6 }, new int[] { 0, 2, 7 }, new int[] { 5, 7, 0 }, new int[] { 4, 6, 1 }, new int[] { 5, 7, 2 }, new int[] { 4, 6, 3 } };
        adjacencyPuzzleObs1.registerSolution(s2);


        adjacencyPuzzleObs2 = new ButtonAdjacencyPuzzle(new Element[] { obsP2B1, obsP2B2, obsP2B3, obsP2B4, obsP2B5, obsP2B6, obsP2B7, obsP2B8, obsP2B9 }, leftResetButton);
        // Nine buttons: a chain 0 to 8 plus the links 4-8 and 5-8, so 4, 5 and 8 form a triangle.
        int[][] s3 = { new int[] { 1 }, new int[] { 0, 2 }, new int[] { 1, 3 }, new int[] { 2, 4 }, new int[] { 3, 5, 8 }, new int[] { 4, 6, 8 }, new int[] { 5, 7 }, new int[] { 6, 8 }, new int[] { 7, 4, 5 } };
        adjacencyPuzzleObs2.registerSolution(s3);

        adjacencyPuzzleObs3 = new ButtonAdjacencyPuzzle(new Element[] { obsP3B1, obsP3B2, obsP3B3, obsP3B4, obsP3B5, obsP3B6, obsP3B7, obsP3B8 }, rightResetButton);
        // A ring of eight: each button links to its two neighbours, and 7 wraps back to 0.
        int[][] s4 = { new int[] { 1, 7 }, new int[] { 0, 2 }, new int[] { 1, 3 }, new int[] { 2, 4 }, new int[] { 3, 5 }, new int[] { 4, 6 }, new int[] { 5, 7 }, new int[] { 6, 0 } };
        adjacencyPuzzleObs3.registerSolution(s4);

        // The lens rings start on hotspots 1 to 4, none of them the solving hotspot 0. sundialR1
        // and sundialR2 start on 1 and 4, which differ from their solving 3 and 2. sundialR3 is
        // not positioned here.
        hotspot2 = regularHotspots(1);
        hotspot6 = regularHotspots(6);

        currentToHotspot(tele1R1, hotspot6[1]);
        currentToHotspot(tele1R2, hotspot6[3]);
        currentToHotspot(tele2R1, hotspot6[2]);
        currentToHotspot(tele2R2, hotspot6[4]);

        currentToHotspot(sundialR1, hotspot6[1]);
        currentToHotspot(sundialR2, hotspot6[4]);


        // These open only after a step is solved. fork2Zoom opens when the doors open, and the
        // tele look zooms when their lens is solved. KeyItem and portalKeyPickupArea open when
        // their holders pass 0.9. The two observatory zooms open when the handle is turned. zadnji
        // appears with the portal key.
        fork2Zoom.usable = false;
        tele1LookZoom.usable = false;
        tele2LookZoom.usable = false;
        KeyItem.usable = false;
        portalKeyPickupArea.usable = false;
        obsInsideZoom.usable = false;
        platform1Zoom.usable = false;
        zadnji.visible = false;

        // GameObject.Find only returns active objects, so these must exist and be active in the
        // scene when init runs.
        portalEffect = GameObject.Find("portalF3Effect");
        portalEffect.SetActive(false);
        
        pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
        pParticlesSnowDrop.Stop();

        sundialR1.repeatMode = RepeatMode.Repeat;
        sundialR2.repeatMode = RepeatMode.Repeat;
        sundialR3.repeatMode = RepeatMode.Repeat;

        tele1R1.repeatMode = RepeatMode.Repeat;
        tele1R2.repeatMode = RepeatMode.Repeat;
        tele2R1.repeatMode = RepeatMode.Repeat;
        tele2R2.repeatMode = RepeatMode.Repeat;

        // The level opens on camMain.
        CameraControls.pushCamera(camMain);

        //sound
        tele1.soundCustom = new Sound(AudioLib.cable, false, 1000, 2000, 0.2f);

        note3Pullout.soundActivate = new Sound(AudioLib.rockHit);

        p1Reset.soundActivate = new Sound(AudioLib.rockDragShort);
        p1Board.soundSlide = new Sound(AudioLib.rockSlide_05_F3);

        foreach (Element e in p1BList)
        {
            e.soundCustom = new Sound(AudioLib.buttonActivate, 0.5f);
        }

        item_keyPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3);
        item_keyPlaced.soundSlide = new Sound(AudioLib.rockSlide_03_F3);

        doorRight.soundActivate = new Sound(AudioLib.doorLarge_01_F3);

        sundialBase.soundSlide = new Sound(AudioLib.rockSlide_02_F3);

        foreach (Element e in sundialRList)
        {
            e.soundSlide = new Sound(AudioLib.rockSlide_05_F3);
        }

        tele1Cover.soundSlide = new Sound(AudioLib.rockSlide_03_F3);
        tele1.soundSlide = new Sound(AudioLib.rockSlide_04_F3);

        foreach (Element e in tele1RList)
        {
            e.soundSlide = new Sound(AudioLib.rockSlide_07_F3);
        }

        tele2Cover.soundSlide = new Sound(AudioLib.rockSlide_03_F3);
        tele2.soundSlide = new Sound(AudioLib.rockSlide_04_F3);

        foreach (Element e in tele2RList)
        {
            e.soundSlide = new Sound(AudioLib.rockSlide_07_F3);
        }



        obsHandlePlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3);
        obsHandlePlaced.soundSlide = new Sound(AudioLib.rockSlide_04_F3);

        obsDoor.soundActivate = new Sound(AudioLib.doorLarge_01_F3);
        

        midReset.soundActivate = new Sound(AudioLib.rockDragShort);

        p2Holder.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 500);

        hider1.soundSlide = new Sound(AudioLib.rockSlide_04_F3);

        bridgeLeft.soundSlide = new Sound(AudioLib.rockSlide_01_F3, false, 50, 500);
        bridgeMid.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 500);

        keyPlacedLeftTop.soundActivate = new Sound(AudioLib.useSmall_01_F3);

        foreach (Element e in obsP1BList)
        {
            e.soundCustom = new Sound(AudioLib.buttonActivate, 0.5f);
        }

        leftResetButton.soundActivate = new Sound(AudioLib.rockDragShort);

        foreach (Element e in obsP2BList)
        {
            e.soundCustom = new Sound(AudioLib.buttonActivate, 0.5f);
        }

        buttonLeftHolder.soundSlide = new Sound(AudioLib.rockSlide_03_F3);

        keyRiserLeft.soundSlide = new Sound(AudioLib.rockSlide_04_F3);

        rightResetButton.soundActivate = new Sound(AudioLib.rockDragShort);

        foreach (Element e in obsP3BList)
        {
            e.soundCustom = new Sound(AudioLib.buttonActivate, 0.5f);
        }

        buttonRightHolder.soundSlide = new Sound(AudioLib.rockSlide_03_F3);

        keyRiserRight.soundSlide = new Sound(AudioLib.rockSlide_04_F3);


        registerPortalSounds(portalGate, portalKeyPlaced, zadnji);

        // Each pair gives a from camera, a to camera and the footstep sound for that move. The
        // first pair has null as its source, for the opening arrival at camMain.
        initMovementSounds(new CameraPairSound[] {new CameraPairSound(null,camMain, new Sound(AudioLib.snowWalk, true)),
                                                new CameraPairSound(camMain, camFork1, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camFork1, camP1, new Sound(AudioLib.snowWalk, true)),
                                                new CameraPairSound(camFork1, camGate, new Sound(AudioLib.snowWalk, true)),
                                                new CameraPairSound(camGate, camFork2, new Sound(AudioLib.snowWalk, true)),
                                                new CameraPairSound(camFork2, camTele1Via2, new Sound(AudioLib.snowWalk, true)),
                                                new CameraPairSound(camTele1Via2, camTele1Puzzle, new Sound(AudioLib.snowRockWalk, true)),
                                                new CameraPairSound(camTele1Via2, camTele1Look, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camFork2, camSundial, new Sound(AudioLib.snowWalk, true)),
                                                new CameraPairSound(camFork2, camTele2Via3, new Sound(AudioLib.snowWalk, true)),
                                                new CameraPairSound(camTele2Via3, camTele2Puzzle, new Sound(AudioLib.snowRockWalk, true)),
                                                new CameraPairSound(camTele2Via3, camTele2Look, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camFork2, camObsDoor, new Sound(AudioLib.rockRun, true)),
                                                new CameraPairSound(camObsDoor, camObsInside, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camObsInside, camPlatform1, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camPlatform1, camObsP1, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camPlatform1, camObsP2, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camPlatform1, camPortalSmall, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camPlatform1, camObsP3, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camPortalSmall, camPortalLook, new Sound(AudioLib.rockWalk, true)),
                                                new CameraPairSound(camPlatform1, camPortalLook, new Sound(AudioLib.rockWalk, true)),
        });
        
    }

    /// <summary>
    /// Every event is first passed to all four puzzles and then handled by type. DragBegin and
    /// DragEnd move draggable elements, Up handles clicks on zooms, pickups and placements, and
    /// Update runs the per-frame checks that advance the chain. The checks in each branch are
    /// separate ifs, so one event can trigger several.
    /// </summary>
    public static void processEvent (InteractionEventType type)
    {
		adjacencyPuzzle1.process(type);
		adjacencyPuzzleObs1.process(type);
		adjacencyPuzzleObs2.process(type);
		adjacencyPuzzleObs3.process(type);

        if (type == InteractionEventType.DragBegin || type == InteractionEventType.DragEnd)
        {
            // Passed to stateOffset, so the last offset of a drag is applied as the end of the
            // move.
            bool ended = type == InteractionEventType.DragEnd;

            // tele1 rings take the negated vertical drag delta, and tele2 rings take it unchanged.
            if (tele1R1.focused)
            {
                stateOffset(tele1R1, CameraControls.difference.y*(-1), ended);
            }

            if (tele1R2.focused)
            {
                stateOffset(tele1R2, CameraControls.difference.y * (-1), ended);
            }

            if (tele2R1.focused)
            {
                stateOffset(tele2R1, CameraControls.difference.y, ended);
            }

            if (tele2R2.focused)
            {
                stateOffset(tele2R2, CameraControls.difference.y, ended);
            }

            // All three sundial rings use dragRotate with the same arguments.
            if (sundialR1.focused)
            {
                dragRotate(type, sundialR1, true, 1f, 20f);
            }

            if (sundialR2.focused)
            {
                dragRotate(type, sundialR2, true, 1f, 20f);
            }

            if (sundialR3.focused)
            {
                dragRotate(type, sundialR3, true, 1f, 20f);
            }

            if (obsHandlePlaced.focused)
            {
                stateOffset(obsHandlePlaced, (-1) * CameraControls.difference.x, ended);
            }

            // Pulling moves the handle and tele2 together and also drives the hidden rope
            // sequence. Each time tele2 comes within the 0.01 tolerance of the expected end, the
            // count grows and the expected end flips. Example: pulls that reach 0, 1, 0, …, 1 give
            // counts 1 to 10, and the tenth lands on end 1, so the break step runs.
            if (tele2HandlePull.focused)
            {
                stateOffset(tele2Handle, CameraControls.difference.x, ended);
                stateOffset(tele2, CameraControls.difference.x, ended);

                if (ended)
                {
                    // Releasing the handle clears the count, so all ten switches must happen
                    // within one continuous drag.
                    numOfRopeSwitches = 0;
                }
                else if(closeEnough(tele2.current, nextExpectedValueForSwitch, 0.01f))
                {
                    numOfRopeSwitches++;

                    // Only the first switch sets the timer, and later switches do not extend it.
                    // The countdown itself runs only in updateSecretRope, that is, while
                    // setSecretRope is true.
                    if(numOfRopeSwitches == 1)
                    {
                        //first switch - reset switch counter after some time
                        timeUntilSwitchReset = 2;
                    }

                    // Break step: it stops the rope display, shows and stamps every broken piece,
                    // hides the rope segments, stamps note3Pullout and hides the secret zoom.
                    if (numOfRopeSwitches >= 10 && nextExpectedValueForSwitch == 1)
                    {
                        setSecretRope = false;

                        for (int i = 0; i < breakList.Length; i++)
                        {
                            breakList[i].visible = true;
                            stampNow(breakList[i], 1);
                        }

                        for (int i = 0; i < placedSecretList.Length; i++)
                        {
                            placedSecretList[i].visible = false;
                        }

                        stampNow(note3Pullout, 1);
                        secretPlaceZoom.visible = false;
                    }

                    // The flip comes after the ten-switch test, so that test still sees the end
                    // that was just reached.
                    nextExpectedValueForSwitch = nextExpectedValueForSwitch == 0 ? 1 : 0;
                }

            }

            // The tele1 handle takes the negated horizontal delta, the opposite sign to the tele2
            // handle.
            if (tele1HandlePull.focused)
            {
                stateOffset(tele1Handle, (-1) * CameraControls.difference.x, ended);
                stateOffset(tele1, (-1) * CameraControls.difference.x, ended);
            }
            


        }

        if (type == InteractionEventType.Up)
        {
            if (fork1Zoom.focused)
            {
                CameraControls.pushCamera(camFork1, null, 2);
            }

            if (p1ViewZoom.focused)
            {
                // Camera moves can pass through the listed via elements and take the given
                // duration.
                CameraControls.pushCamera(camP1, new Element[] { camP1ViewVia1, camP1ViewVia2 }, 2);
            }

            if(gateZoom.focused)
            {
                CameraControls.pushCamera(camGate, new Element[] { camGateVia1 }, 2);
            }

            if (fork2Zoom.focused)
            {
                CameraControls.pushCamera(camFork2, null, 2);
            }

            if (sundialZoom.focused)
            {
                CameraControls.pushCamera(camSundial, null, 2);
            }
            
            if (tele1Zoom.focused)
            {
                CameraControls.pushCamera(camTele1Via2, new Element[]{camTele1Via1, camTele1Via1New}, 2);
            }

            if(tele2Zoom.focused)
            {
                CameraControls.pushCamera(camTele2Via3, new Element[] { camTele2Via2, camTele2Via2New }, 2);
            }

            if(obsDoorZoom.focused)
            {
                CameraControls.pushCamera(camObsDoor, new Element[] { camObsDoorVia1, camObsDoorVia2 }, 3);
            }

            if (tele1PuzzleZoom.focused)
            {
                CameraControls.pushCamera(camTele1Puzzle, null, 2f);
            }

            if (tele1LookZoom.focused)
            {
                CameraControls.pushCamera(camTele1Look, null, 0.4f);
            }

            if (tele2PuzzleZoom.focused)
            {
                CameraControls.pushCamera(camTele2Puzzle, null, 2f);
            }

            if (tele2LookZoom.focused)
            {
                CameraControls.pushCamera(camTele2Look, null, 0.4f);
            }

            if(obsInsideZoom.focused)
            {
                CameraControls.pushCamera(camObsInside, null, 2f);
            }

            if(platform1Zoom.focused)
            {
                CameraControls.pushCamera(camPlatform1, null, 2f);
            }

            // The platform cameras stay locked until the matching bridge has been stamped by the
            // p2Holder step in Update.
            if(platform2Zoom.focused && wasStamped(bridgeLeft))
            {
                CameraControls.pushCamera(camObsP2, null, 2f);
            }

            if (platform3Zoom.focused && wasStamped(bridgeRight))
            {
                CameraControls.pushCamera(camObsP3, null, 2f);
            }

            if(obsP1Zoom.focused)
            {
                CameraControls.pushCamera(camObsP1, null, 2f);
            }

            // Goes to the full portal view once bridgeMid has been stamped, and to the small view
            // otherwise. From the small view, portal2ZoomFromSmall leads on once bridgeMid is
            // stamped.
            if(portal2Zoom.focused && wasStamped(p2Holder))
            {
                CameraControls.pushCamera(wasStamped(bridgeMid) ? camPortalLook : camPortalSmall, null, 2f);
            }

            if(portal2ZoomFromSmall.focused && wasStamped(bridgeMid))
            {
                CameraControls.pushCamera(camPortalLook, null, 2f);
            }

            // Each pickup hands its item to the player, hides the pickup and marks its quest. The
            // two riser pickups below also need their riser above 0.9.
            if(keyPickup.focused)
            {
                CameraControls.takeItem<Items>(Items.ItemKey, true);
                keyPickup.visible = false;

                solveQuest("SolvePuzzle1AndGetKey");
            }

            if(obsHandlePickup.focused)
            {
                CameraControls.takeItem<Items>(Items.obsHandle, true);
                obsHandlePickup.visible = false;

                solveQuest("SolveSundialAndGetHandle");
            }

            if(KeyItem.focused && keyRiserLeft.current > 0.9f)
            {
                CameraControls.takeItem<Items>(Items.Key1, true);
                KeyItem.visible = false;

                solveQuest("SolvePuzzleObs2AndGetKey");
            }

            if(portalKeyPickupArea.focused && keyRiserRight.current > 0.9f)
            {
                CameraControls.takeItem<Items>(Items.PortalKey, true);
                portalKeyPickupArea.visible = false;

                solveQuest("SolvePuzzleObs3AndGetPortalKey");
            }

            // This runs before the portal key placement below. So the click that places the key
            // does not also take the rope; a later click does.
            if(portalKeyPlace.focused && portalKeyPlaced.visible)
            {
                CameraControls.takeItem<Items>(Items.Rope, true);
                portalKeyPlace.visible = false;
            }
                

            // All four render textures are released before the level finishes.
            if (portalGate.focused && portalKeyPlaced.visible)
            {
				for (int i = 0; i < textures.Length; i++)
				{
					textures[i].Release();
				}
                CameraControls.finishLevel(camPortalFinish);
            }


            // The usingItem index follows the Items order: 0 key, 1 handle, 2 second key, 3 portal
            // key, 4 rope. Each placement consumes the item and reveals its placed copy.
            if(usingItem(0) && keyPlace.focused)
            {
                CameraControls.removeUsedItem();
                stampNow(item_keyPlaced, 1);
                item_keyPlaced.visible = true;
            }

            if (usingItem(1) && obsHandlePlace.focused)
            {
                CameraControls.removeUsedItem();
                obsHandlePlace.usable = false;
                obsHandlePlaced.visible = true;
            }

            // Placing the portal key shows zadnji and the portal effect. It also makes
            // portalKeyPlaced visible, which the gate and rope checks above test on later clicks.
            if (usingItem(3) && portalKeyPlace.focused)
            {
                CameraControls.removeUsedItem();
                portalKeyPlaced.visible = true;
                zadnji.visible = true;
                portalEffect.SetActive(true);

                solveQuest("UseKeyAndPortalKey");
            }

            if (usingItem(2) && leftTopPlacement.focused)
            {
                CameraControls.removeUsedItem();
                keyPlacedLeftTop.visible = true;
                stampNow(keyPlacedLeftTop, 1);
            }

            // Plays the cable sound set on tele1 in init. Then it draws the segments at once
            // instead of waiting for the next Update.
            if (usingItem(4) && secretPlaceZoom.focused)
            {
                CameraControls.removeUsedItem();
                setSecretRope = true;
                AudioPlayer.play(tele1.soundCustom);
                updateSecretRope();
            }
        }

        // Per-frame checks. Those guarded by wasStamped act once. Those without such a guard
        // repeat every frame while their condition holds.
        if(type == InteractionEventType.Update)
        {
            if (setSecretRope)
            {
                updateSecretRope();
            }

			// A solved puzzle acts only after its last animation has ended.
			if(adjacencyPuzzle1.solved && !adjacencyPuzzle1.animating && !wasStamped(p1Board))
				{
					p1Reset.usable = false;
					stampNow(p1Board, 1);

                    keyPickup.usable = true;
				}

			// Pops the camera back from the puzzle view and opens both platforms and the portal
			// zoom.
			if(adjacencyPuzzleObs1.solved && !adjacencyPuzzleObs1.animating && !wasStamped(p2Holder))
				{
					stampNow(p2Holder, 1);

                    CameraControls.popCamera();
                    obsP1Zoom.visible = false;
                    platform2Zoom.usable = true;
                    platform3Zoom.usable = true;
                    portal2Zoom.usable = true;

                    solveQuest("SolvePuzzleObs1");
				}

			// The guard tests keyRiserLeft, which is stamped only once buttonLeftHolder passes 0.9
			// further down. Until then this stamp is issued again each frame. The right side works
			// the same way.
			if(adjacencyPuzzleObs2.solved && !adjacencyPuzzleObs2.animating && !wasStamped(keyRiserLeft))
				{
					stampNow(buttonLeftHolder, 1);
				}

			if(adjacencyPuzzleObs3.solved && !adjacencyPuzzleObs3.animating && !wasStamped(keyRiserRight))
				{
					stampNow(buttonRightHolder, 1);
				}

            // The doors open once the placed key is committed past 0.9 and has stopped animating.
            // doorLeft being stamped marks the step as done.
            if (item_keyPlaced.commited > 0.9f && !isAnimating(item_keyPlaced) && !wasStamped(doorLeft))
            {
                pParticlesSnowDrop.Play();
                stampNow(doorLeft, 0.7f);
                stampNow(doorRight, 0.7f);
                fork2Zoom.usable = true;

                solveQuest("UseKey");
            }

			// Past 0.8 the handle's activate sound is muted each frame, and the door opens once.
			if(obsHandlePlaced.commited > 0.8f)
				{
                    if(obsHandlePlaced.soundActivate.source != null)
                    {
                        obsHandlePlaced.soundActivate.source.mute = true;
                    }

					if(!wasStamped(obsDoor))
						{
							stampNow(obsHandlePlaced, 1);
							stampNow(obsDoor, 1);
							obsInsideZoom.usable = true;
							platform1Zoom.usable = true;

                            solveQuest("UseHandle");
						}
				}

			// Once the left-top key finishes its animation, bridgeMid and portalDowner are
			// stamped.
			if(wasStamped(keyPlacedLeftTop) && !isAnimating(keyPlacedLeftTop))
				{
					stampNow(bridgeMid, 1);
					stampNow(portalDowner, 1);
				}

            // Released rings drift toward the hotspot that pickHotspot chooses, at half of
            // deltaTime per frame. A reading of 6 is first reset to state 0 with stateSet.
            if(!tele1R1.focused)
            {
                if(selectedHotspot(tele1R1, hotspot6) == 6)
                {
                    stateSet(tele1R1, 0, true);
                }

                moveTowardsHotspot(tele1R1, pickHotspot(tele1R1, hotspot6), LevelTime.deltaTime * 0.5f);
            }

            if (!tele1R2.focused)
            {
                if (selectedHotspot(tele1R2, hotspot6) == 6)
                {
                    stateSet(tele1R2, 0, true);
                }

                moveTowardsHotspot(tele1R2, pickHotspot(tele1R2, hotspot6), LevelTime.deltaTime * 0.5f);
            }

            if (!tele2R1.focused)
            {
                if (selectedHotspot(tele2R1, hotspot6) == 6)
                {
                    stateSet(tele2R1, 0, true);
                }

                moveTowardsHotspot(tele2R1, pickHotspot(tele2R1, hotspot6), LevelTime.deltaTime * 0.5f);
            }

            if (!tele2R2.focused)
            {
                if (selectedHotspot(tele2R2, hotspot6) == 6)
                {
                    stateSet(tele2R2, 0, true);
                }

                moveTowardsHotspot(tele2R2, pickHotspot(tele2R2, hotspot6), LevelTime.deltaTime * 0.5f);
            }

            // A lens is solved when both of its rings sit on hotspot 0. The cover opens, an action
            // camera plays, the rings lock and the look zoom opens.
            if (selectedHotspot(tele1R1, hotspot6) == 0 && selectedHotspot(tele1R2, hotspot6) == 0
                && !wasStamped(tele1Cover))
            {
                stampNow(tele1Cover, 0.5f);

                CameraControls.showActionCamera(camTele1PuzzleAction, 1f, 0, 0.5f);
                tele1LookZoom.usable = true;

                tele1R1.usable = false;
                tele1R2.usable = false;

                solveQuest("SolveLeftLens");
            }

            if (selectedHotspot(tele2R1, hotspot6) == 0 && selectedHotspot(tele2R2, hotspot6) == 0
                && !wasStamped(tele2Cover))
            {
                stampNow(tele2Cover, 0.5f);

				CameraControls.showActionCamera(camTele2PuzzleAction, 1f, 0, 0.5f);
                tele2LookZoom.usable = true;

                tele2R1.usable = false;
                tele2R2.usable = false;

                solveQuest("SolveRightLens");
            }

            // When not pulled, the handle moves back toward a hotspot2 point. tele2 copies the
            // handle's position into both current and commited, so it follows the handle.
            if(!tele2HandlePull.focused)
            {
                moveTowardsHotspot(tele2Handle, pickHotspot(tele2Handle, hotspot2), LevelTime.deltaTime);
                tele2.current = tele2.commited = tele2Handle.current;
            }

            // Lens 2 swaps between textures 2 and 3 at the 0.5 mark, only when the state changes.
            // Lens 1 below does the same with textures 0 and 1.
            if(tele2.current > 0.5f)
            {
                if(lastFrameLens2Texture == 2)
                {
                    tele2LensRenderer.material.mainTexture = textures[3];
                    lastFrameLens2Texture = 3;
                }
            }
            else
            {
                if (lastFrameLens2Texture == 3)
                {
                    tele2LensRenderer.material.mainTexture = textures[2];
                    lastFrameLens2Texture = 2;
                }
            }


			if(!tele1HandlePull.focused)
            {
                moveTowardsHotspot(tele1Handle, pickHotspot(tele1Handle, hotspot2), LevelTime.deltaTime);
                tele1.current = tele1.commited = tele1Handle.current;
            }

			if(tele1.current > 0.5f)
            {
                if(lastFrameLens1Texture == 0)
                {
                    tele1LensRenderer.material.mainTexture = textures[1];
                    lastFrameLens1Texture = 1;
                }
            }
            else
            {
                if(lastFrameLens1Texture == 1)
                {
					tele1LensRenderer.material.mainTexture = textures[0];
					lastFrameLens1Texture = 0;
                }
            }


			if(!sundialR1.focused)
				{
					moveTowardsHotspot(sundialR1, pickHotspot(sundialR1, hotspot6), LevelTime.deltaTime * 0.5f);
				}

			if(!sundialR2.focused)
				{
					moveTowardsHotspot(sundialR2, pickHotspot(sundialR2, hotspot6), LevelTime.deltaTime * 0.5f);
				}

			if(!sundialR3.focused)
				{
					moveTowardsHotspot(sundialR3, pickHotspot(sundialR3, hotspot6), LevelTime.deltaTime * 0.5f);
				}

			// The sundial is solved only when no ring is being dragged and rings 1, 2 and 3 rest
			// on hotspots 3, 2 and 4.
			if(!sundialR1.focused && !sundialR2.focused && !sundialR3.focused
				&& selectedHotspot(sundialR1, hotspot6) == 3 && selectedHotspot(sundialR2, hotspot6) == 2 && selectedHotspot(sundialR3, hotspot6) == 4)
				{
					if(!wasStamped(sundialBase))
						{
							stampNow(sundialBase, 0.5f);

							CameraControls.showActionCamera(camSundial, 1.5f, 0, 0.5f);

							sundialR1.usable = false;
							sundialR2.usable = false;
							sundialR3.usable = false;

                            obsHandlePickup.usable = true;
						}
				}

			// Past 0.8 the hiders and both side bridges are stamped. The platform zooms in the Up
			// branch check those bridges with wasStamped.
			if(p2Holder.current > 0.8f)
				{
					stampNow(hider2, 1);
					stampNow(hider1, 1);
					stampNow(bridgeLeft, 1);
					stampNow(bridgeRight, 1);
				}

            // Raised holders lift the key risers and make their pickups usable.
            if(buttonLeftHolder.current > 0.9f)
            {
                stampNow(keyRiserLeft, 1);
                KeyItem.usable = true;
            }

            if(buttonRightHolder.current > 0.9f)
            {
                stampNow(keyRiserRight, 1);
                portalKeyPickupArea.usable = true;
            }
        }
    }

    /// <summary>
    /// Shows one rope segment chosen from tele2.current, or none when current is 1 or more, then
    /// runs the switch timer. Segments are scanned from the last index, and index i has threshold
    /// (N - i)/N. Example with four segments: indices 3, 2, 1 and 0 have thresholds 0.25, 0.5, 0.75
    /// and 1, so a current of 0.6 first passes at index 1, and only that segment is shown.
    /// </summary>
    private static void updateSecretRope()
    {
        float delta = 1f / placedSecretList.Length;

        bool hit = false;

        for (int i = placedSecretList.Length - 1; i >= 0; i--)
        {
            int inv = placedSecretList.Length - i;

            placedSecretList[i].visible = false;

            // Every segment is hidden first, so the one shown last time is cleared. hit stops any
            // later index from showing once one has matched.
            if (!hit && inv * delta > tele2.current)
            {
                placedSecretList[i].visible = true;
                hit = true;
            }
        }

        // Reaching zero clears the count, so the player must start the ten switches again.
        if(timeUntilSwitchReset > 0)
        {
            timeUntilSwitchReset -= LevelTime.deltaTime;

            if(timeUntilSwitchReset <= 0)
            {
                numOfRopeSwitches = 0;
            }
        }
    }




}
