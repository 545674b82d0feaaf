/*
 * Runs one puzzle level as a set of static methods over static fields. init wires the scene
 * elements, sounds, camera types, hotspot sets and starting positions, then pushes the first
 * camera, so it must run before processEvent uses those arrays. processEvent routes each
 * InteractionEventType: drags turn the rotating dials, a click release moves the camera, picks up
 * items and places or removes keys in the slots, and each Update moves the laser-driven pillars
 * and snaps released dials. Update also compares the key slots with fixed patterns to open doors
 * and advances the quests. load and save persist part of the state in one shared field order.
 */
using System.IO;
using UnityEngine;

public class Level34 : LevelBase34
{
	/// <summary>
	/// Hotspot sets from LevelBase.regularHotspots(8) and regularHotspots(6), built in init. Dials
	/// snap to hotspots8 and pillars to hotspots6 through pickHotspot, pickHotspotIndex and
	/// moveTowardsHotspot.
	/// </summary>
	private static Hotspot[] hotspots8;
	private static Hotspot[] hotspots6;
	/// <summary>
	/// Three groups of three dials, filled in init: firstRot from the right temple, secondRot from
	/// the center temple top right, thirdRot from the center temple top left. Each group is solved
	/// and locked as a unit in Update.
	/// </summary>
	private static Element[] firstRot;
	private static Element[] secondRot;
	private static Element[] thirdRot;
	/// <summary>
	/// Sand particle systems found by scene object name in init. Number 2 plays when the left door
	/// opens, 3 for the right door and 1 for the middle door.
	/// </summary>
	private static ParticleSystem pParticlesSand1;
	private static ParticleSystem pParticlesSand2;
	private static ParticleSystem pParticlesSand3;
	/// <summary>
	/// One flag per placed-key slot, sized from item_placedKeyList; true means a key sits in that
	/// slot. CheckKeys compares it against the door patterns, and Update moves segmentList from it.
	/// </summary>
	private static bool[] blockSlots;
	/// <summary>
	/// Nine pillars whose index k pairs with HitButtonList[k] and HitButtonDownList[k]. The
	/// solution checks in Update refer to these indexes.
	/// </summary>
	private static Element[] pillars;
	private static float[] pillarsTargetPositions;
	/// <summary>
	/// Direction for columnRotate: true stamps every column toward -1, false toward 1. It flips
	/// each time the laser triggers HitButtonUp.
	/// </summary>
	private static bool up;
	/// <summary>
	/// Cooldown in seconds for the up toggle; -1 means idle. With the laser held on HitButtonUp, up
	/// flips, numb becomes 2, and once it counts down to zero or below, up flips again, so a steady
	/// beam toggles every 2 seconds.
	/// </summary>
	private static float numb;
	/// <summary>
	/// Top of CameraControls.cameraStack as of the last Update. The Up handlers read it to pick a
	/// destination that depends on the current view.
	/// </summary>
	private static Element currentCamera;
	private static Element[] columnRotate;
	private static Element lastThingLaserHit;

