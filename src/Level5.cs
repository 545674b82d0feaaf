/*
 * Runs one puzzle level: `init` builds the items, quests, sounds, camera routes and solution
 * masks, and `processEvent` drives everything else. On Click, DragEnd and Up events it moves
 * cameras, toggles tiles, takes and places weights and items, and checks the weight puzzles. On
 * Update it animates the pillars and the button chain and checks the tile puzzles. All puzzle
 * state lives in static fields shared by these methods, and `save` and `load` write and read it in
 * one fixed order. `init` must run first, since it creates the arrays that the other methods
 * index.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Level5 : LevelBase5 {

	//Page1
	static Hotspot[] hotspots2, pillarHotspots, pillarNextHotspots;

	//Page2
	static ParticleSystem pParticlesSand;
	/// <summary>
	/// Each tile mask has one entry per `gList` tile: 1 needs the tile up (current &gt; 0.9), 0
	/// needs it down (current &lt; 0.1), and 2 accepts either state.
	/// </summary>
	static int[] correctMaskFrontDoor, correctMaskFrontBridge, correctMaskSecret1, correctMaskSecret2;
	/// <summary>
	/// Slot i holds the weight placed on `bpPlacementList[i]`, or null while that slot is empty.
	/// </summary>
	static Element[] placedWeightsMeshes;
	/// <summary>
	/// Lists the slot indices that must hold a weight; every other slot must be empty.
	/// </summary>
	static int[] weightsCorrectMaskBridge, weightsCorrectMaskKey;
	/// <summary>
	/// Records which of `b1`..`b4` have been pressed; the Update chain reads it to decide where the
	/// next button moves.
	/// </summary>
	static bool[] bsClicked;

	/// <summary>
	/// Enum values double as inventory item indices, so their order must match the offsets and
	/// elements passed to `initItems`.
	/// </summary>
	enum Items {
		bp1,
		bp2,
		bp3,
		bp4,
		bp5,
		Key
	}
	/// <summary>
	/// Quest names that `solveQuest` marks as done; they must match the names registered in `init`.
	/// </summary>
	static string[] quests = new string[] {"OpenBridge", "OpenDoor", "GetScrewHallway", "GetScrewWater", "GetScrewDevice", "GetScrewTop", "PressKey1", "PressKey2", "PressKey3", "PressKey4", "SolveSlider", "GetScrew5", "ComboBridge", "ComboKey", "PlaceKey"};

	/// <summary>
	/// Reads the puzzle state back in exactly the order `save` writes it: each array is an Int32
	/// length followed by that many entries. Changing the order in one method without the other
	/// corrupts every later field.
	/// </summary>
	public static void load (BinaryReader reader) {
		// Each array is replaced with one sized from the stream, so a saved length overrides the
		// size that `init` gave.
		correctMaskFrontDoor = new int[reader.ReadInt32 ()];
		for (int index = 0; index < correctMaskFrontDoor.Length; index++) {
			correctMaskFrontDoor[index] = reader.ReadInt32 ();
		}
		correctMaskFrontBridge = new int[reader.ReadInt32 ()];
		for (int index = 0; index < correctMaskFrontBridge.Length; index++) {
			correctMaskFrontBridge[index] = reader.ReadInt32 ();
		}
		correctMaskSecret1 = new int[reader.ReadInt32 ()];
		for (int index = 0; index < correctMaskSecret1.Length; index++) {
			correctMaskSecret1[index] = reader.ReadInt32 ();
		}
		correctMaskSecret2 = new int[reader.ReadInt32 ()];
		for (int index = 0; index < correctMaskSecret2.Length; index++) {
			correctMaskSecret2[index] = reader.ReadInt32 ();
		}
		placedWeightsMeshes = new Element[reader.ReadInt32 ()];
		for (int index = 0; index < placedWeightsMeshes.Length; index++) {
			// Weights are read through `CameraControls.readElement`, which is paired with the
			// `writeElement` call in `save`.
			placedWeightsMeshes[index] = CameraControls.readElement (reader);
		}
		weightsCorrectMaskBridge = new int[reader.ReadInt32 ()];
		for (int index = 0; index < weightsCorrectMaskBridge.Length; index++) {
			weightsCorrectMaskBridge[index] = reader.ReadInt32 ();
		}
		weightsCorrectMaskKey = new int[reader.ReadInt32 ()];
		for (int index = 0; index < weightsCorrectMaskKey.Length; index++) {
			weightsCorrectMaskKey[index] = reader.ReadInt32 ();
		}
		bsClicked = new bool[reader.ReadInt32 ()];
		for (int index = 0; index < bsClicked.Length; index++) {
			bsClicked[index] = reader.ReadBoolean ();
		}
	}

	/// <summary>
	/// Writes every array as its length followed by its entries. It requires `init` or `load` to
	/// have run, since the arrays are dereferenced without checks.
	/// </summary>
	public static void save (BinaryWriter writer) {
		writer.Write (correctMaskFrontDoor.Length);
		for (int index = 0; index < correctMaskFrontDoor.Length; index++) {
			writer.Write (correctMaskFrontDoor[index]);
		}
		writer.Write (correctMaskFrontBridge.Length);
		for (int index = 0; index < correctMaskFrontBridge.Length; index++) {
			writer.Write (correctMaskFrontBridge[index]);
		}
		writer.Write (correctMaskSecret1.Length);
		for (int index = 0; index < correctMaskSecret1.Length; index++) {
			writer.Write (correctMaskSecret1[index]);
		}
		writer.Write (correctMaskSecret2.Length);
		for (int index = 0; index < correctMaskSecret2.Length; index++) {
			writer.Write (correctMaskSecret2[index]);
		}
		writer.Write (placedWeightsMeshes.Length);
		for (int index = 0; index < placedWeightsMeshes.Length; index++) {
			CameraControls.writeElement (writer, placedWeightsMeshes[index]);
		}
		writer.Write (weightsCorrectMaskBridge.Length);
		for (int index = 0; index < weightsCorrectMaskBridge.Length; index++) {
			writer.Write (weightsCorrectMaskBridge[index]);
		}
		writer.Write (weightsCorrectMaskKey.Length);
		for (int index = 0; index < weightsCorrectMaskKey.Length; index++) {
			writer.Write (weightsCorrectMaskKey[index]);
		}
		writer.Write (bsClicked.Length);
		for (int index = 0; index < bsClicked.Length; index++) {
			writer.Write (bsClicked[index]);
		}
	}

	/// <summary>
	/// Sets up the level; it must run before `processEvent`, `save` or `getSelectedBp`, which all
	/// use the arrays and elements prepared here.
	/// </summary>
	public static void init(){
		initLevel ();

		// Offsets and elements are listed in `Items` enum order: five weights, then the chest key.
		LevelBase.initItems (typeof (Level5.Items), new ItemTransformOffset[] {
			new ItemTransformOffset(-0.01f, -0.15f, 0.0f, -83.3f, 502.2f, 0, 26.0f),	//item_bp1
			new ItemTransformOffset(-0.01f, -0.15f, 0.0f, -83.3f, 502.2f, 0, 26.0f),	//item_bp2
			new ItemTransformOffset(-0.01f, -0.15f, 0.0f, -83.3f, 502.2f, 0, 26.0f),	//item_bp3
			new ItemTransformOffset(-0.01f, -0.15f, 0.0f, -83.3f, 502.2f, 0, 26.0f),	//item_bp4
			new ItemTransformOffset(-0.01f, -0.15f, 0.0f, -83.3f, 502.2f, 0, 26.0f),	//item_bp5
			new ItemTransformOffset(0.0f, 0.0f, 0.0f, 165.1f, 127.2f, 42.8f, 25.0f),
		}, new Element[]{
			item_bp1,
			item_bp2,
			item_bp3,
			item_bp4,
			item_bp5,
			item_chestKeyPickup
		});

		// Registers the same fifteen quest names as the `quests` field.
		LevelBase.initQuests (quests, new string[] {
			"OpenBridge",
			"OpenDoor",
			"GetScrewHallway",
			"GetScrewWater",
			"GetScrewDevice",
			"GetScrewTop",
			"PressKey1",
			"PressKey2",
			"PressKey3",
			"PressKey4",
			"SolveSlider",
			"GetScrew5",
			"ComboBridge",
			"ComboKey",
			"PlaceKey"
		});

		//Page2
		correctMaskFrontDoor = new int[] {0,1,1,1,0,0,1,0,1,1,0,1,0,2,1,1,1,2,2,1,1,0,2,0,1};
		// The bridge mask differs from the door mask, so the same tile layout cannot satisfy both
		// checks; each opens under its own arrangement.
		correctMaskFrontBridge = new int[] {0,2,2,2,0,0,2,0,2,2,0,2,0,1,1,2,2,1,1,1,2,0,1,0,1};
		// The two secret masks alternate, so the flap opens for either checkerboard pattern of the
		// 25 tiles.
		correctMaskSecret1 = new int[] {1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1};
		correctMaskSecret2 = new int[] {0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0};
		// Twelve slots, indexed in step with `bpPlacementList`, because the placement loop writes
		// slot i for marker i.
		placedWeightsMeshes = new Element[12];
		// With five weights, the bridge needs slots 0, 3, 5, 6 and 8 filled and slots 1, 2, 4, 7,
		// 9, 10 and 11 empty.
		weightsCorrectMaskBridge = new int[] {0,3,5,6,8};
		weightsCorrectMaskKey = new int[] {0,1,2,7,10};

		//Page1
		pillarHotspots = regularHotspots (4);
		// All entries start null, so every pillar lever starts usable.
		pillarNextHotspots = new Hotspot[4];
		hotspots2 = regularHotspots (2);
		bsClicked = new bool[4];

		//Page 2
		camEnter.cameraType = CameraType.LookX100;
		// These zooms and items stay disabled until a puzzle enables them: the pillar solution
		// enables `camOutRightSideZoom`, the bridge weights `camChestZoom`, button presses
		// `b2`..`b4` in turn, the key weights the key pickup, and the flap `note3`.
		camOutRightSideZoom.usable = camChestZoom.usable = false;
		b2.usable = b3.usable = b4.usable = false;
		item_chestKeyPickup.usable = false;
		note3.usable = false;

		foreach (Element element in gList) {
			element.animateMaterialTo = 1.0f;
		}

		//Page1
		LevelBase.portalParticles = (GameObject) GameObject.Instantiate (Resources.Load ("PortalParticles"));
		LevelBase.portalParticles.transform.SetParent (portalEnergy.gameObject.transform, false);
		LevelBase.portalParticles.SetActive(false);

		LevelBase5.chestKey.visible = false;
		LevelBase5.portalEnergy.visible = false;
		LevelBase5.portal.usable = false;
		LevelBase5.note2.usable = false;

		LevelBase5.chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert, false, 50, 70, 1.0f);
		LevelBase5.portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70, 1.0f);
		LevelBase5.portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70, 1.0f);
		foreach (Element element in LevelBase5.gList) {
			element.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1.0f);
		}
		LevelBase5.doorRight.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1.0f);
		LevelBase5.bridgeOutside.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1.0f);
		foreach (Element element in LevelBase5.bList) {
			element.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.6f);
		}
		LevelBase5.rotatingPillar.soundActivate = new Sound(AudioLib.stoneBlockWater, false, 70, 130, 1.0f);
		LevelBase5.leverOne.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
		LevelBase5.leverTwo.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
		LevelBase5.leverThree.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
		LevelBase5.rightBridge_DoorR.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 1.0f);
		LevelBase5.leverFive.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 1.0f);

		foreach (Element element in LevelBase5.item_bpList) {
			element.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1.0f);
		}

		LevelBase5.upBridge.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50, 120, 1.0f);
		LevelBase5.keyCoverLid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 1.0f);
		LevelBase5.note2coverLid.soundSlide = new Sound (AudioLib.stoneSlide, true, 50, 70, 1.0f);
		LevelBase5.note2Lever.soundSlide = new Sound (AudioLib.stoneSlide, true, 50, 70, 1.0f);
		flap.soundSlide = new Sound (AudioLib.stoneCaseSlide, 0.5f);

		// Each pair gives the sound played while moving between two cameras; the first pair has a
		// null source camera.
		LevelBase.initMovementSounds (new CameraPairSound[] {
			new CameraPairSound(null, LevelBase5.camMain, new Sound(AudioLib.sandStoneWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camMain, LevelBase5.camMachine3, new Sound(AudioLib.sandStoneRun, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camMain, LevelBase5.camBridge, new Sound(AudioLib.sandStoneWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camBridge, LevelBase5.camEnter, new Sound(AudioLib.stoneRun, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camEnter, LevelBase5.camPottery, new Sound(AudioLib.stoneWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camEnter, LevelBase5.camStairs, new Sound(AudioLib.stoneRun, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camStairs, LevelBase5.camLeftTunnel, new Sound(AudioLib.stoneWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camLeftTunnel, LevelBase5.camLeftOut, new Sound(AudioLib.stoneRun, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camLeftOut, LevelBase5.camLeftOutMachine, new Sound(AudioLib.stoneWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camEnter, LevelBase5.camTable, new Sound(AudioLib.stoneRun, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camEnter, LevelBase5.camRightSide, new Sound(AudioLib.stoneRun, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camRightSide, LevelBase5.camUp, new Sound(AudioLib.stoneRun, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camRightSide, LevelBase5.camB4, new Sound(AudioLib.stoneWalk, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camUp, LevelBase5.camTop, new Sound(AudioLib.stoneRun, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camRightSide, LevelBase5.camOutRightSide, new Sound(AudioLib.stoneRun, true, 50, 70, 1.0f)),
			new CameraPairSound(LevelBase5.camTop, LevelBase5.camChest, new Sound(AudioLib.stoneRun, true, 50, 70, 1.0f))
		});

		// The sand particles are looked up by name and stopped at once; they play only when the
		// outside bridge opens.
		pParticlesSand = GameObject.Find("PParticlesSand").GetComponent<ParticleSystem>();
		pParticlesSand.Stop();

		// The level starts at the main camera view.
		CameraControls.pushCamera (camMain);
	}

	/// <summary>
	/// Handles every interaction. Click and DragEnd drive the draggable lever, Up handles clicks on
	/// hotspots and items and checks the weight puzzles, and Update animates the pillars and
	/// buttons and checks the tile masks each frame.
	/// </summary>
	public static void processEvent(InteractionEventType type){
		if (type == InteractionEventType.Click || type == InteractionEventType.DragEnd) {
			// Only DragEnd counts as release, so `stateOffset` knows whether the drag is finished.
			bool mouseUp = type == InteractionEventType.DragEnd;
			if (leverFive.focused) {
				// Vertical drag distance is halved before it moves the lever.
				LevelBase.stateOffset (leverFive, CameraControls.difference.y * 0.50f, mouseUp);
				// Once the committed position passes 0.45 the lever is stamped fully open, and it
				// is disabled only when `stampNow` reports success.
				if (leverFive.commited > 0.45f) {
					if (LevelBase.stampNow (leverFive, 1.0f, 0.0f)) {
						leverFive.usable = false;
					}
				}
			}
		}
		if (type == InteractionEventType.Up) {
			if(machine3Zoom.focused) {
				CameraControls.pushCamera (camMachine3);
			}
			if(camEnterZoom.focused){
				// The entrance view opens only after both the left door lock and the outside
				// bridge have been stamped.
				if (LevelBase.wasStamped (doorLeftLock) && LevelBase.wasStamped (bridgeOutside)) {
					CameraControls.pushCamera (camEnter);
				}
			}
			if(camPotteryZoom.focused){
				CameraControls.pushCamera (camPottery);
			}
			if(tableZoom.focused){
				CameraControls.pushCamera (camTable);
			}
			if(camRightSideZoom.focused){
				CameraControls.pushCamera (camRightSide);
			}
			if(camLeftTunnelZoom.focused){
				CameraControls.pushCamera (camLeftTunnel);
			}
			if(camLeftOutZoom.focused){
				CameraControls.pushCamera (camLeftOut);
			}
			if(camStairsZoom.focused){
				CameraControls.pushCamera (camStairs);
			}
			if(camLeftOutMachineZoom.focused){
				CameraControls.pushCamera (camLeftOutMachine);
			}
			if(camChestZoom.focused){
				CameraControls.pushCamera (camChest);
			}
			if(camOutRightSideZoom.focused){
				CameraControls.pushCamera (camOutRightSide);
			}
			if(camUpZoom.focused) {
				CameraControls.pushCamera (camUp, camUpViaList);
			}
			if(camTopZoom.focused){
				CameraControls.pushCamera (camTop, camTopVia);
			}
			if(camB4Zoom.focused) {
				CameraControls.pushCamera (camB4, null, 0.8f);
			}
			if(bridgeZoom.focused) {
				CameraControls.pushCamera (camBridge);
			}

			foreach (Element element in gList) {
				if (element.focused) {
					// Toggles the tile: below 0.5 it is driven up with 2.0, otherwise down with
					// -2.0.
					stampNow (element, element.current < 0.5f ? 2.0f : -2.0f);
				}
			}

			if(note2Lever.focused) {
				// The cover lid and note follow only when the lever stamp succeeds.
				if (stampNow(note2Lever, 1.0f, 0)) {
					stampNow (note2coverLid, 1.0f, 0.95f);
					note2.usable = true;
				}
			}

			if(portal.focused){
				// Leaving through the portal mutes its ambient loop so it does not carry over into
				// the transition.
				CameraControls.finishLevel (camThroughPortal);
				portal.soundLoop.source.mute = true;
			}

			// The key is placed only while it is the item in use and the placement spot was hit;
			// on success the portal becomes usable and its energy and particles appear.
			if (LevelBase.usingItem ((int)Items.Key) && placeKey.hit) {
				if (stampNow (chestKey, 2.0f, 0.0f)) {
					portal.usable = true;
					placeKey.usable = false;
					CameraControls.removeUsedItem ();
					chestKey.visible = true;
					portalEnergy.visible = true;
					if (LevelBase.portalParticles) {
						LevelBase.portalParticles.SetActive (true);
					}
					solveQuest ("PlaceKey");
				}
			}

			// `item_bpList` index i is cast to `Items`, so the list order must match `bp1`..`bp5`.
			for (var i = 0; i < item_bpList.Length; i++) {
				if (item_bpList [i].focused) {
					if (CameraControls.takeItem<Items>((Items)i)) {
						// Quest names do not follow item numbers here; for example `bp1` solves
						// "GetScrew5".
						switch ((Items)i) {
						case Items.bp2:
							solveQuest ("GetScrewDevice");
							break;
						case Items.bp3:
							solveQuest ("GetScrewHallway");
							pickupNarrow.usable = false;
							break;
						case Items.bp4:
							solveQuest ("GetScrewWater");
							break;
						case Items.bp5:
							solveQuest ("GetScrewTop");
							break;
						case Items.bp1:
							solveQuest ("GetScrew5");
							break;
						}
					}

					// After a pickup, whether or not `takeItem` succeeded, the slot holding this
					// weight is cleared and its placement marker shown again, so the weight checks
					// below see the slot as empty in this same event.
					for (var j = 0; j < placedWeightsMeshes.Length; j++) {
						if (placedWeightsMeshes [j] != null && placedWeightsMeshes [j] == item_bpList [i]) {
							bpPlacementList [j].visible = true;
							placedWeightsMeshes [j] = null;
							break;
						}
					}
				}
			}

			// Placing copies the marker's transform onto the weight in use, hides the marker and
			// records the weight in slot i.
			for (var i = 0; i < bpPlacementList.Length; i++) {
				// `getSelectedBp` is called again on every iteration, so after `removeUsedItem` a
				// later marker in the same event sees whatever is then in use.
				Element selected = getSelectedBp ();
				if (bpPlacementList [i].hit && selected != null) {
					CameraControls.removeUsedItem ();
					selected.gameObject.transform.position = bpPlacementList [i].gameObject.transform.position;
					selected.gameObject.transform.rotation = bpPlacementList [i].gameObject.transform.rotation;
					selected.gameObject.transform.localScale = bpPlacementList [i].gameObject.transform.localScale;
					selected.visible = true;
					selected.usable = true;
					bpPlacementList [i].visible = false;
					placedWeightsMeshes [i] = selected;
				}
			}		

			if (item_chestKeyPickup.focused) {
				CameraControls.takeItem<Items>(Items.Key);
			}

			if (b1.focused) {
				CameraControls.showActionCamera (camActionB2, 2.0f, 1.0f, 0.5f);
				stampNow (b1, 1.0f, 0.0f);
				bsClicked [0] = true;
				b1.usable = false;
				b2.usable = true;
				solveQuest ("PressKey1");
			}
			if (b2.focused) {
				CameraControls.showActionCamera (camActionB3, 2.0f, 1.0f, 0.5f);
				bsClicked [1] = true;
				b2.usable = false;
				b3.usable = true;
				solveQuest ("PressKey2");
			}
			if (b3.focused) {
				CameraControls.showActionCamera (camB4, 2.0f, 1.0f, 0.5f);
				bsClicked [2] = true;
				b3.usable = false;
				b4.usable = true;
				solveQuest ("PressKey3");
			}
			if (b4.focused) {
				b4.usable = false;
				bsClicked [3] = true;
				solveQuest ("PressKey4");
			}

			// The pillar levers work only after the rotating pillar has been stamped and until the
			// right bridge door opens.
			if (wasStamped(rotatingPillar) && !wasStamped(rightBridge_DoorL)) {
				// A lever is ignored while its pillar is still moving (its target is not null).
				// Each accepted click sets the next quarter target and flips the lever.
				if (leverOne.focused && pillarNextHotspots [0] == null) {
					pillarNextHotspots [0] = getNextPillarHotspot (pillarTop);
					stampNow (leverOne, leverOne.current < 0.5f ? 1.0f : -1.0f);
				}
				if (leverTwo.focused && pillarNextHotspots [1] == null) {
					pillarNextHotspots [1] = getNextPillarHotspot (pillarMiddle);
					stampNow (leverTwo, leverTwo.current < 0.5f ? 1.0f : -1.0f);
				}
				if (leverThree.focused && pillarNextHotspots [2] == null) {
					pillarNextHotspots [2] = getNextPillarHotspot (pillarDown);
					stampNow (leverThree, leverThree.current < 0.5f ? 1.0f : -1.0f);
				}
			}

			// The weight checks run on every Up event after pickups and placements, so one click
			// can complete a combination.
			if (!wasStamped (upBridge)) {
				Boolean checkCorrectMask = true;

				for (var i = 0; i < placedWeightsMeshes.Length; i++) {
					// A slot fails the check if it is empty but required, or filled but not
					// required.
					Boolean maskContains = weightsCorrectMaskBridge.Contains (i);
					if (placedWeightsMeshes[i] == null && maskContains)
						checkCorrectMask = false;
					if (placedWeightsMeshes [i] != null && !maskContains)
						checkCorrectMask = false;
				}

				if (checkCorrectMask) {
					camChestZoom.usable = true;
					stampNow (upBridge, 0.5f, 0);
					CameraControls.showActionCamera (camActionUpBridge, 2.5f, 0, 0.5f);
					solveQuest ("ComboBridge");
				}
			}

			// The key combination uses the same exact-slot rule with `weightsCorrectMaskKey`.
			if (!wasStamped (keyCoverLid)) {
				Boolean checkCorrectMask = true;

				for (var i = 0; i < placedWeightsMeshes.Length; i++) {
					Boolean maskContains = weightsCorrectMaskKey.Contains (i);
					if (placedWeightsMeshes[i] == null && maskContains)
						checkCorrectMask = false;
					if (placedWeightsMeshes [i] != null && !maskContains)
						checkCorrectMask = false;
				}

				if (checkCorrectMask) {
					item_chestKeyPickup.usable = true;
					stampNow (keyCoverLid, 1.0f, 0.75f);
					stampNow (keyCoverLid, 1.0f, 0.75f);
					CameraControls.showActionCamera (camPottery, 3, 0, 0.5f);
					solveQuest ("ComboKey");
				}
			}
		}
		// Per-frame work: pillar and button motion and the tile-mask checks.
		if (type == InteractionEventType.Update) {
			if (wasStamped (rotatingPillar) && !wasStamped(rightBridge_DoorL)) {
				//Page1
				if (pillarNextHotspots [0] != null) {
					// Each pillar moves toward its target at 0.5 per second.
					moveTowardsHotspot (pillarTop, pillarNextHotspots [0], 0.5f * Time.deltaTime);
				}
				// Fires when the position lands on a quarter (0, 0.25, 0.5, 0.75, 1). For example,
				// 0.75 gives 75 % 25 == 0. It then clears the target so the lever works again, and
				// 1 wraps to 0 so the pillar cycles.
				if ((pillarTop.current * 100) % 25 == 0) {
					if (pillarTop.current == 1) {
						pillarTop.current = 0;
					}
					pillarNextHotspots [0] = null;
				}

				if (pillarNextHotspots [1] != null) {
					moveTowardsHotspot (pillarMiddle, pillarNextHotspots [1], 0.5f * Time.deltaTime);
				}
				if ((pillarMiddle.current * 100) % 25 == 0) {
					if (pillarMiddle.current == 1) {
						pillarMiddle.current = 0;
					}
					pillarNextHotspots [1] = null;
				}

				if (pillarNextHotspots [2] != null) {
					moveTowardsHotspot (pillarDown, pillarNextHotspots [2], 0.5f * Time.deltaTime);
				}
				if ((pillarDown.current * 100) % 25 == 0) {
					if (pillarDown.current == 1) {
						pillarDown.current = 0;
					}
					pillarNextHotspots [2] = null;
				}

				// The solution is top at 0.75, middle at 0.5 and bottom at 0.25. For example, top
				// needs three lever clicks from 0: 0 to 0.25, to 0.5, to 0.75.
				if (pillarTop.current == 0.75f && pillarMiddle.current == 0.50f && pillarDown.current == 0.25f) {
					camOutRightSideZoom.usable = true;
					CameraControls.showActionCamera (camActionRightBridge, 2, 0, 0.5f);
					stampNow (rightBridge_DoorL, 1.0f, 0);
					stampNow (rightBridge_DoorR, 1.0f, 0);
					// "SolveSlider" is solved only when the lower bridge stamp succeeds.
					if (stampNow (downBridge, 1.0f, 0.5f)) {
						solveQuest ("SolveSlider");
					}
				} 
			}

			// The button chain runs only until the rotating pillar is stamped. Once a button is
			// pressed and has reached 0.9, the next button moves to `hotspots2[1]`; after that one
			// is pressed too, it moves on to `hotspots2[2]`.
			if (!wasStamped (rotatingPillar)) {
				if (bsClicked [0]) {
					if (b1.current >= 0.9f) {
						if (!bsClicked [1]) {
							moveTowardsHotspot (b2, hotspots2 [1], Time.deltaTime * 0.2f);
						} else {
							moveTowardsHotspot (b2, hotspots2 [2], Time.deltaTime * 0.2f);
						}
					}
				}
				if (bsClicked [1]) {
					if (b2.current >= 0.9f) {
						if (!bsClicked [2]) {
							moveTowardsHotspot (b3, hotspots2 [1], Time.deltaTime * 0.2f);
						} else {
							moveTowardsHotspot (b3, hotspots2 [2], Time.deltaTime * 0.2f);
						}
					}
				}
				if (bsClicked [2]) {
					if (b3.current >= 0.9f) {
						if (!bsClicked [3]) {
							moveTowardsHotspot (b4, hotspots2 [1], Time.deltaTime * 0.2f);
						} else {
							moveTowardsHotspot (b4, hotspots2 [2], Time.deltaTime * 0.2f);
							// When the fourth button, already pressed, reaches 0.9, the rotating
							// pillar is stamped and the camera shakes, which ends this chain.
							if (b4.current >= 0.9f) {
								CameraControls.showActionCamera (camActionRotatingPillar, 3, 0, 0.5f);
								stampNow (rotatingPillar, 0.5f, 0);
								CameraControls.shakeCamera (1.0f);
							}
						}
					}
				}
			}

			//Page2
			if (!wasStamped (doorLeft)) {
				// `isCorrect` is latched: once a tile fails, later tiles are not tested. Mask
				// value 2 passes whatever the tile's state.
				Boolean isCorrect = true;
				for (int hotspotIndex = 0; hotspotIndex < correctMaskFrontDoor.Length; hotspotIndex++) {
					if (isCorrect) {
						isCorrect = (correctMaskFrontDoor [hotspotIndex] == 1 && gList [hotspotIndex].current > 0.9f) || (correctMaskFrontDoor [hotspotIndex] == 0 && gList [hotspotIndex].current < 0.1f) || correctMaskFrontDoor [hotspotIndex] == 2;
					}
				}
				if (isCorrect) {
					CameraControls.showActionCamera (camActionDoor, 1.5f, 0, 0.5f);
					stampNow (doorLeft, 1.0f, 0.5f);
					stampNow (doorRight, 1.0f, 0.5f);
					stampNow (doorLeftLock, 1.0f, 0.5f);
					// "OpenDoor" depends only on the last of the four stamps succeeding.
					if (stampNow (doorRightLock, 1.0f, 0.5f)) {
						solveQuest ("OpenDoor");
					}
				}
			}

			if (!wasStamped (bridgeOutside)) {
				Boolean isCorrect = true;
				for (int hotspotIndex = 0; hotspotIndex < correctMaskFrontBridge.Length; hotspotIndex++) {
					if (isCorrect) {
						isCorrect = (correctMaskFrontBridge [hotspotIndex] == 1 && gList [hotspotIndex].current > 0.9f) || (correctMaskFrontBridge [hotspotIndex] == 0 && gList [hotspotIndex].current < 0.1f) || correctMaskFrontBridge [hotspotIndex] == 2;
					}
				}
				if (isCorrect) {
					CameraControls.showActionCamera (camActionBridge, 1.5f, 0, 0.5f);
					if (stampNow (bridgeOutside, 1.0f, 0.5f)) {
						solveQuest ("OpenBridge");
						// The sand particles start only when the bridge stamp succeeds.
						pParticlesSand.Play ();
					}
				}
			}

			if (!wasStamped (flap)) {
				Boolean isCorrect = true;
				for (int hotspotIndex = 0; hotspotIndex < correctMaskSecret1.Length; hotspotIndex++) {
					if (isCorrect) {
						isCorrect = (correctMaskSecret1 [hotspotIndex] == 1 && gList [hotspotIndex].current > 0.9f) || (correctMaskSecret1 [hotspotIndex] == 0 && gList [hotspotIndex].current < 0.1f) || correctMaskSecret1 [hotspotIndex] == 2;
					}
				}
				// The second checkerboard is tested only when the first failed, so either pattern
				// opens the flap.
				if (!isCorrect) {
					isCorrect = true;
					for (int hotspotIndex = 0; hotspotIndex < correctMaskSecret2.Length; hotspotIndex++) {
						if (isCorrect) {
							isCorrect = (correctMaskSecret2 [hotspotIndex] == 1 && gList [hotspotIndex].current > 0.9f) || (correctMaskSecret2 [hotspotIndex] == 0 && gList [hotspotIndex].current < 0.1f) || correctMaskSecret2 [hotspotIndex] == 2;
						}
					}
				}
				if (isCorrect) {
					CameraControls.showActionCamera (camPottery, 2, 0.5f, 0.5f);
					// The third note becomes usable only when the flap stamp succeeds.
					if (stampNow (flap, 1.0f, 0.5f)) {
						note3.usable = true;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the weight item currently in use, testing `bp1` through `bp5` in order, or null when
	/// none is in use.
	/// </summary>
	static Element getSelectedBp(){
		if (LevelBase.usingItem ((int)Items.bp1)) {
			return item_bp1;
		} else if (LevelBase.usingItem ((int)Items.bp2)) {
			return item_bp2;
		} else if (LevelBase.usingItem ((int)Items.bp3)) {
			return item_bp3;
		} else if (LevelBase.usingItem ((int)Items.bp4)) {
			return item_bp4;
		} else if (LevelBase.usingItem ((int)Items.bp5)) {
			return item_bp5;
		}
		return null;
	}

	/// <summary>
	/// Maps a pillar's exact current quarter to the next hotspot: 0 gives `pillarHotspots[1]`, 0.25
	/// gives [2], 0.5 gives [3] and 0.75 gives [4]. Any other value falls back to `pickHotspot`
	/// over the same list.
	/// </summary>
	static Hotspot getNextPillarHotspot(Element pillar){
		float cur = pillar.current;
		if (cur == 0) {
			return pillarHotspots [1];
		} else if (cur == 0.25) {
			return pillarHotspots [2];
		} else if (cur == 0.50) {
			return pillarHotspots [3];
		} else if (cur == 0.75) {
			return pillarHotspots [4];
		}
		return pickHotspot (pillar, pillarHotspots);
	}
}
