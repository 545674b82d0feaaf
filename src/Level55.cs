/*
 * Runs one puzzle level entirely through static state. init builds the quests, the items, five
 * maze puzzles, the camera types, the sounds and a four-piece rotation puzzle. processEvent is
 * then called with each interaction type: Up handles clicks, Update handles per-frame checks and
 * animation, and Down or DragEnd handles drags. save and load write and read the maze puzzles and
 * the rotation-puzzle flags in one fixed order, and load restores into the puzzles that init
 * creates, so init comes first.
 */
using UnityEngine;
using System.IO;

public class Level55 : LevelBase55
{
	/// <summary>
	/// The order of these values matters. initItems receives this type together with an offset
	/// array and an element array in the same order, and usingItem and takeItem identify each item
	/// by its value here.
	/// </summary>
	enum Items
	{
		Pick,
		Handle,
		Key1,
		Key2,
		PortalKey
	}

	enum FinalPuzzleShapes
	{
		Square,
		Circle,
		Triangle,
		Pentagon
	}

	/// <summary>
	/// Starting hotspot index for each rotating part, in the order square, circle, triangle,
	/// pentagon. Each value must lie in 0 to 7, because finalPuzzleHotspots holds eight hotspots.
	/// </summary>
	static int[] finalPuzzleStartingPositions = {0, 7, 7, 4};
	/// <summary>
	/// Target hotspot index per part, in the same order as the starting positions. For example, the
	/// square half counts as solved only when pickHotspotIndex returns 4 for empR1Square.
	/// </summary>
	static int[] finalPuzzleSolution = {4, 1, 3, 7};
	/// <summary>
	/// Looked up by name in init and switched off there. It is switched on only when the portal key
	/// is placed.
	/// </summary>
	static GameObject portalEffect;
	/// <summary>
	/// Stopped in init. It plays only when exactly one half of the rotation puzzle becomes solved
	/// before the other.
	/// </summary>
	static ParticleSystem pParticlesSnowDrop;


	//puzzle 4 pieces

	static Hotspot[] finalPuzzleHotspots;
	/// <summary>
	/// Multiplied by the frame's deltaTime to give the largest step a released part moves toward
	/// its hotspot. At 60 frames per second this is 0.5 / 60, about 0.0083 per frame.
	/// </summary>
	const float finalPuzzleSnapSpeed = .5f;

	/// <summary>
	/// Works out to 0.09375. This is the tolerance closeEnough uses to stop one ring of a pair from
	/// being dragged onto its partner's current value.
	/// </summary>
	const float finalPuzzleRotateBuffer = 3f/32; //3 is the spacing between two positions in degrees

	static MazePuzzle mazePuzzle1;
	static MazePuzzle mazePuzzle2;
	static MazePuzzle mazePuzzle3;
	/// <summary>
	/// There is no fourth maze field. The numbers follow the puzzle naming, and puzzle 6 is built
	/// from the secret buttons.
	/// </summary>
	static MazePuzzle mazePuzzle5;
	static MazePuzzle mazePuzzle6;

	/// <summary>
	/// Set only once both halves are solved. After that the whole solve check in Update is skipped.
	/// </summary>
	static bool finalPuzzleSolved;
	/// <summary>
	/// Once true, Update stops re-checking this pair, and drags on the square and circle are
	/// ignored.
	/// </summary>
	static bool squareCircleSolved;
	static bool pentaTriangleSolved;
	/// <summary>
	/// Seconds left before portalGate starts moving toward finalPuzzleDoorPosition. It is counted
	/// down in Update.
	/// </summary>
	static float finalPuzzleDoorDelay;
	/// <summary>
	/// Target value for portalGate. -1 means no move is pending, and Update skips the door step
	/// while it holds -1.
	/// </summary>
	static float finalPuzzleDoorPosition;

	/// <summary>
	/// Every string passed to solveQuest in processEvent must match one of these entries exactly.
	/// </summary>
	static string[] quests = new string[]{
		"SolvePuzzle1",
		"GetHandle",
		"SolvePuzzle2",
		"GetKey1",
		"GetKey2",
		"UseKey1AndKey2",
		"SolveRotationLeft",
		"SolveRotationRight",
		"GetPortalKey",
		"UsePortalKey"
	};

	/// <summary>
	/// Reads fields in exactly the order save writes them: the puzzles in the order 1, 2, 3, 5, 6,
	/// then three booleans, then two floats. Changing either method alone misaligns every later
	/// field of a saved file.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		mazePuzzle1.load(reader);
		mazePuzzle2.load(reader);
		mazePuzzle3.load(reader);
		mazePuzzle5.load(reader);
		mazePuzzle6.load(reader);
		
