/*
 * Runs one puzzle level. init builds the quests, items, element states, sounds and camera walking
 * sounds, then processEvent reacts to presses and drags, releases, and per-frame updates. Four
 * buttons record press lengths into sliding buffers, which open doors or a flap when they match a
 * short/long key. Three grids of nine tiles open doors when they match rows of hintMap, and two
 * pullers choose which hintMap row a fourth grid displays. Items are gathered and used in a chain:
 * conductor, laser and receiver, pole, plank, key, portal. load and save must handle the static
 * signal state in the same order.
 */
using UnityEngine;
using System.IO;

public class Level10 : LevelBase10
{	
	private const float min = 0f;
	/// <summary>
	/// Press-length split in seconds: a press shorter than 0.55 counts as short, and 0.55 or longer
	/// counts as long; e.g. 0.4 is short and 0.55 is long.
	/// </summary>
	private const float mid = 0.55f;
	/// <summary>
	/// Upper bound for a long press in the keys; a press of 8 seconds or more still blinks as long
	/// but fails every key check, since each range is half-open [KeyMin, KeyMax).
	/// </summary>
	private const float max = 8f;
	
	/// <summary>
	/// The order must match the offsets and element arrays passed to initItems; the int casts in
	/// usingItem and the itemAltObjects indices rely on Key=0, Pole=1, Plank=2, Conductor=3.
	/// </summary>
	private enum Items { Key, Pole, Plank, Conductor };
	/// <summary>
	/// Every name passed to solveQuest in this class appears in this list.
	/// </summary>
	private static string[] quests = { "OpenRightDoor1", "OpenRightDoor2", "GetPlank", "GetScrew", "UseScrew", "GetPole", "OpenPoleAndPlankDoor", "UsePole", "UsePlank", "OpenKeyDoor", "GetKey", "UseKey" };
	
	// signals
	static Hotspot[] pullerHotspots;
	/// <summary>
	/// Laser timer: set to -1 by init, started by stampTimer when the conductor is placed, and
	/// checked by waitForTimer so the rays show 0.75 s later; it is saved and loaded with the
	/// signals.
	/// </summary>
	static float showLaser;
	
	/// <summary>
	/// Time.time at which the current press of button began, or -1 while no press is in progress;
	/// signal2, signal3 and signal4 work the same way for buttons 2, 3 and 4.
	/// </summary>
	static float signal1;
	/// <summary>
	/// Key for button: each slot's press length must lie in [KeyMin, KeyMax), so this reads short,
	/// long, short, short.
	/// </summary>
	static readonly float[] signals1KeyMin = { 0, mid, 0, 0 };
	static readonly float[] signals1KeyMax = { mid, max, mid, mid };
	/// <summary>
	/// The last four press lengths of button, oldest first; all -1 after init, which fails every
	/// slot because each minimum is 0, so four fresh presses are needed.
	/// </summary>
	static float[] signals1;
	
	static float signal3;
	/// <summary>
	/// Key for button3: short, short, long, short.
	/// </summary>
	static readonly float[] signals3KeyMin = { 0, 0, mid, 0 };
	static readonly float[] signals3KeyMax = { mid, mid, max, mid };
	static float[] signals3;
	
	static float signal2;
	/// <summary>
	/// Key A for button2, checked over its last four presses: short, long, long, short; a match
	/// opens doorRight3.
	/// </summary>
	static readonly float[] signals2AKeyMin = { 0, mid, mid, 0 };
	static readonly float[] signals2AKeyMax = { mid, max, max, mid };
	/// <summary>
	/// Key B for button2, checked over its last five presses: long, short, short, short, long; a
	/// match opens doorRight4.
	/// </summary>
	static readonly float[] signals2BKeyMin = { mid, 0, 0, 0, mid };
	static readonly float[] signals2BKeyMax = { max, mid, mid, mid, max };
	/// <summary>
	/// Both buffers take every button2 press, so one run of presses is tested against both keys at
	/// once.
	/// </summary>
	static float[] signals2A, signals2B;
	
	static float signal4;
	/// <summary>
	/// Key for button4 over seven presses: long, long, short, short, short, long, long; a match
	/// opens the flap.
	/// </summary>
	static readonly float[] signals4KeyMin = { mid, mid, 0, 0, 0, mid, mid };
	static readonly float[] signals4KeyMax = { max, max, mid, mid, mid, max, max };
	static float[] signals4;
	
