/*
 * Runs one puzzle level as a set of static state and handlers. init wires items, quests, sounds,
 * cameras and the puzzle arrays, then shows the main camera. processEvent then routes every input
 * and per-frame event. Down and DragEnd events drive the dragged bridge button, and Up events
 * handle taps on zooms, items, pillars and buttons. Update events turn the pillars through
 * rotatePillars and raise bridge three by how many of pillars four, five and six are solved. load
 * and save persist the shared flags, button counters and puzzle element arrays in one fixed order.
 */
using UnityEngine;
using System.IO;

class Level7 : LevelBase7
{
	// Quests -----------------

	static string[] quests = new string[] {"OpenFirstBridge", // 0
			"SolvePillar4", // 1
			"SolvePillar6", // 2
			"SolvePillar5", // 3
			"GetPickaxe", // 4
			"UsePickaxe", // 5
			"OpenLadder", // 6
			"GetKey", // 7
			"UseKey" // 8	
	};

	// Items ----------------
	enum Items {Pickaxe, Key};

	//---------- Rockfalls ---------------

	static Hotspot[] pillarHotspots;
	/// <summary>
	/// Each next-hotspot field is the target its pillar is turning toward. Null means the pillar is
	/// at rest and can take a new tap, and rotatePillars clears the field once the pillar lands on
	/// a quarter turn.
	/// </summary>
	static Hotspot pillarOneNextHotspot;
	static Hotspot pillarTwoNextHotspot;
	static Hotspot pillarThreeNextHotspot;

	/// <summary>
	/// Parallel to pillarFourPieces by index, with the same null-means-idle rule as the single
	/// pillar targets.
	/// </summary>
	static Hotspot[] pillarFourNextHotspots;
	static Hotspot pillarSevenNextHotspot;
	static Hotspot pillarEightNextHotspot;

	/// <summary>
	/// The two sand effects and their flags make each effect play only on the first tap of pillar
	/// one or pillar eight. The flags are saved, so a restored game does not replay them.
	/// </summary>
	static ParticleSystem pParticlesSand;
	static ParticleSystem pParticlesSand1;
	static bool didParticle;
	static bool didParticle1;

	/// <summary>
	/// The arrays are built in init in a fixed order, and both the sequence puzzles and the save
	/// format rely on that order.
	/// </summary>
	static Element[] pillarFourPieces;
	static Element[] pillarSixbuttons;
	static Element[] pillarFivebuttons;
	/// <summary>
	/// 1-based index of the button the player must press next on pillar five or six; a wrong press
	/// resets it to 1.
	/// </summary>
	static int currentPillarFiveButton;
	static int currentPillarSixButton;
	/// <summary>
	/// Each flag turns true only when its puzzle finishes. Together they set bridge three's height
	/// and gate the bridge three zoom.
	/// </summary>
	static bool pillar4Solved;
	static bool pillar5Solved;
	static bool pillar6Solved;

	// -----------------------------------------

	public static void load(BinaryReader reader)
	{
		// Reads fields in exactly the order save writes them, and each array is preceded by its
		// length, so a change to one method must be matched in the other.
		didParticle = reader.ReadBoolean();
		didParticle1 = reader.ReadBoolean();
		// The array is recreated with the stored length, replacing the one init built, and is
		// filled through CameraControls.readElement.
		pillarFourPieces = new Element[reader.ReadInt32()];
		for(int i = 0; i < pillarFourPieces.Length; i++) {
			pillarFourPieces[i] = CameraControls.readElement(reader);
		}
		pillarSixbuttons = new Element[reader.ReadInt32()];
		for(int i = 0; i < pillarSixbuttons.Length; i++) {
			pillarSixbuttons[i] = CameraControls.readElement(reader);
		}
		pillarFivebuttons = new Element[reader.ReadInt32()];
		for(int i = 0; i < pillarFivebuttons.Length; i++) {
			pillarFivebuttons[i] = CameraControls.readElement(reader);
		}
		currentPillarFiveButton = reader.ReadInt32();
		currentPillarSixButton = reader.ReadInt32();
		pillar4Solved = reader.ReadBoolean();
		pillar5Solved = reader.ReadBoolean();
		pillar6Solved = reader.ReadBoolean();
	}
	
