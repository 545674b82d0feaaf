/*
 * Runs one puzzle level: it sets up scene objects, sounds and camera moves, reacts to input
 * events, and saves and restores the puzzle state. processEvent handles every event: Down and
 * DragEnd drive drags and valves, Up handles clicks, item use and the connect puzzles, and Update
 * does per-frame checks that open doors and lids. The connect puzzles are handled in
 * HandlePuzzleConnect, which draws laser lines and calls CheckLaserCollision to remove older lines
 * that a new line crosses. All state is static, so init must run before any event, and load and
 * save must read and write the same fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class Level35:LevelBase35
{
	/// <summary>
	/// Order matters: Machete is item 0 and Key is item 1, which is how usingItem(0) and
	/// usingItem(1) refer to them, and it matches the order of the offset and element arrays passed
	/// to initItems.
	/// </summary>
	private enum Items {
		Machete,
		Key
	}

	/// <summary>
	/// Quest ids passed to initQuests; the strings given to solveQuest must match these entries
	/// exactly.
	/// </summary>
	private static string[] quests = {
		"OpenGateKeyLid",
		"GetMachete",
		"GetKey",
		"OpenLeftTempleDoor",
		"OpenRightTempleDoor",
		"SolveLeftPuzzleOne",
		"SolveLeftPuzzleTwo",
		"SolveLeftPuzzleThree",
		"SolveRightPuzzleOne",
		"SolveRightPuzzleTwo",
		"SolveRightPuzzleThree",
		"OpenMiddleDoor",
		"SolveMiddlePuzzleLeft",
		"SolveMiddlePuzzleRight",
		"UseKey" };

	/// <summary>
	/// Filled by regularHotspots(4) in init; every jig list uses it with pickHotspot to choose a
	/// rest position for each jig that is not being dragged.
	/// </summary>
	private static Hotspot[] hotspots4;
	/// <summary>
	/// Loaded once in init and assigned to every laser LineRenderer that HandlePuzzleConnect
	/// creates.
	/// </summary>
	private static Material laserMaterial;

	/// <summary>
	/// Target jig states for the rotate puzzles, as quarter steps: CheckPuzzleRotateSolved compares
	/// 4 * commited with each entry, so 2 means a committed value of 0.5. An array created with new
	/// int[4] is all zeros, which means every jig is at 0.
	/// </summary>
	private static readonly int[] puzzleJigLeftCorrect = new int[]{ 2, 2 };
	private static readonly int[] puzzleJigRightCorrect = new int[4];
	private static readonly int[] puzzleJigRightCorrectAlt = new int[]{ 2, 0, 0, 0 };
	private static readonly int[] puzzleJigMiddleCorrect = new int[4];
	private static readonly int[] puzzleJigMiddleCorrectAlt = new int[]{ 0, 0, 2, 0 };
	private static readonly int[] puzzleJigMiddleCorrectAlt2 = new int[]{ 1, 2, 0, 0 };
	private static readonly int[] puzzleJigMiddleCorrectAlt3 = new int[]{ 1, 2, 2, 0 };

	/// <summary>
	/// Other jig settings for the right and middle jig lists; any one of them opens note3Lid.
	/// </summary>
	private static readonly int[] puzzleJigMiddleSecret = new int[]{ 2, 0, 2, 2 };
	private static readonly int[] puzzleJigMiddleSecretAlt = new int[]{ 2, 0, 0, 2 };
	private static readonly int[] puzzleJigRightSecret = new int[]{ 1, 0, 2, 1 };
	private static readonly int[] puzzleJigRightSecretAlt = new int[]{ 3, 0, 2, 1 };


	/// <summary>
	/// Pairing group of each button in the connect puzzles. Two buttons can only be linked when
	/// they share a value, so on the left, buttons 0 and 1 pair with each other, and 2 and 3 pair
	/// with each other.
	/// </summary>
	private static readonly int[] puzzleConnectLeftTypes = new int[]{ 0, 0, 1, 1 };
	private static readonly int[] puzzleConnectMiddleTypes = new int[]{ 0, 0, 0, 0, 0, 1, 1, 1, 0, 1 };
	private static readonly int[] puzzleConnectRightTypes = new int[]{ 0, 0, 1, 1, 0, 0 };

	/// <summary>
	/// Button index pairs that the middle connect puzzle never links. CheckWallCollision accepts
	/// them in either order.
	/// </summary>
	private static readonly int[][] blockedConnections = new int[][] { new int[] { 3, 8 }, new int[] { 5, 7 } };

	private static GameObject foam1;
	private static GameObject foam2;
	private static GameObject foam3;
	private static GameObject foam4;
	private static GameObject laserHitLeft;
	private static GameObject laserHitRight;

	private static ParticleSystem[] pParticlesWaterfalRight;
	private static ParticleSystem[] pParticlesWaterfalLeft;
	private static ParticleSystem pParticlesSand1;
	private static ParticleSystem pParticlesSand2;
	private static ParticleSystem pParticlesSand3;

	private static List<GameObject> lasersLeft;
	private static List<GameObject> lasersMiddle;
	private static List<GameObject> lasersRight;

	/// <summary>
	/// Maps each laser GameObject to the two buttons it joins, in first/second order, so that a
	/// laser can later be removed together with its buttons.
	/// </summary>
	private static Dictionary<GameObject, Element[]> connectedElements;

	/// <summary>
	/// Starting quarter steps of the right and middle jigs. init applies them as stateOffset(0.25 *
	/// value), so {1, 3, 0, 2} gives 0.25, 0.75, 0 and 0.5.
	/// </summary>
	private static int[] puzzleJigRightStart;
	private static int[] puzzleJigMiddleStart;
	/// <summary>
	/// Counts machete cuts on the ivy. Values 1, 2 and 3 each clear one group of ivy.
	/// </summary>
	private static int numb;

	/// <summary>
	/// Top of the camera stack, refreshed on each Update event; Down and Up events read the value
	/// from the most recent Update.
	/// </summary>
	private static Element currentCamera;

	/// <summary>
	/// Where the first selected button was before stampNow moved it; it is used as the start point
	/// of the laser line.
	/// </summary>
	private static Vector3 connectTwoFirstUnstampedPosition;
	/// <summary>
	/// The pending selection in a connect puzzle. The index fields are -1 when nothing is selected,
	/// and the elements are null.
	/// </summary>
	private static Element connectTwoFirst;
	private static Element connectTwoSecond;
	private static int connectTwoFirstIndex;
	private static int connectTwoSecondIndex;

	/// <summary>
	/// Connection state of each button: 1 when a laser is attached and 0 when free. A connect
	/// puzzle is finished when no entry is 0.
	/// </summary>
	private static int[] puzzleConnectLeftCurrent;
	private static int[] puzzleConnectMiddleCurrent;
	private static int[] puzzleConnectRightCurrent;

	/// <summary>
	/// Written by LineIntersectionPoint and read right after it by CheckLaserCollision. Its z is
	/// always 0.
	/// </summary>
	private static Vector3 intersectionPoint;

	private static float lastMove;

	/// <summary>
	/// Index 0 becomes true when the right circle first lines up the laser, index 1 when the left
	/// circle does. Neither is ever set back to false.
	/// </summary>
	private static bool[] solvedLaserCircles;

	/// <summary>
	/// Reads the fields in exactly the order save writes them. Each array is preceded by its
	/// length, so the arrays are rebuilt at their saved size and not at the size init would give
	/// them.
	/// </summary>
	public static void load(BinaryReader reader) {
		int i;
		puzzleJigRightStart = new int[reader.ReadInt32()];
		for (i = 0; i < puzzleJigRightStart.Length; i++) {
			puzzleJigRightStart[i] = reader.ReadInt32();
		}
		puzzleJigMiddleStart = new int[reader.ReadInt32()];
		for (i = 0; i < puzzleJigMiddleStart.Length; i++) {
			puzzleJigMiddleStart[i] = reader.ReadInt32();
		}
		numb = reader.ReadInt32();
		currentCamera = CameraControls.readElement(reader);
		connectTwoFirstUnstampedPosition = UnityUtils.readVector3(reader);
		connectTwoFirst = CameraControls.readElement(reader);
		connectTwoSecond = CameraControls.readElement(reader);
		connectTwoFirstIndex = reader.ReadInt32();
		connectTwoSecondIndex = reader.ReadInt32();
		puzzleConnectLeftCurrent = new int[reader.ReadInt32()];
		for (i = 0; i < puzzleConnectLeftCurrent.Length; i++) {
			puzzleConnectLeftCurrent[i] = reader.ReadInt32();
		}
		puzzleConnectMiddleCurrent = new int[reader.ReadInt32()];
		for (i = 0; i < puzzleConnectMiddleCurrent.Length; i++) {
			puzzleConnectMiddleCurrent[i] = reader.ReadInt32();
		}
		puzzleConnectRightCurrent = new int[reader.ReadInt32()];
		for (i = 0; i < puzzleConnectRightCurrent.Length; i++) {
			puzzleConnectRightCurrent[i] = reader.ReadInt32();
		}
		intersectionPoint = UnityUtils.readVector3(reader);
		lastMove = reader.ReadSingle();

		solvedLaserCircles = new bool[reader.ReadInt32()];
		for (i = 0; i < solvedLaserCircles.Length; i++) {
			solvedLaserCircles[i] = reader.ReadBoolean();
		}
	}

	/// <summary>
	/// Each write must stay in step with the matching read in load. Adding, removing or reordering
	/// a field here without the same change there shifts every later value. Each array is written
	/// with its length first.
	/// </summary>
	public static void save(BinaryWriter writer) {
		int i;
		writer.Write(puzzleJigRightStart.Length);
		for (i = 0; i < puzzleJigRightStart.Length; i++) {
			writer.Write(puzzleJigRightStart[i]);
		}
		writer.Write(puzzleJigMiddleStart.Length);
		for (i = 0; i < puzzleJigMiddleStart.Length; i++) {
			writer.Write(puzzleJigMiddleStart[i]);
		}
		writer.Write(numb);
		CameraControls.writeElement(writer, currentCamera);
		UnityUtils.writeVector3(writer, connectTwoFirstUnstampedPosition);
		CameraControls.writeElement(writer, connectTwoFirst);
		CameraControls.writeElement(writer, connectTwoSecond);
		writer.Write(connectTwoFirstIndex);
		writer.Write(connectTwoSecondIndex);
		writer.Write(puzzleConnectLeftCurrent.Length);
		for (i = 0; i < puzzleConnectLeftCurrent.Length; i++) {
			writer.Write(puzzleConnectLeftCurrent[i]);
		}
		writer.Write(puzzleConnectMiddleCurrent.Length);
		for (i = 0; i < puzzleConnectMiddleCurrent.Length; i++) {
			writer.Write(puzzleConnectMiddleCurrent[i]);
		}
		writer.Write(puzzleConnectRightCurrent.Length);
		for (i = 0; i < puzzleConnectRightCurrent.Length; i++) {
			writer.Write(puzzleConnectRightCurrent[i]);
		}
		UnityUtils.writeVector3(writer, intersectionPoint);
		writer.Write(lastMove);
		writer.Write(solvedLaserCircles.Length);
		for (i = 0; i < solvedLaserCircles.Length; i++) {
			writer.Write(solvedLaserCircles[i]);
		}
	}

	/// <summary>
	/// Builds the level state from scratch. It must run before processEvent, because the lists, the
	/// dictionary and the arrays used there are created here.
	/// </summary>
	public static void init()
	{
		initLevel();

		initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset (0.03f, 0.13f, 0.014f, -43.2f, -509.6f, 22.7f, 5.0f),
			new ItemTransformOffset(0.0f, 0.0f, 0.0f, 30.602f, -147.76f, -112.318f, 16.305f)
		}, new Element[] { item_machete, item_GateKeyPickup });

		// The same quest array is passed for both parameters.
		initQuests(quests, quests);

		solvedLaserCircles = new bool[2];

		// These start positions are also written by save. load replaces them, and the loops below
		// turn them into jig offsets.
		puzzleJigRightStart = new int[]{ 1, 3, 0, 2 };
		puzzleJigMiddleStart = new int[]{ 3, 1, 1, 2 };

		laserMaterial = Resources.Load<Material> ("LaserPuzzle");
		connectTwoFirst = null;
		connectTwoSecond = null;
		// -1 marks that no button is selected. HandlePuzzleConnect sets these values back to -1
		// after each pairing attempt.
		connectTwoFirstIndex = -1;
		connectTwoSecondIndex = -1;

		// Sized from the button lists, so each button has exactly one connection slot and every
		// slot starts at 0.
		puzzleConnectLeftCurrent = new int[buttonsLeftList.Length];
		puzzleConnectMiddleCurrent = new int[buttonsMiddleList.Length];
		puzzleConnectRightCurrent = new int[buttonsRightList.Length];

		lasersLeft = new List<GameObject> ();
		lasersMiddle= new List<GameObject> ();
		lasersRight = new List<GameObject> ();

		intersectionPoint = Vector3.zero;

		lastMove = 0.0f;

		connectedElements = new Dictionary<GameObject, Element[]> ();


		// The view cameras below are given look types, and the four temple lasers and their rear
		// beams start hidden until a ring is solved.
		CameraControls.cameraDistanceThreshold = 100.0f;
		camCrossPath.cameraType = CameraType.LookX100;
		camTempleLeftEnter.cameraType = CameraType.LookX100;
		camTempleRightEnter.cameraType = CameraType.LookX100;
		camCrossRightFoward.cameraType = CameraType.LookX50;
		camCrossLeftFoward.cameraType = CameraType.LookX50;
		camTempleMiddleEnter.cameraType = CameraType.LookX100;

		templeLeft_Laser.visible = false;
		templeLeft_LaserRear.visible = false;
		templeRight_Laser.visible = false;
		templeRight_LaserRear.visible = false;
		templeLeft_LaserRear2.visible = false;
		templeRight_LaserRear2.visible = false;

		numb = 0;

		// The portal and its front and back faces stay hidden and unusable until the key is
		// placed; the notes become usable only after their puzzle steps.
		Portal.usable = false;
		prednji.visible = false;
		zadnji.visible = false;
		item_portalKeyPlaced.visible = false;
		templeMiddleEnterZoom.visible = false;
		note3.usable = false;
		note2.usable = false;
		wheelLid.dragPriority = true;

	

	
		hotspots4 = regularHotspots(4);

		for (int i = 0; i < buttonsLeftList.Length; i++) {
			buttonsLeftList[i].animateMaterialTo = 0.5f;
		}

		for (int i = 0; i < buttonsRightList.Length; i++) {
			buttonsRightList[i].animateMaterialTo = 0.5f;
		}

		for (int i = 0; i < buttonsMiddleList.Length; i++) {
			buttonsMiddleList[i].animateMaterialTo = 0.5f;
		}


		// The jigs turn about the up axis and wrap around. For the right and middle lists the
		// start offset is committed at once (the third argument is true), so
		// CheckPuzzleRotateSolved sees the start state from the first frame.
		for (int i = 0; i < puzzleJigLeftList.Length; i++) {
			CameraControls.setElementAxis(puzzleJigLeftList[i],
				Vector3.up, RepeatMode.Repeat, float.NaN, float.NaN);
		}

		for (int i = 0; i < puzzleJigRightList.Length; i++) {
			CameraControls.setElementAxis(puzzleJigRightList[i],
				Vector3.up, RepeatMode.Repeat, float.NaN, float.NaN);
			stateOffset (puzzleJigRightList [i], 0.25f * puzzleJigRightStart[i], true);
		}

		for (int i = 0; i < puzzleJigMiddleList.Length; i++) {
			CameraControls.setElementAxis(puzzleJigMiddleList[i],
				Vector3.up, RepeatMode.Repeat, float.NaN, float.NaN);
			stateOffset (puzzleJigMiddleList [i], 0.25f * puzzleJigMiddleStart[i], true);
		}

		// Both circles turn about the forward axis and wrap around. processEvent reads their
		// current values against fixed windows to decide whether the laser hits its sensor.
		CameraControls.setElementAxis(wheelLid, Vector3.right, RepeatMode.Repeat, float.NaN, float.NaN);
		CameraControls.setElementAxis(CircleLeft, Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN);
		CameraControls.setElementAxis(CircleRight, Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN);

		sensorLeft.animateMaterialTo = -0.5f;
		sensorRight.animateMaterialTo = -0.5f;

		// The wheel lid, given the repeat axis above, is set again here with a clamp to the range
		// -0.92 to 0. The valves get the same range. processEvent treats a current value below
		// -0.9 as fully turned.
		CameraControls.setElementAxis(wheelLid, Vector3.right, RepeatMode.Clamp, -0.92f, 0.0f);
		CameraControls.setElementAxis(valveLeft, Vector3.down, RepeatMode.Clamp, -0.92f, 0.0f);
		CameraControls.setElementAxis(valveRight, Vector3.right, RepeatMode.Clamp, -0.92f, 0.0f);


		// Scene objects are found by name, so renaming them in the scene means changing these
		// strings too.
		foam1 = GameObject.Find("F2WaterFoam");
		foam2 = GameObject.Find("F2WaterFoam (1)");
		foam3 = GameObject.Find("F2WaterFoam (2)");
		foam4 = GameObject.Find("F2WaterFoam (3)");

		laserHitLeft = GameObject.Find ("PParticlesLaserHitLeft"); 
		laserHitRight = GameObject.Find ("PParticlesLaserHitRight");

		pParticlesWaterfalLeft = new ParticleSystem[]{ 
			GameObject.Find("F2Waterfall/Particle System").GetComponent<ParticleSystem>(),
			GameObject.Find("F2Waterfall/Particle System (1)").GetComponent<ParticleSystem>()
		};

		pParticlesWaterfalRight = new ParticleSystem[]{ 
			GameObject.Find("Waterfall35/Particle System").GetComponent<ParticleSystem>(),
			GameObject.Find("Waterfall35/Particle System (1)").GetComponent<ParticleSystem>()
		};

		pParticlesSand1 = GameObject.Find("FallingSand2").GetComponent<ParticleSystem>();
		pParticlesSand2 = GameObject.Find("FallingSand2 (1)").GetComponent<ParticleSystem>();
		pParticlesSand3 = GameObject.Find("FallingSand2 (2)").GetComponent<ParticleSystem>();

		// sounds
		gateKeyLid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50.0f, 70.0f);

		foreach (Element e in puzzleJigLeftList) {
			e.soundSlide = new Sound (AudioLib.gear, true , 50.0f, 70.0f);
		}
		foreach (Element e in puzzleJigRightList) {
			e.soundSlide = new Sound (AudioLib.gear, true , 50.0f, 70.0f);
		}
		foreach (Element e in puzzleJigMiddleList) {
			e.soundSlide = new Sound (AudioLib.gear, true , 50.0f, 70.0f);
		}
			
		foreach (Element e in buttonsLeftList) {
			e.soundActivate = new Sound (AudioLib.stoneClick , false , 50.0f , 70.0f);
			e.soundCustom = new Sound (AudioLib.laserTurnOn , 0.3f);
		}

		foreach (Element e in buttonsRightList) {
			e.soundActivate = new Sound (AudioLib.stoneClick , false , 50.0f , 70.0f);
			e.soundCustom = new Sound (AudioLib.laserTurnOn , 0.3f);
		}

		foreach (Element e in buttonsMiddleList) {
			e.soundActivate = new Sound (AudioLib.stoneClick , false , 50.0f , 70.0f);
			e.soundCustom = new Sound (AudioLib.laserTurnOn , 0.3f);
		}

		templeLeft_Ring.soundActivate = new Sound (AudioLib.laserTurnOn , 0.4f , 0.4f);
		templeRight_Ring.soundActivate = new Sound (AudioLib.laserTurnOn , 0.4f , 0.4f);

		valveLeft.soundCustom = new Sound (AudioLib.stoneBlockWater);
		valveRight.soundCustom = new Sound (AudioLib.stoneBlockWater);
		note3Lid.soundActivate = new Sound (AudioLib.stoneCaseSlide);
		ivyCut1_1.soundActivate = new Sound (AudioLib.scimitar);
		ivyCut2_1.soundActivate = new Sound (AudioLib.scimitar);
		ivyCut3_1.soundActivate = new Sound (AudioLib.scimitar);
		templeLeft_Ring.soundActivate = new Sound (AudioLib.laserTurnOn);

		templeDoor_LeftHandle.soundSlide = new Sound (AudioLib.stoneSlide, true , 50.0f , 70.0f);
		templeDoor_RightHandle.soundSlide = new Sound (AudioLib.stoneSlide, true , 50.0f , 70.0f);
		CircleLeft.soundSlide = new Sound (AudioLib.stoneSlide, true);
		CircleRight.soundSlide = new Sound (AudioLib.stoneSlide, true);
		templeLeftRightPuzzleLid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		templeLeftMiddlePuzzleLid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		templeRightRightPuzzleLid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		templeRightMiddlePuzzleLid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true);
		valveLeft.soundSlide = new Sound (AudioLib.stoneSlide, true );
		valveRight.soundSlide = new Sound (AudioLib.stoneSlide, true );

		templeDoor_Middle.soundSlide = new Sound (AudioLib.hugeStoneSlide, true ,500.0f , 500.0f);
		templeDoor_Left.soundSlide = new Sound (AudioLib.hugeStoneSlide, true , 50.0f , 70.0f);
		templeDoor_Right.soundSlide = new Sound (AudioLib.hugeStoneSlide, true , 50.0f , 70.0f);
		wheelLid.soundSlide = new Sound (AudioLib.stoneSlide, true , 50.0f , 70.0f);

		sensorLeft.soundActivate = new Sound (AudioLib.laserDetect, false , 50.0f , 70.0f);
		sensorRight.soundActivate = new Sound (AudioLib.laserDetect, false , 50.0f , 70.0f);

		// Footstep sounds for each pair of cameras the player moves between. The first entry, with
		// null as the source, covers the first push to camMain.
		initMovementSounds (new CameraPairSound[] {
			new CameraPairSound(null, camMain, new Sound(AudioLib.grassWalk, true, 50.0f, 70.0f)), 
			new CameraPairSound(camMain, camCrossPath, new Sound(AudioLib.grassWalk, true, 50.0f, 70.0f)), 
			new CameraPairSound(camCrossPath, camCrossLeft, new Sound(AudioLib.grassWalk, true, 50.0f, 70.0f)), 

			new CameraPairSound(camCrossLeft, camCrossLeftFoward, new Sound(AudioLib.grassRun, true, 50.0f, 70.0f)),
			new CameraPairSound(camCrossLeft, camTempleLeft, new Sound(AudioLib.stoneGrassRun, true, 50.0f, 70.0f)), 

			new CameraPairSound(camCrossLeftFoward, camCrossLeftFowardLeftPuzzle, new Sound(AudioLib.stoneGrassWalk, true, 50.0f, 70.0f)),
			new CameraPairSound(camCrossLeftFoward, camTempleMiddle, new Sound(AudioLib.stoneGrassRun, true, 50.0f, 70.0f)), 

			new CameraPairSound(camCrossPath, camWheel, new Sound(AudioLib.grassWalk, true, 50.0f, 70.0f)),

			new CameraPairSound(camCrossPath, camCrossRight, new Sound(AudioLib.grassWalk, true, 50.0f, 70.0f)),
			new CameraPairSound(camCrossRight, camTempleRight, new Sound(AudioLib.stoneGrassRun, true, 50.0f, 70.0f)),

			new CameraPairSound(camCrossRight, camCrossRightFoward, new Sound(AudioLib.grassRun, true, 50.0f, 70.0f)),

			new CameraPairSound(camCrossRightFoward, camCrossRightFowardRightPuzzle, new Sound(AudioLib.stoneGrassWalk, true, 50.0f, 70.0f)),
			new CameraPairSound(camCrossRightFoward, camTempleMiddle, new Sound(AudioLib.stoneGrassRun, true, 50.0f, 70.0f)),

			new CameraPairSound(camTempleLeft, camTempleLeftEnter, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f)),

			new CameraPairSound(camTempleLeftEnter, camTempleLeftLeftPuzzle, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f)),
			new CameraPairSound(camTempleLeftEnter, camTempleLeftRightPuzzle, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f)),
			new CameraPairSound(camTempleLeftEnter, camTempleLeftMiddlePuzzle, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f)),			

			new CameraPairSound(camTempleRight, camTempleRightEnter, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f)),

			new CameraPairSound(camTempleRightEnter, camTempleRightLeftPuzzle, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f)),
			new CameraPairSound(camTempleRightEnter, camTempleRightRightPuzzle, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f)),
			new CameraPairSound(camTempleRightEnter, camTempleRightMiddlePuzzle, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f)),

			new CameraPairSound(camTempleMiddle, camTempleMiddleEnter, new Sound(AudioLib.stoneWalk, true, 50.0f, 70.0f)),
			new CameraPairSound(camTempleMiddleEnter, camTempleMiddleCross, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f)),
			new CameraPairSound(camTempleMiddleCross, camTempleMiddleEnd, new Sound(AudioLib.stoneRun, true, 50.0f, 70.0f))
		});

		noteRock.soundActivate = new Sound (AudioLib.stoneDrop, false, 50.0f, 70.0f);
		registerPortalSounds (Portal, item_portalKeyPlaced, prednji);

		// The level opens on camMain. It is pushed last, after every element has been set up.
		CameraControls.pushCamera (camMain, null, 1.0f, false, false, float.NaN);
	}

	/// <summary>
	/// Handles one input or frame event. Down and DragEnd feed drags and valves, Up handles clicks,
	/// and Update runs the per-frame checks. Within Update, the lasers are checked first, then the
	/// ring checks, then the doors, then the jig snapping, then the rotate-puzzle checks.
	/// </summary>
	public static void processEvent(InteractionEventType type) {

		if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
			// Drag moves are only committed when the drag ends; during Down they are applied
			// without commit, as a preview.
			bool commit = type == InteractionEventType.DragEnd;


			if (CircleLeft.focused) {
				// Horizontal drag turns a circle at 0.3 per unit of difference.x.
				stateOffset(CircleLeft, CameraControls.difference.x * 0.3f, commit);
			}
			if (CircleRight.focused) {
				stateOffset(CircleRight, CameraControls.difference.x * 0.3f, commit);
			}

			// The wheel only turns while gateKeyLid is unstamped. Once it passes -0.9 it is locked
			// at -1 and the lid opens, so this quest is solved only once.
			if (wheelLid.focused && !wasStamped (gateKeyLid)) {

				dragRotate(type, wheelLid, true, 1.0f, 20.0f);

				if(wheelLid.current < -0.9f){
					stampNow (wheelLid, -1.0f, 0.0f);
					stampNow (gateKeyLid, 1.0f, 0.0f);
					solveQuest ("OpenGateKeyLid");
				}
			}

			if(templeDoor_LeftHandle.focused){

				float distanceMove = Math.Abs(CameraControls.difference.magnitude);
				if(distanceMove > 0){
					stateOffset(templeDoor_LeftHandle, distanceMove, commit);
				}else{
					stateOffset(templeDoor_LeftHandle, -distanceMove, commit);
				}
			}

			if(templeDoor_RightHandle.focused){

				float distanceMove = Math.Abs(CameraControls.difference.magnitude);
				if(distanceMove > 0){
					stateOffset(templeDoor_RightHandle, distanceMove, commit);
				}else{
					stateOffset(templeDoor_RightHandle, -distanceMove, commit);
				}
			}

			// The jig lists are dragged only from their own close-up camera, so a focused jig on
			// another view does not turn.
			if(currentCamera == camTempleRightLeftPuzzle){
				for (int i = 0; i < puzzleJigLeftList.Length; i++) {
					if (puzzleJigLeftList [i].focused) {
						dragRotate(type, puzzleJigLeftList[i], true, 1.0f, 20.0f);
					}
				}
			}else if(currentCamera == camTempleRightRightPuzzle){
				for (int i = 0; i < puzzleJigRightList.Length; i++) {
					if (puzzleJigRightList [i].focused) {
						dragRotate(type, puzzleJigRightList [i], true, 1.0f, 20.0f);
					}
				}
			}else if (currentCamera == camTempleRightMiddlePuzzle){
				for (int i = 0; i < puzzleJigMiddleList.Length; i++) {
					if (puzzleJigMiddleList [i].focused) {
						dragRotate(type, puzzleJigMiddleList [i], true, 1.0f, 20.0f);
					}
				}
			}

			// valves on middle puzzles
			if (valveLeft.focused && pParticlesWaterfalLeft[0].isEmitting) {

				// Past -0.9 the valve counts as closed at once, without another drag step.
				if (valveLeft.current < -0.9f) {
					pParticlesWaterfalLeft[0].Stop();
					pParticlesWaterfalLeft[1].Stop();
					foam2.SetActive(false);

					AudioPlayer.play(valveLeft.soundCustom);
					solveQuest ("SolveMiddlePuzzleLeft");

					if(!pParticlesWaterfalRight[0].isEmitting){
						CameraControls.showActionCamera(camActionBigLeft,1.5f,0.0f,0.7f);
						stampNow(water,1.0f,0.75f);
						foam3.SetActive(false);
						foam4.SetActive(false);
					}else{
						CameraControls.showActionCamera(camActionBigLeftPipe,1.5f,0.0f,0.5f);

					}

				}else{
					dragRotate (type, valveLeft, true, 1.0f, 20.0f);
				}
			}else if (valveRight.focused && pParticlesWaterfalRight[0].isEmitting) {
				if (valveRight.current < -0.9f) {
					pParticlesWaterfalRight[0].Stop();
					pParticlesWaterfalRight[1].Stop();
					foam1.SetActive(false);

					AudioPlayer.play(valveRight.soundCustom);
					solveQuest ("SolveMiddlePuzzleRight");

					if(!pParticlesWaterfalLeft[0].isEmitting){
						CameraControls.showActionCamera(camActionBigRight,1.5f,0.0f,0.7f);
						stampNow(water,1.0f,0.50f);
						foam3.SetActive(false);
						foam4.SetActive(false);
					}else{
						CameraControls.showActionCamera(camActionBigRightPipe,1.5f,0.0f,0.5f);
					}

				}else{
					dragRotate (type, valveRight, true, 1.0f, 20.0f);
				}
			}


		}

		// Click handling. Each zoom target pushes its camera; some pushes need a door to be
		// stamped and to have stopped animating first.
		if (type == InteractionEventType.Up) {
			if (crossPathZoom.focused) {
				CameraControls.pushCamera (camCrossPath, null, 1.5f, false, false, float.NaN);
			}

			if(crossRightZoom.focused){
				// When the click comes straight from camMain, the push passes through a via
				// camera. From any other camera it goes directly.
				if(CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference == camMain){
					CameraControls.pushCamera (camCrossRight, camCrossRightVia, 1.0f, false, false, float.NaN);
				}else{
					CameraControls.pushCamera (camCrossRight, null, 1.0f, false, false, float.NaN);
				}
			}

			if(crossLeftZoom.focused){
				if(CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference == camMain){
					CameraControls.pushCamera (camCrossLeft, camCrossLeftVia, 1.0f, false, false, float.NaN);
				}else{
					CameraControls.pushCamera (camCrossLeft, null, 1.0f, false, false, float.NaN);
				}
			}

			if (templeRightZoom.focused) {
				CameraControls.pushCamera (camTempleRight, null, 1.5f, false, false, float.NaN);
			}

			if (templeRightEnter.focused && wasStamped (templeDoor_Right) && !isAnimating (templeDoor_Right)) {
				CameraControls.pushCamera (camTempleRightEnter, null, 1.0f, false, false, float.NaN);
			}

			if (templeRightLeftPuzzleZoom.focused) {
				CameraControls.pushCamera (camTempleRightLeftPuzzle, null, 1.0f, false, false);
			}

			if( templeRightMiddlePuzzleZoom.focused){
				CameraControls.pushCamera (camTempleRightMiddlePuzzle, null, 1.0f, false, false);
			}

			if(templeRightRightPuzzleZoom.focused){
				CameraControls.pushCamera (camTempleRightRightPuzzle, null, 1.0f, false, false);
			}

			if (templeLeftZoom.focused) {
				CameraControls.pushCamera (camTempleLeft, null, 1.5f, false, false, float.NaN);
			}

			if (templeLeftEnterZoom.focused && wasStamped (templeDoor_Left) 
				&& !isAnimating(templeDoor_Left)) {
				CameraControls.pushCamera (camTempleLeftEnter, null, 1.0f, false, false, float.NaN);
			}

			if (templeLeftLeftPuzzleZoom.focused) {
				CameraControls.pushCamera (camTempleLeftLeftPuzzle, null, 1.0f, false, false, float.NaN);
			}

			if (templeLeftMiddlePuzzleZoom.focused) {
				CameraControls.pushCamera (camTempleLeftMiddlePuzzle, null, 1.0f, false, false, float.NaN);
			}

			if (templeLeftRightPuzzleZoom.focused) {
				CameraControls.pushCamera (camTempleLeftRightPuzzle, null, 1.0f, false, false, float.NaN);
			}

			if (crossLeftFowardZoom.focused) {
				CameraControls.pushCamera (camCrossLeftFoward, null, 1.0f, false, false, float.NaN);
			}

			if (cossLeftFowardLeftPuzzleZoom.focused) {
				CameraControls.pushCamera (camCrossLeftFowardLeftPuzzle, null, 1.0f, false, false, float.NaN);
			}

			if(wheelCloseZoom.focused){
				CameraControls.pushCamera (camWheel, null, 1.0f, false, false, float.NaN);	
			}

			if (templeMiddleZoom.focused) {
				CameraControls.pushCamera (camTempleMiddle, camCrossVia, 1.0f, false, false, float.NaN);
			}

			if (templeMiddleZoom2.focused) {
				CameraControls.pushCamera (camTempleMiddle, camCrossVia, 1.0f, false, false, float.NaN);
			}

			if (cossRightFowardZoom.focused) {
				CameraControls.pushCamera (camCrossRightFoward, null, 1.0f, false, false, float.NaN);
			}

			if (crossRightFowardRightPuzzleZoom.focused) {
				CameraControls.pushCamera (camCrossRightFowardRightPuzzle, null, 1.0f, false, false, float.NaN);
			}

			if(templeMiddleEnterZoom.focused){
				CameraControls.pushCamera (camTempleMiddleEnter, null, 1.0f, false, false, float.NaN);
			}

			if(templeMiddleLeftPuzzleZoom.focused){
				CameraControls.pushCamera (camTempleMiddleLeftPuzzle, null, 1.0f, false, false, float.NaN);
			}

			if(templeMiddleRightPuzzleZoom.focused){
				CameraControls.pushCamera (camTempleMiddleRightPuzzle, null, 1.0f, false, false, float.NaN);
			}

			// The middle crossing only opens after both valves have closed and water was stamped.
			if(templeMiddleCrossZoom.focused && wasStamped(water)){
				CameraControls.pushCamera (camTempleMiddleCross, null, 1.0f, false, false, float.NaN);
			}


			if(templeMiddleEndZoom.focused){
				CameraControls.pushCamera (camTempleMiddleEnd, null, 1.0f, false, false, float.NaN);
			}

			if (item_machete.focused) {
				CameraControls.takeItem<Items>(Items.Machete);
 

				solveQuest ("GetMachete");
			}

			if (noteRock.focused) {
				stampNow (noteRock, 1.0f, 0.0f);
				note2.usable = true;

			}

			// Each machete use on the ivy, after the wheel lid is open, raises numb and clears the
			// next group. On the third cut the ivy stops being usable, so numb does not go past 3
			// through this branch.
			if (ivyCutFw.hit && usingItem (0) && wasStamped(wheelLid)) {
				numb++;
				if (numb == 1) {
					stampNow (ivyCut1_1, 1.0f, 0.0f);
					stampNow (ivyCut1_2, 1.0f, 0.0f);
					stampNow (ivyCut1_3, 1.0f, 0.0f);
					stampNow (ivyCut1_4, 1.0f, 0.0f);
					stampNow (ivyCut1_5, 1.0f, 0.0f);
					stampNow (ivyCut1_6, 1.0f, 0.0f);
					stampNow (ivyCut1_7, 1.0f, 0.0f);
					stampNow (ivyCut1_8, 1.0f, 0.0f);
					stampNow (ivyCut1_9, 1.0f, 0.0f);
					stampNow (ivyCut1_10, 1.0f, 0.0f);
				}
				if (numb == 2) {
					stampNow (ivyCut2_1, 1.0f, 0.0f);
					stampNow (ivyCut2_2, 1.0f, 0.0f);
					stampNow (ivyCut2_3, 1.0f, 0.0f);
					stampNow (ivyCut2_4, 1.0f, 0.0f);
					stampNow (ivyCut2_5, 1.0f, 0.0f);
					stampNow (ivyCut2_6, 1.0f, 0.0f);
					stampNow (ivyCut2_7, 1.0f, 0.0f);
					stampNow (ivyCut2_8, 1.0f, 0.0f);

				}
				if (numb == 3) {
					stampNow (ivyCut3_1, 1.0f, 0.0f);
					stampNow (ivyCut3_2, 1.0f, 0.0f);
					stampNow (ivyCut3_3, 1.0f, 0.0f);
					stampNow (ivyCut3_4, 1.0f, 0.0f);
					stampNow (ivyCut3_5, 1.0f, 0.0f);
					stampNow (ivyCut3_6, 1.0f, 0.0f);
					ivyCutFw.usable = false;
				}
			}

			if (prednji.focused || zadnji.focused) {
				CameraControls.finishLevel (camPortalFinish);
			}

			// ivyCut3_1 is stamped only on the third cut, so the key can be taken only after the
			// ivy is fully cleared.
			if (item_GateKeyPickup.focused && wasStamped(ivyCut3_1)) {
				CameraControls.takeItem<Items>(Items.Key);

				solveQuest ("GetKey");
			}

			// Placing the key shows the placed key and both portal faces and makes the portal
			// usable; clicking either face then finishes the level.
			if (usingItem (1) && portalKeyHit.hit) {
				item_portalKeyPlaced.visible = true;
				Portal.usable = true;
				prednji.visible = true;
				zadnji.visible = true;
				CameraControls.removeUsedItem ();
				solveQuest ("UseKey");
			}

			// The three connect puzzles in the left temple unlock in a chain: each puzzle is
			// handled only while its own reward is unstamped and the previous puzzle's lid is
			// stamped. The middle puzzle compares lines on the z/y plane ('x' excluded) and uses
			// the blocked pairs.
			if (currentCamera == camTempleLeftLeftPuzzle && !wasStamped(templeLeftRightPuzzleLid)) {
				if (HandlePuzzleConnect (buttonsLeftList, puzzleConnectLeftTypes, puzzleConnectLeftCurrent, lasersLeft, 'z')) {
					CameraControls.showActionCamera (camActionLeftTemple, 1.6f, 0.2f, 0.7f);
					stampNow (templeLeftRightPuzzleLid, 1.0f, 1.2f);

					solveQuest ("SolveLeftPuzzleOne");
				}
			} else if (currentCamera == camTempleLeftRightPuzzle && !wasStamped(templeLeftMiddlePuzzleLid) 
				&& wasStamped(templeLeftRightPuzzleLid)) {
				if (HandlePuzzleConnect (buttonsRightList, puzzleConnectRightTypes, puzzleConnectRightCurrent, lasersRight, 'z')) {
					CameraControls.showActionCamera (camTempleLeftAction2, 1.6f, 0.2f, 0.7f);
					stampNow (templeLeftMiddlePuzzleLid, 1.0f, 1.2f);

					solveQuest ("SolveLeftPuzzleTwo");
				}
			} else if (currentCamera == camTempleLeftMiddlePuzzle && !wasStamped(templeLeft_Ring)
				&& wasStamped(templeLeftMiddlePuzzleLid)) {
				if (HandlePuzzleConnect (buttonsMiddleList, puzzleConnectMiddleTypes, puzzleConnectMiddleCurrent, lasersMiddle, 'x', blockedConnections)) {
					stampNow (templeLeft_Ring, 1.0f, 0.0f);

					solveQuest ("SolveLeftPuzzleThree");
				}
			} else {
				if (connectTwoFirst != null) {
					connectTwoFirst = null;
					connectTwoSecond = null;
					connectTwoFirstIndex = -1;
					connectTwoSecondIndex = -1;
				}
			}
		}
		if(type == InteractionEventType.Update){

			// Updates currentCamera from the top of the camera stack; the Down and Up branches
			// then compare it with camera elements.
			currentCamera = CameraControls.cameraStack[CameraControls.cameraStack.Count-1].reference;


			if (templeLeft_Laser.visible) {

				// The left laser reaches its sensor only while CircleLeft.current is strictly
				// between 0.52 and 0.762. For example, 0.6 hits the sensor and shows the rear
				// beam, while 0.8 shows the hit particles and the other rear beam.
				if (CircleLeft.current > 0.52f && CircleLeft.current < 0.762f) {
					laserHitLeft.SetActive (false);
					templeLeft_LaserRear.visible = true;
					templeLeft_LaserRear2.visible = false;
					stampNow (sensorLeft, 2.0f, 0.0f);
					if (!solvedLaserCircles [1]) {
						solvedLaserCircles [1] = true;
					}

				} else {
					stampNow (sensorLeft, -2.0f, 0.0f);
					laserHitLeft.SetActive (true);
					templeLeft_LaserRear2.visible = true;
					templeLeft_LaserRear.visible = false;
				}

			} else {
				stampNow (sensorLeft, -2.0f, 0.0f);
				laserHitLeft.SetActive (false);
			}

			if (templeRight_Laser.visible) {

				// The right circle's window is 0.288 to 0.52, open at both ends, so exactly 0.52
				// misses on this side and on the left.
				if (CircleRight.current > 0.288f && CircleRight.current < 0.52f) {
					laserHitRight.SetActive (false);
					templeRight_LaserRear.visible = true;
					templeRight_LaserRear2.visible = false;
					stampNow (sensorRight, 2.0f, 0.0f);
					if (!solvedLaserCircles [0]) {
						solvedLaserCircles [0] = true;
					}
				} else {
					stampNow (sensorRight, -2.0f, 0.0f);
					laserHitRight.SetActive (true);
					templeRight_LaserRear2.visible = true;
					templeRight_LaserRear.visible = false;
				}

			} else {
				stampNow (sensorRight, -2.0f, 0.0f);
				laserHitRight.SetActive (false);
			}

			// Both sensors must be above 0.4 in the same frame. This runs every frame while that
			// holds, but the camera move, the sand and the quest run only when stampNow returns
			// true.
			if (sensorLeft.current > 0.4f && sensorRight.current > 0.4f){
				if(stampNow(templeDoor_Middle,0.5f,0.6f)){
					CameraControls.showActionCamera(camTempleMiddleAction,1.5f,0.5f,0.5f);
					pParticlesSand1.Play();
					solveQuest ("OpenMiddleDoor");
				}
				templeMiddleEnterZoom.visible = true;

			}

			// A solved ring above 0.3 switches on the full laser once. The visible check keeps
			// this from running again on later frames.
			if (templeLeft_Ring.current > 0.3f && !templeLeft_Laser.visible) {
				templeLeft_Laser.visible = true;
				templeLeft_LaserSmall.visible = false;
				templeLeft_LaserRear.visible = true;
			}

			if (templeRight_Ring.current > 0.3f && !templeRight_Laser.visible) {
				templeRight_Laser.visible = true;
				templeRight_LaserSmall.visible = false;
				// The laser cache is invalidated only when the rear beam appears for the first
				// time.
				if (!templeRight_LaserRear.visible) {
					CameraControls.invalidateLaserCache ();
				}
				templeRight_LaserRear.visible = true;

			}

			// Leaving the left temple's puzzle views pushes the pending button back down (stamped
			// to -2), so it does not stay raised.
			if (connectTwoFirst != null && 
				currentCamera != camTempleLeftLeftPuzzle &&
				currentCamera != camTempleLeftMiddlePuzzle && 
				currentCamera != camTempleLeftRightPuzzle) {
				stampNow (connectTwoFirst, -2.0f, 0.0f);
			}


			// A door opens only after its handle is released with a committed value past 0.5. The
			// stampNow result gates the effects, so the handle lock, the sand, the camera move and
			// the quest do not repeat.
			if (!templeDoor_LeftHandle.focused && templeDoor_LeftHandle.commited > 0.5f) {
				if(stampNow(templeDoor_Left, 1.0f, 0.0f)){
					stampNow(templeDoor_LeftHandle,1.0f,0.0f);
					pParticlesSand2.Play();
					CameraControls.showActionCamera(camTempleLeft,0.4f,0.0f,0.5f);
					solveQuest ("OpenLeftTempleDoor");
				}

			}


			if (!templeDoor_RightHandle.focused && templeDoor_RightHandle.commited > 0.5f) {
				if(stampNow(templeDoor_Right, 1.0f, 0.0f)){
					stampNow(templeDoor_RightHandle,1.0f, 0.0f);
					pParticlesSand3.Play();
					CameraControls.showActionCamera(camTempleRight,0.4f,0.0f,0.5f);
					solveQuest ("OpenRightTempleDoor");
				}

			}
				

			// Each jig that is not held moves toward the hotspot pickHotspot chooses, at 0.2 times
			// the frame time, so released jigs settle into a position.
			for (int i = 0; i < puzzleJigLeftList.Length; i++) {
				if (!puzzleJigLeftList [i].focused) {
					moveTowardsHotspot (puzzleJigLeftList [i], pickHotspot (puzzleJigLeftList [i], hotspots4), LevelTime.deltaTime * 0.2f);
				}
			}

			for (int i = 0; i < puzzleJigRightList.Length; i++) {
				if (!puzzleJigRightList [i].focused) {
					moveTowardsHotspot (puzzleJigRightList [i], pickHotspot (puzzleJigRightList [i], hotspots4), LevelTime.deltaTime * 0.2f);
				}
			}

			for (int i = 0; i < puzzleJigMiddleList.Length; i++) {
				if (!puzzleJigMiddleList [i].focused) {
					moveTowardsHotspot (puzzleJigMiddleList [i], pickHotspot (puzzleJigMiddleList [i], hotspots4), LevelTime.deltaTime * 0.2f);
				}
			}


			// Each rotate puzzle is checked every frame until its reward is stamped. The rewards
			// do not depend on each other, so these puzzles can be solved in any order.
			if (!wasStamped(templeRightRightPuzzleLid)) {
				if(CheckPuzzleRotateSolved(puzzleJigLeftList, puzzleJigLeftCorrect)){
					CameraControls.showActionCamera (camTempleRightAction, 1.6f, 0.2f, 0.7f);
					stampNow (templeRightRightPuzzleLid, 1.0f, 1.2f);

					solveQuest ("SolveRightPuzzleOne");
				}
			}

			if (!wasStamped(templeRightMiddlePuzzleLid)) {
				if(CheckPuzzleRotateSolved(puzzleJigRightList, puzzleJigRightCorrect, puzzleJigRightCorrectAlt)){
					CameraControls.showActionCamera (camTempleRightAction2, 1.6f, 0.2f, 0.7f);
					stampNow (templeRightMiddlePuzzleLid, 1.0f, 1.2f);

					solveQuest ("SolveRightPuzzleTwo");
				}
			}

			if (!wasStamped(templeRight_Ring)) {
				if(CheckPuzzleRotateSolved(puzzleJigMiddleList, puzzleJigMiddleCorrect,
					puzzleJigMiddleCorrectAlt, puzzleJigMiddleCorrectAlt2, puzzleJigMiddleCorrectAlt3)){
					stampNow (templeRight_Ring, 1.0f, 0.0f);

					solveQuest ("SolveRightPuzzleThree");
				}
			}



			// The note lid opens when either the right jigs or the middle jigs match one of their
			// other settings.
			if (!wasStamped(note3Lid)) {
				if(CheckPuzzleRotateSolved(puzzleJigRightList, puzzleJigRightSecret, puzzleJigRightSecretAlt)
					|| CheckPuzzleRotateSolved(puzzleJigMiddleList, puzzleJigMiddleSecret, puzzleJigMiddleSecretAlt)){
					stampNow(note3Lid, 1.0f, 0.0f);
					note3.usable = true;
					CameraControls.showActionCamera(camCrossLeftFowardLeftPuzzle,1.5f,0.0f,0.5f);
				}
			}

		}
	}

	/// <summary>
	/// Returns true when every jig's 4 * commited equals the main list or one of the other lists.
	/// The comparison is exact, so commited values of 0.5 and 0.25 give 2 and 1 and match, while a
	/// jig still part-way between hotspots matches nothing. The lists are indexed by jig, so each
	/// one needs at least as many entries as puzzleJigList.
	/// </summary>
	private static bool CheckPuzzleRotateSolved(Element[] puzzleJigList, int[] correctList, params int[][] altCorrectLists){
		bool correct = true;
		for(int i = 0; i < puzzleJigList.Length; i++){
			if(4 * puzzleJigList[i].commited != correctList[i]){
				correct = false;
				break;
			}
		}

		if(correct){ return true; }

		// Null entries in the other lists are skipped. The loop keeps going after a match, but a
		// later list is only tested while correct is false, so a found match stays true.
		for(int j = 0; j < altCorrectLists.Length; j++ ){
			if(altCorrectLists[j] != null && !correct){
				correct = true;
				for(int i = 0; i < puzzleJigList.Length; i++){
					if(4 * puzzleJigList[i].commited != altCorrectLists[j][i]){
						correct = false;
						break;
					}
				}
			}
		}


		return correct;
	}

	/// <summary>
	/// Runs one connect-puzzle click. A focused button that is not raised (current below 0.1)
	/// becomes the first pick or the second pick; a raised button removes its laser. It returns
	/// true only on the click that adds a line and leaves no button with a 0 in
	/// puzzleConnectCurrent.
	/// </summary>
	private static bool HandlePuzzleConnect(Element[] buttonsList, int[] puzzleConnectTypes,
		int[] puzzleConnectCurrent, List<GameObject> lasers, char axisToExclude, int[][] blockedConnections = null){
		bool end = false;
		for (int j = 0; j < buttonsList.Length; j++) {
			if (buttonsList [j].focused) {

				if (buttonsList[j].current < 0.1f) {

					// First pick: the position is stored before stampNow raises the button to 5,
					// so the laser starts from where the button rests.
					if (connectTwoFirst == null) {
						connectTwoFirst = buttonsList [j];
						connectTwoFirstIndex = j;
						connectTwoFirstUnstampedPosition = connectTwoFirst.gameObject.transform.position;
						stampNow (connectTwoFirst, 5.0f, 0.0f);
					} else if (puzzleConnectTypes [connectTwoFirstIndex] == puzzleConnectTypes [j]
						&& buttonsList [j] != connectTwoFirst) {
						connectTwoSecond = buttonsList [j];
						connectTwoSecondIndex = j;
					} else {
						stampNow (connectTwoFirst, -5.0f, 0.0f);
						connectTwoFirst = null;
						connectTwoFirstIndex = -1;
					}

					if (connectTwoSecond != null) {
						// Blocked pairs are refused: both buttons are stamped down and nothing
						// else changes.
						if (CheckWallCollision (connectTwoFirstIndex, connectTwoSecondIndex, blockedConnections)) {

							// When either end already has a line, every laser whose name contains
							// that index is removed and both of its ends are freed. The other end
							// of each such laser is read from the "first-second" name.
							if (puzzleConnectCurrent [connectTwoFirstIndex] != 0
							   || puzzleConnectCurrent [connectTwoSecondIndex] != 0) {

								List<GameObject> laserDeletionList = new List<GameObject> ();
								for (int m = 0; m < lasers.Count; m++) {
									if (lasers [m].name.Contains (connectTwoFirstIndex.ToString ())) {
										string[] connectedElements = lasers [m].name.Split (new char[]{ '-' });
										int mirrorIndex = -1;
										if (connectedElements [0] == connectTwoFirstIndex.ToString ()) {
											mirrorIndex = int.Parse (connectedElements [1]);
										} else {
											mirrorIndex = int.Parse (connectedElements [0]);
										}
										laserDeletionList.Add (lasers [m]);	
										puzzleConnectCurrent [connectTwoFirstIndex] = 0;
										puzzleConnectCurrent [mirrorIndex] = 0;
									}


									if (lasers [m].name.Contains (connectTwoSecondIndex.ToString ())) {
										string[] connectedElements = lasers [m].name.Split (new char[]{ '-' });
										int mirrorIndex = -1;
										if (connectedElements [0] == connectTwoSecondIndex.ToString ()) {
											mirrorIndex = int.Parse (connectedElements [1]);
										} else {
											mirrorIndex = int.Parse (connectedElements [0]);
										}
										// A laser that touches both picked buttons is added to the
										// deletion list only once, so it is not destroyed twice.
										if (!laserDeletionList.Contains (lasers [m])) {
											laserDeletionList.Add (lasers [m]);
										}
										puzzleConnectCurrent [connectTwoSecondIndex] = 0;
										puzzleConnectCurrent [mirrorIndex] = 0;
									}
								}

								// Deletion happens after the scan, so the lasers list is not
								// changed while the loop above is still indexing it.
								for (int m = 0; m < laserDeletionList.Count; m++) {
									Destroy (laserDeletionList [m]);
									lasers.Remove (laserDeletionList [m]);
								}

							}


							// Marks both picks as connected. The line's name encodes the pair as
							// "first-second", which CheckLaserCollision and the removal code parse
							// back into indices.
							puzzleConnectCurrent [connectTwoFirstIndex] = 1;
							puzzleConnectCurrent [connectTwoSecondIndex] = 1;

							AudioPlayer.play(buttonsList[connectTwoFirstIndex].soundCustom);

							GameObject newGamObj = new GameObject (connectTwoFirstIndex + "-" + connectTwoSecondIndex, typeof(LineRenderer));
							LineRenderer newLine = newGamObj.GetComponent<LineRenderer> ();
							newLine.positionCount = 2;
							newLine.SetPosition (0, connectTwoFirstUnstampedPosition);
							// The end point is the second button's current position; that button
							// is only raised at the end of this block, after the line is made.
							newLine.SetPosition (1, connectTwoSecond.gameObject.transform.position);
							newLine.startWidth = 0.5f;
							newLine.endWidth = 0.5f;
							newLine.material = laserMaterial;
							lasers.Add (newGamObj);

							connectedElements [newGamObj] = new Element[]{
								connectTwoFirst, connectTwoSecond
							};

							// Runs after the new line is added, so any older lines it crosses, and
							// their buttons, are cleared before the completion check below.
							CheckLaserCollision (newGamObj, lasers, puzzleConnectCurrent, axisToExclude);

							end = true;

							for (int m = 0; m < puzzleConnectCurrent.Length; m++) {
								if (puzzleConnectCurrent [m] == 0) {
									end = false;
								}
							}

							stampNow (connectTwoSecond, 5.0f, 0.0f);
						} else {
							stampNow (connectTwoFirst, -1.0f, 0.0f);
							stampNow (connectTwoSecond, -1.0f, 0.0f);
						}

						// The selection is cleared after every second pick, whether it was linked
						// or refused.
						connectTwoFirst = null;
						connectTwoSecond = null;
						connectTwoFirstIndex = -1;
						connectTwoSecondIndex = -1;
					}

				} else {

					//remove connection
					foreach (KeyValuePair<GameObject,Element[]> connectedElement in connectedElements) {
						Element firstConnectedElement = null;
						Element secondConnectedElement = null;
						for (int a = 0; a < connectedElement.Value.Length; a++) {
							if (connectedElement.Value [a] == buttonsList [j]) {
								if (a == 0) {
									firstConnectedElement = connectedElement.Value [a];
									secondConnectedElement = connectedElement.Value [a + 1];
                                } else {
									firstConnectedElement = connectedElement.Value [a - 1];
									secondConnectedElement = connectedElement.Value [a];
								}
							}

						}
							
						if (firstConnectedElement != null && secondConnectedElement != null) {

							int firstIndex = -1;
							int secondIndex = -1;
							for (int i = 0; i < buttonsList.Length; i++) {
								if (buttonsList [i] == firstConnectedElement) {
									firstIndex = i;
								}

								if (buttonsList [i] == secondConnectedElement) {
									secondIndex = i;	
								}
							}
							for(int i = 0; i < connectedElement.Value.Length; i++){
								stampNow (connectedElement.Value [i], -1.0f, 0.0f);
							}

							connectedElements.Remove (connectedElement.Key);
							lasers.Remove (connectedElement.Key);
							Destroy (connectedElement.Key);

							puzzleConnectCurrent [firstIndex] = 0;
							puzzleConnectCurrent [secondIndex] = 0;

							break;
						}

					}


					// A pending first pick is lowered in place of the clicked button when there is
					// one.
					if (connectTwoFirst != null) {
						stampNow (connectTwoFirst, -1.0f, 0.0f);
					} else {
						stampNow (buttonsList [j], -1.0f, 0.0f);
					}
					connectTwoFirst = null;
				}



			}
		}

		return end;
	}

	/// <summary>
	/// Returns false when the pair appears in blockedConnections, in either order. With the pair
	/// {3, 8}, linking 8 to 3 returns false. A null list blocks nothing.
	/// </summary>
	private static bool CheckWallCollision(int firstIndex, int secondIndex, int[][] blockedConnections){
		if (blockedConnections != null) {
			for (int i = 0; i < blockedConnections.Length; i++) {
				if (blockedConnections [i] [0] == firstIndex && blockedConnections [i] [1] == secondIndex
					|| blockedConnections [i] [0] == secondIndex && blockedConnections [i] [1] == firstIndex) {
					return false;
				}
			}
		}

		return true;
	}

	/// <summary>
	/// Compares the newest laser (the last entry) with every earlier one, on the plane left after
	/// dropping axisToExclude. Each earlier laser that truly crosses it is destroyed, and its
	/// buttons and slots are reset. Returns true when at least one was removed.
	/// </summary>
	private static bool CheckLaserCollision(GameObject go, List<GameObject> lasers, int[] puzzleConnectCurrent, char axisToExclude){
		LineRenderer axisToExcludeLine = go.GetComponent<LineRenderer> ();
		List<int> ints = new List<int> ();

		// The count minus one skips the last entry, which is the new line itself.
		for (int i = 0; i < lasers.Count - 1; i++) {
			LineRenderer lastCreatedLine = lasers [i].GetComponent<LineRenderer>();

			Vector2 a1 = GetMatchingVector2 (axisToExclude, axisToExcludeLine, 0);
			Vector2 a2 = GetMatchingVector2 (axisToExclude, axisToExcludeLine, 1);

			Vector2 b1 = GetMatchingVector2 (axisToExclude, lastCreatedLine, 0);
			Vector2 b2 = GetMatchingVector2 (axisToExclude, lastCreatedLine, 1);

			// LineIntersectionPoint only finds where the infinite lines meet. The checks below
			// keep the point only if it lies within both segments, with a margin of 0.01. A
			// vertical segment (same x at both ends) is checked on y, because its x range has zero
			// width.
			if (LineIntersectionPoint (a1, a2, b1, b2)) {

				float eps = 0.01f;

				if(b1.x == b2.x){
					if (!(Math.Min (b1.y, b2.y) - eps <= intersectionPoint.y)) {
						continue;
					} else if (!(intersectionPoint.y <= Math.Max (b1.y, b2.y) + eps)) {
						continue;
					}

				}else if(!(Math.Min(b1.x,b2.x)-eps<=intersectionPoint.x) 
					|| !(intersectionPoint.x<=Math.Max(b1.x,b2.x)+eps)){
					continue;
				}

				if (a1.x == a2.x) {
					if (!(Math.Min (a1.y, a2.y) - eps <= intersectionPoint.y)) {
						continue;
					} else if (!(intersectionPoint.y <= Math.Max (a1.y, a2.y) + eps)) {
						continue;
					}
				} else if (!(Math.Min (a1.x, a2.x) - eps <= intersectionPoint.x)
				          	|| !(intersectionPoint.x <= Math.Max (a1.x, a2.x) + eps)) {
					continue;
				}

				// Indices are added in increasing order, which the removal loop below relies on.
				ints.Add (i);
			}
		}

		if (ints.Count > 0) {

			// Each RemoveAt shifts later entries down by one, so the i-th stored index is reduced
			// by i. For example, with stored indices {1, 3}, the first pass removes entry 1 and
			// the second pass removes entry 3 - 1 = 2, which was originally at 3.
			for (int i = 0; i < ints.Count; i++) {
				Debug.Log (lasers [ints [i] - i].name);

				if(connectedElements.ContainsKey(lasers[ints[i] - i])){
					stampNow (connectedElements [lasers [ints [i] - i]] [0], -1.0f, 0.0f);
					stampNow (connectedElements [lasers [ints [i] - i]] [1], -1.0f, 0.0f);
					connectedElements.Remove (lasers [ints [i] - i]);
				}
				// Both ends are parsed from the "first-second" name, so the lasers in this list
				// must keep that naming.
				string[] strings = lasers [ints [i] - i].name.Split (new char[]{ '-' });
				puzzleConnectCurrent [int.Parse (strings [0])] = 0;
				puzzleConnectCurrent [int.Parse (strings [1])] = 0;
				Destroy (lasers [ints [i] - i]);
				lasers.RemoveAt (ints [i] - i);
			}

			return true;
		} else {
			return false;
		}

	}

	/// <summary>
	/// Projects a line point onto two axes by dropping one: 'z' keeps (x, y), 'x' keeps (z, y) and
	/// 'y' keeps (x, z). Any other character logs an error and falls back to (x, y).
	/// </summary>
	private static Vector2 GetMatchingVector2(char axisToExclude, LineRenderer lineRenderer, int position){
		if (axisToExclude.Equals(('z'))) {
			return new Vector2(lineRenderer.GetPosition(position).x, lineRenderer.GetPosition(position).y);
		} else if(axisToExclude.Equals(('x'))){
			return new Vector2(lineRenderer.GetPosition(position).z, lineRenderer.GetPosition(position).y);
		} else if(axisToExclude.Equals(('y'))){
			return new Vector2(lineRenderer.GetPosition(position).x, lineRenderer.GetPosition(position).z);
		} else {
			Debug.LogError (axisToExclude + " axis doesn't match X,Y or Z axis. Returning Vector without axis Z");
			return new Vector2(lineRenderer.GetPosition(position).x, lineRenderer.GetPosition(position).y);
		}
	}

	/// <summary>
	/// Intersects two infinite lines given in the form A*x + B*y = C and stores the point in
	/// intersectionPoint. For (0,0)-(2,2) and (0,2)-(2,0), A1 = 2, B1 = -2, C1 = 0, A2 = -2, B2 =
	/// -2 and C2 = -4, so delta = -8 and the point is (1, 1).
	/// </summary>
	private static bool LineIntersectionPoint(Vector2 ps1, Vector2 pe1, Vector2 ps2, Vector2 pe2){
		// Get A,B,C of first line - points : ps1 to pe1
		float A1 = pe1.y - ps1.y;
		float B1 = ps1.x - pe1.x;
		float C1 = A1 * ps1.x + B1 * ps1.y;

		// Get A,B,C of second line - points : ps2 to pe2
		float A2 = pe2.y - ps2.y;
		float B2 = ps2.x - pe2.x;
		float C2 = A2 * ps2.x + B2 * ps2.y;

		// Get delta and check if the lines are parallel
		float delta = A1 * B2 - A2 * B1;


		// A delta of zero means the lines are parallel or the same line. No point is written then,
		// and intersectionPoint keeps its previous value.
		if (delta == 0) {
			return false;
		} else {
			intersectionPoint = new Vector3 ((B2 * C1 - B1 * C2) / delta, (A1 * C2 - A2 * C1) / delta, 0);
			return true;
		}
	}
}
