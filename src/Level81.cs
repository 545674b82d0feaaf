/*
 * Runs a desert level with three ball-track cube puzzles, temple doors, a sand dig, a timed
 * dynamite fuse and a portal key that must be placed to finish. init builds the element wiring,
 * the three CubePuzzle track graphs, the sounds and the camera links. processEvent is then called
 * for every interaction type: it passes each puzzle through handleCubePuzzleEvo, reacts to taps
 * and drags on Up, Down and DragEnd, and runs animation loops, the fuse and camera tilt on Update.
 * All state is static and shared by these methods, and save and load write and read it in one
 * fixed order.
 */
using System;
using System.IO;
using UnityEngine;


/// <summary>
/// Every field here is static, so one level instance's state is shared by all callers, and init
/// must run before processEvent, save or load touches the puzzles.
/// </summary>
public class Level81 : LevelBase81
{
	//MEMBER VARIABLES
	static Element[] cube1RotationPoints;
	static Element[] cube2RotationPoints;
	static Element[] cube3RotationPoints;

    //STATE VARIABLES
    static float p1YTilt;
	static float p2YTilt;
	static float p3YTilt;
	static CubePuzzle cube1;
	static CubePuzzle cube2;
	static CubePuzzle cube3;
	/// <summary>
	/// While true, the matching empP element is driven back and forth between current 0 and 1 on
	/// every Update.
	/// </summary>
	static bool empP1Animating;
	static bool empP2Animating;
	static bool empP3Animating;
	/// <summary>
	/// textureOffset scrolls the fuse line texture by textureOffsetSpeed per second; when it passes
	/// 0.5 the dynamite goes off.
	/// </summary>
	static float textureOffsetSpeed;
	static float textureOffset;
	/// <summary>
	/// Last seen fuse animation value, used to restart the fuse from the same place if its
	/// animation stops before the explosion.
	/// </summary>
	static float fuseCurrent;

    //QUEST STRINGS
    static string[] quests = {
        "TakePenta",
		"PlacePenta",
		"SolveCube1",
		"SolveCube2",
		"TakeSixtaandPlaceSixta",
        "SolveCube3andKey",
		"PlacePortal"
	};

    /// <summary>
    /// State of one ball-track puzzle: the track graph, the correct button for each junction, the
    /// ball's place on the track and its movement flags.
    /// </summary>
    class CubePuzzle
    {
        /// <summary>
        /// Track segments. Index 0 is the start, odd indexes are dead ends the ball runs out and
        /// back on, and each even segment ends at a junction that leads to the next odd and even
        /// segments; the last segment's last point is the goal.
        /// </summary>
        public Element[][] paths;
        /// <summary>
        /// One button index per junction, read as btnSolution[currentPath / 2] when the ball sits
        /// at the end of an even segment.
        /// </summary>
        public int[] btnSolution;
        public int currentPath;
        public int currentPoint;
        public bool isMoving;
        public bool isMovingBack;
		public bool ballRotating;
		public bool solved;
     
        public CubePuzzle(Element[][] paths, int[] btnSolution, int currentPath, int currentPoint, bool isMoving, bool isMovingBack)
        {
            this.paths = paths;
            this.btnSolution = btnSolution;
            this.currentPath = currentPath;
            this.currentPoint = currentPoint;
            this.isMoving = isMoving;
            this.isMovingBack = isMovingBack;
			this.ballRotating = false;
			this.solved = false;
        }

        /// <summary>
        /// Reads the CubePuzzle layout written by save into the arrays init already built, so init
        /// must run first; the stored counts are not used to resize anything.
        /// </summary>
        public void load(BinaryReader reader)
        {
            // -1 means save found no paths; any other value is ignored, and the point count comes
            // from the existing jagged array.
            if (reader.ReadInt32() != -1)
            {
                for (int i = 0; i < paths.Length; i++)
                {
                    for (int j = 0; j < paths[i].Length; j++)
                    {
                        paths[i][j] = CameraControls.readElement(reader);
                    }
                }
            }

			// Values are written into the existing btnSolution in place, so a stored size larger
			// than that array throws.
			int size = reader.ReadInt32();

            if (size != -1)
            {
                for (int i = 0; i < size; i++)
                {
                    btnSolution[i] = reader.ReadInt32();
                }
            }

            currentPath = reader.ReadInt32();
            currentPoint = reader.ReadInt32();
            isMoving = reader.ReadBoolean();
            isMovingBack = reader.ReadBoolean();
            ballRotating = reader.ReadBoolean();
			solved = reader.ReadBoolean();
        }
        /// <summary>
        /// Writes a count or -1 for paths and for btnSolution, then the elements, then the position
        /// and the four flags, in the order load reads them back.
        /// </summary>
        public void save(BinaryWriter writer)
        {
            if (paths == null)
            {
                writer.Write(-1);
            }
            else
            {
                writer.Write(paths.Length);
                for (int i = 0; i < paths.Length; i++)
                {
                    for (int j = 0; j < paths[i].Length; j++)
                    {
                        CameraControls.writeElement(writer, paths[i][j]);
                    }
                }
            }
            if (btnSolution == null)
            {
                writer.Write(-1);
            }
            else
            {
                writer.Write(btnSolution.Length);
                for (int i = 0; i < btnSolution.Length; i++)
                {
                    writer.Write(btnSolution[i]);
                }
            }
            writer.Write(currentPath);
            writer.Write(currentPoint);
            writer.Write(isMoving);
            writer.Write(isMovingBack);
            writer.Write(ballRotating);
            writer.Write(solved);
        }
    }



