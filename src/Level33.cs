/*
 * Runs one puzzle level made of three triangle-swap puzzles, a four-slot laser puzzle and a chain
 * of item pickups that open lids, gates and finally a portal. init builds the starting state, and
 * processEvent then reacts to taps and drags on Down, DragEnd and Up, and advances animations and
 * checks solutions on Update. load and save persist the same mutable static fields in the same
 * order. All state lives in static fields that these methods share, so processEvent depends on the
 * arrays that init or load has set.
 */
using System.IO;
using UnityEngine;
using System.Linq;

public class Level33 : LevelBase33
{
	/// <summary>
	/// The order here must match the order of the offsets array and the item elements passed to
	/// initItems, and the values are cast to int for usingItem.
	/// </summary>
	private enum Items
	{
		Laser_Key,
		Item_Key,
		Item_PuzzleKey1,
		Item_PuzzleKey2,
		Item_Portal_Key
	};

	/// <summary>
	/// Accepted layouts for the front puzzle: CheckTrianglePuzzle succeeds if the current
	/// permutation equals any row, so both the identity and the layout with entries 0 and 3
	/// exchanged count as solved.
	/// </summary>
	private static readonly int[][] midPuzzleCorrect = new int[][]
	{
		new int[] {0, 1, 2, 3},
		new int[] {3, 1, 2, 0}
	};
	/// <summary>
	/// The left puzzle accepts only the identity layout.
	/// </summary>
	private static readonly int[][] leftPuzzleCorrect = new int[][]
	{
		new int[] {0, 1, 2, 3, 4, 5, 6, 7, 8}
	};
	/// <summary>
	/// The right puzzle accepts the identity or the identity with its first and last entries
	/// exchanged.
	/// </summary>
	private static readonly int[][] rightPuzzleCorrect = new int[][]
	{
		new int[] {0, 1, 2, 3, 4, 5, 6, 7, 8},
		new int[] {8, 1, 2, 3, 4, 5, 6, 7, 0}
	};
	/// <summary>
	/// Passed to initQuests and solved by name in processEvent; the GetQuarter names are built by
	/// appending a number in the laser-key pickup loop, so those entries must keep that pattern.
	/// </summary>
	private static string[] quests = { "SolveTrianglesFront", "GetQuarter4", "GetLeftRoomKey", "SolveTrianglesLeft", "GetQuarter2",
		"GetRightRoomKey1", "GetRightRoomKey2", "SolveTrianglesRight", "GetQuarter3", "GetPortalKey", "OpenPortalDoor", "UsePortalKey" };

	/// <summary>
	/// Looked up by scene object name in init and played when the matching gate or door opens.
	/// </summary>
	private static ParticleSystem pParticlesSandLeft;
	private static ParticleSystem pParticlesSandRight;
	private static ParticleSystem pParticlesSandUpstairs;
	private static ParticleSystem pParticlesSandMid;

	/// <summary>
	/// One entry per laser key slot: -1 means empty and 1 means a key is placed. Update decides
	/// from these entries which ball lasers are visible.
	/// </summary>
	private static int[] laserKeySlots;
	/// <summary>
	/// The triangles chosen for a swap. Only firstTriangle set means one is selected; both set
	/// means a swap animation is running; both null means idle.
	/// </summary>
	private static Element firstTriangle;
	private static Element secondTriangle;
	/// <summary>
	/// These names are crossed: firstTriangleDestPosition is where the second triangle stood, which
	/// is the first triangle's target, and secondTriangleDest holds the first triangle's starting
	/// pose.
	/// </summary>
	private static Vector3 firstTriangleDestPosition;
	private static Vector3 secondTriangleDestPosition;
	private static Quaternion firstTriangleDestRotation;
	private static Quaternion secondTriangleDestRotation;

	/// <summary>
	/// Permutation per puzzle: triangle j sits at the pose that triangle current[j] had when init
	/// ran. Swaps exchange entries together with poses, so this stays true.
	/// </summary>
	private static int[] midPuzzleCurrent;
	private static int[] leftPuzzleCurrent;
	/// <summary>
	/// True marks triangles whose clicks are ignored; in init every flagged index already holds its
	/// own value, so these pieces start in their solved place.
	/// </summary>
	private static bool[] leftPuzzleStatic;
	private static int[] rightPuzzleCurrent;
	private static bool[] rightPuzzleStatic;

	private static bool square;
	private static bool triangle;
	private static float dStartTransition;
	private static bool startTransitionDone;

	/// <summary>
	/// Swap progress, advanced at twice level time; the swap ends once it passes 1.1, so it takes
	/// about 0.55 seconds.
	/// </summary>
	private static float swapTrianglesTime;


	/* load and save your own state and ignore standard
	 * variables */
	public static void load(BinaryReader reader)
	{
		// Reads in exactly the order save writes: each array is an Int32 length followed by its
		// entries, then the triangle elements, vectors, quaternions and trailing scalars. Any
		// field added to one method must go at the same position in the other, or every later read
		// shifts.
		laserKeySlots = new int[reader.ReadInt32()];
		for (int i = 0; i < laserKeySlots.Length; i++)
		{
			laserKeySlots[i] = reader.ReadInt32();
		}

		// The triangle selection is restored too, so a swap that was in progress or a single
		// selection survives a reload.
		firstTriangle = CameraControls.readElement(reader);
		secondTriangle = CameraControls.readElement(reader);
		firstTriangleDestPosition = UnityUtils.readVector3(reader);
		secondTriangleDestPosition = UnityUtils.readVector3(reader);
		firstTriangleDestRotation = UnityUtils.readQuaternion(reader);
		secondTriangleDestRotation = UnityUtils.readQuaternion(reader);

		// Array lengths come from the stream, not from the element lists, so the saved data must
		// come from the same puzzle layout.
		midPuzzleCurrent = new int[reader.ReadInt32()];
		for (int i = 0; i < midPuzzleCurrent.Length; i++)
		{
			midPuzzleCurrent[i] = reader.ReadInt32();
		}

		leftPuzzleCurrent = new int[reader.ReadInt32()];
		for (int i = 0; i < leftPuzzleCurrent.Length; i++)
		{
			leftPuzzleCurrent[i] = reader.ReadInt32();
		}

		leftPuzzleStatic = new bool[reader.ReadInt32()];
		for (int i = 0; i < leftPuzzleStatic.Length; i++)
		{
			leftPuzzleStatic[i] = reader.ReadBoolean();
		}

		rightPuzzleCurrent = new int[reader.ReadInt32()];
		for (int i = 0; i < rightPuzzleCurrent.Length; i++)
		{
			rightPuzzleCurrent[i] = reader.ReadInt32();
		}

		rightPuzzleStatic = new bool[reader.ReadInt32()];
		for (int i = 0; i < rightPuzzleStatic.Length; i++)
		{
			rightPuzzleStatic[i] = reader.ReadBoolean();
		}

		square = reader.ReadBoolean();
		triangle = reader.ReadBoolean();
		dStartTransition = reader.ReadSingle();
		startTransitionDone = reader.ReadBoolean();
		swapTrianglesTime = reader.ReadSingle ();
	}

