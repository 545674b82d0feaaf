/*
 * Runs one puzzle level through static methods that share state. init sets up quests, items,
 * cameras, sounds, hotspots and the starting positions of the rotating pieces. processEvent then
 * handles drags, taps and a per-frame Update pass, where conditions on levers, key slots,
 * rotations and stone buttons each open the next part of the level. save and load store and
 * restore the stair key slots and the elapsed level time. stairsSlot must be set by init or load
 * before processEvent indexes it.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public class Level31 : LevelBase31 {
	/// <summary>
	/// Kept in the same order as the objects passed to initItems; the handlers below refer to items
	/// by the indexes 0 and 1.
	/// </summary>
	private enum Items {
		StairKey,
		Portalkey
	}

	/// <summary>
	/// Two accepted stone-button patterns for the door: listed indexes must be 0 and every other
	/// index must be 1, as checked in CheckIfButtonsAreSolved.
	/// </summary>
	private static readonly int[] correctPuzzleIndexes = { 0, 2 };
	private static readonly int[] correctPuzzleIndexesAlt = { 1, 3, 4 };

	static Hotspot[] hotspots4;
	static ParticleSystem leftFoam;
	static ParticleSystem rightFoam;
	static ParticleSystem pParticlesSand1;
	static ParticleSystem pParticlesSand2;

	/// <summary>
	/// Quest ids used by solveQuest below; each string there must appear here.
	/// </summary>
	static string[] quests = { "SolvePuzzle1", "GetPortalKey", "GetKey2", "GetKey1", "PullLever1", "PullLever2", "SolveDoorPuzzle", "UsePortalKey" };

	/// <summary>
	/// One entry per key slot, in the same order as keyAreaList and item_keyPlacedList.
	/// </summary>
	static int[] stairsSlot;
	static float levelTime;

	// -1: no key
	// 1: key placed

	public static void load(BinaryReader reader) {
		// The stream holds a slot count, that many ints, then the level time as a float; the reads
		// must stay in the order that save writes them.
		stairsSlot = new int[reader.ReadInt32()];
		for (int i = 0; i < stairsSlot.Length; i++) {
			stairsSlot[i] = reader.ReadInt32();
		}
		levelTime = reader.ReadSingle();
	}

	public static void save(BinaryWriter writer) {
		// Writes the length first so that load can size the array before reading the entries.
		writer.Write(stairsSlot.Length);
		for (int i = 0; i < stairsSlot.Length; i++) {
			writer.Write(stairsSlot[i]);
		}
		writer.Write(levelTime);
	}

	public static void init() {

		initLevel();
		initQuests(quests, quests);
		initItems(typeof(Items), new ItemTransformOffset[] { new ItemTransformOffset(0, 0, 0, -40.2f, -162.3f, -27.8f, 34), new ItemTransformOffset(0, 0, 0, -52, 23, -158, 25) }, item_Key1, item_portalKey);
		// Three empty slots, so keyAreaList and item_keyPlacedList must not have more than three
		// entries.
		stairsSlot = new int[] { -1, -1, -1 };

		levelTime = 0.0f;

		for (int g = 0; g < lList.Length; g++) {
			lList[g].dragPriority = true;
		}

		camBottom.cameraType = CameraType.LookX100;
		camBottomLeft.cameraType = CameraType.LookX50;
		camMain.cameraType = CameraType.LookX50;
		camBottomRight.cameraType = CameraType.LookX50;

		hotspots4 = regularHotspots(4);

		for (int i = 0; i < LRotationList.Length; i++) {
			CameraControls.setElementAxis(LRotationList[i], Vector3.up);
		}

		for (int i = 0; i < L2RotationList.Length; i++) {
			CameraControls.setElementAxis(L2RotationList[i], Vector3.up);
		}

		for (int i = 0; i < LRotationList.Length; i++) {
			// Pairs of pieces alternate between hotspots 1 and 3: i = 0 and 1 give (0 + 1) % 4 =
			// 1, i = 2 and 3 give 3, and i = 4 and 5 give 5 % 4 = 1.
			LRotationList[i].current = LRotationList[i].commited = hotspots4[((i / 2 * 2) + 1) % 4].position;
		}

		for (int i = 0; i < L2RotationList.Length; i++) {
			// Each piece starts one hotspot further on: i = 0 gives 1, i = 1 gives 2, i = 2 gives
			// 3 and i = 3 wraps to 0.
			L2RotationList[i].current = L2RotationList[i].commited = hotspots4[(i + 5) % 4].position;
		}
		prednji.visible = false;
		zadnji.visible = false;
		doorZoomTemple.visible = false;
		gateZoomBridgeLeftPuzzle.visible = false;
		button.usable = false;
		portalZoom.usable = false;
		gateZoomBridge.usable = false;
		item_portalKey.usable = false;
		item_portalKeyPlaced.visible = false;
		note3.usable = false;
		Portal.usable = false;

		// GameObject.Find returns null when no scene object has this exact name, and the
		// GetComponent call then fails, so the scene must contain all four names.
		leftFoam = GameObject.Find("LeftFoam").GetComponent<ParticleSystem>();
		rightFoam = GameObject.Find("RightFoam").GetComponent<ParticleSystem>();
		pParticlesSand1 = GameObject.Find("FallingSand").GetComponent<ParticleSystem>();
		pParticlesSand2 = GameObject.Find("FallingSand (1)").GetComponent<ParticleSystem>();

		for (int i = 0; i < gList.Length; i++) {
			gList[i].animateMaterialTo = 1.0f;
		}

		for (int i = 0; i < item_keyPlacedList.Length; i++) {
			item_keyPlacedList[i].visible = false;
		}

		for (int i = 0; i < LRotationList.Length; i++) {
			LRotationList[i].soundSlide = new Sound(AudioLib.gear, false, 50, 70, 1);
		}
		for (int i = 0; i < L2RotationList.Length; i++) {
			L2RotationList[i].soundSlide = new Sound(AudioLib.gear, false, 50, 70, 1);
		}

		foreach (var e in gList) {
			e.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1); 
		}
		FirstLid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
		keyDoors.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
		button.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
		bridge.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 70, 120, 1);
		l1.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
		l2.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);
		LeftLift.soundSlide = new Sound(AudioLib.stoneBlockWater, false, 50, 120, 1);
		RightLift.soundSlide = new Sound(AudioLib.stoneBlockWater, false, 50, 120, 1);
		SlidingDoorLeft.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
		SlidingDoorRight.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50, 70, 1);
		stairL1.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 70, 1);
		stairR1.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 70, 1);

		item_keyPlaced1.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1);
		item_keyPlaced2.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1);
		item_keyPlaced3.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1);
		door.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 70, 1);

		// Chooses the footstep loop for each camera move; the entry with null covers the first
		// push to camMain at the end of init.
		initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(null, camMain, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),

			new CameraPairSound(camMain, camBridge2, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(camMain, camBridgeCon1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camBridge2, camBottom, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(camBottom, camGateOutside, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(camBridge2, camBridgeCon2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
			new CameraPairSound(camBottom, camBottomLeft, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
			new CameraPairSound(camBottom, camBottomRight, new Sound(AudioLib.grassWalk, true, 50, 70, 1)),
			new CameraPairSound(camBottomLeft, camBottomLeftUp, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(camBottomRight, camBottomRightUp, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
			new CameraPairSound(camGateOutside, camGate, new Sound(AudioLib.stoneWalk, true, 50, 70, 1))
		});

		note3Lid.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 70, 1);

		registerPortalSounds(Portal, item_portalKeyPlaced, prednji);

		// Pushed last so that the scene starts from the main view once everything above is set up.
		CameraControls.pushCamera(camMain);
	}

	public static void processEvent(InteractionEventType type) {
		// Down and DragEnd both move the pieces, but only DragEnd commits the new state.
		if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
			bool commit = type == InteractionEventType.DragEnd;
			if (l1.focused) {
				// Dragging up gives a negative y difference, so the minus sign turns an upward
				// drag into a positive offset, at half the drag distance.
				stateOffset(l1, -CameraControls.difference.y * 0.5f, commit);
			}
			if (l2.focused) {
				stateOffset(l2, -CameraControls.difference.y * 0.5f, commit);
			}

			for (int i = 0; i < LRotationList.Length; i++) {
				if (LRotationList[i].focused) {
					dragRotate(type, LRotationList[i], true);
				}
			}

			for (int i = 0; i < L2RotationList.Length; i++) {
				if (L2RotationList[i].focused) {
					dragRotate(type, L2RotationList[i], true);
				}
			}

			if (button.focused) {
				stateOffset(button, CameraControls.difference.y, commit);
			}
		}

		if (type == InteractionEventType.Up) {
			// The view currently on top of the camera stack; the stone buttons respond only while
			// it is camGateOutside.
			Element current = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
			if (gateZoomMain.focused) {
				CameraControls.pushCamera(camBridge2);
			}
			if (gateZoomFirstRight.focused) {
				CameraControls.pushCamera(camBridgeCon1, camBridgeVia, 0.4f);
			}
			if (gateZoomBridge.focused) {
				CameraControls.pushCamera(camBridge2);
			}
			if (gateZoomBridgeLeftPuzzle.focused) {
				CameraControls.pushCamera(camBridgeCon2);
			}
			if (doorZoomTemple.focused) {
				CameraControls.pushCamera(camBottom, camVia);
			}
			if (gateZoomTempleLeft.focused) {
				CameraControls.pushCamera(camBottomLeft);
			}
			if (gateZoomTempleRight.focused) {
				CameraControls.pushCamera(camBottomRight);
			}
			if (gateZoomTempleFront.focused) {
				CameraControls.pushCamera(camGateOutside);
			}
			if (gateZoomLeftStairs.focused && !isAnimating(stairL1)) {
				CameraControls.pushCamera(camBottomLeftUp, camBottomLeftVia);
			}
			if (gateZoomRightStairs.focused && !isAnimating(stairR1)) {
				CameraControls.pushCamera(camBottomRightUp, camBottomRightVia);
			}
			if (portalZoom.focused) {
				CameraControls.pushCamera(camGate);
			}

			for (int i = 0; i < item_KeyList.Length; i++) {
				if (item_KeyList[i].focused) {
					CameraControls.takeItem(item_KeyList[i], 0);

					// The key at index 1 solves GetKey1 and any other index solves GetKey2.
					if (i == 1) {
						LevelBase.solveQuest("GetKey1");
					} else {
						LevelBase.solveQuest("GetKey2");
					}
				}
			}

			for (int i = 0; i < keyAreaList.Length; i++) {
				if (keyAreaList[i].hit && usingItem(0)) {
					// A key goes in only when the slot is empty (-1), so a tap on a filled slot
					// keeps the carried item.
					if (stairsSlot[i] == -1) {
						stairsSlot[i] = 1;
						CameraControls.removeUsedItem();
						item_keyPlacedList[i].visible = true;
						keyAreaList[i].usable = false;
					}
				}
			}

			for (int i = 0; i < item_keyPlacedList.Length; i++) {
				if (item_keyPlacedList[i].focused) {
					CameraControls.takeItem(item_keyPlacedList[i], 0);
					// Picking a placed key back up empties the slot and lets its area take a key
					// again.
					stairsSlot[i] = -1;
					keyAreaList[i].usable = true;
				}
			}

			if (!wasStamped(door)) {
				if (current == camGateOutside) {
					for (int i = 0; i < gList.Length; i++) {
						if (gList[i].focused) {
							// Toggles the button: a state below 0.5 is pushed with +2 and any
							// other state with -2.
							stampNow(gList[i], gList[i].current < 0.5f ? 2.0f : -2.0f, 0);
						}
					}
				}
			}

			if (item_portalKey.focused) {
				CameraControls.takeItem(Items.Portalkey, true);
				LevelBase.solveQuest("GetPortalKey");
			}

			// Item index 1 is the portal key; placing it shows prednji and zadnji, and tapping
			// either of them ends the level.
			if (usingItem(1) && portalKeyHit.hit) {
				item_portalKey.visible = false;
				item_portalKeyPlaced.visible = true;
				prednji.visible = true;
				zadnji.visible = true;
				Portal.usable = true;
				CameraControls.removeUsedItem();
				LevelBase.solveQuest("UsePortalKey");
			}
			if (prednji.focused || zadnji.focused) {
				CameraControls.finishLevel(camPortalFinish);
			}
		}

		if (type == InteractionEventType.Update) {
			levelTime += LevelTime.deltaTime;

			// The lever springs back to 0 while it is released, unless it has passed 0.6; past
			// that point it is locked at 1 and raises the left lift once.
			if (!wasStamped(LeftLift) && l1.current > 0.6f) {
				stampNow(l1, 1, 0);
				stampNow(LeftLift, 1, 0);
				CameraControls.showActionCamera(camActionLeftColumn);
				leftFoam.Play();
				l1.usable = false;
				LevelBase.solveQuest("PullLever1");
			} else if (!wasStamped(LeftLift)) {
				if (!l1.focused) {
					stateTowards(l1, 0, 2, true);
				}
			}

			if (!wasStamped(RightLift) && l2.current > 0.6f) {
				stampNow(l2, 1, 0);
				stampNow(RightLift, 1, 0);
				CameraControls.showActionCamera(camActionRightColumn);
				rightFoam.Play();
				l2.usable = false;
				LevelBase.solveQuest("PullLever2");
			} else if (!wasStamped(RightLift)) {
				if (!l2.focused) {
					stateTowards(l2, 0, 2, true);
				}
			}

			// The right stairs need keys in both slots 2 and 3; removing either one closes the
			// door and lowers the stairs.
			if (item_keyPlaced2.visible && item_keyPlaced3.visible) {
				gateZoomRightStairs.usable = true;
				if (SlidingDoorRight.current < 1.0f) {
					stampNow(SlidingDoorRight, 1, 0);
					pParticlesSand2.Play();
					stampNow(stairR1, 1, 1);
				}
			} else {
				gateZoomRightStairs.usable = false;
				if (SlidingDoorRight.current > 0) {
					stampNow(SlidingDoorRight, -1, 1.5f);
					// Lowers the stairs from the last entry back to the first, 0.5 s apart: with
					// three entries, index 2 starts at 0, index 1 at 0.5 and index 0 at 1.0.
					for (int i = stairRList.Length - 1; i >= 0; i--) {
						stampNow(stairRList[i], -1, (stairRList.Length - 1 - i) * 0.5f);
					}
				}
			}
			// The left stairs need only slot 1. Unlike the right side, the door reacts only when
			// its state is exactly 0 or exactly 1.
			if (item_keyPlaced1.visible) {
				gateZoomLeftStairs.usable = true;
				if (SlidingDoorLeft.current == 0) {
					stampNow(SlidingDoorLeft, 1, 0);
					pParticlesSand1.Play();
					stampNow(stairL1, 1, 1);
				}
			} else {
				gateZoomLeftStairs.usable = false;
				if (SlidingDoorLeft.current == 1) {
					stampNow(SlidingDoorLeft, -1, 1.5f);
					for (int i = stairLList.Length - 1; i >= 0; i--) {
						stampNow(stairLList[i], -1, (stairLList.Length - 1 - i) * 0.5f);
					}
				}
			}

			// Once the button is past 0.9 and the bridge has not been stamped, this step runs and
			// reveals the paths beyond the bridge.
			if (button.current > 0.9f && !wasStamped(bridge)) {
				stampNow(button, 1, 0);
				button.usable = false;
				doorZoomTemple.visible = true;
				gateZoomBridgeLeftPuzzle.visible = true;
				stampNow(bridge, 1, 1);
				CameraControls.showActionCamera(camBridgeCon1ActionCam);
				LevelBase.solveQuest("SolvePuzzle1");
			}
			if (wasStamped(bridge)) {
				gateZoomBridge.usable = true;
			}

			// traversing rotation levers
			for (int i = 0; i < LRotationList.Length; i++) {
				// Released pieces move towards the hotspot that pickHotspot chooses, at half the
				// frame time per update.
				if (!LRotationList[i].focused) {
					moveTowardsHotspot(LRotationList[i], pickHotspot(LRotationList[i], hotspots4), LevelTime.deltaTime * 0.5f);
				}
			}

			for (int i = 0; i < L2RotationList.Length; i++) {
				if (!L2RotationList[i].focused) {
					moveTowardsHotspot(L2RotationList[i], pickHotspot(L2RotationList[i], hotspots4), LevelTime.deltaTime * 0.5f);
				}
			}

			if (!wasStamped(FirstLid)) {
				// Opens the first lid when every piece is at 0; pieces 2 and 5 may also be at 0.5.
				if (LRotation1.current == 0 && (LRotation2.current == 0 || LRotation2.current == 0.5f) && LRotation3.current == 0 && LRotation4.current == 0 && (LRotation5.current == 0 || LRotation5.current == 0.5f) && LRotation6.current == 0) {
					stampNow(FirstLid, 1, 0);
					button.usable = true;
				}
			}

			if (!wasStamped(keyDoors)) {
				// Opens the key doors for the second group with pattern 0.75, 0.25 on pieces 1, 3,
				// 4 and 6; pieces 2 and 5 may be at 0 or 0.5.
				if ((L2Rotation1.current == 0.75f && (L2Rotation2.current == 0 || L2Rotation2.current == 0.5f) && L2Rotation3.current == 0.25f && L2Rotation4.current == 0.75f && (L2Rotation5.current == 0 || L2Rotation5.current == 0.5f) && L2Rotation6.current == 0.25f)) {
					stampNow(keyDoors, 1, 0);
					item_portalKey.usable = true;
				}
			}

			if (!wasStamped(door)) {
				// Either pattern opens the door; the alternative is tried only when the first one
				// fails.
				bool isCorrectSolution = CheckIfButtonsAreSolved(correctPuzzleIndexes);
				if (!isCorrectSolution) {
					isCorrectSolution = CheckIfButtonsAreSolved(correctPuzzleIndexesAlt);
				}

				// The action camera, the portal zoom and the quest follow only when stampNow
				// returns true.
				if (isCorrectSolution && stampNow(door, 1, 0)) {
					CameraControls.showActionCamera(camGateOutside, 0.2f);
					portalZoom.usable = true;
					LevelBase.solveQuest("SolveDoorPuzzle");
				}
			}

			if (!wasStamped(note3Lid)) {
				// The note lid needs both groups turned at once to 0.75, 0.25 on pieces 1, 3, 4
				// and 6, with pieces 2 and 5 at 0.25 or 0.75.
				if (LRotation1.current == 0.75f && (LRotation2.current == 0.75f || LRotation2.current == 0.25f) && LRotation3.current == 0.25f && LRotation4.current == 0.75f && (LRotation5.current == 0.25f || LRotation5.current == 0.75f) && LRotation6.current == 0.25f
					&& L2Rotation1.current == 0.75f && L2Rotation3.current == 0.25f && L2Rotation4.current == 0.75f && L2Rotation6.current == 0.25f && (L2Rotation2.current == 0.25f || L2Rotation2.current == 0.75f) && (L2Rotation5.current == 0.25f || L2Rotation5.current == 0.75f)) {
					stampNow(note3Lid, 1, 0);
					CameraControls.showActionCamera(camActionNote3);
					note3.usable = true;
				}
			}
		}
	}

	/// <summary>
	/// Returns true only if every button is exactly 0 or 1, the listed indexes are 0 and all others
	/// are 1. With five buttons and {0, 2}, the states 0, 1, 0, 1, 1 pass, and a button still
	/// moving at 0.4 fails the check.
	/// </summary>
	static bool CheckIfButtonsAreSolved(int[] correctPuzzleIndexes) {
		bool isCorrectSolution = true;
		for (int i = 0; i < gList.Length; i++) {
			if (correctPuzzleIndexes.Contains(i)) {
				// A listed button at 1 fails the check; a button between 0 and 1 is caught by the
				// test below.
				if (gList[i].current == 1) {
					isCorrectSolution = false;
				}
			} else if (gList[i].current == 0) {
				isCorrectSolution = false;
			}

			if (gList[i].current != 0 && gList[i].current != 1) {
				isCorrectSolution = false;
			}
		}
		return isCorrectSolution;
	}
}