	public static void save(BinaryWriter writer)
	{
		writer.Write(didParticle);
		writer.Write(didParticle1);
		// The length goes first so load can size the array before reading its elements.
		writer.Write(pillarFourPieces.Length);
		for(int i = 0; i < pillarFourPieces.Length; i++) {
			CameraControls.writeElement(writer, pillarFourPieces[i]);
		}
		writer.Write(pillarSixbuttons.Length);
		for(int i = 0; i < pillarSixbuttons.Length; i++) {
			CameraControls.writeElement(writer, pillarSixbuttons[i]);
		}
		writer.Write(pillarFivebuttons.Length);
		for(int i = 0; i < pillarFivebuttons.Length; i++) {
			CameraControls.writeElement(writer, pillarFivebuttons[i]);
		}
		writer.Write(currentPillarFiveButton);
		writer.Write(currentPillarSixButton);
		writer.Write(pillar4Solved);
		writer.Write(pillar5Solved);
		writer.Write(pillar6Solved);
	}
	
	// -------------- Set up 

	public static void init() 
	{
		// Base level setup runs before anything below touches the level's elements.
		LevelBase7.initLevel();
		// Both arrays list the same nine quest names in the same order.
		LevelBase.initQuests(quests, new string[] {"OpenFirstBridge", "SolvePillar4", "SolvePillar6", "SolvePillar5",
			"GetPickaxe", "UsePickaxe", "OpenLadder", "GetKey", "UseKey"});
		// Offsets and elements follow the order of the Items enum: (int)Items.Pickaxe is 0 for
		// item_pickaxe and (int)Items.Key is 1 for item_chestKeyWall. Reordering one list without
		// the others mismatches the items.
		LevelBase.initItems(typeof(Items), 
		                    new ItemTransformOffset [] {new ItemTransformOffset (-0.17f, 0.53f, -0.2567689f, -70.146f, -42.682f, -315.782f, 10f),
										new ItemTransformOffset (-0.0148f, 0.01f, 0.003214f, -35.36f, 11.227f, 175.805f, 26f)},
		                     new Element [] {item_pickaxe, item_chestKeyWall});

		bridgeButton.dragPriority = true;

		// The sequence counters are 1-based to match the buttonIndex that processEvent passes as i
		// + 1.
		currentPillarSixButton = 1;
		currentPillarFiveButton = 1;

		pillar4Solved = false;
		pillar5Solved = false;
		pillar6Solved = false;

		pillarHotspots = LevelBase.regularHotspots(4);
		pillarFourNextHotspots = new Hotspot [4];

		pillarFourPieces = new Element [] {pillarFourPieceOne, pillarFourPieceTwo, pillarFourPieceThree, pillarFourPieceFour};
		pillarSixbuttons = new Element [] {pillarSixButton1, pillarSixButton2, pillarSixButton3, pillarSixButton4, pillarSixButton5,
			pillarSixButton6, pillarSixButton7, pillarSixButton8, pillarSixButton9, pillarSixButton10};
		pillarFivebuttons = new Element [] {pillarFiveButton1, pillarFiveButton2, pillarFiveButton3, pillarFiveButton4, pillarFiveButton5,
			pillarFiveButton6, pillarFiveButton7, pillarFiveButton8, pillarFiveButton9, pillarFiveButton10};

		camMain.cameraType = CameraType.LookX100;
		camIslandTwo.cameraType = CameraType.LookX100;

		chestKey.visible = false;

		note2.usable = false;
		note3.usable = false;

		// These zooms stay blocked until their puzzles open them: the bridge button opens bridge
		// two, the three island-two pillars open bridge three, the broken pillars open island
		// three, and the pillar arrangement opens the stairs.
		islandThreeOneZoom.usable = bridgeTwoZoom.usable = bridgeThreeZoom.usable = islandFourStairsZoom.usable = false;

		for (int i = 0; i < pillarFourPieces.Length; i++) {
			// Unity's integer Random.Range excludes its upper bound. Each piece therefore starts
			// at the position of pillarHotspots[1] or [2], chosen at random each time the level is
			// set up.
			pillarFourPieces[i].current = pillarFourPieces[i].commited = pillarHotspots[Random.Range(1, 3)].position;
		}

		for(int i = 0; i < pillarFivebuttons.Length; i++) {
			pillarFivebuttons[ i ].animateMaterialTo = 1f;
		}

		for(int i = 0; i < pillarSixbuttons.Length; i++) {
			pillarSixbuttons[ i ].animateMaterialTo = 1f;
		}

		camPillarNine.cameraCrane = pillarNineCrane;
		camPillarNine.cameraType = CameraType.LookCraneHorizontal;

		camPillarFour.cameraCrane = pillarFourCrane;
		camPillarFour.cameraType = CameraType.LookCraneHorizontal;

		camPillarFive.cameraCrane = pillarFiveCrane;
		camPillarFive.cameraType = CameraType.LookCraneHorizontal;

		camPillarSix.cameraCrane = pillarSixCrane;
		camPillarSix.cameraType = CameraType.LookCraneHorizontal;

		portalParticles = (GameObject) GameObject.Instantiate(Resources.Load("PortalParticles"));
		// Passing false keeps the particle object's local transform, so it sits relative to
		// portalEnergy. It stays inactive until the key is used.
		portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
		portalParticles.SetActive(false);

		portalEnergy.visible = false;
		portal.usable = false;

		chestKey.soundActivate = new Sound (AudioLib.gateStoneInsert, false, 50f, 70f, 1f);
		portal.soundLoop = new Sound (AudioLib.portalAmbience, true, 50f, 70f, 1f);
		portalEnergy.soundActivate = new Sound (AudioLib.portalOpen, false, 50f, 70f, 1f);

		pillarOne.soundSlide = new Sound (AudioLib.earthquake, true, 50f, 70f, 0.8f);
		pillarTwo.soundSlide = new Sound (AudioLib.earthquake, true, 50f, 70f, 0.8f);
		pillarSeven.soundSlide = new Sound (AudioLib.earthquake, true, 50f, 70f, 0.8f);
		pillarEight.soundSlide = new Sound (AudioLib.earthquake, true, 50f, 70f, 0.8f);
		pillarThree.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);