	/// <summary>
	/// Mirror of load; keep the sequence identical field by field.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		writer.Write(laserKeySlots.Length);
		for (int i = 0; i < laserKeySlots.Length; i++)
		{
			writer.Write(laserKeySlots[i]);
		}

		CameraControls.writeElement(writer, firstTriangle);
		CameraControls.writeElement(writer, secondTriangle);
		UnityUtils.writeVector3(writer, firstTriangleDestPosition);
		UnityUtils.writeVector3(writer, secondTriangleDestPosition);
		UnityUtils.writeQuaternion(writer, firstTriangleDestRotation);
		UnityUtils.writeQuaternion(writer, secondTriangleDestRotation);

		writer.Write(midPuzzleCurrent.Length);
		for (int i = 0; i < midPuzzleCurrent.Length; i++)
		{
			writer.Write(midPuzzleCurrent[i]);
		}

		writer.Write(leftPuzzleCurrent.Length);
		for (int i = 0; i < leftPuzzleCurrent.Length; i++)
		{
			writer.Write(leftPuzzleCurrent[i]);
		}

		writer.Write(leftPuzzleStatic.Length);
		for (int i = 0; i < leftPuzzleStatic.Length; i++)
		{
			writer.Write(leftPuzzleStatic[i]);
		}

		writer.Write(rightPuzzleCurrent.Length);
		for (int i = 0; i < rightPuzzleCurrent.Length; i++)
		{
			writer.Write(rightPuzzleCurrent[i]);
		}

		writer.Write(rightPuzzleStatic.Length);
		for (int i = 0; i < rightPuzzleStatic.Length; i++)
		{
			writer.Write(rightPuzzleStatic[i]);
		}

