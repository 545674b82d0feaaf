/*
 * Runs one temple level as static state driven by inherited LevelBase82 helpers. init builds the
 * fork-puzzle graphs, bridge table, hotspots, camera axes and sounds. load and save move the
 * progress fields through a binary stream. processEvent reacts to each interaction event: Up
 * events take items, solve quests and push cameras; Drag and DragEnd events move whichever puzzle
 * the current camera shows; Update events animate the handle, platform, bridges, bases and doors
 * and pause token sounds. Fork tokens move through dragAlongFork and the rotating-base puzzles
 * through slidePuzzle.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// Container for temple level, derived from LevelBase.
/// </summary>
public class Level82:LevelBase82
{
	/// <summary>
	/// Quest names handed to initQuests; every string later passed to solveQuest in processEvent
	/// must match one of these entries exactly.
	/// </summary>
	private static string[] quests=new string[] {
		"SolveDoor1",
		"Part1",
		"Part2",
		"Part3",
		"PortalKey",
		"SolvePortalLeft",
		"SolvePortalRight",
		"PlaceKey"
	};
	/// <summary>
	/// Enum order fixes the item indices: usingItem(0), (1) and (2) in the drag room mean
	/// ItemPiece1 to ItemPiece3, PortalKey is 3, and the offset and element arrays in init follow
	/// the same order.
	/// </summary>
	private enum Items {ItemPiece1,ItemPiece2,ItemPiece3,PortalKey};
	/// <summary>
	/// Last drag vector built for each token from the screen drag, projected onto the token
	/// parent's up and forward axes and scaled by 2.8; it is only passed on as the localMovement
	/// argument of dragAlongFork.
	/// </summary>
	private static Vector3 movement1Top = Vector3.zero,movement1Bottom = Vector3.zero,movement2Top = Vector3.zero,movement2Bottom = Vector3.zero,
		movement3Top = Vector3.zero,movement3Bottom = Vector3.zero;
	/// <summary>
	/// Set when the player enters the platform through midZoom; together with dCameraTransition it
	/// decides when Update makes handleGrab usable.
	/// </summary>
	private static bool enteringPlatform;
	/// <summary>
	/// Timer value stamped by stampTimer on entering the platform and polled by waitForTimer in
	/// Update; init sets it to -1 before any stamp.
	/// </summary>
	private static float dCameraTransition;
	/// <summary>
	/// Set when slidePuzzle reports the square (1) or circle (2) puzzle solved; they stop further
	/// slidePuzzle calls, gate the portal camera and drive the temple door opening in Update.
	/// </summary>
	private static bool slidePuzzle1Solved,slidePuzzle2Solved;
	/// <summary>
	/// Bridges stamped while the platform rested on a hotspot that has a bridge; each is added only
	/// once, and all of them are stamped with -1f whenever the handle is grabbed. Saved as a count
	/// followed by the elements.
	/// </summary>
	private static List<Element> extendedBridges;
	/// <summary>
	/// Audio source time at which a token sound last started; Update pauses the sound once it has
	/// played more than 0.2 s past this while its token is not focused. One pair is shared by all
	/// three fork puzzles.
	/// </summary>
	private static float lastPlayDistanceUp,lastPlayDistanceDown;
	//saved states for restoring after re-dragging forks
	private static int
	iPoint1Top,iLine1Top,
	iPoint1Bottom,iLine1Bottom,
	iPoint2Top,iLine2Top,
	iPoint2Bottom,iLine2Bottom,
	iPoint3Top,iLine3Top,
	iPoint3Bottom,iLine3Bottom;
	/// <summary>
	/// Grid point nearest each token as returned by the latest dragAlongFork call; on DragEnd the
	/// token is snapped to that empty and its iPoint set to it. These values are not written by
	/// save.
	/// </summary>
	private static int iClosest1Top,iSnap1Top,
	iClosest1Bottom,
	iClosest2Top,iSnap2Top,
	iClosest2Bottom,iSnap2Bottom,
	iClosest3Top,iSnap3Top,
	iClosest3Bottom,iSnap3Bottom;
	/// <summary>
	/// Camera stack lock index read after limitCameraStackFromHere; Update writes it back into
	/// CameraControls whenever they differ, and save stores it so the lock holds after a reload.
	/// </summary>
	private static int lockIndex;
	private static Dictionary<int,Element> bridgeDictionary;//matches path numbers from hotspot7 with the appropriate bridge
	/// <summary>
	/// hotspot7 holds the positions the platform is pulled to, whose index selects a bridge and a
	/// temple camera; hotspotPuzzle8 holds the positions the square and circle bases settle on.
	/// </summary>
	private static Hotspot[] hotspot7,hotspotPuzzle8;
	/// <summary>
	/// Each fork graph has four parts: empties marking grid points (indexed by point), line_points
	/// giving the two end points of each line, point_lines giving the lines meeting at each point,
	/// and the end empty the token must reach. Top and Bottom of the same number form one puzzle
	/// whose two tokens move together.
	/// </summary>
	private static Element[] emptiesP1Top;
	private static int[][] line_points1Top;
	private static int[][] point_lines1Top;
	private static Element endTop1;
	private static Element[] emptiesP1Bottom;
	private static int[][] line_points1Bottom;
	private static int[][] point_lines1Bottom;
	private static Element endBottom1;
	private static Element[] emptiesP2Top;
	private static int[][] line_points2Top;
	private static int[][] point_lines2Top;
	private static Element endTop2;
	private static Element[] emptiesP2Bottom;
	private static int[][] line_points2Bottom;
	private static int[][] point_lines2Bottom;
	private static Element endBottom2;
	private static Element[] emptiesP3Top;
	private static int[][] line_points3Top;
	private static int[][] point_lines3Top;
	private static Element endTop3;
	private static Element[] emptiesP3Bottom;
	private static int[][] line_points3Bottom;
	private static int[][] point_lines3Bottom;
	private static Element endBottom3;

	/// <summary>
	/// Called on game start.
	/// </summary>
	/// <param name="reader">Binary reader for save file, gaurenteed to be positioned at the first location
	/// written by our save method.</param>
	public static void load(BinaryReader reader)
	{
		// Fields are read in exactly the order and types save writes them; a change to either
		// method must be mirrored in the other, or every later field is misread.
		enteringPlatform = reader.ReadBoolean();
		dCameraTransition = reader.ReadSingle();

		slidePuzzle1Solved = reader.ReadBoolean();
		slidePuzzle2Solved = reader.ReadBoolean();
		// The bridge list is stored as an Int32 count followed by that many elements in
		// CameraControls' element format; a count of 0 gives an empty list.
		int count = reader.ReadInt32();
		extendedBridges = new List<Element>(count);
		for (int i = 0; i < count; i++)
		{
			extendedBridges.Add(CameraControls.readElement(reader));
		}

		lastPlayDistanceUp = reader.ReadSingle();
		lastPlayDistanceDown = reader.ReadSingle();
		// Only iPoint and iLine are restored per token, so a token resumes either resting on a
		// point (iLine -1) or on a line (iPoint -1).
		iPoint1Top = reader.ReadInt32();
		iLine1Top = reader.ReadInt32();
		iPoint1Bottom = reader.ReadInt32();
		iLine1Bottom = reader.ReadInt32();
		iPoint2Top = reader.ReadInt32();
		iLine2Top = reader.ReadInt32();
		iPoint2Bottom = reader.ReadInt32();
		iLine2Bottom = reader.ReadInt32();
		iPoint3Top = reader.ReadInt32();
		iLine3Top = reader.ReadInt32();
		iPoint3Bottom = reader.ReadInt32();
		iLine3Bottom = reader.ReadInt32();
		lockIndex = reader.ReadInt32();
	}
	/// <summary>
	/// Called when saving the game.
	/// </summary>
	/// <param name="writer">Binary writer for save file.</param>
	public static void save(BinaryWriter writer)
	{
		// Mirror of load: the bools and the float timer first, then the bridge count and elements,
		// the two sound times, the twelve fork indices (iPoint and iLine for six tokens) and
		// lockIndex last.
		writer.Write(enteringPlatform);
		writer.Write(dCameraTransition);
		writer.Write(slidePuzzle1Solved);
		writer.Write(slidePuzzle2Solved);
		// extendedBridges is created by init and replaced by load, so it is non-null whenever save
		// runs after either.
		writer.Write(extendedBridges.Count);
		for (int i = 0; i < extendedBridges.Count; i++)
		{
			CameraControls.writeElement(writer,extendedBridges[i]);
		}
		writer.Write(lastPlayDistanceUp);
		writer.Write(lastPlayDistanceDown);
		writer.Write(iPoint1Top);
		writer.Write(iLine1Top);
		writer.Write(iPoint1Bottom);
		writer.Write(iLine1Bottom);
		writer.Write(iPoint2Top);
		writer.Write(iLine2Top);
		writer.Write(iPoint2Bottom);
		writer.Write(iLine2Bottom);
		writer.Write(iPoint3Top);
		writer.Write(iLine3Top);
		writer.Write(iPoint3Bottom);
		writer.Write(iLine3Bottom);
		writer.Write(lockIndex);
	}
	/// <summary>
	/// Called before the level starts up.
	/// </summary>
	public static void init()
	{
		initLevel();
		initQuests(quests,quests);
		dCameraTransition = -1;
		// One offset and one element per item, both given in Items enum order.
		initItems(typeof(Items),new ItemTransformOffset[] {
			new ItemTransformOffset(0,0,0,-40,270,0,26.0f),
			new ItemTransformOffset(0,0,0,-40,270,0,20.0f),
			new ItemTransformOffset(0,0,0,-40,270,0,26.0f),
			new ItemTransformOffset(0,0,0,-133.5f,-216.6f,35.15f,22.0f)
		},new Element[] {
			item_piece1,
			item_piece2,
			item_piece3,
			item_portalKey
		});

		iPoint1Top = 1;
		iLine1Top = -1;
		iClosest1Top = 1;
		emptiesP1Top = empP1UpSList;
		movement1Top = Vector3.zero;
		endTop1 = empP1UpS1;
		line_points1Top = new int[][] {
			new int[]{2,3},new int[]{3,4},new int[]{4,5},new int[]{0,2},new int[]{1,5}
		};
		point_lines1Top = new int[][] {
			new int[]{3},new int[]{4},new int[]{3,0},new int[]{0,1},new int[]{1,2},new int[]{2,4}
		};

		iPoint1Bottom = 3;
		iLine1Bottom = -1;
		iClosest1Bottom = 3;
		emptiesP1Bottom = empP1DownSList;
		movement1Bottom = Vector3.zero;
		endBottom1 = empP1DownS4;
		line_points1Bottom = new int[][] {
			new int[]{0,1},new int[]{3,4},new int[]{4,5},new int[]{5,6},new int[]{0,3},new int[]{1,4},new int[]{2,6}
		};
		point_lines1Bottom = new int[][] {
			new int[]{4,0},new int[]{0,5},new int[]{6},new int[]{1,4},new int[]{1,5,2},new int[]{2,3},new int[]{3,6}
		};

		iPoint2Top = 1;
		iLine2Top = -1;
		iClosest2Top = 1;
		emptiesP2Top = empP2UpSList;
		movement2Top = Vector3.zero;
		endTop2 = empP2UpS11;
		line_points2Top = new int[][] {
			new int[]{0,1},new int[]{1,2},new int[]{2,3},new int[]{4,5},new int[]{5,6},new int[]{8,9},new int[]{10,11},new int[]{11,12},
			new int[]{0,4},new int[]{1,5},new int[]{2,6},new int[]{4,7},new int[]{6,8},new int[]{7,10},new int[]{8,12},
			new int[]{1,5}
		};
		point_lines2Top = new int[][] {
			new int[]{0,8},new int[]{0,1,9},new int[]{1,2,10},new int[]{2},new int[]{8,3,11},new int[]{3,4,9},new int[]{4,10,12},new int[]{11,13},
			new int[]{12,14,5},new int[]{5},new int[]{6,13},new int[]{6,7},new int[]{7,14}
		};

		iPoint2Bottom = 13;
		iLine2Bottom = -1;
		iClosest2Bottom = 13;
		emptiesP2Bottom = empP2DownSList;
		movement2Bottom = Vector3.zero;
		endBottom2 = empP2DownS6;
		line_points2Bottom = new int[][] {
			new int[]{1,2},new int[]{3,4},new int[]{4,5},new int[]{5,6},new int[]{8,9},new int[]{10,11},new int[]{11,12},new int[]{12,13},
			new int[]{0,3},new int[]{1,5},new int[]{2,6},new int[]{3,7},new int[]{5,8},new int[]{6,9},new int[]{7,10},new int[]{8,12},new int[]{9,13}
		};
		point_lines2Bottom = new int[][] {
			new int[]{8},new int[]{9,0},new int[]{0,10},new int[]{8,1,11},new int[]{1,2},new int[]{2,3,9,12},new int[]{10,3,13},new int[]{11,14},
			new int[]{12,4,15},new int[]{13,4,16},new int[]{14,5},new int[]{5,6},new int[]{6,7,15},new int[]{7,16}
		};

		iPoint3Top = 5;
		iLine3Top = -1;
		iClosest3Top = 5;
		emptiesP3Top = empP3UpSList;
		movement3Top = Vector3.zero;
		endTop3 = empP3UpS15;
		line_points3Top = new int[][] {
			new int[]{0,1},new int[]{1,2},new int[]{2,3},new int[]{5,6},new int[]{7,8},new int[]{9,10},new int[]{10,11},new int[]{11,12},
			new int[]{0,4},new int[]{2,5},new int[]{3,6},new int[]{4,7},new int[]{7,9},new int[]{8,10}
		};
		point_lines3Top = new int[][] {
			new int[]{0,8},new int[]{0,1},new int[]{1,2,9},new int[]{2,10},new int[]{8,11},new int[]{3,9},new int[]{3,10},new int[]{11,12,4},
			new int[]{4,13},new int[]{12,5},new int[]{5,6,13},new int[]{6,7},new int[]{7}
		};

		// Bottom token 3 starts on point 0, whose only line is 0 = {0,1}.
		iPoint3Bottom = 0;
		iLine3Bottom = -1;
		iClosest3Bottom = 0;
		emptiesP3Bottom = empP3DownSList;
		movement3Bottom = Vector3.zero;
		endBottom3 = empP3DownS13;
		line_points3Bottom = new int[][] {
			new int[]{0,1},new int[]{1,2},new int[]{2,3},new int[]{5,6},new int[]{6,7},new int[]{7,8},new int[]{9,10},
			new int[]{3,4},new int[]{4,8},new int[]{5,9},new int[]{6,10}
		};
		point_lines3Bottom = new int[][] {
			new int[]{0},new int[]{0,1},new int[]{1,2},new int[]{2,7},new int[]{7,8},new int[]{9,3},new int[]{3,4,10},new int[]{4,5},new int[]{5,8},
			new int[]{9,6},new int[]{6,10}
		};

		// Keys are platform hotspot indices: 1, 2, 4 and 5 have a bridge, and any other index has
		// none, so the ContainsKey check in Update skips it.
		extendedBridges = new List<Element>();
		Dictionary<int,Element> temp = new Dictionary<int,Element>();
		temp.Add(1,bridge1);
		temp.Add(2,bridge3);
		temp.Add(4,bridge4);
		temp.Add(5,bridge2);
		bridgeDictionary = temp;

		hotspot7 = regularHotspots(6);
		hotspotPuzzle8 = regularHotspots(8);

		camTemple1Inside.cameraType = CameraType.LookX100;
		camTemple2Inside.cameraType = CameraType.LookX100;
		CameraControls.pushCamera(camMain);
		// These axes use RepeatMode.Repeat; within this class empHandle is wrapped from 1 back to
		// 0 in Update, and the square and circle bases in slidePuzzle.
		CameraControls.setElementAxis(platform,Vector3.forward,RepeatMode.Repeat);
		CameraControls.setElementAxis(handle,Vector3.up,RepeatMode.Repeat);
		CameraControls.setElementAxis(empHandle,Vector3.forward,RepeatMode.Repeat);
		CameraControls.setElementAxis(squareBase,Vector3.right,RepeatMode.Repeat);
		CameraControls.setElementAxis(circleBase,Vector3.right,RepeatMode.Repeat);

		// Placed pieces, the key, the portal energy and the drag-room pieces start hidden, and the
		// portal and note3 start unusable; processEvent reveals or enables each one as its step is
		// done.
		squarePlaced1.visible = false;
		squarePlaced2.visible = false;
		squarePlaced3.visible = false;
		circlePlaced1.visible = false;
		circlePlaced2.visible = false;
		circlePlaced3.visible = false;
		circlePlaced4.visible = false;
		portalKeyPlaced.visible = false;
		portalEnergy.visible = false;
		portal.usable = false;
		pDragPiece1.visible = false;
		pDragPiece2.visible = false;
		pDragPiece3.visible = false;
		note3.usable = false;

		triangle1.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		triangle2.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		pTriangleDoor.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,70);
		platform.soundSlide = new Sound(AudioLib.weirdMotor,false,50,70);
		bridge0.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,1000);
		bridge1.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,1000);
		bridge2.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,1000);
		bridge3.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,1000);
		bridge4.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,1000);
		squareBase.soundSlide = new Sound(AudioLib.rockSlide_07_F3,false,50,70);
		square1.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		square2.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		square3.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		circleBase.soundSlide = new Sound(AudioLib.rockSlide_07_F3,false,50,70);
		circle1.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		circle2.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		circle3.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		circle4.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		temple1DoorR.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,70);
		// The fork tokens get soundCustom rather than soundSlide because processEvent starts these
		// sounds on token movement and Update pauses them itself.
		p1TokenDown.soundCustom = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		p1TokenUp.soundCustom = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		pDragToken.soundSlide = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		pDragDoor.soundSlide = new Sound(AudioLib.rockSlide_03_F3,false,50,70);
		pDragPiece1.soundActivate = new Sound(AudioLib.useSmall_01_F3,false,50,70);
		pDragPiece2.soundActivate = new Sound(AudioLib.useSmall_01_F3,false,50,70);
		pDragPiece3.soundActivate = new Sound(AudioLib.useSmall_01_F3,false,50,70);
		p1Base.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,70);
		p2TokenDown.soundCustom = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		p2TokenUp.soundCustom = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		p2Base.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,70);
		p3TokenDown.soundCustom = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		p3TokenUp.soundCustom = new Sound(AudioLib.rockSlide_04_F3,false,50,70);
		p3Base.soundSlide = new Sound(AudioLib.rockSlide_05_F3,false,50,70);
		registerPortalSounds(portalGate,portalKeyPlaced,portalEnergy);

		initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(null,camMain,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camMain,camPTriangle,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camPTriangle,camMid,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camMid,camTemple2,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple2,camTemple2L,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple2L,camP1,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple2,camPotRoom,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple2,camTemple2Door,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple2Door,camPDrag,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camMid,camTemple4,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple4,camP3,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camMid,camTemple3,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple3,camP2,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camMid,camTemple1,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1,camTemple1L,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1L,camPSquare,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1,camTemple1R,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1R,camPCircle,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1,camTemple1Door,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1Door,camPortal,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camPortal,camThroughPortal,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple3,camTemple3Ladder,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple3Ladder,camP2,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple4,camTemple4Ladder,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple4Ladder,camP3,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple2,camTemple2Inside,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple2Inside,camTemple2L,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple2Inside,camPDrag,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple2Inside,camPotRoom,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1,camTemple1Inside,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1Inside,camTemple1Door,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1Inside,camTemple1L,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTemple1Inside,camTemple1R,new Sound(AudioLib.stoneWalk,true,50,70))
		});

		// The handle stays locked until Update sees enteringPlatform set and the timer reach 4.
		handleGrab.usable = false;
	}

	/// <summary>
	/// Handle events within the level here.
	/// </summary>
	/// <param name="type">The type of event being passed.</param>
	public static void processEvent(InteractionEventType type)
	{
		// Each check in this branch is a separate if, not an else-if, so one Up event runs every
		// test below.
		if (type == InteractionEventType.Up)
		{
			// A piece can be taken only once its base has risen past 0.75. The pairing is: piece1
			// needs p3Base and solves Part2, piece2 needs p1Base and solves Part3, piece3 needs
			// p2Base and solves Part1.
			if (item_piece1.focused && p3Base.current > 0.75f)
			{
				CameraControls.takeItem<Items>(Items.ItemPiece1);
				solveQuest("Part2");
			}
			if (item_piece2.focused && p1Base.current > 0.75f)
			{
				CameraControls.takeItem<Items>(Items.ItemPiece2);
				solveQuest("Part3");
			}
			if (item_piece3.focused && p2Base.current > 0.75f)
			{
				CameraControls.takeItem<Items>(Items.ItemPiece3);
				solveQuest("Part1");
			}

			// Using the portal key on placeKey shows the placed key and the energy, solves
			// PlaceKey and makes the portal usable; the key leaves the inventory last.
			if (usingItem((int)Items.PortalKey) && placeKey.hit)
			{
				portalKeyPlaced.visible = true;
				stampNow(portalKeyPlaced);
				solveQuest("PlaceKey");
				portal.usable = true;
				portalEnergy.visible = true;
				CameraControls.removeUsedItem();
			}

			if (portal.focused)
			{
				CameraControls.finishLevel(camThroughPortal);
			}

			if (pTriangleZoom.focused)
			{
				CameraControls.pushCamera(camPTriangle,(Element)null,2f);
			}

			//right into the Platform
			if(midZoom.focused && wasStamped(bridge0) && !isAnimating(bridge0))
			{
				// Entering is allowed only after bridge0 has been stamped by the triangle puzzle
				// and has stopped animating. The camera is pushed before limitCameraStackFromHere
				// so the limit starts at camMid, and the resulting lock index is kept so Update
				// can restore it and save can store it.
				enteringPlatform = true;
				stampTimer(ref(dCameraTransition));
				CameraControls.pushCamera(camMid,camMidViaList,1.25f);
				CameraControls.limitCameraStackFromHere();
				lockIndex = CameraControls.cameraStackLockIndex;

				stampNow(pTriangleDoor,-1f,1f);
				stampNow(bridge0,-1f,1.8f);
			}

			// Pieces can be set only while camPDrag is current; the usingItem indices follow the
			// Items enum. Each filled spot becomes unusable, and the now-visible piece lifts the
			// matching stop on the drag token.
			if(CameraControls.getCurrentCamera() == camPDrag)//Drag
			{
                if (usingItem(0) && pDragPlace1.focused)
				{
					CameraControls.removeUsedItem();
					pDragPiece1.visible = true;
					pDragPlace1.usable = false;
				}

				if (usingItem(1) && pDragPlace2.focused)
				{
					CameraControls.removeUsedItem();
					pDragPiece2.visible = true;
					pDragPlace2.usable = false;
				}

				if (usingItem(2) && pDragPlace3.focused)
				{
					CameraControls.removeUsedItem();
					pDragPiece3.visible = true;
					pDragPlace3.usable = false;
				}
			}

			// The portal key becomes takeable once pDragDoor has opened past 0.5.
			if (item_portalKey.focused && pDragDoor.current > 0.5f)
			{
				CameraControls.takeItem<Items>(Items.PortalKey);
			}

			// The platform's current hotspot decides where bridgeZoom leads: 1 to temple 1, 2 to
			// temple 3, 4 to temple 4 and 5 to temple 2, the same indices that have a bridge in
			// bridgeDictionary.
			if (bridgeZoom.focused && pickHotspotIndex(platform,hotspot7) == 1)
			{
				CameraControls.pushCamera(camTemple1,(Element)null,2f);
			}
			if (bridgeZoom.focused && pickHotspotIndex(platform,hotspot7) == 2)
			{
				CameraControls.pushCamera(camTemple3,(Element)null,2f);
			}

			if (temple3LadderZoom.focused)
			{
				CameraControls.pushCamera(camTemple3Ladder,camTemple3LadderVia1,1.4f);
			}

			if (bridgeZoom.focused && pickHotspotIndex(platform,hotspot7) == 4)
			{
				CameraControls.pushCamera(camTemple4,(Element)null,2f);
			}

			if (temple4LadderZoom.focused)
			{
				CameraControls.pushCamera(camTemple4Ladder,camTemple4LadderVia1,1.4f);
			}

			if (bridgeZoom.focused && pickHotspotIndex(platform,hotspot7) == 5)
			{
				CameraControls.pushCamera(camTemple2,(Element)null,2f);
			}

			if (temple1InsideZoom.focused)
			{
				CameraControls.pushCamera(camTemple1Inside);
			}
			if (temple1DoorZoom.focused)
			{
				CameraControls.pushCamera(camTemple1Door);
			}
			if (temple1LZoom.focused)
			{
				CameraControls.pushCamera(camTemple1L);
			}
			if (temple1RZoom.focused)
			{
				CameraControls.pushCamera(camTemple1R);
			}
			if (pSquareZoom.focused)
			{
				CameraControls.pushCamera(camPSquare);
			}
			if (pCircleZoom.focused)
			{
				CameraControls.pushCamera(camPCircle);
			}
			// The portal camera can be reached only after both slide puzzles are solved.
			if (portalZoom.focused && slidePuzzle1Solved && slidePuzzle2Solved)
			{
				CameraControls.pushCamera(camPortal);
			}

			if (p2Zoom.focused)
			{
				CameraControls.pushCamera(camP2);
			}
			if (p3Zoom.focused)
			{
				CameraControls.pushCamera(camP3);
			}

			if (temple2InsideZoom.focused)
			{
				CameraControls.pushCamera(camTemple2Inside);
			}
			if (temple2DoorZoom.focused)
			{
				CameraControls.pushCamera(camTemple2Door);
			}
			if (temple2LZoom.focused)
			{
				CameraControls.pushCamera(camTemple2L);
			}
			if (p1Zoom.focused)
			{
				CameraControls.pushCamera(camP1);
			}
			if (pDragZoom.focused)
			{
				CameraControls.pushCamera(camPDrag);
			}

			if (potRoomZoom.focused)
			{
				CameraControls.pushCamera(camPotRoom,camPotRoomVia1);
			}

		}
		if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
		{
			// Drag and DragEnd share this branch; dragEnd marks the release, when snapping and
			// completion checks run.
			bool dragEnd = type == InteractionEventType.DragEnd;

			if (CameraControls.getCurrentCamera() == camPDrag)//Drag
			{
				if (pDragToken.focused)
				{
					// The token follows a path whose segments run in different screen directions;
					// its current value picks the segment, and with it the drag axis and sign that
					// move it. With amp 0.07, a 10-unit vertical drag near the start moves it by
					// 0.7.
					float amp = 0.07f;
					if (pDragToken.current < 0.128f)
					{
						stateOffset(pDragToken,CameraControls.differenceFrame.y * amp);
					}
					else if (pDragToken.current >= 0.118f && pDragToken.current < 0.235f)
					{
						stateOffset(pDragToken,-CameraControls.differenceFrame.x * amp);
					}
					else if (pDragToken.current >= 0.235f && pDragToken.current < 0.335f)
					{
						stateOffset(pDragToken,-CameraControls.differenceFrame.y * amp);
					}
					else if (pDragToken.current >= 0.335f && pDragToken.current < 0.475f)
					{
						stateOffset(pDragToken,-CameraControls.differenceFrame.x * amp);
					}
					else if (pDragToken.current >= 0.475f && pDragToken.current < 0.74f)
					{
						stateOffset(pDragToken,CameraControls.differenceFrame.y * amp);
					}
					else if (pDragToken.current >= 0.74f)
					{
						stateOffset(pDragToken,CameraControls.differenceFrame.x * amp);
					}
					// Missing pieces act as stops: without piece 1 placed the token is held at
					// 0.077, without piece 2 at 0.285, and without piece 3 at 0.81. Only the first
					// matching check in the chain applies.
					if(!pDragPiece1.visible && pDragToken.current > 0.077f)
					{
						stateSet(pDragToken,0.077f);
					}
					else if (!pDragPiece2.visible && pDragToken.current > 0.285f)
					{
						stateSet(pDragToken,0.285f);
					}
					else if (!pDragPiece3.visible && pDragToken.current > 0.81f)
					{
						stateSet(pDragToken,0.81f);
					}

					// Dragging the token back below 0.05 after the door has opened makes note3
					// usable and stamps its door. Releasing above 0.95 opens pDragDoor and solves
					// PortalKey.
					if (pDragToken.current < 0.05f && dragEnd && wasStamped(pDragDoor))
					{
						note3.usable = true;
						stampNow(note3Door);
					}
					if (pDragToken.current > 0.95f && dragEnd)
					{
						stampNow(pDragDoor);
						solveQuest("PortalKey");
					}
				}
			}
				// Triangle puzzle: triangle1 follows inverted vertical drag and triangle2
				// horizontal drag, each at half rate, and each locks (stamped and made unusable)
				// once it passes 0.95.
				if (CameraControls.getCurrentCamera() == camPTriangle)//Triangle
				{
					if (triangle1.focused && triangle1.usable)
					{
						stateOffset(triangle1,CameraControls.differenceFrame.y * -0.5f);
					if (triangle1.current > 0.95f)
						{
							stampNow(triangle1);
							triangle1.usable = false;
						}
					}
					if (triangle2.focused && triangle2.usable)
					{
						stateOffset(triangle2,CameraControls.differenceFrame.x * 0.5f);
					if (triangle2.current > 0.95f)
						{
							stampNow(triangle2);
							triangle2.usable = false;
						}
					}
					// When both triangles are past 0.95 on release, the door opens and bridge0 is
					// stamped; the wasStamped check keeps later releases from repeating this.
					if (triangle1.current > 0.95f && triangle2.current > 0.95f && dragEnd && !wasStamped(pTriangleDoor))
					{
						stampNow(pTriangleDoor);
						solveQuest("SolveDoor1");
						stampNow(bridge0,1.3f,0.8f);
					}
				}
				// Once solved, the flag stops further slidePuzzle calls for this base, and an
				// action camera shows the temple door.
				if (CameraControls.getCurrentCamera() == camPSquare && !slidePuzzle1Solved)//Square
				{
					// The arrays give, per piece, the base rotation at which it slides freely, the
					// limit it may slide to otherwise, its drag axis and its sign. For example,
					// square piece 3 slides freely at base rotation 1 - 0.383 = 0.617 and is held
					// at 0.6 otherwise.
					if (slidePuzzle(squareBase,squareList,squarePlacedList,new float[] {0.25f,0.25f,1f - 0.383f},new float[] {0.275f,0.15f,0.6f},new string[] {"x","x","y"},new int[] {1,1,1},type))
					{
						slidePuzzle1Solved = true;
						solveQuest("SolvePortalLeft");
						CameraControls.showActionCamera(camTemple1DoorAction,1.8f,0.25f,0.5f);
					}
				}
				if (CameraControls.getCurrentCamera() == camPCircle && !slidePuzzle2Solved)//Circle
				{
					// Circle piece 3 has correct rotation 0, which slidePuzzle also matches
					// against a base value of exactly 1; pieces 3 and 4 use sign -1 to invert
					// their drag.
					if (slidePuzzle(circleBase,circleList,circlePlacedList,new float[] {0.5f,0.5f,0f,1f - 0.37f},new float[] {0.6f,0.38f,0.48f,0.22f},new string[] {"x","y","y","x"},
					new int[] {1,1,-1,-1},type))
					{
						slidePuzzle2Solved = true;
						solveQuest("SolvePortalRight");
						CameraControls.showActionCamera(camTemple1DoorAction,1.8f,0.25f,0.5f);
					}
				}

				if (CameraControls.getCurrentCamera() == camMid)//Handle
				{
					if (handleGrab.focused && handleGrab.usable)
					{
						Debug.Log("empHandle current: " + empHandle.current);
						// dragRotate gives a delta that is applied inverted and scaled by 1.2. The
						// handle is then kept out of the band (0.15, 0.85): values above 0.15 and
						// below 0.8 snap back to 0.15, and values from 0.8 up to 0.85 jump to
						// 0.85. So 0.5 becomes 0.15 and 0.82 becomes 0.85.
						float delta = dragRotate(type,empHandle,false,1f,20f);
						stateOffset(empHandle,-delta * 1.2f);
						if (empHandle.current > 0.15f)
						{
							if (empHandle.current < 0.8f)
							{
								empHandle.current = empHandle.commited = 0.15f;
							}
							else if (empHandle.current < 0.85f)
							{
								empHandle.current = empHandle.commited = 0.85f;
							}
						}
					}
					else
					{
						// While the handle is not held during a drag, the platform is pulled
						// toward the hotspot chosen by pickHotspot at the full frame step, faster
						// than the 0.3 factor used in Update.
						moveTowardsHotspot(platform,pickHotspot(platform,hotspot7),Time.deltaTime);
					}
				}

			if (CameraControls.getCurrentCamera() == camP1)
			{
				// Drag is mapped into the plane of the top token's parent, used for both tokens:
				// screen x moves along -up and screen y along -forward, scaled by 2.8.
				Transform transformP1Up = p1TokenUp.gameObject.transform.parent;
				Vector3 movementDragAlongUp = Vector3.zero;
				if (p1TokenUp.focused)
				{
					movement1Top = (-CameraControls.differenceFrame.x * transformP1Up.up + -CameraControls.differenceFrame.y * transformP1Up.forward) * 2.8f;
					// The dragged token moves first. The distance it actually travelled, which is
					// zero if no line matched the drag, is then applied to the other token, so
					// both move in lockstep through their own graphs. Zero also means no sound
					// starts.
					iClosest1Top =
					dragAlongFork(emptiesP1Top,p1TokenUp,point_lines1Top,line_points1Top,null,movement1Top,ref iPoint1Top,ref iLine1Top,out movementDragAlongUp);
					if (movementDragAlongUp!=Vector3.zero)
					{
						if (!p1TokenUp.soundCustom.isPlaying())
						{
							AudioPlayer.play(p1TokenUp.soundCustom);
							// Records the clip time when the sound starts; Update compares against
							// it to pause the sound 0.2 s later once the token is released.
							lastPlayDistanceUp = p1TokenUp.soundCustom.source.time;
						}
						iClosest1Bottom = dragAlongFork(emptiesP1Bottom,p1TokenDown,point_lines1Bottom,line_points1Bottom,
						null,movementDragAlongUp,ref iPoint1Bottom,ref iLine1Bottom,out movementDragAlongUp);
					}
				}
				if (p1TokenDown.focused)
				{
					// Same as the block above, with the bottom token leading; the top follower's
					// own displacement is discarded.
					movement1Bottom = (-CameraControls.differenceFrame.x * transformP1Up.up + -CameraControls.differenceFrame.y * transformP1Up.forward) * 2.8f;
					iClosest1Bottom =
					dragAlongFork(emptiesP1Bottom,p1TokenDown,point_lines1Bottom,line_points1Bottom,null,movement1Bottom,ref iPoint1Bottom,ref iLine1Bottom,out movementDragAlongUp);
					if (movementDragAlongUp!=Vector3.zero)
					{
						if (!p1TokenDown.soundCustom.isPlaying())
						{
							AudioPlayer.play(p1TokenDown.soundCustom);
							lastPlayDistanceDown = p1TokenDown.soundCustom.source.time;
						}
						iClosest1Top = dragAlongFork(emptiesP1Top,p1TokenUp,point_lines1Top,line_points1Top,null,movementDragAlongUp,ref iPoint1Top,ref iLine1Top,out _);
					}
				}
				// On release both tokens snap to their nearest empties and become point-resting
				// (iLine -1), so the next drag starts from a point and the index state matches the
				// visible position.
				if (dragEnd)
				{
					p1TokenUp.gameObject.transform.position = emptiesP1Top[iClosest1Top].gameObject.transform.position;
					p1TokenDown.gameObject.transform.position = emptiesP1Bottom[iClosest1Bottom].gameObject.transform.position;
					iPoint1Top = iClosest1Top;
					iPoint1Bottom = iClosest1Bottom;
					iLine1Top = -1;
					iLine1Bottom = -1;
					// Both positions were just copied from empties, so this matches only when each
					// token sits on its puzzle's end empty. The tokens then lock and p1Base is
					// stamped; once it passes 0.75, piece 2 can be taken in the Up branch.
					if (
					p1TokenUp.gameObject.transform.position == endTop1.gameObject.transform.position &&
					p1TokenDown.gameObject.transform.position == endBottom1.gameObject.transform.position)
					{
						p1TokenUp.usable = false;
						p1TokenDown.usable = false;
						stampNow(p1Base);
					}
				}
			}
			else if (CameraControls.getCurrentCamera() == camP2)
			{
				// Same steps as the camP1 block, using puzzle 2's graphs and end markers;
				// completion stamps p2Base, which gates piece 3.
				Transform transformP2Up = p2TokenUp.gameObject.transform.parent;
				Vector3 movementDragAlongUp = Vector3.zero;
				if (p2TokenUp.focused)
				{
					movement2Top = (-CameraControls.differenceFrame.x * transformP2Up.up + -CameraControls.differenceFrame.y * transformP2Up.forward) * 2.8f;
					iClosest2Top =
					dragAlongFork(emptiesP2Top,p2TokenUp,point_lines2Top,line_points2Top,null,movement2Top,ref iPoint2Top,ref iLine2Top,out movementDragAlongUp);
					if (movementDragAlongUp!=Vector3.zero)
					{
						if (!p2TokenUp.soundCustom.isPlaying())
						{
							AudioPlayer.play(p2TokenUp.soundCustom);
							lastPlayDistanceUp = p2TokenUp.soundCustom.source.time;
						}
						iClosest2Bottom = dragAlongFork(emptiesP2Bottom,p2TokenDown,point_lines2Bottom,line_points2Bottom,
						null,movementDragAlongUp,ref iPoint2Bottom,ref iLine2Bottom,out movementDragAlongUp);
					}
				}
				if (p2TokenDown.focused)
				{
					movement2Bottom = (-CameraControls.differenceFrame.x * transformP2Up.up + -CameraControls.differenceFrame.y * transformP2Up.forward) * 2.8f;
					iClosest2Bottom =
					dragAlongFork(emptiesP2Bottom,p2TokenDown,point_lines2Bottom,line_points2Bottom,null,movement2Bottom,ref iPoint2Bottom,ref iLine2Bottom,out movementDragAlongUp);
					if (movementDragAlongUp != Vector3.zero)
					{
						if (!p2TokenDown.soundCustom.isPlaying())
						{
							AudioPlayer.play(p2TokenDown.soundCustom);
							lastPlayDistanceDown = p2TokenDown.soundCustom.source.time;
						}
						iClosest2Top = dragAlongFork(emptiesP2Top,p2TokenUp,point_lines2Top,line_points2Top,null,movementDragAlongUp,ref iPoint2Top,ref iLine2Top,out _);
					}
				}
				if (dragEnd)
				{
					p2TokenUp.gameObject.transform.position = emptiesP2Top[iClosest2Top].gameObject.transform.position;
					p2TokenDown.gameObject.transform.position = emptiesP2Bottom[iClosest2Bottom].gameObject.transform.position;
					iPoint2Top = iClosest2Top;
					iPoint2Bottom = iClosest2Bottom;
					iLine2Top = -1;
					iLine2Bottom = -1;
					if (
					p2TokenUp.gameObject.transform.position == endTop2.gameObject.transform.position &&
					p2TokenDown.gameObject.transform.position == endBottom2.gameObject.transform.position)
					{
						p2TokenUp.usable = false;
						p2TokenDown.usable = false;
						stampNow(p2Base);
					}
				}
			}
			else if (CameraControls.getCurrentCamera() == camP3)
			{
				// Same steps as the camP1 block, using puzzle 3's graphs and end markers;
				// completion stamps p3Base, which gates piece 1.
				Transform transformP3Up = p3TokenUp.gameObject.transform.parent;
				Vector3 movementDragAlongUp = Vector3.zero;
				if (p3TokenUp.focused)
				{
					movement3Top = (-CameraControls.differenceFrame.x * transformP3Up.up + -CameraControls.differenceFrame.y * transformP3Up.forward) * 2.8f;
					iClosest3Top =
					dragAlongFork(emptiesP3Top,p3TokenUp,point_lines3Top,line_points3Top,null,movement3Top,ref iPoint3Top,ref iLine3Top,out movementDragAlongUp);
					if (movementDragAlongUp!=Vector3.zero)
					{
						if (!p3TokenUp.soundCustom.isPlaying())
						{
							AudioPlayer.play(p3TokenUp.soundCustom);
							lastPlayDistanceUp = p3TokenUp.soundCustom.source.time;
						}
						iClosest3Bottom = dragAlongFork(emptiesP3Bottom,p3TokenDown,point_lines3Bottom,line_points3Bottom,
						null,movementDragAlongUp,ref iPoint3Bottom,ref iLine3Bottom,out movementDragAlongUp);
					}
				}
				if (p3TokenDown.focused)
				{
					movement3Bottom = (-CameraControls.differenceFrame.x * transformP3Up.up + -CameraControls.differenceFrame.y * transformP3Up.forward) * 2.8f;
					iClosest3Bottom =
					dragAlongFork(emptiesP3Bottom,p3TokenDown,point_lines3Bottom,line_points3Bottom,null,movement3Bottom,ref iPoint3Bottom,ref iLine3Bottom,out movementDragAlongUp);
					if (movementDragAlongUp != Vector3.zero)
					{
						if (!p3TokenDown.soundCustom.isPlaying())
						{
							AudioPlayer.play(p3TokenDown.soundCustom);
							lastPlayDistanceDown = p3TokenDown.soundCustom.source.time;
						}
						iClosest3Top = dragAlongFork(emptiesP3Top,p3TokenUp,point_lines3Top,line_points3Top,null,movementDragAlongUp,ref iPoint3Top,ref iLine3Top,out _);
					}
				}
				if (dragEnd)
				{
					p3TokenUp.gameObject.transform.position = emptiesP3Top[iClosest3Top].gameObject.transform.position;
					p3TokenDown.gameObject.transform.position = emptiesP3Bottom[iClosest3Bottom].gameObject.transform.position;
					iPoint3Top = iClosest3Top;
					iPoint3Bottom = iClosest3Bottom;
					iLine3Top = -1;
					iLine3Bottom = -1;
					if (
					p3TokenUp.gameObject.transform.position == endTop3.gameObject.transform.position &&
					p3TokenDown.gameObject.transform.position == endBottom3.gameObject.transform.position)
					{
						p3TokenUp.usable = false;
						p3TokenDown.usable = false;
						stampNow(p3Base);
					}
				}
			}

		}
		if (type == InteractionEventType.Update)
		{

			// Restores the stored lock whenever CameraControls holds a different value, including
			// right after load has set lockIndex.
			if (CameraControls.cameraStackLockIndex != lockIndex)
			{
				CameraControls.cameraStackLockIndex = lockIndex;
			}

			// Each token sound pauses once its token is not focused and its clip time is more than
			// 0.2 s past the time recorded when it last started.
			if (!p1TokenUp.focused)
			{
				if (p1TokenUp.soundCustom.source.time - lastPlayDistanceUp > 0.2f)
				{
					p1TokenUp.soundCustom.source.Pause();
				}
			}
			if (!p1TokenDown.focused)
			{
				if (p1TokenDown.soundCustom.source.time - lastPlayDistanceDown > 0.2f)
				{
					p1TokenDown.soundCustom.source.Pause();
				}
			}
			if (!p2TokenUp.focused)
			{
				if (p2TokenUp.soundCustom.source.time - lastPlayDistanceUp > 0.2f)
				{
					p2TokenUp.soundCustom.source.Pause();
				}
			}
			if (!p2TokenDown.focused)
			{
				if (p2TokenDown.soundCustom.source.time - lastPlayDistanceDown > 0.2f)
				{
					p2TokenDown.soundCustom.source.Pause();
				}
			}
			if (!p3TokenUp.focused)
			{
				if (p3TokenUp.soundCustom.source.time - lastPlayDistanceUp > 0.2f)
				{
					p3TokenUp.soundCustom.source.Pause();
				}
			}
			if (!p3TokenDown.focused)
			{
				if (p3TokenDown.soundCustom.source.time - lastPlayDistanceDown > 0.2f)
				{
					p3TokenDown.soundCustom.source.Pause();
				}
			}


			if (!squareBase.focused)
			{
				// A base that is not held drifts to a hotspotPuzzle8 position at 0.3 times the
				// frame step, so a released base settles on a fixed rotation that slidePuzzle can
				// match within 0.01.
				moveTowardsHotspot(squareBase,pickHotspot(squareBase,hotspotPuzzle8),Time.deltaTime * 0.3f);
			}
			if (!circleBase.focused)
			{
				moveTowardsHotspot(circleBase,pickHotspot(circleBase,hotspotPuzzle8),Time.deltaTime * 0.3f);
			}
			//auto moving the handle
			if (CameraControls.getCurrentCamera() == camMid && !handleGrab.focused)
			{
				// With the handle released on camMid it springs to the nearer end: above 0.5
				// toward 1, otherwise toward 0. Reaching 1 wraps to 0, so both ends rest at the
				// same value.
				if (empHandle.current > 0.5f)
				{
					stateTowards(empHandle,1f,1f);
				}
				else
				{
					stateTowards(empHandle,0f,1f);
				}
				if (empHandle.current >= 1)
				{
					empHandle.current = 0;
					empHandle.commited = 0;
				}
			}
			//moving the platform
			if (empHandle.current >= 0.05f && empHandle.current <= 0.15f)
			{
				// The platform moves forward at 0.2 per second while the handle sits in [0.05,
				// 0.15] and backward in [0.85, 0.95]; holding it at 0.1 for 2 s advances the
				// platform by 0.4. This runs whatever the current camera is.
				stateOffset(platform,Time.deltaTime * 0.2f);
			}
			else if (empHandle.current >= 0.85f && empHandle.current <= 0.95f)
			{
				stateOffset(platform,-Time.deltaTime * 0.2f);
			}

			// Once the timer stamped on entering reaches 4, the handle becomes grabbable; this
			// check repeats every Update while enteringPlatform stays set.
			if (enteringPlatform && waitForTimer(ref(dCameraTransition),4))
			{
				Debug.Log("Here");
				handleGrab.usable = true;
			}

			//puzzle doors
			if ((slidePuzzle1Solved && !slidePuzzle2Solved) || (slidePuzzle2Solved && !slidePuzzle1Solved))
			{
				// With exactly one slide puzzle solved, both temple doors open to 0.1 if both are
				// still below it; with both solved they open toward 1 at a faster rate while both
				// are at or below 0.95.
				if (temple1DoorL.current < 0.1f && temple1DoorR.current < 0.1f)
				{
					stateTowards(temple1DoorL,0.1f,0.1f);
					stateTowards(temple1DoorR,0.1f,0.1f);
				}
			}
			if (slidePuzzle1Solved && slidePuzzle2Solved && temple1DoorL.current <= 0.95f && temple1DoorR.current <= 0.95f)
			{
				stateTowards(temple1DoorL,1f,0.4f);
				stateTowards(temple1DoorR,1f,0.4f);
			}

			if (CameraControls.getCurrentCamera() == camMid)//Middle
			{
				// With the handle released, the handle element returns to 0 and the platform
				// settles on its hotspot. A hotspot with a bridge stamps that bridge when it is
				// not already animating and records it once in extendedBridges. Grabbing the
				// handle stamps every recorded bridge with -1f.
				if (!handleGrab.focused)
				{
					stateTowards(handle,0f,1f);
					int hotspotIndex = pickHotspotIndex(platform,hotspot7);
					moveTowardsHotspot(platform,pickHotspot(platform,hotspot7),Time.deltaTime * 0.3f);
					if (bridgeDictionary.ContainsKey(hotspotIndex) && !isAnimating(bridgeDictionary[hotspotIndex]))
					{
						stampNow(bridgeDictionary[hotspotIndex]);
						if (!extendedBridges.Contains(bridgeDictionary[hotspotIndex]))
						{
							extendedBridges.Add(bridgeDictionary[hotspotIndex]);
						}
					}
				}
				else
				{
					if (extendedBridges.Count != 0)
					{
						for (int i = 0; i < extendedBridges.Count; i++)
						{
							stampNow(extendedBridges[i],-1f);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Called to handle dragging the forks along lines and points
	/// </summary>
	private static int dragAlongFork(Element[] grid,Element slider,int[][] lines,int[][] points,int[] layout,
	Vector3 localMovement,ref int iPoint,ref int iLine,out Vector3 outMoved,float turnRadius = 0.001f)
	{
		// dir equals localMovement up to float rounding. grid holds the point empties, lines maps
		// a point to its lines (point_lines), and points maps a line to its two end points
		// (line_points). layout lists points to exclude as destinations and is null in every call
		// here. turnRadius is the snap distance to an endpoint.
		Vector3 dir = (slider.gameObject.transform.position + localMovement) - slider.gameObject.transform.position;
		int iClosest = iPoint;
		Debug.Log("iPoint: " + iPoint);
		outMoved = Vector3.zero;
		// When resting on a point, the code picks among its lines the one whose direction from
		// this point best matches the drag, by the largest positive dot of the normalized vectors.
		// A drag straight along a line scores 1 and one at 60 degrees scores 0.5; a perpendicular
		// or backward drag never selects a line. If a line is chosen, the token leaves the point
		// (iPoint -1).
		if (iPoint != -1)
		{
			Debug.Log("1");
			float best = 0;
			for (int i = 0; i < lines[iPoint].Length; i++)
			{
				int L = lines[iPoint][i];
				if (L != -1)
				{
					int pt1 = points[L][0];
					int pt2 = points[L][1];
					if (pt1 != -1 && pt2 != -1)
					{
						Vector3 ray = Vector3.zero;
						// The ray points from the current point to the line's other end, so lines
						// leading away in the drag direction score highest.
						if (pt1 != iPoint)
						{
							ray = grid[pt1].gameObject.transform.position - grid[iPoint].gameObject.transform.position;
						}
						else if (pt2 != iPoint)
						{
							ray = grid[pt2].gameObject.transform.position - grid[iPoint].gameObject.transform.position;
						}
						bool partOfLayout = false;
						if (layout != null)
						{
							for (int j = 0; j < layout.Length; j++)
							{
								if (layout[j] == pt1 && pt1 != iPoint)
								{
									partOfLayout = true;
								}
								if (layout[j] == pt2 && pt2 != iPoint)
								{
									partOfLayout = true;
								}
							}
						}
						float alignment = Vector3.Dot(dir.normalized,ray.normalized);
						if (alignment > 0 && alignment > best && !partOfLayout)
						{
							iLine = L;
							best = alignment;
						}
					}
				}
			}
			if (best > 0)
			{
				iPoint = -1;
			}
		}
		// On a line, including one just chosen above, pull is the cosine between the drag and the
		// line direction from B to A. A positive pull moves the token toward A and a negative one
		// toward B, by the drag length times |pull|. MoveTowards stops at the endpoint, so the
		// token never overshoots.
		if (iLine != -1)
		{
			Debug.Log("2");
			int iPointA = points[iLine][0];
			int iPointB = points[iLine][1];
			Vector3 ray = (grid[iPointA].gameObject.transform.position) - (grid[iPointB].gameObject.transform.position);
			Vector3 tempPosition = slider.gameObject.transform.position;
			float deltaMagnitude = localMovement.magnitude;
			float pull = Vector3.Dot(dir.normalized,ray.normalized);
			if (pull > 0)
			{
				slider.gameObject.transform.position =
				Vector3.MoveTowards(slider.gameObject.transform.position,grid[iPointA].gameObject.transform.position,deltaMagnitude * Mathf.Abs(pull));
			}
			if (pull < 0)
			{
				slider.gameObject.transform.position =
				Vector3.MoveTowards(slider.gameObject.transform.position,grid[iPointB].gameObject.transform.position,deltaMagnitude * Mathf.Abs(pull));
			}
			// outMoved is the displacement actually applied, which the callers pass on to the
			// paired token; it stays zero when nothing moved.
			outMoved = slider.gameObject.transform.position - tempPosition;
			float distanceA = (slider.gameObject.transform.position - grid[iPointA].gameObject.transform.position).magnitude;
			float distanceB = (slider.gameObject.transform.position - grid[iPointB].gameObject.transform.position).magnitude;
			// Within turnRadius of an endpoint the token counts as resting there, so the next call
			// can branch onto any line at that point. Separately, iClosest becomes the nearer
			// endpoint, which DragEnd uses for snapping; a tie goes to B.
			if (closeEnough(distanceA,0,turnRadius))
			{
				iLine = -1;
				iPoint = iPointA;
			}
			else if (closeEnough(distanceB,0,turnRadius))
			{
				iLine = -1;
				iPoint = iPointB;
			}
			if (distanceA < distanceB)
			{
				iClosest = iPointA;
			}
			else
			{
				iClosest = iPointB;
			}
		}
		// A token that stays on a point with no matching line returns its unchanged iPoint.
		return iClosest;
	}

	/// <summary>
	/// Handles generic puzzle dragging test.
	/// </summary>
	/// <returns><c>true</c> if the puzzle is solved, <c>false</c> otherwise.</returns>
	/// <param name="puzzleBase">Base which circles are set onto to test.</param>
	/// <param name="puzzlePieces">Moveable pieces.</param>
	/// <param name="replacementPieces">Objects that appear onto correct positions.</param>
	/// <param name="correctRotations">Base rotations at which the corresponding puzzlePiece can slide freely.</param>
	/// <param name="correctLimits">Limits to which a piece is allowed to slide in it's correct position (the closer that the puzzlePiece is to it's correct
	/// position, the lower the limit is, therefore, the farther away the Piece is in it's incorrect position, the higher the limit is.)</param>
	/// <param name="type">Type.</param>
	private static bool slidePuzzle(Element puzzleBase,Element[] puzzlePieces,Element[] replacementPieces,
	float[] correctRotations,float[] correctLimits,string[] movementAxis,int[] axisCorrection,InteractionEventType type)
	{
		//base rotation
		if (puzzleBase.focused)
		{
			// Dragging the base adds the dragRotate delta; an exact value of 1 is wrapped to 0 so
			// a full turn restarts the range.
			float rot = dragRotate(type,puzzleBase,false,1f,20f);
			stateOffset(puzzleBase,rot);
			if (puzzleBase.current == 1f)
			{
				puzzleBase.current = 0;
				puzzleBase.commited = 0;
			}
		}
		for (int i = 0; i < puzzlePieces.Length; i++)
		{
			if (puzzlePieces[i].focused && puzzlePieces[i].usable)
			{
				// A piece slides freely only when the base is within 0.01 of its correct rotation;
				// a correct rotation of 0 also accepts a base at exactly 1. Pieces marked "x"
				// follow screen x, and the others follow inverted screen y, each multiplied by its
				// axis sign.
				if (closeEnough(puzzleBase.current,puzzleBase.current == 1f && correctRotations[i] == 0f ? 1f :
				correctRotations[i],0.01f))
				{
					if (movementAxis[i] == "x")
					{
						stateOffset(puzzlePieces[i],CameraControls.differenceFrame.x * axisCorrection[i]);
					}
					else
					{
						stateOffset(puzzlePieces[i],-CameraControls.differenceFrame.y * axisCorrection[i]);
					}
				}
				else if (puzzlePieces[i].current <= correctLimits[i])
				{
					// When the base is misaligned, a piece at or below its limit may move, but any
					// overshoot is set just under the limit. With limit 0.275, a piece at 0.27
					// dragged by +0.02 reaches 0.29 and is reset to 0.265. A piece above its limit
					// does not move at all.
					if (movementAxis[i] == "x")
					{
						stateOffset(puzzlePieces[i],CameraControls.differenceFrame.x * axisCorrection[i]);
					}
					else
					{
						stateOffset(puzzlePieces[i],-CameraControls.differenceFrame.y * axisCorrection[i]);
					}
					//restricted movement
					if (puzzlePieces[i].current > correctLimits[i])
					{
						puzzlePieces[i].current = correctLimits[i] - 0.01f;
						puzzlePieces[i].commited = puzzlePieces[i].current;
					}
				}
				// On release, a piece past its limit but at or below 0.9 falls back to the limit;
				// a piece at 0.9 or more is finished: hidden, made unusable and replaced by its
				// placed counterpart.
				if (type == InteractionEventType.DragEnd)
				{
					if (puzzlePieces[i].current > correctLimits[i] && puzzlePieces[i].current <= 0.9f)//snap back into incorrect position
					{
						stateSet(puzzlePieces[i],correctLimits[i]);
					}
					if (puzzlePieces[i].current >= 0.9f)//complete the puzzle for the puzzlePiece
					{
						puzzlePieces[i].visible = false;
						puzzlePieces[i].usable = false;
						replacementPieces[i].visible = true;
					}
				}
			}
		}
		//see if puzzle is solved
		bool solved = true;
		// The puzzle counts as solved only when every piece is hidden and at or above 0.9. This is
		// checked on every call, and with an empty piece array it returns true.
		foreach (Element element in puzzlePieces)
		{
			if (element.current < 0.9f || element.visible == true)
			{
				solved = false;
			}
		}
		return solved;
	}
}
