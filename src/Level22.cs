/*
 * Runs one puzzle level built from elements held in LevelBase22. init fills the static fields
 * (particle systems, foam objects, hotspot sets), sets starting visibility, usability, camera
 * modes and sounds, and pushes the opening camera, so it must run before processEvent reads those
 * fields. processEvent handles every input event by type: Down and DragEnd move whatever element
 * is focused, Up handles taps for navigation and items, and Update checks puzzle states each frame
 * and fires the one-time reward for each solved puzzle. Most rewards are guarded by wasStamped
 * checks and by setting usable to false, so they do not repeat. load and save persist three flags
 * in a fixed order.
 */
using System.IO;
using UnityEngine;
public class Level22 : LevelBase22
{
    /// <summary>
    /// Target value for each entry of waterWheelPuzzleList, checked within ±0.2 in Update. The -1
    /// entries at index 0 and 6 sit at the two indices Update skips when the list has twelve
    /// entries; those two are instead judged by their summed value.
    /// </summary>
    readonly static float[] waterWheelPuzzleCorrect = new float[12] {
			-1f,
			0f,
			1f,
			0.475f,
			0f,
			0.475f,
			-1f,
			1f,
			0f,
			0.475f,
			1f,
			0.475f
		};

    /// <summary>
    /// Secret targets for the same water wheel columns, checked within the tighter ±0.1 band.
    /// Matching them opens note3Lid and makes note3 usable. The -1 entries again line up with the
    /// skipped anchor indices.
    /// </summary>
    readonly static float[] waterWheelSecretCorrect = new float[12] {
			-1f,
			0.775f,
			0.575f,
			0.375f,
			0.175f,
			0f,
			-1f,
			0.175f,
			0.375f,
			0.575f,
			0.775f,
			1f
		};

    /// <summary>
    /// Quest names are also passed by string to solveQuest in processEvent, so a renamed entry here
    /// must match every solveQuest call. The same array is given as both arguments to initQuests.
    /// </summary>
    private static string[] quests = new string[] {
			"SolveLeftTemplePuzzle1",
			"SolveLeftTemplePuzzle2",
			"SolveRightTemplePuzzle1",
            "GetKeyForUpstairsRightTemple",
            "UseKeyForUpstairsRightTemple",
			"SolveUpstairsRightTemplePuzzle",
			"PullLever",
			"SolveWatermillPuzzle",
			"SolveRightTemplePuzzleRotating",
			"UsePortalKey",
		};

    /// <summary>
    /// Targets for the left temple back-room wall puzzle, one per part, compared by
    /// CheckWallRotatorPuzzle with a 0.05 tolerance. The array must have at least as many entries
    /// as the parts list, because it is indexed by part index.
    /// </summary>
    readonly static float[] spinPuzzle1Correct = new float[2] {
			0.75f,
			0.25f
		};

    /// <summary>
    /// Targets for the right temple downstairs wall puzzle: all three parts at 0.75.
    /// </summary>
    readonly static float[] spinPuzzle2Correct = new float[3] {
			0.75f,
			0.75f,
			0.75f
		};

    /// <summary>
    /// Targets for the right temple upstairs wall puzzle: all four parts at 0.25.
    /// </summary>
    readonly static float[] spinPuzzle3Correct = new float[4] {
			0.25f,
			0.25f,
			0.25f,
			0.25f
		};

    /// <summary>
    /// Both waterfall particle systems under Waterfall33. They are found in init and played only
    /// when the lever fires in Update.
    /// </summary>
    private static ParticleSystem[] pParticlesWaterfal;

    private static ParticleSystem[] pParticlesWaterfalDown;

    private static ParticleSystem pParticlesSand1;

    private static ParticleSystem pParticlesSand3;

    private static ParticleSystem pParticlesSand4;

    private static GameObject foam1;

    private static GameObject foam2;

    private static GameObject foam3;

    private static GameObject foam4;

    private static GameObject foam5;

    /// <summary>
    /// Snap targets from regularHotspots(1). Update eases all four buttons toward a point picked
    /// from this set whenever they are not held.
    /// </summary>
    private static Hotspot[] hotspot2;

    /// <summary>
    /// Snap targets from regularHotspots(9), used to ease the left temple rotating pieces once they
    /// are released.
    /// </summary>
    private static Hotspot[] hotspot10;

    /// <summary>
    /// This flag and the next two fields are reset in init and round-tripped through save and load.
    /// </summary>
    private static bool leftBlockableDoorOpening;

    private static bool rightBlockableDoorOpening;

    private static float dDoorAction;