		writer.Write(square);
		writer.Write(triangle);
		writer.Write(dStartTransition);
		writer.Write(startTransitionDone);
		writer.Write(swapTrianglesTime);
	}
	/* call after entering game or restarting it */

	public static void init()
	{
		// Builds the fresh starting state and leaves the player at camMain.
		initLevel();

		// One offset per Items entry in enum order, followed by the elements in that same order,
		// so inserting an item means updating the enum, this array and the element list together.
		initItems(typeof(Items), new ItemTransformOffset[]
		{
			new ItemTransformOffset(0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 15.0f), // Laser key
			new ItemTransformOffset(0.020f, 0.200f, 0.000f, 22.916f, 9.060f, -10.291f, 30.500f), // key
			new ItemTransformOffset(0.0f, 0.0f, 0.0f, 33.3f, -230.200f, -138f, 15f), // puzzle key 1
			new ItemTransformOffset(0.0f, 0.0f, 0.0f, 33.3f, -230.200f, -138f, 15f), // puzzle key 2
			new ItemTransformOffset(0.0f, 0.0f, 0.0f, 25.185f, -119.876f, -69.019f, 16.305f), // portal key
		}, item_laserKey1, item_keyPickup, item_wheelSquarePickup, item_wheelTriPickup, item_gateKeyPickup);

		// The same quest list is passed for both arguments.
		initQuests(quests, quests);

		camMain.cameraType = CameraType.LookX360;
		camTempleEnter.cameraType = CameraType.LookX360;

		// Equal minimum and maximum Y pin that axis at 270, while X may move between 125 and 280.
		// Balls B, C and D use the same pattern with their own X ranges.
		camBallA.cameraType = CameraType.LookCraneFree;
		camBallA.cameraCrane = ballA;
		camBallA.cameraMinY = 270.000f;
		camBallA.cameraMaxY = 270.000f;
		camBallA.cameraMaxX = 280.000f;
		camBallA.cameraMinX = 125.000f;

		// Each ball laser is limited to length 500.
		ballALaser.laserMaxLength = 500.000f;		

		camBallB.cameraType = CameraType.LookCraneFree;
		camBallB.cameraCrane = ballB;
		camBallB.cameraMinY = 270.000f;
		camBallB.cameraMaxY = 270.000f;
		camBallB.cameraMaxX = 312.000f;
		camBallB.cameraMinX = 110.000f;

		ballBLaser.laserMaxLength = 500.000f;		

		camBallC.cameraType = CameraType.LookCraneFree;
		camBallC.cameraCrane = ballC;
		camBallC.cameraMinY = 270.000f;
		camBallC.cameraMaxY = 270.000f;
		camBallC.cameraMaxX = 250.000f;
		camBallC.cameraMinX = 47.000f;

		ballCLaser.laserMaxLength = 500.000f;		

		camBallD.cameraType = CameraType.LookCraneFree;
		camBallD.cameraCrane = ballD;
		camBallD.cameraMinY = 270.000f;
		camBallD.cameraMaxY = 270.000f;
		camBallD.cameraMaxX = 232.000f;
		camBallD.cameraMinX = 65.000f;

		ballDLaser.laserMaxLength = 500.000f;		

		// All slots start empty; slot 1 is filled a few steps later.
		laserKeySlots = new int[] { -1, -1, -1, -1 };

		// Starting permutations, each a rearrangement of 0..n-1 as long as its element list,
		// because initTriangles uses these values to index its pose snapshot. For example, mid
		// {3,2,0,1} puts triangle 0 at triangle 3's original pose.
		midPuzzleCurrent = new int[] { 3, 2, 0, 1 };
		leftPuzzleCurrent = new int[] { 8, 1, 4, 3, 2, 0, 6, 7, 5 };
		leftPuzzleStatic = new bool[] { false, true, false, true, false, false, true, false, false };
		rightPuzzleCurrent = new int[] { 7, 1, 6, 3, 0, 2, 4, 8, 5 };
		rightPuzzleStatic = new bool[] { false, true, false, true, false, false, false, false, false };

		// Zooms, pickups and placed props start hidden or unusable; processEvent enables them as
		// puzzles are solved.
		gateZoom.visible = false;
		templeDoorLeftInsideZoom.usable = false;
		templeDoorRightInsideZoom.usable = false;
		templeEnterZoom.usable = false;
		item_laserKey1.visible = false;
		item_gateKeyPickup.usable = false;

		// Starts at 1, so the laser key at index 0 stays usable from the start and the others wait
		// for their lids or boxes.
		for (int i = 1; i < item_laserKeyList.Length; i++)
		{
			item_laserKeyList[i].usable = false;
		}

		for (int i = 0; i < item_laserKeyPlacedList.Length; i++)
		{
			item_laserKeyPlacedList[i].visible = false;
		}

		// Slot 1 starts filled and its placed key is shown, so ball A's laser is on from the first
		// Update.
		item_laserKeyPlacedList[1].visible = true;
		laserKeySlots[1] = 1;
		item_keyPickup.usable = false;
		item_wheelSquarePickup.usable = false;
		item_wheelTriPickup.usable = false;
		Portal.usable = false;
		prednji.visible = false;
		zadnji.visible = false;
		item_portalKeyPlaced.visible = false;
		note3.usable = false;
		hitter1.usable = false;
		hitter2.usable = false;
		item_wheelSquarePlace.visible = false;
		item_wheelTriPlace.visible = false;
		item_keyPlaced.visible = false;

		// prepare triangle puzzles
		for (int i = 0; i < midPuzzleList.Length; i++)
		{
			// Pieces are scaled and given a material target before initTriangles moves them into
			// their scrambled poses.
			midPuzzleList[i].gameObject.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
			midPuzzleList[i].animateMaterialTo = -0.4f;
		}
		initTriangles(midPuzzleList, midPuzzleCurrent);

		for (int i = 0; i < LeftPuzzleList.Length; i++)
		{
			LeftPuzzleList[i].gameObject.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
			LeftPuzzleList[i].animateMaterialTo = -0.4f;
		}
		initTriangles(LeftPuzzleList, leftPuzzleCurrent);

		for (int i = 0; i < RightPuzzleList.Length; i++)
		{
			RightPuzzleList[i].gameObject.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
			RightPuzzleList[i].animateMaterialTo = -0.4f;
		}
		initTriangles(RightPuzzleList, rightPuzzleCurrent);

		// Laser target elements get their own material target value, -0.6.
		ballAHit.animateMaterialTo = -0.6f;
		ballBHitLeft.animateMaterialTo = -0.6f;
		ballBHitRight.animateMaterialTo = -0.6f;
		ballCHitLeft.animateMaterialTo = -0.6f;
		ballCHitRight.animateMaterialTo = -0.6f;
		ballDHitLeft.animateMaterialTo = -0.6f;
		ballDHitRight.animateMaterialTo = -0.6f;
		ballMiddleHit1.animateMaterialTo = -0.6f;
		ballMiddleHit2.animateMaterialTo = -0.6f;
		ballMiddleHit3.animateMaterialTo = -0.6f;
		ballMiddleHit4.animateMaterialTo = -0.6f;

		// The front-zoom elements of all five balls get drag priority.
		ballAFrontZoom.dragPriority = true;
		ballBFrontZoom.dragPriority = true;
		ballCFrontZoom.dragPriority = true;
		ballDFrontZoom.dragPriority = true;
		ballMiddleFrontZoom.dragPriority = true;

		waterfallGO1.soundLoop			= new Sound(AudioLib.waterfallLoop, false, 30.000f, 120.000f, 1.000f);
		item_wheelSquarePickup.soundActivate	= new Sound(AudioLib.stoneClickShort, false, 50.000f, 70.000f, 1.000f);
		item_wheelTriPickup.soundActivate	= new Sound(AudioLib.stoneClickShort, false, 50.000f, 70.000f, 1.000f);
		item_laserKey1.soundActivate		= new Sound(AudioLib.stoneClickShort, false, 50.000f, 70.000f, 1.000f);
		item_laserKey2.soundActivate		= new Sound(AudioLib.stoneClickShort, false, 50.000f, 70.000f, 1.000f);
		item_laserKey3.soundActivate		= new Sound(AudioLib.stoneClickShort, false, 50.000f, 70.000f, 1.000f);
		item_laserKey4.soundActivate		= new Sound(AudioLib.stoneClickShort, false, 50.000f, 70.000f, 1.000f);
		ballALaser.soundActivate		= new Sound(AudioLib.laserTurnOn, false, 300.000f, 1000.000f, 0.500f);
		ballBLaser.soundActivate		= new Sound(AudioLib.laserTurnOn, false, 300.000f, 1000.000f, 0.500f);
		ballCLaser.soundActivate		= new Sound(AudioLib.laserTurnOn, false, 300.000f, 1000.000f, 0.500f);
		ballDLaser.soundActivate		= new Sound(AudioLib.laserTurnOn, false, 300.000f, 1000.000f, 0.500f);
		ballCLid.soundSlide				= new Sound(AudioLib.stoneCaseSlide, false, 100.000f, 200.000f, 1.000f);
		ballDLid.soundSlide				= new Sound(AudioLib.stoneCaseSlide, false, 100.000f, 200.000f, 1.000f);
		ballMiddleLid.soundSlide		= new Sound(AudioLib.stoneCaseSlide, false, 100.000f, 200.000f, 1.000f);
		ballBLid.soundSlide				= new Sound(AudioLib.stoneCaseSlide, false, 100.000f, 200.000f, 1.000f);
		ballALid.soundSlide				= new Sound(AudioLib.stoneCaseSlide, false, 100.000f, 200.000f, 1.000f);
		CenterGate.soundSlide			= new Sound(AudioLib.hugeStoneSlide, false, 50.000f, 70.000f, 1.000f);
		LeftGate.soundSlide				= new Sound(AudioLib.hugeStoneSlide, false, 50.000f, 70.000f, 1.000f);
		RightGate.soundSlide			= new Sound(AudioLib.hugeStoneSlide, false, 50.000f, 70.000f, 1.000f);
		note3Lid.soundSlide				= new Sound(AudioLib.stoneCaseSlide, false, 50.000f, 70.000f, 1.000f);
		leftInsideBoxLid.soundSlide		= new Sound(AudioLib.stoneCaseSlide, false, 50.000f, 70.000f, 1.000f);
		rightInsideBoxLid.soundSlide	= new Sound(AudioLib.stoneCaseSlide, false, 50.000f, 70.000f, 1.000f);
		ballAHit.soundActivate			= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballBHitLeft.soundActivate		= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballBHitRight.soundActivate		= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballCHitLeft.soundActivate		= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballCHitRight.soundActivate		= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballDHitLeft.soundActivate		= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballDHitRight.soundActivate		= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballMiddleHit1.soundActivate	= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballMiddleHit2.soundActivate	= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballMiddleHit3.soundActivate	= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);
		ballMiddleHit4.soundActivate	= new Sound(AudioLib.laserDetect, false, 100.000f, 200.000f, 1.000f);

		foreach (var i in LeftPuzzleList)
		{
			i.soundGrab = new Sound(AudioLib.stoneClickShort, false, 50.000f, 70.000f, 1.000f);
		}

		foreach (var i in RightPuzzleList)
		{
			i.soundGrab = new Sound(AudioLib.stoneClickShort, false, 50.000f, 70.000f, 1.000f);
		}

		item_keyPickup.soundSlide			= new Sound(AudioLib.stoneSlide, true, 50.000f, 70.000f, 1.000f);
		item_keyPickup.soundActivate		= new Sound(AudioLib.stoneClick, false, 50.000f, 70.000f, 1.000f);
		item_wheelSquarePlace.soundActivate	= new Sound(AudioLib.stoneClick, false, 50.000f, 70.000f, 1.000f);
		item_wheelTriPlace.soundActivate	= new Sound(AudioLib.stoneClick, false, 50.000f, 70.000f, 1.000f);
		doorYard.soundSlide					= new Sound(AudioLib.hugeStoneSlide, false, 50.000f, 70.000f, 1.000f);

		foreach (var i in midPuzzleList)
		{
			i.soundGrab = new Sound(AudioLib.stoneClickShort, false, 50.000f, 70.000f, 1.000f);
		}

		// Movement sounds are keyed by camera pair; the first pair has a null source, covering the
		// first arrival at camMain.
		initMovementSounds (new CameraPairSound[] { new CameraPairSound(null, camMain, new Sound (AudioLib.stoneGrassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camMain, camBallD, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camMain, camBallC, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camMain, camBallB, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camMain, camBallA, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camMain, camTempleFront, new Sound (AudioLib.stoneGrassRun, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallD, camBallDFront, new Sound (AudioLib.grassRun, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallC, camBallCFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallC, camBallMiddleFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallB, camBallMiddleFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallC, camBallBFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallB, camBallCFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallB, camBallBFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallB, camBallAFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallA, camBallAFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallA, camBallBFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camBallA, camBallMiddleFront, new Sound (AudioLib.grassWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camTempleFront, camTempleEnter, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camTempleEnter, camTempleDoorMiddle, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camTempleEnter, camTempleDoorLeft, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camTempleEnter, camTempleDoorRight, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camTempleDoorLeft, camTempleDoorLeftInside, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ),
			new CameraPairSound(camTempleDoorRight, camTempleDoorRightInside, new Sound (AudioLib.stoneWalk, true, 50.000f, 70.000f, 1.000f) ) } );
		registerPortalSounds (Portal, item_portalKeyPlaced, prednji);

		// GameObject.Find returns null when no object has that name, and GetComponent would then
		// throw, so these scene names must exist.
		pParticlesSandLeft = GameObject.Find ("FallingSand2").GetComponent<ParticleSystem> ();
		pParticlesSandRight = GameObject.Find ("FallingSand2 (1)").GetComponent<ParticleSystem> ();
		pParticlesSandUpstairs = GameObject.Find ("FallingSand2 (2)").GetComponent<ParticleSystem> ();
		pParticlesSandMid = GameObject.Find ("FallingSand2 (3)").GetComponent<ParticleSystem> ();

		// The first camera push uses Spin180 mode and has no previous camera.
		CameraControls.firstCameraMode = FirstCameraMode.Spin180;
		CameraControls.pushCamera (camMain, null);
	}

	/* react to various events that could affect this level */
	public static void processEvent(InteractionEventType type)
	{
		// Drags feed stateOffset on Down and again on DragEnd, with end telling it the drag is
		// finished.
		if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
		{
			bool end = type == InteractionEventType.DragEnd;

			if (CenterGate.focused)
			{
				// The center gate follows half of the vertical drag.
				stateOffset (CenterGate, CameraControls.difference.y * 0.5f, end);
			}

			if (item_keyPlaced.focused)
			{
				// The placed key turns by the vertical drag minus the horizontal drag.
				stateOffset (item_keyPlaced, -CameraControls.difference.x + CameraControls.difference.y, end);
			}
		}

		// Taps: every check below is independent, so one Up event can trigger several actions when
		// several elements report focus.
		if (type == InteractionEventType.Up)
		{
			if (ballAZoom.focused)
			{
				CameraControls.pushCamera(camBallA);
			}
			if (ballAFrontZoom.focused)
			{
				CameraControls.pushCamera(camBallAFront, null, 1.500f);
			}
			if (ballBZoom.focused)
			{
				CameraControls.pushCamera(camBallB);
			}
			if (ballBFrontZoom.focused)
			{
				CameraControls.pushCamera(camBallBFront, null, 1.500f);
			}
			if (ballCZoom.focused)
			{
				CameraControls.pushCamera(camBallC);
			}
			if (ballCFrontZoom.focused)
			{
				CameraControls.pushCamera(camBallCFront, camBallCVia, 1.500f);
			}
			if (ballDZoom.focused)
			{
				CameraControls.pushCamera(camBallD);
			}
			if (ballDFrontZoom.focused)
			{
				CameraControls.pushCamera(camBallDFront, camLeftLaserVia, 1.500f);
			}
			if (ballMiddleFrontZoom.focused)
			{
				CameraControls.pushCamera(camBallMiddleFront, null, 1.500f);
			}
			if (templeFrontZoom.focused)
			{
				CameraControls.pushCamera(camTempleFront);
			}
			if (templeDoorLeftZoom.focused)
			{
				CameraControls.pushCamera(camTempleDoorLeft);	
			}
			if (templeDoorLeftInsideZoom.focused)
			{
				CameraControls.pushCamera(camTempleDoorLeftInside);
			}
			if (templeDoorRightZoom.focused)
			{
				CameraControls.pushCamera(camTempleDoorRight);	
			}
			if (templeDoorRightInsideZoom.focused)
			{
				CameraControls.pushCamera(camTempleDoorRightInside);
			}
			if (templeDoorMiddleZoom.focused)
			{
				CameraControls.pushCamera(camTempleDoorMiddle);
			}
			if (gateZoom.focused)
			{
				CameraControls.pushCamera(camGate);
			}
			if (goBackStartZoom.focused)
			{
				// Going back to camMain is the only push here that passes both flags as true.
				CameraControls.pushCamera(camMain, null, 1.500f, true, true);
			}
			if (templeEnterZoom.focused)
			{
				CameraControls.pushCamera(camTempleEnter, null, 1.000f, true, false, 180f);
			}

			// Each triangle puzzle takes clicks only until its door or gate has been stamped open.
			if (!wasStamped(doorYard))
			{
				for (int i = 0; i < midPuzzleList.Length; i++)
				{
					if (midPuzzleList[i].focused)
					{
						SetTriangleForSwitch(midPuzzleList, midPuzzleCurrent, i);
					}
				}
			}

			if (!wasStamped(LeftGate))
			{
				for (int i = 0; i < LeftPuzzleList.Length; i++)
				{
					// Static pieces never become selected, so they can never be swapped.
					if (!leftPuzzleStatic[i] && LeftPuzzleList[i].focused)
					{
						SetTriangleForSwitch(LeftPuzzleList, leftPuzzleCurrent, i);
					}
				}
			}

			if (!wasStamped(RightGate))
			{
				for (int i = 0; i < RightPuzzleList.Length; i++)
				{
					if (!rightPuzzleStatic[i] && RightPuzzleList[i].focused)
					{
						SetTriangleForSwitch(RightPuzzleList, rightPuzzleCurrent, i);
					}
				}
			}

			// Clicking prednji or zadnji, which become visible once the portal key is placed, ends
			// the level.
			if (prednji.focused || zadnji.focused)
			{
				CameraControls.finishLevel(camPortalFinish);
			}

			if (item_gateKeyPickup.focused)
			{
				CameraControls.takeItem(Items.Item_Portal_Key);
				solveQuest("GetPortalKey");
			}

			// The portal key is placed only when its hit target is struck while the key is in use;
			// this makes the portal usable and shows prednji and zadnji.
			if (usingItem((int)Items.Item_Portal_Key))
			{
				if (portalKeyHit.hit)
				{
					item_portalKeyPlaced.visible = true;
					Portal.usable = true;
					prednji.visible = true;
					zadnji.visible = true;

					solveQuest("UsePortalKey");
					CameraControls.removeUsedItem();
				}
			}

			if (item_keyPickup.focused)
			{
				CameraControls.takeItem(Items.Item_Key);
				solveQuest("GetLeftRoomKey");
			}

			// The left-room key is placed only when the key is in use and item_keyPlace is hit.
			// After that it is turned by dragging, as handled above.
			if (usingItem((int)Items.Item_Key) && item_keyPlace.hit)
			{
				item_keyPlaced.visible = true;
				item_keyPlace.visible = false;
				CameraControls.removeUsedItem();
			}

			if (item_wheelTriPickup.focused)
			{
				CameraControls.takeItem(Items.Item_PuzzleKey2);
				solveQuest("GetRightRoomKey2");
			}

			// Either wheel placed on hitter1 shows the square wheel. This block and the hitter2
			// block below each test whether both wheels are now visible, so the box opens and
			// laser key 3 becomes usable whichever wheel goes in last.
			if (usingItem((int)Items.Item_PuzzleKey1) || usingItem((int)Items.Item_PuzzleKey2))
			{
				if (hitter1.hit)
				{
					CameraControls.removeUsedItem();
					item_wheelSquarePlace.visible = true;
					stampNow(item_wheelSquarePlace, 1.000f, 0.000f);
					hitter1.usable = false;
					if (item_wheelTriPlace.visible && item_wheelSquarePlace.visible)
					{
						CameraControls.showActionCamera(camTempleDoorRightInside, 0.200f);
						stampNow(rightInsideBoxLid, 1.000f, 0.000f);
						item_laserKey3.usable = true;
					}
				}
			}

			if (item_wheelSquarePickup.focused)
			{
				CameraControls.takeItem(Items.Item_PuzzleKey1);
				solveQuest("GetRightRoomKey1");
			}

			if (usingItem((int)Items.Item_PuzzleKey1) || usingItem((int)Items.Item_PuzzleKey2))
			{
				if (hitter2.hit)
				{
					CameraControls.removeUsedItem();
					item_wheelTriPlace.visible = true;
					stampNow(item_wheelTriPlace, 1.000f, 0.000f);
					hitter2.usable = false;
					if (item_wheelTriPlace.visible && item_wheelSquarePlace.visible)
					{
						CameraControls.showActionCamera(camTempleDoorRightInside, 0.200f);
						stampNow(rightInsideBoxLid, 1.000f, 0.000f);
						item_laserKey3.usable = true;
					}
				}
			}

			// Picking up laser key i solves "GetQuarter" plus i+1, for example index 1 solves
			// GetQuarter2, but only if takeItem reports success.
			for (int i = 0; i < item_laserKeyList.Length; i++)
			{
				if (item_laserKeyList[i].focused)
				{
					if (CameraControls.takeItem(item_laserKeyList[i]))
					{
						solveQuest("GetQuarter" + (i + 1));
					}
				}
			}

			// Each slot allows either taking a key back or placing one, never both in the same
			// pass.
			for (int i = 0; i < item_laserKeyPlacedList.Length; i++)
			{
				if (item_laserKeyPlacedList[i].focused || laserKeySlotList[i].focused)
				{
					// A placed key can be taken back only when the player is not holding a laser
					// key and the slot is filled; continue skips the placement check, so the same
					// click cannot put it straight back.
					if (!usingItem((int)Items.Laser_Key) && laserKeySlots[i] != -1)
					{
						if (CameraControls.takeItem(item_laserKeyPlacedList[i]))
						{
							laserKeySlots[i] = -1;
						}
						continue;
					}
				}

				// Placing needs a hit on an empty slot while a laser key is in use. It marks the
				// slot 1 and shows the placed key, and Update then recomputes which lasers are
				// visible.
				if (laserKeySlotList[i].hit && usingItem((int)Items.Laser_Key) && laserKeySlots[i] == -1)
				{
					item_laserKeyPlacedList[i].visible = true;
					laserKeySlots[i] = 1;
					CameraControls.removeUsedItem();
				}
			}
		}

		// Per-frame update: gate and key progress, triangle animation and checks, lids and lasers.
		if (type == InteractionEventType.Update)
		{
			if (wasStamped(CenterGate))
			{
				CenterGate.usable = false;
			}

			// The gate opens only after it is released past 0.4 and the stamp succeeds. This
			// reveals gateZoom, plays the upstairs sand and solves OpenPortalDoor.
			if (!CenterGate.focused && CenterGate.commited > 0.4f && stampNow(CenterGate, 1.000f, 0.000f))
			{
				CameraControls.showActionCamera(camTempleDoorMiddleAction, 1.000f);
				solveQuest ("OpenPortalDoor");
				pParticlesSandUpstairs.Play ();
				gateZoom.visible = true;
			}

			// Turning the placed key past 0.51 opens the left inside box, makes laser key 2 usable
			// and locks the key.
			if (item_keyPlaced.commited > 0.51f && stampNow(item_keyPlaced, 2.000f, 0.000f))
			{
				if (stampNow(leftInsideBoxLid))
				{
					item_laserKey2.usable = true;
				}
				item_keyPlaced.usable = false;
			}

			// While both triangles are set, only the swap animation runs; the solution checks wait
			// in the else branch until it finishes.
			if (firstTriangle != null && secondTriangle != null)
			{
				UpdateTrianglePuzzle();
			}
			else
			{
				// The last entry of the camera stack is the current view. Leaving the three temple
				// views with one triangle selected undoes that selection, using the -10 stamp that
				// SetTriangleForSwitch also uses.
				var current = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
				if (current != camTempleFront && current != camTempleDoorLeft && current != camTempleDoorRight &&
					firstTriangle != null)
				{
					stampNow(firstTriangle, -10);
					firstTriangle = null;
				}

				// The permutation is swapped at the second click, but it is checked only here
				// after the animation ends, so the door opens once the pieces have visibly
				// settled. The wasStamped guard makes each solution fire once.
				if (!wasStamped(doorYard) && CheckTrianglePuzzle(midPuzzleCurrent, midPuzzleCorrect))
				{
					stampNow(doorYard);
					CameraControls.showActionCamera(camTempleFront, 0.200f);
					pParticlesSandMid.Play ();
					templeFrontZoom.usable = false;
					templeEnterZoom.usable = true;

					solveQuest("SolveTrianglesFront");
				}

				if (!wasStamped(LeftGate) && CheckTrianglePuzzle(leftPuzzleCurrent, leftPuzzleCorrect))
				{
					stampNow(LeftGate);
					pParticlesSandLeft.Play ();
					CameraControls.showActionCamera(camTempleDoorLeft, 0.200f);
					templeDoorLeftInsideZoom.usable = true;

					solveQuest("SolveTrianglesLeft");
				}

				if (!wasStamped(RightGate) && CheckTrianglePuzzle(rightPuzzleCurrent, rightPuzzleCorrect))
				{
					stampNow(RightGate);
					pParticlesSandRight.Play ();
					CameraControls.showActionCamera(camTempleDoorRight, 0.200f);
					templeDoorRightInsideZoom.usable = true;
					hitter1.usable = true;
					hitter2.usable = true;

					solveQuest("SolveTrianglesRight");
				}
			}

			// When a lid reaches state 1, stamping it stops the stateTowards updates below, which
			// are all guarded by wasStamped, so the lid stays open and its pickup becomes usable.
			// Middle and A lids enable their pickup only when stampNow returns true.
			if (ballMiddleLid.current == 1)
			{
				if (stampNow(ballMiddleLid))
				{
					item_gateKeyPickup.usable = true;
				}
			}
			if (ballALid.current == 1)
			{
				if (stampNow(ballALid))
				{
					item_laserKey4.usable = true;
				}
			}
			// Lids B, C and D call stampNow and set usable on every frame while their current is
			// 1, without checking the result.
			if (ballBLid.current == 1)
			{
				stampNow(ballBLid);
				item_keyPickup.usable = true;
			}
			if (ballCLid.current == 1)
			{
				stampNow(ballCLid);
				item_wheelTriPickup.usable = true;
			}
			if (ballDLid.current == 1)
			{
				stampNow(ballDLid);
				item_wheelSquarePickup.usable = true;
			}

			// Laser visibility from slots: A needs slot 1, B needs slots 0, 1 and 3, C needs slot
			// 2, D needs slots 0 and 3. The laser cache is invalidated only when a laser goes from
			// hidden to visible.
			if (laserKeySlots[1] != -1)
			{
				if (!ballALaser.visible)
				{
					CameraControls.invalidateLaserCache();
				}
				ballALaser.visible = true;
			}
			else
			{
				ballALaser.visible = false;
			}

			if (laserKeySlots[0] != -1 && laserKeySlots[1] != -1 && laserKeySlots[3] != -1)
			{
				if (!ballBLaser.visible)
				{
					CameraControls.invalidateLaserCache();
				}
				ballBLaser.visible = true;
			}
			else
			{
				ballBLaser.visible = false;
			}

			if (laserKeySlots[2] != -1)
			{
				if (!ballCLaser.visible)
				{
					CameraControls.invalidateLaserCache();
				}
				ballCLaser.visible = true;
			}
			else
			{
				ballCLaser.visible = false;
			}

			if (laserKeySlots[0] != -1 && laserKeySlots[3] != -1)
			{
				if (!ballDLaser.visible)
				{
					CameraControls.invalidateLaserCache();
				}
				ballDLaser.visible = true;
			}
			else
			{
				ballDLaser.visible = false;
			}

			// LaserHit stamps the target according to the listed lasers, while the lid condition
			// checks laserHit directly. The lid moves toward 1 at 0.8 while the condition holds,
			// and back toward 0 at 0.5 otherwise.
			LaserHit(new Element[] { ballALaser, ballBLaser }, ballAHit);
			if (!wasStamped(ballALid))
			{
				if (ballALaser.laserHit == ballAHit || ballBLaser.laserHit == ballAHit || ballDLaser.laserHit == ballAHit)
				{
					stateTowards(ballALid, 1.000f, 0.8f);
				}
				else
				{
					stateTowards(ballALid, 0.000f, 0.5f);
				}
			}

			// Lid B needs both its left and right targets hit, each by any of lasers A, C or D.
			LaserHit(new Element[] { ballALaser, ballCLaser, ballDLaser }, ballBHitLeft);
			LaserHit(new Element[] { ballALaser, ballCLaser, ballDLaser }, ballBHitRight);
			if (!wasStamped(ballBLid))
			{
				if ((ballALaser.laserHit == ballBHitLeft 
					|| ballCLaser.laserHit == ballBHitLeft 
						|| ballDLaser.laserHit == ballBHitLeft) && (
					ballALaser.laserHit == ballBHitRight 
						|| ballCLaser.laserHit == ballBHitRight 
							|| ballDLaser.laserHit == ballBHitRight))
				{
					stateTowards(ballBLid, 1.000f, 0.8f);
				}
				else
				{
					stateTowards(ballBLid, 0.000f, 0.5f);
				}
			}

			// Lid D works the same way as lid B, with its own two targets and lasers A, C or D.
			LaserHit(new Element[] { ballALaser, ballCLaser, ballDLaser }, ballDHitLeft);
			LaserHit(new Element[] { ballALaser, ballCLaser, ballDLaser }, ballDHitRight);
			if (!wasStamped(ballDLid))
			{
				if ((ballCLaser.laserHit == ballDHitLeft || ballDLaser.laserHit == ballDHitLeft || ballALaser.laserHit == ballDHitLeft) 
					&& (ballCLaser.laserHit == ballDHitRight || ballDLaser.laserHit == ballDHitRight || ballALaser.laserHit == ballDHitRight))
				{
					stateTowards(ballDLid, 1.000f, 0.8f);
				}
				else
				{
					stateTowards(ballDLid, 0.000f, 0.5f);
				}
			}

			// Lid C needs both targets hit, each by laser B or D.
			LaserHit(new Element[] { ballBLaser, ballDLaser }, ballCHitLeft);
			LaserHit(new Element[] { ballBLaser, ballDLaser }, ballCHitRight);
			if (!wasStamped(ballCLid))
			{
				if ((ballBLaser.laserHit == ballCHitLeft || ballDLaser.laserHit == ballCHitLeft) 
					&& (ballBLaser.laserHit == ballCHitRight || ballDLaser.laserHit == ballCHitRight))
				{
					stateTowards(ballCLid, 1.000f, 0.8f);
				}
				else
				{
					stateTowards(ballCLid, 0.000f, 0.5f);
				}
			}

			LaserHit(new Element[] { ballBLaser, ballDLaser }, ballMiddleHit1);
			LaserHit(new Element[] { ballBLaser, ballCLaser }, ballMiddleHit2);
			LaserHit(new Element[] { ballBLaser, ballCLaser }, ballMiddleHit3);
			LaserHit(new Element[] { ballALaser, ballBLaser, ballCLaser }, ballMiddleHit4);
			if (!wasStamped(ballMiddleLid)) {
				// The middle lid needs all four targets at once: target 1 by D, targets 2 and 3
				// each by B or C, and target 4 by A.
				if (ballDLaser.laserHit == ballMiddleHit1 && (
					ballCLaser.laserHit == ballMiddleHit2 || ballBLaser.laserHit == ballMiddleHit2) && (
					ballCLaser.laserHit == ballMiddleHit3 || ballBLaser.laserHit == ballMiddleHit3) &&
					ballALaser.laserHit == ballMiddleHit4) {
					stateTowards(ballMiddleLid, 1.000f, 0.8f);
				} else {
					stateTowards(ballMiddleLid, 0.000f, 0.5f);
				}
			}

			// Each ball collider is checked against a single laser until the note box is stamped
			// open.
			if (!wasStamped(note3Lid))
			{
				LaserHit(new Element[] { ballCLaser }, ballDcollider);
				LaserHit(new Element[] { ballDLaser }, ballCcollider);
				LaserHit(new Element[] { ballBLaser }, ballAcollider);
				LaserHit(new Element[] { ballALaser }, ballBcollider);

				// Within a pair (A/B or C/D), if one collider's current is 1 and the other's is 0,
				// the laser cache is invalidated on that frame.
				if ((ballAcollider.current == 1 && ballBcollider.current == 0) 
					|| (ballBcollider.current == 1 && ballAcollider.current == 0)
					|| (ballCcollider.current == 1 && ballDcollider.current == 0)
					|| (ballDcollider.current == 1 && ballCcollider.current == 0))
				{
					CameraControls.invalidateLaserCache();
				}

				// When all four colliders report 1, the left inside camera plays, the note box
				// opens and note3 becomes usable.
				if (ballAcollider.current == 1 && ballBcollider.current == 1
					&& ballCcollider.current == 1 && ballDcollider.current == 1)
				{
					CameraControls.showActionCamera(camTempleDoorLeftInside, 1.500f);
					stampNow(note3Lid);
					note3.usable = true;
				}
			}
		}
	}

	/// <summary>
	/// Places triangle j at the pose that triangle current[j] had. All poses are copied into lists
	/// first, because assigning in place would overwrite a pose that a later index still needs to
	/// read.
	/// </summary>
	private static void initTriangles(Element[] triangles, int[] triangleCurrent)
	{
		var tps = triangles.Select(x => x.gameObject.transform.position).ToList();
		var trs = triangles.Select(x => x.gameObject.transform.rotation).ToList();

		for (int j = 0; j < triangles.Length; j++)
		{
			triangles[j].gameObject.transform.position = tps[triangleCurrent[j]];
			triangles[j].gameObject.transform.rotation = trs[triangleCurrent[j]];
		}
	}

	/// <summary>
	/// The first call picks a triangle and saves its pose as the second triangle's destination. The
	/// second call on a different triangle saves that triangle's pose, swaps the two permutation
	/// entries at once and restarts the timer. Calls on the same triangle, or during a running
	/// swap, do nothing.
	/// </summary>
	private static void SetTriangleForSwitch(Element[] triangles, int[] current, int i)
	{
		if (firstTriangle == null)
		{
			firstTriangle = triangles[i];
			secondTriangleDestPosition = firstTriangle.gameObject.transform.position;
			secondTriangleDestRotation = firstTriangle.gameObject.transform.rotation;
			stampNow(firstTriangle, 10);
		}
		else if (secondTriangle == null && firstTriangle != triangles[i])
		{
			// Stamping with -10 undoes the +10 given at selection.
			secondTriangle = triangles[i];
			firstTriangleDestPosition = secondTriangle.gameObject.transform.position;
			firstTriangleDestRotation = secondTriangle.gameObject.transform.rotation;
			// Finds the first triangle's index in this list so that its entry in current can be
			// exchanged with entry i.
			var firstIndex = System.Array.IndexOf(triangles, firstTriangle);
			var secondCurrent = current[i];
			current[i] = current[firstIndex];
			current[firstIndex] = secondCurrent;
			swapTrianglesTime = 0f;
			stampNow(firstTriangle, -10);
		}
	}

	private static void UpdateTrianglePuzzle()
	{
		// Timer advances at twice level time, and scale maps it to 0..1 over the full 1.1 span.
		swapTrianglesTime += LevelTime.deltaTime * 2f;
		var scale = swapTrianglesTime / 1.1f;

		// Rotations use the raw timer, which Lerp clamps to 0..1, so they finish at t=1.
		firstTriangle.gameObject.transform.rotation = Quaternion.Lerp(secondTriangleDestRotation, firstTriangleDestRotation, swapTrianglesTime);
		secondTriangle.gameObject.transform.rotation = Quaternion.Lerp(firstTriangleDestRotation, secondTriangleDestRotation, swapTrianglesTime);
		// Positions lag by 0.1 and finish at t=1.1, which is also the end threshold, so each piece
		// lands exactly on its destination.
		firstTriangle.gameObject.transform.position = Vector3.Lerp(secondTriangleDestPosition, firstTriangleDestPosition, swapTrianglesTime - 0.1f);
		secondTriangle.gameObject.transform.position = Vector3.Lerp(firstTriangleDestPosition, secondTriangleDestPosition, swapTrianglesTime - 0.1f);

		// Clearing both references ends the animation and lets the solution checks run on the next
		// Update.
		if (swapTrianglesTime > 1.1f)
		{
			secondTriangle = null;
			firstTriangle = null;
		}
		else
		{
			// PingPong(scale*2, 1) rises from 0 to 1 at t=0.55 and falls back to 0 at t=1.1. The
			// first piece bulges forward by up to 0.5 and the second by up to 1.0, so the two do
			// not pass through each other.
			firstTriangle.gameObject.transform.position += firstTriangle.gameObject.transform.forward * 0.5f * Mathf.PingPong(scale * 2f, 1f);
			secondTriangle.gameObject.transform.position += secondTriangle.gameObject.transform.forward * 1.0f * Mathf.PingPong(scale * 2f, 1f);
		}
	}

	/// <summary>
	/// Returns true if the current permutation equals any accepted row, comparing entry by entry
	/// with an early break on the first mismatch.
	/// </summary>
	private static bool CheckTrianglePuzzle(int[] puzzleCurrent, int[][] puzzleCorrect)
	{
		// Sized by the permutation length; only the first puzzleCorrect.Length entries are set and
		// the rest stay false. This relies on having no more accepted rows than entries, which
		// holds for all three puzzles here (2 ≤ 4, 1 ≤ 9, 2 ≤ 9).
		var results = new bool[puzzleCurrent.Length];
		for (int i = 0; i < puzzleCorrect.Length; i++)
		{
			results[i] = true;
			for (int j = 0; j < puzzleCurrent.Length; j++)
			{
				if (puzzleCurrent[j] != puzzleCorrect[i][j])
				{
					results[i] = false;
					break;
				}
			}
		}
		return results.Any(x => x);
	}

	/// <summary>
	/// Stamps the target with 3 if any listed laser currently hits it, otherwise with -3, so it is
	/// updated on every call whether or not it is hit.
	/// </summary>
	private static void LaserHit(Element[] laser, Element target)
	{
		for (int i = 0; i < laser.Length; i++)
		{
			if (laser[i].laserHit == target)
			{
				stampNow(target, 3);
				return;
			}
		}

		stampNow(target, -3);
	}
} 
