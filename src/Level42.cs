/*
 * Runs one puzzle level. init sets up the items, hotspot sets, lever groupings, sounds and
 * starting element states. processEvent handles taps (Up), drags (Down/DragEnd) and per-frame
 * Update ticks. Taps move the camera, take and place items and solve quests; drags offset pulleys,
 * levers, columns, rings and a small door by pointer movement; Update drives the automatic motion
 * and checks each puzzle for completion. Progress runs from the pulleys opening the start door, to
 * the placed weight freeing the ring mover, to the columns raising the portal holder, to the
 * placed portal key letting the gate finish the level.
 */
using System.IO;
using UnityEngine;

public class Level42 : LevelBase42 {
	/// <summary>
	/// Stop positions for ringMover, indexed alongside sliderRingList in Update, so this array
	/// needs at least as many entries as that list.
	/// </summary>
	static readonly float[] sliderMins = new float[] {0.005f, 0.18f, 0.365f, 0.545f };

	enum Items { Weight, PortalKey }

	/// <summary>
	/// solveQuest is called with these exact strings, so a renamed entry must be renamed at its
	/// solveQuest call as well.
	/// </summary>
	static string[] quests = new string[] {"OpenDoor", "PlaceDisc", "DiscPuzzle", "ColumnPuzzle", "RaiseStepsAndUseKey"};

	static GameObject portalEffect;
	static ParticleSystem pParticlesSnowDrop;

	static Hotspot[] hotspots3;
	static Hotspot[] hotspots4;
	static Hotspot[] hotspots5;

	static Element[] leverStairsList;
	static Element[] leverZoomList;
	static Element[] leverMoveStair;

	static bool stairsRaised;
	/// <summary>
	/// These three fields are the level's saved progress; init resets them, and load and save move
	/// them in a fixed order.
	/// </summary>
	static bool startCamWasTriggered;
	static float ringMoverVelocity;
	static float totalPumped;

	/// <summary>
	/// Reads bool, float, float in the same order save writes them; changing either order breaks
	/// the other.
	/// </summary>
	public static void load (BinaryReader reader) {
		startCamWasTriggered = reader.ReadBoolean();
		ringMoverVelocity = reader.ReadSingle();
		totalPumped = reader.ReadSingle();
	}

	public static void save (BinaryWriter writer) {
		writer.Write(startCamWasTriggered);
		writer.Write(ringMoverVelocity);
		writer.Write(totalPumped);
	}