    /// <summary>
    /// Reads the fields in exactly the order save writes them: two booleans, then one float.
    /// Changing the order in either method breaks existing save data.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        leftBlockableDoorOpening = reader.ReadBoolean();
        rightBlockableDoorOpening = reader.ReadBoolean();
        dDoorAction = reader.ReadSingle();
    }

    public static void save(BinaryWriter writer)
    {
        writer.Write(leftBlockableDoorOpening);
        writer.Write(rightBlockableDoorOpening);
        writer.Write(dDoorAction);
    }

    /// <summary>
    /// Must run once before processEvent, because the static particle, foam and hotspot fields used
    /// there are assigned only here.
    /// </summary>
    public static void init()
    {
        // Runs first, before anything below touches LevelBase22's elements.
        LevelBase22.initLevel();

        // The two offsets and the two elements are paired by position with the Items enum: Key1
        // with key1, PortalKey with item_portalKey. processEvent relies on this order when it
        // checks usingItem(0) for the upstairs key and usingItem(1) for the portal key.
        LevelBase.initItems(typeof(Items), new ItemTransformOffset[2] {
                new ItemTransformOffset(0f, 0f, 0f, -31.9f, -50.5f, -39.3f, 16f),
                new ItemTransformOffset(0f, 0f, 0f, -43.4f, 11.4f, -91f, 14.96f)
		    }, new Element[2] {
				LevelBase22.key1,
				LevelBase22.item_portalKey
        });
		LevelBase.initQuests(quests, quests);
		// Starting state: the water, the placed key, both portal parts and the placed portal key
		// are hidden, and several zoom hotspots are disabled. Later events switch each of these
		// on: the portal key use, the key placement, the upstairs puzzle and the water wheel
		// secret.
		leftBlockableDoorOpening = true;
		rightBlockableDoorOpening = false;
		LevelBase22.waterSouth.visible = false;
		LevelBase22.waterNorth.visible = false;
		LevelBase22.keyPosition.visible = false;
		LevelBase22.prednji.visible = false;
		LevelBase22.zadnji.visible = false;
		LevelBase22.item_portalKeyPlaced.visible = false;
		LevelBase22.Portal.usable = false;
		LevelBase22.rightTempleOutsideTopDoorZoom.usable = false;
		LevelBase22.rightUpHelpZoom.usable = false;
		LevelBase22.note3.usable = false;
		LevelBase22.camLeftOutsideCrossing.cameraType = CameraType.LookX50;
		LevelBase22.camLeftTempleInsideEntranceDownstairs.cameraType = CameraType.LookX100;
		LevelBase22.camRightOutsideCrossing.cameraType = CameraType.LookX100;
		LevelBase22.camRightTempleDownstairsInsideMainRoom.cameraType = CameraType.LookX50;
		LevelBase22.camMain.cameraType = CameraType.LookX100;
		// This camera turns on a crane, using empCameraTopRotate as the pivot.
		LevelBase22.camRightTempleUpstairsMiddle.cameraType = CameraType.LookCraneHorizontal;
		LevelBase22.camRightTempleUpstairsMiddle.cameraCrane = LevelBase22.empCameraTopRotate;
		// Each piece starts at (i + 1) × 0.2: 0.2, 0.4 and 0.6 for three pieces. None starts at 0,
		// the solved value that Update checks. The true argument is the same commit flag that
		// processEvent passes on DragEnd.
		for (int i = 0; i < LevelBase22.leftTemplePuzzle1PieceList.Length; i++)
		{
			CameraControls.setElementAxis(LevelBase22.leftTemplePuzzle1PieceList[i], Vector3.forward, RepeatMode.Repeat);
			LevelBase.stateOffset(LevelBase22.leftTemplePuzzle1PieceList[i], (float)(i + 1) * 0.2f, true);
		}
		// Rotators and their parts both get the up axis, but only the parts get a starting offset.
		// The rotators are just handles, and HandleWallRotatorPuzzle copies their movement onto
		// the parts.
		for (int j = 0; j < LevelBase22.leftTemplePuzzle2RotatorPartList.Length; j++)
		{
			CameraControls.setElementAxis(LevelBase22.leftTemplePuzzle2RotatorPartList[j], Vector3.up, RepeatMode.Repeat);
			CameraControls.setElementAxis(LevelBase22.leftTemplePuzzle2PartList[j], Vector3.up, RepeatMode.Repeat);
			LevelBase.stateOffset(LevelBase22.leftTemplePuzzle2PartList[j], (float)(j + 1) * 0.2f, true);
		}
		for (int i2 = 0; i2 < LevelBase22.rightTemplePuzzle1RotatorPartList.Length; i2++)
		{
			CameraControls.setElementAxis(LevelBase22.rightTemplePuzzle1RotatorPartList[i2], Vector3.up, RepeatMode.Repeat);
			CameraControls.setElementAxis(LevelBase22.rightTemplePuzzle1PartList[i2], Vector3.up, RepeatMode.Repeat);
			LevelBase.stateOffset(LevelBase22.rightTemplePuzzle1PartList[i2], (float)(i2 + 1) * 0.2f, true);
		}
		// Same setup as the other wall puzzles. Here the rotators also get dragPriority.
		for (int i3 = 0; i3 < LevelBase22.rightTempleTopPuzzleRotatorList.Length; i3++)
		{
			CameraControls.setElementAxis(LevelBase22.rightTempleTopPuzzleRotatorList[i3], Vector3.up, RepeatMode.Repeat);
			CameraControls.setElementAxis(LevelBase22.rightTempleTopPuzzlePartList[i3], Vector3.up, RepeatMode.Repeat);
			LevelBase.stateOffset(LevelBase22.rightTempleTopPuzzlePartList[i3], (float)(i3 + 1) * 0.2f, true);
			LevelBase22.rightTempleTopPuzzleRotatorList[i3].dragPriority = true;
		}
		// Logs start at (i + 1) × 0.4. The first two land at 0.4 and 0.8, both inside the 0.1–0.9
		// band that Update's log check rejects.
		for (int i4 = 0; i4 < LevelBase22.rightTemplePuzzleRoomPuzzleList.Length; i4++)
		{
			CameraControls.setElementAxis(LevelBase22.rightTemplePuzzleRoomPuzzleList[i4], Vector3.up, RepeatMode.Repeat);
			LevelBase.stateOffset(LevelBase22.rightTemplePuzzleRoomPuzzleList[i4], (float)(i4 + 1) * 0.4f, true);
		}
		// The rotating element and the water wheel only receive axes here. Update advances both
		// each frame under its own conditions.
		CameraControls.setElementAxis(LevelBase22.rightTemplePuzzle2Rotating, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis(LevelBase22.waterWheel, Vector3.right, RepeatMode.Repeat);
		hotspot2 = LevelBase.regularHotspots(1);
		hotspot10 = LevelBase.regularHotspots(9);
		// -1 is the starting value for dDoorAction. No other code here assigns it, apart from
		// load.
		dDoorAction = -1f;
		// Each foam object is looked up by scene name and hidden until the waterfall lever fires.
		// GameObject.Find returns null for a missing name, so a renamed scene object would make
		// the SetActive calls below throw.
		foam1 = GameObject.Find("Foam");
		foam2 = GameObject.Find("WaterFoam (1)");
		foam3 = GameObject.Find("WaterFoam (2)");
		foam4 = GameObject.Find("WaterFoam");
		foam5 = GameObject.Find("WaterFoam (3)");
		foam1.SetActive(false);
		foam2.SetActive(false);
		foam3.SetActive(false);
		foam4.SetActive(false);
		foam5.SetActive(false);
		// Each path is resolved under its parent object, so the particle systems must keep these
		// exact names in the scene.
		pParticlesWaterfal = new ParticleSystem[2] {
			GameObject.Find("Waterfall33/Particle System").GetComponent<ParticleSystem>(),
			GameObject.Find("Waterfall33/Particle System (1)").GetComponent<ParticleSystem>()
		};
		pParticlesWaterfalDown = new ParticleSystem[2] {
			GameObject.Find("WaterfallLong/Particle System").GetComponent<ParticleSystem>(),
			GameObject.Find("WaterfallLong/Particle System (1)").GetComponent<ParticleSystem>()
		};
		pParticlesSand1 = GameObject.Find("FallingSand").GetComponent<ParticleSystem>();
		pParticlesSand3 = GameObject.Find("FallingSand (2)").GetComponent<ParticleSystem>();
		pParticlesSand4 = GameObject.Find("FallingSand (3)").GetComponent<ParticleSystem>();
		// Each element gets the sound it plays while sliding. The big doors, the water wheel and
		// the waterfall door pass extra Sound arguments, and the log pieces pass a 0.5 value.
		LevelBase22.note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide);
		LevelBase22.waterWheel.soundSlide = new Sound(AudioLib.watermill, false, 70f, 150f);
		LevelBase22.leftTemplePuzzle2Part1.soundSlide = new Sound(AudioLib.gear);
		LevelBase22.leftTemplePuzzle2Part2.soundSlide = new Sound(AudioLib.gear);
		LevelBase22.leftFrontCover.soundSlide = new Sound(AudioLib.stoneCaseSlide);
		LevelBase22.frontLeftButton.soundSlide = new Sound(AudioLib.stoneSlide);
		LevelBase22.leftTempleBottomDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50f, 1000f);
		LevelBase22.rightTempleBottomDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50f, 1000f);
		LevelBase22.rightTempleUpDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50f, 1000f);
		LevelBase22.leftTempleUpDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50f, 1000f);
		foreach (Element wheelPart in LevelBase22.waterWheelPuzzleList)
		{
			wheelPart.soundSlide = new Sound(AudioLib.stoneSlide);
		}
		foreach (Element roomPart in LevelBase22.rightTemplePuzzleRoomPuzzleList)
		{
			roomPart.soundSlide = new Sound(AudioLib.moveLogsWater, 0.5f);
		}
		LevelBase22.rightFrontCover.soundSlide = new Sound(AudioLib.stoneCaseSlide);
		LevelBase22.rightFrontButton.soundSlide = new Sound(AudioLib.stoneSlide);
		LevelBase22.rightTemplePuzzle1Part1.soundSlide = new Sound(AudioLib.gear);
		LevelBase22.rightTemplePuzzle1Part2.soundSlide = new Sound(AudioLib.gear);
		LevelBase22.rightTemplePuzzle1Part3.soundSlide = new Sound(AudioLib.gear);
		LevelBase22.rightCover.soundSlide = new Sound(AudioLib.stoneCaseSlide);
		LevelBase22.rightButton.soundSlide = new Sound(AudioLib.stoneSlide);
		LevelBase22.leftTempleKeyRisingElement.soundSlide = new Sound(AudioLib.stoneCaseSlide);
		LevelBase22.leftTemplePuzzle1Piece1.soundSlide = new Sound(AudioLib.gear);
		LevelBase22.leftTemplePuzzle1Piece2.soundSlide = new Sound(AudioLib.gear);
		LevelBase22.leftTemplePuzzle1Piece3.soundSlide = new Sound(AudioLib.gear);
		LevelBase22.leftCover.soundSlide = new Sound(AudioLib.stoneCaseSlide);
		LevelBase22.leftButton.soundSlide = new Sound(AudioLib.stoneSlide);
		// keyPosition gets an activation sound instead of a slide sound.
		LevelBase22.keyPosition.soundActivate = new Sound(AudioLib.stoneScrew);
		foreach (Element topPart in LevelBase22.rightTempleTopPuzzlePartList)
		{
			topPart.soundSlide = new Sound(AudioLib.gear);
		}
		LevelBase22.rightTempleUpstairsWaterfallDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50f, 300f);
		LevelBase22.waterfallStartLever.soundSlide = new Sound(AudioLib.lever);
		LevelBase22.portalKeyLid2.soundSlide = new Sound(AudioLib.stoneSlide);
		// Movement sounds are keyed by the pair of cameras travelled between. The first pair has
		// null as its source, so it covers arriving at camMain with no earlier camera. A camera
		// pair not listed here has no entry in this table.
		LevelBase.initMovementSounds(new CameraPairSound[23] {
			new CameraPairSound(null, LevelBase22.camMain, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camMain, LevelBase22.camRightOutsideCrossing, new Sound(AudioLib.grassRun, true)),
			new CameraPairSound(LevelBase22.camRightOutsideCrossing, LevelBase22.camWaterWheelPuzzle, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camRightOutsideCrossing, LevelBase22.camRightTempleDownstairsDoor, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camRightOutsideCrossing, LevelBase22.camRightTempleUpstairsCliff, new Sound(AudioLib.stoneGrassRun, true)),
			new CameraPairSound(LevelBase22.camMain, LevelBase22.camLeftOutsideCrossing, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camLeftOutsideCrossing, LevelBase22.camLeftTempleDownstairsDoor, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camLeftTempleDownstairsDoor, LevelBase22.camLeftTempleInsideEntranceDownstairs, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camLeftTempleInsideEntranceDownstairs, LevelBase22.camLeftTempleInsideKeyBox, new Sound(AudioLib.stoneGrassWalk, true)),
			new CameraPairSound(LevelBase22.camLeftTempleInsideEntranceDownstairs, LevelBase22.camLeftTempleInsideWheelButton, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camLeftTempleInsideEntranceDownstairs, LevelBase22.camLeftTempleInsideFisrtPuzzle, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camLeftTempleInsideEntranceDownstairs, LevelBase22.camLeftTempleInsideBackRoom, new Sound(AudioLib.grassRun, true)),
			new CameraPairSound(LevelBase22.camLeftOutsideCrossing, LevelBase22.camLeftTempleUpstairsCliff, new Sound(AudioLib.stoneGrassRun, true)),
			new CameraPairSound(LevelBase22.camRightTempleDownstairsDoor, LevelBase22.camRightTempleDownstairsInsideMainRoom, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camRightTempleDownstairsInsideMainRoom, LevelBase22.camRightTempleDownstairsPuzzle1, new Sound(AudioLib.stoneGrassWalk, true)),
			new CameraPairSound(LevelBase22.camRightTempleDownstairsInsideMainRoom, LevelBase22.camRightTempleDownstairsPuzzleRoomBorder, new Sound(AudioLib.stoneGrassWalk, true)),
			new CameraPairSound(LevelBase22.camRightTempleDownstairsPuzzleRoomBorder, LevelBase22.camRightTempleDownstairsPuzzleRoomRotating, new Sound(AudioLib.stoneWalk, true)),
			new CameraPairSound(LevelBase22.camRightTempleDownstairsPuzzleRoomBorder, LevelBase22.camRightTempleDownstairsPuzzleRoomHint, new Sound(AudioLib.stoneWalk, true)),
			new CameraPairSound(LevelBase22.camLeftTempleUpstairsCliff, LevelBase22.camPortal, new Sound(AudioLib.stoneGrassRun, true)),
			new CameraPairSound(LevelBase22.camRightTempleUpstairsCliff, LevelBase22.camRightTempleUpstairsEntrance, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camRightTempleUpstairsEntrance, LevelBase22.camRightTempleUpstairsMiddle, new Sound(AudioLib.grassWalk, true)),
			new CameraPairSound(LevelBase22.camRightTempleUpstairsEntrance, LevelBase22.camTopTempleDoorInside, new Sound(AudioLib.stoneGrassWalk, true)),
			new CameraPairSound(LevelBase22.camRightTempleUpstairsEntrance, LevelBase22.camRightTempleUpstairsInsideWaterfallRoom, new Sound(AudioLib.stoneGrassRun, true))
		});
		LevelBase.registerPortalSounds(LevelBase22.Portal, LevelBase22.item_portalKeyPlaced, LevelBase22.prednji);
		// Pushed last, so the level opens on camMain after all elements and sounds are ready.
		CameraControls.pushCamera(LevelBase22.camMain);
	}

	/// <summary>
	/// Dispatches on event type. Down and DragEnd move the focused element, Up handles taps, and
	/// Update runs per-frame puzzle checks. The branches use separate if statements, and inside
	/// each branch every check is independent, so several can act on one event.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
		{
			// The last entry of the camera stack is the view currently shown. init pushes camMain,
			// so after init the stack is not empty.
			Element currentCamera = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
			// Passed as the commit flag, so drags only commit their value when the drag ends.
			bool dragEnded = type == InteractionEventType.DragEnd;
			if (currentCamera == LevelBase22.camWaterWheelPuzzle)
			{
				// The water wheel columns form pairs: entry i in the first half pairs with entry i
				// + Length/2. Dragging either member pushes its partner down so the pair's sum
				// never exceeds 0.93.
				for (int i = 0; i < LevelBase22.waterWheelPuzzleList.Length; i++)
				{
					if (LevelBase22.waterWheelPuzzleList[i].focused)
					{
						if (i < LevelBase22.waterWheelPuzzleList.Length / 2)
						{
							// The partner's value is read before this column moves, so the limit
							// uses the partner's old value. Example: partner at 0.5, and this
							// column dragged to 0.6. Since 0.6 > 0.43, the partner is set to 0.93
							// − 0.6 = 0.33.
							float pairedValue = LevelBase22.waterWheelPuzzleList[i + LevelBase22.waterWheelPuzzleList.Length / 2].current;
							LevelBase.stateOffset(LevelBase22.waterWheelPuzzleList[i], CameraControls.difference.x * -0.5f, dragEnded);
							if (LevelBase22.waterWheelPuzzleList[i].current > 0.93f - pairedValue)
							{
								LevelBase.stateSet(LevelBase22.waterWheelPuzzleList[i + LevelBase22.waterWheelPuzzleList.Length / 2], 0.93f - LevelBase22.waterWheelPuzzleList[i].current, true);
							}
						}
						else
						{
							float pairedValue = LevelBase22.waterWheelPuzzleList[i - LevelBase22.waterWheelPuzzleList.Length / 2].current;
							// The second half moves with +0.5 per unit of horizontal drag, while
							// the first half moves with −0.5, so the two halves respond to the
							// same drag in opposite directions.
							LevelBase.stateOffset(LevelBase22.waterWheelPuzzleList[i], CameraControls.difference.x * 0.5f, dragEnded);
							if (LevelBase22.waterWheelPuzzleList[i].current > 0.93f - pairedValue)
							{
								LevelBase.stateSet(LevelBase22.waterWheelPuzzleList[i - LevelBase22.waterWheelPuzzleList.Length / 2], 0.93f - LevelBase22.waterWheelPuzzleList[i].current, true);
							}
						}
					}
				}
			}
			// Each wall puzzle only takes input on its own camera, and only until its reward
			// element is stamped. The upstairs puzzle has no such guard here, but Update stops
			// checking it once the waterfall door is stamped.
			if (currentCamera == LevelBase22.camLeftTempleInsideBackRoom && !LevelBase.wasStamped(LevelBase22.leftFrontCover))
			{
				Level22.HandleWallRotatorPuzzle(LevelBase22.leftTemplePuzzle2RotatorPartList, LevelBase22.leftTemplePuzzle2PartList, type);
			}
			if (currentCamera == LevelBase22.camRightTempleDownstairsPuzzle1 && !LevelBase.wasStamped(LevelBase22.rightCover))
			{
				Level22.HandleWallRotatorPuzzle(LevelBase22.rightTemplePuzzle1RotatorPartList, LevelBase22.rightTemplePuzzle1PartList, type);
			}
			if (currentCamera == LevelBase22.camRightTempleUpstairsMiddle)
			{
				Level22.HandleWallRotatorPuzzle(LevelBase22.rightTempleTopPuzzleRotatorList, LevelBase22.rightTempleTopPuzzlePartList, type);
			}
			if (currentCamera == LevelBase22.camRightTempleDownstairsPuzzleRoomRotating)
			{
				for (int j = 0; j < LevelBase22.rightTemplePuzzleRoomPuzzleList.Length; j++)
				{
					if (LevelBase22.rightTemplePuzzleRoomPuzzleList[j].focused)
					{
						LevelBase.dragRotate(type, LevelBase22.rightTemplePuzzleRoomPuzzleList[j], true);
					}
				}
			}
			// The lever is not gated by camera. It responds to horizontal drag whenever it is
			// focused, until Update makes it unusable.
			if (LevelBase22.waterfallStartLever.focused)
			{
				LevelBase.stateOffset(LevelBase22.waterfallStartLever, CameraControls.difference.x * -0.5f, dragEnded);
			}
			// The -1 argument is passed to dragRotate for these pieces only.
			for (int k = 0; k < LevelBase22.leftTemplePuzzle1PieceList.Length; k++)
			{
				if (LevelBase22.leftTemplePuzzle1PieceList[k].focused)
				{
					LevelBase.dragRotate(type, LevelBase22.leftTemplePuzzle1PieceList[k], true, -1f);
				}
			}
			// Each button can only be pushed after its cover has been stamped. The left buttons
			// scale the vertical drag by 0.9, and the right buttons use the full value.
			if (LevelBase22.leftButton.focused && LevelBase.wasStamped(LevelBase22.leftCover))
			{
				LevelBase.stateOffset(LevelBase22.leftButton, CameraControls.difference.y * 0.9f, dragEnded);
			}
			if (LevelBase22.frontLeftButton.focused && LevelBase.wasStamped(LevelBase22.leftFrontCover))
			{
				LevelBase.stateOffset(LevelBase22.frontLeftButton, CameraControls.difference.y * 0.9f, dragEnded);
			}
			if (LevelBase22.rightButton.focused && LevelBase.wasStamped(LevelBase22.rightCover))
			{
				LevelBase.stateOffset(LevelBase22.rightButton, CameraControls.difference.y, dragEnded);
			}
			if (LevelBase22.rightFrontButton.focused && LevelBase.wasStamped(LevelBase22.rightFrontCover))
			{
				LevelBase.stateOffset(LevelBase22.rightFrontButton, CameraControls.difference.y, dragEnded);
			}
		}
		// Each focused zoom hotspot pushes a camera, optionally through intermediate via cameras,
		// with the given duration. Some pushes are gated by puzzle state.
		if (type == InteractionEventType.Up)
		{
			if (LevelBase22.startleftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camLeftOutsideCrossing, null, 2.5f);
			}
			if (LevelBase22.startrightZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightOutsideCrossing, null, 2.5f);
			}
			if (LevelBase22.leftTempleOutsideStairsZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camLeftTempleUpstairsCliff, new Element[3] {
					LevelBase22.camLeftStairsMiddle,
					LevelBase22.camLeftStairsMiddle1,
					LevelBase22.camLeftStairsMiddle2
				}, 1.5f);
			}
			if (LevelBase22.leftTempleBottomDoorOutsideZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camLeftTempleDownstairsDoor, null, 2f);
			}
			// The portal is reachable only after the right front button has opened
			// leftTempleUpDoor.
			if (LevelBase22.portalZoom.focused && LevelBase.wasStamped(LevelBase22.leftTempleUpDoor))
			{
				CameraControls.pushCamera(LevelBase22.camPortal, new Element[1] {
					LevelBase22.camPortalVia
				}, 1f);
			}
			// Entry needs the left bottom door's committed value to be exactly 0. The right temple
			// entry below needs exactly 1, so the two doors use opposite values for open.
			if (LevelBase22.leftTempleGoInsideZoom.focused && LevelBase22.leftTempleBottomDoor.commited == 0f)
			{
				CameraControls.pushCamera(LevelBase22.camLeftTempleInsideEntranceDownstairs, null, 1f);
			}
			if (LevelBase22.leftTempleInsideBoxKeyZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camLeftTempleInsideKeyBox, new Element[1] {
					LevelBase22.camLeftTempleVia1
				}, 1f);
			}
			if (LevelBase22.leftTempleInsidePuzzleTwoZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camLeftTempleInsideBackRoom, null, 2f);
			}
			if (LevelBase22.leftTempleInsidePuzzleOneZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camLeftTempleInsideFisrtPuzzle);
			}
			if (LevelBase22.leftTempleInsideWaterWheelZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camLeftTempleInsideWheelButton);
			}
			if (LevelBase22.waterWheelPuzzleColumnZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camWaterWheelPuzzle);
			}
			if (LevelBase22.topTempleColumnZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleUpstairsMiddle);
			}
			if (LevelBase22.rightTempleLeverZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleUpstairsInsideWaterfallRoom, null, 2f);
			}
			if (LevelBase22.rightTempleBottomDoorOutsideZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleDownstairsDoor, null, 2f);
			}
			if (LevelBase22.rightTempleOutsideStairsZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleUpstairsCliff, new Element[2] {
					LevelBase22.camRightStairsMiddle,
					LevelBase22.camRightStairsMiddle1
				}, 1.55f);
			}
			// Entry needs the right bottom door committed at exactly 1. frontLeftButton stamps
			// that door in Update.
			if (LevelBase22.rightTempleBottomDoorGoInsideZoom.focused && LevelBase22.rightTempleBottomDoor.commited == 1f)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleDownstairsInsideMainRoom);
			}
			if (LevelBase22.rightTempleBottomPuzzleRoomZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleDownstairsPuzzleRoomBorder);
			}
			if (LevelBase22.rightTempleBottomPuzzleOneZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleDownstairsPuzzle1, new Element[1] {
					LevelBase22.camRightTempleDownstairsPuzzle1Via1
				});
			}
			if (LevelBase22.rightTempleBottomPuzzleRoomHintZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleDownstairsPuzzleRoomHint, new Element[1] {
					LevelBase22.camRightTempleDownstairsPuzzleRoomHintVia
				});
			}
			if (LevelBase22.rightTempleBottomPuzzleRoomPuzzleZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleDownstairsPuzzleRoomRotating);
			}
			if (LevelBase22.rightUpHelpZoom.focused)
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleUpstairsInsideWaterfallRoom, new Element[2] {
					LevelBase22.camTopTempleHelp,
					LevelBase22.camTopTempleVia1
				});
			}
			if (LevelBase22.rightTempleOutsideTopDoorZoom.focused && LevelBase.wasStamped(LevelBase22.rightTempleUpDoor))
			{
				CameraControls.pushCamera(LevelBase22.camRightTempleUpstairsEntrance);
			}
			// Once the waterfall door is stamped, the same hotspot leads straight into the
			// waterfall room. Before that, it shows the closed door through camTopTempleVia1.
			if (LevelBase22.rightTempleUpstairsDoorInsideZoom.focused)
			{
				if (LevelBase.wasStamped(LevelBase22.rightTempleUpstairsWaterfallDoor))
				{
					CameraControls.pushCamera(LevelBase22.camRightTempleUpstairsInsideWaterfallRoom, null, 2f);
				}
				else
				{
					CameraControls.pushCamera(LevelBase22.camTopTempleDoorInside, new Element[1] {
						LevelBase22.camTopTempleVia1
					});
				}
			}
			// Tapping either portal part finishes the level. Both stay hidden until the portal key
			// is used.
			if (LevelBase22.prednji.focused || LevelBase22.zadnji.focused)
			{
				CameraControls.finishLevel(LevelBase22.camPortalFinish);
			}
			// The key can be taken only after rightButton has raised leftTempleKeyRisingElement.
			if (LevelBase22.key1.focused && LevelBase.wasStamped(LevelBase22.leftTempleKeyRisingElement))
			{
				CameraControls.takeItem(Items.Key1);
				LevelBase.solveQuest("GetKeyForUpstairsRightTemple");
			}
			// Placement uses hit rather than focused, together with item index 0 (Key1). Stamping
			// keyPosition starts its movement, and Update opens rightTempleUpDoor once
			// keyPosition.current passes 0.9.
			if (LevelBase22.rightTempleTopDoorKeyPlacePosition.hit && LevelBase.usingItem(0))
			{
				LevelBase22.keyPosition.visible = true;
				LevelBase.stampNow(LevelBase22.keyPosition);
				CameraControls.removeUsedItem();
				LevelBase.solveQuest("UseKeyForUpstairsRightTemple");
			}
			// The portal key becomes takeable once the water wheel check stamps portalKeyLid. The
			// watermill quest is marked solved on pickup, not when the lid opens.
			if (LevelBase22.item_portalKey.focused && LevelBase.wasStamped(LevelBase22.portalKeyLid))
			{
				CameraControls.takeItem(Items.PortalKey);
				LevelBase.solveQuest("SolveWatermillPuzzle");
			}
			// Item index 1 is PortalKey. Using it on portalKeyHit reveals both portal parts and
			// the placed key, and makes the Portal usable.
			if (LevelBase.usingItem(1) && LevelBase22.portalKeyHit.hit)
			{
				LevelBase22.prednji.visible = true;
				LevelBase22.zadnji.visible = true;
				LevelBase22.item_portalKeyPlaced.visible = true;
				LevelBase22.Portal.usable = true;
				CameraControls.removeUsedItem();
				LevelBase.solveQuest("UsePortalKey");
			}
		}
		if (type == InteractionEventType.Update)
		{
			Element currentCamera = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
			// Counts water wheel columns whose committed value lies within ±0.2 of the target,
			// skipping the two anchor entries. Example: target 0.475 accepts values strictly
			// between 0.275 and 0.675.
			int solvedCount = 0;
			for (int l = 0; l < LevelBase22.waterWheelPuzzleList.Length; l++)
			{
				if (l != 0 && l != LevelBase22.waterWheelPuzzleList.Length / 2 && LevelBase22.waterWheelPuzzleList[l].commited > Level22.waterWheelPuzzleCorrect[l] - 0.2f && LevelBase22.waterWheelPuzzleList[l].commited < Level22.waterWheelPuzzleCorrect[l] + 0.2f)
				{
					solvedCount++;
				}
			}
			// The two anchor columns count together as 2 when their committed sum exceeds 0.9. The
			// drag limit in the Down branch caps that sum near 0.93, leaving a narrow window.
			if ((double)(LevelBase22.waterWheelPuzzleList[0].commited + LevelBase22.waterWheelPuzzleList[LevelBase22.waterWheelPuzzleList.Length / 2].commited) > 0.9)
			{
				solvedCount += 2;
			}
			// A full count equals the list length: with twelve entries, ten matching columns plus
			// 2 from the anchors. Both lids are stamped once, and the wasStamped guard stops the
			// block from running again.
			if (solvedCount == LevelBase22.waterWheelPuzzleList.Length && !LevelBase.wasStamped(LevelBase22.portalKeyLid))
			{
				LevelBase.stampNow(LevelBase22.portalKeyLid);
				LevelBase.stampNow(LevelBase22.portalKeyLid2);
			}
			// The secret is checked every frame until note3Lid is stamped, independently of the
			// main puzzle. Example: target 0.775 accepts values strictly between 0.675 and 0.875.
			if (!LevelBase.wasStamped(LevelBase22.note3Lid))
			{
				int secretCount = 0;
				for (int n = 0; n < LevelBase22.waterWheelPuzzleList.Length; n++)
				{
					if (n != 0 && n != LevelBase22.waterWheelPuzzleList.Length / 2 && LevelBase22.waterWheelPuzzleList[n].commited > Level22.waterWheelSecretCorrect[n] - 0.1f && LevelBase22.waterWheelPuzzleList[n].commited < Level22.waterWheelSecretCorrect[n] + 0.1f)
					{
						secretCount++;
					}
				}
				if ((double)(LevelBase22.waterWheelPuzzleList[0].commited + LevelBase22.waterWheelPuzzleList[LevelBase22.waterWheelPuzzleList.Length / 2].commited) > 0.9)
				{
					secretCount += 2;
				}
				if (secretCount == LevelBase22.waterWheelPuzzleList.Length)
				{
					LevelBase22.note3.usable = true;
					LevelBase.stampNow(LevelBase22.note3Lid);
					CameraControls.showActionCamera(LevelBase22.camWaterWheelPuzzle, 0.5f, 0f);
				}
			}
			// Released pieces ease toward a hotspot from hotspot10 at a tenth of the frame time.
			// Their committed value is then set to the current value, so the next drag starts from
			// the snapped position.
			for (int pieceIndex = 0; pieceIndex < LevelBase22.leftTemplePuzzle1PieceList.Length; pieceIndex++)
			{
				if (!LevelBase22.leftTemplePuzzle1PieceList[pieceIndex].focused)
				{
					LevelBase.moveTowardsHotspot(LevelBase22.leftTemplePuzzle1PieceList[pieceIndex], LevelBase.pickHotspot(LevelBase22.leftTemplePuzzle1PieceList[pieceIndex], Level22.hotspot10), LevelTime.deltaTime * 0.1f);
					LevelBase22.leftTemplePuzzle1PieceList[pieceIndex].commited = LevelBase22.leftTemplePuzzle1PieceList[pieceIndex].current;
				}
			}
			if (!LevelBase.wasStamped(LevelBase22.leftCover))
			{
				// The cover opens only when all three pieces are close to 0 and none is being
				// held, so a drag passing through 0 does not count.
				if (LevelBase.closeEnough(LevelBase22.leftTemplePuzzle1Piece1.current, 0f) && LevelBase.closeEnough(LevelBase22.leftTemplePuzzle1Piece2.current, 0f) && LevelBase.closeEnough(LevelBase22.leftTemplePuzzle1Piece3.current, 0f) && !LevelBase22.leftTemplePuzzle1Piece1.focused && !LevelBase22.leftTemplePuzzle1Piece2.focused && !LevelBase22.leftTemplePuzzle1Piece3.focused)
				{
					CameraControls.showActionCamera(LevelBase22.camActionLeftTemple1, 1.5f, 0f);
					LevelBase.stampNow(LevelBase22.leftCover, 1f, 0.25f);
				}
			}
			// Each button springs back toward a hotspot2 point when released. Passing 0.9 fires
			// its reward once, and the reward's wasStamped guard and usable = false stop it from
			// repeating.
			if (!LevelBase22.rightFrontButton.focused)
			{
				LevelBase.moveTowardsHotspot(LevelBase22.rightFrontButton, LevelBase.pickHotspot(LevelBase22.rightFrontButton, Level22.hotspot2), LevelTime.deltaTime);
				// rightFrontButton opens leftTempleUpDoor, which gates the portal zoom.
				if (LevelBase22.rightFrontButton.current > 0.9f && !LevelBase.wasStamped(LevelBase22.leftTempleUpDoor))
				{
					CameraControls.showActionCamera(LevelBase22.camPortalDoorAction, 1.5f, 0f);
					LevelBase.stampNow(LevelBase22.leftTempleUpDoor);
					LevelBase22.rightFrontButton.usable = false;
					LevelBase.solveQuest("SolveRightTemplePuzzleRotating");
				}
			}
			if (!LevelBase22.rightButton.focused)
			{
				LevelBase.moveTowardsHotspot(LevelBase22.rightButton, LevelBase.pickHotspot(LevelBase22.rightButton, Level22.hotspot2), LevelTime.deltaTime);
				// rightButton raises leftTempleKeyRisingElement, which makes key1 takeable.
				if (LevelBase22.rightButton.current > 0.9f && !LevelBase.wasStamped(LevelBase22.leftTempleKeyRisingElement))
				{
					CameraControls.showActionCamera(LevelBase22.camLeftTempleVia1, 1.5f, 0.25f);
					LevelBase.stampNow(LevelBase22.leftTempleKeyRisingElement, 1f, 0.15f);
					LevelBase22.rightButton.usable = false;
					LevelBase.solveQuest("SolveRightTemplePuzzle1");
				}
			}
			if (!LevelBase22.frontLeftButton.focused)
			{
				LevelBase.moveTowardsHotspot(LevelBase22.frontLeftButton, LevelBase.pickHotspot(LevelBase22.frontLeftButton, Level22.hotspot2), LevelTime.deltaTime);
				// frontLeftButton is guarded by its own usable flag and the cover stamp instead of
				// its reward's stamp. It stamps itself and rightTempleBottomDoor.
				if (LevelBase22.frontLeftButton.current > 0.9f && LevelBase.wasStamped(LevelBase22.leftFrontCover) && LevelBase22.frontLeftButton.usable)
				{
					CameraControls.showActionCamera(LevelBase22.camRightDoorAction, 0.2f, 0.2f);
					LevelBase.stampNow(LevelBase22.frontLeftButton);
					LevelBase.stampNow(LevelBase22.rightTempleBottomDoor);
					LevelBase22.frontLeftButton.usable = false;
					LevelBase.solveQuest("SolveLeftTemplePuzzle2");
				}
			}
			if (!LevelBase22.leftButton.focused)
			{
				LevelBase.moveTowardsHotspot(LevelBase22.leftButton, LevelBase.pickHotspot(LevelBase22.leftButton, Level22.hotspot2), LevelTime.deltaTime);
				// leftButton unblocks both sides of the water wheel and plays two sand effects.
				// This is one of the three stamps the wheel needs before it turns.
				if (LevelBase22.leftButton.current > 0.9f && !LevelBase.wasStamped(LevelBase22.waterWheelUnblockLeft))
				{
					CameraControls.showActionCamera(LevelBase22.camUnblockWheel, 1.5f, 0.25f);
					LevelBase.stampNow(LevelBase22.waterWheelUnblockLeft, 1f, 0.5f);
					LevelBase.stampNow(LevelBase22.waterWheelUnblockRight, 1f, 0.5f);
					Level22.pParticlesSand3.Play();
					Level22.pParticlesSand4.Play();
					LevelBase22.leftButton.usable = false;
					LevelBase.solveQuest("SolveLeftTemplePuzzle1");
				}
			}
			// Log check, run only while this camera is shown. A log counts when it is not held and
			// its committed value is below 0.1 or above 0.9. solvedCount is reused as the counter
			// here.
			if (!LevelBase.wasStamped(LevelBase22.rightFrontCover) && currentCamera == LevelBase22.camRightTempleDownstairsPuzzleRoomRotating)
			{
				solvedCount = 0;
				for (int logIndex = 0; logIndex < LevelBase22.rightTemplePuzzleRoomPuzzleList.Length; logIndex++)
				{
					if (!LevelBase22.rightTemplePuzzleRoomPuzzleList[logIndex].focused && (LevelBase22.rightTemplePuzzleRoomPuzzleList[logIndex].commited < 0.1f || LevelBase22.rightTemplePuzzleRoomPuzzleList[logIndex].commited > 0.9f))
					{
						solvedCount++;
					}
				}
				// When all logs count, every log is locked and rightFrontCover opens, which lets
				// rightFrontButton be pushed.
				if (solvedCount == LevelBase22.rightTemplePuzzleRoomPuzzleList.Length)
				{
					for (int lockIndex = 0; lockIndex < LevelBase22.rightTemplePuzzleRoomPuzzleList.Length; lockIndex++)
					{
						LevelBase22.rightTemplePuzzleRoomPuzzleList[lockIndex].usable = false;
					}
					CameraControls.showActionCamera(LevelBase22.camRightTempleDownstairsPuzzleRoomHint, 1.5f, 0f);
					LevelBase.stampNow(LevelBase22.rightFrontCover);
				}
				// The rotating element advances 0.05 per second while this check runs, so it stops
				// once the cover is stamped or the player leaves the camera.
				LevelBase.stateOffset(LevelBase22.rightTemplePuzzle2Rotating, LevelTime.deltaTime * 0.05f, true);
			}
			if (currentCamera == LevelBase22.camLeftTempleInsideBackRoom && !LevelBase.wasStamped(LevelBase22.leftFrontCover))
			{
				// A solution is only accepted when no rotator is held, so a drag that sweeps
				// through the targets does not solve the puzzle.
				bool rotatorHeld = false;
				for (int rotatorIndex = 0; rotatorIndex < LevelBase22.leftTemplePuzzle2RotatorPartList.Length; rotatorIndex++)
				{
					if (LevelBase22.leftTemplePuzzle2RotatorPartList[rotatorIndex].focused)
					{
						rotatorHeld = true;
					}
				}
				if (!rotatorHeld && Level22.CheckWallRotatorPuzzle(LevelBase22.leftTemplePuzzle2PartList, Level22.spinPuzzle1Correct))
				{
					LevelBase.stampNow(LevelBase22.leftFrontCover);
				}
			}
			if (currentCamera == LevelBase22.camRightTempleDownstairsPuzzle1 && !LevelBase.wasStamped(LevelBase22.rightCover))
			{
				bool rotatorHeld = false;
				for (int rotatorIndex = 0; rotatorIndex < LevelBase22.rightTemplePuzzle1RotatorPartList.Length; rotatorIndex++)
				{
					if (LevelBase22.rightTemplePuzzle1RotatorPartList[rotatorIndex].focused)
					{
						rotatorHeld = true;
					}
				}
				if (!rotatorHeld && Level22.CheckWallRotatorPuzzle(LevelBase22.rightTemplePuzzle1PartList, Level22.spinPuzzle2Correct))
				{
					LevelBase.stampNow(LevelBase22.rightCover);
				}
			}
			// Solving the upstairs puzzle opens the waterfall door and enables rightUpHelpZoom.
			if (currentCamera == LevelBase22.camRightTempleUpstairsMiddle && !LevelBase.wasStamped(LevelBase22.rightTempleUpstairsWaterfallDoor))
			{
				bool rotatorHeld = false;
				for (int rotatorIndex = 0; rotatorIndex < LevelBase22.rightTempleTopPuzzleRotatorList.Length; rotatorIndex++)
				{
					if (LevelBase22.rightTempleTopPuzzleRotatorList[rotatorIndex].focused)
					{
						rotatorHeld = true;
					}
				}
				if (!rotatorHeld && Level22.CheckWallRotatorPuzzle(LevelBase22.rightTempleTopPuzzlePartList, Level22.spinPuzzle3Correct))
				{
					CameraControls.showActionCamera(LevelBase22.camRightTempleUpstairsEntrance, 2f, 0.15f);
					LevelBase.stampNow(LevelBase22.rightTempleUpstairsWaterfallDoor, 1f, 0.25f);
					LevelBase22.rightUpHelpZoom.usable = true;
					LevelBase.solveQuest("SolveUpstairsRightTemplePuzzle");
				}
			}
			// Fires when the released lever is committed past 0.6 and stampNow returns true. It
			// starts both waterfall particle pairs, shows the water and foam, hides
			// doorHideWaterfall and makes the lever unusable.
			if (!LevelBase22.waterfallStartLever.focused && (double)LevelBase22.waterfallStartLever.commited > 0.6 && LevelBase.stampNow(LevelBase22.waterfallStartLever))
			{
				LevelBase22.waterNorth.visible = true;
				LevelBase22.waterSouth.visible = true;
				LevelBase22.doorHideWaterfall.visible = false;
				Level22.pParticlesWaterfal[0].Play();
				Level22.pParticlesWaterfal[1].Play();
				Level22.pParticlesWaterfalDown[0].Play();
				Level22.pParticlesWaterfalDown[1].Play();
				Level22.foam1.SetActive(true);
				Level22.foam2.SetActive(true);
				Level22.foam3.SetActive(true);
				Level22.foam4.SetActive(true);
				Level22.foam5.SetActive(true);
				CameraControls.showActionCamera(LevelBase22.camRightTempleUpstairsInsideWaterfallRoom, 1.5f, 0f);
				LevelBase22.waterfallStartLever.usable = false;
				LevelBase.solveQuest("PullLever");
				AudioPlayer.play2D(new Sound(AudioLib.waterStart));
			}
			// The wheel turns only once the lever and both unblock elements are stamped. It moves
			// by −0.1 per second of level time.
			if (LevelBase.wasStamped(LevelBase22.waterfallStartLever) && LevelBase.wasStamped(LevelBase22.waterWheelUnblockLeft) && LevelBase.wasStamped(LevelBase22.waterWheelUnblockRight))
			{
				LevelBase.stateOffset(LevelBase22.waterWheel, LevelTime.deltaTime * -0.1f, true);
			}
			// The back button is hidden while the camera cannot be recentered and the current
			// temple's bottom door is closed. The left door counts as closed above 0.5 and the
			// right door at 0.5 or below, matching the entry checks in the Up branch.
			if (currentCamera == LevelBase22.camLeftTempleInsideEntranceDownstairs && LevelBase22.leftTempleBottomDoor.current > 0.5f && !CameraControls.canBeRecentered())
			{
				InGameUI.backButton.SetActive(false);
			}
			else if (currentCamera == LevelBase22.camRightTempleDownstairsInsideMainRoom && LevelBase22.rightTempleBottomDoor.current <= 0.5f && !CameraControls.canBeRecentered())
			{
				InGameUI.backButton.SetActive(false);
			}
			else
			{
				InGameUI.backButton.SetActive(true);
			}
			// Opens the upper right temple door once the placed key has risen past 0.9. It plays
			// the sand effect and enables the outside top-door zoom, and the wasStamped guard
			// keeps it to once.
			if (LevelBase22.keyPosition.current > 0.9f && !LevelBase.wasStamped(LevelBase22.rightTempleUpDoor))
			{
				LevelBase.stampNow(LevelBase22.rightTempleUpDoor, 1f, 0.3f);
				CameraControls.showActionCamera(LevelBase22.camRightTempleUpstairsCliff, 0.4f, 0f);
				Level22.pParticlesSand1.Play();
				LevelBase22.rightTempleOutsideTopDoorZoom.usable = true;
			}
		}
	}

	/// <summary>
	/// Returns true only when every part's committed value is within 0.05 of the target at the same
	/// index. Example: 0.77 against 0.75 matches, 0.81 does not. An empty parts list returns true.
	/// </summary>
	private static bool CheckWallRotatorPuzzle(Element[] puzzlePartsList, float[] puzzleCorrectValues)
	{
		int matchedCount = 0;
		for (int i = 0; i < puzzlePartsList.Length; i++)
		{
			if (Mathf.Abs(puzzlePartsList[i].commited - puzzleCorrectValues[i]) < 0.05f)
			{
				matchedCount++;
			}
		}
		if (matchedCount == puzzlePartsList.Length)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Dragging rotator i turns part i by the drag delta and every later part by twice that delta.
	/// Earlier parts stay put. Example: rotator 0 dragged by 0.1 moves part 0 by 0.1 and parts 1
	/// onward by 0.2 each. Values are built from each part's current value and committed only on
	/// DragEnd.
	/// </summary>
	private static void HandleWallRotatorPuzzle(Element[] rotatorList, Element[] puzzlePartsList, InteractionEventType type)
	{
		for (int i = 0; i < rotatorList.Length; i++)
		{
			if (rotatorList[i].focused)
			{
				float delta = LevelBase.dragRotate(type, rotatorList[i], true);
				for (int j = i; j < puzzlePartsList.Length; j++)
				{
					if (i == j)
					{
						LevelBase.stateSet(puzzlePartsList[j], puzzlePartsList[j].current + delta, type == InteractionEventType.DragEnd);
					}
					else
					{
						LevelBase.stateSet(puzzlePartsList[j], puzzlePartsList[j].current + delta * 2f, type == InteractionEventType.DragEnd);
					}
				}
			}
		}
	}

	/// <summary>
	/// Order matters: the values 0 and 1 match the element order given to initItems and the
	/// usingItem indices checked in processEvent.
	/// </summary>
	private enum Items
	{
		Key1,
		PortalKey
	}
}