		bridgeTwo.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
		bridgeThree.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
		bridgeButton.soundSlide = new Sound (AudioLib.stoneSlide, true, 50f, 70f, 1f);

		pillarFourPieceFour.soundSlide = new Sound (AudioLib.stoneCaseSlide, 0.6f);
		pillarFourPieceThree.soundSlide = new Sound (AudioLib.stoneCaseSlide, 0.6f);
		pillarFourPieceTwo.soundSlide = new Sound (AudioLib.stoneCaseSlide, 0.6f);
		pillarFourPieceOne.soundSlide = new Sound (AudioLib.stoneCaseSlide, 0.6f);

		foreach(Element sixButton in pillarSixButtonList){
			sixButton.soundActivate = new Sound (AudioLib.stoneClick, false, 50f, 70f, 1f);
		}

		foreach(Element fiveButton in pillarFiveButtonList){
			fiveButton.soundActivate = new Sound (AudioLib.stoneClick, false, 50f, 70f, 1f);
		}

		islandThreePillarOnePart.soundActivate = new Sound (AudioLib.stonePillarCrash, 0.35f);
		islandThreePillarTwoPart.soundActivate = new Sound (AudioLib.stonePillarCrash, 0.35f);

		foreach(Element falling in fallingList) {
			falling.soundActivate = new Sound (AudioLib.stoneDrop, 0.7f);
		}