	// for each possible hotspot range value, tell whether I need to push (-1), pull (1) or keep in place (0)	
	static readonly float[] hintMap = {
		1 ,1, 1, 1, 1, 1, 1, 1, 1,
		-1, -1, -1, -1, 1, -1, -1, -1, -1,
		1, -1, 1, -1, -1, -1, 1, -1, 1,
		-1, 1, -1, 1, -1, 1, -1, 1, -1
	};
	
	/// <summary>
	/// Reads in the exact order save writes: showLaser, then for buttons 1, 3, 2, 4 the pending
	/// start time followed by a length-prefixed buffer, with button 2 carrying two buffers. Buffer
	/// lengths come from the stream, and the key checks index the key arrays with the same
	/// position. So the saved lengths need to stay 4, 4, 4, 5 and 7.
	/// </summary>
	public static new void load(BinaryReader reader) {
		showLaser = reader.ReadSingle();
	
		signal1 = reader.ReadSingle();
		signals1 = new float[reader.ReadInt32()];
		for(var i = 0; i < signals1.Length; i++) {			
			signals1[i] = reader.ReadSingle();
		}
		
		signal3 = reader.ReadSingle();
		signals3 = new float[reader.ReadInt32()];
		for(var i = 0; i < signals3.Length; i++) {			
			signals3[i] = reader.ReadSingle();
		}
		
		signal2 = reader.ReadSingle();
		signals2A = new float[reader.ReadInt32()];
		for(var i = 0; i < signals2A.Length; i++) {			
			signals2A[i] = reader.ReadSingle();
		}
		signals2B = new float[reader.ReadInt32()];
		for(var i = 0; i < signals2B.Length; i++) {			
			signals2B[i] = reader.ReadSingle();
		}
		
		signal4 = reader.ReadSingle();
		signals4 = new float[reader.ReadInt32()];
		for(var i = 0; i < signals4.Length; i++) {			
			signals4[i] = reader.ReadSingle();
		}
	}
	
	/// <summary>
	/// Writes each buffer as its Int32 length followed by its floats; changing the order here
	/// without changing load shifts every later value read.
	/// </summary>
	public static new void save(BinaryWriter writer) {
		writer.Write(showLaser);

		writer.Write(signal1);
		writer.Write(signals1.Length);
		for(var i = 0; i < signals1.Length; i++) {			
			writer.Write(signals1[i]);
		}
		
		writer.Write(signal3);
		writer.Write(signals3.Length);
		for(var i = 0; i < signals3.Length; i++) {
			writer.Write(signals3[i]);
		}
		
		writer.Write(signal2);
		writer.Write(signals2A.Length);
		for(var i = 0; i < signals2A.Length; i++) {
			writer.Write(signals2A[i]);
		}
		writer.Write(signals2B.Length);
		for(var i = 0; i < signals2B.Length; i++) {
			writer.Write(signals2B[i]);
		}
		
		writer.Write(signal4);
		writer.Write(signals4.Length);
		for(var i = 0; i < signals4.Length; i++) {
			writer.Write(signals4[i]);
		}
	}
	