    /// <summary>
    /// Restores the level state in exactly the order save writes it; any change to one method has
    /// to be made in the other as well.
    /// </summary>
    public static void load(BinaryReader reader)
	{
		p1YTilt = reader.ReadSingle();
		p2YTilt = reader.ReadSingle();
		p3YTilt = reader.ReadSingle();

		// Each cube reads its own block first, so the three rotation-point blocks follow only
		// after all three puzzles.
		cube1.load(reader);
		cube2.load(reader);
		cube3.load(reader);

        // -1 marks an array that was null when saved; otherwise the elements go into the array
        // init created, which must be at least that long.
        int cube1PointsSize = reader.ReadInt32();
        if (cube1PointsSize != -1)
        {
            for (int i = 0; i < cube1PointsSize; i++)
            {
                cube1RotationPoints[i] = CameraControls.readElement(reader);
            }
        }

        int cube2PointsSize = reader.ReadInt32();
        if (cube2PointsSize != -1)
        {
            for (int i = 0; i < cube2PointsSize; i++)
            {
                cube2RotationPoints[i] = CameraControls.readElement(reader);
            }
        }

        int cube3PointsSize = reader.ReadInt32();
        if (cube3PointsSize != -1)
        {
            for (int i = 0; i < cube3PointsSize; i++)
            {
                cube3RotationPoints[i] = CameraControls.readElement(reader);
            }
        }

		// hintCheck is read here even though it is declared further down in the class.
		empP1Animating = reader.ReadBoolean();
		empP2Animating = reader.ReadBoolean();
		empP3Animating = reader.ReadBoolean();
		textureOffsetSpeed = reader.ReadSingle();
		textureOffset = reader.ReadSingle();
		hintCheck = reader.ReadBoolean();
		fuseCurrent = reader.ReadSingle();
	}
	
	/// <summary>
	/// Writes the level state in the order load reads it: tilts, the three puzzles, the three
	/// rotation-point arrays, then the flags, texture values, hintCheck and fuse position.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		writer.Write(p1YTilt);
		writer.Write(p2YTilt);
		writer.Write(p3YTilt);

		cube1.save(writer);
		cube2.save(writer);
		cube3.save(writer);

        if (cube1RotationPoints == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(cube1RotationPoints.Length);

            for (int i = 0; i < cube1RotationPoints.Length; i++)
            {
                CameraControls.writeElement(writer, cube1RotationPoints[i]);
            }
        }

        if (cube2RotationPoints == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(cube2RotationPoints.Length);

            for (int i = 0; i < cube2RotationPoints.Length; i++)
            {
                CameraControls.writeElement(writer, cube2RotationPoints[i]);
            }
        }

        if (cube3RotationPoints == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(cube3RotationPoints.Length);

            for (int i = 0; i < cube3RotationPoints.Length; i++)
            {
                CameraControls.writeElement(writer, cube3RotationPoints[i]);
            }
        }