		stairs.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);

		noteRock.soundActivate = new Sound (AudioLib.stoneDrop2, 0.7f);
		noteRockPick.soundActivate = new Sound (AudioLib.hitStonesDrop, 0.6f);

		// Each entry pairs two cameras with a movement sound; the first entry uses null in place
		// of a starting camera.
		LevelBase.initMovementSounds (new CameraPairSound [] {
				new CameraPairSound (null, camMain, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
				new CameraPairSound (camMain, camBridgeOne, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
				new CameraPairSound (camBridgeOne, camIslandTwo, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
				new CameraPairSound (camIslandTwo, camPillarFour, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
				new CameraPairSound (camIslandTwo, camPillarSix, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
				new CameraPairSound (camIslandTwo, camPillarFive, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
				new CameraPairSound (camIslandTwo, camIslandThreeOne, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
				new CameraPairSound (camIslandThreeOne, camIslandFour, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
				new CameraPairSound (camIslandFour, camPillarNine, new Sound (AudioLib.sandRun, true, 50f, 70f, 1f)),
				new CameraPairSound (camIslandFour, camIslandFourPillars, new Sound (AudioLib.sandWalk, true, 50f, 70f, 1f)),
				new CameraPairSound (camIslandFour, camIslandFourUp, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f)),
				new CameraPairSound (camIslandFourUp, camChest, new Sound (AudioLib.stoneRun, true, 50f, 70f, 1f))
			});

		pParticlesSand = GameObject.Find ("PParticlesSand").GetComponent<ParticleSystem> ();
		pParticlesSand1 = GameObject.Find ("PParticlesSand (1)").GetComponent<ParticleSystem> ();

		// Stopped at setup so each effect plays only when its pillar is first tapped.
		pParticlesSand.Stop();
		pParticlesSand1.Stop();

		didParticle = didParticle1 = false;

		// Starts the level at the main view once all the setup above is done.
		CameraControls.pushCamera (camMain, null, 1f, false, false);

	}

	// ---------- Game Events ----------

	public static void processEvent(InteractionEventType type)
	{
		// Down starts and DragEnd finishes a drag on the bridge button, and isEnd tells
		// stateOffset which of the two this is.
		if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {

			bool isEnd = type == InteractionEventType.DragEnd;

			// --------------- Island two ---------------

			// Bridge button
			if (bridgeButton.focused) {
				// The vertical drag distance moves the button's state.
				LevelBase.stateOffset (bridgeButton, CameraControls.difference.y, isEnd);

				// The bridge opens once the committed state passes 0.6 and stampNow returns true.
				// The button and pillar three are then made unusable.
				if (bridgeButton.commited > 0.6f && LevelBase.stampNow(bridgeButton)) {
					LevelBase.solveQuest ("OpenFirstBridge");

					// Camera action to show bridge two
					CameraControls.showActionCamera (camActionBridgeOne, 2f, 0f, 0.5f);
					LevelBase.stampNow (bridgeTwo, 1f, 0.5f);

					bridgeButton.usable = false;
					pillarThree.usable = false;

					bridgeTwoZoom.usable = true;
				}
			}
		}

		// Rotating pillars
		if (type == InteractionEventType.Update) {
			// Runs on every Update, before bridge three's target is read from the solved flags.
			rotatePillars ();

			// ------------- Bridge 3 ---------------
			float pillarsSolved = 0;
			
			if(pillar4Solved) pillarsSolved++;
			if(pillar5Solved) pillarsSolved++;
			if(pillar6Solved) pillarsSolved++;
			
			// The solved count maps to bridge three's target as 0→0, 1→0.25, 2→0.5 and 3→1, so the
			// last pillar lifts the final half. Example: with pillars four and six solved the
			// count is 2, giving a target of 0.5.
			if(pillarsSolved == 0) LevelBase.stateTowards(bridgeThree, 0f, 0.5f);
			
			if(pillarsSolved == 1) LevelBase.stateTowards(bridgeThree, 0.25f, 0.5f);
			
			if(pillarsSolved == 2) LevelBase.stateTowards(bridgeThree, 0.5f, 0.5f);
			
			if(pillarsSolved == 3) LevelBase.stateTowards(bridgeThree, 1f, 0.5f);
			
		}

		// Up events are taps, and every matching block below runs for the same event, not only the
		// first.
		if (type == InteractionEventType.Up) {

			//----------------- Island three -------------------

			if (noteRock.focused) {
				LevelBase.stampNow (noteRock);
				note2.usable = true;
			}

			// The lower rock breaks only when the pickaxe is the active item.
			if (noteRockPick.focused && LevelBase.usingItem ((int)Items.Pickaxe)) {
				LevelBase.stampNow (noteRockPick);
				note3.usable = true;
			}

			if (bridgeOneZoom.focused) {
				CameraControls.pushCamera (camBridgeOne, null);
			}


			if (bridgeTwoZoom.focused) {
				CameraControls.pushCamera (camIslandTwo, null);
			}

			if (pillarFourZoom.focused) {
				CameraControls.pushCamera (camPillarFour, null);
			}
			
			if (pillarFive.focused) {
				// Reads the top of the camera stack. When the player moves straight from pillar
				// six's view, the camera is replaced instead of pushed, so flipping between the
				// two pillars does not grow the stack.
				if (CameraControls.cameraStack[CameraControls.cameraStack.Count-1].reference == camPillarSix){
					CameraControls.replaceCamera (camPillarFive);
				} else {
					CameraControls.pushCamera (camPillarFive, null);
				}

			}
			
			if (pillarSix.focused) {
				if (CameraControls.cameraStack[CameraControls.cameraStack.Count-1].reference == camPillarFive){
					CameraControls.replaceCamera (camPillarSix);
				} else {
					CameraControls.pushCamera (camPillarSix, null);
				}
			}
			
			if (pillarNine.focused) {
				CameraControls.pushCamera (camPillarNine, null);
			}

			// ---------------- Island three ------------------

			if (bridgeThreeZoom.focused) {
				CameraControls.pushCamera (camIslandThreeOne, null);
			}

			// ---------------- Island four ------------------

			if (islandThreeOneZoom.focused) {
				CameraControls.pushCamera (camIslandFour, null);
			}

			if (islandFourOneZoom.focused) {
				CameraControls.pushCamera (camIslandFourPillars, null);
			}

			if (islandFourStairsZoom.focused) {
				CameraControls.pushCamera(camIslandFourUp, camIslandFourUpVia);
			}

			// ----------------- Final island ------------------

			if (chestZoom.focused) {
				CameraControls.pushCamera (camChest, null);
			}

			if (portal.focused) {
				// Muting the portal loop stops its ambience during the exit.
				CameraControls.finishLevel (camThroughPortal);
				portal.soundLoop.source.mute = true;
			}


			// ------------- chest Key -------------------
			
			if (LevelBase.usingItem ((int)Items.Key) && placeKey.hit) {
				// Everything below runs only when stampNow accepts the key, so the key is consumed
				// and the portal opened once.
				if (LevelBase.stampNow (chestKey, 2f)) {
					portal.usable = true;
					placeKey.usable = false;
					CameraControls.removeUsedItem ();
					chestKey.visible = true;
					portalEnergy.visible = true;
					// Unity's object truth test is false for a null or destroyed object, and
					// activation is skipped then.
					if (portalParticles)
						portalParticles.SetActive (true);
					
					LevelBase.solveQuest ("UseKey");
				}
			}
			
			// ---------------- Items ---------------
			
			if (item_pickaxeArea.focused) {
				CameraControls.takeItem ( item_pickaxe, (int)Items.Pickaxe, true, true);
				item_pickaxeArea.usable = false;
				LevelBase.solveQuest ("GetPickaxe");
			}
			
			// The key can only be taken after both falling1 and falling2 were stamped by pickaxe
			// hits in the falling-rock loop.
			if (item_chestKeyWall.focused && LevelBase.wasStamped (falling1) && LevelBase.wasStamped (falling2)) {
				CameraControls.takeItem ( item_chestKeyWall, (int)Items.Key, true, true);
				LevelBase.solveQuest ("GetKey");
			}

			// A tap picks a new target only while the pillar is at rest, so taps during a turn are
			// ignored.
			if (pillarOne.focused && pillarOneNextHotspot == null) {	//Play sand particle when interact with pillar.

				if(didParticle == false){
					didParticle = true;
					pParticlesSand.Play();
				}

				pillarOneNextHotspot = getNextPillarHotspot (pillarOne);
			}

			if (pillarTwo.focused && pillarTwoNextHotspot == null) {
				pillarTwoNextHotspot = getNextPillarHotspot (pillarTwo); 
			}

			if (pillarThree.focused && pillarThreeNextHotspot == null) {
				pillarThreeNextHotspot = getNextPillarHotspot (pillarThree);
			}

			if (pillarSeven.focused && pillarSevenNextHotspot == null) {
				pillarSevenNextHotspot = getNextPillarHotspot (pillarSeven);
			}

			if (pillarEight.focused && pillarEightNextHotspot == null) {	//Play sand particle when interact with pillar.

				if(didParticle1 == false){
					didParticle1 = true;
					pParticlesSand1.Play();
				}

				pillarEightNextHotspot = getNextPillarHotspot (pillarEight);
			}

			// -------------- Pillar four

			for (int i = 0; i < pillarFourPieces.Length; i++) {
				// Horizontal drags over 0.5 are ignored, since they rotate the pillar camera
				// rather than tap a piece.
				if (pillarFourPieces [i].focused && pillarFourNextHotspots [i] == null && Mathf.Abs (CameraControls.difference.x) < 0.5f) {
					pillarFourNextHotspots [i] = getNextPillarHotspot (pillarFourPieces [i]);
				}
			}


			// -------------- Pillar six buttons

			if (!pillar6Solved) {
				for (int i = 0; i < pillarSixbuttons.Length; i++) {
					if (pillarSixbuttons[ i ].focused) {
						// Button i is passed as i + 1 to match the 1-based counter. The call
						// returns true only when the last button completes the sequence.
						if(handleSequenceButton(i + 1, pillarSixbuttons, ref currentPillarSixButton)){
							pillar6Solved = true;

							// Camera action of bridge island two
							CameraControls.showActionCamera (camActionBridgeIslandTwo, 2f, 0f, 0.5f);
							checkIfIslandTwoSolved ();

							LevelBase.solveQuest ("SolvePillar6");
						}
					}
				}
			}
			
			// -------------- Pillar five buttons

			if (!pillar5Solved) {
				for (int i = 0; i < pillarFivebuttons.Length; i++) {
					if (pillarFivebuttons[ i ].focused) {
						if(handleSequenceButton(i + 1, pillarFivebuttons, ref currentPillarFiveButton)){
							pillar5Solved = true;

							// Camera action of bridge island two
							CameraControls.showActionCamera (camActionBridgeIslandTwo, 2f, 0f, 0.5f);
							// Pillars four, five and six all call this check, so whichever is
							// solved last opens the bridge three zoom.
							checkIfIslandTwoSolved ();

							LevelBase.solveQuest ("SolvePillar5");
						}
					}
				}
			}

			// ----------- Island three task with pickaxe ---------------
			if (LevelBase.usingItem ((int)Items.Pickaxe)) {
				// Each whole pillar becomes unusable after its hit, so its part is stamped once,
				// and island three is rechecked after each break.
				if (islandThreePillarOneWhole.hit) {
					islandThreePillarOneWhole.usable = false;
					LevelBase.stampNow (islandThreePillarOnePart);
					checkIfIslandThreeSolved ();
				}

				if (islandThreePillarTwoWhole.hit) {
					islandThreePillarTwoWhole.usable = false;
					LevelBase.stampNow (islandThreePillarTwoPart);
					checkIfIslandThreeSolved ();
				}

				// --------------- Island four falling rocks ------------

				for (int i = 0; i < fallingList.Length; i++) {
					// Any falling rock hit with the pickaxe is stamped; stamping falling1 and
					// falling2 unlocks the wall key.
					if (fallingList [i].hit) {
						LevelBase.stampNow (fallingList [i]);
					}
				}
			}
		}
	}

	static void checkIfIslandThreeSolved()
	{
		// Both broken pillar parts must be stamped before the island four zoom opens.
		if (LevelBase.wasStamped (islandThreePillarOnePart) && LevelBase.wasStamped (islandThreePillarTwoPart)) {
			islandThreeOneZoom.usable = true;
			LevelBase.solveQuest ("UsePickaxe");
		}
	}

	/// <summary>
	/// On the expected press it advances the shared counter, and it returns true when the array's
	/// last element is pressed in turn. On a wrong press it un-stamps every pressed button and
	/// restarts the sequence.
	/// </summary>
	static bool handleSequenceButton(int buttonIndex, Element [] buttons, ref int currentButton)
	{
		// Filter to ignore pillars rotation
		if (Mathf.Abs (CameraControls.difference.x) > 0.5f) {
			// A horizontal drag beyond 0.5 is a camera rotation, not a press, so the counter is
			// left alone.
			return false;
		}

		if (buttonIndex == currentButton) {
			LevelBase.stampNow (buttons[buttonIndex - 1]);
			// Compares by reference with the last element. With ten buttons, pressing 10 while the
			// counter is 10 returns true instead of advancing to 11.
			if (buttons[buttonIndex - 1] != buttons[buttons.Length - 1]) {
				currentButton ++;
			} else {
				return true;
			}
		} else {
			for(int i = 0; i < buttons.Length; i++) {
				// Only buttons whose current is at least 0.1 are reverted with stampNow(..., -1),
				// and that includes earlier correct presses. Example: after pressing 1, 2, 3 and
				// then 5, buttons 1 to 3 are reverted and the counter returns to 1.
				if(buttons[ i ].current >= 0.1f) {
					LevelBase.stampNow( buttons[ i ], -1 );
				}
			}
			
			currentButton = 1;
		}

		return false;
	}

	static void checkIfIslandTwoSolved()
	{
		// All three flags are required, so the order in which the pillars were solved does not
		// matter.
		if (pillar4Solved && pillar5Solved && pillar6Solved) {
			bridgeThreeZoom.usable = true;
		}
	}

	// --------------- Pillars --------------------

	static void rotatePillars()
	{
		// Any moving pillar except pillar three sets this flag, which shakes the camera at the end
		// of the frame.
		bool didMovement = false;

		if (pillarOneNextHotspot != null) {
			didMovement = true;
			// The step passed is 0.5 × Time.deltaTime, so the turn speed does not depend on frame
			// rate.
			LevelBase.moveTowardsHotspot (pillarOne, pillarOneNextHotspot, 0.5f*Time.deltaTime);
		}

		// Runs after the move, so a freshly chosen target is not cleared while the pillar still
		// sits on its starting quarter. The target is dropped only when current lands exactly on a
		// multiple of 0.25: for 0.75, 75 % 25 = 0. Reaching 1 is folded back to 0, so a full turn
		// reads as the start.
		if (pillarOne.current * 100 % 25 == 0) {
			if (pillarOne.current == 1) {
				pillarOne.current = 0;
			}
			pillarOneNextHotspot = null;
		}

		if (pillarTwoNextHotspot != null) {
			didMovement = true;
			LevelBase.moveTowardsHotspot (pillarTwo, pillarTwoNextHotspot, 0.5f*Time.deltaTime);
		}
		
		if (pillarTwo.current * 100 % 25 == 0) {
			if (pillarTwo.current == 1) {
				pillarTwo.current = 0;
			}
			pillarTwoNextHotspot = null;
		}

		// Pillar three's movement leaves didMovement unset, so it turns without shaking the
		// camera.
		if (pillarThreeNextHotspot != null) {
			LevelBase.moveTowardsHotspot (pillarThree, pillarThreeNextHotspot, 0.5f*Time.deltaTime);
		}
		
		if (pillarThree.current * 100 % 25 == 0) {
			if (pillarThree.current == 1) {
				pillarThree.current = 0;
			}
			pillarThreeNextHotspot = null;
		}

		if (pillarSevenNextHotspot != null) {
			didMovement = true;
			LevelBase.moveTowardsHotspot (pillarSeven, pillarSevenNextHotspot, 0.5f*Time.deltaTime);
		}
		
		if (pillarSeven.current * 100 % 25 == 0) {
			if (pillarSeven.current == 1) {
				pillarSeven.current = 0;
			}
			pillarSevenNextHotspot = null;
		}

		if (pillarEightNextHotspot != null) {
			didMovement = true;
			LevelBase.moveTowardsHotspot (pillarEight, pillarEightNextHotspot, 0.5f*Time.deltaTime);
		}
		
		if (pillarEight.current * 100 % 25 == 0) {
			if (pillarEight.current == 1) {
				pillarEight.current = 0;
			}
			pillarEightNextHotspot = null;
		}

		// Once pillar four is solved, its pieces are no longer moved or checked.
		if (!pillar4Solved) {

			// Stays true only if every piece ends this frame at exactly 0.
			bool hasSolved = true;
			for (int i = 0; i < pillarFourPieces.Length; i++) {
				if (pillarFourNextHotspots [i] != null) {
					LevelBase.moveTowardsHotspot (pillarFourPieces [i], pillarFourNextHotspots [i], 0.5f*Time.deltaTime);
				}
					
				if (pillarFourPieces [i].current * 100 % 25 == 0) {
					if (pillarFourPieces [i].current == 1) {
						pillarFourPieces [i].current = 0;
					}
					pillarFourNextHotspots [i] = null;
				}
					
				if (pillarFourPieces [i].current != 0) {
					hasSolved = false;
				}
			}

			// Check if pillar four is solved.
			if (hasSolved) {

				// Camera action of bridge island two
				CameraControls.showActionCamera (camActionBridgeIslandTwo, 2f, 0f, 0.5f);

				// The pieces are locked so the solved arrangement cannot be broken.
				for (int i = 0; i < pillarFourPieces.Length; i++) {
					pillarFourPieces [i].usable = false;
				}

				pillar4Solved = true;
				checkIfIslandTwoSolved ();

				LevelBase.solveQuest ("SolvePillar4");
			}
		}

		if (didMovement) {
			CameraControls.shakeCamera(0.1f);
		}
		
		// Checking stops once the stairs are stamped, so the arrangement can only be solved once.
		if (!LevelBase.wasStamped (stairs))
			checkIfPillarsSolved ();
	}

	static void checkIfPillarsSolved()
	{
	
		// && binds tighter than ||, so each line is one full accepted arrangement of pillars one,
		// two, seven and eight; pillar three plays no part. Positions are compared exactly, which
		// relies on the snapping in rotatePillars.
		if (pillarOne.current == 0 && pillarTwo.current == 0.5f && pillarSeven.current == 0.75f && pillarEight.current == 0.25f ||
		    pillarOne.current == 0.5f && pillarTwo.current == 0 && pillarSeven.current == 0.75f && pillarEight.current == 0.25f ||
			pillarOne.current == 0.5f && pillarTwo.current == 0.25f && pillarSeven.current == 0 && pillarEight.current == 0.75f)
		{
			// Stops the shake from pillar movement before the stairs action camera plays.
			CameraControls.stopShake ();

			// Camera action of stair puzzle
			CameraControls.showActionCamera (camActionStairs, 2.5f, 0f, 0.5f);

			islandFourStairsZoom.usable = true;
			LevelBase.stampNow (stairs);

			LevelBase.solveQuest ("OpenLadder");
		}

	}

	static Hotspot getNextPillarHotspot(Element pillar)
	{
		float pillarPosition = pillar.current;

		// A pillar at rest on quarter k (0, 0.25, 0.5 or 0.75) targets hotspot index k/0.25 + 1.
		// Example: 0.5 gives pillarHotspots[3].
		if (pillarPosition == 0) return pillarHotspots [1];
		if (pillarPosition == 0.25f) return pillarHotspots [2];
		if (pillarPosition == 0.50f) return pillarHotspots [3];
		if (pillarPosition == 0.75f) return pillarHotspots [4];

		// Any position between the quarters falls back to LevelBase.pickHotspot.
		return LevelBase.pickHotspot (pillar, pillarHotspots);
	}
}