	/// <summary>
	/// Builds the starting state in order: base level, quests, items, hotspots, camera axes,
	/// element visibility and usability, puzzle materials, empty signal buffers, sounds, walking
	/// sounds, and finally the first camera.
	/// </summary>
	public static new void init() {
		LevelBase10.initLevel();
		
		// quests
		initQuests(quests, "OpenRightDoor1", "OpenRightDoor2", "GetPlank", "GetScrew", "UseScrew", "OpenPoleAndPlankDoor", "GetPole", "UsePole", "UsePlank", "OpenKeyDoor", "GetKey", "UseKey");
		
		// items
		initItems(typeof(Items), 
			new [] {
				new ItemTransformOffset(0, 0, 0, 165.1f, 127.2f, 42.8f, 12), // key
				new ItemTransformOffset(0.03f, 0.1f, 0, -124.247f, -138.624f, -3.96499f, 26), // pole
				new ItemTransformOffset(0, 0, 0, -64, 136.09f, -85.3f, 16), // plank
				new ItemTransformOffset(-0.01f, -0.15f, 0, -83.3f, 502.2f, 0, 26) // conductor
			},
			new Element[] {
				item_chestKeyFloor, 
				item_pole, 
				item_plank, 
				item_conductor
			}
		);		
		// Indices 1 and 2 are Items.Pole and Items.Plank, giving those two items a separate
		// inventory object.
		itemAltObjects[1] = item_poleInventory;
		itemAltObjects[2] = item_plankInventory;
		
		pullerHotspots = regularHotspots(1);
		
		// camera stuff
		CameraControls.setElementAxis(rotatorHint, Vector3.up, RepeatMode.Repeat, float.NaN, float.NaN);
		CameraControls.setElementAxis(rotatorHint2, Vector3.up, RepeatMode.Repeat, float.NaN, float.NaN);
		CameraControls.setElementAxis(rotatorHint3, Vector3.up, RepeatMode.Repeat, float.NaN, float.NaN);

		// optimize common used camera types (CameraType, param1 start, param 2 end)
		camStep1.cameraType = CameraType.LookX100;
		camStep2.cameraType = CameraType.LookX100;
		camRight3.cameraType = CameraType.LookX100;
		camInsideTurn.cameraType = CameraType.LookX360;
		
		// init values
		showLaser = -1;

		// prepare level element states
		artifact.usable = false;
		// The chest key and button4 stay hidden until the key is used; the Update branch later
		// swaps them once chestKey reaches 1.
		chestKey.visible = false;
		button4.visible = false;
		// note3 becomes usable only when the button4 pattern opens the flap.
		note3.usable = false;

		// portal particles
		portalParticles = Instantiate(Resources.Load("PortalParticles")) as GameObject;
		// Parented under portalEnergy without keeping its world position, and kept inactive until
		// the key is used.
		portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
		portalParticles.SetActive(false);
		
		chestKey.visible = false;
		portalEnergy.visible = false;
		// The portal cannot be used until the key is placed in the chest.
		portal.usable = false;
		
		// puzzles reset state
		foreach(var el in jList) {
			el.animateMaterialTo = 1;
		}
		foreach(var el in gList) {
			el.animateMaterialTo = 1;
		}
		foreach(var el in hList) {
			el.animateMaterialTo = 1;
		}
		foreach(var el in blinkShortList) {
			el.animateMaterialTo = -1;
		}
		foreach (var el in blinkLongList) {
			el.animateMaterialTo = -1;
		}
		button.animateMaterialTo = 1;
		button2.animateMaterialTo = 1;
		button3.animateMaterialTo = 1;
		
		// -1 marks that no press is in progress. It also fills each buffer slot with a value below
		// every key minimum, so no key matches until a full new sequence is entered.
		signal4 = signal3 = signal2 = signal1 = -1;
		signals1 = new [] {-1.0f, -1, -1, -1};
		signals3 = new [] { -1.0f, -1, -1, -1 };
		signals2A = new [] { -1.0f, -1, -1, -1 };
		signals2B = new [] { -1.0f, -1, -1, -1, -1 };
		signals4 = new [] { -1.0f, -1, -1, -1, -1, -1, -1 };

		conductorPlaced.visible = false;
		conductorPowerActive.visible = false;
		// The pole cannot be taken until the receiver condition in Update makes it usable.
		item_pole.usable = false;
		plankPlaced.visible = false;
		polePlaced.visible = false;
		
		// sounds
		chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert);
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70);
		
		// puzzle sounds
		foreach (var el in jList) {
			el.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		}
		foreach (var el in gList) {
			el.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		}
		foreach (var el in hList) {
			el.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		}
		
		doorStraight.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70);
		doorLeft.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70);
		gate2.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70);
		doorLeft4.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70);
		doorRight1.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70);
		doorRight2.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70);
		doorRight3.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70);
		doorRight4.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70);
		
		rotatorHint.soundLoop = new Sound(AudioLib.stoneCaseSlide, true, 0, 8);
		rotatorHint2.soundLoop = new Sound(AudioLib.stoneCaseSlide, true, 0, 9);
		rotatorHint3.soundLoop = new Sound(AudioLib.stoneCaseSlide, true, 0, 9);
		
		foreach (var el in blinkShortList) {
			el.soundActivate = new Sound(AudioLib.lightSignalShort, 0.5f);
		}
		foreach (var el in blinkLongList) {
			el.soundActivate = new Sound(AudioLib.lightSignalLong, 0.5f);
		}
		puller1.soundSlide = new Sound(AudioLib.stoneSlide, true, 5, 10);
		puller2.soundSlide = new Sound(AudioLib.stoneSlide, true, 5, 10);
		// bList elements cycle through three Sound settings by index: elements 0, 3, 6 share the
		// first value pair, 1, 4, 7 the second, and 2, 5, 8 the third.
		for (var i = 0; i < bList.Length; i++) {
			if (i % 3 == 0) {
				bList[i].soundSlide = new Sound(AudioLib.stoneClickLong, 0, 0.1f);
			} else if (i % 3 == 1) {
				bList[i].soundSlide = new Sound(AudioLib.stoneClickLong, 0.15f, 0.25f);
			} else if (i % 3 == 2) {
				bList[i].soundSlide = new Sound(AudioLib.stoneClickLong, 0.3f, 0.4f);
			}
		}
		conductorPlaced.soundActivate = new Sound(AudioLib.stoneScrew, false, 60, 80);
		rayBounce.soundLoop = new Sound(AudioLib.laserLoop, true, 50, 65, 0.8f);
		rayBounceBad.soundLoop = new Sound(AudioLib.laserLoop, true, 50, 65, 0.8f);
		rayPass.soundLoop = new Sound(AudioLib.laserLoop, true, 50, 65, 0.8f);
		rayBounce.soundActivate = new Sound(AudioLib.laserTurnOn, 0.8f);
		rayBounceBad.soundActivate = new Sound(AudioLib.laserTurnOn, 0.8f);
		rayPass.soundActivate = new Sound(AudioLib.laserTurnOn, 0.8f);
		receiver.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.5f);
		item_pole.soundActivate = new Sound(AudioLib.dropMetalBar);
		polePlaced.soundActivate = new Sound(AudioLib.putMetalPole, 0.5f);
		plankPlaced.soundActivate = new Sound(AudioLib.putMetalPlank);
		pp1.soundActivate = new Sound(AudioLib.stonePillarsCrashDelayed, 0.5f);
		flap.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.6f);
		
		// camera movement sounds
		initMovementSounds(
			new CameraPairSound(null, camMain, new Sound(AudioLib.sandWalk, true)),
			
			new CameraPairSound(camMain, camStep1, new Sound(AudioLib.sandWalk, true)),
			
			new CameraPairSound(camStep1, camStep2, new Sound(AudioLib.sandWalk, true)),
				new CameraPairSound(camStep2, camSimon1, new Sound(AudioLib.sandWalk, true)),
				new CameraPairSound(camStep2, camRight1, new Sound(AudioLib.sandWalk, true)),
					new CameraPairSound(camRight1, camSimon3, new Sound(AudioLib.sandWalk, true)),
					new CameraPairSound(camRight1, camRight2, new Sound(AudioLib.sandWalk, true)),
						new CameraPairSound(camRight2, camHint, new Sound(AudioLib.sandWalk, true)),
						new CameraPairSound(camRight2, camRight3, new Sound(AudioLib.sandRun, true)), 
							new CameraPairSound(camRight3, camSimon2, new Sound(AudioLib.sandRun, true)),
							new CameraPairSound(camRight3, camRamp, new Sound(AudioLib.sandRun, true)),
							new CameraPairSound(camRight3, camBack2, new Sound(AudioLib.sandRun, true)),
				new CameraPairSound(camStep2, camStep3, new Sound(AudioLib.sandWalk, true)),
					new CameraPairSound(camStep3, camC1, new Sound(AudioLib.sandWalk, true)),
					new CameraPairSound(camStep3, camStep4, new Sound(AudioLib.sandWalk, true)),
				
			new CameraPairSound(camStep1, camC2, new Sound(AudioLib.sandWalk, true)),
			new CameraPairSound(camStep1, camLeft2, new Sound(AudioLib.sandRun, true)),
				new CameraPairSound(camLeft2, camLookout, new Sound(AudioLib.stoneWalk, true)),
			
				new CameraPairSound(camLeft2, camInsideTurn, new Sound(AudioLib.sandWalk, true)),
					new CameraPairSound(camInsideTurn, camLeftB, new Sound(AudioLib.sandRun, true)),
						new CameraPairSound(camLeftB, camC3, new Sound(AudioLib.sandWalk, true)),
						new CameraPairSound(camLeftB, camLeft4, new Sound(AudioLib.sandWalk, true)),
							new CameraPairSound(camLeft4, camTop, new Sound(AudioLib.stoneRun, true)) //=> laser
		);
		
		// Pushed last, after every element and sound is set, so the level opens on camMain; the
		// null-to-camMain pair above gives this first move its walking sound.
		CameraControls.pushCamera(camMain);
	}
	
	/// <summary>
	/// Handles four event types. Down and DragEnd drag elements and record button presses, Up
	/// handles clicks on hotspots and item use, and Update runs per-frame checks and animation.
	/// math is true only for DragEnd and is passed to stateOffset; a button press is measured from
	/// its first Down event to its DragEnd.
	/// </summary>
	public new static void processEvent(InteractionEventType type) {
		if(type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
			var math = type == InteractionEventType.DragEnd;
			
			// receiver
			if(receiver.focused) {
				// Dragging up lowers the receiver, at half the drag distance.
				stateOffset(receiver, -CameraControls.difference.y * 0.5f, math);
			}
			
			if(gate2Proxy.focused) {
				// gate2 and gate3 move together by one fifth of the drag, so they stay in step.
				stateOffset(gate2, CameraControls.difference.y * 0.2f, math);
				stateOffset(gate3, CameraControls.difference.y * 0.2f, math);
			}
			
			// pulls
			if(puller1.focused) {
				stateOffset(puller1, CameraControls.difference.y, math);
			}
			if(puller2.focused) {
				stateOffset(puller2, CameraControls.difference.y, math);
			}
			
			// signals
			if(button.focused) {
				// Each event while held pushes the button in by four times the frame time; Update
				// pulls it back at twice that rate once released.
				stateOffset(button, Time.deltaTime * 4, true);
				// Only the first event of a press sets the start time; later Down events during
				// the same hold leave it alone.
				if(signal1 == -1) {
					signal1 = Time.time;
				}
				if(math) {
					// Shift the buffer left to drop the oldest length, then append the new one at
					// the end; e.g. [-1,-1,-1,0.2] after a 1.1 s press becomes [-1,-1,0.2,1.1].
					for(var i = 0; i < signals1.Length - 1; i++) {
						signals1[i] = signals1[i + 1];
					}			
					signals1[signals1.Length - 1] = Time.time - signal1;
					signal1 = -1;
				
					// render
					stampNow(signals1[signals1.Length - 1] >= 0 && signals1[signals1.Length - 1] < mid ? blinkShort1 : blinkLong1, 5);
					
					// All four slots must lie in their key range; lengths 0.2, 1.0, 0.3, 0.1 pass
					// every test, while 0.55 s or longer in slot 0 fails.
					var ok = true;
					for(var i = 0; i < signals1.Length; i++) {
						ok = ok && (signals1[i] >= signals1KeyMin[i] && signals1[i] < signals1KeyMax[i]);
					}
					// stampNow runs only when the pattern matches, and the quest is solved only
					// when it returns true.
					if(ok && stampNow(doorRight1)) {
						solveQuest("OpenRightDoor1");
					}
				}
			}
			if(button2.focused) {
				stateOffset(button2, Time.deltaTime * 4, true);
				if(signal2 == -1) {
					signal2 = Time.time;
				}
				if(math) {
					for(var i = 0; i < signals2A.Length - 1; i++) {
						signals2A[i] = signals2A[i + 1];
					}			
					for(var i = 0; i < signals2B.Length - 1; i++) {
						signals2B[i] = signals2B[i + 1];
					}			
					// The same press length goes into both buffers.
					signals2A[signals2A.Length - 1] = Time.time - signal2;
					signals2B[signals2B.Length - 1] = Time.time - signal2;
					signal2 = -1;
					
					// render
					stampNow(signals2A[signals2A.Length - 1] >= 0 && signals2A[signals2A.Length - 1] < mid ? blinkShort3 : blinkLong3, 5);
					
					var ok = true;
					var ok2 = true;
					for(var i = 0; i < signals2A.Length; i++) {
						ok = ok && (signals2A[i] >= signals2AKeyMin[i] && signals2A[i] < signals2AKeyMax[i]);					
					}
					for(var i = 0; i < signals2B.Length; i++) {
						ok2 = ok2 && (signals2B[i] >= signals2BKeyMin[i] && signals2B[i] < signals2BKeyMax[i]);
					}
					// If key A opens doorRight3, ok2 is cleared so the same release cannot also
					// open doorRight4.
					if(ok && stampNow(doorRight3)) {
						solveQuest("OpenPoleAndPlankDoor");
						ok2 = false;
					}
					if(ok2 && stampNow(doorRight4)) {
						solveQuest("OpenKeyDoor");
						ok = false;
					}
				}
			}		
			if(button3.focused) {
				stateOffset(button3, Time.deltaTime * 4, true);
				if(signal3 == -1) {
					signal3 = Time.time;
				}
				if(math) {
					for(var i = 0; i < signals3.Length - 1; i++) {
						signals3[i] = signals3[i + 1];
					}			
					signals3[signals3.Length - 1] = Time.time - signal3;
					signal3 = -1;
					
					// render
					stampNow(signals3[signals3.Length - 1] >= 0 && signals3[signals3.Length - 1] < mid ? blinkShort2 : blinkLong2, 5);
					var ok = true;
					for(var i = 0; i < signals3.Length; i++) {
						ok = ok && (signals3[i] >= signals3KeyMin[i] && signals3[i] < signals3KeyMax[i]);					
					}
					if(ok && stampNow(doorRight2)) {
						solveQuest("OpenRightDoor2");
					}
				}
			}
			if(button4.focused) {
				stateOffset(button4, Time.deltaTime * 4, true);
				if(signal4 == -1) {
					signal4 = Time.time;
				}
				if(math) {
					for(var i = 0; i < signals4.Length - 1; i++) {
						signals4[i] = signals4[i + 1];
					}			
					signals4[signals4.Length - 1] = Time.time - signal4;
					signal4 = -1;
					
					// render
					stampNow(signals4[signals4.Length - 1] >= 0 && signals4[signals4.Length - 1] < mid ? blinkShort4 : blinkLong4, 5);
					var ok = true;
					for(var i = 0; i < signals4.Length; i++) {
						ok = ok && (signals4[i] >= signals4KeyMin[i] && signals4[i] < signals4KeyMax[i]);					
					}
					// A match moves the flap, shows camLeftB and makes note3 usable.
					if(ok && stampNow(flap, 1, 0.5f)) {
						CameraControls.showActionCamera(camLeftB, 2, 0.25f, 0.5f);
						note3.usable = true;
					}
				}
			}
		} else if(type == InteractionEventType.Up) {
			// camera change
			// door 1 behind
			if(insideTurnAround.focused && gate2.current > 0.8f) {
				// Turning back is only possible while gate2 is above 0.8.
				CameraControls.pushCamera(camInsideTurn);
			}
			
			// doors on the left
			if(step1.focused) {
				CameraControls.pushCamera(camStep1);
			}
			if(lookoutZoom.focused) {
				CameraControls.pushCamera(camLookout);
			}
			
			// doors on the right
			if(step2.focused) {
				CameraControls.pushCamera(camStep2);
			}
			if(step3.focused) {
				CameraControls.pushCamera(camStep3);
			}
			if(zoomC1.focused) {
				CameraControls.pushCamera(camC1);
			}
			if(zoomC2.focused) {
				CameraControls.pushCamera(camC2);
			}
			if(sim1.focused) {
				CameraControls.pushCamera(camSimon1);
			}
			if(sim2.focused) {
				CameraControls.pushCamera(camSimon2);
			}
			if(sim3.focused) {
				CameraControls.pushCamera(camSimon3);
			}
			if(zoomHint.focused) {
				CameraControls.pushCamera(camHint);
			}
			
			// door 1 on left
			if(stepLeft1.focused && doorLeft.current > 0.9f) {
				// Requires doorLeft to be above 0.9; the same 0.9 threshold gates the other door
				// steps below.
				CameraControls.pushCamera(camLeft2, camLeft1, 0.8f);
			}
			
			// door 1 on right
			if(stepRight1.focused && doorRight1.current > 0.9f) {
				CameraControls.pushCamera(camRight1);
			}
			
			// door 2 on right
			if(stepRight2.focused && doorRight2.current > 0.9f) {
				CameraControls.pushCamera(camRight2);
			}
			
			// Assumes gList, hList and jList each hold at least nine elements. The first click
			// stamps a tile with 1; after that it is stamped with its negated direction, so
			// repeated clicks flip it back and forth.
			for(var i = 0; i < 9; i++) {
				if(gList[i].focused) {
					stampNow(gList[i], wasStamped(gList[i]) ? -gList[i].direction : 1);
				}
				if(hList[i].focused) {
					stampNow(hList[i], wasStamped(hList[i]) ? -hList[i].direction : 1);
				}
				if(jList[i].focused) {
					stampNow(jList[i], wasStamped(jList[i]) ? -jList[i].direction : 1);					
				}
			}
			
			// place pole
			if(usingItem((int)Items.Pole) && placePole.hit) {
				// Pole and plank both use the placePole hit, and the pole goes first.
				polePlaced.visible = true;
				CameraControls.removeUsedItem();		
				solveQuest("UsePole");			
			}
			
			// place plank
			if(usingItem((int)Items.Plank) && placePole.hit && polePlaced.visible) {
				// The plank is accepted only once the pole is visible, so the order is pole then
				// plank; after that, placePole stops being usable.
				placePole.usable = false;
				plankPlaced.visible = true;
				CameraControls.removeUsedItem();
				solveQuest("UsePlank");
			}
			
			if(plankPlaced.focused) {
				// Clicking the placed plank starts the key, pp1, pp2 and plank animations; the key
				// can only be taken once its state passes 0.9.
				stampNow(item_chestKeyFloor);
				stampNow(pp1);
				stampNow(pp2);
				stampNow(plankPlaced);
			}
			
			// get items
			if(item_conductor.focused) {
				CameraControls.takeItem(Items.Conductor);
				solveQuest("GetScrew");
			}
			if(item_pole.focused) {
				CameraControls.takeItem(Items.Pole);
				solveQuest("GetPole");
			}
			if(item_plank.focused) {
				CameraControls.takeItem(Items.Plank);
				solveQuest("GetPlank");
			}
			
			// use conductor
			if(usingItem((int)Items.Conductor) && placeConductor.hit) {
				// Placing the conductor swaps the power visuals and starts the laser timer. It
				// also sets conductorPlaced, which the receiver condition in Update requires.
				conductorPlaced.visible = true;
				CameraControls.removeUsedItem();
				CameraControls.showActionCamera(camLookLaserActivated, 1, 0.3f, 0.5f);
				stampTimer(ref showLaser);
				conductorPowerActive.visible = true;
				conductorPowerInactive.visible = false;
				solveQuest("UseScrew");
			}
			
			// door straight
			if(step4.focused && doorStraight.current > 0.9f) {
				CameraControls.pushCamera(camStep4);
			}
			
			// door 2 on right back
			if(stepRight3.focused) {
				CameraControls.pushCamera(camRight3, null, 0.8f);
			}
			if(zoomLeft3.focused) {
				CameraControls.pushCamera(camLeftB, camLeftBVia, 0.9f);
			}
			if(zoomC3.focused) {
				CameraControls.pushCamera(camC3);
			}
			if(zoomLeft5.focused) {
				CameraControls.pushCamera(camTop, camLeft6, 0.8f);
			}
			
			// door 1 on right back
			if(stepRight5.focused && doorRight4.current > 0.9f) {
				CameraControls.pushCamera(camBack2, new [] { camBackVia1, camBackVia2 });
			}
			if(zoomLeft4.focused && doorLeft4.current > 0.9f) {
				CameraControls.pushCamera(camLeft4);
			}
			if(stepRight4.focused && doorRight3.current > 0.9f) {
				CameraControls.pushCamera(camRamp);
			}
			
			// acquire key
			if(item_chestKeyFloor.focused && item_chestKeyFloor.current > 0.9f) {
				// The key is reachable only after the plank click has moved item_chestKeyFloor
				// above 0.9.
				CameraControls.takeItem(Items.Key);
				solveQuest("GetKey");
			}
			
			// finish level
			if(portal.focused) {
				// Mutes the portal loop once the finishing camera starts.
				CameraControls.finishLevel(camThroughPortal);
				portal.soundLoop.source.mute = true;
			}
			
			// use key
			if(usingItem((int)Items.Key) && placeKey.hit && stampNow(chestKey, 2)) {
				// Runs only if stampNow on chestKey returns true. Then the portal becomes usable,
				// energy and particles appear, and the Update branch later swaps chestKey for
				// button4.
				portal.usable = true;
				placeKey.visible = false;
				CameraControls.removeUsedItem();
				chestKey.visible = true;
				portalEnergy.visible = true;
				// The as cast in init leaves portalParticles null if the loaded resource is not a
				// GameObject, so it is tested first.
				if(portalParticles) {
					portalParticles.SetActive(true);
				}
				solveQuest("UseKey");
			}
		} else if(type == InteractionEventType.Update) {
			// close short-timed blink lights
			foreach(var el in blinkShortList) {
				// A blink light that has reached 1 is stamped back with -3, so each blink shows
				// briefly and then turns off.
				if(el.current == 1) stampNow(el, -3);
			}
			foreach(var el in blinkLongList) {
				if(el.current == 1) stampNow(el, -3);
			}
			
			// close gate2 on contact
			if(!gate2Proxy.focused && gate2.current > 0.5f) {
				// While not held, gate2 and gate3 drift upward when above 0.5 and downward when
				// below 0.2, at half the frame time; between 0.2 and 0.5 they stay put.
				stateOffset(gate2, Time.deltaTime * 0.5f, true);
				stateOffset(gate3, Time.deltaTime * 0.5f, true);
			}
			
			// rectify gate2 position on no contact
			if(!gate2Proxy.focused && gate2.current < 0.2f) {
				stateOffset(gate2, -Time.deltaTime * 0.5f, true);
				stateOffset(gate3, -Time.deltaTime * 0.5f, true);
			}
			
			// laser rendering
			rayBounceBad.visible = rayBounce.visible = rayPass.visible = false;
			if(waitForTimer(ref showLaser, 0.75f)) { // show laser a little bit after the conductor is placed
				// With gate2 below 0.075 the beam bounces: rayBounce if the receiver is above 0.9,
				// rayBounceBad otherwise; with gate2 higher the beam passes.
				if(gate2.current < 0.075f) {
					if(receiver.current > 0.9f) {
						rayBounce.visible = true;
					} else {
						rayBounceBad.visible = true;
					}
				} else {
					rayPass.visible = true;
				}	
			}
			
			// receiver condition
			if(receiver.current > 0.9f && gate2.current < 0.075f && conductorPlaced.visible && stampNow(clamp1, 1, 1)) {
				CameraControls.showActionCamera(camOverview, 2.5f);
				stampNow(clamp2, 1, 1);
				stampNow(item_pole, 1, 1);
				item_pole.usable = true;
			}
			
			// conditions for door 2 and trap
			var doorsOk = true;
			var doorsOk2 = true;
			var doorsOk3 = true;
			// hintMap holds four rows of nine values (row 0 is all 1). Row 2 is the key for gList,
			// row 3 for hList and row 1 for jList: a tile with hint 1 must be below 0.1, and one
			// with hint -1 above 0.9. E.g. row 2 starts 1, -1, so gList[0] must be under 0.1 and
			// gList[1] over 0.9. All nine tiles must match for a flag to stay true.
			for(var i = 0; i < 9; i++) {
				doorsOk = doorsOk && ((gList[i].current < 0.1f && hintMap[9 * 2 + i] == 1) || (gList[i].current > 0.9f && hintMap[9 * 2 + i] == -1));
				doorsOk2 = doorsOk2 && ((hList[i].current < 0.1f && hintMap[9 * 3 + i] == 1) || (hList[i].current > 0.9f && hintMap[9 * 3 + i] == -1));
				doorsOk3 = doorsOk3 && ((jList[i].current < 0.1f && hintMap[9 * 1 + i] == 1) || (jList[i].current > 0.9f && hintMap[9 * 1 + i] == -1));
			}
			
			// hList opens doorLeft4, jList opens doorLeft and gList opens doorStraight; each door
			// shows its camera only when stampNow returns true.
			if(doorsOk2 && stampNow(doorLeft4, 0.5f, 0.2f)) {
				CameraControls.showActionCamera(camLookC3);
			}
			
			if(doorsOk3 && stampNow(doorLeft, 0.5f, 0.2f)) {
				CameraControls.showActionCamera(camLookC2);
			}
			
			// final door
			if(doorsOk && stampNow(doorStraight, 0.5f, 0.2f)) {
				CameraControls.showActionCamera(camLookC1);
			}
			
			// animate a little bit logos if away
			if(!button.focused) {
				// Released buttons spring back at eight times the frame time.
				stateOffset(button, -Time.deltaTime * 8, true);
			}
			if(!button2.focused) {
				stateOffset(button2, -Time.deltaTime * 8, true);
			}
			if(!button3.focused) {
				stateOffset(button3, -Time.deltaTime * 8, true);
			}
			if(!button4.focused) {
				stateOffset(button4, -Time.deltaTime * 8, true);
			}
			
			// put a little bit of hinting on
			if(!puller1.focused) {
				// A released puller drifts toward the hotspot picked for it, at a tenth of the
				// frame time.
				moveTowardsHotspot(puller1, pickHotspot(puller1, pullerHotspots), Time.deltaTime * 0.1f);
			}
			if(!puller2.focused) {
				moveTowardsHotspot(puller2, pickHotspot(puller2, pullerHotspots), Time.deltaTime * 0.1f);
			}
			
			// hi picks the hintMap row shown on bList from the pullers' hotspot indices; e.g.
			// indices 1 and 0 give hi = 2, so bList shows row 2, the gList key for doorStraight.
			// hi must stay between 0 and 3 to keep hi * 9 + 8 inside the 36-entry map.
			var hi = pickHotspotIndex(puller1, pullerHotspots) * 2 + pickHotspotIndex(puller2, pullerHotspots);
			for(var i = 0; i < bList.Length; i++) {
				// Each bList element moves by its hint value times the frame time, up for 1 and
				// down for -1, showing the chosen row's pattern.
				stateOffset(bList[i], hintMap[hi * 9 + i] * Time.deltaTime);
			}			
			stateOffset(rotatorHint, Time.deltaTime * 0.2f);
			stateOffset(rotatorHint2, Time.deltaTime * 0.2f);
			// rotatorHint3 turns the opposite way to the other two.
			stateOffset(rotatorHint3, -Time.deltaTime * 0.2f);
			
			// render key on body
			if(chestKey.current == 1 && button4.visible == false) {
				chestKey.visible = false;
				button4.visible = true;
			}
		}
	}
}