		writer.Write(empP1Animating);
		writer.Write(empP2Animating);
		writer.Write(empP3Animating);
		writer.Write(textureOffsetSpeed);
		writer.Write(textureOffset);
		writer.Write(hintCheck);
		writer.Write(fuseCurrent);
	}

    enum Items
    {
        Penta,
        Hex,
        PortalKey
    }

    /// <summary>
    /// Tilt limits in degrees for doPuzzleCamera: up to 80 above and 20 below the starting view.
    /// </summary>
    const float MAX_UP_TILT = 80;
    const float MAX_DOWN_TILT = -20;

    static ParticleSystem TNTDustEffect;
	static ParticleSystem TNTFuseEffect;
	static Material TNTLineMat;

    /// <summary>
    /// Sets up the level once: quests, items, effects, starting visibility and usability, camera
    /// modes, the three track graphs, sounds, and the walking sound for each camera move.
    /// </summary>
    public static void init()
    {
        initLevel();
        initQuests(quests, quests);

        //B. ITEM INITIALIZATION 
        initItems(typeof(Items), new ItemTransformOffset[]{

            //Pentaface
            new ItemTransformOffset(0, 0, 0, -58.6f, 252.1f, 28.9f, 46.0f),

            //Hextagon
            new ItemTransformOffset(-0.04f, 0.12f, 0f, 64.9f, 75.3f, -106.29f, 36f),

            //PortalKey
            new ItemTransformOffset(0, 0, 0f, -32.8f, 34.79f, -157.15f, 23f)
        }, new Element[]{
            item_penta, item_hex, item_portalKey 
        });

			// Looks up the dust and fuse particle systems by scene name and parents the fuse
			// sparks to empTNTLine so they follow the burning fuse.
			TNTDustEffect = GameObject.Find("TNTDust").GetComponent<ParticleSystem>();
			TNTFuseEffect = GameObject.Find("PParticlesLaserHit").GetComponent<ParticleSystem>();
			TNTFuseEffect.transform.SetParent(empTNTLine.gameObject.transform);

			// Reads the renderer's material so the fuse texture offset can be scrolled on Update.
			TNTLineMat = TNTLine.gameObject.GetComponent<Renderer>().material;

        //C. LEVEL INITIALIZATION
        foreach (Element ele in pentaPlacedList)
        {
            ele.visible = false;
        }

        p1Token.visible = false;
        // All three puzzle views start level; only the first two idle animations run, and the
        // third is turned on once the lava room door opens.
        p1YTilt = 0f;
		p2YTilt = 0f;
		p3YTilt = 0f;
		empP1Animating = true;
		empP2Animating = true;
		empP3Animating = false;
		textureOffsetSpeed = 0.105f;
		textureOffset = 0f;
		// The first puzzle's buttons stay locked until the pentaface is placed.
		p1b1.usable = p1b2.usable = false;
		camP1.cameraType = CameraType.LookCraneHorizontal;
        camP1.cameraCrane = empP1Center;
        camP2.cameraType = CameraType.LookCraneHorizontal;
        camP2.cameraCrane = empP2Center;
        camP3.cameraType = CameraType.LookCraneHorizontal;
        camP3.cameraCrane = empP3Center;
        camRight.cameraType = CameraType.LookX100;
        camTemple2.cameraType = CameraType.LookX50;
        camFork1.cameraType = CameraType.LookX50;
        camFork3.cameraType = CameraType.LookX50;

        //Cube1(Cube3D One) elements settup
        Element[][] cube1Path = { new Element[] { empP1S0, empP1S0 },
                                    new Element[] { empP1S0, empP1S0 },
                                    new Element[] { empP1S0, empP1S1, empP1S2, empP1S3 },
                                    new Element[] { empP1S3, empP1S4, empP1S5, empP1S6 },
                                    new Element[] { empP1S3, empP1S7, empP1S8, empP1S9 },
                                    new Element[] { empP1S9, empP1S10, empP1S11 },
                                    new Element[] { empP1S9, empP1S12, empP1S13, empP1S14, empP1S15 },
                                    new Element[] { empP1S15, empP1S16 },
                                    new Element[] { empP1S15, empP1S17 }
        };

        // With { 0, 1, 0, 1 }, the junctions at the ends of segments 0, 2, 4 and 6 need buttons 0,
        // 1, 0 and 1 to reach segments 2, 4, 6 and 8; the other button leads into segments 1, 3, 5
        // or 7 and back.
        int[] cube1BtnSolutionPaths = { 0, 1, 0, 1 };
       
        //Initialize
        cube1 = new CubePuzzle(cube1Path, cube1BtnSolutionPaths, 0, 0, false, false);
		// The ball turns before leaving any of these points; see handleCubePuzzleEvo for how they
		// are looked up.
		cube1RotationPoints = new Element[]{ empP1S1, empP1S5, empP1S8, empP1S10, empP1S13,empP1S14 };

        //Cube2 (Cube HIGHEr) elements settup
        Element[][] cube2Path = { new Element[] { empP2S0, empP2S0 },
                                    new Element[] { empP2S0, empP2S0 },
                                    new Element[] { empP2S0, empP2S1, empP2S2, empP2S3, empP2S4},
                                    new Element[] { empP2S4, empP2S5, empP2S6, empP2S7},
                                    new Element[] { empP2S4, empP2S8, empP2S9 },
                                    new Element[] { empP2S9, empP2S10, empP2S11 },
                                    new Element[] { empP2S9, empP2S12, empP2S13},
                                    new Element[] { empP2S13, empP2S14, empP2S15 },
                                    new Element[] { empP2S13, empP2S16, empP2S17, empP2S18, empP2S19},

        };

        int[] cube2BtnSolutionPaths = { 0, 1, 0, 1 };

        //Initialize
        cube2 = new CubePuzzle(cube2Path, cube2BtnSolutionPaths, 0, 0, false, false);
		cube2RotationPoints = new Element[]{ empP2S1, empP2S3, empP2S6, empP2S8, empP2S10, empP2S12, empP2S14, empP2S18 };

        //cube 3 (Cube TNT) elements settup
        Element[][] cube3Path = { new Element[] { empP3S0, empP3S0 },
                                    new Element[] { empP3S0, empP3S0 },
                                    new Element[] { empP3S0, empP3S1, empP3S2},
                                    new Element[] { empP3S2, empP3S3, empP3S4, empP3S5, empP3S6},
                                    new Element[] { empP3S2, empP3S7, empP3S8},
                                    new Element[] { empP3S8, empP3S9, empP3S9b, empP3S10, empP3S11, empP3S12},
                                    new Element[] { empP3S8, empP3S13, empP3S14 },
                                    new Element[] { empP3S14, empP3S15, empP3S16},
                                    new Element[] { empP3S14, empP3S17, empP3S18, empP3S19, empP3S20},
        };

        // Button 0 is the correct choice at every junction of the third puzzle.
        int[] cube3BtnSolutionPaths = { 0, 0, 0, 0 };

        //Initialize
        cube3 = new CubePuzzle(cube3Path, cube3BtnSolutionPaths, 0, 0, false, false);
		cube3RotationPoints = new Element[]{ empP3S1, empP3S3, empP3S5, empP3S7, empP3S9, empP3S10, empP3S11, empP3S13, empP3S15, empP3S17, empP3S19 };
       
        hexPlaced1.visible = hexPlaced2.visible = false;

        // The main view is the first camera on the stack.
        CameraControls.pushCamera(camMain);

        //for the sand portal and item
        portalKeyPlaced.visible = false;
        // The portal can only be used once the key is inserted; the insert and take-back steps in
        // processEvent switch it on and off.
        portalEnergy.visible = false;
		portal.usable = false;

		sand1.soundActivate = new Sound(AudioLib.rockHit, false, 50f, 70f, 1f);
		sand2.soundActivate = new Sound(AudioLib.rockHit, false, 50f, 70f, 1f);
		temple1DoorIn.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
		temp1DoorOut.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f, 1f);
		empTNTLine.soundSlide = new Sound(AudioLib.fuse, false, 50f, 70f, 1f);

		p1b1.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		p1b2.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		p1Token.soundCustom = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		pentaPlaced2.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
		empP1Part1.soundActivate = new Sound(AudioLib.sfCube, false, 50f, 70f, 1f);
		p1Part1.soundActivate = new Sound(AudioLib.rockDebries2, false, 50f, 70f, 1f);

		p2b1.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		p2b2.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		p2Token.soundCustom = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		temple2DoorOut.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
		p2CubeAnim1.soundActivate = new Sound(AudioLib.sfCube, false, 50f, 70f, 1f);
		item_hex.soundActivate = new Sound(AudioLib.rockHit2, false, 50f, 70f, 1f);
		hexPlaced2.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);

		p3Door1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		p3Base.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
		p3b1.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		p3b2.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
		p3Token.soundCustom = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
		temple3DoorIn.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
		p3CubeAnim1.soundActivate = new Sound(AudioLib.sfCube, false, 50f, 70f, 1f);

		rock1.soundActivate = new Sound(AudioLib.explosion, false, 50f, 1000f, 1f);

		registerPortalSounds(portalGate, portalKeyPlaced, portalEnergy);

		// Each pair gives the looping footstep sound played when moving from the first camera to
		// the second; null marks entering camMain at the start.
		initMovementSounds(new CameraPairSound[]{
			new CameraPairSound(null, camMain, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camRight, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camRight, camTemple1Door, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camTemple1Door, camTemple1, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camTemple1, camP1, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camP1, camFork1, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camFork1, camRocks, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camFork1, camHop1, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camHop1, camHop2, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camHop2, camHop3, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camHop3, camTemple2, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camTemple2, camP2, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camTemple2, camFork2, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camFork2, camFork3, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camFork3, camTemple3Door, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camTemple3Door, camTemple3, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camTemple3, camHexPlace, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camTemple3, camP3, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camFork3, camPortal, new Sound(AudioLib.sandWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camPortal, camThroughPortal, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
		});
	}

	/// <summary>
	/// Set the first time the portal key is put in the slot, so the PlacePortal quest is solved
	/// only once; saved and restored with the level.
	/// </summary>
	static bool hintCheck = false;

	/// <summary>
	/// Called for every interaction type. The three puzzles are checked first on every call, then
	/// door drags on Down and DragEnd, taps and item use on Up, and per-frame animation, the fuse
	/// and camera tilt on Update.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{

		//handles any button presses on the CubePuzzles
		if (handleCubePuzzleEvo(type, p1Token, p1bList, cube1, cube1RotationPoints))
		{
			// Pops one extra camera level when the view can be recentred, then leaves the puzzle
			// view for the temple camera.
			if (CameraControls.canBeRecentered())
				CameraControls.popCamera();
			
			CameraControls.popCamera();
			CameraControls.pushCamera(camTemple1);
			CameraControls.showActionCamera(camTemple1);
			stampNow(temp1DoorOut, 0.6f, 1.1f);
			solveQuest("SolveCube1");
			foreach (Element ele in p1PartList)
			{
				stampNow(ele, 0.3f, 0.9f);
			}

			for (int i = 0; i < p1bList.Length; i++)
			{
				p1bList[i].usable = false;
			}
			p1Zoom.usable = false;

			// Stops the first puzzle's idle animation and drives empP1 back down faster than its
			// 0.25 idle rate.
			unstamp(empP1);
			stampNow(empP1, -2.5f, 0.4f);
			empP1Animating = false;
		}

		// handleCubePuzzleEvo returns true only on the frame the ball reaches the goal, since
		// puzzle.solved then blocks a second result, so each block runs once per puzzle.
		if (handleCubePuzzleEvo(type, p2Token, p2bList, cube2, cube2RotationPoints))
		{
			if (CameraControls.canBeRecentered())
				CameraControls.popCamera();
			
			CameraControls.popCamera();
			CameraControls.pushCamera(camTemple2);
			CameraControls.showActionCamera(camP2Action, 4f, 1f, 0.5f);
			stampNow(p2CubeAnim2, 1f, 1.5f);
			stampNow(p2CubeAnim1, 1f, 1.5f);
			stampNow(item_hex, 1f, 1.7f);
			stampNow(temple2DoorOut, 1f, 3f);
			solveQuest("SolveCube2");

			for (int i = 0; i < p2bList.Length; i++)
			{
				p2bList[i].usable = false;
			}
			p2Zoom.usable = false;
		}

		// The third puzzle keeps the current camera stack and only shows an action shot; the key
		// it frees is taken later on Up.
		if (handleCubePuzzleEvo(type, p3Token, p3bList, cube3, cube3RotationPoints))
		{
			CameraControls.showActionCamera(camTemple3);
			stampNow(p3CubeAnim1, 1f, 1.5f);
			stampNow(p3CubeAnim2, 1f, 1.5f);

			for (int i = 0; i < p3bList.Length; i++)
			{
				p3bList[i].usable = false;
			}
		}

		//temple door in zoom
		if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
		{
			// dragBegin is true only on DragEnd, so a drag moves the door on every call but only
			// its release can open it.
			bool dragBegin = type == InteractionEventType.DragEnd;

			//temple1 door
			if (temple1DoorIn.focused)
			{
				// Half the vertical drag difference is added to the door's position.
				LevelBase.stateOffset(temple1DoorIn, CameraControls.difference.y * 0.5f, dragBegin);

				// Releasing past 0.6 finishes the opening and locks the door; a smaller drag
				// leaves it where it was let go.
				if (dragBegin && temple1DoorIn.current > .6f)
				{
					stampNow(temple1DoorIn, 1f, 0);
					temple1DoorIn.usable = false;
				}
			}
			//temple3 door
			if (temple3DoorIn.focused)
			{
				LevelBase.stateOffset(temple3DoorIn, CameraControls.difference.y * 0.5f, dragBegin);

				if (dragBegin && temple3DoorIn.current > 0.6f)
				{
					stampNow(temple3DoorIn, 1f, 0);
					temple3DoorIn.usable = false;
				}
			}
		}

		// Navigation taps: each zoom target pushes its camera, some only after a door or note has
		// moved far enough.
		if (type == InteractionEventType.Up)
		{
			if (rightZoom.focused)
				CameraControls.pushCamera(camRight, camLRVia1);

			//temple1 door
			if (temple1DoorZoom.focused)
				CameraControls.pushCamera(camTemple1Door);

			if (temple1Zoom.focused && wasStamped(temple1DoorIn))
				CameraControls.pushCamera(camTemple1);

			// The first puzzle view opens only once the temple door has moved past 0.9.
			if (p1Zoom.focused && temple1DoorIn.current > 0.9f)
				CameraControls.pushCamera(camP1);

			if (fork1Zoom.focused && temp1DoorOut.current > 0.5f)
				CameraControls.pushCamera(camFork1);

			if (rocksZoom.focused)
				CameraControls.pushCamera(camRocks);

			if (secretZoom.focused && note3.current > 0.8f)
				CameraControls.pushCamera(camSecret);

			if (hop1Zoom.focused)
				CameraControls.pushCamera(camHop1, new Element[] { camHop1Via1, camHop1Via2 });

			if (hop2Zoom.focused)
				CameraControls.pushCamera(camHop2, camHop2Via1);

			if (hop3Zoom.focused)
				CameraControls.pushCamera(camHop3, camHop3Via1);

			if (temple2Zoom.focused)
				CameraControls.pushCamera(camTemple2, camTemple2Via1);

			if (p2Zoom.focused)
				CameraControls.pushCamera(camP2);

			if (fork2Zoom.focused && temple2DoorOut.current > 0.5f)
				CameraControls.pushCamera(camFork2);

			if (fork3Zoom.focused)
				CameraControls.pushCamera(camFork3);

			//temple3 door
			if (temple3DoorZoom.focused)
				CameraControls.pushCamera(camTemple3Door, new Element[] { camTemple3DoorVia1, camTemple3DoorVia2 }, 2f);
		
			if (temple3Zoom.focused && wasStamped(temple3DoorIn))
				CameraControls.pushCamera(camTemple3);

			// Before the hexagon is placed, the third puzzle's zoom goes to the hexagon slot view
			// instead of the puzzle.
			if (p3Zoom.focused)
				CameraControls.pushCamera(hexPlaced1.visible ? camP3 : camHexPlace);

			if (portalZoom.focused)
				CameraControls.pushCamera(camPortal);

			//portalKey insert
			if (usingItem((int)Items.PortalKey) && portalKeyHit.hit && !hintCheck)
			{
				// Only the quest flag changes here; the key itself is placed by the insert step
				// further down in the same call.
				hintCheck = true;
				solveQuest("PlacePortal");
			}

			// Using the portal key on the ignite point lights the fuse once;
			// wasStamped(empTNTLine) stops a second light.
			if (usingItem((int)Items.PortalKey) && ignite.focused && !wasStamped(empTNTLine))
			{
				stampNow(empTNTLine, 0.21f, 0f);
				CameraControls.popCamera();
				rocksZoom.usable = false;
				TNTFuseEffect.Play();
			}

			//pentapickup1 and 2
			if (pentaPickup.focused)
			{
				// The first two taps clear sand1 and then sand2; only a third tap takes the
				// pentaface.
				if (!wasStamped(sand1))
				{
					stampNow(sand1, 2.1f, 0);
				}
				else if (!wasStamped(sand2))
				{
					stampNow(sand2, 2.3f, 0f);
				}
				else
				{
					//Can then pick up the penta
					CameraControls.takeItem<Items>(Items.Penta, true, true);
					solveQuest("TakePenta");
				}
			}

			// The hexagon can only be taken after the second puzzle has stamped it and its
			// animation has finished.
			if (item_hex.focused && !isAnimating(item_hex) && wasStamped(item_hex))
				CameraControls.takeItem<Items>(Items.Hex, true, true);
			
			//Placing the pentaface and takingHextagon
			if (pentaPlace.focused && usingItem((int)Items.Penta))
			{
				// Placing the pentaface shows its placed copies, starts the empP1 part animations
				// and unlocks the first puzzle's ball and buttons.
				CameraControls.removeUsedItem();
				foreach (Element ele in pentaPlacedList)
				{
					ele.visible = true;
				}
				solveQuest("PlacePenta");

				foreach (Element ele in empP1PartList)
				{
					stampNow(ele, 0.5f, 0f);
				}

				p1Token.visible = true;
				p1b1.usable = p1b2.usable = true;
				pentaPlace.usable = false;
			}

			//Placing the Hextagon
			if (hexPlace.focused && usingItem((int)Items.Hex))
			{
				// Placing the hexagon opens both doors of the third temple; the door position then
				// drives the lava room on Update.
				hexPlaced1.visible = hexPlaced2.visible = true;
				CameraControls.removeUsedItem();
				stampNow(p3Door1, 0.6f, 0);
				stampNow(p3Door2, 0.6f, 0);
				solveQuest("TakeSixtaandPlaceSixta");
				CameraControls.popCamera();
			}

			//take the portalKey
			if (item_portalKey.focused && p3CubeAnim2.current > 0.8f)
			{
				// The key can only be taken once p3CubeAnim2 has moved past 0.8.
				CameraControls.takeItem<Items>(Items.PortalKey, true, true);
				solveQuest("SolveCube3andKey");
			}

			//insert the portalKey
			if (usingItem((int)Items.PortalKey) && portalKeyHit.hit)
			{
				portalKeyPlaced.visible = true;
				stampNow(portalKeyPlaced, 2f, 0);
				portalEnergy.visible = true;
				portal.usable = true;

				CameraControls.removeUsedItem();
			}

			//take the placed portalKey
			else if (portalKeyPlaced.visible && portalKeyHit.hit)
			{
				// Moves the item to the placed key's transform before taking it, so it is picked
				// up from where it sits in the slot.
				item_portalKey.gameObject.transform.position = portalKeyPlaced.gameObject.transform.position;
				item_portalKey.gameObject.transform.rotation = portalKeyPlaced.gameObject.transform.rotation;
				item_portalKey.gameObject.transform.localScale = portalKeyPlaced.gameObject.transform.localScale;

				CameraControls.takeItem<Items>(Items.PortalKey, true, true);
				portalKeyPlaced.visible = false;
				unstamp(portalKeyPlaced);
				portalEnergy.visible = false;
				portal.usable = false;
			}

			//hit the portal
			if (portal.focused)
				CameraControls.finishLevel(camThroughPortal);

		}

		// Per-frame work: idle ping-pong animations, hiding tokens, the fuse and explosion, hiding
		// the pentaface, camera tilt and the lava room trigger.
		if (type == InteractionEventType.Update)
		{
			//P1 animations
			if (empP1Animating)
			{
				// Ping-pong: at 0 the element is driven up at 0.25, at 1 back down, so each sweep
				// takes about 4 seconds; values between are left alone.
				if (empP1.current == 0f)
				{
					stampNow(empP1, 0.25f, 0f);
				}
				else if (empP1.current == 1f)
				{
					stampNow(empP1, -0.25f, 0f);
				}
			}
			
			//making penta disappears once moved
			if (p1Token.visible == true && p1Part1.current > 0.2f)
			{
				p1Token.visible = false;
			}

			// The ball token is hidden once the cube opening animation passes 0.3.
			if (p3Token.visible && p3CubeAnim1.current > 0.3f)
			{
				p3Token.visible = false;
			}


			//P2 animations
			if (empP2Animating)
			{
				if (empP2.current == 0f)
				{
					stampNow(empP2, 0.25f, 0f);
				}
				else if (empP2.current == 1f)
				{
					stampNow(empP2, -0.25f, 0f);
				}
			}

			//lava puzzle animations
			if (empP3Animating && !isAnimating(p3Base))
			{
				// The lava room's idle motion waits until p3Base has finished its own animation.
				if (empP3.current == 0f)
				{
					stampNow(empP3, 0.25f, 0f);
				}
				else if (empP3.current == 1f)
				{
					stampNow(empP3, -0.25f, 0f);
				}
			}
			
			//tnt blow up.. duh
			if (wasStamped(empTNTLine) && !wasStamped(rock1))
			{
				// If the fuse animation stops before the explosion, the fuse is reset to the last
				// saved position and restarted; while it runs, its position is copied into
				// fuseCurrent, which is also saved.
				if (!isAnimating(empTNTLine))
				{
					unstamp(empTNTLine);
					empTNTLine.current = fuseCurrent;
					stampNow(empTNTLine, 0.21f, 0f);
					TNTFuseEffect.Play();
				}
				else
				{
					fuseCurrent = empTNTLine.current;

				}

				// At 0.105 per second the offset passes 0.5 after about 4.8 seconds of Update
				// frames.
				if (textureOffset <= 0.5f)
				{
					textureOffset += textureOffsetSpeed * Time.deltaTime;
					TNTLineMat.SetTextureOffset("_MainTex", new Vector2(textureOffset, 0f));
				}
				else
				{
					// Sets off the explosion; this runs on every frame until rock1 counts as
					// stamped, which ends the fuse branch.
					foreach (Element ele in rockList)
					{
						stampNow(ele, 0.8f, 0f);
					}

					stampNow(note3, 0.2f, 0f);
					dynamite.visible = false;
					TNTLine.visible = false;
					TNTFuseEffect.Stop();
					TNTDustEffect.Play();
					CameraControls.shakeCamera(1f);
				}
			}

			//cube1P1 move to remove pentaface1_2 with cubeMoving1
			if (empP1Part1.current > 0.9f && pentaPlaced1.visible)
			{
				// Once the first cube part has moved past 0.9, every placed and held pentaface
				// piece is hidden; pentaPlaced1.visible makes this happen only once.
				foreach (Element ele in pentaPlacedList)
				{
					ele.visible = false;
				}

				foreach (Element ele in pentaHoldList)
				{
					ele.visible = false;
				}
			}

			//makes all camera settings tilt and move with the level geometry

			if (CameraControls.getCurrentCamera() == camP1)
				doPuzzleCamera(ref p1YTilt);

			if (CameraControls.getCurrentCamera() == camP2)
				doPuzzleCamera(ref p2YTilt);

			if (CameraControls.getCurrentCamera() == camP3)
				doPuzzleCamera(ref p3YTilt);

			//make lava room moflflop once doors opens
			if (p3Door1.current > 0.95f)
			{
				// Runs on every frame while the door is past 0.95, stamping p3Base and starting
				// the lava room's idle motion.
				stampNow(p3Base, 1f, 0f);
				empP3Animating = true;
			}
		}
	}

	//allows player to tilt the view in the cube puzzles
	static void doPuzzleCamera(ref float tilt)
	{
		// Rotates the current puzzle camera around its crane anchor by the vertical input and adds
		// the angle to the tilt passed in by reference.
		Element currentCamera = CameraControls.getCurrentCamera();
		Element anchor = currentCamera.cameraCrane;
		float deltaY = CameraControls.difference.y;

		// Input of 0.2 or less is ignored, so small movements don't tilt the view.
		if (Mathf.Abs(deltaY) > .2f)
		{
			bool valid = false;

			// The limit is checked before the step is added, so the tilt can pass a limit by up to
			// one step, for example 79.5 plus 0.83 gives 80.33.
			if (deltaY > 0f && tilt < MAX_UP_TILT)
				valid = true;

			if (deltaY < 0f && tilt > MAX_DOWN_TILT)
				valid = true;

			if (valid)
			{
				// Scaled by frame time: deltaY 0.5 at 60 frames per second gives about 0.83
				// degrees.
				deltaY *= Time.deltaTime * 100f;
				tilt += deltaY;

				// Rotates around the camera's own forward axis through the anchor's position, in
				// the opposite direction to the value added to tilt.
				currentCamera.gameObject.transform.RotateAround(
					anchor.gameObject.transform.position,
					currentCamera.gameObject.transform.forward,
					-deltaY
				);
			}
		}
	}

	//contains all the cube puzzle logic including camera movements and rotaton of player as it moves
	static bool handleCubePuzzleEvo(InteractionEventType type, Element ball, Element[] intersectionButtons, CubePuzzle puzzle, Element[] cubeRotationPoints)
	{
		// Drives one puzzle's ball and returns true only on the frame it first reaches the goal.
		// Up presses buttons; Update starts movement, turns and moves the ball toward the current
		// point, and at segment ends picks the next segment from the buttons.
		bool solved = false;

		//sets each button to pressed or not
		if (type == InteractionEventType.Up)
		{
			for (int i = 0; i < intersectionButtons.Length; i++)
			{
				// A tap presses a button only when it is almost fully up, so a button already
				// going down isn't pressed again.
				if (intersectionButtons[i].focused && intersectionButtons[i].current < 0.1f)
				{
					stampNow(intersectionButtons[i], 2, 0);
				}
			}
		}

		if (type == InteractionEventType.Update)
		{
			//if puzzle is not moving the and also pr1 sound is looping
			if (!puzzle.isMoving)
			{
				//checks if any buttons are pressed before moving
				for (int i = 0; i < intersectionButtons.Length; i++)
				{
					// Any button past 0.6 starts the ball, even when it is not the correct one;
					// the choice is made at the junction.
					if (intersectionButtons[i].current > 0.6f)
					{
						puzzle.isMoving = true;
					}
				}

				// The rolling sound is paused whenever the ball is stopped.
				if (ball.soundCustom != null && ball.soundCustom.isPlaying())
				{
					ball.soundCustom.source.Pause();
				}

			}

			if (puzzle.isMoving)
			{
				//peak the next "Destination" with currentPoint and store it in var destination
				Element destination = puzzle.paths[puzzle.currentPath][puzzle.currentPoint];

				//calcs a rotation to the destination deal if difference is more than 0.5 then slow rotate is executed
				if (!puzzle.isMovingBack)
				{
					// Going forward, the ball turns in place when the point it just left is a
					// rotation point; the first point of a segment and every point of segment 0
					// never turn.
					if (puzzle.currentPath != 0 && puzzle.currentPoint != 0 && Array.Exists(cubeRotationPoints, element => element == puzzle.paths[puzzle.currentPath][puzzle.currentPoint - 1]))
					{
						// Turns at most 2.2 degrees per frame until within 3 degrees; while
						// ballRotating is true the ball neither moves nor counts as arrived.
						if (Quaternion.Angle(ball.gameObject.transform.rotation, destination.gameObject.transform.rotation) > 3f)
						{
							puzzle.ballRotating = true;
							
							Quaternion lookDirection = Quaternion.RotateTowards(
								ball.gameObject.transform.rotation,
								destination.gameObject.transform.rotation,
								2.2f 
							);
							
							ball.gameObject.transform.rotation = lookDirection;
						}
						else
						{
							puzzle.ballRotating = false;
						}
					}
				}
				else
				{
					// Going back, the point just left is at currentPoint + 1, so that is the one
					// checked for a turn.
					if (Array.Exists(cubeRotationPoints, element => element == puzzle.paths[puzzle.currentPath][puzzle.currentPoint + 1]))
					{
						if (Quaternion.Angle(ball.gameObject.transform.rotation, destination.gameObject.transform.rotation) > 3f)
						{
							puzzle.ballRotating = true;

							Quaternion lookDirection = Quaternion.RotateTowards(
								ball.gameObject.transform.rotation,
								destination.gameObject.transform.rotation,
								2.2f 
							);

							ball.gameObject.transform.rotation = lookDirection;
						}
						else
						{
							puzzle.ballRotating = false;
						}

					}

				}

				//checks if player is at destination deal then increments it values
				if (!puzzle.ballRotating && Vector3.Distance(ball.gameObject.transform.position, destination.gameObject.transform.position) < 0.05f)
				{
					//incrementing value up and doWN
					if (puzzle.isMovingBack)
					{
						// Walking back through a dead end; stepping before its first point moves
						// to the end of the segment before it, where the junction choice is made
						// again.
						puzzle.currentPoint--;
						if (puzzle.currentPoint < 0)
						{
							puzzle.currentPath--;
							puzzle.currentPoint = puzzle.paths[puzzle.currentPath].Length - 1;
							puzzle.isMovingBack = false;
						}
					}
					else if (puzzle.currentPoint + 1 < puzzle.paths[puzzle.currentPath].Length)
					{
						// Not yet at the end of the segment: move on to the next point.
						puzzle.currentPoint++;
					}
					else if (puzzle.currentPath % 2 == 0 && puzzle.currentPath != puzzle.paths.Length - 1)
					{
						// At an even segment that is not the last, the right button advances two
						// segments. For example, at the end of segment 2 the index is
						// btnSolution[1].
						int solution = puzzle.btnSolution[puzzle.currentPath / 2];
						// The other button of the pair, so the first two buttons are the only
						// choices at a junction.
						int gibberish = solution != 0 ? 0 : 1;


						// Checked before the other button, so if both are down the correct one
						// wins.
						if (intersectionButtons[solution].current > 0.5f)
						{
							if (puzzle.currentPath == puzzle.paths.Length - 3)
							{
								solved = false;
							}

							puzzle.currentPath += 2;
							puzzle.currentPoint = 0;

						}
						else if (intersectionButtons[gibberish].current > .5)
						{
							// The other button sends the ball into the odd dead-end segment right
							// after this junction.
							puzzle.currentPath++;
							puzzle.currentPoint = 0;
						}
						else
						{
							// With neither button down the ball stops at the junction until a
							// button is pressed again.
							puzzle.isMoving = false;
						}

						// Both buttons are driven back up after every junction, whatever was
						// chosen.
						stampNow(intersectionButtons[0], -2, 0);
						stampNow(intersectionButtons[1], -2, 0);
					}


					else if (puzzle.currentPath % 2 != 0)
					{
						// At the end of a dead end the ball turns back toward its previous point.
						puzzle.isMovingBack = true;
						puzzle.currentPoint--;
					}
				}

				// The ball only moves when not turning, at 4 units per second toward the current
				// point.
				if (!puzzle.ballRotating)
				{
					//moving the ball namest then checks if ball is close to the destination
					ball.gameObject.transform.position = Vector3.MoveTowards(ball.gameObject.transform.position, destination.gameObject.transform.position, Time.deltaTime * 4f);
				}

				// The rolling sound is restarted whenever it has stopped while the ball moves,
				// until the puzzle is solved.
				if (ball.soundCustom != null && !ball.soundCustom.isPlaying() && !puzzle.solved)
				{
					AudioPlayer.play(ball.soundCustom);
				}

				// The goal is the last point of the last segment; coming within 0.1 of it marks
				// the puzzle solved once.
				if (!puzzle.solved && (Vector3.Distance(ball.gameObject.transform.position, puzzle.paths[puzzle.paths.Length - 1][puzzle.paths[puzzle.paths.Length - 1].Length -1 ].gameObject.transform.position) < 0.1f))
				{
					solved = true;
					puzzle.solved = true;
				}

			}
		}
		return solved;
	}
}
