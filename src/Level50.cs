/*
 * Static level script for a room with four sliding-grid puzzles, key slots that open doors, two
 * laser chains and a portal door. init builds the puzzle grids, the parallel key-slot arrays and
 * the starting scene state, then pushes the main camera; it must run before load or processEvent,
 * because both use objects it creates. processEvent routes each interaction event: Up taps handle
 * camera zooms, item pickups and key placement; Update runs per-frame rules for doors, lasers,
 * receivers and the portal; Down and DragEnd move draggable levers. save and load write and read
 * the persistent fields in one fixed order, so the two must be changed together.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// All state is static and shared across calls, so init resets every flag a fresh start depends on,
/// and a loaded save then overwrites those fields.
/// </summary>
public class Level50 : LevelBase50 {
	/// <summary>
	/// Reads fields in exactly the order save writes them; a change to either method's order shifts
	/// every later value and corrupts the read. It fills arrays and puzzle objects created by init,
	/// so init must run first.
	/// </summary>
	public static void load(BinaryReader reader) {
		startCamWasTriggered = reader.ReadBoolean();
		laserDoorActionCamShown = reader.ReadBoolean();
		lasersWereOnForOneFrame = reader.ReadBoolean();
		laserTurnedOnAtStart = reader.ReadBoolean();
		qSmallCheck = reader.ReadBoolean();
		qBigChecK = reader.ReadBoolean();
		// A count of -1 marks an array that was null when saved; the existing array is then left
		// as init built it.
		int qsize = reader.ReadInt32();
		if (qsize != -1) {
			for (int i = 0; i < qsize; i++) {
				// Elements are written into the array init allocated, not a new one, so the saved
				// count must not exceed its length of 12.
				keyInteractionAreas[i] = CameraControls.readElement(reader);
			}
		}
		int qsize1 = reader.ReadInt32();
		if (qsize1 != -1) {
			for (int i = 0; i < qsize1; i++) {
				keyWorldElements[i] = CameraControls.readElement(reader);
			}
		}
		int qsize2 = reader.ReadInt32();
		if (qsize2 != -1) {
			for (int i = 0; i < qsize2; i++) {
				keySlotCurrentKeys[i] = reader.ReadInt32();
			}
		}
		laserReceiverSnapSpeed = reader.ReadSingle();
		// Each puzzle reads its own state from the stream, so the four calls must stay in the same
		// order as in save.
		multiMovePuzzle1.load(reader);
		multiMovePuzzle2.load(reader);
		multiMovePuzzle3.load(reader);
		multiMovePuzzle4.load(reader);
		leftPortalDoorCameraShown = reader.ReadBoolean();
		rightPortalDoorCameraShown = reader.ReadBoolean();
	}

	/// <summary>
	/// Writes the persistent fields in the order load expects; transient values such as the hotspot
	/// arrays and the portal effect object are rebuilt by init instead.
	/// </summary>
	public static void save(BinaryWriter writer) {
		writer.Write(startCamWasTriggered);
		writer.Write(laserDoorActionCamShown);
		writer.Write(lasersWereOnForOneFrame);
		writer.Write(laserTurnedOnAtStart);
		writer.Write(qSmallCheck);
		writer.Write(qBigChecK);
		// Writes -1 in place of a length for a null array so load can tell it apart from an empty
		// one, which writes 0 and no elements.
		if (keyInteractionAreas == null) {
			writer.Write(-1);
		}
		else {
			writer.Write(keyInteractionAreas.Length);
			for (int i = 0; i < keyInteractionAreas.Length; i++) {
				CameraControls.writeElement(writer, keyInteractionAreas[i]);
			}
		}
		if (keyWorldElements == null) {
			writer.Write(-1);
		}
		else {
			writer.Write(keyWorldElements.Length);
			for (int i = 0; i < keyWorldElements.Length; i++) {
				CameraControls.writeElement(writer, keyWorldElements[i]);
			}
		}
		if (keySlotCurrentKeys == null) {
			writer.Write(-1);
		}
		else {
			writer.Write(keySlotCurrentKeys.Length);
			for (int i = 0; i < keySlotCurrentKeys.Length; i++) {
				writer.Write(keySlotCurrentKeys[i]);
			}
		}
		writer.Write(laserReceiverSnapSpeed);
		multiMovePuzzle1.save(writer);
		multiMovePuzzle2.save(writer);
		multiMovePuzzle3.save(writer);
		multiMovePuzzle4.save(writer);
		writer.Write(leftPortalDoorCameraShown);
		writer.Write(rightPortalDoorCameraShown);
	}

	/// <summary>
	/// Scene object looked up by name in init and toggled when the portal key is placed or removed.
	/// </summary>
	private static GameObject portalEffect;
	/// <summary>
	/// Member order matches the offsets and elements passed to initItems; the code later refers to
	/// the three keys as 0, 1 and 2 and to the portal key as 3 in usingItem and takeItem calls.
	/// </summary>
	private enum Items {
		Key1,
		Key2,
		Key3,
		PortalKey
	}

	/// <summary>
	/// Quest identifiers; solveQuest is called with these same strings, so a renamed entry must be
	/// renamed at its solveQuest call too.
	/// </summary>
	private static string[] quests = new string[]{
		"TakeKey1",
		"TakeKey2",
		"OpenLaserDoor",
		"TakeKey3",
		"TakePortalKey",
		"OpenPortalDoor",
		"UseKey"
	};

	/// <summary>
	/// One-shot flags: each is cleared in init, set once by the Update handler, and saved so a
	/// reload does not replay the step it guards.
	/// </summary>
	private static bool startCamWasTriggered;
	private static bool laserDoorActionCamShown;
	private static bool lasersWereOnForOneFrame;
	private static bool laserTurnedOnAtStart;
	/// <summary>
	/// Guards that make the laser-door and portal-door quests be solved a single time each, even
	/// though wasStamped stays true on later frames.
	/// </summary>
	private static bool qSmallCheck;
	private static bool qBigChecK;

	/// <summary>
	/// Parallel arrays: index i of keyInteractionAreas is the tap target, of keyWorldElements the
	/// visible key shown there, and of keySlotCurrentKeys the item id placed in that slot.
	/// </summary>
	private static Element[] keyInteractionAreas;
	private static Element[] keyWorldElements;
	/// <summary>
	/// -1 marks an empty slot; any other value is the itemId of the inventory item placed there,
	/// returned by takeItem when the slot is emptied.
	/// </summary>
	private static int[] keySlotCurrentKeys;

	/// <summary>
	/// Multiplied by LevelTime.deltaTime to give each frame's step when a released receiver lever
	/// moves toward its hotspot; with a deltaTime of 0.02 the step is 0.015.
	/// </summary>
	private static float laserReceiverSnapSpeed = 0.75f;

	/// <summary>
	/// Built in init from a mark grid and a matching grid of world positions; their solved state
	/// opens p1Door to p4Door in Update.
	/// </summary>
	private static MultiMovePuzzle multiMovePuzzle1;
	private static MultiMovePuzzle multiMovePuzzle2;
	private static MultiMovePuzzle multiMovePuzzle3;
	private static MultiMovePuzzle multiMovePuzzle4;

	/// <summary>
	/// Each is set when its action camera is shown for the portal door, so each side's camera plays
	/// at most once.
	/// </summary>
	private static bool leftPortalDoorCameraShown;
	private static bool rightPortalDoorCameraShown;

	/// <summary>
	/// Built in init from regularHotspots with 2 and 1; used by Update to snap the left and right
	/// receiver levers when they are released.
	/// </summary>
	private static Hotspot[] laserReceiverHotspots3;
	private static Hotspot[] laserReceiverHotspots2;

	/// <summary>
	/// Builds the level's starting state; the puzzle grids depend on the world positions of the
	/// empMover elements at the moment this runs.
	/// </summary>
	public static void init() {
		initLevel();

		initQuests( quests, quests );
		// The four offsets and four scene elements are matched by position to the four Items
		// members, so adding an item means adding an entry to all three lists.
		initItems( typeof( Items ), new ItemTransformOffset[]{
			new ItemTransformOffset( 0, 0.0f, 0.0f, -117.47f, 48.5f, -69.1f, 20.0f ),
			new ItemTransformOffset( 0, 0.0f, 0.0f, -117.47f, 48.5f, -69.1f, 20.0f ),
			new ItemTransformOffset( 0, 0.0f, 0.0f, -117.47f, 48.5f, -69.1f, 20.0f ),
			new ItemTransformOffset( 0, 0.0f, 0.0f, -29.746f, 92.742f, -144.399f, 23.0f )
		}, new Element[]{
			item_Key1,
			item_Key2,
			item_Key3,
			item_portalKey
		} );

		// Each mark grid must have the same dimensions as its position grid below, cell for cell,
		// since both describe the same puzzle board.
		MultiMovePuzzle.GridMark[,] marks1 = new MultiMovePuzzle.GridMark[3, 3] {
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Dot },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Empty },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty }
		};
		Vector3[,] poses1 = new Vector3[3, 3] {
			{ empMoverP1_1.gameObject.transform.position, empMoverP1_2.gameObject.transform.position, empMoverP1_3.gameObject.transform.position },
			{ empMoverP1_4.gameObject.transform.position, empMoverP1_5.gameObject.transform.position, empMoverP1_6.gameObject.transform.position },
			{ empMoverP1_7.gameObject.transform.position, empMoverP1_8.gameObject.transform.position, empMoverP1_9.gameObject.transform.position }
		};
		// The four button arguments are passed in the order 4, 3, 1, 2 for each puzzle; keep that
		// order when adding a puzzle.
		multiMovePuzzle1 = new MultiMovePuzzle( marks1, poses1, p1Button4, p1Button3, p1Button1, p1Button2 );
		// Registers the mover's transform with two grid indices, which must fall inside the 3 by 3
		// board.
		multiMovePuzzle1.registerShape( p1Mover.gameObject.transform, 0, 2 );

		MultiMovePuzzle.GridMark[,] marks2 = new MultiMovePuzzle.GridMark[4, 4] {
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Dot },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Dot, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty }
		};
		Vector3[,] poses2 = new Vector3[4, 4] {
			{ empMoverP2_1.gameObject.transform.position, empMoverP2_2.gameObject.transform.position, empMoverP2_3.gameObject.transform.position, empMoverP2_4.gameObject.transform.position },
			{ empMoverP2_5.gameObject.transform.position, empMoverP2_6.gameObject.transform.position, empMoverP2_7.gameObject.transform.position, empMoverP2_8.gameObject.transform.position },
			{ empMoverP2_9.gameObject.transform.position, empMoverP2_10.gameObject.transform.position, empMoverP2_11.gameObject.transform.position, empMoverP2_12.gameObject.transform.position },
			{ empMoverP2_13.gameObject.transform.position, empMoverP2_14.gameObject.transform.position, empMoverP2_15.gameObject.transform.position, empMoverP2_16.gameObject.transform.position }
		};
		multiMovePuzzle2 = new MultiMovePuzzle( marks2, poses2, p2Button4, p2Button3, p2Button1, p2Button2 );
		// This board has two movers, registered at index pairs (0, 3) and (3, 3) on the 4 by 4
		// grid.
		multiMovePuzzle2.registerShape( p2Mover1.gameObject.transform, 0, 3 );
		multiMovePuzzle2.registerShape( p2Mover2.gameObject.transform, 3, 3 );
		
		MultiMovePuzzle.GridMark[,] marks3 = new MultiMovePuzzle.GridMark[5, 5] {
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Dot },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Empty },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Dot, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty }
		};
		Vector3[,] poses3 = new Vector3[5, 5] {
			{ empMoverP3_1.gameObject.transform.position, empMoverP3_2.gameObject.transform.position, empMoverP3_3.gameObject.transform.position, empMoverP3_4.gameObject.transform.position, empMoverP3_5.gameObject.transform.position },
			{ empMoverP3_6.gameObject.transform.position, empMoverP3_7.gameObject.transform.position, empMoverP3_8.gameObject.transform.position, empMoverP3_9.gameObject.transform.position, empMoverP3_10.gameObject.transform.position },
			{ empMoverP3_11.gameObject.transform.position, empMoverP3_12.gameObject.transform.position, empMoverP3_13.gameObject.transform.position, empMoverP3_14.gameObject.transform.position, empMoverP3_15.gameObject.transform.position },
			{ empMoverP3_16.gameObject.transform.position, empMoverP3_17.gameObject.transform.position, empMoverP3_18.gameObject.transform.position, empMoverP3_19.gameObject.transform.position, empMoverP3_20.gameObject.transform.position },
			{ empMoverP3_21.gameObject.transform.position, empMoverP3_22.gameObject.transform.position, empMoverP3_23.gameObject.transform.position, empMoverP3_24.gameObject.transform.position, empMoverP3_25.gameObject.transform.position }
		};
		multiMovePuzzle3 = new MultiMovePuzzle( marks3, poses3, p3Button4, p3Button3, p3Button1, p3Button2 );
		multiMovePuzzle3.registerShape( p3Mover1.gameObject.transform, 3, 4 );
		multiMovePuzzle3.registerShape( p3Mover2.gameObject.transform, 0, 0 );

		MultiMovePuzzle.GridMark[,] marks4 = new MultiMovePuzzle.GridMark[5, 5] {
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Dot },
			{ MultiMovePuzzle.GridMark.Dot, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Dot, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Empty },
			{ MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Empty, MultiMovePuzzle.GridMark.Wall, MultiMovePuzzle.GridMark.Empty }
		};
		Vector3[,] poses4 = new Vector3[5, 5] {
			{ empMoverP4_1.gameObject.transform.position, empMoverP4_2.gameObject.transform.position, empMoverP4_3.gameObject.transform.position, empMoverP4_4.gameObject.transform.position, empMoverP4_5.gameObject.transform.position },
			{ empMoverP4_6.gameObject.transform.position, empMoverP4_7.gameObject.transform.position, empMoverP4_8.gameObject.transform.position, empMoverP4_9.gameObject.transform.position, empMoverP4_10.gameObject.transform.position },
			{ empMoverP4_11.gameObject.transform.position, empMoverP4_12.gameObject.transform.position, empMoverP4_13.gameObject.transform.position, empMoverP4_14.gameObject.transform.position, empMoverP4_15.gameObject.transform.position },
			{ empMoverP4_16.gameObject.transform.position, empMoverP4_17.gameObject.transform.position, empMoverP4_18.gameObject.transform.position, empMoverP4_19.gameObject.transform.position, empMoverP4_20.gameObject.transform.position },
			{ empMoverP4_21.gameObject.transform.position, empMoverP4_22.gameObject.transform.position, empMoverP4_23.gameObject.transform.position, empMoverP4_24.gameObject.transform.position, empMoverP4_25.gameObject.transform.position }
		};
		multiMovePuzzle4 = new MultiMovePuzzle( marks4, poses4, p4Button4, p4Button3, p4Button1, p4Button2 );
		multiMovePuzzle4.registerShape( p4Mover1.gameObject.transform, 0, 0 );
		multiMovePuzzle4.registerShape( p4Mover2.gameObject.transform, 3, 1 );
		multiMovePuzzle4.registerShape( p4Mover3.gameObject.transform, 2, 4 );

		// Slot order defines the index groups used in processEvent: 0 is the top-left door, 1–2
		// the bottom-left door, 3–5 the bottom-right door, 6–8 the top-right door, 9–10 the left
		// laser and 11 the right laser.
		keyInteractionAreas = new Element[]{
			leftTopPlacement,
			leftBottomPlacement1,
			leftBottomPlacement2,
			rightBottomPlacement1,
			rightBottomPlacement2,
			rightBottomPlacement3,
			rightTopPlacement1,
			rightTopPlacement2,
			rightTopPlacement3,
			leftLaserPlacement1,
			leftLaserPlacement2,
			rightLaserPlacement1
		};
		keyWorldElements = new Element[]{
			keyPlacedLeftTop,
			keyPlacedLeftBottom1,
			keyPlacedLeftBottom2,
			keyPlacedRightBottom1,
			keyPlacedRightBottom2,
			keyPlacedRightBottom3,
			keyPlacedRightTop1,
			keyPlacedRightTop2,
			keyPlacedRightTop3,
			keyPlacedLaserLeft1,
			keyPlacedLaserLeft2,
			keyPlacedLaserRight
		};
		// Twelve empty slots, one per entry of the two element arrays above; all three arrays must
		// keep the same length and order.
		keySlotCurrentKeys = new int[]{
			-1,
			-1,
			-1,
			-1,
			-1,
			-1,
			-1,
			-1,
			-1,
			-1,
			-1,
			-1
		};

		// Placed keys stay hidden until a key is put into the matching slot.
		keyPlacedLeftTop.visible = false;
		keyPlacedRightTop1.visible = false;
		keyPlacedRightTop2.visible = false;
		keyPlacedRightTop3.visible = false;
		keyPlacedRightBottom1.visible = false;
		keyPlacedRightBottom2.visible = false;
		keyPlacedRightBottom3.visible = false;
		keyPlacedLeftBottom1.visible = false;
		keyPlacedLeftBottom2.visible = false;
		keyPlacedLaserLeft1.visible = false;
		keyPlacedLaserLeft2.visible = false;
		keyPlacedLaserRight.visible = false;

		portalKeyPlaced.visible = false;

		flamePlaced.visible = false;

		qSmallCheck = false;
		qBigChecK = false;

		zadnji.visible = false;
		// GameObject.Find returns null when no active object has this name, so the scene must
		// contain an active object named portalF3Effect or the next call fails.
		portalEffect = GameObject.Find( "portalF3Effect" );
		portalEffect.SetActive( false );

		// The laser levers become usable only once their key slots are filled in the Up handler.
		leverLaserLeft.usable = false;
		leverLaserRight.usable = false;
		// All six beams start visible; the Update handler hides them again on its first call, so
		// they are only on between init and that call.
		laserBeamLeft.visible = true;
		laserBeamRight.visible = true;
		laserBeamRightMiddle.visible = true;
		laserBeamLeftMiddle.visible = true;
		laserBeamLeftTop.visible = true;
		laserBeamRightTop.visible = true;
		laserBeamLeft.laserMaxLength = 200.0f;
		laserBeamRight.laserMaxLength = 200.0f;
		laserBeamRightMiddle.laserMaxLength = 200.0f;
		laserBeamLeftMiddle.laserMaxLength = 200.0f;
		laserBeamLeftTop.laserMaxLength = 200.0f;
		laserBeamRightTop.laserMaxLength = 200.0f;
		// Built once here and reused every frame for the receiver snapping.
		laserReceiverHotspots3 = regularHotspots( 2 );
		laserReceiverHotspots2 = regularHotspots( 1 );

		laserBeamLeft.soundActivate = new Sound( AudioLib.laserTurnOn, 0.2f );
		laserBeamLeft.soundLoop = new Sound( AudioLib.laserLoop, 0.2f );
		laserLeftSphere.soundCustom = new Sound( AudioLib.laserTurnOff, 0.2f );
		laserBeamRight.soundActivate = new Sound( AudioLib.laserTurnOn, 0.2f );
		laserBeamRight.soundLoop = new Sound( AudioLib.laserLoop, 0.2f );
		laserRightSphere.soundCustom = new Sound( AudioLib.laserTurnOff, 0.2f );
		
		leftPortalDoorCameraShown = false;
		rightPortalDoorCameraShown = false;

		// Items cannot be taken until their puzzle is solved; Update sets usable when the matching
		// door opens.
		item_Key1.usable = false;
		item_Key2.usable = false;
		item_Key3.usable = false;
		item_portalKey.usable = false;

		// Inner zoom areas stay disabled until their doors open in the Up, Update or drag
		// handlers.
		leftZoomInside.usable = false;
		leftTopInsideZoom.usable = false;
		leftBottomInsideZoom.usable = false;
		rightBottomInsideZoom.usable = false;
		rightTopBottomInsideZoom.usable = false;

		// Enabled only while the portal door is opening or open.
		portalZoom.usable = false;

		flamePlaced.animateMaterialTo = -0.7f;

		// Enabled when the snow is melted with the portal key.
		note3.usable = false;

		camCenter.cameraType = CameraType.LookX250;
		camLaddersRightVia3.cameraType = CameraType.LookX100;
		camLaddersLeftVia3.cameraType = CameraType.LookX100;

		// Cleared here so a fresh start replays the start camera and the laser flicker; load then
		// restores saved values.
		startCamWasTriggered = false;
		laserDoorActionCamShown = false;
		laserTurnedOnAtStart = false;
		lasersWereOnForOneFrame = false;

		// Makes camMain the first camera; the first Update call moves on from it to camCenter.
		CameraControls.pushCamera( camMain, null, 1.0f, false, false, float.NaN );

		snowMiddle1.soundActivate = new Sound( AudioLib.snowMelting, false, 50, 70, 1.0f );
		doorLeft.soundSlide = new Sound( AudioLib.rockSlide_05_F3, false, 50, 70, 1.0f );
		doorLeftBottom.soundActivate = new Sound( AudioLib.doorLarge_01_F3, false, 50, 70, 1.0f );
		doorTopLeft.soundActivate = new Sound( AudioLib.doorLarge_01_F3, false, 50, 70, 1.0f );
		doorPortal.soundActivate = new Sound( AudioLib.doorLarge_01_F3, false, 50, 500, 1.0f );
		doorTopRight.soundActivate = new Sound( AudioLib.doorLarge_01_F3, false, 50, 70, 1.0f );
		doorRight.soundSlide = new Sound( AudioLib.rockSlide_05_F3, false, 50, 500, 1.0f );
		doorRightBottom.soundActivate = new Sound( AudioLib.doorLarge_01_F3, false, 50, 70, 1.0f );

		keyPlacedLeftBottom1.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		keyPlacedLeftBottom2.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		keyPlacedLeftTop.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		keyPlacedRightTop1.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		keyPlacedRightTop2.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		keyPlacedRightTop3.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		keyPlacedRightBottom1.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		keyPlacedRightBottom2.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		keyPlacedRightBottom3.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );

		foreach( Element element in p1ButtonList ) {
			element.soundActivate = new Sound( AudioLib.rockDragShort, false, 50, 70, 1.0f );
		}
		p1Door.soundSlide = new Sound( AudioLib.rockSlide_03_F3, false, 50, 70, 1.0f );

		foreach( Element element in p2ButtonList ) {
			element.soundActivate = new Sound( AudioLib.rockDragShort, false, 50, 70, 1.0f );
		}
		p2Door.soundSlide = new Sound( AudioLib.rockSlide_03_F3, false, 50, 70, 1.0f );

		foreach( Element element in p3ButtonList ) {
			element.soundActivate = new Sound( AudioLib.rockDragShort, false, 50, 70, 1.0f );
		}
		p3Door.soundSlide = new Sound( AudioLib.rockSlide_03_F3, false, 50, 70, 1.0f );

		foreach( Element element in p4ButtonList ) {
			element.soundActivate = new Sound( AudioLib.rockDragShort, false, 50, 70, 1.0f );
		}
		p4Door.soundSlide = new Sound( AudioLib.rockSlide_03_F3, false, 50, 70, 1.0f );

		keyPlacedLaserLeft1.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		keyPlacedLaserLeft2.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		leverReciverLeft.soundSlide = new Sound( AudioLib.rockSlide_04_F3, false, 50, 70, 1.0f );
		doorLaserLeftHandle.soundSlide = new Sound( AudioLib.rockSlide_03_F3, false, 50, 70, 1.0f );
		leverLaserLeft.soundSlide = new Sound( AudioLib.rockSlide_04_F3, false, 50, 70, 1.0f );

		keyPlacedLaserRight.soundActivate = new Sound( AudioLib.useSmall_01_F3, false, 50, 70, 1.0f );
		leverReciverRight.soundSlide = new Sound( AudioLib.rockSlide_04_F3, false, 50, 70, 1.0f );
		doorLaserRightHandle.soundSlide = new Sound( AudioLib.rockSlide_03_F3, false, 50, 70, 1.0f );
		leverLaserRight.soundSlide = new Sound( AudioLib.rockSlide_04_F3, false, 50, 70, 1.0f );

		registerPortalSounds( portalGate, portalKeyPlaced, zadnji );

		// Each pair gives the sound played while the camera moves between the two cameras; the
		// first pair, with null, covers the initial move to camMain, and the ladder climbs use the
		// run sound.
		initMovementSounds( new CameraPairSound[]{
			new CameraPairSound( null, camMain, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camMain, camCenter, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camCenter, camDoorRight, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camCenter, camDoorRightTop, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camCenter, camDoorLeftTop, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camCenter, camDoorLeft, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camCenter, camDoorLeftDown, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camDoorLeft, camPuzzle1, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camDoorLeftTop, camPuzzle2, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camDoorLeftDown, camLaddersLeft, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camLaddersLeft, camLaddersLeftVia3, new Sound( AudioLib.rockRun, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camLaddersLeftVia3, camLeftLaser, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camLaddersLeftVia3, camLaserLeftControl, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camDoorRight, camPuzzle3, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camDoorRightTop, camPuzzle4, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camCenter, camDoorRightDown, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camDoorRightDown, camLaddersRight, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camLaddersRight, camLaddersRightVia3, new Sound( AudioLib.rockRun, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camLaddersRightVia3, camLaserRightControl, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camLaddersRightVia3, camRightLaser, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camCenter, camPortal, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
			new CameraPairSound( camPortal, camPortalInside, new Sound( AudioLib.rockWalk, true, 50, 70, 1.0f ) ),
		} );
	}

	/// <summary>
	/// Handles one interaction event; the Up, Update and Down/DragEnd branches are independent, and
	/// every event is passed to the four puzzles before any of them.
	/// </summary>
	public static void processEvent( InteractionEventType type ) {
		// The puzzles see every event type, including Update, so their movement and solved state
		// are current before the checks below.
		multiMovePuzzle1.process( type );
		multiMovePuzzle2.process( type );
		multiMovePuzzle3.process( type );
		multiMovePuzzle4.process( type );

		if( type == InteractionEventType.Up ) {

			// On a tap, each focused zoom area pushes its camera with the given duration; the
			// checks are independent, so more than one can push if more than one is focused.
			if (leftZoom.focused) {
				CameraControls.pushCamera(camDoorLeft, null, 1.6f, false, false, float.NaN);
			};

			if (leftBottomZoom.focused) {
				CameraControls.pushCamera(camDoorLeftDown, null, 1.6f, false, false, float.NaN);
			};

			if (leftTopZoom.focused) {
				CameraControls.pushCamera(camDoorLeftTop, null, 1.6f, false, false, float.NaN);
			};

			if (topRightZoom.focused) {
				CameraControls.pushCamera(camDoorRightTop, null, 1.5f, false, false, float.NaN);
			};

			if (rightZoom.focused) {
				CameraControls.pushCamera(camDoorRight, null, 1.6f, false, false, float.NaN);
			};

			if (rightBottomZoom.focused) {
				CameraControls.pushCamera(camDoorRightDown, null, 1.6f, false, false, float.NaN);
			};
			
			if (leftBottomInsideZoom.focused) {
				CameraControls.pushCamera(camLaddersLeft, null, 1.0f, false, false, float.NaN);
			};

			if (rightBottomInsideZoom.focused) {
				CameraControls.pushCamera(camLaddersRight, null, 1.0f, false, false, float.NaN);
			};

			if (leftTopReciverZoom.focused) {
				CameraControls.pushCamera(camLaserLeftControl, null, 1.0f, false, false, float.NaN);
			};

			if (rightTopReciverZoom.focused) {
				CameraControls.pushCamera(camLaserRightControl, null, 1.0f, false, false, float.NaN);
			};

			if (leftTopLaserZoom.focused) {
				CameraControls.pushCamera(camLeftLaser, null, 1.0f, false, false, float.NaN);
			};

			if (rightTopLaserZoom.focused) {
				CameraControls.pushCamera(camRightLaser, null, 1.0f, false, false, float.NaN);
			};
			
			if (leftZoomInside.focused) {
				CameraControls.pushCamera(camPuzzle1, null, 1.0f, false, false, float.NaN);
			};

			if (leftTopInsideZoom.focused) {
				CameraControls.pushCamera(camPuzzle2, null, 1.0f, false, false, float.NaN);
			};

			if (rightZoomInside.focused) {
				CameraControls.pushCamera(camPuzzle3, null, 1.0f, false, false, float.NaN);
			};

			if (rightTopBottomInsideZoom.focused) {
				CameraControls.pushCamera(camPuzzle4, null, 1.0f, false, false, float.NaN);
			};

			if (leftBottomLaddersZoom.focused) {
				// Ladder climbs push the target camera through the two listed cameras on the way,
				// using the overload with an extra flag.
				CameraControls.pushCamera(camLaddersLeftVia3, new Element[] { camLaddersLeftVia1, camLaddersLeftVia2 }, 0.6f, false, false, false, float.NaN);
			};

			if (rightBottomLaddersZoom.focused) {
				CameraControls.pushCamera(camLaddersRightVia3, new Element[] { camLaddersRightVia1, camLaddersRightVia2 }, 0.6f, false, false, false, float.NaN);
			};

			if (portalZoom.focused) {
				CameraControls.pushCamera(camPortal, null, 1.0f, false, false, float.NaN);
			};

			// The level ends only when the portal gate is tapped while the portal key is shown in
			// its place.
			if (portalGate.focused && portalKeyPlaced.visible) {
				CameraControls.finishLevel( camPortalInside );
			}

			// A key can be taken only once its door has stopped animating; the item's usable flag
			// is set when the door opens in Update.
			if (item_Key1.focused && !isAnimating(p1Door)) {
				CameraControls.takeItem<Items>( Items.Key1 );
				solveQuest( "TakeKey1" );
			}
			
			if (item_Key2.focused && !isAnimating(p2Door)) {
				CameraControls.takeItem<Items>( Items.Key2 );
				solveQuest( "TakeKey2" );
			}

			if (item_Key3.focused && !isAnimating(p3Door)) {
				CameraControls.takeItem<Items>( Items.Key3 );
				solveQuest( "TakeKey3" );
			}

			if (item_portalKey.focused && !isAnimating(p4Door)) {
				CameraControls.takeItem<Items>( Items.PortalKey );
				solveQuest( "TakePortalKey" );
			}

			// Tapping a slot either returns its key or places the selected key, never both in one
			// tap, because the else-if runs only for an empty slot.
			for (int i = 0; i < keyInteractionAreas.Length; i++) {
				if (keyInteractionAreas[i].focused) {
					if (keySlotCurrentKeys[i] != -1) {
						// Returns the stored item id to the inventory and empties the slot;
						// placing and removing keep the slot value and the world element's
						// visibility in step.
						CameraControls.takeItem( keySlotCurrentKeys[i] );
						keySlotCurrentKeys[i] = -1;
						keyWorldElements[i].visible = false;
					} else if(usingItem(0) || usingItem(1) || usingItem(2)) {
						// The scene item is moved onto the slot's placed-key transform, and its id
						// is read before removeUsedItem, since both reads use the current
						// selection.
						Element useItem = CameraControls.inventory[CameraControls.selectedItemIndex].sceneItem;
						useItem.gameObject.transform.position = keyWorldElements[i].gameObject.transform.position;
						useItem.gameObject.transform.rotation = keyWorldElements[i].gameObject.transform.rotation;
						keyWorldElements[i].visible = true;
						keySlotCurrentKeys[i] = CameraControls.inventory[CameraControls.selectedItemIndex].itemId;
						CameraControls.removeUsedItem();
					}
				}
			}

			// Runs after the slot loop on every tap; filling every slot of a group opens its door,
			// enables the room behind it and disables that group's slots so no more keys can go
			// in.
			if (keySlotCurrentKeys[0] != -1) {
				stampNow( doorTopLeft, 1.0f, 0.0f, false);
				leftTopInsideZoom.usable = true;
				leftTopPlacement.usable = false;
			}
			// For example, with a key in slot 1 and slot 2 still -1, the bottom-left door stays
			// shut until the second key is placed.
			if (keySlotCurrentKeys[1] != -1 && keySlotCurrentKeys[2] != -1) {
				stampNow( doorLeftBottom, 1.0f, 0.0f, false);
				leftBottomInsideZoom.usable = true;
				leftBottomPlacement1.usable = false;
				leftBottomPlacement2.usable = false;
			}
			if (keySlotCurrentKeys[3] != -1 && keySlotCurrentKeys[4] != -1 && keySlotCurrentKeys[5] != -1) {
				stampNow( doorRightBottom, 1.0f, 0.0f, false);
				rightBottomInsideZoom.usable = true;
				rightBottomPlacement1.usable = false;
				rightBottomPlacement2.usable = false;
				rightBottomPlacement3.usable = false;
			}
			if (keySlotCurrentKeys[6] != -1 && keySlotCurrentKeys[7] != -1 && keySlotCurrentKeys[8] != -1) {
				stampNow( doorTopRight, 1.0f, 0.0f, false);
				rightTopBottomInsideZoom.usable = true;
				rightTopPlacement1.usable = false;
				rightTopPlacement2.usable = false;
				rightTopPlacement3.usable = false;
			}
			
			// The left laser needs both slots 9 and 10 filled; its handle and lever follow the
			// same rule on every tap.
			if (keySlotCurrentKeys[9] != -1 && keySlotCurrentKeys[10] != -1) {
				laserBeamLeft.visible = true;
				stampNow( doorLaserLeftHandle, 1.0f, 0.0f, false );
				leverLaserLeft.usable = true;
			} else {
				// The turn-off sound plays only when a visible beam is being hidden, not on every
				// tap with empty slots.
				if (laserBeamLeft.visible) {
					AudioPlayer.play( laserLeftSphere.soundCustom );
				}
				laserBeamLeft.visible = false;
				leverLaserLeft.usable = false;
				stampNow( doorLaserLeftHandle, -1.0f, 0.0f, false);
			}

			// The right laser needs only slot 11.
			if (keySlotCurrentKeys[11] != -1) {
				laserBeamRight.visible = true;
				stampNow( doorLaserRightHandle, 1.0f, 0.0f, false);
				leverLaserRight.usable = true;
			} else {
				if (laserBeamRight.visible) {
					AudioPlayer.play( laserRightSphere.soundCustom );
				}
				laserBeamRight.visible = false;
				stampNow( doorLaserRightHandle, -1.0f, 0.0f, false);
				leverLaserRight.usable = false;
			}

			// Placing the portal key shows the placed key, the flame, zadnji and the portal
			// effect; tapping again with another selection takes key 3 back and hides them.
			if (portalKeyPlace.focused) {
				if (usingItem(3)) {
					portalKeyPlaced.visible = true;
					zadnji.visible = true;
					portalEffect.SetActive( true );
					flamePlaced.visible = true;
					CameraControls.removeUsedItem();
					solveQuest("UseKey");
				} else if (portalKeyPlaced.visible) {
					Debug.Log( "Here" );
					CameraControls.takeItem( 3 );
					portalKeyPlaced.visible = false;
					flamePlaced.visible = false;
					zadnji.visible = false;
					portalEffect.SetActive( false );
				}
			}

			// The portal key used on the snow melts it and makes note3 usable; the key is not
			// removed from the inventory here.
			if (snowMiddle1.focused && usingItem(3)) {
				stampNow( snowMiddle1, 1.0f, 0.0f, false );
				note3.usable = true;
			}
		}

		// Per-frame rules; several blocks re-check the same state each frame, so effects that must
		// happen once are guarded by flags, wasStamped or usable checks.
		if( type == InteractionEventType.Update ) {
			// On the first Update, pushes camCenter through camMainVia and limits the camera stack
			// from that point; the saved flag prevents a replay after load.
			if( !startCamWasTriggered ) {
				startCamWasTriggered = true;
				CameraControls.pushCamera( camCenter, new Element[]{ camMainVia }, 0.65f, false, false, false, float.NaN );
				CameraControls.limitCameraStackFromHere();
			}

			// doorRight is opened by the left receiver below; this solves its quest a single time.
			if (wasStamped(doorRight) && !qSmallCheck) {
				qSmallCheck = true;
				solveQuest( "OpenLaserDoor" );
			}
			if (wasStamped(doorPortal) && !qBigChecK) {
				qBigChecK = true;
				solveQuest( "OpenPortalDoor" );
			}

			// On the first call both this block and the next run in turn, so the beams are set
			// visible and then hidden in the same call, and neither block runs again.
			if( !laserTurnedOnAtStart ) {
				laserBeamLeft.visible = true;
				laserBeamRight.visible = true;
				laserBeamRightMiddle.visible = true;
				laserBeamLeftMiddle.visible = true;
				laserBeamLeftTop.visible = true;
				laserBeamRightTop.visible = true;

				laserTurnedOnAtStart = true;
			}

			if( !lasersWereOnForOneFrame && laserTurnedOnAtStart ) {
				laserBeamLeft.visible = false;
				laserBeamRight.visible = false;
				laserBeamRightMiddle.visible = false;
				laserBeamLeftMiddle.visible = false;
				laserBeamLeftTop.visible = false;
				laserBeamRightTop.visible = false;
				lasersWereOnForOneFrame = true;
			}

			// A solved puzzle opens its door once and makes its item takeable; wasStamped keeps
			// the door from being stamped again on later frames.
			if (!wasStamped( p1Door ) && multiMovePuzzle1.isSolved()) {
				item_Key1.usable = true;
				stampNow( p1Door, 1.0f, 0.0f, false );
			}

			if (!wasStamped( p2Door ) && multiMovePuzzle2.isSolved()) {
				item_Key2.usable = true;
				stampNow( p2Door, 1.0f, 0.0f, false );
			}

			if (!wasStamped( p3Door ) && multiMovePuzzle3.isSolved()) {
				item_Key3.usable = true;
				stampNow( p3Door, 1.0f, 0.0f, false );
			}

			if (!wasStamped( p4Door ) && multiMovePuzzle4.isSolved()) {
				item_portalKey.usable = true;
				stampNow( p4Door, 1.0f, 0.0f, false );
			}

			// The left beam lights the right top and left middle beams only while the left lever
			// sphere sits near 0.3 (tolerance 0.05); the laser cache is invalidated only on the
			// frame the beams turn on.
			if( laserBeamLeft.visible && closeEnough( laserLeftSphere.current, 0.3f, 0.05f ) ) {
				if( !laserBeamRightTop.visible ) {
					laserBeamRightTop.visible = true;
					laserBeamLeftMiddle.visible = true;
					CameraControls.invalidateLaserCache();
				}
			} else {
				laserBeamRightTop.visible = false;
				laserBeamLeftMiddle.visible = false;
			}

			// Mirror of the rule above: the right beam with its sphere near 0.3 lights the left
			// top and right middle beams.
			if( laserBeamRight.visible && closeEnough( laserRightSphere.current, 0.3f, 0.05f ) ) {
				if( !laserBeamLeftTop.visible ) {
					laserBeamLeftTop.visible = true;
					laserBeamRightMiddle.visible = true;
					CameraControls.invalidateLaserCache();
				}
			} else {
				laserBeamLeftTop.visible = false;
				laserBeamRightMiddle.visible = false;
			}

			// A released receiver lever drifts toward its chosen hotspot; the result is copied to
			// commited and to the receiver so the drag handler and the checks below see the same
			// value.
			if( !leverReciverLeft.focused ) {
				moveTowardsHotspot( leverReciverLeft, pickHotspot( leverReciverLeft, laserReceiverHotspots3 ), LevelTime.deltaTime * laserReceiverSnapSpeed );
				leverReciverLeft.commited = leverReciverLeft.current;
				laserReciverLeft.current = leverReciverLeft.current;
			}

			if( !leverReciverRight.focused ) {
				moveTowardsHotspot( leverReciverRight, pickHotspot( leverReciverRight, laserReceiverHotspots2 ), LevelTime.deltaTime * laserReceiverSnapSpeed );
				leverReciverRight.commited = leverReciverRight.current;
				laserReciverRight.current = leverReciverRight.current;
			}

			// With the left middle beam on and the left receiver near 0.5, opens doorRight and
			// raises the hiders and laserHiter4 and laserHiter5; rightZoomInside.usable stops this
			// from repeating each frame.
			if( !leverReciverLeft.focused ) {
				if( laserBeamLeftMiddle.visible && closeEnough( laserReciverLeft.current, 0.5f, 0.01f ) ) {
					if( !rightZoomInside.usable ) {
						stampNow( doorRight, 1.0f, 0.5f, false );
						stampNow( hiderLeft, 0.7f, 0.0f, false );
						stampNow( hiderRight, 0.7f, 0.0f, false );
						stampNow( laserHiter4, 0.4f, 0.0f, false );
						stampNow( laserHiter5, 0.4f, 0.0f, false );
						rightZoomInside.usable = true;

						// The action camera plays once, only if the player is at
						// camLaserLeftControl when the door opens.
						if( !laserDoorActionCamShown && CameraControls.getCurrentCamera() == camLaserLeftControl ) {
							laserDoorActionCamShown = true;
							CameraControls.showActionCamera( camLaserLeftControlAction, 2.0f, 0.0f, 0.5f );
						}
					}
				} else {
					// Moving the receiver away closes doorRight again and disables the room behind
					// it.
					if( doorRight.current != 0.0f ) {
						stampNow( doorRight, -1.0f, 0.0f, false );
					}
					rightZoomInside.usable = false;
				}
			}

			// The portal door opens only with both receivers near 1.0, both middle beams on and
			// both hiters above 0.1; the hiters are first raised by the left receiver block above.
			if(
				closeEnough( laserReciverLeft.current, 1.0f, 0.01f ) &&
				closeEnough( laserReciverRight.current, 1.0f, 0.01f ) &&
				laserBeamLeftMiddle.visible &&
				laserBeamRightMiddle.visible &&
				laserHiter4.current > 0.1f &&
				laserHiter5.current > 0.1f
			) {
				// Starts opening only if the door is not already moving and not already open, so
				// this does not restart each frame.
				if( !isAnimating( doorPortal ) && !closeEnough( doorPortal.current, 1.0f, 0.01f ) ) {
					stampNow( doorPortal, 1.0f, 0.5f, false );
					portalZoom.usable = true;
					stampNow( hiderLeft, 1.0f, 0.0f, false );
					stampNow( hiderRight, 1.0f, 0.0f, false );
					stampNow( laserHiter5, 1.0f, 0.5f, false );
					stampNow( laserHiter4, 1.0f, 0.5f, false );

					// Shows the action camera for whichever control camera the player is at, once
					// per side.
					if( CameraControls.getCurrentCamera() == camLaserLeftControl && !leftPortalDoorCameraShown ) {
						CameraControls.showActionCamera( camLaserLeftControlActionMain, 2.0f, 0.0f, 0.5f );
						leftPortalDoorCameraShown = true;
					} else if( CameraControls.getCurrentCamera() == camLaserRightControl && !rightPortalDoorCameraShown ) {
						CameraControls.showActionCamera( camLaserRightControlAction, 2.0f, 0.0f, 0.5f );
						rightPortalDoorCameraShown = true;
					}
				}
			} else if(
				( closeEnough( laserReciverLeft.current, 1.0f, 0.01f ) && laserBeamLeftMiddle.visible && laserHiter4.current > 0.1f ) ||
				( closeEnough( laserReciverRight.current, 1.0f, 0.01f ) && laserBeamRightMiddle.visible && laserHiter5.current > 0.1f )
			) {
				// Only one side is aligned: the door cannot be entered, and a door below 0.3 is
				// unstamped and moved to 0.25 so it stands ajar, while a door already further open
				// closes.
				portalZoom.usable = false;
				
				if( doorPortal.current < 0.3f ) {
					unstamp( doorPortal );
					stateTowards( doorPortal, 0.25f, 0.1f, true, false );
				} else {
					stampNow( doorPortal, -1.0f, 0.0f, false );
				}

				// When the door reaches 0, the same once-per-side action camera is shown as in the
				// opening branch.
				if( closeEnough( doorPortal.current, 0.0f, 0.001f ) ) {
					if( CameraControls.getCurrentCamera() == camLaserLeftControl && !leftPortalDoorCameraShown ) {
						CameraControls.showActionCamera( camLaserLeftControlActionMain, 2.0f, 0.0f, 0.5f );
						leftPortalDoorCameraShown = true;
					} else if( CameraControls.getCurrentCamera() == camLaserRightControl && !rightPortalDoorCameraShown ) {
						CameraControls.showActionCamera( camLaserRightControlAction, 2.0f, 0.0f, 0.5f );
						rightPortalDoorCameraShown = true;
					}
				}
			} else if( doorPortal.current > 0.01f ) {
				// Neither side aligned: an open door is closed and the portal made unusable.
				stampNow( doorPortal, -1.0f, 0.0f, false );
				portalZoom.usable = false;
			}

			// Once a door has finished opening, the keys in its slots go back to the inventory;
			// the slots become -1, so the Up check for that door no longer fires, and its
			// placements are already unusable.
			if (keySlotCurrentKeys[0] != -1 && wasStamped(doorTopLeft) && !isAnimating(doorTopLeft)) {
				TakeItem( 0 );
			}
			if (keySlotCurrentKeys[1] != -1 && keySlotCurrentKeys[2] != -1 && wasStamped(doorLeftBottom) && !isAnimating(doorLeftBottom)) {
				TakeItem( 1 );
				TakeItem( 2 );
			}
			if (keySlotCurrentKeys[3] != -1 && keySlotCurrentKeys[4] != -1 && keySlotCurrentKeys[5] != -1 && wasStamped(doorRightBottom) && !isAnimating(doorRightBottom)) {
				TakeItem( 3 );
				TakeItem( 4 );
				TakeItem( 5 );
			}
			
			if (keySlotCurrentKeys[6] != -1 && keySlotCurrentKeys[7] != -1 && keySlotCurrentKeys[8] != -1 && wasStamped(doorTopRight) && !isAnimating(doorTopRight)) {
				TakeItem( 6 );
				TakeItem( 7 );
				TakeItem( 8 );
			}

			// While the flame is shown it ping-pongs: stamped toward 1 when near 0 and toward -1
			// when near 1.
			if( flamePlaced.visible ) {
				if( flamePlaced.current < 0.01f ) {
					stampNow( flamePlaced, 1.0f, 0.0f, false );
				} else if( flamePlaced.current > 0.99f ) {
					stampNow( flamePlaced, -1.0f, 0.0f, false );
				}
			}

			// While the portal key is not visible, its transform is moved to the flame's position;
			// the check compares only the x coordinate.
			if (!item_portalKey.visible && !closeEnough(item_portalKey.gameObject.transform.position.x, flamePlaced.gameObject.transform.position.x, 0.01f)) {
				item_portalKey.gameObject.transform.position = flamePlaced.gameObject.transform.position;
			}
		}

		// Drag handling; slideEnded is true only on DragEnd, so stateOffset can finish the slide
		// on release.
		if( type == InteractionEventType.Down || type == InteractionEventType.DragEnd ) {
			bool slideEnded = type == InteractionEventType.DragEnd;

			if( doorLeft.focused ) {
				// The vertical drag is halved, so a difference.y of 0.4 offsets the door by 0.2.
				stateOffset( doorLeft, CameraControls.difference.y * 0.5f, slideEnded );
				// Past 0.75 committed, the door opens fully, becomes non-draggable and enables the
				// puzzle room behind it.
				if( doorLeft.commited > 0.75f ) {
					stampNow( doorLeft, 1.0f, 0.0f, false );
					doorLeft.usable = false;
					leftZoomInside.usable = true;
				}
			}

			// Each lever's value is copied to its sphere or receiver, which the Update laser and
			// receiver checks read.
			if( leverLaserLeft.focused ) {
				stateOffset( leverLaserLeft, CameraControls.difference.y * 0.5f, slideEnded );
				laserLeftSphere.current = leverLaserLeft.current;
			}

			if( leverReciverLeft.focused ) {
				stateOffset( leverReciverLeft, CameraControls.difference.y * 0.5f, slideEnded );
				laserReciverLeft.current = leverReciverLeft.current;
			}


			if( leverLaserRight.focused ) {
				stateOffset( leverLaserRight, CameraControls.difference.y * 0.5f, slideEnded );
				laserRightSphere.current = leverLaserRight.current;
			}

			if( leverReciverRight.focused ) {
				stateOffset( leverReciverRight, CameraControls.difference.y * 0.5f, slideEnded );
				laserReciverRight.current = leverReciverRight.current;
			}
		}
	}

	/// <summary>
	/// Returns the key in the given slot to the inventory, empties the slot and hides its placed
	/// key; the slot must hold an item id, not -1.
	/// </summary>
	private static void TakeItem( int currentKey ) {
		CameraControls.takeItem( keySlotCurrentKeys[currentKey] );
		keySlotCurrentKeys[currentKey] = -1;
		keyWorldElements[currentKey].visible = false;
	}
}
