/*
 * Runs one puzzle level. init builds the level's sequence and rotator puzzles, item slots, dial
 * hotspots, sounds and the starting visibility of scene elements. processEvent is then fed each
 * interaction event to advance those puzzles and unlock camera zooms as stages are solved. Down
 * and DragEnd events move levers and bell dials. Up events handle taps on zooms, item pickups and
 * item placements. Update events poll puzzle and animation state to open doors, light indicators
 * and solve quests. save and load must keep one shared field order. All state is static, so init
 * has to run before processEvent, save or load.
 */
using System.IO;
using UnityEngine;

public class Level47 : LevelBase47
{
	/// <summary>
	/// Calls load on the puzzle instances that init created, so init must run first. The reads
	/// follow exactly the order save writes: seven sequence puzzles, the rotator, then two ints.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		Level47.sequencePuzzle1.load(reader);
		Level47.sequencePuzzleCircle.load(reader);
		Level47.sequencePuzzleTriangle.load(reader);
		Level47.sequencePuzzleSquare.load(reader);
		Level47.sequencePuzzleCircleRight.load(reader);
		Level47.sequencePuzzleTriangleRight.load(reader);
		Level47.sequencePuzzleSquareRight.load(reader);
		Level47.matchRotatorPuzzle.load(reader);
		// A value of -1 means no hint playback is running, because the Update branch only plays
		// hints while this is 0 to 3.
		Level47.animationCount = reader.ReadInt32();
		// The shape is stored as its int value, so reordering the Shape enum would change what old
		// save data loads as.
		Level47.shape = (Level47.Shape)reader.ReadInt32();
	}

	/// <summary>
	/// The declaration order matters. initItems pairs each member with the same position in its
	/// offset and element arrays, and the placement code tests usingItem with the same indices: 0
	/// circle, 1 triangle, 2 square, 3 portal key.
	/// </summary>
	private enum Items
	{
		CirclePickup,
		TriPickup,
		SquarePickup,
		PortalKey
	}

	/// <summary>
	/// Writes in exactly the order load reads. Adding a field means changing both methods at the
	/// same position.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		Level47.sequencePuzzle1.save(writer);
		Level47.sequencePuzzleCircle.save(writer);
		Level47.sequencePuzzleTriangle.save(writer);
		Level47.sequencePuzzleSquare.save(writer);
		Level47.sequencePuzzleCircleRight.save(writer);
		Level47.sequencePuzzleTriangleRight.save(writer);
		Level47.sequencePuzzleSquareRight.save(writer);
		Level47.matchRotatorPuzzle.save(writer);
		writer.Write(Level47.animationCount);
		writer.Write((int)Level47.shape);
	}

	/// <summary>
	/// Sets the whole level to its starting state and must run before any other method here. Every
	/// puzzle field is assigned a new instance, so any progress kept in earlier instances is
	/// dropped.
	/// </summary>
	public static void init()
	{
		LevelBase47.initLevel();
		LevelBase.initQuests(Level47.quests, Level47.quests);
		LevelBase47.camFirstMid.cameraType = CameraType.LookX50;
		LevelBase47.camTopPlatform.cameraType = CameraType.LookX150;
		LevelBase47.camRightTempleInside.cameraType = CameraType.LookX50;
		// Row n of the offsets and element n belong to Items member n. Keep the three lists in the
		// same order.
		LevelBase.initItems(typeof(Level47.Items), new ItemTransformOffset[]
		{
			new ItemTransformOffset(0f, 0f, 0f, 18.6f, -53.6f, -149.3f, 17f),
			new ItemTransformOffset(0f, 0f, 0f, 150f, 129.5f, 30.7f, 17f),
			new ItemTransformOffset(0f, 0f, 0f, 150f, 129.5f, 30.7f, 17f),
			new ItemTransformOffset(0f, 0f, 0f, 0f, -2f, 115.19f, 24f)
		}, new Element[]
		{
			LevelBase47.item_CirclePickup,
			LevelBase47.item_TriPickup,
			LevelBase47.item_SquarePickup,
			LevelBase47.item_portalKeyPickup
		});
		// The first door puzzle takes input from the two start doors. Its four-step solution is
		// checked in Update, where the hStartList indicators show how many steps have been
		// entered.
		Level47.sequencePuzzle1 = new SequencePuzzle(new Element[]
		{
			LevelBase47.doorStartLeft,
			LevelBase47.doorStartRight
		}, 4);
		// The hint playback in processEvent treats 0 as the left button and 1 as the right,
		// matching the order of the element array. This solution therefore reads right, right,
		// left, right.
		int[] solution = new int[]
		{
			1,
			1,
			0,
			1
		};
		Level47.sequencePuzzle1.registerSolution(solution);
		// All start indicators begin lowered. Update then raises or lowers each one from the
		// puzzle's selectedCount.
		for (int i = 0; i < LevelBase47.hStartList.Length; i++)
		{
			LevelBase47.hStartList[i].animateMaterialTo = -1f;
		}
		// The three shape puzzles share the same two doors. processEvent only forwards events to
		// the puzzle whose shape is currently placed, so one set of doors serves each shape in
		// turn.
		Element[] doorElements = new Element[]
		{
			LevelBase47.door2Left,
			LevelBase47.door2Right
		};
		Level47.sequencePuzzleCircle = new SequencePuzzle(doorElements, -1);
		Level47.sequencePuzzleTriangle = new SequencePuzzle(doorElements, -1);
		Level47.sequencePuzzleSquare = new SequencePuzzle(doorElements, -1);
		int[] circleSolution = new int[]
		{
			0,
			1,
			1,
			0
		};
		Level47.sequencePuzzleCircle.registerSolution(circleSolution);
		int[] triangleSolution = new int[]
		{
			1,
			1,
			0,
			1
		};
		Level47.sequencePuzzleTriangle.registerSolution(triangleSolution);
		int[] squareSolution = new int[]
		{
			0,
			0,
			1,
			1
		};
		Level47.sequencePuzzleSquare.registerSolution(squareSolution);
		// The three right puzzles share the two bell buttons and reuse the circle, triangle and
		// square solution arrays from the door puzzles. Editing one of those arrays changes both
		// puzzles of that shape.
		Element[] bellElements = new Element[]
		{
			LevelBase47.bellGoLeft,
			LevelBase47.bellGoRight
		};
		Level47.sequencePuzzleCircleRight = new SequencePuzzle(bellElements, -1);
		Level47.sequencePuzzleTriangleRight = new SequencePuzzle(bellElements, -1);
		Level47.sequencePuzzleSquareRight = new SequencePuzzle(bellElements, -1);
		Level47.sequencePuzzleCircleRight.registerSolution(circleSolution);
		Level47.sequencePuzzleTriangleRight.registerSolution(triangleSolution);
		Level47.sequencePuzzleSquareRight.registerSolution(squareSolution);
		// Clears progress toward the square-placement sequence that checkSecret tracks.
		Level47.secretSequence = "";
		// Ten chain elements form the rotator puzzle. Update opens bigBellGate once it reports
		// solved.
		Level47.matchRotatorPuzzle = new RotatorPuzzle(new Element[]
		{
			LevelBase47.chain2Puzzle1,
			LevelBase47.chain2Puzzle2,
			LevelBase47.chain2Puzzle3,
			LevelBase47.chain2Puzzle4,
			LevelBase47.chain2Puzzle5,
			LevelBase47.chain2Puzzle6,
			LevelBase47.chain2Puzzle7,
			LevelBase47.chain2Puzzle8,
			LevelBase47.chain2Puzzle9,
			LevelBase47.chain2Puzzle10
		});
		LevelBase47.circlePlaced.visible = false;
		LevelBase47.circlePlaced.usable = false;
		LevelBase47.trianglePlaced.visible = false;
		LevelBase47.trianglePlaced.usable = false;
		LevelBase47.circlePlacedTopHint.visible = false;
		LevelBase47.circlePlacedTopHint.usable = false;
		LevelBase47.triPlacedTopHint.visible = false;
		LevelBase47.triPlacedTopHint.usable = false;
		LevelBase47.squarePlacedTopHint.visible = false;
		LevelBase47.squarePlacedTopHint.usable = false;
		// The key stays unusable until Update sees all three right puzzles solved.
		LevelBase47.item_portalKeyPickup.usable = false;
		LevelBase47.portalKeyPlaced.visible = false;
		LevelBase47.bellPlaced.repeatMode = RepeatMode.Repeat;
		LevelBase47.bellPlaced.visible = false;
		// These zooms start disabled. processEvent enables them one stage at a time, for example
		// the temple zooms after the big gate opens and the inside zooms after the ice breaks.
		LevelBase47.platform1RightZoom.usable = false;
		LevelBase47.door2Zoom.usable = false;
		LevelBase47.upPlatformZoom.usable = false;
		LevelBase47.topPlatformZoom.usable = false;
		LevelBase47.leftTempleZoom.usable = false;
		LevelBase47.rightTempleZoom.usable = false;
		LevelBase47.leftTempleInsideZoom.usable = false;
		LevelBase47.goInsideRightTempleZoom.usable = false;
		LevelBase47.rightTempleLeftZoom.usable = false;
		LevelBase47.rightTempleRightZoom.usable = false;
		LevelBase47.bellRingZoom.usable = false;
		LevelBase47.portalZoom.usable = false;
		LevelBase47.goThirdGateZoom.usable = false;
		LevelBase47.bellDoor2Off.visible = true;
		LevelBase47.circleHint.visible = false;
		LevelBase47.triangleHint.visible = false;
		LevelBase47.squareHint.visible = false;
		LevelBase47.bellPassiveInside.visible = true;
		LevelBase47.belLLeft.visible = false;
		LevelBase47.bellRight.visible = false;
		LevelBase47.ballsBell.usable = false;
		LevelBase47.zadnji.visible = false;
		// The scene must contain objects with these exact names. GameObject.Find returns null
		// otherwise, and the next call would then throw.
		Level47.portalEffect = GameObject.Find("portalF3Effect");
		Level47.portalEffect.SetActive(false);
		Level47.pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
		Level47.pParticlesSnowDrop.Stop();
		LevelBase47.circleOn.visible = false;
		LevelBase47.triangleOn.visible = false;
		LevelBase47.circleOn2.visible = false;
		LevelBase47.triOn2.visible = false;
		LevelBase47.squareOn2.visible = false;
		// -1 keeps the hint playback idle until a shape is placed on hintPlacement.
		Level47.animationCount = -1;
		Level47.shape = Level47.Shape.Circle;
		LevelBase47.iceCrack1.visible = false;
		LevelBase47.iceCrack2.visible = false;
		LevelBase47.ice1.visible = false;
		LevelBase47.ice2.visible = false;
		LevelBase47.ice3.visible = false;
		LevelBase47.iceFall1.visible = false;
		LevelBase47.iceFall2.visible = false;
		LevelBase47.iceFall3.visible = false;
		LevelBase47.iceFall4.visible = false;
		LevelBase47.ice1.soundActivate = new Sound(AudioLib.iceCracksBig, false, 50f, 70f, 1f);
		LevelBase47.ice2.soundActivate = new Sound(AudioLib.iceCracksBig, false, 50f, 70f, 1f);
		LevelBase47.ice3.soundCustom = new Sound(AudioLib.iceBigHit, 1.75f, 1.75f);
		LevelBase47.iceFall1.soundActivate = new Sound(AudioLib.iceBigHit, false, 50f, 70f, 1f);
		// The seven hotspots are stop positions for the four bell dials. The two handle hotspots
		// are used for the dial movers, which rest at index 1.
		Level47.bellHotspots = LevelBase.regularHotspots(7);
		Level47.bellHandleHotspots = LevelBase.regularHotspots(2);
		// The dials start at four different hotspots (1, 3, 5 and 0), so the all-equal check in
		// Update is false until the player lines them up.
		LevelBase.currentToHotspot(LevelBase47.bellLevel1, Level47.bellHotspots[1]);
		LevelBase.currentToHotspot(LevelBase47.bellLevel2, Level47.bellHotspots[3]);
		LevelBase.currentToHotspot(LevelBase47.bellLevel3, Level47.bellHotspots[5]);
		LevelBase.currentToHotspot(LevelBase47.bellLevel4, Level47.bellHotspots[0]);
		LevelBase.currentToHotspot(LevelBase47.bellLevel1Mover, Level47.bellHandleHotspots[1]);
		LevelBase.currentToHotspot(LevelBase47.bellLevel2Mover, Level47.bellHandleHotspots[1]);
		LevelBase.currentToHotspot(LevelBase47.bellLevel3Mover, Level47.bellHandleHotspots[1]);
		LevelBase.currentToHotspot(LevelBase47.bellLevel4Mover, Level47.bellHandleHotspots[1]);
		LevelBase47.bellLevel1.repeatMode = RepeatMode.Repeat;
		LevelBase47.bellLevel2.repeatMode = RepeatMode.Repeat;
		LevelBase47.bellLevel3.repeatMode = RepeatMode.Repeat;
		LevelBase47.bellLevel4.repeatMode = RepeatMode.Repeat;
		LevelBase47.triHintButton.animateMaterialTo = 1f;
		LevelBase47.LeftTriangleOn.animateMaterialTo = -1f;
		LevelBase47.rightTriangleOn.animateMaterialTo = -1f;
		// Starts the player at the main camera before any movement sounds apply.
		CameraControls.pushCamera(LevelBase47.camMain, null, 1f, false, false, float.NaN);
		LevelBase47.note3Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		LevelBase47.doorFirst.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
		LevelBase47.triHintButton.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		LevelBase47.doorStartLeft.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		LevelBase47.doorStartRight.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		LevelBase47.doorSecond.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f, 1f);
		LevelBase47.buttonDoor1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		LevelBase47.door2Right.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		LevelBase47.door2Left.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		LevelBase47.circlePlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
		LevelBase47.trianglePlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
		LevelBase47.leverBig1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		LevelBase47.leverBig2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		LevelBase47.bigDoor1.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle1.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle2.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle3.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle4.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle5.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle6.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle7.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle8.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle9.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.chain2Puzzle10.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50f, 70f, 1f);
		LevelBase47.bigBellGate.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f, 1f);
		LevelBase47.snowBell2.soundActivate = new Sound(AudioLib.clearSnow, false, 50f, 70f, 1f);
		LevelBase47.snowBell3.soundActivate = new Sound(AudioLib.clearSnow, false, 50f, 70f, 1f);
		LevelBase47.snowBell4.soundActivate = new Sound(AudioLib.clearSnow, false, 50f, 70f, 1f);
		LevelBase47.snowBell5.soundActivate = new Sound(AudioLib.clearSnow, false, 50f, 70f, 1f);
		LevelBase47.lever1Gate2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		LevelBase47.lever2Gate2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		LevelBase47.doorLeftTemple.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f, 1f);
		LevelBase47.bellLevel1.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 500f, 1f);
		LevelBase47.bellLevel2.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 500f, 1f);
		LevelBase47.bellLevel3.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 500f, 1f);
		LevelBase47.bellLevel4.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 500f, 1f);
		LevelBase47.portalKeyHolder.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
		LevelBase47.circlePlacedTopHint.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
		LevelBase47.squarePlacedTopHint.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
		LevelBase47.triPlacedTopHint.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
		// processEvent plays this sound directly on every pull of ballsBell rather than through an
		// activation.
		LevelBase47.bellBody.soundCustom = new Sound(AudioLib.bigBell, false, 50f, 1000f, 1f);
		LevelBase47.ropeBell.soundSlide = new Sound(AudioLib.ropeSlide, false, 50f, 1000f, 0.5f);
		LevelBase47.triHintButton.soundActivate = new Sound(AudioLib.bells01, false, 50f, 70f, 1f);
		LevelBase47.circlePlaced.soundActivate = new Sound(AudioLib.bellsCircle, false, 50f, 70f, 1f);
		LevelBase47.trianglePlaced.soundActivate = new Sound(AudioLib.bellsTriangle, false, 50f, 70f, 1f);
		LevelBase47.squarePlacedTopHint.soundActivate = new Sound(AudioLib.bellsSquareEnd, false, 50f, 70f, 1f);
		LevelBase47.circlePlacedTopHint.soundActivate = new Sound(AudioLib.bellsCircleEnd, false, 50f, 70f, 1f);
		LevelBase47.triPlacedTopHint.soundActivate = new Sound(AudioLib.bellsTriangleEnd, false, 50f, 70f, 1f);
		LevelBase47.bellGoRight.soundCustom = new Sound(AudioLib.bellsRight, false, 50f, 70f, 1f);
		LevelBase47.bellGoLeft.soundCustom = new Sound(AudioLib.bellsLeft, false, 50f, 70f, 1f);
		LevelBase.registerPortalSounds(LevelBase47.portalGate, LevelBase47.portalKeyPlaced, LevelBase47.zadnji);
		// snowBell1 is marked at start. The first bell pull therefore takes the snowBell1 branch
		// and marks snowBell2 rather than snowBell1.
		LevelBase.stampNow(LevelBase47.snowBell1, 1f, 0f, false);
		// Each entry gives the looping footstep sound for a move between two cameras. The null
		// first camera covers the initial push to camMain.
		LevelBase.initMovementSounds(new CameraPairSound[]
		{
			new CameraPairSound(null, LevelBase47.camMain, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camMain, LevelBase47.camFirstMid, new Sound(AudioLib.snowRockWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camFirstMid, LevelBase47.camBells, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camBells, LevelBase47.camPlatform1, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camPlatform1, LevelBase47.camGate1, new Sound(AudioLib.rockRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camGate1, LevelBase47.camBigDoor, new Sound(AudioLib.rockRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camBigDoor, LevelBase47.camTopPlatform, new Sound(AudioLib.rockRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camTopPlatform, LevelBase47.camBigGatePuzzle, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camBigGatePuzzle, LevelBase47.camRingBell, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camTopPlatform, LevelBase47.camLeftGateTemple, new Sound(AudioLib.rockRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camLeftGateTemple, LevelBase47.camLeftbellRotator, new Sound(AudioLib.rockRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camTopPlatform, LevelBase47.camRightGateTemple, new Sound(AudioLib.rockRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camRightGateTemple, LevelBase47.camRightTempleInside, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camRightTempleInside, LevelBase47.camRightTempleHint, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camRightTempleInside, LevelBase47.camRightTempleInsidePuzzle, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camRingBell, LevelBase47.camPortal, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase47.camPortal, LevelBase47.camThroughPortal, new Sound(AudioLib.snowWalk, true, 50f, 70f, 1f))
		});
	}

	/// <summary>
	/// Dispatches one interaction event. Puzzle objects get first look, then branches keyed on the
	/// event type run. Down and DragEnd handle drags, Up handles taps and placements, and Update
	/// handles per-frame checks.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		// The first door puzzle and the rotator receive every event whatever stage the player has
		// reached.
		Level47.sequencePuzzle1.process(type);
		Level47.matchRotatorPuzzle.process(type);
		// Only the shape currently placed at placeKey2 has its door puzzle fed. Placement requires
		// both slots to be empty, so at most one of these runs.
		if (LevelBase47.circlePlaced.visible)
		{
			Level47.sequencePuzzleCircle.process(type);
		}
		if (LevelBase47.trianglePlaced.visible)
		{
			Level47.sequencePuzzleTriangle.process(type);
		}
		// Each right puzzle is fed until solved. When one becomes solved, the other two have their
		// progress reset, so button presses counted toward another shape do not carry over into
		// its next attempt.
		if (!Level47.sequencePuzzleCircleRight.solved)
		{
			Level47.sequencePuzzleCircleRight.process(type);
			if (Level47.sequencePuzzleCircleRight.solved)
			{
				Level47.sequencePuzzleTriangleRight.resetProgress();
				Level47.sequencePuzzleSquareRight.resetProgress();
			}
		}
		if (!Level47.sequencePuzzleTriangleRight.solved)
		{
			Level47.sequencePuzzleTriangleRight.process(type);
			if (Level47.sequencePuzzleTriangleRight.solved)
			{
				Level47.sequencePuzzleCircleRight.resetProgress();
				Level47.sequencePuzzleSquareRight.resetProgress();
			}
		}
		if (!Level47.sequencePuzzleSquareRight.solved)
		{
			Level47.sequencePuzzleSquareRight.process(type);
			if (Level47.sequencePuzzleSquareRight.solved)
			{
				Level47.sequencePuzzleCircleRight.resetProgress();
				Level47.sequencePuzzleTriangleRight.resetProgress();
			}
		}
		// Down and DragEnd share this branch. dragEnded is passed to stateOffset and gates the
		// lever locks below.
		if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
		{
			bool dragEnded = type == InteractionEventType.DragEnd;
			// Walking through the portal finishes the level, but only after the key has been
			// placed.
			if (LevelBase47.portalGate.focused && LevelBase47.portalKeyPlaced.visible)
			{
				CameraControls.finishLevel(LevelBase47.camThroughPortal);
			}
			// A vertical drag moves the lever by 0.9 times the cursor difference. If it is past
			// 0.75 when the drag ends, it snaps to 1 and is disabled so it cannot be pulled back.
			if (LevelBase47.leverBig1.focused)
			{
				LevelBase.stateOffset(LevelBase47.leverBig1, CameraControls.difference.y * 0.9f, dragEnded);
				if (LevelBase47.leverBig1.current > 0.75f & dragEnded)
				{
					LevelBase.stampNow(LevelBase47.leverBig1, 1f, 0f, false);
					LevelBase47.leverBig1.usable = false;
				}
			}
			if (LevelBase47.leverBig2.focused)
			{
				// The second lever uses the negated difference, so it is pulled in the opposite
				// screen direction from leverBig1.
				LevelBase.stateOffset(LevelBase47.leverBig2, -CameraControls.difference.y * 0.9f, dragEnded);
				if (LevelBase47.leverBig2.current > 0.75f & dragEnded)
				{
					LevelBase.stampNow(LevelBase47.leverBig2, 1f, 0f, false);
					LevelBase47.leverBig2.usable = false;
				}
			}
			// Both big levers must be locked before the gate opens. The quest and zoom unlock are
			// tied to the result of stampNow on bigDoor2.
			if (dragEnded && LevelBase.wasStamped(LevelBase47.leverBig1) && LevelBase.wasStamped(LevelBase47.leverBig2))
			{
				LevelBase.stampNow(LevelBase47.bigDoor1, 1f, 0f, false);
				if (LevelBase.stampNow(LevelBase47.bigDoor2, 1f, 0f, false))
				{
					LevelBase.solveQuest("OpenGate");
					LevelBase47.upPlatformZoom.usable = true;
					LevelBase47.topPlatformZoom.usable = true;
					LevelBase47.leftTempleZoom.usable = true;
					LevelBase47.rightTempleZoom.usable = true;
				}
			}
			// Same lever pattern as the big gate: two locked levers open the left temple door.
			if (LevelBase47.lever1Gate2.focused)
			{
				LevelBase.stateOffset(LevelBase47.lever1Gate2, CameraControls.difference.y * 0.9f, dragEnded);
				if (LevelBase47.lever1Gate2.current > 0.75f & dragEnded)
				{
					LevelBase.stampNow(LevelBase47.lever1Gate2, 1f, 0f, false);
					LevelBase47.lever1Gate2.usable = false;
				}
			}
			if (LevelBase47.lever2Gate2.focused)
			{
				LevelBase.stateOffset(LevelBase47.lever2Gate2, -CameraControls.difference.y * 0.9f, dragEnded);
				if (LevelBase47.lever2Gate2.current > 0.75f & dragEnded)
				{
					LevelBase.stampNow(LevelBase47.lever2Gate2, 1f, 0f, false);
					LevelBase47.lever2Gate2.usable = false;
				}
			}
			if (dragEnded && LevelBase.wasStamped(LevelBase47.lever1Gate2) && LevelBase.wasStamped(LevelBase47.lever2Gate2))
			{
				LevelBase.stampNow(LevelBase47.doorLeftTemple, 1f, 0f, false);
				LevelBase47.leftTempleInsideZoom.usable = true;
			}
			// The dial handle moves on horizontal drag at 0.5 times the negated difference.
			// Holding the handle below 0.2 raises the dial, and above 0.8 lowers it, by 0.3 times
			// deltaTime per event. For example, with deltaTime 0.02 that is 0.006 per event. In
			// between, the dial eases toward the hotspot that pickHotspot chooses.
			if (LevelBase47.bellLevel1Mover.focused)
			{
				LevelBase.stateOffset(LevelBase47.bellLevel1Mover, -CameraControls.difference.x * 0.5f, dragEnded);
				if (LevelBase47.bellLevel1Mover.current < 0.2f)
				{
					LevelBase.stateSet(LevelBase47.bellLevel1, LevelBase47.bellLevel1.current + LevelTime.deltaTime * 0.3f, true);
				}
				else if (LevelBase47.bellLevel1Mover.current > 0.8f)
				{
					LevelBase.stateSet(LevelBase47.bellLevel1, LevelBase47.bellLevel1.current + LevelTime.deltaTime * -0.3f, true);
				}
				else
				{
					LevelBase.moveTowardsHotspot(LevelBase47.bellLevel1, LevelBase.pickHotspot(LevelBase47.bellLevel1, Level47.bellHotspots), LevelTime.deltaTime * 0.2f);
				}
			}
			if (LevelBase47.bellLevel2Mover.focused)
			{
				LevelBase.stateOffset(LevelBase47.bellLevel2Mover, -CameraControls.difference.x * 0.5f, dragEnded);
				if (LevelBase47.bellLevel2Mover.current < 0.2f)
				{
					LevelBase.stateSet(LevelBase47.bellLevel2, LevelBase47.bellLevel2.current + LevelTime.deltaTime * 0.3f, true);
				}
				else if (LevelBase47.bellLevel2Mover.current > 0.8f)
				{
					LevelBase.stateSet(LevelBase47.bellLevel2, LevelBase47.bellLevel2.current + LevelTime.deltaTime * -0.3f, true);
				}
				else
				{
					LevelBase.moveTowardsHotspot(LevelBase47.bellLevel2, LevelBase.pickHotspot(LevelBase47.bellLevel2, Level47.bellHotspots), LevelTime.deltaTime * 0.2f);
				}
			}
			if (LevelBase47.bellLevel3Mover.focused)
			{
				LevelBase.stateOffset(LevelBase47.bellLevel3Mover, -CameraControls.difference.x * 0.5f, dragEnded);
				if (LevelBase47.bellLevel3Mover.current < 0.2f)
				{
					LevelBase.stateSet(LevelBase47.bellLevel3, LevelBase47.bellLevel3.current + LevelTime.deltaTime * 0.3f, true);
				}
				else if (LevelBase47.bellLevel3Mover.current > 0.8f)
				{
					LevelBase.stateSet(LevelBase47.bellLevel3, LevelBase47.bellLevel3.current + LevelTime.deltaTime * -0.3f, true);
				}
				else
				{
					LevelBase.moveTowardsHotspot(LevelBase47.bellLevel3, LevelBase.pickHotspot(LevelBase47.bellLevel3, Level47.bellHotspots), LevelTime.deltaTime * 0.2f);
				}
			}
			if (LevelBase47.bellLevel4Mover.focused)
			{
				LevelBase.stateOffset(LevelBase47.bellLevel4Mover, -CameraControls.difference.x * 0.5f, dragEnded);
				if (LevelBase47.bellLevel4Mover.current < 0.2f)
				{
					LevelBase.stateSet(LevelBase47.bellLevel4, LevelBase47.bellLevel4.current + LevelTime.deltaTime * 0.3f, true);
				}
				else if (LevelBase47.bellLevel4Mover.current > 0.8f)
				{
					LevelBase.stateSet(LevelBase47.bellLevel4, LevelBase47.bellLevel4.current + LevelTime.deltaTime * -0.3f, true);
				}
				else
				{
					LevelBase.moveTowardsHotspot(LevelBase47.bellLevel4, LevelBase.pickHotspot(LevelBase47.bellLevel4, Level47.bellHotspots), LevelTime.deltaTime * 0.2f);
				}
			}
		}
		// Up events act as taps. Each focused zoom, item or button below reacts once per release.
		if (type == InteractionEventType.Up)
		{
			if (LevelBase47.platform1LeftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camFirstMid, null, 1.8f, false, false, float.NaN);
			}
			if (LevelBase47.goThirdGateZoom.focused)
			{
				// Some camera pushes pass a list of via elements, which are travelled through on
				// the way to the target camera.
				CameraControls.pushCamera(LevelBase47.camBigDoor, new Element[]
				{
					LevelBase47.camBigDoorVia1
				}, 1.6f, false, false, false, float.NaN);
			}
			if (LevelBase47.platform1RightZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camPlatform1, new Element[]
				{
					LevelBase47.camFirstVia
				}, 1f, false, false, false, float.NaN);
			}
			if (LevelBase47.bells1Zoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camBells, null, 1.4f, false, false, float.NaN);
			}
			if (LevelBase47.door2Zoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camGate1, null, 2.1f, false, false, float.NaN);
			}
			if (LevelBase47.upPlatformZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camTopPlatform, null, 2f, false, false, float.NaN);
			}
			if (LevelBase47.topPlatformZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camBigGatePuzzle, null, 1f, false, false, float.NaN);
			}
			if (LevelBase47.leftTempleZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camLeftGateTemple, null, 2f, false, false, float.NaN);
			}
			if (LevelBase47.rightTempleZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camRightGateTemple, null, 2f, false, false, float.NaN);
			}
			if (LevelBase47.leftTempleInsideZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camLeftbellRotator, new Element[]
				{
					LevelBase47.camLaddersDown,
					LevelBase47.camLaddersUp
				}, 1f, false, false, false, float.NaN);
			}
			if (LevelBase47.goInsideRightTempleZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camRightTempleInside, null, 1f, false, false, float.NaN);
			}
			if (LevelBase47.rightTempleLeftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camRightTempleInsidePuzzle, null, 1f, false, false, float.NaN);
			}
			if (LevelBase47.rightTempleRightZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camRightTempleHint, null, 1f, false, false, float.NaN);
			}
			if (LevelBase47.bellRingZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camRingBell, null, 1f, false, false, float.NaN);
			}
			if (LevelBase47.portalZoom.focused)
			{
				CameraControls.pushCamera(LevelBase47.camPortal, new Element[]
				{
					LevelBase47.camPortalVia
				}, 1f, false, false, false, float.NaN);
			}
			// Picking up an item uses the matching Items member, so its inventory slot lines up
			// with the usingItem indices.
			if (LevelBase47.item_CirclePickup.focused)
			{
				CameraControls.takeItem<Level47.Items>(Level47.Items.CirclePickup, true, true);
			}
			if (LevelBase47.item_TriPickup.focused)
			{
				CameraControls.takeItem<Level47.Items>(Level47.Items.TriPickup, true, true);
			}
			if (LevelBase47.item_SquarePickup.focused)
			{
				CameraControls.takeItem<Level47.Items>(Level47.Items.SquarePickup, true, true);
			}
			if (LevelBase47.item_portalKeyPickup.focused)
			{
				CameraControls.takeItem<Level47.Items>(Level47.Items.PortalKey, true, true);
			}
			// Pressing the hint button drives it toward 2 and shows bell1. Update rings bell1 once
			// the button passes 0.9, and then sends the button back down.
			if (LevelBase47.triHintButton.focused)
			{
				LevelBase.stampNow(LevelBase47.triHintButton, 2f, 0f, false);
				LevelBase47.bell1.visible = true;
			}
			// Tapping a placed shape takes it back into the inventory and returns the door display
			// to its idle look.
			if (LevelBase47.circlePlaced.visible && LevelBase47.placeKey2.focused)
			{
				CameraControls.takeItem<Level47.Items>(Level47.Items.CirclePickup, true, true);
				LevelBase47.circlePlaced.visible = false;
				LevelBase47.circleHint.visible = false;
				LevelBase47.bellDoor2Off.visible = true;
			}
			if (LevelBase47.trianglePlaced.visible && LevelBase47.placeKey2.focused)
			{
				CameraControls.takeItem<Level47.Items>(Level47.Items.TriPickup, true, true);
				LevelBase47.trianglePlaced.visible = false;
				LevelBase47.triangleHint.visible = false;
				LevelBase47.bellDoor2Off.visible = true;
			}
			// A new shape can go in only when neither slot is occupied and its door puzzle is not
			// yet solved.
			if (!LevelBase47.circlePlaced.visible && !LevelBase47.trianglePlaced.visible)
			{
				if (LevelBase.usingItem(0) && LevelBase47.placeKey2.focused && !Level47.sequencePuzzleCircle.solved)
				{
					Element sceneItem = CameraControls.inventory[CameraControls.selectedItemIndex].sceneItem;
					sceneItem.gameObject.transform.position = LevelBase47.circlePlaced.gameObject.transform.position;
					sceneItem.gameObject.transform.rotation = LevelBase47.circlePlaced.gameObject.transform.rotation;
					CameraControls.removeUsedItem();
					// Clearing selections makes each placement start a fresh attempt at that
					// shape's door sequence.
					Level47.sequencePuzzleCircle.selections.Clear();
					LevelBase.stampNow(LevelBase47.buttonDoor1, 1f, 0f, false);
					LevelBase.stampNow(LevelBase47.buttonDoor2, 1f, 0f, false);
					// Unstamp, reset to 0 and stamp again restart the hint animation from the
					// beginning, even if it played before.
					LevelBase.unstamp(LevelBase47.circleHint);
					LevelBase.stateSet(LevelBase47.circleHint, 0f, true);
					LevelBase.stampNow(LevelBase47.circleHint, 0.3f, 1f, false);
					LevelBase47.bellDoor2Off.visible = false;
					LevelBase47.circleHint.visible = true;
					LevelBase47.circlePlaced.visible = true;
					LevelBase47.triangleHint.visible = false;
				}
				else if (LevelBase.usingItem(1) && LevelBase47.placeKey2.focused && !Level47.sequencePuzzleTriangle.solved)
				{
					Element sceneItem2 = CameraControls.inventory[CameraControls.selectedItemIndex].sceneItem;
					sceneItem2.gameObject.transform.position = LevelBase47.trianglePlaced.gameObject.transform.position;
					sceneItem2.gameObject.transform.rotation = LevelBase47.trianglePlaced.gameObject.transform.rotation;
					CameraControls.removeUsedItem();
					Level47.sequencePuzzleTriangle.selections.Clear();
					LevelBase.stampNow(LevelBase47.buttonDoor1, 1f, 0f, false);
					LevelBase.stampNow(LevelBase47.buttonDoor2, 1f, 0f, false);
					LevelBase.unstamp(LevelBase47.triangleHint);
					LevelBase.stateSet(LevelBase47.triangleHint, 0f, true);
					LevelBase.stampNow(LevelBase47.triangleHint, 0.3f, 1f, false);
					LevelBase47.bellDoor2Off.visible = false;
					LevelBase47.triangleHint.visible = true;
					LevelBase47.trianglePlaced.visible = true;
					LevelBase47.circleHint.visible = false;
				}
			}
			// Once no shape hint is animating, the door display returns to its idle state with
			// bellDoor2Off shown.
			if (!LevelBase.isAnimating(LevelBase47.circleHint) && !LevelBase.isAnimating(LevelBase47.triangleHint) && !LevelBase.isAnimating(LevelBase47.squareHint))
			{
				LevelBase47.bellDoor2Off.visible = true;
				LevelBase47.circleHint.visible = false;
				LevelBase47.triangleHint.visible = false;
				LevelBase47.squareHint.visible = false;
			}
			if (LevelBase47.circlePlacedTopHint.visible && LevelBase47.hintPlacement.focused)
			{
				CameraControls.takeItem<Level47.Items>(Level47.Items.CirclePickup, true, true);
				LevelBase47.circlePlacedTopHint.visible = false;
			}
			if (LevelBase47.triPlacedTopHint.visible && LevelBase47.hintPlacement.focused)
			{
				CameraControls.takeItem<Level47.Items>(Level47.Items.TriPickup, true, true);
				LevelBase47.triPlacedTopHint.visible = false;
			}
			if (LevelBase47.squarePlacedTopHint.visible && LevelBase47.hintPlacement.focused)
			{
				CameraControls.takeItem<Level47.Items>(Level47.Items.SquarePickup, true, true);
				LevelBase47.squarePlacedTopHint.visible = false;
			}
			// Placement on the hint slot needs an empty slot and idle hint buttons, so a running
			// playback cannot be interrupted. Setting animationCount to 0 and choosing the shape
			// starts the playback that Update runs. The letter passed to checkSecret records which
			// shape was used.
			if (!LevelBase47.circlePlacedTopHint.visible && !LevelBase47.triPlacedTopHint.visible && !LevelBase47.squarePlacedTopHint.visible && !LevelBase.isAnimating(LevelBase47.leftButtonHint) && !LevelBase.isAnimating(LevelBase47.rightButtonHint))
			{
				if (LevelBase.usingItem(0) && LevelBase47.hintPlacement.focused)
				{
					Element sceneItem3 = CameraControls.inventory[CameraControls.selectedItemIndex].sceneItem;
					sceneItem3.gameObject.transform.position = LevelBase47.circlePlacedTopHint.gameObject.transform.position;
					sceneItem3.gameObject.transform.rotation = LevelBase47.circlePlacedTopHint.gameObject.transform.rotation;
					CameraControls.removeUsedItem();
					Level47.animationCount = 0;
					Level47.shape = Level47.Shape.Circle;
					LevelBase47.circlePlacedTopHint.visible = true;
					Level47.checkSecret('c');
				}
				if (LevelBase.usingItem(1) && LevelBase47.hintPlacement.focused)
				{
					Element sceneItem4 = CameraControls.inventory[CameraControls.selectedItemIndex].sceneItem;
					sceneItem4.gameObject.transform.position = LevelBase47.triPlacedTopHint.gameObject.transform.position;
					sceneItem4.gameObject.transform.rotation = LevelBase47.triPlacedTopHint.gameObject.transform.rotation;
					CameraControls.removeUsedItem();
					Level47.animationCount = 0;
					Level47.shape = Level47.Shape.Triangle;
					LevelBase47.triPlacedTopHint.visible = true;
					Level47.checkSecret('t');
				}
				if (LevelBase.usingItem(2) && LevelBase47.hintPlacement.focused)
				{
					Element sceneItem5 = CameraControls.inventory[CameraControls.selectedItemIndex].sceneItem;
					sceneItem5.gameObject.transform.position = LevelBase47.squarePlacedTopHint.gameObject.transform.position;
					sceneItem5.gameObject.transform.rotation = LevelBase47.squarePlacedTopHint.gameObject.transform.rotation;
					CameraControls.removeUsedItem();
					Level47.animationCount = 0;
					Level47.shape = Level47.Shape.Square;
					LevelBase47.squarePlacedTopHint.visible = true;
					Level47.checkSecret('s');
				}
			}
			// While any right puzzle is unsolved, the bell buttons play a left or right swing.
			// Each swing is only allowed when neither swing is animating, so presses cannot
			// overlap.
			if (!Level47.sequencePuzzleCircleRight.solved || !Level47.sequencePuzzleTriangleRight.solved || !Level47.sequencePuzzleSquareRight.solved)
			{
				if (LevelBase47.bellGoLeft.focused && !LevelBase.isAnimating(LevelBase47.belLLeft) && !LevelBase.isAnimating(LevelBase47.bellRight))
				{
					LevelBase.unstamp(LevelBase47.belLLeft);
					LevelBase.stateSet(LevelBase47.belLLeft, 0f, true);
					LevelBase.stampNow(LevelBase47.belLLeft, 2f, 0f, false);
					LevelBase47.bellPassiveInside.visible = false;
					LevelBase47.belLLeft.visible = true;
					AudioPlayer.play(LevelBase47.bellGoLeft.soundCustom);
				}
				else if (LevelBase47.bellGoRight.focused && !LevelBase.isAnimating(LevelBase47.belLLeft) && !LevelBase.isAnimating(LevelBase47.bellRight))
				{
					LevelBase.unstamp(LevelBase47.bellRight);
					LevelBase.stateSet(LevelBase47.bellRight, 0f, true);
					LevelBase.stampNow(LevelBase47.bellRight, 2f, 0f, false);
					LevelBase47.bellPassiveInside.visible = false;
					LevelBase47.bellRight.visible = true;
					AudioPlayer.play(LevelBase47.bellGoRight.soundCustom);
				}
			}
			// The ice breaks in three taps: crack to ice1, ice1 to ice2, then ice2 to ice3 with
			// falling pieces. The else-if chain advances only one stage per tap.
			if (LevelBase47.iceBreak.focused && LevelBase47.iceCrack.visible)
			{
				LevelBase47.iceStart.visible = false;
				LevelBase47.iceCrack.visible = false;
				LevelBase47.ice1.visible = true;
			}
			else if (LevelBase47.iceBreak.focused && LevelBase47.ice1.visible)
			{
				LevelBase47.ice1.visible = false;
				LevelBase47.ice2.visible = true;
			}
			else if (LevelBase47.iceBreak.focused && LevelBase47.ice2.visible)
			{
				LevelBase47.ice2.visible = false;
				LevelBase47.ice3.visible = true;
				AudioPlayer.play(LevelBase47.ice3.soundCustom);
				LevelBase47.iceFall1.visible = true;
				LevelBase47.iceFall2.visible = true;
				LevelBase47.iceFall3.visible = true;
				LevelBase47.iceFall4.visible = true;
				LevelBase.stampNow(LevelBase47.iceFall1, 1f, 0f, false);
				LevelBase.stampNow(LevelBase47.iceFall2, 1f, 0f, false);
				LevelBase.stampNow(LevelBase47.iceFall3, 1f, 0f, false);
				LevelBase.stampNow(LevelBase47.iceFall4, 1.5f, 0f, false);
				// The final stage disables the ice and opens the temple interior zooms, then moves
				// the camera inside.
				LevelBase47.iceBreak.usable = false;
				LevelBase47.goInsideRightTempleZoom.usable = true;
				LevelBase47.rightTempleLeftZoom.usable = true;
				LevelBase47.rightTempleRightZoom.usable = true;
				LevelBase.solveQuest("BreakIce");
				CameraControls.pushCamera(LevelBase47.camRightTempleInside, null, 0.8f, false, false, float.NaN);
			}
			// Each pull is ignored while the rope is still animating. Because snowBell1 is marked
			// at init, the first pull marks snowBell2, the second snowBell3 and the third
			// snowBell4. The fourth pull marks snowBell5, disables the rope and enables the portal
			// zoom. Each pull restarts the rope and bell body animations from 0.
			if (LevelBase47.ballsBell.focused && !LevelBase.isAnimating(LevelBase47.empRope))
			{
				if (LevelBase.wasStamped(LevelBase47.snowBell4))
				{
					LevelBase.stampNow(LevelBase47.snowBell5, 0.35f, 0f, false);
					LevelBase47.ballsBell.usable = false;
					LevelBase47.portalZoom.usable = true;
					LevelBase.unstamp(LevelBase47.empRope);
					LevelBase.unstamp(LevelBase47.bellBody);
					LevelBase47.empRope.current = 0f;
					LevelBase47.bellBody.current = 0f;
					LevelBase.stampNow(LevelBase47.empRope, 0.45f, 0f, false);
					LevelBase.stampNow(LevelBase47.bellBody, 0.45f, 0f, false);
					AudioPlayer.play(LevelBase47.bellBody.soundCustom);
				}
				else if (LevelBase.wasStamped(LevelBase47.snowBell3))
				{
					LevelBase.unstamp(LevelBase47.empRope);
					LevelBase.unstamp(LevelBase47.bellBody);
					LevelBase47.empRope.current = 0f;
					LevelBase47.bellBody.current = 0f;
					LevelBase.stampNow(LevelBase47.snowBell4, 0.35f, 0f, false);
					LevelBase.stampNow(LevelBase47.empRope, 0.45f, 0f, false);
					LevelBase.stampNow(LevelBase47.bellBody, 0.45f, 0f, false);
					AudioPlayer.play(LevelBase47.bellBody.soundCustom);
				}
				else if (LevelBase.wasStamped(LevelBase47.snowBell2))
				{
					LevelBase.unstamp(LevelBase47.empRope);
					LevelBase.unstamp(LevelBase47.bellBody);
					LevelBase47.empRope.current = 0f;
					LevelBase47.bellBody.current = 0f;
					LevelBase.stampNow(LevelBase47.snowBell3, 0.35f, 0f, false);
					LevelBase.stampNow(LevelBase47.empRope, 0.45f, 0f, false);
					LevelBase.stampNow(LevelBase47.bellBody, 0.45f, 0f, false);
					AudioPlayer.play(LevelBase47.bellBody.soundCustom);
				}
				else if (LevelBase.wasStamped(LevelBase47.snowBell1))
				{
					LevelBase.unstamp(LevelBase47.empRope);
					LevelBase.unstamp(LevelBase47.bellBody);
					LevelBase47.empRope.current = 0f;
					LevelBase47.bellBody.current = 0f;
					LevelBase.stampNow(LevelBase47.snowBell2, 0.35f, 0f, false);
					LevelBase.stampNow(LevelBase47.empRope, 0.45f, 0f, false);
					LevelBase.stampNow(LevelBase47.bellBody, 0.45f, 0f, false);
					AudioPlayer.play(LevelBase47.bellBody.soundCustom);
				}
				else
				{
					LevelBase.unstamp(LevelBase47.empRope);
					LevelBase.unstamp(LevelBase47.bellBody);
					LevelBase47.empRope.current = 0f;
					LevelBase47.bellBody.current = 0f;
					LevelBase.stampNow(LevelBase47.snowBell1, 0.35f, 0f, false);
					LevelBase.stampNow(LevelBase47.empRope, 0.45f, 0f, false);
					LevelBase.stampNow(LevelBase47.bellBody, 0.45f, 0f, false);
					AudioPlayer.play(LevelBase47.bellBody.soundCustom);
				}
			}
			// Using the key on its slot shows the bell and key, turns on the portal effect and
			// completes the last quest. After this, tapping the portal gate finishes the level.
			if (LevelBase.usingItem(3) && LevelBase47.portalKeyPlace.focused)
			{
				LevelBase47.bellPlaced.visible = true;
				LevelBase.stampNow(LevelBase47.bellPlaced, 0.25f, 0f, false);
				LevelBase47.portalKeyPlaced.visible = true;
				CameraControls.removeUsedItem();
				LevelBase47.zadnji.visible = true;
				Level47.portalEffect.SetActive(true);
				LevelBase.solveQuest("RingBellUseKey");
			}
		}
		// Update runs per-frame checks. Most of them are guarded by visibility or stamp state, so
		// their one-time effects and quest solves do not repeat.
		if (type == InteractionEventType.Update)
		{
			// When the rotator is solved, the bell gate opens. The zoom unlock and quest depend on
			// the result of stampNow.
			if (Level47.matchRotatorPuzzle.solved && LevelBase.stampNow(LevelBase47.bigBellGate, 1f, 0f, false))
			{
				LevelBase47.bellRingZoom.usable = true;
				LevelBase.solveQuest("SolveDoorPuzzle");
			}
			// A solved circle puzzle returns the placed circle to the inventory. circleOn being
			// hidden is the guard that solves the quest only once.
			if (Level47.sequencePuzzleCircle.solved)
			{
				if (LevelBase47.circlePlaced.visible)
				{
					CameraControls.takeItem<Level47.Items>(Level47.Items.CirclePickup, true, true);
					LevelBase47.circlePlaced.visible = false;
				}
				if (!LevelBase47.circleOn.visible)
				{
					LevelBase.solveQuest("SolveBell2Circle");
					LevelBase47.circleOn.visible = true;
				}
				LevelBase47.circleOff.visible = false;
			}
			if (Level47.sequencePuzzleTriangle.solved)
			{
				if (LevelBase47.trianglePlaced.visible)
				{
					CameraControls.takeItem<Level47.Items>(Level47.Items.TriPickup, true, true);
					LevelBase47.trianglePlaced.visible = false;
				}
				LevelBase47.triangleOff.visible = false;
				if (!LevelBase47.triangleOn.visible)
				{
					LevelBase47.triangleOn.visible = true;
					LevelBase.solveQuest("SolveBell2Triangle");
				}
			}
			// The second door opens only when both the circle and the triangle puzzles are solved.
			// wasStamped stops the stamp from repeating.
			if (Level47.sequencePuzzleCircle.solved && Level47.sequencePuzzleTriangle.solved && !LevelBase.wasStamped(LevelBase47.doorSecond))
			{
				LevelBase.stampNow(LevelBase47.doorSecond, 1f, 0f, false);
				LevelBase47.door2Zoom.usable = true;
				LevelBase47.goThirdGateZoom.usable = true;
			}
			// With no shape placed, both door buttons are sent back down.
			if (!LevelBase47.circlePlaced.visible && !LevelBase47.trianglePlaced.visible)
			{
				LevelBase.stampNow(LevelBase47.buttonDoor1, -1f, 0f, false);
				LevelBase.stampNow(LevelBase47.buttonDoor2, -1f, 0f, false);
			}
			// Each right indicator switches from off to on the first frame its puzzle is solved.
			// The On element's visibility keeps the quest from being solved again.
			if (!LevelBase47.circleOn2.visible && Level47.sequencePuzzleCircleRight.solved)
			{
				LevelBase47.circleOff2.visible = false;
				LevelBase47.circleOn2.visible = true;
				LevelBase.solveQuest("Bell3Circle");
			}
			if (!LevelBase47.triOn2.visible && Level47.sequencePuzzleTriangleRight.solved)
			{
				LevelBase47.triOff2.visible = false;
				LevelBase47.triOn2.visible = true;
				LevelBase.solveQuest("Bell3Triangle");
			}
			if (!LevelBase47.squareOn2.visible && Level47.sequencePuzzleSquareRight.solved)
			{
				LevelBase47.squareOff2.visible = false;
				LevelBase47.squareOn2.visible = true;
				LevelBase.solveQuest("Bell3Square");
			}
			// Replays the chosen shape's right-puzzle solution one step at a time. For the circle,
			// {0,1,1,0} lights left, right, right, left. Each step raises the button to 1, then
			// lowers it and increments animationCount. Playback stops when the count reaches 4.
			// The exact comparisons with 0 and 1 depend on the animation settling on those end
			// values.
			if (Level47.animationCount >= 0 && Level47.animationCount < 4 && !LevelBase.isAnimating(LevelBase47.leftButtonHint) && !LevelBase.isAnimating(LevelBase47.rightButtonHint))
			{
				// Stays -1 if no shape matches, and then neither button is animated.
				int hintSide = -1;
				if (Level47.shape == Level47.Shape.Circle)
				{
					hintSide = Level47.sequencePuzzleCircleRight.solution[Level47.animationCount];
				}
				else if (Level47.shape == Level47.Shape.Triangle)
				{
					hintSide = Level47.sequencePuzzleTriangleRight.solution[Level47.animationCount];
				}
				else if (Level47.shape == Level47.Shape.Square)
				{
					hintSide = Level47.sequencePuzzleSquareRight.solution[Level47.animationCount];
				}
				if (hintSide == 0)
				{
					if (LevelBase47.leftButtonHint.current == 0f)
					{
						LevelBase.stampNow(LevelBase47.leftButtonHint, 2f, 0f, false);
						LevelBase.stampNow(LevelBase47.LeftTriangleOn, 2f, 0f, false);
					}
					if (LevelBase47.leftButtonHint.current == 1f)
					{
						LevelBase.stampNow(LevelBase47.leftButtonHint, -2f, 0f, false);
						Level47.animationCount++;
						LevelBase.stampNow(LevelBase47.LeftTriangleOn, -2f, 0f, false);
					}
				}
				if (hintSide == 1)
				{
					if (LevelBase47.rightButtonHint.current == 0f)
					{
						LevelBase.stampNow(LevelBase47.rightButtonHint, 2f, 0f, false);
						LevelBase.stampNow(LevelBase47.rightTriangleOn, 2f, 0f, false);
					}
					if (LevelBase47.rightButtonHint.current == 1f)
					{
						LevelBase.stampNow(LevelBase47.rightButtonHint, -2f, 0f, false);
						Level47.animationCount++;
						LevelBase.stampNow(LevelBase47.rightTriangleOn, -2f, 0f, false);
					}
				}
			}
			// When neither bell swing is animating, the swing models are hidden and the resting
			// bell is shown again.
			if (!LevelBase.isAnimating(LevelBase47.belLLeft) && !LevelBase.isAnimating(LevelBase47.bellRight))
			{
				LevelBase47.belLLeft.visible = false;
				LevelBase47.bellRight.visible = false;
				LevelBase47.bellPassiveInside.visible = true;
			}
			// Once all three right puzzles are solved, the holders rise and the portal key can be
			// picked up. This is re-stamped every frame while the condition holds.
			if (Level47.sequencePuzzleCircleRight.solved && Level47.sequencePuzzleTriangleRight.solved && Level47.sequencePuzzleSquareRight.solved)
			{
				LevelBase.stampNow(LevelBase47.bellControlerHolder, 1f, 0f, false);
				LevelBase.stampNow(LevelBase47.portalKeyHolder, 1f, 0f, false);
				LevelBase47.item_portalKeyPickup.usable = true;
			}
			// While the first puzzle is unsolved or still animating, the indicators show how many
			// steps have been entered. For example, with selectedCount 2, indicators 0 and 1 are
			// driven up and the rest down. Once it is solved, doorFirst opens.
			if (Level47.sequencePuzzle1.solved && !Level47.sequencePuzzle1.animating)
			{
				if (LevelBase.stampNow(LevelBase47.doorFirst, 1f, 0f, false))
				{
					LevelBase47.bells1Zoom.usable = false;
					LevelBase47.platform1RightZoom.usable = true;
					LevelBase47.door2Zoom.usable = true;
					LevelBase.solveQuest("SolveBell1");
				}
			}
			else
			{
				for (int i = 0; i < LevelBase47.hStartList.Length; i++)
				{
					if (i < Level47.sequencePuzzle1.selectedCount)
					{
						LevelBase.stampNow(LevelBase47.hStartList[i], 10f, 0f, false);
					}
					else
					{
						LevelBase.stampNow(LevelBase47.hStartList[i], -10f, 0f, false);
					}
				}
			}
			// Rings bell1 once after a hint-button press. Stamping the button back to -1 clears
			// the condition, so the ring does not repeat.
			if (LevelBase47.triHintButton.current > 0.9f && LevelBase47.bell1.visible && !LevelBase.isAnimating(LevelBase47.bell1) && LevelBase.wasStamped(LevelBase47.triHintButton))
			{
				LevelBase.unstamp(LevelBase47.bell1);
				LevelBase.stateSet(LevelBase47.bell1, 0f, true);
				LevelBase.stampNow(LevelBase47.bell1, 0.4f, 0f, false);
				LevelBase.stampNow(LevelBase47.triHintButton, -1f, 0f, false);
			}
			// A dial that is not being dragged keeps easing toward its chosen hotspot at 0.2 times
			// deltaTime. Its handle returns to the resting hotspot at the full deltaTime rate.
			if (!LevelBase47.bellLevel1Mover.focused)
			{
				LevelBase.moveTowardsHotspot(LevelBase47.bellLevel1, LevelBase.pickHotspot(LevelBase47.bellLevel1, Level47.bellHotspots), LevelTime.deltaTime * 0.2f);
				LevelBase.moveTowardsHotspot(LevelBase47.bellLevel1Mover, Level47.bellHandleHotspots[1], LevelTime.deltaTime);
			}
			if (!LevelBase47.bellLevel2Mover.focused)
			{
				LevelBase.moveTowardsHotspot(LevelBase47.bellLevel2, LevelBase.pickHotspot(LevelBase47.bellLevel2, Level47.bellHotspots), LevelTime.deltaTime * 0.2f);
				LevelBase.moveTowardsHotspot(LevelBase47.bellLevel2Mover, Level47.bellHandleHotspots[1], LevelTime.deltaTime);
			}
			if (!LevelBase47.bellLevel3Mover.focused)
			{
				LevelBase.moveTowardsHotspot(LevelBase47.bellLevel3, LevelBase.pickHotspot(LevelBase47.bellLevel3, Level47.bellHotspots), LevelTime.deltaTime * 0.2f);
				LevelBase.moveTowardsHotspot(LevelBase47.bellLevel3Mover, Level47.bellHandleHotspots[1], LevelTime.deltaTime);
			}
			if (!LevelBase47.bellLevel4Mover.focused)
			{
				LevelBase.moveTowardsHotspot(LevelBase47.bellLevel4, LevelBase.pickHotspot(LevelBase47.bellLevel4, Level47.bellHotspots), LevelTime.deltaTime * 0.2f);
				LevelBase.moveTowardsHotspot(LevelBase47.bellLevel4Mover, Level47.bellHandleHotspots[1], LevelTime.deltaTime);
			}
			// When all four dials sit on the same hotspot, snow drops, the rope lowers, the dials
			// lock and ballsBell becomes usable. The usable and snowBell5 checks stop this from
			// running again before or after the bell sequence.
			if (!LevelBase47.ballsBell.usable && !LevelBase.wasStamped(LevelBase47.snowBell5) && LevelBase.selectedHotspot(LevelBase47.bellLevel1, Level47.bellHotspots) == LevelBase.selectedHotspot(LevelBase47.bellLevel2, Level47.bellHotspots) && LevelBase.selectedHotspot(LevelBase47.bellLevel2, Level47.bellHotspots) == LevelBase.selectedHotspot(LevelBase47.bellLevel3, Level47.bellHotspots) && LevelBase.selectedHotspot(LevelBase47.bellLevel3, Level47.bellHotspots) == LevelBase.selectedHotspot(LevelBase47.bellLevel4, Level47.bellHotspots))
			{
				Level47.pParticlesSnowDrop.Play();
				LevelBase.stampNow(LevelBase47.ropeBell, 0.6f, 0f, false);
				LevelBase.solveQuest("SolveBigBellColor");
				LevelBase47.bellLevel1Mover.usable = false;
				LevelBase47.bellLevel2Mover.usable = false;
				LevelBase47.bellLevel3Mover.usable = false;
				LevelBase47.bellLevel4Mover.usable = false;
				LevelBase47.ballsBell.usable = true;
			}
		}
	}

	/// <summary>
	/// Tracks consecutive shape placements on the hint slot. Three squares in a row reveal the
	/// hidden note.
	/// </summary>
	private static void checkSecret(char newChar)
	{
		// Once the note cover has started opening, further placements are ignored.
		if (LevelBase47.note3Hider.current > 0.1f)
		{
			return;
		}
		// The sequence grows while it is still a prefix-like part of "sss". Otherwise it restarts
		// from the new letter if that letter is an s, or empties. For example, s, s, t gives "s",
		// then "ss", then empty. s, s, s reaches "sss" and triggers the reveal.
		string candidate = Level47.secretSequence + newChar;
		if ("sss".Contains(candidate))
		{
			Level47.secretSequence = candidate;
		}
		else if ("sss"[0] == newChar)
		{
			Level47.secretSequence = newChar.ToString();
		}
		else
		{
			Level47.secretSequence = "";
		}
		if (Level47.secretSequence == "sss")
		{
			CameraControls.showActionCamera(LevelBase47.camRightTempleInsidePuzzle, 2f, 0.25f, 0.5f);
			LevelBase.stampNow(LevelBase47.note3Hider, 1f, 0.5f, false);
		}
	}

	/// <summary>
	/// The portal visual effect is turned off in init and turned on when the key is placed.
	/// </summary>
	private static GameObject portalEffect;

	/// <summary>
	/// The snow-drop particles start stopped and play once when the bell dials line up.
	/// </summary>
	private static ParticleSystem pParticlesSnowDrop;

	/// <summary>
	/// The seven dial stop positions. selectedHotspot on these is compared across the four dials.
	/// </summary>
	private static Hotspot[] bellHotspots;

	/// <summary>
	/// The two handle positions. Handles rest at index 1 when released.
	/// </summary>
	private static Hotspot[] bellHandleHotspots;

	/// <summary>
	/// The first door puzzle, on the two start doors with a four-step solution.
	/// </summary>
	private static SequencePuzzle sequencePuzzle1;

	/// <summary>
	/// The door puzzles for each shape on door2. Events reach only the one whose shape is placed.
	/// </summary>
	private static SequencePuzzle sequencePuzzleCircle;

	private static SequencePuzzle sequencePuzzleTriangle;

	private static SequencePuzzle sequencePuzzleSquare;

	/// <summary>
	/// The bell-button puzzles. Solving one resets the progress of the other two.
	/// </summary>
	private static SequencePuzzle sequencePuzzleCircleRight;

	private static SequencePuzzle sequencePuzzleTriangleRight;

	private static SequencePuzzle sequencePuzzleSquareRight;

	/// <summary>
	/// The ten-chain rotator. When solved, it opens the big bell gate.
	/// </summary>
	private static RotatorPuzzle matchRotatorPuzzle;

	/// <summary>
	/// The current step of the hint playback. -1 means idle and 4 means finished.
	/// </summary>
	private static int animationCount;

	/// <summary>
	/// Chooses which right-puzzle solution the hint playback reads.
	/// </summary>
	private static Level47.Shape shape;

	/// <summary>
	/// The recent run of shape letters kept by checkSecret.
	/// </summary>
	private static string secretSequence;

	/// <summary>
	/// Three square placements in a row on the hint slot.
	/// </summary>
	private const string SECRET_CORRECT_SEQUENCE = "sss";

	/// <summary>
	/// The quest names that this class passes to solveQuest at each stage.
	/// </summary>
	private static string[] quests = new string[]
	{
		"SolveBell1",
		"SolveBell2Circle",
		"SolveBell2Triangle",
		"OpenGate",
		"BreakIce",
		"Bell3Triangle",
		"Bell3Square",
		"Bell3Circle",
		"SolveBigBellColor",
		"SolveDoorPuzzle",
		"RingBellUseKey"
	};

	/// <summary>
	/// The stored int order of this enum is part of the save data, so members must not be
	/// reordered.
	/// </summary>
	private enum Shape
	{
		Circle,
		Triangle,
		Square
	}
}
