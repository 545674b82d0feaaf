/*
 * Runs one puzzle level on top of LevelBase58. init builds nine laser-reflection puzzles and three
 * drag-move puzzles, and sets up the items, effects, sounds and camera settings. processEvent then
 * passes every interaction event to those puzzles before its own handlers run. Up events move the
 * camera and pick up or use items, Click and DragEnd events turn doors, levers and laser setters,
 * and Update events check beam hits, timers and solved puzzles to open the next area and mark
 * quests solved. All progress lives in static fields and the puzzle objects, which save writes and
 * load reads in one fixed order, and init must run before load, save or processEvent because it is
 * the only place the puzzle fields are assigned.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// Every member is static, so the level keeps one shared copy of its state, and that state stays
/// until init or load replaces it.
/// </summary>
public class Level58 : LevelBase58 {
    /// <summary>
    /// Each name here is passed to solveQuest exactly once in processEvent, so an entry renamed
    /// here must be renamed at its call site too. The array is handed to initQuests as both of its
    /// arguments.
    /// </summary>
    private static string[] quests = new string[] { "SolveLaser1", "SolveLaser2", "SolveLaser3AndGetKey", "UseKeyAndMeltIce", "OpenLaserDoor", "SolveLaser3DLeft", "SolveLaser3DRight", "OpenLaserBridge", "SolveMove1", "SolveMove2", "SolveMove3AndGetPortalKey", "SolveLaser6", "SolveLaser7", "SolveLaser8", "SolveLaser9", "UsePortalKey"};
    /// <summary>
    /// The declaration order gives the item indices: Key1 is 0, used with item_Key1 in takeItem and
    /// usingItem(0), and Key is 1, used with item_portalKey and usingItem(1). The offset array and
    /// the item array passed to initItems follow this same order.
    /// </summary>
    private enum Items { Key1, Key}

    /// <summary>
    /// Looked up by name in init and kept inactive until the portal key is placed on the portal.
    /// </summary>
    private static GameObject portalEffect;
    /// <summary>
    /// Stopped in init and played only when the laser door opens.
    /// </summary>
    private static ParticleSystem pParticlesSnowDrop;
    /// <summary>
    /// Stopped in init and played when both main beams have stayed on the explode targets long
    /// enough.
    /// </summary>
    private static ParticleSystem pShockWave;

    /// <summary>
    /// Hotspots built in init from regularHotspots(4). Each Update, pickHotspot chooses one of them
    /// for every laser setter the player is not holding, and the setter is moved toward it.
    /// </summary>
    private static Hotspot[] hotspot4;

    /// <summary>
    /// Built in initLaserPuzzles. Each one receives every event in processEvent and is saved and
    /// loaded in this numbering order.
    /// </summary>
    private static LaserReflectionPuzzle laserPuzzle1;
    private static LaserReflectionPuzzle laserPuzzle2;
    private static LaserReflectionPuzzle laserPuzzle3;
    private static LaserReflectionPuzzle laserPuzzle4;
    private static LaserReflectionPuzzle laserPuzzle5;
    private static LaserReflectionPuzzle laserPuzzle6;
    private static LaserReflectionPuzzle laserPuzzle7;
    private static LaserReflectionPuzzle laserPuzzle8;
    private static LaserReflectionPuzzle laserPuzzle9;
    
    /// <summary>
    /// Built in initDragPuzzles. Like the laser puzzles, they receive every event and are saved and
    /// loaded in this order.
    /// </summary>
    private static DragMovePuzzle dragPuzzle1;
    private static DragMovePuzzle dragPuzzle2;
    private static DragMovePuzzle dragPuzzle3;

    private static bool cameraRotateAnimationShown;
    private static float dEnableBackButton;
    /// <summary>
    /// The three timer fields start at -1 in init, and stampTimer and waitForTimer read and rewrite
    /// them through ref. This one runs the 0.5 s wait between solving the first laser puzzle and
    /// clearing its lines.
    /// </summary>
    private static float dStampDoor1;
    /// <summary>
    /// Started when laser puzzle 9 is solved. After 1.1 s the portal bridge and the last 3D element
    /// are stamped.
    /// </summary>
    private static float dLastBridge;
    /// <summary>
    /// Seconds the right beam has spent on the ice stairs. It is never set back to zero once
    /// started, so short hits add up toward the 0.9 s that melts the stairs.
    /// </summary>
    private static float iceStairsHitAmount;
    /// <summary>
    /// Seconds both main beams have spent on explode targets at the same time. It drops back to 0
    /// on any Update where either beam misses.
    /// </summary>
    private static float secretTreeHitAmount;
    /// <summary>
    /// Started when the player steps onto the unmelted ice stairs. After 0.4 s it pops the slip
    /// camera.
    /// </summary>
    private static float dRemoveSlipCamera;
    /// <summary>
    /// Both flags are cleared in init and saved, so the start sequence for the beams runs on the
    /// first Update of a new game and not again after a load that stored them as true.
    /// </summary>
    private static bool lasersTurnedOnAtStart;
    private static bool lasersWereOnForOneFrame;
    
    /// <summary>
    /// Set only by placing the portal key. While it is true, focusing portalGate on an Up event
    /// finishes the level.
    /// </summary>
    private static bool portalGateUsable;

    /// <summary>
    /// Run-once guards for the quests of laser puzzles 4, 6, 7 and 8. These puzzles keep reporting
    /// solved every frame and have no stamped element to check. The guards are saved, so a loaded
    /// game does not report the quests a second time.
    /// </summary>
    private static bool questSolvedLaser4;
    private static bool questSolvedLaser6;
    private static bool questSolvedLaser7;
    private static bool questSolvedLaser8;

    /// <summary>
    /// Reads state in exactly the order save writes it: the nine laser puzzles, then the three drag
    /// puzzles, then the fields. A change to the order in one method must be made in the other, or
    /// every later value is read from the wrong bytes. The puzzle objects must already exist from
    /// init.
    /// </summary>
    public static void load(BinaryReader reader) {
        laserPuzzle1.load(reader);
        laserPuzzle2.load(reader);
        laserPuzzle3.load(reader);
        laserPuzzle4.load(reader);
        laserPuzzle5.load(reader);
        laserPuzzle6.load(reader);
        laserPuzzle7.load(reader);
        laserPuzzle8.load(reader);
        laserPuzzle9.load(reader);
        
        dragPuzzle1.load(reader);
        dragPuzzle2.load(reader);
        dragPuzzle3.load(reader);
        
        // ReadBoolean and ReadSingle must match the bool and float types that save writes.
        // BinaryWriter stores a bool in one byte and a float in four.
        cameraRotateAnimationShown = reader.ReadBoolean();
        dEnableBackButton = reader.ReadSingle();
        dStampDoor1 = reader.ReadSingle();
        dLastBridge = reader.ReadSingle();
        iceStairsHitAmount = reader.ReadSingle();
        secretTreeHitAmount = reader.ReadSingle();
        dRemoveSlipCamera = reader.ReadSingle();
        lasersTurnedOnAtStart = reader.ReadBoolean();
        lasersWereOnForOneFrame = reader.ReadBoolean();
        
        // Loaded as a flag only. The portal effect and placed-key visibility that init hid are not
        // changed here.
        portalGateUsable = reader.ReadBoolean();
        
        // Restoring these guards keeps the quests of already solved puzzles 4, 6, 7 and 8 from
        // firing again after a load.
        questSolvedLaser4 = reader.ReadBoolean();
        questSolvedLaser6 = reader.ReadBoolean();
        questSolvedLaser7 = reader.ReadBoolean();
        questSolvedLaser8 = reader.ReadBoolean();
    }

    /// <summary>
    /// Writes the same sequence that load reads back. The Write overload is chosen by each field's
    /// type, so changing a field's type changes its size in the stream and must be matched by the
    /// reader call in load.
    /// </summary>
    public static void save(BinaryWriter writer) {
        laserPuzzle1.save(writer);
        laserPuzzle2.save(writer);
        laserPuzzle3.save(writer);
        laserPuzzle4.save(writer);
        laserPuzzle5.save(writer);
        laserPuzzle6.save(writer);
        laserPuzzle7.save(writer);
        laserPuzzle8.save(writer);
        laserPuzzle9.save(writer);
        
        dragPuzzle1.save(writer);
        dragPuzzle2.save(writer);
        dragPuzzle3.save(writer);
        
        // The bool and float fields follow the puzzle data directly, with no count or marker, so
        // their position is fixed only by this order.
        writer.Write(cameraRotateAnimationShown);
        writer.Write(dEnableBackButton);
        writer.Write(dStampDoor1);
        writer.Write(dLastBridge);
        writer.Write(iceStairsHitAmount);
        writer.Write(secretTreeHitAmount);
        writer.Write(dRemoveSlipCamera);
        writer.Write(lasersTurnedOnAtStart);
        writer.Write(lasersWereOnForOneFrame);
    
        writer.Write(portalGateUsable);
        
        writer.Write(questSolvedLaser4);
        writer.Write(questSolvedLaser6);
        writer.Write(questSolvedLaser7);
        writer.Write(questSolvedLaser8);
    }

    /// <summary>
    /// Sets the level up for a fresh start. It runs base setup and quests, builds the puzzles,
    /// registers the items and hotspots, sets starting visibility and effects, clears the counters,
    /// and sets laser lengths, camera types and all sounds. load, when used, must come after this,
    /// and it overwrites the counters and flags reset here.
    /// </summary>
    public static void init() {
        // Base setup runs before anything else here, ahead of any use of the elements whose fields
        // are set below.
        initLevel();
        initQuests(quests, quests);
        // Both puzzle builders must finish before load or processEvent reach the puzzle fields,
        // which are null until then.
        initLaserPuzzles();
        initDragPuzzles();
        
        // The offsets and items are listed in Items order, so index 0 is item_Key1 and index 1 is
        // item_portalKey. These are the indices that takeItem and usingItem use in processEvent.
        initItems(typeof(Items), 
            new[] { new ItemTransformOffset(0, 0, 0, -73.3f, -109.7f, 101.3f, 21f), new ItemTransformOffset(0, 0, 0, -20.366f, 134.627f, 42.53f, 18) }, 
            new[] { item_Key1, item_portalKey });
        
        // Filled once here and reused every Update when laser setters are pulled back to a
        // hotspot.
        hotspot4 = regularHotspots(4);
        
        // These start hidden or unusable and are revealed by progress. firstPlatformZoom becomes
        // usable after the first laser puzzle, keyLaser1Placed shows when the key is used, and
        // pKeyPlaced and zadnji show when the portal key is used.
        firstPlatformZoom.usable = false;
        keyLaser1Placed.visible = false;
        pKeyPlaced.visible = false;
        // Cleared so the portal cannot finish the level until the portal key is placed.
        portalGateUsable = false;
        zadnji.visible = false;

        // GameObject.Find returns null when no active object has the name, so these objects must
        // exist and be active in the scene here or the following calls throw. The portal effect is
        // then switched off until the portal key is placed.
        portalEffect = GameObject.Find("portalF3Effect");
        portalEffect.SetActive(false);

        // Only the ParticleSystem components are kept. Update and processEvent start them later
        // with Play.
        pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
        pShockWave = GameObject.Find("ShockWave").GetComponent<ParticleSystem>();

        // Stopped at once so neither effect plays before its event.
        pParticlesSnowDrop.Stop();
        pShockWave.Stop();

        // With both flags false, the first Update sets the four start beams visible and then
        // hidden again within the same call.
        lasersTurnedOnAtStart = false;
        lasersWereOnForOneFrame = false;
        // Both hit counters start from zero. The tree counter resets on every missed frame and the
        // stairs counter only here.
        secretTreeHitAmount = 0;
        iceStairsHitAmount = 0;
        
        // The two main beams get a length limit of 500. The column beams get 300 in the loop
        // below.
        laserBeamRight.laserMaxLength = 500;
        laserBeamLeft.laserMaxLength = 500;
        
        // laserSetterList[i] is paired with laserBeamColumnList[i], so the column beam list must
        // be at least as long as the setter list. Each setter gets Vector3.forward as its axis
        // through setElementAxis.
        for (int i = 0; i < laserSetterList.Length; ++i){
            CameraControls.setElementAxis(laserSetterList[i], Vector3.forward);
            laserBeamColumnList[i].laserMaxLength = 300;
        }

        // The three timers start at -1 and keep that value until stampTimer sets them.
        dStampDoor1 = -1;
        dLastBridge = -1;
        dRemoveSlipCamera = -1;
        
        // Camera types for the views that need a special look mode. camColumnRotating is the only
        // camera given LookCraneHorizontal, and it needs its cameraCrane set along with it.
        camMain.cameraType = CameraType.LookX50;
        camPlatform1.cameraType = CameraType.LookX100;
        camTempleInside.cameraType = CameraType.LookX50;
        camLaserBetwenColumns.cameraType = CameraType.LookX50;
        camLaser2Look.cameraType = CameraType.LookX50;
        camInsideTemple2.cameraType = CameraType.LookX50;
        camChooseNote.cameraType = CameraType.LookX100;
        camColumnRotating.cameraType = CameraType.LookCraneHorizontal;
        camColumnRotating.cameraCrane = empCamColumnCrane;
        
        // Reset together with the puzzles so a new game can report the quests of puzzles 4, 6, 7
        // and 8 again.
        questSolvedLaser4 = false;
        questSolvedLaser6 = false;
        questSolvedLaser7 = false;
        questSolvedLaser8 = false;

	    // Pushing camMain makes the camera stack non-empty. The Update branch relies on this when
	    // it reads the top entry.
	    CameraControls.pushCamera(camMain);
		
        // Sounds are attached to the elements that play them when they activate, slide or play
        // their custom sound. Several elements get their own new Sound, even with the same clip.
        explode1.soundActivate = new Sound(AudioLib.iceExplosion, false, 50f, 1000f, 1f);
        door1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        doorTemple.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        handleDoor1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        laserHider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        
        // The ice elements used by the frozen laser puzzles all get the same ice-crack clip as
        // their custom sound.
        p3Ice1.soundCustom = new Sound(AudioLib.iceCracks, false, 50f, 70f, 1f);
        p5Ice1.soundCustom = new Sound(AudioLib.iceCracks, false, 50f, 70f, 1f);
        p7Ice1.soundCustom = new Sound(AudioLib.iceCracks, false, 50f, 70f, 1f);
        p7Ice1_1.soundCustom = new Sound(AudioLib.iceCracks, false, 50f, 70f, 1f);
        
        keyLaser1Placed.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        keyLaser1Placed.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50f, 70f, 1f);
        
        leverLaser1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        // Both main beams use the looping laser clip, built with the two-argument Sound
        // constructor.
        laserBeamRight.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);
        laserDoor.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f, 1f);
        bridgeLaser2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f, 1f);
        leverLaser2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        laserBeamLeft.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);
        
        // iceStairs has two sounds. soundActivate is attached for melting, and soundCustom is the
        // slide clip that processEvent plays directly when the player slips on the unmelted
        // stairs.
        iceStairs.soundActivate = new Sound(AudioLib.iceMelting, false, 50f, 1000f, 1f);
        iceStairs.soundCustom = new Sound(AudioLib.iceWalkSlide, false, 50f, 70f, 1f);

        laserSetter1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        laserSetter2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        laserSetter3.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        
        doorTemple2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        
        easyColor1.soundActivate = new Sound(AudioLib.buttonActivate, false, 50f, 70f, 1f);
        easyColor2.soundActivate = new Sound(AudioLib.buttonActivate, false, 50f, 70f, 1f);
        easyColor2_1.soundActivate = new Sound(AudioLib.buttonActivate, false, 50f, 70f, 1f);
        easyColor2_2.soundActivate = new Sound(AudioLib.buttonActivate, false, 50f, 70f, 1f);
        easyColor2_3.soundActivate = new Sound(AudioLib.buttonActivate, false, 50f, 70f, 1f);
        easy2Mover.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50f, 70f, 1f);

        easyColor3_1.soundActivate = new Sound(AudioLib.buttonActivate, false, 50f, 70f, 1f);
        easyColor3_2.soundActivate = new Sound(AudioLib.buttonActivate, false, 50f, 70f, 1f);
        easyColor3_3.soundActivate = new Sound(AudioLib.buttonActivate, false, 50f, 70f, 1f);
        easyColor3_4.soundActivate = new Sound(AudioLib.buttonActivate, false, 50f, 70f, 1f);
        easy3Mover2.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50f, 70f, 1f);
        easy3Mover.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50f, 70f, 1f);
        
        portalGate1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        
        temple2Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        
        bridgeLastPuzzle.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f, 1f);
        bridgePortal.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f, 1f);
	    
	    // Hands the three portal elements to the base class for their sounds. They are the gate,
	    // the placed key and the element made visible with the key.
	    registerPortalSounds(portalGate, pKeyPlaced, zadnji);

	    // Each pair names a starting camera, a target camera and the walking sound for that move.
	    // The first pair has null as its starting camera and camMain, the camera pushed above, as
	    // its target.
	    initMovementSounds(new[] {
		    new CameraPairSound(null, camMain, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
			new CameraPairSound(camMain, leftVia1, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(leftVia1, camDoor1, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camDoor1, camPlatform1, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camPlatform1, camTempleFront, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camTempleFront, camTempleInside, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camTempleInside, camTemplePuzzle1, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camTempleInside, camTemple1Action1, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camTempleInside, camTempleItem, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camPlatform1, camLaser1, new Sound(AudioLib.snowRockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camMain, rightVia1, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(rightVia1, rightFrozenStairs, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(rightFrozenStairs, frozenStairsUp, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(frozenStairsUp, camLaserBetwenColumns, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camLaserBetwenColumns, camLaser2Column, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(frozenStairsUp, camLaser1Column, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camLaser1Column, camLaserBetwenColumns, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camLaserBetwenColumns, camTemple2Door, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camLaser2Column, camLaser3Column, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camLaser3Column, cam3DVia1, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camTemple2Door, camInsideTemple2, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camInsideTemple2, camEasy1, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camInsideTemple2, camEasy2, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camInsideTemple2, camPortalKey, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    
		    new CameraPairSound(camLaserBetwenColumns, camLaser3Column, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camLaser3Column, camLaser2Look, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camLaser2Look, cam3DMain, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(cam3DMain, camColumnLeft, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(cam3DMain, camColumnRight, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camLaser2Look, camLaser2, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camMain, middleVia1, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(middleVia1, middleVia3, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(middleVia3, camColumnRotating, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camColumnRotating, camPortal, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
			new CameraPairSound(camPortal, camFinish, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(cam3DMain, camLaser2, new Sound(AudioLib.rockWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camChooseNote, camSecretNote, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)),
		    new CameraPairSound(camLaser2Column, camChooseNote, new Sound(AudioLib.snowWalk, true, 50, 70, 1f)), 
	    });
	}
    
    /// <summary>
    /// Handles one interaction event. All twelve puzzles process it first, in the same order as
    /// save. Then only the branch matching the type runs: Up, Click or DragEnd (which share a
    /// branch), or Update. Any other type reaches only the puzzles.
    /// </summary>
    public static void processEvent(InteractionEventType type) {
        laserPuzzle1.process(type);
        laserPuzzle2.process(type);
        laserPuzzle3.process(type);
        laserPuzzle4.process(type);
        laserPuzzle5.process(type);
        laserPuzzle6.process(type);
        laserPuzzle7.process(type);
        laserPuzzle8.process(type);
        laserPuzzle9.process(type);
        
        dragPuzzle1.process(type);
        dragPuzzle2.process(type);
        dragPuzzle3.process(type);
        
	    // Up branch. Each zoom test below is its own if, so every focused hotspot that passes its
	    // condition pushes its camera in this one event. The extra array and number arguments are
	    // passed to pushCamera exactly as written.
	    if(type == InteractionEventType.Up) {
		    // The first hotspots lead from the start view. Most of them push a target camera with
		    // a one-entry array of another camera and, for some, a float.
		    if (startLeftZoom.focused) {
				CameraControls.pushCamera(leftVia1, new []{camMainVia});
		    }

		    if (startRightZoomUp.focused) {
			    CameraControls.pushCamera(rightFrozenStairs, new []{rightVia2}, 2f);
		    }

		    if (startForwardZoom.focused) {
			    CameraControls.pushCamera(middleVia1, null, 1.2f);
		    }

		    if (startLeftUpZoom.focused) {
			    CameraControls.pushCamera(camDoor1, new []{leftVia2}, 2.1f);
		    }

		    if (startRightZoom.focused) {
			    CameraControls.pushCamera(rightVia1, new []{camRightVia});
		    }
		    
		    if (startMiddleZoom.focused) {
			    CameraControls.pushCamera(middleVia3, new []{bridgeVia}, 2.4f);
		    }
		    
		    // Both moves from the first platform pass two extra cameras in the array and the value
		    // 2.0f.
		    if (firstPlatformLeftZoom.focused){
				CameraControls.pushCamera(camTempleFront, new [] { camPlatform2Via0 , camPlatform2Via1}, 2.0f);
			}
			
		    if (firstPlatformRightZoom.focused){
				CameraControls.pushCamera(camLaser1, new [] { camPlatformLaserVia, camPlatformLaserVia2 }, 2.0f);
			}
			
			// Inside the first temple, each hotspot pushes its view with no extra arguments.
			if (templeInZoom.focused){
				CameraControls.pushCamera(camTempleInside);
			}
			
			if (templeInLeftZoom.focused){
				CameraControls.pushCamera(camTemplePuzzle1);
			}
			
			if (templeInRightZoom.focused){
				CameraControls.pushCamera(camTemple1Action1);
			}
			
			if (templeInItemZoom.focused){
				CameraControls.pushCamera(camTempleItem);
			}

		    // The ice stairs only lead up after iceStairs has been stamped by melting. Before
		    // that, the player is pushed to rightSlipBack, the slip clip plays, and a timer is
		    // started for Update to pop the camera after 0.4 s.
		    if (stairsRightIceZoom.focused) {
			    if (wasStamped(iceStairs)) {
				    CameraControls.pushCamera(frozenStairsUp, rightSlipBack);
			    } else {
				    CameraControls.pushCamera(rightSlipBack, null, 2.0f);
				    // Update pops the top camera when this timer runs out, which is rightSlipBack
				    // unless another push has happened in the meantime.
				    stampTimer(ref dRemoveSlipCamera);
					AudioPlayer.play(iceStairs.soundCustom);
			    }
		    }

		    // The column and temple-door hotspots all use the same 2.1f value with no extra
		    // cameras.
		    if (column1Zoom.focused){
			    CameraControls.pushCamera(camLaser1Column, null, 2.1f);
		    }

		    if (column1MoveForwardZoom.focused) {
			    CameraControls.pushCamera(camLaserBetwenColumns, null, 2.1f);
		    }

		    if (columnBetwenZoom.focused) {
			    CameraControls.pushCamera(camLaserBetwenColumns, null, 2.1f);
		    }

		    if (column2Zoom.focused) {
			    CameraControls.pushCamera(camLaser2Column, null, 2.1f);
		    }

		    if (temple2Zoom.focused) {
			    CameraControls.pushCamera(camTemple2Door, null, 2.1f);
		    }

		    if (column3Zoom.focused) {
			    // Once explode1.current passes 0.1, this hotspot leads to the note-choice view
			    // instead of the third column. For example, 0.05 still goes to camLaser3Column and
			    // 0.2 goes to camChooseNote.
			    if (explode1.current > 0.1f) {
				    CameraControls.pushCamera(camChooseNote, null, 2.1f);
			    } else {
				    CameraControls.pushCamera(camLaser3Column, null, 2.1f);
			    }
		    }

		    // Same switch as above for the hotspot that moves forward from the second column.
		    if (column2MoveForwardZoom.focused) {
			    if (explode1.current > 0.1f) {
				    CameraControls.pushCamera(camChooseNote, null, 2.1f);
			    } else {
				    CameraControls.pushCamera(camLaser3Column, null, 2.1f);
			    }
		    }

		    // The secret note view opens only after explode1.current has passed 0.1, the same test
		    // that reroutes the column hotspots.
		    if (secretNoteZoom.focused && explode1.current > 0.1f) {
			    CameraControls.pushCamera(camSecretNote, null, 2.0f);
		    }

		    if (column3Zoom.focused && explode1.current <= 0.1f) {
			    CameraControls.pushCamera(camLaser3Column, null, 2.1f);
			}
			
			// Before laserDoor is stamped, this hotspot goes to cam3DVia1. Afterwards it goes to
			// camLaser2Look, with camViaBarbir and cam3DVia1 in the array.
			if (column3DZoom.focused){
				if (!wasStamped(laserDoor)){
					CameraControls.pushCamera(cam3DVia1, null, 2.1f);
				}else{
					CameraControls.pushCamera(camLaser2Look, new []{ camViaBarbir , cam3DVia1}, 2f);
				}
			}
			
			if (column3DCloseZoom.focused){
				CameraControls.pushCamera(cam3DMain, null, 2.1f);
			}
			
			// The bridge can be crossed only after bridgeLaser2 has been stamped, which happens
			// when laser puzzle 5 is solved in Update.
			if (goOverBridgeZoom.focused && wasStamped(bridgeLaser2)){
				CameraControls.pushCamera(camLaser2, camLaser2Via, 2.1f);
			}
			
			if (column3DLeftZoom.focused){
				CameraControls.pushCamera(camColumnLeft, null, 2.1f);
			}
			
			if (column3DRightZoom.focused){
				CameraControls.pushCamera(camColumnRight, null, 2.1f);
			}
			
			// The rotating-column view opens only after bridgeLastPuzzle is stamped by the left
			// beam reaching the bridge receiver.
			if (portalColumnZoom.focused && wasStamped(bridgeLastPuzzle)){
				CameraControls.pushCamera(camColumnRotating, middleVia4, 2.1f);
			}
			
			// The portal view needs bridgePortal, which is stamped 1.1 s after laser puzzle 9 is
			// solved.
			if (portalZoom.focused && wasStamped(bridgePortal)){
				CameraControls.pushCamera(camPortal);
			}
			
			// The second temple opens only after drag puzzle 1 has stamped doorTemple2.
			if (temple2InZoom.focused && wasStamped(doorTemple2)){
				CameraControls.pushCamera(camInsideTemple2);
			}
			
			if (temple2LeftZoom.focused){
				CameraControls.pushCamera(camEasy1);
			}
			
			if (temple2RightZoom.focused){
				CameraControls.pushCamera(camEasy2);
			}
			
			if (temple2PortalKeyZoom.focused){
				CameraControls.pushCamera(camPortalKey);
			}

		    // firstPlatformZoom has usable set to false in init and true 0.5 s after the first
		    // laser puzzle, so this push depends on that flag.
		    if (firstPlatformZoom.focused) {
			    CameraControls.pushCamera(camPlatform1);
		    }

		    // The key can be taken only once handleDoor1 is stamped by solving laser puzzle 3. Its
		    // quest is marked at pickup, not when the puzzle is solved.
		    if (item_Key1.focused && wasStamped(handleDoor1)) {
			    CameraControls.takeItem(item_Key1, 0, true, true);
			    solveQuest("SolveLaser3AndGetKey");
		    }

		    // Using item 0 on its placement consumes it, shows the placed key and stamps it.
		    // Update turns the right beam on once that stamp has finished animating.
		    if (keyLaser1Placement.hit && usingItem(0)) {
			    CameraControls.removeUsedItem();
			    keyLaser1Placed.visible = true;
			    stampNow(keyLaser1Placed, 1f);
		    }

		    // The portal key is takeable only after drag puzzle 3 stamps portalGate2. Like the
		    // first key, its quest is marked at pickup.
		    if (item_portalKey.focused && wasStamped(portalGate2)) {
			    CameraControls.takeItem(item_portalKey, 1, true, true);
			    solveQuest("SolveMove3AndGetPortalKey");
		    }

		    // Placing the portal key consumes item 1, shows the placed parts, turns on the portal
		    // effect and makes the gate usable.
		    if (portalKey.hit && usingItem(1)) {
			    pKeyPlaced.visible = true;
			    CameraControls.removeUsedItem();
			    portalGateUsable = true;
			    zadnji.visible = true;
			    portalEffect.SetActive(true);
			    solveQuest("UsePortalKey");
		    }

		    // This comes after the key check, so it sees portalGateUsable already set in the same
		    // event that placed the key.
		    if (portalGateUsable && portalGate.focused) {
			    CameraControls.finishLevel(camFinish);
		    }
	    }

		// end is true only on DragEnd, and every stateOffset below receives it. The pointer
		// difference is scaled per element: 0.6 of the vertical difference for the temple door,
		// -0.6 of the horizontal difference for the levers (the minus makes the element move
		// opposite to the drag), and 0.2 for the setters.
		if (type == InteractionEventType.Click || type == InteractionEventType.DragEnd) {
			bool end = type == InteractionEventType.DragEnd;

			if (doorTemple.focused) {
				stateOffset(doorTemple, CameraControls.difference.y * 0.6f, end);

				// Only a drag that ends above 0.6 locks the door. Ending at 0.65 stamps it and
				// sets usable to false, while ending at 0.5 leaves it draggable.
				if (end && doorTemple.current > 0.6f) {
					stampNow(doorTemple, 1f);
					doorTemple.usable = false;
				}
			}

			if (leverLaser1.focused) {
				// The lever and its rotator receive the same offset, so the rotator turns in step
				// with the lever.
				stateOffset(leverLaser1, CameraControls.difference.x * -0.6f, end);
				stateOffset(laser1Rotator, CameraControls.difference.x * -0.6f, end);
			}

		    if (leverLaser2.focused) {
			    stateOffset(leverLaser2, CameraControls.difference.x * -0.6f, end);
			    stateOffset(laser2Rotator, CameraControls.difference.x * -0.6f, end);
		    }

			// Every focused setter is moved by one fifth of the horizontal drag. Setters that are
			// not held are pulled to a hotspot in Update instead.
			for (int i = 0; i < laserSetterList.Length; ++i) { 
				if (laserSetterList[i].focused) {
					stateOffset(laserSetterList[i], CameraControls.difference.x * 0.2f, end);
				}
			}
		}

		// Update branch. It runs in a fixed order: beam visibility, the explode targets, the start
		// flags, selection resets, puzzle and trigger checks, timers, drag puzzles, and finally
		// the laser cache call.
		if (type == InteractionEventType.Update) {
			// The right beam is set visible on every Update once the placed key is stamped and has
			// stopped animating, so the start sequence below can hide it only for the first frame.
			if (wasStamped(keyLaser1Placed) && !isAnimating(keyLaser1Placed)) {
				laserBeamRight.visible = true;
			}

		    // Until explode1 is stamped, this checks each frame whether both main beams rest on
		    // any of the explode targets. After that, the targets are shrunk instead.
		    if (!wasStamped(explode1)) {
			    bool hit1 = false;
			    bool hit2 = false;
			    // hit1 and hit2 may come from different entries of explodeList. The null tests
			    // keep a beam that hits nothing from matching.
			    for (int i = 0; i < explodeList.Length; ++i) {
				    if (laserBeamLeft.laserHit != null && laserBeamLeft.laserHit == explodeList[i]) 
					    hit1 = true;
				    if (laserBeamRight.laserHit != null && laserBeamRight.laserHit == explodeList[i]) 
					    hit2 = true;
			    }

			    // Both beams must hold together. At 60 updates a second, deltaTime is about
			    // 0.0167, so about 42 updates in a row are needed to reach 0.7, and one miss
			    // resets the count to 0.
			    if (hit1 && hit2) {
				    secretTreeHitAmount += LevelTime.deltaTime;
				    if (secretTreeHitAmount >= 0.7f) {
					    // Every target is stamped with 0.7. The shock wave and the camera shake
					    // are called once for each entry in the list, not once in total.
					    for (int i = 0; i < explodeList.Length; ++i) {
						    stampNow(explodeList[i], 0.7f);
						    pShockWave.Play();
						    CameraControls.shakeCamera(0.5f);
					    }
				    }
			    } else {
				    secretTreeHitAmount = 0;
			    }
		    } else {
			    // Each axis of every target's scale shrinks by 55 per second, clamped to the range
			    // 0 to 100. For example, a scale of 11 reaches 0 after 0.2 s and stays there.
			    for (int i = 0; i < explodeList.Length; ++i) {
					Vector3 scale = explodeList[i].gameObject.transform.localScale;
					scale.x = Mathf.Clamp(scale.x - LevelTime.deltaTime * 55, 0f, 100f);
					scale.y = Mathf.Clamp(scale.y - LevelTime.deltaTime * 55, 0f, 100f);
					scale.z = Mathf.Clamp(scale.z - LevelTime.deltaTime * 55, 0f, 100f);
					explodeList[i].gameObject.transform.localScale = scale;
				}
		    }
		    
		    // On the first Update, this block and the next both run. The four start beams are set
		    // visible and then hidden again within the same call. After that, both flags are true
		    // and neither block runs.
		    if (!lasersTurnedOnAtStart){
				laserBeamRight.visible = laserBeamColumn1.visible = laserBeamColumn2.visible = laserBeamColumn3.visible = true;
				lasersTurnedOnAtStart = true;
			}
			
			if (!lasersWereOnForOneFrame && lasersTurnedOnAtStart){
				laserBeamRight.visible = laserBeamColumn1.visible = laserBeamColumn2.visible = laserBeamColumn3.visible = false;
				lasersWereOnForOneFrame = true;
			}
			
	        // The top of the camera stack is the view currently shown. Reading Count - 1 needs a
	        // non-empty stack, which the push of camMain in init provides.
	        Element current = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;

	        
	        
	        // Each puzzle loses its selection whenever its own view is not on top. Puzzles 6 to 9
	        // share camColumnRotating, so all four reset together.
	        if (current != camDoor1) laserPuzzle1.resetSelected();
	        if (current != camTemplePuzzle1) laserPuzzle2.resetSelected();
	        if (current != camTemple1Action1) laserPuzzle3.resetSelected();
	        if (current != camColumnLeft) laserPuzzle4.resetSelected();
	        if (current != camColumnRight) laserPuzzle5.resetSelected();
	        if (current != camColumnRotating) {
		        laserPuzzle6.resetSelected();
		        laserPuzzle7.resetSelected();
		        laserPuzzle8.resetSelected();
		        laserPuzzle9.resetSelected();
	        }

	        // The check on door1 makes this run once. The door is stamped, the 0.5 s timer starts
	        // and the first quest is marked.
	        if (laserPuzzle1.isSolved() && !wasStamped(door1)) {
	        	stampNow(door1, 1f, 0.5f);
				stampTimer(ref dStampDoor1);
				solveQuest("SolveLaser1");
	        }
	        
			// Half a second after the door starts opening, the puzzle's lines are deleted and the
			// first platform hotspot becomes usable.
			if (waitForTimer(ref dStampDoor1, 0.5f)){
				laserPuzzle1.deleteLines();
				
				firstPlatformZoom.usable = true;
			}

	        // Solving puzzle 2 shows an action camera, stamps laserHider, enables puzzle 3 and
	        // disables puzzle 2. The check on laserHider makes it happen once.
	        if (laserPuzzle2.isSolved() && !wasStamped(laserHider)) {
		        showActionCamera(camTemple1Action1, 1.5f, 0.5f, 1f);
		        stampNow(laserHider, 1f, 1.2f);
		        laserPuzzle3.enablePuzzle(true, true);
		        laserPuzzle2.enablePuzzle(false);
				solveQuest("SolveLaser2");
	        }

	        // Solving puzzle 3 stamps both handle doors, which makes the first key takeable in the
	        // Up branch. No quest is marked here.
	        if (laserPuzzle3.isSolved() && !wasStamped(handleDoor1)) {
		        showActionCamera(camTempleAction2, 1.5f, 0.5f, 0.5f);
				stampNow(handleDoor1, 1f, 1f);
		        stampNow(handleDoor2, 1f, 1f);
		        laserPuzzle3.enablePuzzle(false);
	        }


	        // The stairs melt after more than 0.9 s of total right-beam contact, counted across
	        // separate hits. For example, three hits of 0.35 s each add up to 1.05 s and melt
	        // them.
	        if (laserBeamRight.laserHit == iceStairs && !wasStamped(iceStairs)) {
				iceStairsHitAmount += LevelTime.deltaTime;
				if (iceStairsHitAmount > 0.9f) {
					showActionCamera(rightFrozenStairs, 2.7f, 0.3f, 0.5f);
					stampNow(iceStairs, 0.5f, 0.8f);
					solveQuest("UseKeyAndMeltIce");
				}
	        }



	        // Any setter the player is not holding is moved toward a hotspot chosen from hotspot4,
	        // with LevelTime.deltaTime passed to moveTowardsHotspot.
	        for (int i = 0; i < laserSetterList.Length; ++i) {
				if (!laserSetterList[i].focused) 
					moveTowardsHotspot(laserSetterList[i], pickHotspot(laserSetterList[i], hotspot4), LevelTime.deltaTime);
			}

	        // Setter 1 passes the right beam on only when its state is above 0.66 or below 0.13,
	        // and only while the right beam hits it. States of 0.7 and 0.1 pass, while 0.5 does
	        // not.
	        if ((laserSetter1.current > 0.66f || laserSetter1.current < 0.13f) && laserBeamRight.laserHit == laserSetter1) {
		        laserBeamColumn1.visible = true;
	        } else {
		        laserBeamColumn1.visible = false;
	        }

			// Each column beam depends on the one before it in this frame. Column 2 needs column 1
			// visible and hitting setter 2 with setter 2 between 0.42 and 0.87, and column 3 needs
			// column 2 with setter 3 between 0.16 and 0.6. The three checks therefore have to stay
			// in this order.
			if (laserSetter2.current > 0.42f && laserSetter2.current < 0.87f && laserBeamColumn1.visible && laserBeamColumn1.laserHit == laserSetter2) {
		        laserBeamColumn2.visible = true;
	        } else {
		        laserBeamColumn2.visible = false;
	        }

		    if (laserSetter3.current > 0.16f && laserSetter3.current < 0.6f && laserBeamColumn2.visible && laserBeamColumn2.laserHit == laserSetter3) {
			    laserBeamColumn3.visible = true;

			    // The laser door opens once the chain reaches setter 3, closeEnough reports its
			    // state near 0.25, and no setter is being held. A setter that is still being
			    // dragged cannot open it.
			    if (closeEnough(laserSetter3.current, 0.25f) && !laserSetter1.focused && !laserSetter2.focused && !laserSetter3.focused && !wasStamped(laserDoor)) {
				    stampNow(laserDoor, 1f, 0.5f);
				    pParticlesSnowDrop.Play();
				    solveQuest("OpenLaserDoor");
			    }
		    } else {
			    laserBeamColumn3.visible = false;
			}

			// Puzzles 4 and 5 are handled only until bridgeLaser2 is stamped. After that, this
			// block is skipped entirely.
			if (!wasStamped(bridgeLaser2)){
				if (laserPuzzle4.isSolved() && !questSolvedLaser4){
					questSolvedLaser4 = true;
			    	solveQuest("SolveLaser3DLeft");
				}
				
		        // Set again every frame, so puzzle 5 is enabled exactly while puzzle 4 reads
		        // solved.
		        laserPuzzle5.enablePuzzle(laserPuzzle4.isSolved(), true);

		        // Solving puzzle 5 shows an action camera, stamps the bridge and disables both
		        // puzzles. The stamp ends the enclosing block on later frames.
		        if (laserPuzzle5.isSolved() && !wasStamped(bridgeLaser2)) {
			        showActionCamera(camLaser2Action, 1.4f, 0.3f, 0.5f);
					stampNow(bridgeLaser2, 1f, 0.5f);
			        laserPuzzle4.enablePuzzle(false);
			        laserPuzzle5.enablePuzzle(false);
			    solveQuest("SolveLaser3DRight");
		        }
			}

	        // The left beam counts whether it hits the bridge hitter or the receiver itself. The
	        // receiver's state is pushed toward its current value plus deltaTime, and once it
	        // passes 0.9 the last bridge is stamped. Nothing here lowers that state when the beam
	        // moves away.
	        if (laserBeamLeft.laserHit == bridgeHitter || laserBeamLeft.laserHit == bridgeReciver) {
		        if (!wasStamped(bridgeLastPuzzle)) {
			        stateTowards(bridgeReciver, bridgeReciver.current + LevelTime.deltaTime, 1f, true);

			        if (bridgeReciver.current > 0.9f) {
				        showActionCamera(camBigIceAction, 1.5f, 0.3f, 0.5f);
				        stampNow(bridgeLastPuzzle, 1f, 0.6f);
				        solveQuest("OpenLaserBridge");
			        }
		        }
	        }

			// Each of these three quests is marked the first time its puzzle reads solved, guarded
			// by its saved flag.
			if (laserPuzzle6.isSolved() && !questSolvedLaser6) {
				questSolvedLaser6 = true;
				solveQuest("SolveLaser6");
			}
			
			if (laserPuzzle7.isSolved() && !questSolvedLaser7) {
				questSolvedLaser7 = true;
				solveQuest("SolveLaser7");
			}
			
			if (laserPuzzle8.isSolved() && !questSolvedLaser8) {
				questSolvedLaser8 = true;
				solveQuest("SolveLaser8");
			}
			
	        // Puzzles 7, 8 and 9 are enabled only while the puzzle before each reads solved, so
	        // they unlock one after another.
	        laserPuzzle7.enablePuzzle(laserPuzzle6.isSolved(), true);
	        laserPuzzle8.enablePuzzle(laserPuzzle7.isSolved(), true);
	        laserPuzzle9.enablePuzzle(laserPuzzle8.isSolved(), true);

	        // p9Swap1.usable acts as the run-once guard. This block makes every element in
	        // p9SwapList unusable, starts the 1.1 s bridge timer, shows the action camera and
	        // marks the quest.
	        if (laserPuzzle9.isSolved() && p9Swap1.usable) {
		        stampTimer(ref dLastBridge);
		        
		        for (int i = 0; i < p9SwapList.Length; ++i) {
			        p9SwapList[i].usable = false;
		        }
		        
		        showActionCamera(camColumnRotatingAction, 2.5f, 1f, 0.5f);
		        solveQuest("SolveLaser9");
	        }

	        // When the bridge timer runs out, the rotation area stops being usable, the portal
	        // bridge and the last 3D element are stamped, and the lines of puzzles 6 to 9 are
	        // removed.
	        if (waitForTimer(ref dLastBridge, 1.1f)) {
		        rotationSafeArea.usable = false;
		        stampNow(bridgePortal, 1f, 0.6f);
		        stampNow(empLast3DPuzzle, 1f, 0.6f);
		        
		        laserPuzzle6.deleteLines();
		        laserPuzzle7.deleteLines();
		        laserPuzzle8.deleteLines();
		        laserPuzzle9.deleteLines();
	        }
		    
		    
		    // Ends the slip started on the unmelted stairs by popping the top camera.
		    if (waitForTimer(ref dRemoveSlipCamera, 0.4f)) {
			    CameraControls.popCamera();
		    }
		    
		    // Solving drag puzzle 1 disables it and stamps doorTemple2, which opens the second
		    // temple hotspot. The stamp makes this run once.
		    if (dragPuzzle1.isSolved() && !wasStamped(doorTemple2)) {
			    dragPuzzle1.enablePuzzle(false);

			    stampNow(doorTemple2, 1f, 0f);
			    solveQuest("SolveMove1");
		    }

		    // Solving drag puzzle 2 disables it, stamps temple2Hider and shows an action camera.
		    if (dragPuzzle2.isSolved() && !wasStamped(temple2Hider)) {
			    dragPuzzle2.enablePuzzle(false);
			    
			    stampNow(temple2Hider, 1f, 0.6f);
			    showActionCamera(camEasyAction, 1.5f, 0.5f, 0.5f);
				solveQuest("SolveMove2");
			}
			
		    // Solving drag puzzle 3 stamps both portal gate parts. The portalGate2 stamp is the
		    // condition for taking the portal key, and its quest is marked at pickup.
		    if (dragPuzzle3.isSolved() && !wasStamped(portalGate2)) {
			    dragPuzzle3.enablePuzzle(false);
			    
			    stampNow(portalGate1, 1f, 0.6f);
			    stampNow(portalGate2, 1f, 0.6f);
			    showActionCamera(camActionPKey, 1.5f, 0.5f, 0.5f);
			}
	        
	        
	        // Called last in the Update branch, after every laserHit read and beam visibility
	        // change in this call.
	        CameraControls.invalidateLaserCache();
        }
    }

    /// <summary>
    /// Builds the three drag-move puzzles. Each takes a grid of GridMark cells, an Element array of
    /// the same shape, a list of DragActivation entries and a mover element. In all three puzzles,
    /// the Element array holds null on every Wall cell and an element on every other cell. The
    /// local variables are reused for each puzzle in turn.
    /// </summary>
    private static void initDragPuzzles() {
	    // Each mover gets the short rock slide as its custom sound.
	    moverEasy1.soundCustom = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
	    moverEasy2.soundCustom = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
	    moverEasy3.soundCustom = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
	    
		// Three rows of five cells. Row 0 has open cells at columns 1 and 3 between walls, and row
		// 2 is fully open.
		DragMovePuzzle.GridMark[][] grid = new DragMovePuzzle.GridMark[][] {
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall },
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall },
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty }
	    };

	    // Matches the grid cell for cell: null where the grid has Wall, and an element for every
	    // Empty cell.
	    Element[][] nonAdjacent = new Element[][] {
		    new[] { null, empEasy3, null, empEasy5, null },
		    new[] { null, empEasyFix2, null, empEasyFix3, null },
		    new[] { empEasy1, empEasy2, empEasyMid, empEasy4, empEasy6 }
	    };
	    
		// The two colour elements that the activations below light get animateMaterialTo set to -1
		// before the puzzle is built.
		easyColor1.animateMaterialTo = -1f;
		easyColor2.animateMaterialTo = -1f;

	    
	    // Read as row and column, (0,1) and (0,3) are the two Empty cells of row 0. Each
	    // activation lists the colour element it affects.
	    var a1 = new DragMovePuzzle.DragActivation(0, 1, new[] {easyColor1});
	    var a2 = new DragMovePuzzle.DragActivation(0, 3, new[] {easyColor2});
	    
	    // Read the same way, 2 and 0 name the bottom-left cell of the three-row grid, which is
	    // Empty.
	    dragPuzzle1 = new DragMovePuzzle(grid, nonAdjacent, new[] {a1, a2}, moverEasy1 , 2, 0, 1f);

	    // Four rows of seven cells. Row 1 has a Placable cell at column 1, and the bottom row is
	    // fully open.
	    grid = new DragMovePuzzle.GridMark[][] {
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall },
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Placable, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall },
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall },
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty }
	    };

	    // Again null on each Wall and an element on each Empty or Placable cell.
	    nonAdjacent = new Element[][] {
		    new[] { null, emptyEasy3, null, emptyEasy5, null, emptyEasy7, null },
		    new[] { null, emptyEasy2MId4, null, emptyEasy2MId5, null, emptyEasy2MId6, null },
		    new[] { null, emptyEasy2MId1, null, emptyEasy2MId2, null, emptyEasy2MId3, null },
		    new[] { emptyEasy1, emptyEasy2, emptyEasy2Bot1, emptyEasy4, emptyEasy2Bot2, emptyEasy6, emptyEasy8 }
	    };
	    
		easyColor2_1.animateMaterialTo = -1f;
		easyColor2_2.animateMaterialTo = -1f;
		easyColor2_3.animateMaterialTo = -1f;
		
	    a1 = new DragMovePuzzle.DragActivation(0, 1, new[] {easyColor2_1});
	    a2 = new DragMovePuzzle.DragActivation(0, 3, new[] {easyColor2_2});
	    var a3 = new DragMovePuzzle.DragActivation(0, 5, new[] {easyColor2_3});
	    // This activation, at the bottom-right cell (3,6), moves easy2Mover rather than a colour
	    // element and passes two one-entry int arrays.
	    var a4 = new DragMovePuzzle.DragActivation(3, 6, new[] {easy2Mover}, new[]{1}, new []{1});
	    
	    // The mover starts at bottom-left (3,0) of this four-row grid.
	    dragPuzzle2 = new DragMovePuzzle(grid, nonAdjacent, new[] {a1, a2, a3, a4}, moverEasy2 , 3, 0, 0.4f);

	    // Four rows of nine cells, with Placable cells at columns 1, 3 and 5 of row 1.
	    grid = new DragMovePuzzle.GridMark[][] {
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall },
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Placable, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Placable, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Placable, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall },
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Wall },
		    new DragMovePuzzle.GridMark[] { DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty, DragMovePuzzle.GridMark.Empty }
	    };

	    nonAdjacent = new Element[][] {
		    new[] { null, empEasy3_3, null, empEasy3_5, null, empEasy3_7, null, empEasy3_9, null },
		    new[] { null, empEasy3Fix5, null, empEasy3Fix6, null, empEasy3Fix7, null, empEasy3Fix8, null },
		    new[] { null, empEasy3Fix1, null, empEasy3Fix2, null, empEasy3Fix3, null, empEasy3Fix4, null },
		    new[] { empEasy3_1, empEasy3_2, empEasy3_bot1, empEasy3_4, empEasy3_bot2, empEasy3_6, empEasy3_bot3, empEasy3_8, empEasy3_10 }
	    };
	    
		// All four colour elements of the third puzzle get animateMaterialTo set to -1 before use.
		easyColor3_1.animateMaterialTo = -1f;
		easyColor3_2.animateMaterialTo = -1f;
		easyColor3_3.animateMaterialTo = -1f;
		easyColor3_4.animateMaterialTo = -1f;
		
	    // Like the last activation of puzzle 2, this one at the bottom-right cell moves a mover
	    // and passes one-entry int arrays.
	    a1 = new DragMovePuzzle.DragActivation(3, 8, new[] {easy3Mover2}, new[]{1}, new []{1});
	    // This activation drives two elements, a colour element and easy3Mover. Its two int arrays
	    // have one entry per element, where the single-element activations use one-entry arrays.
	    var a2_1 = new DragMovePuzzle.DragActivation(0, 1, new[] {easyColor3_1, easy3Mover}, new[]{1, 1}, new []{3, 5});
	    a2 = new DragMovePuzzle.DragActivation(0, 3, new[] {easyColor3_2});
	    a3 = new DragMovePuzzle.DragActivation(0, 5, new[] {easyColor3_3});
	    a4 = new DragMovePuzzle.DragActivation(0, 7, new[] {easyColor3_4});
	    
	    // Five activations are passed. The mover starts at (3,0), the bottom-left cell.
	    dragPuzzle3 = new DragMovePuzzle(grid, nonAdjacent, new[] {a1, a2_1, a2, a3, a4}, moverEasy3 , 3, 0, 0.5f);
	}

	/// <summary>
	/// Builds the nine laser puzzles from the same kinds of input: a GridMark grid, a SwapElement
	/// table of pieces with two-direction faces, an Element table, a table of local positions, a
	/// shooter and an end. It then gives every piece in the nine piece lists a drag sound. The four
	/// grids that contain a Placable | Frozen cell (puzzles 3, 5, 7 and 9) are given an ice element
	/// list, and the other five are given null.
	/// </summary>
	private static void initLaserPuzzles() {
	    // GridMark and Direction values are combined with |, so one cell can be both Placable and
	    // Frozen and one face can point two ways. This grid is walled on every edge, with Start
	    // and End inside it.
	    var grid1 = new[] {
		    new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
		    new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Start, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.End, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall}
		};
		
		// A new SwapElement[5] row holds only nulls. The three pieces sit on Placable cells of row
		// 1, and each has a pair of faces such as Down | Right.
		var swaper1 = new[] {
			new LaserReflectionPuzzle.SwapElement[5],
			new[] {null, new LaserReflectionPuzzle.SwapElement(p1Tri1, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Right), new LaserReflectionPuzzle.SwapElement(p1Tri2, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), new LaserReflectionPuzzle.SwapElement(p1Tri3, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Right), null},
			new LaserReflectionPuzzle.SwapElement[5],
			new LaserReflectionPuzzle.SwapElement[5],
			new LaserReflectionPuzzle.SwapElement[5]
		};
	
		// In this puzzle there is an element on every Placable cell, and null on the Walls, the
		// Start and the End.
		var nonadjacent1 = new[] {
		    new Element[5],
			new[] {null, p1Swap1, p1Swap2, p1Swap3, null},
			new[] {null, p1Swap4, null, p1Swap5, null},
			new[] {null, p1Swap6, p1Swap7, null, null},
			new Element[5],
		};

		// The positions are read from scene empties' localPosition when this runs, so moving an
		// empty later does not move its cell. The four corners use Vector3.zero, the other border
		// cells use empRub positions and the inner cells use empP positions.
		var swapPositions1 = new[] {
			new[] {Vector3.zero, empRub1_1.gameObject.transform.localPosition, empRub1_2.gameObject.transform.localPosition, empRub1_3.gameObject.transform.localPosition, Vector3.zero},
			new[] {empRub1_12.gameObject.transform.localPosition, empP1_1.gameObject.transform.localPosition, empP1_2.gameObject.transform.localPosition, empP1_3.gameObject.transform.localPosition, empRub1_4.gameObject.transform.localPosition},
			new[] {empRub1_11.gameObject.transform.localPosition, empP1_4.gameObject.transform.localPosition, empP1_5.gameObject.transform.localPosition, empP1_6.gameObject.transform.localPosition, empRub1_5.gameObject.transform.localPosition},
			new[] {empRub1_10.gameObject.transform.localPosition, empP1_7.gameObject.transform.localPosition, empP1_8.gameObject.transform.localPosition, empP1_9.gameObject.transform.localPosition, empRub1_6.gameObject.transform.localPosition},
			new[] {Vector3.zero, empRub1_9.gameObject.transform.localPosition, empRub1_8.gameObject.transform.localPosition, empRub1_7.gameObject.transform.localPosition, Vector3.zero},
		};

		// Read as row and column, (2,2) is grid1's Start cell and (3,3) its End cell.
		var shooter1 = new LaserReflectionPuzzle.ShooterElement(2, 2, LaserReflectionPuzzle.Direction.Up);
	    var end1 = new LaserReflectionPuzzle.ShooterElement(3, 3, LaserReflectionPuzzle.Direction.Left);

	    laserPuzzle1 = new LaserReflectionPuzzle(grid1, swaper1, nonadjacent1, swapPositions1, shooter1, end1, true, null);
	    
	    
	    // Six by six. The Start cell sits at row 1, column 1.
	    var grid2a = new[] {
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Start, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.End, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
		};

		var swaper2a = new[] {
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, null, new LaserReflectionPuzzle.SwapElement(p2Tri1, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), null, null, null},
			new[] {null, null, null, new LaserReflectionPuzzle.SwapElement(p2Tri2, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Left), null, null},
			new[] {null, new LaserReflectionPuzzle.SwapElement(p2Tri3, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Right), null, null, null, null},
			new[] {null, null, null, null, new LaserReflectionPuzzle.SwapElement(p2Tri4, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Right), null},
			new LaserReflectionPuzzle.SwapElement[6],
		};
		
		var nonadjacent2a = new[] {
			new Element[6],
			new[] {null, null, p2Swap1, p2Swap2, p2Swap3, null},
			new[] {null, null, null, p2Swap4, p2Swap5, null},
			new[] {null, p2Swap6, p2Swap7, null, p2Swap8, null},
			new[] {null, p2Swap9, p2Swap10, p2Swap11, p2Swap12, null},
			new Element[6],
		};

		var swapPositions2a = new[] {
			new[] {Vector3.zero, empRub2_1.gameObject.transform.localPosition, empRub2_2.gameObject.transform.localPosition, empRub2_3.gameObject.transform.localPosition, empRub2_4.gameObject.transform.localPosition, Vector3.zero},
			new[] {empRub2_16.gameObject.transform.localPosition, empP2_1.gameObject.transform.localPosition, empP2_2.gameObject.transform.localPosition, empP2_3.gameObject.transform.localPosition, empP2_4.gameObject.transform.localPosition, empRub2_5.gameObject.transform.localPosition},
			new[] {empRub2_15.gameObject.transform.localPosition, empP2_5.gameObject.transform.localPosition, empP2_6.gameObject.transform.localPosition, empP2_7.gameObject.transform.localPosition, empP2_8.gameObject.transform.localPosition, empRub2_6.gameObject.transform.localPosition},
			new[] {empRub2_14.gameObject.transform.localPosition, empP2_9.gameObject.transform.localPosition, empP2_10.gameObject.transform.localPosition, empP2_11.gameObject.transform.localPosition, empP2_12.gameObject.transform.localPosition, empRub2_7.gameObject.transform.localPosition},
			new[] {empRub2_13.gameObject.transform.localPosition, empP2_13.gameObject.transform.localPosition, empP2_14.gameObject.transform.localPosition, empP2_15.gameObject.transform.localPosition, empP2_16.gameObject.transform.localPosition, empRub2_8.gameObject.transform.localPosition},
			new[] {Vector3.zero, empRub2_12.gameObject.transform.localPosition, empRub2_11.gameObject.transform.localPosition, empRub2_10.gameObject.transform.localPosition, empRub2_9.gameObject.transform.localPosition, Vector3.zero},
		};

		// (1,1) is grid2a's Start cell when read as row and column.
		var shooter2a = new LaserReflectionPuzzle.ShooterElement(1, 1, LaserReflectionPuzzle.Direction.Right);
	    var end2a = new LaserReflectionPuzzle.ShooterElement(4, 4, LaserReflectionPuzzle.Direction.Left);

	    laserPuzzle2 = new LaserReflectionPuzzle(grid2a, swaper2a, nonadjacent2a, swapPositions2a, shooter2a, end2a, true, null);
	   	
	   	
	    // Seven by seven, with one Placable | Frozen cell at row 1, column 3, and one Empty cell
	    // at row 5, column 2.
	    var grid2 = new[] {
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable | LaserReflectionPuzzle.GridMark.Frozen, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Start, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.End, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
		};

		var swaper2 = new[] {
			new LaserReflectionPuzzle.SwapElement[7],
			new[] {null, null, null, new LaserReflectionPuzzle.SwapElement(p3Tri6, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Right), null, null, null},
			new[] {null, new LaserReflectionPuzzle.SwapElement(p3Tri1, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Right), null, null, null, new LaserReflectionPuzzle.SwapElement(p3Tri2, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Left), null},
			new LaserReflectionPuzzle.SwapElement[7],
			new[] {null, new LaserReflectionPuzzle.SwapElement(p3Tri3, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), null, null, new LaserReflectionPuzzle.SwapElement(p3Tri4, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Left), null, null},
			new[] {null, null, null, null, null, new LaserReflectionPuzzle.SwapElement(p3Tri5, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Right), null},
			new LaserReflectionPuzzle.SwapElement[7],
		};
		
		var nonadjacent2 = new[] {
			new Element[7],
			new[] {null, null, null, p3Swap1, p3Swap2, null, null},
			new[] {null, p3Swap3, p3Swap4, null, p3Swap5, p3Swap6, null},
			new[] {null, p3Swap7, p3Swap8, null, p3Swap9, null, null},
			new[] {null, p3Swap10, p3Swap11, p3Swap12, p3Swap13, p3Swap14, null},
			new[] {null, p3Swap15, null, p3Swap16, null, p3Swap17, null},
			new Element[7],
		};

		var swapPositions2 = new[] {
			new[] {Vector3.zero, empRub3_1.gameObject.transform.localPosition, empRub3_2.gameObject.transform.localPosition, empRub3_3.gameObject.transform.localPosition, empRub3_4.gameObject.transform.localPosition, empRub3_5.gameObject.transform.localPosition, Vector3.zero},
			new[] {empRub3_20.gameObject.transform.localPosition, empP3_1.gameObject.transform.localPosition, empP3_2.gameObject.transform.localPosition, empP3_3.gameObject.transform.localPosition, empP3_4.gameObject.transform.localPosition, empP3_5.gameObject.transform.localPosition, empRub3_6.gameObject.transform.localPosition},
			new[] {empRub3_19.gameObject.transform.localPosition, empP3_6.gameObject.transform.localPosition, empP3_7.gameObject.transform.localPosition, empP3_8.gameObject.transform.localPosition, empP3_9.gameObject.transform.localPosition, empP3_10.gameObject.transform.localPosition, empRub3_7.gameObject.transform.localPosition},
			new[] {empRub3_18.gameObject.transform.localPosition, empP3_11.gameObject.transform.localPosition, empP3_12.gameObject.transform.localPosition, empP3_13.gameObject.transform.localPosition, empP3_14.gameObject.transform.localPosition, empP3_15.gameObject.transform.localPosition, empRub3_8.gameObject.transform.localPosition},
			new[] {empRub3_17.gameObject.transform.localPosition, empP3_16.gameObject.transform.localPosition, empP3_17.gameObject.transform.localPosition, empP3_18.gameObject.transform.localPosition, empP3_19.gameObject.transform.localPosition, empP3_20.gameObject.transform.localPosition, empRub3_9.gameObject.transform.localPosition},
			new[] {empRub3_16.gameObject.transform.localPosition, empP3_21.gameObject.transform.localPosition, empP3_22.gameObject.transform.localPosition, empP3_23.gameObject.transform.localPosition, empP3_24.gameObject.transform.localPosition, empP3_25.gameObject.transform.localPosition, empRub3_10.gameObject.transform.localPosition},
			new[] {Vector3.zero, empRub3_15.gameObject.transform.localPosition, empRub3_14.gameObject.transform.localPosition, empRub3_13.gameObject.transform.localPosition, empRub3_12.gameObject.transform.localPosition, empRub3_11.gameObject.transform.localPosition, Vector3.zero},
		};

		// (1,5) and (5,4) are grid2's Start and End cells when read as row and column.
		var shooter2 = new LaserReflectionPuzzle.ShooterElement(1, 5, LaserReflectionPuzzle.Direction.Down);
	    var end2 = new LaserReflectionPuzzle.ShooterElement(5, 4, LaserReflectionPuzzle.Direction.Left);

	    // The first frozen puzzle, given p3IceList. It starts disabled in practice, because
	    // processEvent enables it only after puzzle 2 is solved.
	    laserPuzzle3 = new LaserReflectionPuzzle(grid2, swaper2, nonadjacent2, swapPositions2, shooter2, end2, false, p3IceList);
	    
	    
		// Six by six. The End sits on the right edge at row 3, column 5, in place of a wall.
		var grid3 = new[] {
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Start, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.End},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
		};

		var swaper3 = new[] {
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, null, new LaserReflectionPuzzle.SwapElement(p4Tri1, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), null, null, null},
			new[] {null, null, null, new LaserReflectionPuzzle.SwapElement(p4Tri2, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Left), null, null},
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, new LaserReflectionPuzzle.SwapElement(p4Tri3, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Right), null, null, new LaserReflectionPuzzle.SwapElement(p4Tri4, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Right), null},
			new LaserReflectionPuzzle.SwapElement[6],
		};
		
		var nonadjacent3 = new[] {
			new Element[6],
			new[] {null, null, p4Swap1, p4Swap2, p4Swap3, null},
			new[] {null, null, null, p4Swap4, p4Swap5, null},
			new[] {null, p4Swap6, p4Swap7, null, null, null},
			new[] {null, p4Swap8, p4Swap9, p4Swap10, p4Swap11, null},
			new Element[6],
		};

		var swapPositions3 = new[] {
			new[] {Vector3.zero, empRub4_1.gameObject.transform.localPosition, empRub4_2.gameObject.transform.localPosition, empRub4_3.gameObject.transform.localPosition, empRub4_4.gameObject.transform.localPosition, Vector3.zero},
			new[] {empRub4_16.gameObject.transform.localPosition, empP4_1.gameObject.transform.localPosition, empP4_2.gameObject.transform.localPosition, empP4_3.gameObject.transform.localPosition, empP4_4.gameObject.transform.localPosition, empRub4_5.gameObject.transform.localPosition},
			new[] {empRub4_15.gameObject.transform.localPosition, empP4_5.gameObject.transform.localPosition, empP4_6.gameObject.transform.localPosition, empP4_7.gameObject.transform.localPosition, empP4_8.gameObject.transform.localPosition, empRub4_6.gameObject.transform.localPosition},
			new[] {empRub4_14.gameObject.transform.localPosition, empP4_9.gameObject.transform.localPosition, empP4_10.gameObject.transform.localPosition, empP4_11.gameObject.transform.localPosition, empP4_12.gameObject.transform.localPosition, empRub4_7.gameObject.transform.localPosition},
			new[] {empRub4_13.gameObject.transform.localPosition, empP4_13.gameObject.transform.localPosition, empP4_14.gameObject.transform.localPosition, empP4_15.gameObject.transform.localPosition, empP4_16.gameObject.transform.localPosition, empRub4_8.gameObject.transform.localPosition},
			new[] {Vector3.zero, empRub4_12.gameObject.transform.localPosition, empRub4_11.gameObject.transform.localPosition, empRub4_10.gameObject.transform.localPosition, empRub4_9.gameObject.transform.localPosition, Vector3.zero},
				
		};

		// (1,1) and (3,5) are grid3's Start and End cells when read as row and column.
		var shooter3 = new LaserReflectionPuzzle.ShooterElement(1, 1, LaserReflectionPuzzle.Direction.Right);
	    var end3 = new LaserReflectionPuzzle.ShooterElement(3, 5, LaserReflectionPuzzle.Direction.Left);

	    laserPuzzle4 = new LaserReflectionPuzzle(grid3, swaper3, nonadjacent3, swapPositions3, shooter3, end3, true, null);
	    
	    
		// The Start sits on the left edge at row 3, column 0. The frozen cell is at row 1, column
		// 1.
		var grid4 = new[] {
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable | LaserReflectionPuzzle.GridMark.Frozen, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Start, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.End, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
		};

		var swaper4 = new[] {
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, new LaserReflectionPuzzle.SwapElement(p5Tri3, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Right), null, null, new LaserReflectionPuzzle.SwapElement(p5Tri1, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Left), null},
			new LaserReflectionPuzzle.SwapElement[6],
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, null, new LaserReflectionPuzzle.SwapElement(p5Tri2, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), null, null, null},
			new LaserReflectionPuzzle.SwapElement[6],
		};
		
		var nonadjacent4 = new[] {
			new Element[6],
			new[] {null, p5Swap1, p5Swap2, p5Swap3, p5Swap4, null},
			new[] {null, p5Swap5, p5Swap6, p5Swap7, p5Swap8, null},
			new[] {null, null, p5Swap9, null, p5Swap10, null},
			new[] {null, p5Swap11, p5Swap12, p5Swap13, null, null},
			new Element[6],
		};

		var swapPositions4 = new[] {
			new[] {Vector3.zero, empRub4_2_1.gameObject.transform.localPosition, empRub4_2_2.gameObject.transform.localPosition, empRub4_2_3.gameObject.transform.localPosition, empRub4_2_4.gameObject.transform.localPosition, Vector3.zero},
			new[] {empRub4_2_16.gameObject.transform.localPosition, empP5_1.gameObject.transform.localPosition, empP5_2.gameObject.transform.localPosition, empP5_3.gameObject.transform.localPosition, empP5_4.gameObject.transform.localPosition, empRub4_2_5.gameObject.transform.localPosition},
			new[] {empRub4_2_15.gameObject.transform.localPosition, empP5_5.gameObject.transform.localPosition, empP5_6.gameObject.transform.localPosition, empP5_7.gameObject.transform.localPosition, empP5_8.gameObject.transform.localPosition, empRub4_2_6.gameObject.transform.localPosition},
			new[] {empRub4_2_14.gameObject.transform.localPosition, empP5_9.gameObject.transform.localPosition, empP5_10.gameObject.transform.localPosition, empP5_11.gameObject.transform.localPosition, empP5_12.gameObject.transform.localPosition, empRub4_2_7.gameObject.transform.localPosition},
			new[] {empRub4_2_13.gameObject.transform.localPosition, empP5_13.gameObject.transform.localPosition, empP5_14.gameObject.transform.localPosition, empP5_15.gameObject.transform.localPosition, empP5_16.gameObject.transform.localPosition, empRub4_2_8.gameObject.transform.localPosition},
			new[] {Vector3.zero, empRub4_2_12.gameObject.transform.localPosition, empRub4_2_11.gameObject.transform.localPosition, empRub4_2_10.gameObject.transform.localPosition, empRub4_2_9.gameObject.transform.localPosition, Vector3.zero},
				
		};

		// (3,0) and (4,4) are grid4's Start and End cells when read as row and column.
		var shooter4 = new LaserReflectionPuzzle.ShooterElement(3, 0, LaserReflectionPuzzle.Direction.Right);
	    var end4 = new LaserReflectionPuzzle.ShooterElement(4, 4, LaserReflectionPuzzle.Direction.Up);

	    // Given p5IceList for its frozen cell. Update keeps it enabled only while puzzle 4 reads
	    // solved.
	    laserPuzzle5 = new LaserReflectionPuzzle(grid4, swaper4, nonadjacent4, swapPositions4, shooter4, end4, false, p5IceList);
	    
	    
		// Six by six, with the Start inside the grid at row 3, column 1 and the End on the right
		// edge at row 4.
		var grid5 = new[] {
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Start, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.End},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
		};

		var swaper5 = new[] {
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, null, null, null, new LaserReflectionPuzzle.SwapElement(p6Tri1, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), null},
			new[] {null, null, new LaserReflectionPuzzle.SwapElement(p6Tri2, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Right), null, null, null},
			new[] {null, null, null, null, new LaserReflectionPuzzle.SwapElement(p6Tri3, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Left), null},
			new[] {null, new LaserReflectionPuzzle.SwapElement(p6Tri4, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Right), null, null, null, null},
			new LaserReflectionPuzzle.SwapElement[6],
		};
		
		var nonadjacent5 = new[] {
			new Element[6],
			new[] {null, p6Swap1, p6Swap2, p6Swap3, p6Swap4, null},
			new[] {null, null, p6Swap5, null, p6Swap6, null},
			new[] {null, null, null, null, p6Swap7, null},
			new[] {null, p6Swap8, p6Swap9, p6Swap10, null, null},
			new Element[6],
		};

		var swapPositions5 = new[] {
			new[] {Vector3.zero, empRub5_1.gameObject.transform.localPosition, empRub5_2.gameObject.transform.localPosition, empRub5_3.gameObject.transform.localPosition, empRub5_4.gameObject.transform.localPosition, Vector3.zero},
			new[] {empRub5_16.gameObject.transform.localPosition, empP6_1.gameObject.transform.localPosition, empP6_2.gameObject.transform.localPosition, empP6_3.gameObject.transform.localPosition, empP6_4.gameObject.transform.localPosition, empRub5_5.gameObject.transform.localPosition},
			new[] {empRub5_15.gameObject.transform.localPosition, empP6_5.gameObject.transform.localPosition, empP6_6.gameObject.transform.localPosition, empP6_7.gameObject.transform.localPosition, empP6_8.gameObject.transform.localPosition, empRub5_6.gameObject.transform.localPosition},
			new[] {empRub5_14.gameObject.transform.localPosition, empP6_9.gameObject.transform.localPosition, empP6_10.gameObject.transform.localPosition, empP6_11.gameObject.transform.localPosition, empP6_12.gameObject.transform.localPosition, empRub5_7.gameObject.transform.localPosition},
			new[] {empRub5_13.gameObject.transform.localPosition, empP6_13.gameObject.transform.localPosition, empP6_14.gameObject.transform.localPosition, empP6_15.gameObject.transform.localPosition, empP6_16.gameObject.transform.localPosition, empRub5_8.gameObject.transform.localPosition},
			new[] {Vector3.zero, empRub5_12.gameObject.transform.localPosition, empRub5_11.gameObject.transform.localPosition, empRub5_10.gameObject.transform.localPosition, empRub5_9.gameObject.transform.localPosition, Vector3.zero},
				
		};

		// (3,1) and (4,5) are grid5's Start and End cells when read as row and column.
		var shooter5 = new LaserReflectionPuzzle.ShooterElement(3, 1, LaserReflectionPuzzle.Direction.Right);
	    var end5 = new LaserReflectionPuzzle.ShooterElement(4, 5, LaserReflectionPuzzle.Direction.Left);

	    laserPuzzle6 = new LaserReflectionPuzzle(grid5, swaper5, nonadjacent5, swapPositions5, shooter5, end5, true, null);
	    
	    
		// The Start is on the left edge at row 2, and the End is on the right edge at row 1. The
		// frozen cell is at row 4, column 4.
		var grid6 = new[] {
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.End},
			new[] {LaserReflectionPuzzle.GridMark.Start, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable | LaserReflectionPuzzle.GridMark.Frozen, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
		};

		var swaper6 = new[] {
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, new LaserReflectionPuzzle.SwapElement(p7Tri1, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), null, null, null, null},
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, new LaserReflectionPuzzle.SwapElement(p7Tri2, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Left), null, null, null, null},
			new[] {null, null, null, null, new LaserReflectionPuzzle.SwapElement(p7Tri3, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Right), null},
			new LaserReflectionPuzzle.SwapElement[6],
		};
		
		var nonadjacent6 = new[] {
			new Element[6],
			new[] {null, p7Swap1, null, p7Swap2, null, null},
			new[] {null, null, p7Swap3, p7Swap4, p7Swap5, null},
			new[] {null, p7Swap6, p7Swap7, null, p7Swap8, null},
			new[] {null, p7Swap9, p7Swap10, p7Swap11, p7Swap12, null},
			new Element[6],
		};

		var swapPositions6 = new[] {
			new[] {Vector3.zero, empRub6_1.gameObject.transform.localPosition, empRub6_2.gameObject.transform.localPosition, empRub6_3.gameObject.transform.localPosition, empRub6_4.gameObject.transform.localPosition, Vector3.zero},
			new[] {empRub6_16.gameObject.transform.localPosition, empP7_1.gameObject.transform.localPosition, empP7_2.gameObject.transform.localPosition, empP7_3.gameObject.transform.localPosition, empP7_4.gameObject.transform.localPosition, empRub6_5.gameObject.transform.localPosition},
			new[] {empRub6_15.gameObject.transform.localPosition, empP7_5.gameObject.transform.localPosition, empP7_6.gameObject.transform.localPosition, empP7_7.gameObject.transform.localPosition, empP7_8.gameObject.transform.localPosition, empRub6_6.gameObject.transform.localPosition},
			new[] {empRub6_14.gameObject.transform.localPosition, empP7_9.gameObject.transform.localPosition, empP7_10.gameObject.transform.localPosition, empP7_11.gameObject.transform.localPosition, empP7_12.gameObject.transform.localPosition, empRub6_7.gameObject.transform.localPosition},
			new[] {empRub6_13.gameObject.transform.localPosition, empP7_13.gameObject.transform.localPosition, empP7_14.gameObject.transform.localPosition, empP7_15.gameObject.transform.localPosition, empP7_16.gameObject.transform.localPosition, empRub6_8.gameObject.transform.localPosition},
			new[] {Vector3.zero, empRub6_12.gameObject.transform.localPosition, empRub6_11.gameObject.transform.localPosition, empRub6_10.gameObject.transform.localPosition, empRub6_9.gameObject.transform.localPosition, Vector3.zero},
				
		};

		// (2,0) and (1,5) are grid6's Start and End cells when read as row and column.
		var shooter6 = new LaserReflectionPuzzle.ShooterElement(2, 0, LaserReflectionPuzzle.Direction.Right);
	    var end6 = new LaserReflectionPuzzle.ShooterElement(1, 5, LaserReflectionPuzzle.Direction.Left);

	    // Update enables it only while puzzle 6 reads solved.
	    laserPuzzle7 = new LaserReflectionPuzzle(grid6, swaper6, nonadjacent6, swapPositions6, shooter6, end6, false, p7IceList);
	    
	    
		// The Start is on the left edge at row 4, and the End is on the right edge at row 3.
		// Several cells are Empty, so pieces cannot be placed on them.
		var grid7 = new[] {
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.End},
			new[] {LaserReflectionPuzzle.GridMark.Start, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
		};

		var swaper7 = new[] {
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, null, null, null, new LaserReflectionPuzzle.SwapElement(p8Tri3, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Right), null},
			new[] {null, null, null, new LaserReflectionPuzzle.SwapElement(p8Tri4, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Left), null, null},
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, null, new LaserReflectionPuzzle.SwapElement(p8Tri2, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), null, new LaserReflectionPuzzle.SwapElement(p8Tri1, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Right), null},
			new LaserReflectionPuzzle.SwapElement[6],
		};
		
		var nonadjacent7 = new[] {
			new Element[6],
			new[] {null, p8Swap1, p8Swap2, null, p8Swap3, null},
			new[] {null, p8Swap4, null, p8Swap5, p8Swap6, null},
			new[] {null, p8Swap7, null, null, null, null},
			new[] {null, null, p8Swap8, p8Swap9, p8Swap10, null},
			new Element[6],
		};

		var swapPositions7 = new[] {
			new[] {Vector3.zero, empRub7_1.gameObject.transform.localPosition, empRub7_2.gameObject.transform.localPosition, empRub7_3.gameObject.transform.localPosition, empRub7_4.gameObject.transform.localPosition, Vector3.zero},
			new[] {empRub7_16.gameObject.transform.localPosition, empP8_1.gameObject.transform.localPosition, empP8_2.gameObject.transform.localPosition, empP8_3.gameObject.transform.localPosition, empP8_4.gameObject.transform.localPosition, empRub7_5.gameObject.transform.localPosition},
			new[] {empRub7_15.gameObject.transform.localPosition, empP8_5.gameObject.transform.localPosition, empP8_6.gameObject.transform.localPosition, empP8_7.gameObject.transform.localPosition, empP8_8.gameObject.transform.localPosition, empRub7_6.gameObject.transform.localPosition},
			new[] {empRub7_14.gameObject.transform.localPosition, empP8_9.gameObject.transform.localPosition, empP8_10.gameObject.transform.localPosition, empP8_11.gameObject.transform.localPosition, empP8_12.gameObject.transform.localPosition, empRub7_8.gameObject.transform.localPosition},
			new[] {empRub7_13.gameObject.transform.localPosition, empP8_13.gameObject.transform.localPosition, empP8_14.gameObject.transform.localPosition, empP8_15.gameObject.transform.localPosition, empP8_16.gameObject.transform.localPosition, empRub7_8fix.gameObject.transform.localPosition},
			new[] {Vector3.zero, empRub7_12.gameObject.transform.localPosition, empRub7_11.gameObject.transform.localPosition, empRub7_10.gameObject.transform.localPosition, empRub7_9.gameObject.transform.localPosition, Vector3.zero},
				
		};

		// (4,0) and (3,5) are grid7's Start and End cells when read as row and column.
		var shooter7 = new LaserReflectionPuzzle.ShooterElement(4, 0, LaserReflectionPuzzle.Direction.Right);
	    var end7 = new LaserReflectionPuzzle.ShooterElement(3, 5, LaserReflectionPuzzle.Direction.Left);

	    // Given no ice list, like every grid without a Frozen cell. Update enables it only while
	    // puzzle 7 reads solved.
	    laserPuzzle8 = new LaserReflectionPuzzle(grid7, swaper7, nonadjacent7, swapPositions7, shooter7, end7, false, null);
	    
	    
		// The Start is on the left edge at row 1, and the End is inside the grid at row 4, column
		// 4. The frozen cell is at row 4, column 1.
		var grid8 = new[] {
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Start, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Empty, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Placable | LaserReflectionPuzzle.GridMark.Frozen, LaserReflectionPuzzle.GridMark.Placable, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.End, LaserReflectionPuzzle.GridMark.Wall},
			new[] {LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall, LaserReflectionPuzzle.GridMark.Wall},
		};

		var swaper8 = new[] {
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, null, null, new LaserReflectionPuzzle.SwapElement(p9Tri1, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), null, null},
			new LaserReflectionPuzzle.SwapElement[6],
			new[] {null, null, null, new LaserReflectionPuzzle.SwapElement(p9Tri2, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Right), new LaserReflectionPuzzle.SwapElement(p9Tri3, LaserReflectionPuzzle.Direction.Up | LaserReflectionPuzzle.Direction.Left), null},
			new[] {null, new LaserReflectionPuzzle.SwapElement(p9Tri4, LaserReflectionPuzzle.Direction.Down | LaserReflectionPuzzle.Direction.Left), null, null, null, null},
			new LaserReflectionPuzzle.SwapElement[6],
		};
		
		var nonadjacent8 = new[] {
			new Element[6],
			new[] {null, null, p9Swap1, p9Swap2, p9Swap3, null},
			new[] {null, p9Swap4, p9Swap5, null, null, null},
			new[] {null, p9Swap6, p9Swap7, p9Swap8, p9Swap9, null},
			new[] {null, p9Swap10, p9Swap11, null, null, null},
		};

		var swapPositions8 = new[] {
			new[] {Vector3.zero, empRub8_1.gameObject.transform.localPosition, empRub8_2.gameObject.transform.localPosition, empRub8_3.gameObject.transform.localPosition, empRub8_4.gameObject.transform.localPosition, Vector3.zero},
			new[] {empRub8_16.gameObject.transform.localPosition, empP9_1.gameObject.transform.localPosition, empP9_2.gameObject.transform.localPosition, empP9_3.gameObject.transform.localPosition, empP9_4.gameObject.transform.localPosition, empRub8_5.gameObject.transform.localPosition},
			new[] {empRub8_15.gameObject.transform.localPosition, empP9_5.gameObject.transform.localPosition, empP9_6.gameObject.transform.localPosition, empP9_7.gameObject.transform.localPosition, empP9_8.gameObject.transform.localPosition, empRub8_6.gameObject.transform.localPosition},
			new[] {empRub8_14.gameObject.transform.localPosition, empP9_9.gameObject.transform.localPosition, empP9_10.gameObject.transform.localPosition, empP9_11.gameObject.transform.localPosition, empP9_12.gameObject.transform.localPosition, empRub8_7.gameObject.transform.localPosition},
			new[] {empRub8_13.gameObject.transform.localPosition, empP9_13.gameObject.transform.localPosition, empP9_14.gameObject.transform.localPosition, empP9_15.gameObject.transform.localPosition, empP9_16.gameObject.transform.localPosition, empRub8_8.gameObject.transform.localPosition},
			new[] {Vector3.zero, empRub8_12.gameObject.transform.localPosition, empRub8_11.gameObject.transform.localPosition, empRub8_10.gameObject.transform.localPosition, empRub8_9.gameObject.transform.localPosition, Vector3.zero},
		};

		// (1,0) and (4,4) are grid8's Start and End cells when read as row and column.
		var shooter8 = new LaserReflectionPuzzle.ShooterElement(1, 0, LaserReflectionPuzzle.Direction.Right);
	    var end8 = new LaserReflectionPuzzle.ShooterElement(4, 4, LaserReflectionPuzzle.Direction.Up);

	    // The last puzzle of the chain. Solving it starts the bridge timer in Update, and it is
	    // given p7Ice1_List as its ice list.
	    laserPuzzle9 = new LaserReflectionPuzzle(grid8, swaper8, nonadjacent8, swapPositions8, shooter8, end8, true, p7Ice1_List);

	    
        // Every piece in each of the nine piece lists gets its own short rock-drag Sound as its
        // custom sound.
        foreach (var item in p1TriList) {
	        item.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (var item in p2TriList) {
	        item.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (var item in p3TriList) {
	        item.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (var item in p4TriList) {
	        item.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (var item in p5TriList) {
	        item.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (var item in p6TriList) {
	        item.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (var item in p7TriList) {
	        item.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (var item in p8TriList) {
	        item.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (var item in p9TriList) {
	        item.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
    }

}