		finalPuzzleSolved = reader.ReadBoolean();
		squareCircleSolved = reader.ReadBoolean();
		pentaTriangleSolved = reader.ReadBoolean();
		finalPuzzleDoorDelay = reader.ReadSingle();
		finalPuzzleDoorPosition = reader.ReadSingle();
	}
	
	/// <summary>
	/// Mirror of load. Any field added here needs the matching read at the same position in load.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		mazePuzzle1.save(writer);
		mazePuzzle2.save(writer);
		mazePuzzle3.save(writer);
		mazePuzzle5.save(writer);
		mazePuzzle6.save(writer);
		
		writer.Write(finalPuzzleSolved);
		writer.Write(squareCircleSolved);
		writer.Write(pentaTriangleSolved);
		writer.Write(finalPuzzleDoorDelay);
		writer.Write(finalPuzzleDoorPosition);
	}
	
	public static void init ()
	{
		// Runs the shared level setup before this level sets its own quests, items and flags.
		LevelBase55.initLevel ();
		LevelBase.initQuests(quests, quests);

		finalPuzzleDoorDelay = 0.0f;
		// -1 marks that no door move is pending.
		finalPuzzleDoorPosition = -1;
		finalPuzzleSolved = false;
		squareCircleSolved = false;
		pentaTriangleSolved = false;

		// The offset and element arrays are parallel to the Items order: Pick, Handle, Key1, Key2,
		// PortalKey. Key1 and Key2 share the same offset values.
		LevelBase.initItems(typeof(Items),
			new ItemTransformOffset[]{
			new ItemTransformOffset(0, 0, 0, -13.867f, -13.067f, -135.704f, 5.41402f), 
			new ItemTransformOffset(0, 0, 0, -58, -129.9f, -34.4f, 11),
			new ItemTransformOffset(0, 0, 0, -118.6f, 51.7f, 107.6f, 10.5f), 
			new ItemTransformOffset(0, 0, 0, -118.6f, 51.7f, 107.6f, 10.5f), 
			new ItemTransformOffset(0, 0, 0, 45.736f, -140.012f, -75.873f, 8)},

			new Element[]{
			item_Pick,
			item_handle,
			item_key1,
			item_key2,
			item_portalKey});


		//--------------------------------instantiating puzzles--------------------------------
		bool[,] p1Opens = new bool[3, 2] { {false, false}, {false, false}, {false, false}};
		// For puzzles 1, 2, 3 and 6, the Opens array is one column short of the slot grid and the
		// Closes array one row short. Here the grid is 3x3, so the arrays are 3x2 and 2x3, all
		// false.
		bool[,] p1Closes = new bool[2, 3] { {false, false, false}, {false, false, false}};
		// Slot transforms laid out row by row: slots 1 to 3, then 4 to 6, then 7 to 9.
		Transform[,] p1empty = {{empP1Slot1.gameObject.transform, empP1Slot2.gameObject.transform, empP1Slot3.gameObject.transform}, {empP1Slot4.gameObject.transform, empP1Slot5.gameObject.transform, empP1Slot6.gameObject.transform}, {empP1Slot7.gameObject.transform, empP1Slot8.gameObject.transform, empP1Slot9.gameObject.transform}};
		// The buttons go in the order b2, b3, b1, b4. This matches puzzle 5's named arrays: open
		// W, close W, open H, close H.
		mazePuzzle1 = new MazePuzzle(p1Opens, p1Closes, p1empty, p1movable, p1b2, p1b3, p1b1, p1b4, 0, 2, 2, 0, false, false);
	
		bool[,] p2Opens = new bool[5, 4] { {false, false, false, false}, {false, false, true, false}, {false, false, false, false}, {true, false, false, false}, {false, false, false, false}};
		bool[,] p2Closes = new bool[4, 5] { {false, false, false, false, true}, {true, false, false, false, false}, {false, false, false, false, true}, {false, false, false, false, false}};
		Transform[,] p2empty = {{empP2Slot1.gameObject.transform, empP2Slot2.gameObject.transform, empP2Slot3.gameObject.transform, empP2Slot4.gameObject.transform, empP2Slot5.gameObject.transform}, {empP2Slot6.gameObject.transform, empP2Slot7.gameObject.transform, empP2Slot8.gameObject.transform, empP2Slot9.gameObject.transform, empP2Slot10.gameObject.transform}, {empP2Slot11.gameObject.transform, empP2Slot12.gameObject.transform, empP2Slot13.gameObject.transform, empP2Slot14.gameObject.transform, empP2Slot15.gameObject.transform}, {empP2Slot16.gameObject.transform, empP2Slot17.gameObject.transform, empP2Slot18.gameObject.transform, empP2Slot19.gameObject.transform, empP2Slot20.gameObject.transform}, {empP2Slot21.gameObject.transform, empP2Slot22.gameObject.transform, empP2Slot23.gameObject.transform, empP2Slot24.gameObject.transform, empP2Slot25.gameObject.transform}};
		// The puzzle 2 buttons passed here are made unusable later in init. They become usable
		// only after p2door is pulled past 0.75.
		mazePuzzle2 = new MazePuzzle(p2Opens, p2Closes, p2empty, p2movable, p2b2, p2b3, p2b1, p2b4, 0, 4, 2, 1, false, false);

		bool[,] p6Opens = new bool[5, 4] { {false, false, false, false}, {true, false, false, false}, {false, false, false, false}, {false, false, false, false}, {false, false, false, false}};
		bool[,] p6Closes = new bool[4, 5] { {false, false, false, false, true}, {false, false, false, false, false}, {false, false, false, false, false}, {true, false, false, false, false}};
		// The slot transforms are listed transposed and reversed against their numbering. Row 0 is
		// slots 25, 20, 15, 10, 5, and the last row is 21 down to 1.
		Transform[,] p6empty = {{empPS25.gameObject.transform, empPS20.gameObject.transform, empPS15.gameObject.transform, empPS10.gameObject.transform, empPS5.gameObject.transform}, {empPS24.gameObject.transform, empPS19.gameObject.transform, empPS14.gameObject.transform, empPS9.gameObject.transform, empPS4.gameObject.transform}, {empPS23.gameObject.transform, empPS18.gameObject.transform, empPS13.gameObject.transform, empPS8.gameObject.transform, empPS3.gameObject.transform}, {empPS22.gameObject.transform, empPS17.gameObject.transform, empPS12.gameObject.transform, empPS7.gameObject.transform, empPS2.gameObject.transform}, {empPS21.gameObject.transform, empPS16.gameObject.transform, empPS11.gameObject.transform, empPS6.gameObject.transform, empPS1.gameObject.transform}};
		// processEvent forwards events to this puzzle only after the portal key has been placed.
		// Until then it cannot be moved or solved.
		mazePuzzle6 = new MazePuzzle(p6Opens, p6Closes, p6empty, pSecretMovable, secretButton2, secretButton4, secretButton1, secretButton3, 4, 4, 0, 3, false, false); 

		bool[,] p3Opens = new bool[7, 4] { {true, false, false, false}, {false, true, false, false}, {false, false, true, false}, {false, false, false, false}, {false, false, false, false}, {false, true, false, false}, {false, false, true, false}};
		bool[,] p3Closes = new bool[6, 5] { {false, true, false, false, false}, {false, false, false, false, true}, {false, false, false, false, false}, {true, false, false, true, true}, {false, false, false, false, false}, {true, false, true, false, false}};
		// A 7x5 grid, so Opens is 7x4 and Closes is 6x5.
		Transform[,] p3empty = {{empP3Slot1.gameObject.transform, empP3Slot2.gameObject.transform, empP3Slot3.gameObject.transform, empP3Slot4.gameObject.transform, empP3Slot5.gameObject.transform}, {empP3Slot6.gameObject.transform, empP3Slot7.gameObject.transform, empP3Slot8.gameObject.transform, empP3Slot9.gameObject.transform, empP3Slot10.gameObject.transform}, {empP3Slot11.gameObject.transform, empP3Slot12.gameObject.transform, empP3Slot13.gameObject.transform, empP3Slot14.gameObject.transform, empP3Slot15.gameObject.transform}, {empP3Slot16.gameObject.transform, empP3Slot17.gameObject.transform, empP3Slot18.gameObject.transform, empP3Slot19.gameObject.transform, empP3Slot20.gameObject.transform}, {empP3Slot21.gameObject.transform, empP3Slot22.gameObject.transform, empP3Slot23.gameObject.transform, empP3Slot24.gameObject.transform, empP3Slot25.gameObject.transform},  {empP3Slot26.gameObject.transform, empP3Slot27.gameObject.transform, empP3Slot28.gameObject.transform, empP3Slot29.gameObject.transform, empP3Slot30.gameObject.transform},  {empP3Slot31.gameObject.transform, empP3Slot32.gameObject.transform, empP3Slot33.gameObject.transform, empP3Slot34.gameObject.transform, empP3Slot35.gameObject.transform}};
		mazePuzzle3 = new MazePuzzle(p3Opens, p3Closes, p3empty, p3movable, p3b2, p3b3, p3b1, p3b4, 4, 2, 1, 6, false, false);
	
		//Puzzle with the portalPieces requires that you come "up" the puzzle in order to finish it, rest normal
		bool[,] p5Opens = new bool[4, 16] { {false, false, false, false, false, false, true, false, true, false, false, false, false, false, true, false}, {true, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false}, {true, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false}, {false, false, false, false, true, false, true, false, false, true, false, false, true, false, true, false}};
		bool[,] p5Closes = new bool[3, 16] { {false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false}, {false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false}, {false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false}};
		// Four rows of sixteen. Each row joins four runs of four consecutive slots, so row 0 is
		// slots 1 to 4, 17 to 20, 33 to 36 and 49 to 52. The four 16-slot sections sit side by
		// side.
		Transform[,] p5empty = {{empP5Slot1.gameObject.transform, empP5Slot2.gameObject.transform, empP5Slot3.gameObject.transform, empP5Slot4.gameObject.transform, empP5Slot17.gameObject.transform, empP5Slot18.gameObject.transform, empP5Slot19.gameObject.transform, empP5Slot20.gameObject.transform, empP5Slot33.gameObject.transform, empP5Slot34.gameObject.transform, empP5Slot35.gameObject.transform, empP5Slot36.gameObject.transform, empP5Slot49.gameObject.transform, empP5Slot50.gameObject.transform, empP5Slot51.gameObject.transform, empP5Slot52.gameObject.transform}, {empP5Slot5.gameObject.transform, empP5Slot6.gameObject.transform, empP5Slot7.gameObject.transform, empP5Slot8.gameObject.transform, empP5Slot21.gameObject.transform, empP5Slot22.gameObject.transform, empP5Slot23.gameObject.transform, empP5Slot24.gameObject.transform, empP5Slot37.gameObject.transform, empP5Slot38.gameObject.transform, empP5Slot39.gameObject.transform, empP5Slot40.gameObject.transform, empP5Slot53.gameObject.transform, empP5Slot54.gameObject.transform, empP5Slot55.gameObject.transform, empP5Slot56.gameObject.transform}, {empP5Slot9.gameObject.transform, empP5Slot10.gameObject.transform, empP5Slot11.gameObject.transform, empP5Slot12.gameObject.transform, empP5Slot25.gameObject.transform, empP5Slot26.gameObject.transform, empP5Slot27.gameObject.transform, empP5Slot28.gameObject.transform, empP5Slot41.gameObject.transform, empP5Slot42.gameObject.transform, empP5Slot43.gameObject.transform, empP5Slot44.gameObject.transform, empP5Slot57.gameObject.transform, empP5Slot58.gameObject.transform, empP5Slot59.gameObject.transform, empP5Slot60.gameObject.transform}, {empP5Slot13.gameObject.transform, empP5Slot14.gameObject.transform, empP5Slot15.gameObject.transform, empP5Slot16.gameObject.transform, empP5Slot29.gameObject.transform, empP5Slot30.gameObject.transform, empP5Slot31.gameObject.transform, empP5Slot32.gameObject.transform, empP5Slot45.gameObject.transform, empP5Slot46.gameObject.transform, empP5Slot47.gameObject.transform, empP5Slot48.gameObject.transform, empP5Slot61.gameObject.transform, empP5Slot62.gameObject.transform, empP5Slot63.gameObject.transform, empP5Slot64.gameObject.transform}};
		// One button per section s1 to s4, in place of the single buttons the other puzzles take.
		// The constructor call also passes true for the first flag here.
		Element[] openButtonsW = {p5s1b2, p5s2b2, p5s3b2, p5s4b2};
		Element[] closeButtonsW = {p5s1b3, p5s2b3, p5s3b3, p5s4b3};
		Element[] openButtonsH = {p5s1b1, p5s2b1, p5s3b1, p5s4b1};
		Element[] closeButtonsH = {p5s1b4, p5s2b4, p5s3b4, p5s4b4};
		mazePuzzle5 = new MazePuzzle(p5Opens, p5Closes, p5empty, p5movable, openButtonsW, closeButtonsW, openButtonsH, closeButtonsH, 2, 1, 10, 2, true, false);

		//--------------------------------set up cameraTypes--------------------------------
		//camMain is default 
		
		camFork1.cameraType = CameraType.LookX50;
		camFork2.cameraType = CameraType.LookX50;
		camFork3.cameraType = CameraType.LookX50;
		camPuzzle5.cameraType = CameraType.LookCraneHorizontal;
		// The horizontal crane camera for puzzle 5 moves along empP5Base.
		camPuzzle5.cameraCrane = empP5Base;

		//--------------------------------initialise flags and zoom--------------------------------

		portalEffect = GameObject.Find("portalF3Effect");
		portalEffect.SetActive(false);

		pParticlesSnowDrop = GameObject.Find ("F3SnowDrop").GetComponent<ParticleSystem>();
		pParticlesSnowDrop.Stop ();
		
		//Declaring my zooms, items and quests as unusable to anything not yet achieved (this typically happens before therefore should not have an effect, but it wont hurt to go through it just in case)
		fork1Zoom.usable = false;
		fork2Zoom.usable = false;
		fork3Zoom.usable = false;
		portalZoom.usable = false;
		puzzle5Zoom.usable = false;


		// Made usable once mazePuzzle6 is solved. Update also uses this flag as the guard that the
		// reveal has already happened.
		note3.usable = false; //hides if note3 is available
		// Enabled by the second pick click on the ice.
		handleTake.usable = false; //hides handle before you use pick

		p2b1.usable = false;
		p2b2.usable = false;
		p2b3.usable = false;
		p2b4.usable = false;

		// key1Pickup opens when p3gate is stamped, and portalKeyPickup when p5Door is stamped.
		key1Pickup.usable = false;
		portalKeyPickup.usable = false;

		//--------------------------------initialise hidden elements--------------------------------
		portalKeyPlaced.visible = false;
		key1Placed.visible = false;
		key2Placed.visible = false;
		item_handlePlaced.visible = false;
		zadnji.visible = false;
		
		//rotation puzzle 
		
		finalPuzzleHotspots = LevelBase.regularHotspots(8);
		
		// Set on the visible shapes and on the emp parts alike. Update and the drag code copy each
		// emp part's current value into its shape.
		square.repeatMode = RepeatMode.Repeat;
		
		circle.repeatMode = RepeatMode.Repeat;
		
		triangle.repeatMode = RepeatMode.Repeat;
		
		pentagon.repeatMode = RepeatMode.Repeat;
		
		empR1Square.repeatMode = RepeatMode.Repeat;
		
		empR1Circle.repeatMode = RepeatMode.Repeat;
		
		empR2Triangle.repeatMode = RepeatMode.Repeat;
		
		empR2Pentagon.repeatMode = RepeatMode.Repeat;
		
		//moves the wonderful spinning empty parts to a position (out of width 8)
		LevelBase.currentToHotspot(empR1Square, finalPuzzleHotspots[finalPuzzleStartingPositions[0]]);
		LevelBase.currentToHotspot(empR1Circle, finalPuzzleHotspots[finalPuzzleStartingPositions[1]]);
		LevelBase.currentToHotspot(empR2Triangle, finalPuzzleHotspots[finalPuzzleStartingPositions[2]]);
		LevelBase.currentToHotspot(empR2Pentagon, finalPuzzleHotspots[finalPuzzleStartingPositions[3]]);
		
		//--------------------------------begin sound effects--------------------------------

		CameraControls.pushCamera(camMain, (Element)null, 1f);
		
		//default camera is going to be main, when current camera is main, walking sounds should not play
				
		note3Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1.0f);
		// Every secret button gets the same short drag sound.
		foreach (Element e in secretButtonList)
		{
			e.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1.0f);
		}
		// The ice uses 100 and 200 where most sounds here use 50 and 70.
		ice1.soundActivate = new Sound(AudioLib.icePick_F3, false, 100, 200, 1.0f);
		ice2.soundActivate = new Sound(AudioLib.icePick_F3, false, 100, 200, 1.0f);
		columnPiece1.soundActivate = new Sound(AudioLib.icePick_F3, false, 50, 70, 1.0f);
		columnPiece3.soundActivate = new Sound(AudioLib.icePick_F3, false, 50, 70, 1.0f);
		columnPiece4.soundActivate = new Sound(AudioLib.icePick_F3, false, 50, 70, 1.0f);
		
		//puzzle 1
		p1gate.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50, 70, 1.0f);
		// Each maze puzzle's button list gets the short rock-drag sound, here and for puzzles 2, 3
		// and 5 below.
		foreach (Element p1b in p1bList)
		{
			p1b.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1.0f);
		}

		//final puzzle
		//already has its own sounds
		
		p2gate.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50, 70, 1.0f);
		
		item_handlePlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1.0f);
		p2door.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1.0f);
		foreach (Element p2b in p2bList)
		{
			p2b.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1.0f);
		}
	
		p3gate.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50, 70, 1.0f);
		foreach (Element p3b in p3bList)
		{
			p3b.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1.0f);
		}
	

		keysGate.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50, 70, 1.0f);
		
		key1Placed.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1.0f);
		key2Placed.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1.0f);
		key1Placed.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1.0f);
		key2Placed.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1.0f);

		// The only door sound here with 500 as its last distance, against 70 for the other doors.
		portalGate.soundSlide = new Sound(AudioLib.doorLarge_01_F3, false, 50, 500, 1.0f);
		
		square.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50, 70, 1.0f);
		circle.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50, 70, 1.0f);
		pentagon.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50, 70, 1.0f);
		triangle.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50, 70, 1.0f);

		p5Door.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1.0f);
		// The four puzzle 5 button lists, one per section, are handled the same way.
		foreach (Element p1s1b in p5s1bList)
		{
			p1s1b.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1.0f);
		}
		foreach (Element p1s2b in p5s2bList)
		{
			p1s2b.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1.0f);
		}
		foreach (Element p1s3b in p5s3bList)
		{
			p1s3b.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1.0f);
		}
		foreach (Element p1s4b in p5s4bList)
		{
			p1s4b.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1.0f);
		}


		LevelBase.registerPortalSounds(portal, portalKeyPlaced, zadnji);
		
		// These lines change soundLoop and soundActivate objects that this method never assigns
		// for portal, portalKeyPlaced or zadnji. They therefore have to come after
		// registerPortalSounds.
		portal.soundLoop.minDistance = 100;
		portal.soundLoop.maxDistance = 200;
		portalKeyPlaced.soundActivate.minDistance = 100;
		portalKeyPlaced.soundActivate.maxDistance = 200;
		zadnji.soundActivate.minDistance = 100;
		zadnji.soundActivate.maxDistance = 200;

		//--------------------------------walking sounds--------------------------------

		LevelBase.initMovementSounds(new CameraPairSound[]{
			new CameraPairSound(null, camMain, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(camMain, camPuzzle1, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)), 

			new CameraPairSound(camPuzzle1, camFork1, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)), 
			new CameraPairSound(camFork1, camFork1L, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(camFork1, camPuzzle2, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(camPuzzle2, camFork2, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)), 
			new CameraPairSound(camFork2, camKeysGate, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)), 
			new CameraPairSound(camFork2, camKey2, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(camFork2, camPuzzle3, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)), 

			new CameraPairSound(camKeysGate, camFork3, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(camFork3, camHintGate, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)), 
			new CameraPairSound(camFork3, camFork3R, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)), 
			new CameraPairSound(camFork3, camFork3L, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)), 

			new CameraPairSound(camHintGate, camPuzzle5, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(camHintGate, camPortal, new Sound(AudioLib.snowWalk, true, 50, 70, 1.0f))
		});
	}

	/// <summary>
	/// The maze puzzles receive every event before the level's own handling. The three type blocks
	/// are independent, so each call runs only the block matching its type.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		mazePuzzle1.process(type);
		mazePuzzle2.process(type);
		mazePuzzle3.process(type);
		mazePuzzle5.process(type);
		
		// The secret puzzle stays inert until the portal key is placed.
		if (portalKeyPlaced.visible == true)
		{
			mazePuzzle6.process(type);
		}
		
		// Each focused check below is separate rather than an else chain, so every matching check
		// in the event runs.
		if(type == InteractionEventType.Up)
		{
			if(puzzle1Zoom.focused)
			{
				CameraControls.pushCamera(camPuzzle1, (Element)null);
			}
			
			// This test runs before the portal-key placement further down. The click that places
			// the key therefore does not also push camNote3 in the same event.
			if(placeKey.focused && portalKeyPlaced.visible)
			{
				CameraControls.pushCamera(camNote3, (Element)null, 1f);

			}

			if(fork1Zoom.focused)
			{
				CameraControls.pushCamera(camFork1, (Element)null);
				
			}
			if(fork1LZoom.focused)
			{
				CameraControls.pushCamera(camFork1L, via:camFork1LVia1);
			}
			if(puzzle2Zoom.focused)
			{
				CameraControls.pushCamera(camPuzzle2, (Element)null);
			}
			

	
			if(fork2Zoom.focused)
			{
				CameraControls.pushCamera(camFork2, new Element[]{camFork2Via1});
			}
		
			if(puzzle3Zoom.focused)
			{
				CameraControls.pushCamera(camPuzzle3, new Element[]{camPuzzle3Via1, camPuzzle3Via2});
			}
					
			if(key2Zoom.focused)
			{
				CameraControls.pushCamera(camKey2, via:camKey2Via1);
			}
			
			if(keysGateZoom.focused)
			{
				CameraControls.pushCamera(camKeysGate, new Element[]{camKeysGateVia1, camKeysGateVia2});
			}

			if(fork3Zoom.focused)
			{
				// The three fork 3 cameras use a snap speed of 2.5 rather than the default.
				CameraControls.pushCamera(camFork3, new Element[]{camFork3Via1, camFork3Via2}, snapSpeed:2.5f);
			}
			if(fork3LZoom.focused)
			{
				CameraControls.pushCamera(camFork3L, new Element[]{camFork3LVia1}, snapSpeed:2.5f);
			}
			if(fork3RZoom.focused)
			{
				CameraControls.pushCamera(camFork3R, new Element[]{camFork3RVia1}, snapSpeed:2.5f);
			}

			if(hintGateZoom.focused)
			{
				CameraControls.pushCamera(camHintGate, (Element)null);
			}
			
			
			if(puzzle5Zoom.focused)
			{
				CameraControls.pushCamera(camPuzzle5, via:camPortalVia1);
			}

			if(portalZoom.focused)
			{
				CameraControls.pushCamera(camPortal, via:camPortalVia1);
			}
			
			// Turning usable off after taking an item stops the same item from being taken twice.
			if (pick.focused)
			{
				CameraControls.takeItem<Items>(Items.Pick, true, true);
				pick.usable = false;
			}
			
			if(handleTake.focused)
			{
				CameraControls.takeItem<Items>(Items.Handle, true, true);
				handleTake.usable = false;
				LevelBase.solveQuest("GetHandle");
			}

			if(key1Pickup.focused)
			{
				CameraControls.takeItem<Items>(Items.Key1, true, true);
				key1Pickup.usable = false;	
				LevelBase.solveQuest("GetKey1");
			}

			if(portalKeyPickup.focused)
			{
				CameraControls.takeItem<Items>(Items.PortalKey, true, true);
				portalKeyPickup.usable = false;	
				LevelBase.solveQuest("GetPortalKey");
			}
			

			// Takes two pick clicks. The first stamps both ice1 pieces. The second stamps both
			// ice2 pieces, starts the handle's animation with an extra .3f argument, and enables
			// handleTake. Later clicks change nothing.
			if((LevelBase.usingItem((uint)Items.Pick)) && ice.focused)
			{
				//hackery
				if(!LevelBase.wasStamped(ice1))
				{
					LevelBase.stampNow(ice1, 2.5f);
					LevelBase.stampNow(ice1_2, 2.5f);
				}
				else if (!LevelBase.wasStamped(ice2))
				{
					LevelBase.stampNow(ice2, 2.8f);
					LevelBase.stampNow(ice2_2, 2.8f);
					LevelBase.stampNow(item_handle, 2.5f, .3f);
					handleTake.usable = true;
				}
			}
			
			// Placing the handle shows it in the slot and consumes the item. Dragging it then
			// opens p2door in the Down and DragEnd block.
			if(LevelBase.usingItem((uint)Items.Handle) && p2HandleSlot.focused)
			{
				item_handlePlaced.visible = true;
				p2HandleSlot.usable = false;
				CameraControls.removeUsedItem();
			}
			
			// Either key works on either base, so the key1Base and key2Base blocks each accept
			// whichever key is in use.
			if(LevelBase.usingItem((uint)Items.Key1) || LevelBase.usingItem((uint)Items.Key2))
			{
				if(key1Base.focused)
				{
					key1Placed.visible = true;
					key1Base.usable = false;
					CameraControls.removeUsedItem();
				}
			}

			if(LevelBase.usingItem((uint)Items.Key1) || LevelBase.usingItem((uint)Items.Key2))
			{
				if(key2Base.focused)
				{
					key2Placed.visible = true;
					key2Base.usable = false;
					CameraControls.removeUsedItem();
				}
			}


			// Placing the portal key reveals portalKeyPlaced and zadnji, starts the effect, and
			// unlocks the secret puzzle and the finish click.
			if(LevelBase.usingItem((uint)Items.PortalKey) && placeKey.focused)
			{
				portalKeyPlaced.visible = true;
				portalEffect.SetActive(true);
				zadnji.visible = true;
				CameraControls.removeUsedItem();
				LevelBase.solveQuest("UsePortalKey");
			}
			
			// Finishing requires the portal key to have been placed.
			if(finishClick.focused && portalKeyPlaced.visible)
			{
				CameraControls.finishLevel(camPortalFinish);		
			}
			

			// Taking key2 needs three pick clicks first. Click 1 stamps pieces 1 and 2, click 2
			// stamps piece 3, and click 3 stamps piece 4. After that, a click takes the key
			// whether or not the pick is in use.
			if(key2Pickup.focused)
			{
				
				if(LevelBase.wasStamped(columnPiece4))
				{
					CameraControls.takeItem<Items>(Items.Key2, true, true);
					key2Pickup.usable = false;
					LevelBase.solveQuest("GetKey2");
				}
				else if( LevelBase.usingItem((uint)Items.Pick) )
				{
					if(LevelBase.wasStamped(columnPiece3))
					{	
						LevelBase.stampNow(columnPiece4, 1.2f);
					}
					else if(LevelBase.wasStamped(columnPiece2))
					{	
						LevelBase.stampNow(columnPiece3, 1.2f);
					}
					else
					{
						LevelBase.stampNow(columnPiece1, 1.2f);
						LevelBase.stampNow(columnPiece2, 1.2f);
					}
				}
			}
		}
		

		
		// Runs every frame. Most blocks use wasStamped or a flag as a one-shot guard so their
		// effects fire once.
		if(type == InteractionEventType.Update)
		{
			//KEY1&2 Puzzle
			if(!LevelBase.wasStamped(keysGate) && key1Placed.visible && key2Placed.visible)
			{
				if (!LevelBase.wasStamped(key1Placed))
				{
					LevelBase.stampNow(key1Placed, 1.0f);
					LevelBase.stampNow(key2Placed, 1.0f);
				}
				else if (!LevelBase.isAnimating(key1Placed))
				{
					LevelBase.stampNow(keysGate, 1.0f);
					fork3Zoom.usable = true;					
					LevelBase.solveQuest("UseKey1AndKey2");
					
				}
			}

			// note3.usable doubles as the one-shot guard, so the action camera and the hider
			// animation run only once.
			if(mazePuzzle6.isSolved() && !note3.usable)
			{
				note3.usable = true;
				CameraControls.showActionCamera(camPortal, 1.0f, 0.0f, 0.5f);
				LevelBase.stampNow(note3Hider, 1.0f);
				
			}
			
			//final puzzle
			
			if(!empR1Square.focused) 
			{
				LevelBase.moveTowardsHotspot(empR1Square, LevelBase.pickHotspot(empR1Square, finalPuzzleHotspots), LevelTime.deltaTime * finalPuzzleSnapSpeed);
				square.current = empR1Square.current;
			}	
			
			if(!empR1Circle.focused)
			{
				LevelBase.moveTowardsHotspot(empR1Circle, LevelBase.pickHotspot(empR1Circle, finalPuzzleHotspots), LevelTime.deltaTime * finalPuzzleSnapSpeed);
				circle.current = empR1Circle.current;
			}

			if(!empR2Triangle.focused)
			{
				LevelBase.moveTowardsHotspot(empR2Triangle, LevelBase.pickHotspot(empR2Triangle, finalPuzzleHotspots), LevelTime.deltaTime * finalPuzzleSnapSpeed);
				triangle.current = empR2Triangle.current;
			}

			if(!empR2Pentagon.focused)
			{
				LevelBase.moveTowardsHotspot(empR2Pentagon, LevelBase.pickHotspot(empR2Pentagon, finalPuzzleHotspots), LevelTime.deltaTime * finalPuzzleSnapSpeed);
				pentagon.current = empR2Pentagon.current;
			}
			


			//THE VARIOUS PUZZLES
			if(!LevelBase.wasStamped(p1gate) && mazePuzzle1.isSolved())
			{
				LevelBase.stampNow(p1gate, 1.0f);
				fork1Zoom.usable = true;
				LevelBase.solveQuest("SolvePuzzle1");
			}

			if(!LevelBase.wasStamped(p2gate) && mazePuzzle2.isSolved())
			{
				LevelBase.stampNow(p2gate, 1.0f);
				fork2Zoom.usable = true;
				LevelBase.solveQuest("SolvePuzzle2");
			}

			if(!LevelBase.wasStamped(p3gate) && mazePuzzle3.isSolved())
			{
				LevelBase.stampNow(p3gate, 1.0f);
				key1Pickup.usable = true;
				
			}
			
			// Solving puzzle 5 opens p5Door, enables the portal key pickup, and shows
			// camPuzzle5Action.
			if(!LevelBase.wasStamped(p5Door) && mazePuzzle5.isSolved())
			{
				LevelBase.stampNow(p5Door, 1.0f);
				portalKeyPickup.usable = true;
				CameraControls.showActionCamera(camPuzzle5Action, 1.0f, 0.0f, 0.5f);			
			}

			
			//FINAL PUZZLE
			
			//check this first by solving the emp obj
			
			if(!finalPuzzleSolved)
			{
				//you rotate in opposite directions so the fastest way is to do it in half, then alternate once 1 hits solution
				if(!empR1Square.focused && !empR1Circle.focused && !empR2Triangle.focused && !empR2Pentagon.focused)
				{
					// A solved half is never re-checked. It stays solved, and the drag code stops
					// moving its pair.
					if(!squareCircleSolved)
					{
						// Assumed true, then cleared by either part that is not at its solution
						// index.
						squareCircleSolved = true;


						if(LevelBase.pickHotspotIndex(empR1Square, finalPuzzleHotspots) != finalPuzzleSolution[0])
						{
							squareCircleSolved = false;
						}
						if(LevelBase.pickHotspotIndex(empR1Circle, finalPuzzleHotspots) != finalPuzzleSolution[1])
						{
							squareCircleSolved = false;
						}
						if(squareCircleSolved)
						{
							LevelBase.solveQuest("SolveRotationLeft");
						}
						
						// Runs only when this half solves while the other is still open. It sets a
						// door move to 0.2 after 0.75 seconds, plays the snow drop and shows the
						// hint-gate action camera.
						if(squareCircleSolved && !pentaTriangleSolved)
						{
							finalPuzzleDoorDelay = 0.75f;
							finalPuzzleDoorPosition = 0.2f;
							pParticlesSnowDrop.Play();
							CameraControls.showActionCamera(camHintGateAction, 1.0f, 0.0f, 0.5f);
							
						}


					}
					
					// Same test as the square and circle pair, for the triangle and pentagon
					// against solution entries 2 and 3.
					if(!pentaTriangleSolved)
					{
						pentaTriangleSolved = true;
						if(LevelBase.pickHotspotIndex(empR2Triangle, finalPuzzleHotspots) != finalPuzzleSolution[2])
						{
							pentaTriangleSolved = false;
						}
						if(LevelBase.pickHotspotIndex(empR2Pentagon, finalPuzzleHotspots) != finalPuzzleSolution[3])
						{
							pentaTriangleSolved = false;
						}
						if(pentaTriangleSolved)
						{
							LevelBase.solveQuest("SolveRotationRight");
						}
						if(pentaTriangleSolved && !squareCircleSolved)
						{
							finalPuzzleDoorDelay = 0.75f;
							finalPuzzleDoorPosition = 0.2f;
							pParticlesSnowDrop.Play();
							CameraControls.showActionCamera(camHintGateAction, 1.0f, 0.0f, 0.5f);
						}
						
					}
				}
			
				// Becomes true on the frame the second half solves. The branch below then runs
				// once, since the outer check is skipped from then on.
				finalPuzzleSolved =  pentaTriangleSolved && squareCircleSolved;
			
				//stateTowards is 0 to 1.1, 1.0 lower and 1.1 is fully closed
				if(finalPuzzleSolved)
				{
					//hard coded value here
					LevelBase.stampNow(portalGate,1,1);
					// Unlocks both zooms that lead past the hint gate.
					portalZoom.usable = true;
					puzzle5Zoom.usable = true;
					CameraControls.showActionCamera(camHintGateAction, 2.0f, 0.0f, 0.5f);
				}
			}


			// Handles the partial door move set when the first half solves. At 60 frames per
			// second, the 0.75-second delay lasts about 45 frames. The gate then steps toward 0.2
			// at rate 0.25 until current equals the target exactly, and then the move is cleared
			// back to -1.
			if(finalPuzzleDoorPosition != -1)
			{
				if(finalPuzzleDoorDelay > 0)
				{
					finalPuzzleDoorDelay -= LevelTime.deltaTime;
				}
				else
				{
					LevelBase.stateTowards(portalGate, finalPuzzleDoorPosition, 0.25f);
					if(portalGate.current == finalPuzzleDoorPosition)
					{
						finalPuzzleDoorPosition = -1;
						finalPuzzleDoorDelay = 0;
					}
				}
			}

		}
		
		if(type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
		{
			// Down applies the drag with complete false. DragEnd applies it with complete true.
			bool complete = (type == InteractionEventType.DragEnd);
			
			if(item_handlePlaced.focused)
			{
				// The door follows half the vertical drag distance. Once current passes 0.75, it
				// is stamped fully open, the handle is released and made unusable, and the four
				// puzzle 2 buttons become usable.
				LevelBase.stateOffset(p2door, CameraControls.difference.y * .5f, complete);
				
				//solution to puzzle 
				if(p2door.current > .75f)
				{
					LevelBase.stampNow(p2door, 1.0f);
					item_handlePlaced.focused = false;
					item_handlePlaced.usable = false;
					p2b1.usable = true;
					p2b2.usable = true;
					p2b3.usable = true;
					p2b4.usable = true;
				}
			}
			
			// Rotation of a pair is accepted only while that pair is unsolved.
			if(!squareCircleSolved)
			{
				if(square.focused)
				{
					// The rotation is saved before dragging. If the new value comes within the
					// buffer of the circle's value, or of that value plus one, it is put back.
					// This stops a ring from being dragged onto its partner, including a square
					// near 1 meeting a circle near 0.
					float tempRot = empR1Square.current;
					LevelBase.dragRotate(type, empR1Square, true, -1f, 20f);


					if(LevelBase.closeEnough(empR1Square.current, empR1Circle.current, finalPuzzleRotateBuffer) || LevelBase.closeEnough(empR1Square.current, empR1Circle.current + 1, finalPuzzleRotateBuffer) )
					{
						empR1Square.current = tempRot;
					}
					// The visible shape always copies the emp part, whether or not the drag was
					// reverted.
					square.current = empR1Square.current;
				}
			
				// Mirror of the square case, with the two rings' roles swapped.
				if(circle.focused)
				{
					float tempRot = empR1Circle.current;
					LevelBase.dragRotate(type, empR1Circle, true, -1f, 20f);					
					if(LevelBase.closeEnough(empR1Circle.current, empR1Square.current, finalPuzzleRotateBuffer) || LevelBase.closeEnough(empR1Circle.current, empR1Square.current + 1, finalPuzzleRotateBuffer) )
					{
						empR1Circle.current = tempRot;
					}
					circle.current = empR1Circle.current;
				}
			}

		

			// Same rule for the second pair. A drag is reverted when the triangle and pentagon
			// would come within the buffer of each other.
			if(!pentaTriangleSolved)
			{

				if(triangle.focused)
				{
					float tempRot = empR2Triangle.current;
					LevelBase.dragRotate(type, empR2Triangle, true, -1f, 20f);
					if(LevelBase.closeEnough(empR2Triangle.current, empR2Pentagon.current, finalPuzzleRotateBuffer) || LevelBase.closeEnough(empR2Triangle.current, empR2Pentagon.current + 1, finalPuzzleRotateBuffer) )
					{
						empR2Triangle.current = tempRot;
					}
					triangle.current = empR2Triangle.current;
				}
						
				
				if(pentagon.focused)
				{
					// The value is saved so a drag that would bring the pentagon within the buffer
					// of the triangle can be undone.
					float tempRot = empR2Pentagon.current;
					LevelBase.dragRotate(type, empR2Pentagon, true, -1f, 20f);
					if(LevelBase.closeEnough(empR2Pentagon.current, empR2Triangle.current, finalPuzzleRotateBuffer) || LevelBase.closeEnough(empR2Pentagon.current, empR2Triangle.current + 1, finalPuzzleRotateBuffer) )
					{
						empR2Pentagon.current = tempRot;
					}
					pentagon.current = empR2Pentagon.current;
				}
	
			}
		
		}
	}
}