	public static void init () {
		initLevel();
		initQuests(quests, quests);
		
		startCamWasTriggered = false;
		
		// Offsets and elements pair by position with the Items enum: the first of each belongs to
		// Weight, the second to PortalKey.
		initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset(0, 0, 0,  -132.3f, 86.4f,  49.431f, 12.5f),
			new ItemTransformOffset(0, 0, 0,  -27.7f,  39.1f, -64.44f,  13.5f),
		}, new Element[] {
			item_Weight,
			item_Portal,
		});
		
		// The code reads these sets by index: hotspots3[1] is the lever rest position, hotspots4
		// indices 1 to 3 are stair positions, and hotspots5 indices 1 to 4 are column positions.
		hotspots3 = regularHotspots(2);
		hotspots4 = regularHotspots(3);
		hotspots5 = regularHotspots(4);
		// These three arrays run in parallel: focusing leverZoomList[i] drags leverStairsList[i],
		// and that lever moves leverMoveStair[i], so the right lever pairs with stairs3.
		leverStairsList = new Element[] {
			leverRightStairs,
			leverMidStairs,
			leverLeftStairs,
		};
		leverZoomList = new Element[] {
			lever1Help,
			lever2Help,
			lever3Help,
		};
		leverMoveStair = new Element[] {
			stairs3,
			stairs2,
			stairs1,
		};
		
		camCourtyard.cameraType = CameraType.LookX100;
		
		ringMoverVelocity = 0;
		totalPumped = 0;
		
		weightPlaced.visible = false;
		portalKeyPlaced.visible = false;
		
		courtyardZoom.usable = false;
		insideRightZoom.usable = false;
		item_Portal.usable = false;
		note2.usable = false;
		note3.usable = false;

		leftPulley.dragPriority = true;
		rightPulley.dragPriority = true;
		column1.dragPriority = true;
		column2.dragPriority = true;
		column3.dragPriority = true;
		column4.dragPriority = true;

		// In Update a ring only stops the ring mover while its current is below 0.2, so starting
		// sliderRing2 at 1 leaves its stop open.
		stateSet(sliderRing2, 1, true);
		zadnji.visible = false;
		
		portalEffect = GameObject.Find("portalF3Effect");
		portalEffect.SetActive(false);
		
		pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
		pParticlesSnowDrop.Stop();
		
		CameraControls.pushCamera(canAnimationStart, null, 1, false);
		
		doorStart.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50, 70);
		doorRight1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);
		doorRight2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);

		leftPulley.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);
		rightPulley.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);

		sliderRing1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);
		sliderRing2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);
		sliderRing3.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);
		sliderRing4.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);
		ringMover.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);

		column1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);
		column2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);
		column3.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);
		column4.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);

		hintDoorLeft.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);
		portalHolderRiser.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);
		portalSmallDoor.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70);

		leverLeftStairs.soundSlide = new Sound(AudioLib.lever_01_F3, false, 50, 70);
		leverMidStairs.soundSlide = new Sound(AudioLib.lever_01_F3, false, 50, 70);
		leverRightStairs.soundSlide = new Sound(AudioLib.lever_01_F3, false, 50, 70);
		
		// Stair sounds are started and stopped by hand in Update while a stair is moving, not by a
		// slide.
		stairs1.soundCustom = new Sound(AudioLib.rockSlide_05_F3, false, 50, 500);
		stairs2.soundCustom = new Sound(AudioLib.rockSlide_05_F3, false, 50, 500);
		stairs3.soundCustom = new Sound(AudioLib.rockSlide_05_F3, false, 50, 500);

		rockMover.soundSlide = new Sound(AudioLib.rockSlide_04_F3, 0.5f);

		doorSecret.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);

		registerPortalSounds(portalGate, portalKeyPlaced, zadnji);
		
		initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(null, canAnimationStart, new Sound(AudioLib.snowWalkDeep, true, 50, 70)),
			new CameraPairSound(canAnimationStart, camDoor1, new Sound(AudioLib.snowRunDeep, true, 50, 70)),
			new CameraPairSound(camDoor1, camCourtyard, new Sound(AudioLib.snowWalkDeep, true, 50, 70)),
			new CameraPairSound(camCourtyard, camStairsTop, new Sound(AudioLib.snowRockWalk, true, 50, 70)),
			new CameraPairSound(camCourtyard, camRightDoor, new Sound(AudioLib.snowWalkDeep, true, 50, 70)),
			new CameraPairSound(camRightDoor, camHint, new Sound(AudioLib.rockWalk, true, 50, 70)),
			new CameraPairSound(camCourtyard, camPortal, new Sound(AudioLib.rockRun, true, 50, 70)),
			new CameraPairSound(camPortal, camThroughPortal, new Sound(AudioLib.rockWalk, true, 50, 70)),
		});
	}

	public static void processEvent (InteractionEventType type) {
		if (type == InteractionEventType.Up) {
			if (courtyardZoom.focused) {
				CameraControls.pushCamera(camCourtyard, null, 2, false);
			}
			
			if (upStairsZoom.focused) {
				CameraControls.pushCamera(camStairsTop, new Element[] { camLaddersVia1, camLaddersVia2 }, 1.5f, false, false);
			}
			
			if (rightDoorZoom.focused) {
				CameraControls.pushCamera(camRightDoor, null, 2, false);
			}
			
			if (insideRightZoom.focused) {
				CameraControls.pushCamera(camHint, null, 2, false);
			}
			
			// The route to the portal opens only when stairs1, stairs2 and stairs3 rest on
			// hotspots 1, 2 and 3 respectively.
			if (stairsZoom.focused && selectedHotspot(stairs1, hotspots4) == 1 && selectedHotspot(stairs2, hotspots4) == 2 && selectedHotspot(stairs3, hotspots4) == 3) {
				CameraControls.pushCamera(camPortal, new Element[] {camViaStairs, camPortalBottom}, 2, false, false);
			}
			
			if (portalGate.focused && portalKeyPlaced.visible) {
				CameraControls.finishLevel(camThroughPortal);
			}
			
			if (item_Weight.focused) {
				CameraControls.takeItem<Items>(Items.Weight, true);
			}		
			
			if (rockMover.focused) {
				stampNow(rockMover);
				note2.usable = true;
			}
			
			if (item_Portal.focused) {
				CameraControls.takeItem<Items>(Items.PortalKey, true);
			}
			
			// Showing weightPlaced is what switches on the ring mover logic in Update.
			if (weightPlace.focused && usingItem((int)Items.Weight)) {
				CameraControls.removeUsedItem();
				pParticlesSnowDrop.Play();
				
				stampNow(doorRight1, 0.6f, 0.3f);
				weightPlaced.visible = true;
				solveQuest("PlaceDisc");
			}
			
			if (portalKeyPlace.focused && usingItem((int)Items.PortalKey)) {
				CameraControls.removeUsedItem();
				portalEffect.SetActive(true);
				portalKeyPlaced.visible = true;
				zadnji.visible = true;
				solveQuest("RaiseStepsAndUseKey");
			}
		}
		
		if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
			// force is true only on release; the pulley checks below use it so that a pulley
			// latches only when let go past 0.5.
			bool force = (type == InteractionEventType.DragEnd);
			
			if (leftPulley.focused || leftPulleyArea.focused) {
				// The two pulleys use opposite signs, so the same horizontal drag moves their
				// states in opposite directions.
				stateOffset(leftPulley, CameraControls.difference.x * 0.75f, force);
				
				if (force && leftPulley.current > 0.5f) {
					stampNow(leftPulley);
					leftPulley.usable = false;
					leftPulleyArea.usable = false;
				}
			}
			
			if (rightPulley.focused || rightPulleyArea.focused) {
				stateOffset(rightPulley, CameraControls.difference.x * -0.75f, force);
				
				if (force && rightPulley.current > 0.5f) {
					stampNow(rightPulley);
					rightPulley.usable = false;
					rightPulleyArea.usable = false;
				}
			}
			
			for (int i = 0; i < leverZoomList.Length; i++) {
				if (leverZoomList[i].focused) {
					stateOffset(leverStairsList[i], -CameraControls.difference.x, force);
				}
			}
			
			if (column1.focused) {
				stateOffset(column1, -CameraControls.difference.y * 0.5f, force);
			}
			
			if (column2.focused) {
				stateOffset(column2, -CameraControls.difference.y * 0.5f, force);
			}
			
			if (column3.focused) {
				stateOffset(column3, -CameraControls.difference.y * 0.5f, force);
				
				// Every vertical movement of column3 counts, up or down. The first 30 units do
				// nothing, then each unit adds 0.025; for example totalPumped 50 sets 0.5, and the
				// set value reaches 0.65 at 56, after which the door stamps once and note3 becomes
				// usable.
				if (!wasStamped(doorSecret)) {
					totalPumped += Mathf.Abs(CameraControls.differenceFrame.y);
					stateSet(doorSecret, Mathf.Max(0, (totalPumped - 30) * 0.025f), true);
				
					if (doorSecret.commited > 0.65f) {
						stampNow(doorSecret);
						note3.usable = true;
					}
				}
			}
			
			if (column4.focused) {
				stateOffset(column4, -CameraControls.difference.y * 0.5f, force);
			}
			
			if (portalSmallDoor.focused) {
				stateOffset(portalSmallDoor, CameraControls.difference.x * 0.75f, force);
			}
			
			if (sliderRing1.focused) {
				stateOffset(sliderRing1, CameraControls.difference.x * 0.75f, force);
			}
			
			if (sliderRing2.focused) {
				stateOffset(sliderRing2, CameraControls.difference.x * -0.75f, force);
			}
			
			if (sliderRing3.focused) {
				stateOffset(sliderRing3, CameraControls.difference.x * 0.75f, force);
			}
			
			if (sliderRing4.focused) {
				stateOffset(sliderRing4, CameraControls.difference.x * -0.75f, force);
			}
		}
		
		if (type == InteractionEventType.Update) {
			// Because the flag is saved, a loaded game where the intro camera already ran does not
			// replay it.
			if (!startCamWasTriggered) {
				startCamWasTriggered = true;
				
				CameraControls.pushCamera(camDoor1, new Element[] {canAnimationStart}, 0.3f);
				CameraControls.limitCameraStackFromHere();
			}
			
			if (weightPlaced.visible) {
				// The loop runs from the last ring to the first, so the lowest-index blocking ring
				// sets the target. A ring blocks if the mover has not passed its stop plus 0.005
				// and the ring's current is below 0.2. For example, with the mover at 0.2 and
				// rings three and four both below 0.2, index 3 matches and then index 2 overwrites
				// it, giving 0.365; index 1 fails because 0.2 is not below 0.185. With no blocker
				// the target stays 1.
				float mostMin = 1;
				
				for (int i = sliderRingList.Length - 1; i >= 0; i--) {
					if (ringMover.current < sliderMins[i] + 0.005f && sliderRingList[i].current < 0.2f) {
						mostMin = sliderMins[i];
					}
				}
				
				// Speed grows by 3 per second while the mover travels and resets to 0 whenever
				// stateTowards returns true.
				ringMoverVelocity += 3 * LevelTime.deltaTime;
				
				if (stateTowards(ringMover, mostMin, ringMoverVelocity, true)) {
					ringMoverVelocity = 0;
				}
			}
			
			// The quest is solved only on a frame where stampNow(doorRight2) returns true.
			if (ringMover.current > 0.95f && !isAnimating(ringMover) && stampNow(doorRight2)) {
				insideRightZoom.usable = true;
				solveQuest("DiscPuzzle");
			}
			
			// Each pulley latches on its own once its committed state passes 0.83, which happens
			// before the paired checks below in the same frame.
			if (rightPulley.commited > 0.83f) {
				stampNow(rightPulley);
				rightPulley.usable = false;
			}
			
			if (leftPulley.commited > 0.83f) {
				stampNow(leftPulley);
				leftPulley.usable = false;
			}

			// The start door opens when one pulley has been stamped and the other has passed 0.83;
			// the mirrored block below covers the other order.
			if (wasStamped(rightPulley) && leftPulley.commited > 0.83f) {
				stampNow(leftPulley);
				leftPulley.usable = false;
				
				if (stampNow(doorStart)) {
					solveQuest("OpenDoor");
				}
				
				courtyardZoom.usable = true;
			}

			if (wasStamped(leftPulley) && rightPulley.commited > 0.83f) {
				stampNow(rightPulley);
				rightPulley.usable = false;
				
				if (stampNow(doorStart)) {
					solveQuest("OpenDoor");
				}
				
				courtyardZoom.usable = true;
			}
			
			// Once the key is placed, pumpPlaced swings back and forth: whenever it stops
			// animating it stamps toward +0.3 from 0, or otherwise by -0.3.
			if (portalKeyPlaced.visible && !isAnimating(pumpPlaced)) {
				if (pumpPlaced.current == 0) {
					stampNow(pumpPlaced, 0.3f);
				} else {
					stampNow(pumpPlaced, -0.3f);
				}
			}
			
			// While a lever is focused, a lever current above 0.6 raises its stair at 0.5 per
			// second, below 0.4 lowers it, and between the two is a dead zone; the stair sound
			// plays only while stateOffset reports movement.
			for (int i = 0; i < leverZoomList.Length; i++) {
				if (leverZoomList[i].focused) {
					float speed = 0;

					if (leverStairsList[i].current > 0.6f) {
						speed = stateOffset(leverMoveStair[i], LevelTime.deltaTime * 0.5f, true);
					} else if (leverStairsList[i].current < 0.4f) {
						speed = stateOffset(leverMoveStair[i], -LevelTime.deltaTime * 0.5f, true);
					}

					if (speed != 0) {
						if (!leverMoveStair[i].soundCustom.isPlaying()) {
							AudioPlayer.play(leverMoveStair[i].soundCustom);
						}
					} else {
						if (leverMoveStair[i].soundCustom.isPlaying()) {
							AudioPlayer.stop(leverMoveStair[i].soundCustom);
						}
					}
				} else {
					// An unfocused lever springs back to hotspots3[1] while its stair settles at
					// 0.4 times the normal rate on the hotspot that pickHotspot chooses. The sound
					// stops once a frame moves the stair by less than 0.001.
					float current = stairsList[i].current;
					
					moveTowardsHotspot(leverStairsList[i], hotspots3[1], LevelTime.deltaTime);
					moveTowardsHotspot(stairsList[i], pickHotspot(stairsList[i], hotspots4), LevelTime.deltaTime * 0.4f);

					if (closeEnough(stairsList[i].current, current, 0.001f) && stairsList[i].soundCustom.isPlaying()) {
						AudioPlayer.stop(stairsList[i].soundCustom);
					}
				}
			}
			
			// A column drifts to its chosen hotspot only while it is not being dragged, so a drag
			// is never fought.
			if (!column1.focused) {
				moveTowardsHotspot(column1, pickHotspot(column1, hotspots5), LevelTime.deltaTime * 0.4f);
			}
			
			if (!column2.focused) {
				moveTowardsHotspot(column2, pickHotspot(column2, hotspots5), LevelTime.deltaTime * 0.4f);
			}
			
			if (!column3.focused) {
				moveTowardsHotspot(column3, pickHotspot(column3, hotspots5), LevelTime.deltaTime * 0.4f);
			}
			
			if (!column4.focused) {
				moveTowardsHotspot(column4, pickHotspot(column4, hotspots5), LevelTime.deltaTime * 0.4f);
			}
			
			// The solution is column1 on 2, column2 on 3, column3 on 1 and column4 on 4;
			// wasStamped on portalHolderRiser keeps the reveal from firing again.
			int hits = 0;
			
			if (selectedHotspot(column1, hotspots5) == 2) hits++;
			if (selectedHotspot(column2, hotspots5) == 3) hits++;
			if (selectedHotspot(column3, hotspots5) == 1) hits++;
			if (selectedHotspot(column4, hotspots5) == 4) hits++;
			
			if (hits == 4 && !wasStamped(portalHolderRiser)) {
				stampNow(hintDoorLeft);
				stampNow(hintDoorRight);
				stampNow(portalHolderRiser, 1, 1);
			}
			
			// Opening the small door past 0.7 makes the portal key available and locks the door;
			// the stampNow result makes this happen once.
			if (portalSmallDoor.commited > 0.7f && stampNow(portalSmallDoor)) {
				item_Portal.usable = true;
				portalSmallDoor.usable = false;
				solveQuest("ColumnPuzzle");
			}
		}
	}
}