	/// <summary>
	/// Restores fields in exactly the order save writes them. Each array is an Int32 length
	/// followed by that many entries, and elements go through CameraControls.readElement.
	/// Reordering either method without the other misreads every later value. The dial groups,
	/// hotspot sets and particle systems are not stored here and are set only by init.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		// The array is rebuilt at the stored length, so a file with 10 slots yields 10 flags
		// regardless of item_placedKeyList.
		blockSlots = new bool[reader.ReadInt32()];
		for (int i = 0; i < blockSlots.Length; i++)
		{
			blockSlots[i] = reader.ReadBoolean();
		}
		pillars = new Element[reader.ReadInt32()];
		for (int j = 0; j < pillars.Length; j++)
		{
			pillars[j] = CameraControls.readElement(reader);
		}
		pillarsTargetPositions = new float[reader.ReadInt32()];
		for (int k = 0; k < pillarsTargetPositions.Length; k++)
		{
			pillarsTargetPositions[k] = reader.ReadSingle();
		}
		up = reader.ReadBoolean();
		numb = reader.ReadSingle();
		currentCamera = CameraControls.readElement(reader);
		columnRotate = new Element[reader.ReadInt32()];
		for (int l = 0; l < columnRotate.Length; l++)
		{
			columnRotate[l] = CameraControls.readElement(reader);
		}
		lastThingLaserHit = CameraControls.readElement(reader);
	}

	/// <summary>
	/// Mirror of load. For example, 10 slots write the Int32 10 followed by ten bools, before the
	/// pillar count. Any field added here must be read at the same position in load.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		writer.Write(blockSlots.Length);
		for (int i = 0; i < blockSlots.Length; i++)
		{
			writer.Write(blockSlots[i]);
		}
		writer.Write(pillars.Length);
		for (int j = 0; j < pillars.Length; j++)
		{
			CameraControls.writeElement(writer, pillars[j]);
		}
		writer.Write(pillarsTargetPositions.Length);
		for (int k = 0; k < pillarsTargetPositions.Length; k++)
		{
			writer.Write(pillarsTargetPositions[k]);
		}
		writer.Write(up);
		writer.Write(numb);
		CameraControls.writeElement(writer, currentCamera);
		writer.Write(columnRotate.Length);
		for (int l = 0; l < columnRotate.Length; l++)
		{
			CameraControls.writeElement(writer, columnRotate[l]);
		}
		CameraControls.writeElement(writer, lastThingLaserHit);
	}

	/// <summary>
	/// Builds all per-level state and scene wiring, ending with a push of camMain as the starting
	/// view.
	/// </summary>
	public static void init()
	{
		LevelBase34.initLevel();
		// Registers the two carried items in Items enum order, key then portal key, each paired
		// with its transform offset. processEvent tests usingItem(0) for keys and usingItem(1) at
		// the portal key slot.
		LevelBase.initItems(typeof(Level34.Items), new ItemTransformOffset[]
		{
			new ItemTransformOffset(0f, 0f, 0f, -151.9f, 17f, -24.9f, 35f),
			new ItemTransformOffset(0f, 0f, 0f, -31.039f, -22.468f, 117.382f, 16.305f)
		}, new Element[]
		{
			LevelBase34.item_Key1,
			LevelBase34.item_PortalKey
		});
		// The quest names here are the exact strings later passed to solveQuest. A misspelt name
		// there would match no entry.
		LevelBase.initQuests(Level34.quests, Level34.quests);
		// Sets the camera distance threshold to 100 for this level.
		CameraControls.cameraDistanceThreshold = 100f;
		// Bottom row first, then middle, then top, each listed right, middle, left. So index 0 is
		// bottom right, 1 bottom middle, 2 bottom left, 3 middle right, 4 middle middle, 5 middle
		// left and 7 top middle. The stairs checks in Update depend on this order.
		Level34.pillars = new Element[]
		{
			LevelBase34.pillarBottomRight,
			LevelBase34.pillarBottomMiddle,
			LevelBase34.pillarBottomLeft,
			LevelBase34.pillarMiddleRight,
			LevelBase34.pillarMiddleMiddle,
			LevelBase34.pillarMiddleLeft,
			LevelBase34.pillarTopRight,
			LevelBase34.pillarTopMiddle,
			LevelBase34.pillarTopLeft
		};
		Level34.pillarsTargetPositions = new float[]
		{
			LevelBase34.pillarBottomRight.current,
			LevelBase34.pillarBottomMiddle.current,
			LevelBase34.pillarBottomLeft.current,
			LevelBase34.pillarMiddleRight.current,
			LevelBase34.pillarMiddleMiddle.current,
			LevelBase34.pillarMiddleLeft.current,
			LevelBase34.pillarTopRight.current,
			LevelBase34.pillarTopMiddle.current,
			LevelBase34.pillarTopLeft.current
		};
		// Columns start in the not-up direction, and a numb of -1 means no toggle cooldown is
		// running.
		Level34.up = false;
		Level34.numb = -1f;
		for (int i = 0; i < LevelBase34.HitButtonList.Length; i++)
		{
			LevelBase34.HitButtonList[i].animateMaterialTo = -0.7f;
		}
		for (int j = 0; j < LevelBase34.HitButtonDownList.Length; j++)
		{
			LevelBase34.HitButtonDownList[j].animateMaterialTo = -0.7f;
		}
		// Left, center and right columns, three each. They are always stamped together with the
		// same target, so their order does not matter.
		Level34.columnRotate = new Element[]
		{
			LevelBase34.leftColumnRotate1,
			LevelBase34.leftColumnRotate2,
			LevelBase34.leftColumnRotate3,
			LevelBase34.centerColumnRotate1,
			LevelBase34.centerColumnRotate2,
			LevelBase34.centerColumnRotate3,
			LevelBase34.rightColumnRotate1,
			LevelBase34.rightColumnRotate2,
			LevelBase34.rightColumnRotate3
		};
		LevelBase34.HitButtonUp.animateMaterialTo = -0.7f;
		// All slots start empty before slot 1 is pre-filled below. C# would already zero the new
		// array, so the loop only makes the starting state explicit.
		Level34.blockSlots = new bool[LevelBase34.item_placedKeyList.Length];
		for (int k = 0; k < Level34.blockSlots.Length; k++)
		{
			Level34.blockSlots[k] = false;
		}
		LevelBase34.camMain.cameraType = CameraType.LookX100;
		LevelBase34.camPillarsBottomRight.cameraType = CameraType.LookX360;
		LevelBase34.camPillarsBottomLeft.cameraType = CameraType.LookX360;
		LevelBase34.camPillarsTopRight.cameraType = CameraType.LookX360;
		LevelBase34.camPillarsTopLeft.cameraType = CameraType.LookX360;
		LevelBase34.camCenterTempleFront.cameraType = CameraType.LookX360;
		LevelBase34.camCenterTempleInsideHint.cameraType = CameraType.LookX50;
		LevelBase34.camCenterTempleInsideMiddleUpstairs.cameraType = CameraType.LookX50;
		Level34.hotspots6 = LevelBase.regularHotspots(6);
		Level34.hotspots8 = LevelBase.regularHotspots(8);
		// The dial groups get RepeatMode.Repeat just after being built; pickHotspot later maps
		// each dial onto hotspots8.
		Level34.firstRot = new Element[]
		{
			LevelBase34.templeRightPuzzleOne,
			LevelBase34.templeRightPuzzleTwo,
			LevelBase34.templeRightPuzzleThree
		};
		Level34.secondRot = new Element[]
		{
			LevelBase34.centerTemplePuzzleTopRightOne,
			LevelBase34.centerTemplePuzzleTopRightTwo,
			LevelBase34.centerTemplePuzzleTopRightThree
		};
		Level34.thirdRot = new Element[]
		{
			LevelBase34.centerTemplePuzzleTopLeftOne,
			LevelBase34.centerTemplePuzzleTopLeftTwo,
			LevelBase34.centerTemplePuzzleTopLeftThree
		};
		for (int l = 0; l < Level34.firstRot.Length; l++)
		{
			Level34.firstRot[l].repeatMode = RepeatMode.Repeat;
		}
		for (int m = 0; m < Level34.secondRot.Length; m++)
		{
			Level34.secondRot[m].repeatMode = RepeatMode.Repeat;
		}
		for (int n = 0; n < Level34.thirdRot.Length; n++)
		{
			Level34.thirdRot[n].repeatMode = RepeatMode.Repeat;
		}
		// Hides every placed key, then shows slot 1 and marks it filled. The visible flag and
		// blockSlots have to agree, because Update drives the segments from blockSlots while the
		// player sees the visible key.
		for (int num = 0; num < LevelBase34.item_placedKeyList.Length; num++)
		{
			LevelBase34.item_placedKeyList[num].visible = false;
		}
		LevelBase34.item_placedKeyList[1].visible = true;
		Level34.blockSlots[1] = true;
		// Lets the ball laser reach 1000 units so it can hit the distant pillar buttons and
		// HitButtonUp.
		LevelBase34.ballMainLaser.laserMaxLength = 1000f;
		// The ball camera is a crane on ballMain, clamped to plus or minus 30 on both X and Y.
		LevelBase34.camBallMain.cameraType = CameraType.LookCraneFree2;
		LevelBase34.camBallMain.cameraCrane = LevelBase34.ballMain;
		LevelBase34.camBallMain.cameraMinY = -30f;
		LevelBase34.camBallMain.cameraMaxY = 30f;
		LevelBase34.camBallMain.cameraMinX = -30f;
		LevelBase34.camBallMain.cameraMaxX = 30f;
		// Sets current and commited to the same start value for every dial, so shown and committed
		// state agree from the first frame. Each right temple and center dial then has to be
		// turned to its solution hotspot checked in Update.
		LevelBase34.centerTemplePuzzleTopLeftThree.current = (LevelBase34.centerTemplePuzzleTopLeftThree.commited = 0.5f);
		LevelBase34.centerTemplePuzzleTopLeftTwo.current = (LevelBase34.centerTemplePuzzleTopLeftTwo.commited = 0.7f);
		LevelBase34.centerTemplePuzzleTopLeftOne.current = (LevelBase34.centerTemplePuzzleTopLeftOne.commited = 0f);
		LevelBase34.centerTemplePuzzleTopRightThree.current = (LevelBase34.centerTemplePuzzleTopRightThree.commited = 0.25f);
		LevelBase34.centerTemplePuzzleTopRightTwo.current = (LevelBase34.centerTemplePuzzleTopRightTwo.commited = 0.75f);
		LevelBase34.centerTemplePuzzleTopRightOne.current = (LevelBase34.centerTemplePuzzleTopRightOne.commited = 0f);
		LevelBase34.templeRightPuzzleThree.current = (LevelBase34.templeRightPuzzleThree.commited = 0.5f);
		LevelBase34.templeRightPuzzleTwo.current = (LevelBase34.templeRightPuzzleTwo.commited = 0.75f);
		LevelBase34.templeRightPuzzleOne.current = (LevelBase34.templeRightPuzzleOne.commited = 0f);
		// Elements that Update or the click handlers enable later: the middle pillars once a
		// pillar trio is aligned, the temple interiors once doors open, key 2 once the bottom
		// right pillar rises, and the portal gate once the portal key is placed.
		LevelBase34.pillarBottomMiddle.usable = false;
		LevelBase34.pillarTopMiddle.usable = false;
		LevelBase34.pillarsTopStairs.usable = false;
		LevelBase34.leftTempleZoomInside.usable = false;
		LevelBase34.centerTempleZoomGoInside.usable = false;
		LevelBase34.rightTempleZoomInside.usable = false;
		LevelBase34.templeTopLeftInsideZoom.usable = false;
		LevelBase34.templeTopRightInsideZoom.usable = false;
		LevelBase34.centerTempleZoomLadders.usable = false;
		LevelBase34.ballMainLaser.visible = true;
		LevelBase34.item_Key4.usable = false;
		LevelBase34.PortalGate.usable = false;
		LevelBase34.item_portalKeyPlaced.visible = false;
		LevelBase34.innerKey.visible = false;
		LevelBase34.zadnji.visible = false;
		LevelBase34.prednji.visible = false;
		LevelBase34.key2Pickup.usable = false;
		LevelBase34.item_Key2.usable = false;
		LevelBase34.note3.usable = false;
		// Assigns the slide sounds for lids, doors, hatch, stairs, pillars and dials, all with the
		// same argument pattern; pillars use the widest range, 400 to 1000.
		LevelBase34.note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1f);
		LevelBase34.rightTempleKeyRiser.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 1f);
		LevelBase34.doorRightTempleUpstairs.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 200f, 300f, 1f);
		LevelBase34.doorRightTemple.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 200f, 300f, 1f);
		LevelBase34.doorMiddleTemple.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 200f, 300f, 1f);
		LevelBase34.doorLeftTemple.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 200f, 300f, 1f);
		LevelBase34.doorLeftTempleUpstairs.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 200f, 300f, 1f);
		LevelBase34.Hatch.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 100f, 1f);
		LevelBase34.Stairs.soundSlide = new Sound(AudioLib.metalPartSlide, true, 50f, 70f, 1f);
		LevelBase34.pillarBottomLeft.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 400f, 1000f, 0.7f);
		LevelBase34.pillarBottomMiddle.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 400f, 1000f, 0.7f);
		LevelBase34.pillarBottomRight.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 400f, 1000f, 0.7f);
		LevelBase34.pillarMiddleLeft.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 400f, 1000f, 0.7f);
		LevelBase34.pillarMiddleMiddle.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 400f, 1000f, 0.7f);
		LevelBase34.pillarMiddleRight.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 400f, 1000f, 0.7f);
		LevelBase34.pillarTopLeft.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 400f, 1000f, 0.7f);
		LevelBase34.pillarTopMiddle.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 400f, 1000f, 0.7f);
		LevelBase34.pillarTopRight.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 400f, 1000f, 0.7f);
		LevelBase34.centerTemplePuzzleTopLeftThree.soundSlide = new Sound(AudioLib.gear, true, 50f, 70f, 1f);
		LevelBase34.centerTemplePuzzleTopLeftTwo.soundSlide = new Sound(AudioLib.gear, true, 50f, 70f, 1f);
		LevelBase34.centerTemplePuzzleTopLeftOne.soundSlide = new Sound(AudioLib.gear, true, 50f, 70f, 1f);
		LevelBase34.centerTemplePuzzleTopRightThree.soundSlide = new Sound(AudioLib.gear, true, 50f, 70f, 1f);
		LevelBase34.centerTemplePuzzleTopRightTwo.soundSlide = new Sound(AudioLib.gear, true, 50f, 70f, 1f);
		LevelBase34.centerTemplePuzzleTopRightOne.soundSlide = new Sound(AudioLib.gear, true, 50f, 70f, 1f);
		LevelBase34.templeRightPuzzleThree.soundSlide = new Sound(AudioLib.gear, true, 50f, 70f, 1f);
		LevelBase34.templeRightPuzzleTwo.soundSlide = new Sound(AudioLib.gear, true, 50f, 70f, 1f);
		LevelBase34.templeRightPuzzleOne.soundSlide = new Sound(AudioLib.gear, true, 50f, 70f, 1f);
		// Every laser target, HitButtonUp and both hit button lists, gets the same laserDetect
		// activation sound.
		LevelBase34.HitButtonUp.soundActivate = new Sound(AudioLib.laserDetect, false, 800f, 1000f, 0.5f);
		LevelBase34.HitButtonUp.soundSkipPlays = 1;
		Element[] hitButtonDownList = LevelBase34.HitButtonDownList;
		for (int i = 0; i < hitButtonDownList.Length; i++)
		{
			Element element = hitButtonDownList[i];
			element.soundActivate = new Sound(AudioLib.laserDetect, false, 800f, 1000f, 0.5f);
			element.soundSkipPlays = 1;
		}
		Element[] hitButtonList = LevelBase34.HitButtonList;
		for (int j = 0; j < hitButtonList.Length; j++)
		{
			Element element2 = hitButtonList[j];
			element2.soundActivate = new Sound(AudioLib.laserDetect, false, 800f, 1000f, 0.5f);
			element2.soundSkipPlays = 1;
		}
		// Each pickup key plays a stoneScrew sound when activated.
		Element[] item_KeyList = LevelBase34.item_KeyList;
		for (int k = 0; k < item_KeyList.Length; k++)
		{
			Element element3 = item_KeyList[k];
			element3.soundActivate = new Sound(AudioLib.stoneScrew, false, 50f, 100f, 1f);
		}
		// Footstep sounds for each camera transition pair. The first entry has a null source,
		// covering the move onto camMain with nothing before it.
		LevelBase.initMovementSounds(new CameraPairSound[]
		{
			new CameraPairSound(null, LevelBase34.camMain, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camMain, LevelBase34.camPillarsBottomRight, new Sound(AudioLib.grassRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsBottomRight, LevelBase34.camPillarsTopRight, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsTopRight, LevelBase34.camPillarsTopLeft, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsTopLeft, LevelBase34.camPillarsBottomLeft, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsBottomLeft, LevelBase34.camMain, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsBottomRight, LevelBase34.camPillarsBottomLeft, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsTopRight, LevelBase34.camRightTempleFront, new Sound(AudioLib.grassRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsTopLeft, LevelBase34.camLeftTempleFront, new Sound(AudioLib.grassRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsTopLeft, LevelBase34.camCenterTempleFront, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsTopRight, LevelBase34.camCenterTempleFront, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleFront, LevelBase34.camCenterTemplePuzzle, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleFront, LevelBase34.camLeftTempleFront, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleFront, LevelBase34.camRightTempleFront, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camLeftTempleFront, LevelBase34.camLeftTempleInside, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camRightTempleFront, LevelBase34.camRightTempleInside, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleFront, LevelBase34.camCenterTempleInsideHint, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleInsideHint, LevelBase34.camCenterTempleInsideHintLeft, new Sound(AudioLib.stoneWaterWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleInsideHint, LevelBase34.camCenterTempleInsideHintRight, new Sound(AudioLib.stoneWaterWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleInsideHint, LevelBase34.camCenterTempleInsideMiddleUpstairs, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleInsideHint, LevelBase34.camCenterTempleInsideMiddleUpstairs, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleInsideMiddleUpstairs, LevelBase34.camCenterTempleInsideLeftPuzzleUpstairs, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleInsideMiddleUpstairs, LevelBase34.camCenterTempleInsideRightPuzzleUpstairs, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camCenterTempleInsideMiddleUpstairs, LevelBase34.camBallMain, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsTopLeft, LevelBase34.camGoingUpstairsRightTempleFour, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsTopRight, LevelBase34.camGoingUpstairsRightTempleFour, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camGoingUpstairsRightTempleFour, LevelBase34.camPortal, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camMain, LevelBase34.camGoingUpstairsLeftTempleFour, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camPillarsBottomRight, LevelBase34.camGoingUpstairsLeftTempleFour, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(LevelBase34.camGoingUpstairsLeftTempleFour, LevelBase34.camGoingUpstairsLeftTempleFive, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f))
		});
		// Ties the portal's sounds to the gate, the placed portal key and the front portal
		// surface.
		LevelBase.registerPortalSounds(LevelBase34.PortalGate, LevelBase34.item_portalKeyPlaced, LevelBase34.prednji);
		// GameObject.Find looks the objects up by exact scene name. If a name is missing it
		// returns null, and the GetComponent call then throws, so renamed scene objects break init
		// here.
		Level34.pParticlesSand1 = GameObject.Find("FallingSand2").GetComponent<ParticleSystem>();
		Level34.pParticlesSand2 = GameObject.Find("FallingSand2 (1)").GetComponent<ParticleSystem>();
		Level34.pParticlesSand3 = GameObject.Find("FallingSand2 (2)").GetComponent<ParticleSystem>();
		// The starting view. Update later reads the top of cameraStack each frame, which requires
		// this push.
		CameraControls.pushCamera(LevelBase34.camMain, null, 1f, false, false, float.NaN);
	}

	/// <summary>
	/// Ten-flag slot patterns read by CheckKeys in Update. A lid or door opens only when blockSlots
	/// equals its pattern in every position, for example middleDoorCorrect needs slots 0 to 4
	/// filled and 5 to 9 empty. Each pattern must be at least as long as blockSlots.
	/// </summary>
	private static readonly bool[] secretCorrect = new bool[]
	{
		true,
		true,
		true,
		false,
		true,
		true,
		false,
		false,
		true,
		true
	};
	private static readonly bool[] leftDoorCorrect = new bool[]
	{
		false,
		false,
		false,
		true,
		false,
		false,
		true,
		true,
		false,
		false
	};
	private static readonly bool[] rightDoorCorrect = new bool[]
	{
		false,
		false,
		true,
		false,
		false,
		true,
		false,
		false,
		true,
		true
	};
	private static readonly bool[] middleDoorCorrect = new bool[]
	{
		true,
		true,
		true,
		true,
		true,
		false,
		false,
		false,
		false,
		false
	};
	private static readonly bool[] portalKeyDoorCorrect = new bool[]
	{
		false,
		false,
		true,
		true,
		true,
		false,
		true,
		true,
		false,
		true
	};
	/// <summary>
	/// Quest identifiers for initQuests. The key pickup loop builds names as "GetKey" plus index
	/// plus one, so item_KeyList entries map to GetKey1, GetKey2 and so on.
	/// </summary>
	private static string[] quests = new string[]
	{
		"GetKey1",
		"GetKey5",
		"GetKey3",
		"GetKey4",
		"OpenMiddleGate",
		"SolveLeftPuzzle",
		"SolveRightPuzzle",
		"AdjustStairs",
		"GetKey2",
		"OpenPortalKeyDoor",
		"GetPortalKey",
		"UsePortalKey"
	};

	/// <summary>
	/// Dispatches by event type. Look and DragEnd turn dials and the inner portal key from the
	/// horizontal drag, Up handles click releases, and Update runs the per-frame puzzle logic.
	/// Several type checks are separate ifs but test different values, so one call runs at most one
	/// branch.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		if (type == InteractionEventType.Look || type == InteractionEventType.DragEnd)
		{
			// On DragEnd the final offset is applied with skipSideEffect set; during Look it is
			// not.
			bool skipSideEffect = type == InteractionEventType.DragEnd;
			for (int i = 0; i < Level34.firstRot.Length; i++)
			{
				if (Level34.firstRot[i].focused && Level34.firstRot[i].usable)
				{
					// Moves the dial by minus half the horizontal drag, so a difference.x of 0.2
					// turns it by -0.1. Only focused, usable dials respond; solved groups are made
					// unusable in Update and stop turning.
					LevelBase.stateOffset(Level34.firstRot[i], -0.5f * CameraControls.difference.x, skipSideEffect);
				}
			}
			for (int j = 0; j < Level34.secondRot.Length; j++)
			{
				if (Level34.secondRot[j].focused && Level34.secondRot[j].usable)
				{
					LevelBase.stateOffset(Level34.secondRot[j], -0.5f * CameraControls.difference.x, skipSideEffect);
				}
			}
			for (int k = 0; k < Level34.thirdRot.Length; k++)
			{
				if (Level34.thirdRot[k].focused && Level34.thirdRot[k].usable)
				{
					LevelBase.stateOffset(Level34.thirdRot[k], -0.5f * CameraControls.difference.x, skipSideEffect);
				}
			}
			// The inner key turns faster than the dials, at factor 0.85, and only until it has
			// been stamped. Update stamps it once its commited value passes 0.9.
			if (portalKeyHit.focused && !LevelBase.wasStamped(innerKey))
			{
				LevelBase.stateOffset(innerKey, -CameraControls.difference.x * 0.85f, skipSideEffect);
			}
		}
		// Click release. Each check is an independent if, so one click can match several branches,
		// and they run top to bottom.
		if (type == InteractionEventType.Up)
		{
			// currentCamera comes from the last Update, not from pushes made earlier in this
			// handler. So a push above does not change which camera-specific checks below still
			// match in the same click.
			if (Level34.currentCamera == LevelBase34.camMain && LevelBase34.pillarsBottomLeftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsBottomLeft, null, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camMain && LevelBase34.pillarsBottomRightZoom.focused)
			{
				// From camMain, pillarsBottomRightZoom also matches the generic check further
				// down, so both pushes run for that click, this one first.
				CameraControls.pushCamera(LevelBase34.camPillarsBottomRight, LevelBase34.camMainHelp, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camPillarsBottomLeft && LevelBase34.pillarsBottomLeftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camMain, null, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camPillarsBottomLeft && LevelBase34.pillarsBottomFromRToLZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsBottomRight, null, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camPillarsBottomRight && LevelBase34.pillarsBottomFromRToLZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsBottomLeft, null, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camPillarsBottomLeft && LevelBase34.pillarsTopLeftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsTopLeft, null, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camPillarsBottomRight && LevelBase34.pillarsTopRightZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsTopRight, null, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camPillarsTopLeft && LevelBase34.pillarsTopLeftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsBottomLeft, null, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camPillarsTopRight && LevelBase34.pillarsTopRightZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsBottomRight, null, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camPillarsTopLeft && LevelBase34.pillarsTopFromRToLZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsTopRight, null, 1.5f, true, true, float.NaN);
			}
			if (Level34.currentCamera == LevelBase34.camPillarsTopRight && LevelBase34.pillarsTopFromRToLZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsTopLeft, null, 1.5f, true, true, float.NaN);
			}
			// Generic zoom targets that push whatever the current camera is.
			if (LevelBase34.pillarsBottomRightZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsBottomRight, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.pillarsTopRightZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsTopRight, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.pillarsTopLeftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsTopLeft, null, 1.5f, true, true, float.NaN);
			}
			if (LevelBase34.centerTempleZoomInfront.focused)
			{
				CameraControls.pushCamera(LevelBase34.camCenterTempleFront, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.centerTempleZoomInfrontFromLeft.focused)
			{
				CameraControls.pushCamera(LevelBase34.camCenterTempleFront, null, 1.5f, false, false, float.NaN);
			}
			if (LevelBase34.centerTempleZoomInFrontPuzzle.focused)
			{
				CameraControls.pushCamera(LevelBase34.camCenterTemplePuzzle, null, 1.5f, false, false, float.NaN);
			}
			if (LevelBase34.centerTempleZoomGoInside.focused)
			{
				CameraControls.pushCamera(LevelBase34.camCenterTempleInsideHint, null, 1.5f, false, false, float.NaN);
			}
			if (LevelBase34.centerTempleHintLeftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camCenterTempleInsideHintLeft, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.centerTempleHintRightZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camCenterTempleInsideHintRight, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.centerTempleZoomGoUpstairs.focused)
			{
				// Passes three extra camera elements with the upstairs target. The ladders, stairs
				// and left-route pushes below use the same overload with their own lists.
				CameraControls.pushCamera(LevelBase34.camCenterTempleInsideMiddleUpstairs, new Element[]
				{
					LevelBase34.camCenterTempleOutsideStairs,
					LevelBase34.camCenterTempleInsideStairs,
					LevelBase34.camCenterTempleInsideStairSecond
				}, 0.75f, false, false, false, float.NaN);
			}
			if (LevelBase34.centerTempleZoomLadders.focused)
			{
				CameraControls.pushCamera(LevelBase34.camBallMain, new Element[]
				{
					LevelBase34.camCenterTempleInsideMiddleDownstairsLadders,
					LevelBase34.camCenterTempleInsideMiddleUpstairsLadders
				}, 0.6f, false, false, false, float.NaN);
			}
			if (LevelBase34.centerTempleZoomLeftPuzzleUpstairs.focused)
			{
				CameraControls.pushCamera(LevelBase34.camCenterTempleInsideLeftPuzzleUpstairs, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.centerTempleZoomRightPuzzleUpstairs.focused)
			{
				CameraControls.pushCamera(LevelBase34.camCenterTempleInsideRightPuzzleUpstairs, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.leftTempleZoomTo.focused)
			{
				CameraControls.pushCamera(LevelBase34.camLeftTempleFront, null, 1.5f, false, false, float.NaN);
			}
			if (LevelBase34.leftTempleZoomInside.focused)
			{
				CameraControls.pushCamera(LevelBase34.camLeftTempleInside, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.rightTempleZoomTo.focused)
			{
				CameraControls.pushCamera(LevelBase34.camRightTempleFront, null, 1.5f, false, false, float.NaN);
			}
			if (LevelBase34.rightTempleZoomInside.focused)
			{
				CameraControls.pushCamera(LevelBase34.camRightTempleInside, null, 1f, false, false, float.NaN);
			}
			// The bottom middle pillar is clickable only while Update keeps it usable, which
			// happens when its pillar trio is aligned.
			if (LevelBase34.pillarBottomMiddle.focused)
			{
				CameraControls.pushCamera(LevelBase34.camGoingUpstairsLeftTempleFour, new Element[]
				{
					LevelBase34.camGoingUpstairsLeftTempleOne,
					LevelBase34.camGoingUpstairsLeftTempleTwo,
					LevelBase34.camGoingUpstairsLeftTempleThree
				}, 1.85f, false, false, false, float.NaN);
			}
			if (LevelBase34.templeTopLeftInsideZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camGoingUpstairsLeftTempleFive, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.pillarTopMiddle.focused)
			{
				CameraControls.pushCamera(LevelBase34.camGoingUpstairsRightTempleFour, new Element[]
				{
					LevelBase34.camGoingUpstairsRightTempleOne,
					LevelBase34.camGoingUpstairsRightTempleTwo,
					LevelBase34.camGoingUpstairsRightTempleThree
				}, 1.85f, false, false, false, float.NaN);
			}
			if (LevelBase34.pillarsTopStairs.focused)
			{
				CameraControls.pushCamera(LevelBase34.camGoingUpstairsRightTempleFour, new Element[]
				{
					LevelBase34.camGoingUpstairsRightTempleOne,
					LevelBase34.camGoingUpstairsRightTempleTwo,
					LevelBase34.camGoingUpstairsRightTempleThree
				}, 1.85f, false, false, false, float.NaN);
			}
			if (LevelBase34.templeTopRightInsideZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPortal, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.pillarsBottomFromRToLZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsBottomRight, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.pillarsTopFromRToLZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsTopRight, null, 1f, false, false, float.NaN);
			}
			if (LevelBase34.pillarsTopStairsRightBack.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsTopLeft, null, 1.5f, true, true, float.NaN);
			}
			if (LevelBase34.pillarsTopStairsLeftBack.focused)
			{
				CameraControls.pushCamera(LevelBase34.camPillarsTopRight, null, 1.5f, true, true, float.NaN);
			}
			if (LevelBase34.centerTempleLeftZoom.focused)
			{
				CameraControls.pushCamera(LevelBase34.camCenterTempleInsideMiddleUpstairs, new Element[]
				{
					LevelBase34.camCenterTempleLeftVia1,
					LevelBase34.camCenterTempleLeftVia2,
					LevelBase34.camCenterTempleInsideStairSecond
				}, 0.75f, false, false, false, float.NaN);
			}
			// Clicking either face of the portal ends the level, seen through camThroughPortal.
			if (LevelBase34.prednji.focused || LevelBase34.zadnji.focused)
			{
				CameraControls.finishLevel(LevelBase34.camThroughPortal);
			}
			if (LevelBase34.item_PortalKey.focused)
			{
				CameraControls.takeItem<Level34.Items>(Level34.Items.Item_PortalKey, true, true);
				LevelBase.solveQuest("GetPortalKey");
			}
			// Placing the portal key: the key must be the item in use (index 1) and the portal key
			// spot must be under the click. The placed key, inner key and both portal faces
			// appear, the gate becomes usable, and the portal particles switch on if the object
			// exists.
			if (LevelBase.usingItem(1) && LevelBase34.portalKeyHit.hit)
			{
				LevelBase34.item_portalKeyPlaced.visible = true;
				LevelBase34.innerKey.visible = true;
				LevelBase34.prednji.visible = (LevelBase34.zadnji.visible = true);
				CameraControls.removeUsedItem();
				LevelBase34.PortalGate.usable = true;
				LevelBase.solveQuest("UsePortalKey");
				// Unity's implicit bool on the object guards against it being absent or destroyed
				// before SetActive is called.
				if (LevelBase.portalParticles)
				{
					LevelBase.portalParticles.SetActive(true);
				}
			}
			if (LevelBase34.key2Pickup.focused)
			{
				LevelBase34.key2Pickup.visible = false;
				CameraControls.takeItem(LevelBase34.item_Key2, 0, true, true);
				LevelBase.solveQuest("GetKey2");
			}
			// The quest is solved only when takeItem returns true. For example, picking
			// item_KeyList[2] solves "GetKey3".
			for (int i = 0; i < LevelBase34.item_KeyList.Length; i++)
			{
				if (LevelBase34.item_KeyList[i].focused && CameraControls.takeItem(LevelBase34.item_KeyList[i], 0, true, true))
				{
					LevelBase.solveQuest("GetKey" + (i + 1));
				}
			}
			// Slot j either gives its key back or accepts one. A focused slot with a key and no
			// key in hand returns the key, and the slot empties only if takeItem succeeds. A hit
			// slot that is empty while a key is in use gets the key shown and the item removed.
			// The else-if keeps one click from doing both.
			for (int j = 0; j < LevelBase34.segmentClickerList.Length; j++)
			{
				if (LevelBase34.segmentClickerList[j].focused && !LevelBase.usingItem(0) && Level34.blockSlots[j])
				{
					if (CameraControls.takeItem(LevelBase34.item_placedKeyList[j], 0, true, true))
					{
						Level34.blockSlots[j] = false;
					}
				}
				else if (LevelBase34.segmentClickerList[j].hit && LevelBase.usingItem(0) && !Level34.blockSlots[j])
				{
					Level34.blockSlots[j] = true;
					LevelBase34.item_placedKeyList[j].visible = true;
					CameraControls.removeUsedItem();
				}
			}
		}
		// Per-frame logic. Dials and pillars drift to hotspots using LevelTime.deltaTime, so their
		// speed depends on elapsed time rather than frame count.
		if (type == InteractionEventType.Update)
		{
			// Once the placed inner key has been turned past 0.9, it is stamped to 1, its hit area
			// is disabled and the key is taken. The wasStamped test keeps this to a single run.
			if (LevelBase34.portalKeyHit.focused && LevelBase34.item_portalKeyPlaced.visible && !LevelBase.wasStamped(LevelBase34.innerKey) && LevelBase34.innerKey.commited > 0.9f)
			{
				LevelBase.stampNow(LevelBase34.innerKey, 1f, 0f, false);
				LevelBase34.portalKeyHit.usable = false;
				CameraControls.takeItem(LevelBase34.innerKey, 0, true, true);
			}
			// Reads the last entry of cameraStack; the stack must hold at least one camera, which
			// init guarantees through its camMain push.
			Level34.currentCamera = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
			if (Level34.numb >= 0f)
			{
				Level34.numb -= LevelTime.deltaTime;
			}
			// numb decreases only while it is at least zero. When it reaches zero it resets to -1,
			// and the toggle can fire in the same frame if the laser is on HitButtonUp.
			if (Level34.numb <= 0f)
			{
				Level34.numb = -1f;
				if (LevelBase34.ballMainLaser.laserHit == LevelBase34.HitButtonUp)
				{
					Level34.up = !Level34.up;
					Level34.numb = 2f;
				}
			}
			// HitButtonUp is stamped toward 3 while lit and toward -3 otherwise, every frame.
			if (LevelBase34.ballMainLaser.laserHit == LevelBase34.HitButtonUp)
			{
				LevelBase.stampNow(LevelBase34.HitButtonUp, 3f, 0f, false);
			}
			else
			{
				LevelBase.stampNow(LevelBase34.HitButtonUp, -3f, 0f, false);
			}
			if (Level34.up)
			{
				for (int i = 0; i < Level34.columnRotate.Length; i++)
				{
					LevelBase.stampNow(Level34.columnRotate[i], -1f, 0f, false);
				}
			}
			else if (!Level34.up)
			{
				for (int j = 0; j < Level34.columnRotate.Length; j++)
				{
					LevelBase.stampNow(Level34.columnRotate[j], 1f, 0f, false);
				}
			}
			// The laser on HitButtonList[k] pulls pillar k toward 0, and on HitButtonDownList[k]
			// toward 1, at rate 0.2. Otherwise the pillar eases to its nearest hotspots6 point at
			// deltaTime times 0.1 and both of its buttons are stamped off. Both lists need at
			// least nine entries.
			for (int k = 0; k < Level34.pillars.Length; k++)
			{
				if (LevelBase34.ballMainLaser.laserHit == LevelBase34.HitButtonList[k])
				{
					LevelBase.stateTowards(Level34.pillars[k], 0f, 0.2f, true, false);
					LevelBase.stampNow(LevelBase34.HitButtonList[k], 3f, 0f, false);
				}
				else if (LevelBase34.ballMainLaser.laserHit == LevelBase34.HitButtonDownList[k])
				{
					LevelBase.stateTowards(Level34.pillars[k], 1f, 0.2f, true, false);
					LevelBase.stampNow(LevelBase34.HitButtonDownList[k], 3f, 0f, false);
				}
				else
				{
					LevelBase.moveTowardsHotspot(Level34.pillars[k], LevelBase.pickHotspot(Level34.pillars[k], Level34.hotspots6), LevelTime.deltaTime * 0.1f);
					LevelBase.stampNow(LevelBase34.HitButtonList[k], -3f, 0f, false);
					LevelBase.stampNow(LevelBase34.HitButtonDownList[k], -3f, 0f, false);
				}
			}
			// Key 2 can be picked up only while the bottom right pillar is above 0.8, and it locks
			// again when the pillar drops. AdjustStairs is also checked here when both pillar
			// trios are aligned.
			if (LevelBase34.pillarBottomRight.current > 0.8f)
			{
				if (LevelBase.pickHotspotIndex(Level34.pillars[1], Level34.hotspots6) == 6 && LevelBase.pickHotspotIndex(Level34.pillars[2], Level34.hotspots6) == 4 && LevelBase.pickHotspotIndex(Level34.pillars[5], Level34.hotspots6) == 2 && LevelBase.pickHotspotIndex(Level34.pillars[7], Level34.hotspots6) == 6 && LevelBase.pickHotspotIndex(Level34.pillars[4], Level34.hotspots6) == 4 && LevelBase.pickHotspotIndex(Level34.pillars[3], Level34.hotspots6) == 2)
				{
					LevelBase.solveQuest("AdjustStairs");
				}
				LevelBase34.item_Key2.usable = true;
				LevelBase34.key2Pickup.usable = true;
			}
			else
			{
				LevelBase34.item_Key2.usable = false;
				LevelBase34.key2Pickup.usable = false;
			}
			if (LevelBase34.pillarTopRight.current > 0.8f)
			{
				LevelBase34.note2.usable = true;
			}
			else
			{
				LevelBase34.note2.usable = false;
			}
			// Records this frame's laser target; the value is only persisted by save and load.
			Level34.lastThingLaserHit = LevelBase34.ballMainLaser.laserHit;
			// A dial that is not being dragged drifts to its nearest hotspots8 point at deltaTime
			// times 0.5, so a released dial settles onto a hotspot. A focused dial is left to the
			// drag code.
			for (int l = 0; l < Level34.firstRot.Length; l++)
			{
				if (!Level34.firstRot[l].focused)
				{
					LevelBase.moveTowardsHotspot(Level34.firstRot[l], LevelBase.pickHotspot(Level34.firstRot[l], Level34.hotspots8), LevelTime.deltaTime * 0.5f);
				}
			}
			for (int m = 0; m < Level34.secondRot.Length; m++)
			{
				if (!Level34.secondRot[m].focused)
				{
					LevelBase.moveTowardsHotspot(Level34.secondRot[m], LevelBase.pickHotspot(Level34.secondRot[m], Level34.hotspots8), LevelTime.deltaTime * 0.5f);
				}
			}
			for (int n = 0; n < Level34.thirdRot.Length; n++)
			{
				if (!Level34.thirdRot[n].focused)
				{
					LevelBase.moveTowardsHotspot(Level34.thirdRot[n], LevelBase.pickHotspot(Level34.thirdRot[n], Level34.hotspots8), LevelTime.deltaTime * 0.5f);
				}
			}
			// Segment num follows slot num: offset 1 when a key is placed and 0 when the slot is
			// empty. segmentList may not be longer than blockSlots.
			for (int num = 0; num < LevelBase34.segmentList.Length; num++)
			{
				if (Level34.blockSlots[num])
				{
					LevelBase.stateOffset(LevelBase34.segmentList[num], 1f, false);
				}
				else
				{
					LevelBase.stateOffset(LevelBase34.segmentList[num], 0f, false);
				}
			}
			// Each door check runs until the door is stamped. The action camera is shown on every
			// frame where the pattern matches but the stamp has not yet taken, and the particles
			// and the unlock happen only when stampNow returns true.
			if (!LevelBase.wasStamped(LevelBase34.doorLeftTemple) && Level34.CheckKeys(Level34.blockSlots, Level34.leftDoorCorrect))
			{
				CameraControls.showActionCamera(LevelBase34.camLeftTempleFrontAction, 2f, 0f, 0.5f);
				if (LevelBase.stampNow(LevelBase34.doorLeftTemple, 0.5f, 0.5f, false))
				{
					Level34.pParticlesSand2.Play();
					LevelBase34.leftTempleZoomInside.usable = true;
				}
			}
			if (!LevelBase.wasStamped(LevelBase34.doorRightTemple) && Level34.CheckKeys(Level34.blockSlots, Level34.rightDoorCorrect))
			{
				CameraControls.showActionCamera(LevelBase34.camRightTempleFrontAction, 2f, 0f, 0.5f);
				if (LevelBase.stampNow(LevelBase34.doorRightTemple, 0.5f, 0.5f, false))
				{
					Level34.pParticlesSand3.Play();
					LevelBase34.rightTempleZoomInside.usable = true;
				}
			}
			if (!LevelBase.wasStamped(LevelBase34.doorMiddleTemple) && Level34.CheckKeys(Level34.blockSlots, Level34.middleDoorCorrect))
			{
				CameraControls.showActionCamera(LevelBase34.camCenterTempleFrontAction, 2f, 0f, 0.5f);
				if (LevelBase.stampNow(LevelBase34.doorMiddleTemple, 0.5f, 0.5f, false))
				{
					Level34.pParticlesSand1.Play();
					LevelBase.solveQuest("OpenMiddleGate");
					LevelBase34.centerTempleZoomGoInside.usable = true;
				}
			}
			if (!LevelBase.wasStamped(LevelBase34.doorLeftTempleUpstairs) && Level34.CheckKeys(Level34.blockSlots, Level34.portalKeyDoorCorrect))
			{
				CameraControls.showActionCamera(LevelBase34.camGoingUpstairsLeftTempleFourAction, 2f, 0f, 0.5f);
				if (LevelBase.stampNow(LevelBase34.doorLeftTempleUpstairs, 0.5f, 0.5f, false))
				{
					LevelBase.solveQuest("OpenPortalKeyDoor");
				}
			}
			// The secret pattern opens the note lid. Unlike the doors, the note is made usable
			// without checking stampNow's result.
			if (!LevelBase.wasStamped(LevelBase34.note3Lid) && Level34.CheckKeys(Level34.blockSlots, Level34.secretCorrect))
			{
				LevelBase.stampNow(LevelBase34.note3Lid, 1f, 0f, false);
				CameraControls.showActionCamera(LevelBase34.camCenterTempleInsideHint, 2f, 0f, 0.5f);
				LevelBase34.note3.usable = true;
			}
			if (LevelBase.wasStamped(LevelBase34.doorLeftTempleUpstairs))
			{
				LevelBase34.templeTopLeftInsideZoom.usable = true;
			}
			// The right temple dials are solved when Three sits on hotspot 0, Two on 2 and One on
			// 6. The key riser rises, key 4 becomes usable and the three dials lock. The
			// wasStamped test limits this to one run.
			if (LevelBase.pickHotspot(LevelBase34.templeRightPuzzleThree, Level34.hotspots8) == Level34.hotspots8[0] && LevelBase.pickHotspot(LevelBase34.templeRightPuzzleTwo, Level34.hotspots8) == Level34.hotspots8[2] && LevelBase.pickHotspot(LevelBase34.templeRightPuzzleOne, Level34.hotspots8) == Level34.hotspots8[6] && !LevelBase.wasStamped(LevelBase34.rightTempleKeyRiser))
			{
				LevelBase.stampNow(LevelBase34.rightTempleKeyRiser, 0.6f, 0f, false);
				CameraControls.showActionCamera(LevelBase34.camRightTempleInside, 1.5f, 0f, 0.5f);
				LevelBase34.item_Key4.usable = true;
				for (int num2 = 0; num2 < Level34.firstRot.Length; num2++)
				{
					Level34.firstRot[num2].usable = false;
				}
			}
			// Counts the solved center puzzles, 0 to 2, each frame. Exactly one solved opens the
			// hatch; both solved raise the stairs, open the ladders and show the laser. If both
			// are solved before the first one is seen alone, the hatch is never stamped here.
			int num4 = 0;
			if (LevelBase.pickHotspot(LevelBase34.centerTemplePuzzleTopRightThree, Level34.hotspots8) == Level34.hotspots8[7] && LevelBase.pickHotspot(LevelBase34.centerTemplePuzzleTopRightTwo, Level34.hotspots8) == Level34.hotspots8[2] && LevelBase.pickHotspot(LevelBase34.centerTemplePuzzleTopRightOne, Level34.hotspots8) == Level34.hotspots8[4])
			{
				num4++;
				// The usable test on the first dial lets the quest fire once, because the same
				// step makes the whole group unusable.
				if (Level34.secondRot[0].usable)
				{
					LevelBase.solveQuest("SolveRightPuzzle");
					for (int num5 = 0; num5 < Level34.secondRot.Length; num5++)
					{
						Level34.secondRot[num5].usable = false;
					}
				}
			}
			if (LevelBase.pickHotspot(LevelBase34.centerTemplePuzzleTopLeftThree, Level34.hotspots8) == Level34.hotspots8[0] && LevelBase.pickHotspot(LevelBase34.centerTemplePuzzleTopLeftTwo, Level34.hotspots8) == Level34.hotspots8[6] && LevelBase.pickHotspot(LevelBase34.centerTemplePuzzleTopLeftOne, Level34.hotspots8) == Level34.hotspots8[3])
			{
				num4++;
				if (Level34.thirdRot[0].usable)
				{
					LevelBase.solveQuest("SolveLeftPuzzle");
					for (int num6 = 0; num6 < Level34.thirdRot.Length; num6++)
					{
						Level34.thirdRot[num6].usable = false;
					}
				}
			}
			if (num4 == 1 && !LevelBase.wasStamped(LevelBase34.Hatch))
			{
				CameraControls.showActionCamera(LevelBase34.camCenterTempleInsideMiddleUpstairsAction, 2f, 0f, 0.5f);
				LevelBase.stampNow(LevelBase34.Hatch, 0.5f, 0.5f, false);
			}
			if (num4 == 2 && !LevelBase.wasStamped(LevelBase34.Stairs))
			{
				CameraControls.showActionCamera(LevelBase34.camCenterTempleInsideMiddleUpstairsAction, 2f, 0f, 0.5f);
				LevelBase.stampNow(LevelBase34.Stairs, 0.5f, 0.5f, false);
				LevelBase34.centerTempleZoomLadders.usable = true;
				LevelBase34.ballMainLaser.visible = true;
			}
			// Bottom trio: pillars 1, 2 and 5 on hotspots6 indexes 6, 4 and 2 unlock the bottom
			// middle pillar. AdjustStairs also needs the top trio and pillar 0 above 0.8. Losing
			// the alignment locks the bottom middle pillar again.
			if (LevelBase.pickHotspotIndex(Level34.pillars[1], Level34.hotspots6) == 6 && LevelBase.pickHotspotIndex(Level34.pillars[2], Level34.hotspots6) == 4 && LevelBase.pickHotspotIndex(Level34.pillars[5], Level34.hotspots6) == 2)
			{
				if (LevelBase.pickHotspotIndex(Level34.pillars[7], Level34.hotspots6) == 6 && LevelBase.pickHotspotIndex(Level34.pillars[4], Level34.hotspots6) == 4 && LevelBase.pickHotspotIndex(Level34.pillars[3], Level34.hotspots6) == 2 && Level34.pillars[0].current > 0.8f)
				{
					LevelBase.solveQuest("AdjustStairs");
				}
				if (!LevelBase34.pillarBottomMiddle.usable)
				{
					LevelBase34.pillarBottomMiddle.usable = true;
				}
			}
			else
			{
				LevelBase34.pillarBottomMiddle.usable = false;
			}
			// Top trio: pillars 7, 4 and 3 on indexes 6, 4 and 2 unlock the top middle pillar and
			// the stairs, with the same AdjustStairs test as above.
			if (LevelBase.pickHotspotIndex(Level34.pillars[7], Level34.hotspots6) == 6 && LevelBase.pickHotspotIndex(Level34.pillars[4], Level34.hotspots6) == 4 && LevelBase.pickHotspotIndex(Level34.pillars[3], Level34.hotspots6) == 2)
			{
				if (LevelBase.pickHotspotIndex(Level34.pillars[1], Level34.hotspots6) == 6 && LevelBase.pickHotspotIndex(Level34.pillars[2], Level34.hotspots6) == 4 && LevelBase.pickHotspotIndex(Level34.pillars[5], Level34.hotspots6) == 2 && Level34.pillars[0].current > 0.8f)
				{
					LevelBase.solveQuest("AdjustStairs");
				}
				if (!LevelBase34.pillarTopMiddle.usable)
				{
					LevelBase34.pillarTopMiddle.usable = true;
				}
				LevelBase34.pillarsTopStairs.usable = true;
			}
			else
			{
				LevelBase34.pillarTopMiddle.usable = false;
				LevelBase34.pillarsTopStairs.usable = false;
			}
			// Standing on the right temple upstairs view while the top trio is aligned stamps the
			// upper door each frame, and once it is stamped the inner zoom opens.
			if (Level34.currentCamera == LevelBase34.camGoingUpstairsRightTempleFour && LevelBase34.pillarTopMiddle.usable)
			{
				LevelBase.stampNow(LevelBase34.doorRightTempleUpstairs, 0.45f, 3f, false);
			}
			if (LevelBase.wasStamped(LevelBase34.doorRightTempleUpstairs))
			{
				LevelBase34.templeTopRightInsideZoom.usable = true;
			}
		}
	}

	/// <summary>
	/// Returns true only if every entry of keyCurrent equals the entry at the same index in
	/// keyCorrect. The loop runs over keyCurrent's length, so keyCorrect must be at least that
	/// long, and an empty keyCurrent returns true. For example, {true,false} against {true,true}
	/// fails at index 1.
	/// </summary>
	public static bool CheckKeys(bool[] keyCurrent, bool[] keyCorrect)
	{
		for (int i = 0; i < keyCurrent.Length; i++)
		{
			if (keyCurrent[i] != keyCorrect[i])
			{
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Item kinds for initItems and takeItem, in the same order as the offsets and elements passed
	/// in init.
	/// </summary>
	private enum Items
	{
		Item_Key,
		Item_PortalKey
	}
}
