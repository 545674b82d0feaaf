/*
 * Runs one puzzle level through static methods. init builds the ring segments, items, quests,
 * cameras and sounds, then pushes the main camera. save and load write and read the same static
 * state in the same order. processEvent handles taps (Up) and frame ticks (Update). Taps push zoom
 * cameras, move the screw key between keyholes and send a resting ring segment to its next
 * hotspot. Ticks animate segments toward their targets and check each group for a solved state.
 * Each solve starts a timer kept in a d-prefixed field, where -1 means not started; when it
 * expires, barrier lasers switch off or a ball laser appears. Matched ball-laser hits light the
 * front lasers, all four lit open the keyhole cover, and placing the key makes the portal usable.
 */
using UnityEngine;
using System.Linq;
using System;

/// <summary>
/// All state is static, so init must run before processEvent or save; load assigns fresh arrays and
/// overwrites the counters and timers that init set.
/// </summary>
public class Level8 : LevelBase8 {
	/// <summary>
	/// Six regular hotspots built in init; setNextHotspot6 uses them to choose the next stop for a
	/// tapped segment.
	/// </summary>
	static Hotspot[] hotspots6;
	/// <summary>
	/// firstRot and secondRot hold the two ring puzzles' segments; p1 and p2 each hold four
	/// forward-axis segments, and aligning a set makes a ball laser appear.
	/// </summary>
	static Element[] firstRot, secondRot, p1, p2;
	/// <summary>
	/// Order matters: the offsets and elements passed to initItems in init list Key first and
	/// Shelfkey second, the same order as here.
	/// </summary>
	enum Items
	{
		Key, Shelfkey
	}
	/// <summary>
	/// Which target each ball laser is on: 0 for none, 1 to 4 otherwise. The right laser's targets
	/// are renumbered (r3 gives 1, r4 gives 2, r2 gives 3, r1 gives 4) so that equal values on both
	/// sides name the same front laser.
	/// </summary>
	static int leftHit, rightHit;
	/// <summary>
	/// Compared against leftHit and rightHit through int casts, so None must stay 0 and the others
	/// must keep the values 1 to 4.
	/// </summary>
	enum LaserHit
	{
		None, First, Second, Third, Fourth
	}
	/// <summary>
	/// Countdown fields passed to stampTimer and waitForTimer. The checks against -1f treat -1 as
	/// not yet started, which is what keeps each solve from firing twice.
	/// </summary>
	static float dFirstGate, dSecondGate, dLeftLaser, dRightLaser, dFrontLasers, dPortalKeyholeCover;
	/// <summary>
	/// Quest ids; each string passed to solveQuest below must match an entry here exactly.
	/// </summary>
	static string[] quests = new string[]{
		"SolvePipes1",
		"SolvePipes2",
		"GetScrew",
		"LeftRotationLaser",
		"RightRotationLaser",
		"LaserSnake",
		"LaserRocket",
		"LaserHang",
		"GetKey",
		"PlaceKey"
	};

	/// <summary>
	/// Reads exactly what save writes and in the same order: four arrays, each an Int32 count
	/// followed by that many elements, then leftHit and rightHit, then the six timers as floats.
	/// Changing either method alone corrupts every later field.
	/// </summary>
	public static void load(System.IO.BinaryReader reader){
		firstRot = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < firstRot.Length; i++) {
			firstRot [i] = CameraControls.readElement (reader);
		}
		secondRot = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < secondRot.Length; i++) {
			secondRot [i] = CameraControls.readElement (reader);
		}
		p1 = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p1.Length; i++) {
			p1 [i] = CameraControls.readElement (reader);
		}
		p2 = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < p2.Length; i++) {
			p2[i] = CameraControls.readElement (reader);
		}
		leftHit = reader.ReadInt32();
		rightHit = reader.ReadInt32();
		dFirstGate = reader.ReadSingle();
		dSecondGate = reader.ReadSingle();
		dLeftLaser = reader.ReadSingle();
		dRightLaser = reader.ReadSingle();
		dFrontLasers = reader.ReadSingle();
		dPortalKeyholeCover = reader.ReadSingle ();
	}

	/// <summary>
	/// Each array's count is written before its elements so that load can size the array before
	/// reading them back.
	/// </summary>
	public static void save(System.IO.BinaryWriter writer){
		writer.Write (firstRot.Length);
		for (int i = 0; i < firstRot.Length; i++) {
			CameraControls.writeElement (writer, firstRot [i]);
		}
		writer.Write (secondRot.Length);
		for (int i = 0; i < secondRot.Length; i++) {
			CameraControls.writeElement (writer, secondRot [i]);
		}
		writer.Write (p1.Length);
		for (int i = 0; i < p1.Length; i++) {
			CameraControls.writeElement (writer, p1 [i]);
		}
		writer.Write (p2.Length);
		for (int i = 0; i < p2.Length; i++) {
			CameraControls.writeElement (writer, p2[i]);
		}
		writer.Write (leftHit);
		writer.Write (rightHit);
		writer.Write (dFirstGate);
		writer.Write (dSecondGate);
		writer.Write (dLeftLaser);
		writer.Write (dRightLaser);
		writer.Write (dFrontLasers);
		writer.Write (dPortalKeyholeCover);
	}

	/// <summary>
	/// The order of steps is needed: initLevel runs first, items and quests come before any
	/// solveQuest or takeItem call, and the camera is pushed only at the very end.
	/// </summary>
	public static void init(){
		CameraControls.cameraDistanceThreshold = 80f;
		initLevel ();
		// Initialize items and quests
		Level8.initItems(typeof(Items),
            new ItemTransformOffset[]{
                new ItemTransformOffset(0f,0f,0f,  165.1f,127.2f,42.8f,  25f), // Key
                new ItemTransformOffset(-0.01f,-0.15f,0f,  -83.3f,502.2f,0f,  26f), // Shelfkey
            },new Element[]{item_chestKeyFloor,item_shelfKey});
        Level8.initQuests(quests, quests);
		// Initialize cameras
		camMain.cameraType = CameraType.LookX50;
		camStepsSecondRing.cameraType = camFinalRing.cameraType = camSecondRingPuzzle.cameraType = CameraType.LookX80;
		// These start disabled or hidden and are unlocked later. item_chestKeyFloor is enabled by
		// the shelf keyhole, portalZoom by the portal cover keyhole, and portalCoverKeyhole by the
		// front-laser timer. The ball lasers appear once p1 or p2 is aligned, and the ring zooms
		// open when the ring before them is solved.
		portalZoom.usable = item_chestKeyFloor.usable = portalCoverKeyhole.usable = false;
		smallBallLaserLeft.visible = smallBallLaserRight.visible = false;
		laserFirst.visible = laserThird.visible = laserFourth.visible = false;
		stepsSecondRingZoom.usable = finalRingZoom.usable = false;
		hotspots6 = LevelBase.regularHotspots (6);

		// Segments of the first ring turn about the up axis. With RepeatMode.Repeat, a full turn
		// wraps back to 0.
		firstRot = new Element[]{gateFirstRot_1, gateFirstRot_2, gateFirstRot_3, gateFirstRot_4, gateFirstRot_5, gateFirstRot_6, gateFirstRot_7};
		for (int i = 0; i < firstRot.Length; i++) {
			CameraControls.setElementAxis(firstRot[i],Vector3.up, RepeatMode.Repeat);
		}
		//target is percentage completed

		gateFirstRot_1.target = gateFirstRot_1.current = gateFirstRot_1.commited = 0.5f;
		gateFirstRot_2.target = gateFirstRot_2.current = gateFirstRot_2.commited = 0.33f;
		gateFirstRot_3.target = gateFirstRot_3.current = gateFirstRot_3.commited = 0.5f;
		gateFirstRot_4.target = gateFirstRot_4.current = gateFirstRot_4.commited = 0.66f;
		gateFirstRot_5.target = gateFirstRot_5.current = gateFirstRot_5.commited = 0.83f;
		gateFirstRot_6.target = gateFirstRot_6.current = gateFirstRot_6.commited = 0.66f;
		gateFirstRot_7.target = gateFirstRot_7.current = gateFirstRot_7.commited = 0.33f;

		l1.animateMaterialTo = l2.animateMaterialTo = l3.animateMaterialTo = l4.animateMaterialTo = -1f;
		r1.animateMaterialTo = r2.animateMaterialTo = r3.animateMaterialTo = r4.animateMaterialTo = -1f;
		smallBallLaserLeft.laserMaxLength = smallBallLaserRight.laserMaxLength = 10000f;
		camLeftBall.cameraType = CameraType.LookCraneFree;
		camLeftBall.cameraCrane = smallBallLeft;
		camLeftBall.cameraMinX = 140f;
		camLeftBall.cameraMaxX = 250f;
		camLeftBall.cameraMinY = 290f;
		camLeftBall.cameraMaxY = 355f;
		camRightBall.cameraType = CameraType.LookCraneFree;
		camRightBall.cameraCrane = smallBallRight;
		camRightBall.cameraMinX = 140f;
		camRightBall.cameraMaxX = 225f;
		camRightBall.cameraMinY = 290f;
		camRightBall.cameraMaxY = 355f;

		// Segments of the second ring turn about the right axis; the starting values follow the
		// same pattern as the first ring.
		secondRot = new Element[]{gateSecondRot_1, gateSecondRot_2, gateSecondRot_3, gateSecondRot_4, gateSecondRot_5, gateSecondRot_6, gateSecondRot_7,
			gateSecondRot_8, gateSecondRot_9, gateSecondRot_10, gateSecondRot_11, gateSecondRot_12, gateSecondRot_13, gateSecondRot_14, gateSecondRot_15,
			gateSecondRot_16, gateSecondRot_17, gateSecondRot_18, gateSecondRot_19, gateSecondRot_20};
		for (int i = 0; i < secondRot.Length; i++) {
			CameraControls.setElementAxis(secondRot[i],Vector3.right, RepeatMode.Repeat);
		}
		//target is percentage completed

		gateSecondRot_1.target = gateSecondRot_1.current = gateSecondRot_1.commited = 0.5f;
		gateSecondRot_2.target = gateSecondRot_2.current = gateSecondRot_2.commited = 0.33f;
		gateSecondRot_3.target = gateSecondRot_3.current = gateSecondRot_3.commited = 0.5f;
		gateSecondRot_4.target = gateSecondRot_4.current = gateSecondRot_4.commited = 0.66f;
		gateSecondRot_5.target = gateSecondRot_5.current = gateSecondRot_5.commited = 0.83f;
		gateSecondRot_6.target = gateSecondRot_6.current = gateSecondRot_6.commited = 0.66f;
		gateSecondRot_7.target = gateSecondRot_7.current = gateSecondRot_7.commited = 0.33f;
		gateSecondRot_8.target = gateSecondRot_8.current = gateSecondRot_8.commited = 0.5f;
		gateSecondRot_9.target = gateSecondRot_9.current = gateSecondRot_9.commited = 0.33f;
		gateSecondRot_10.target = gateSecondRot_10.current = gateSecondRot_10.commited = 0.5f;
		gateSecondRot_11.target = gateSecondRot_11.current = gateSecondRot_11.commited = 0.66f;
		gateSecondRot_12.target = gateSecondRot_12.current = gateSecondRot_12.commited = 0.83f;
		gateSecondRot_13.target = gateSecondRot_13.current = gateSecondRot_13.commited = 0.66f;
		gateSecondRot_14.target = gateSecondRot_14.current = gateSecondRot_14.commited = 0.33f;
		gateSecondRot_15.target = gateSecondRot_15.current = gateSecondRot_15.commited = 0.33f;
		gateSecondRot_16.target = gateSecondRot_16.current = gateSecondRot_16.commited = 0.5f;
		gateSecondRot_17.target = gateSecondRot_17.current = gateSecondRot_17.commited = 0.66f;
		gateSecondRot_18.target = gateSecondRot_18.current = gateSecondRot_18.commited = 0.83f;
		gateSecondRot_19.target = gateSecondRot_19.current = gateSecondRot_19.commited = 0.66f;
		gateSecondRot_20.target = gateSecondRot_20.current = gateSecondRot_20.commited = 0.33f;

		// Both four-segment sets turn about the forward axis. Their starting angles differ, so
		// neither set counts as aligned when play begins.
		p1 = new Element[]{p1c1, p1c2, p1c3, p1c4};
		for (int i = 0; i < p1.Length; i++) {
			CameraControls.setElementAxis(p1[i],Vector3.forward, RepeatMode.Repeat);
		}
		p1[0].target = p1[0].current = p1[0].commited = 0.5f;
		p1[1].target = p1[1].current = p1[1].commited = 0.33f;
		p1[2].target = p1[2].current = p1[2].commited = 0.5f;
		p1[3].target = p1[3].current = p1[3].commited = 0.66f;
		p2 = new Element[]{p2c1, p2c2, p2c3, p2c4};
		for (int i = 0; i < p2.Length; i++) {
			CameraControls.setElementAxis(p2[i],Vector3.forward, RepeatMode.Repeat);
		}
		p2[0].target = p2[0].current = p2[0].commited = 0.5f;
		p2[1].target = p2[1].current = p2[1].commited = 0.33f;
		p2[2].target = p2[2].current = p2[2].commited = 0.5f;
		p2[3].target = p2[3].current = p2[3].commited = 0.66f;

		//Initialize variables
		dFirstGate = -1f;
		dSecondGate = -1f;
		dLeftLaser = -1f;
		dRightLaser = -1f;
		dFrontLasers = -1f;
		dPortalKeyholeCover = -1f;
		leftHit = 0;
		rightHit = 0;

		// The particles are parented under portalEnergy with worldPositionStays false, so they
		// take its position. They stay inactive until the key is placed.
		portalParticles = (GameObject)GameObject.Instantiate(Resources.Load("PortalParticles"));
		portalParticles.transform.SetParent (portalEnergy.gameObject.transform, false);
		portalParticles.SetActive (false);

		chestKey.visible = false;
		portalEnergy.visible = false;
		portal.usable = false;

		// Initialize sounds
		chestKey.soundActivate = new Sound (AudioLib.gateStoneInsert, false, 50f, 70f, 1f);
		portal.soundLoop = new Sound (AudioLib.portalAmbience, true, 50f, 70f, 1f);
		portalEnergy.soundActivate = new Sound (AudioLib.portalOpen, false, 50f, 70f, 1f);
		foreach (Element e in gateFirstRot_List) {
			e.soundSlide = new Sound(AudioLib.stoneClickLong, true, 50f, 70f, 1f);
		}
		foreach (Element e in gateSecondRot_List) {
			e.soundSlide = new Sound(AudioLib.stoneClickLong, true, 50f, 70f, 1f);
		}
		r1l1.soundLoop = new Sound (AudioLib.laserLoop, true, 70f, 80f, 0.8f);
		r2l1.soundLoop = new Sound (AudioLib.laserLoop, true, 90f, 100f, 0.8f);
		laserSecond.soundLoop = new Sound (AudioLib.laserLoop, true, 100f, 110f, 0.7f);
		laserFirst.soundActivate = new Sound (AudioLib.laserTurnOn, false, 50f, 150f, 1f);
		laserThird.soundActivate = new Sound (AudioLib.laserTurnOn, false, 50f, 150f, 1f);
		laserFourth.soundActivate = new Sound (AudioLib.laserTurnOn, false, 50f, 150f, 1f);
		smallBallLaserLeft.soundActivate = new Sound (AudioLib.laserTurnOn, 0.7f);
		smallBallLaserLeft.soundLoop = new Sound (AudioLib.laserLoop, true, 70f, 80f, 0.8f);
		smallBallLaserRight.soundActivate = new Sound (AudioLib.laserTurnOn, 0.7f);
		smallBallLaserRight.soundLoop = new Sound (AudioLib.laserLoop, true, 70f, 80f, 0.8f);
		foreach (Element e in p1cList) {
			e.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.8f);
		}
		foreach (Element e in p2cList) {
			e.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.8f);
		}
		shelfCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 1f);
		portalCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 1f);
		portalKeyholeCoverCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 1f);
		item_shelfKey.soundActivate = new Sound (AudioLib.stoneScrew, false, 50f, 70f, 1f);
		foreach (Element e in lList) {
			e.soundActivate = new Sound (AudioLib.laserDetect, false, 50f, 250f, 1f);
		}
		foreach (Element e in rList) {
			e.soundActivate = new Sound (AudioLib.laserDetect, false, 50f, 250f, 1f);
		}
		noteRock.soundActivate = new Sound (AudioLib.stoneDrop, false, 50f, 70f, 1f);
		flap.soundSlide = new Sound (AudioLib.stoneCaseSlide, 0.6f);
		// Each pair names a from-camera and a to-camera; null marks the move that arrives at
		// camMain.
		initMovementSounds (new CameraPairSound[] {
			new CameraPairSound(null, camMain, new Sound(AudioLib.sandStoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camFirstRingPuzzle, new Sound(AudioLib.sandStoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camShelf, new Sound(AudioLib.sandStoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camMain, camStepsSecondRing, new Sound(AudioLib.sandStoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camStepsSecondRing, camSecondRingPuzzle, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camStepsSecondRing, camFinalRing, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camFinalRing, camFinalRingPuzzleRight, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camFinalRing, camFinalRingPuzzleLeft, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camFinalRing, camRightBall, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camFinalRing, camLeftBall, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
			new CameraPairSound(camFinalRing, camDiamond, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
			new CameraPairSound(camDiamond, camPortal, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
		});

		CameraControls.pushCamera (camMain);
	}

	public static void processEvent(InteractionEventType type){

		// Tap handling. Each zoom hotspot that is focused pushes its camera; the portal zoom also
		// passes camPortalVia.
		if (type == InteractionEventType.Up) {
			if (noteRock.focused) {
				stampNow (noteRock, 1f, 0f);
			}
			if (firstRingPuzzleZoom.focused) {
				CameraControls.pushCamera (camFirstRingPuzzle);
			}
			if (shelfZoom.focused) {
				CameraControls.pushCamera (camShelf);
			}
			if (stepsSecondRingZoom.focused) {
				CameraControls.pushCamera (camStepsSecondRing);
			}
			if (secondRingPuzzleZoom.focused) {
				CameraControls.pushCamera (camSecondRingPuzzle);
			}
			if (finalRingZoom.focused) {
				CameraControls.pushCamera (camFinalRing);
			}
			if (finalRingPuzzleLeftZoom.focused) {
				CameraControls.pushCamera (camFinalRingPuzzleLeft);
			}
			if (finalRingPuzzleRightZoom.focused) {
				CameraControls.pushCamera (camFinalRingPuzzleRight);
			}
			if (rightBallZoom.focused) {
				CameraControls.pushCamera (camRightBall);
			}
			if (leftBallZoom.focused) {
				CameraControls.pushCamera (camLeftBall);
			}
			if (diamondZoom.focused) {
				CameraControls.pushCamera (camDiamond);
			}
			if (portalZoom.focused) {
				CameraControls.pushCamera (camPortal, new Element[]{camPortalVia});
			}

			// The single screw key goes back and forth between the shelf keyhole and the portal
			// cover keyhole. Taking it from either one closes that cover (-1) and re-enables that
			// keyhole. Taking it from the shelf also makes the floor key unusable again.
			if (item_shelfKey.focused) {
				if (shelfCover.current > 0.9f) {
					stampNow (shelfCover, -1f, 0f);
					shelfKeyhole.usable = true;
					item_chestKeyFloor.usable = false;
				}
				if (portalCover.current > 0.9f) {
					stampNow (portalCover, -1f, 0f);
					portalCoverKeyhole.usable = true;
					portalZoom.usable = false;
				}
				if( CameraControls.takeItem<Items>(Items.Shelfkey) ){
                    solveQuest("GetScrew");
                }
			}
			// The GetKey quest is solved whether or not takeItem returns true, unlike GetScrew
			// above.
			if (item_chestKeyFloor.focused) {
				CameraControls.takeItem<Items> (Items.Key);
				solveQuest("GetKey");
			}
			// The 1 here equals Shelfkey's value in Items. Placing the screw opens the shelf cover
			// and copies the keyhole's transform onto the screw so it is shown seated there, and
			// it also makes the floor key usable.
			if (usingItem (1) && shelfKeyhole.hit) {
				CameraControls.removeUsedItem ();
				stampNow (shelfCover, 1f, 0f);
				item_shelfKey.gameObject.transform.position = shelfKeyhole.gameObject.transform.position;
				item_shelfKey.gameObject.transform.rotation = shelfKeyhole.gameObject.transform.rotation;
				item_shelfKey.gameObject.transform.localScale = shelfKeyhole.gameObject.transform.localScale;
				item_shelfKey.visible = true;
				item_shelfKey.usable = true;
				item_chestKeyFloor.usable = true;
				shelfKeyhole.usable = false;
			}
			// The same seating steps as at the shelf keyhole. The portal cover opens and
			// portalZoom becomes usable.
			if (usingItem (1) && portalCoverKeyhole.hit) {
				CameraControls.removeUsedItem ();
				stampNow (portalCover, 1f, 0f);
				item_shelfKey.gameObject.transform.position = portalCoverKeyhole.gameObject.transform.position;
				item_shelfKey.gameObject.transform.rotation = portalCoverKeyhole.gameObject.transform.rotation;
				item_shelfKey.gameObject.transform.localScale = portalCoverKeyhole.gameObject.transform.localScale;
				item_shelfKey.visible = true;
				item_shelfKey.usable = true;
				portalZoom.usable = true;
				portalCoverKeyhole.usable = false;
			}
			if (portal.focused) {
				CameraControls.finishLevel (camThroughPortal);
				portal.soundLoop.source.mute = true;
			}
			// The 0 here equals Key's value in Items. Because of the && short-circuit, stampNow
			// runs only when placeKey was hit, and its result decides whether the key is consumed
			// and the portal enabled.
			if (usingItem (0)) {
				if (placeKey.hit && stampNow (chestKey, 2f, 0f)) {
					portal.usable = true;
					placeKey.usable = false;

					CameraControls.removeUsedItem ();
					chestKey.visible = true;
					portalEnergy.visible = true;
                    if(portalParticles) {
						portalParticles.SetActive (true);
					}
					solveQuest("PlaceKey");
				}
			}

			// A tap moves a segment only while it is at rest (current equals target). Taps made
			// while it is still turning are ignored.
			for (int i = 0; i < firstRot.Length; i++) {
				if (firstRot [i].focused && firstRot [i].usable) {
					if (firstRot [i].current == firstRot [i].target) {
						setNextHotspot6 (firstRot [i]);
					}
				}
			}

			for (int i = 0; i < secondRot.Length; i++) {
				if (secondRot [i].focused && secondRot[i].usable) {
					if (secondRot [i].current == secondRot [i].target) {
						setNextHotspot6 (secondRot [i]);
					}
				}
			}
			for (int i = 0; i < p1.Length; i++) {
				if (p1 [i].focused && p1[i].usable) {
					if (p1 [i].current == p1 [i].target) {
						setNextHotspot6 (p1 [i]);
					}
				}
			}
			for (int i = 0; i < p2.Length; i++) {
				if (p2 [i].focused && p2[i].usable) {
					if (p2 [i].current == p2 [i].target) {
						setNextHotspot6 (p2 [i]);
					}
				}
			}
		}
		// Per-frame laser checks. If the left laser rests on r2 it stamps r2 on every frame, with
		// no hit-state gate.
		if (type == InteractionEventType.Update) {
			if (smallBallLaserLeft.visible) {
				if (smallBallLaserLeft.laserHit == r2) {
					stampNow (r2, 2f, 0f);
				}
				// A target is stamped only when leftHit was 0 before. When the beam leaves all
				// four targets, the else branch unstamps the one recorded in leftHit and resets it
				// to 0.
				if (smallBallLaserLeft.laserHit == l1) {
					if(leftHit == 0){
						stampNow (l1, 2f, 0f);
					}
					leftHit = 1;
				} else if (smallBallLaserLeft.laserHit == l2) {
					if(leftHit == 0){
						stampNow (l2, 2f, 0f);
					}
					leftHit = 2;
				} else if (smallBallLaserLeft.laserHit == l3) {
					if(leftHit == 0){
						stampNow (l3, 2f, 0f);
					}
					leftHit = 3;
				} else if (smallBallLaserLeft.laserHit == l4) {
					if(leftHit == 0){
						stampNow (l4, 2f, 0f);
					}
					leftHit = 4;
				} else {
					if(leftHit == 1){
						stampNow (l1, -2f, 0f);
					}
					if(leftHit == 2){
						stampNow (l2, -2f, 0f);
					}
					if(leftHit == 3){
						stampNow (l3, -2f, 0f);
					}
					if(leftHit == 4){
						stampNow (l4, -2f, 0f);
					}
					leftHit = 0;
				}
			}
			if (smallBallLaserRight.visible) {
				if (smallBallLaserRight.laserHit == r1) {
					if(rightHit == 0){
						stampNow (r1, 2f, 0f);
					}
					rightHit = 4;
				} else if (smallBallLaserRight.laserHit == r2) {
					if(rightHit == 0){
						stampNow (r2, 2f, 0f);
					}
					rightHit = 3;
				} else if (smallBallLaserRight.laserHit == r3) {
					if(rightHit == 0){
						stampNow (r3, 2f, 0f);
					}
					rightHit = 1;
				} else if (smallBallLaserRight.laserHit == r4) {
					if(rightHit == 0){
						stampNow (r4, 2f, 0f);
					}
					rightHit = 2;
				} else {
					if(rightHit == 1){
						stampNow (r3, -2f, 0f);
					}
					if(rightHit == 2){
						stampNow (r4, -2f, 0f);
					}
					if(rightHit == 3 && smallBallLaserLeft.laserHit != r2){
						stampNow (r2, -2f, 0f);
					}
					if(rightHit == 4){
						stampNow (r1, -2f, 0f);
					}
					rightHit = 0;
				}
			}
			// Equal non-zero values mean both beams point at one pair; for example, l3 together
			// with r2 gives 3, which is Third. The action camera and timer start only if that
			// front laser is not lit yet.
			if (rightHit == leftHit && rightHit != 0) {
				//make sure the laser isn't already turned on
				bool shouldShowCam = true;
				switch (rightHit) {
				case (int)LaserHit.First:
					if(laserFirst.visible){
						shouldShowCam = false;
					}
					break;
				case (int)LaserHit.Second:
					if(laserSecond.visible){
						shouldShowCam = false;
					}
					break;
				case (int)LaserHit.Third:
					if(laserThird.visible){
						shouldShowCam = false;
					}
					break;
				case (int)LaserHit.Fourth:
					if(laserFourth.visible){
						shouldShowCam = false;
					}
					break;
				}
				if(shouldShowCam){
					stampTimer(ref dFrontLasers);
					CameraControls.showActionCamera (camFinalRing);	
				}
			}

			// Ring animation runs only while the first barrier laser is visible. current rises by
			// Time.deltaTime, which is one unit per second. An overshoot snaps to the target,
			// except a target of 1, which wraps all three values to 0. For example, 0.83 heading
			// to 1 passes it after about 0.17 s and becomes 0.
			if(r1l1.visible){
				bool shouldFinish = true;
				for (int i = 0; i < firstRot.Length; i++) {
					if (firstRot [i].current < firstRot [i].target) {
						firstRot [i].current += Time.deltaTime;
					}
					if (firstRot [i].current > firstRot [i].target) {
						if(firstRot[i].target != 1f){
							firstRot [i].current = firstRot [i].target;
							firstRot [i].commited = firstRot[i].target;
						}else{
							firstRot [i].target = 0f;
							firstRot [i].current = 0f;
							firstRot [i].commited = 0f;
						}
					}
					if (firstRot [i].current != 0f) {
						shouldFinish = false;
					}
				}
				// Every segment must be exactly 0. The -1 check makes the camera move, the unlock
				// and the quest happen once.
				if (shouldFinish && dFirstGate == -1f) {// move camera
					stampTimer (ref dFirstGate);
					CameraControls.showActionCamera (camActionFirstRing);
					stepsSecondRingZoom.usable = true;
					solveQuest("SolvePipes1");
				}
			}
		}

		// This block and the rest of the method run for every event type, taps included, not only
		// Update. The second ring animates only after the first ring's lasers are hidden.
		if (!r1l1.visible && r2l1.visible) {
			bool shouldFinish = true;
			for (int i = 0; i < secondRot.Length; i++) {
				if (secondRot [i].current < secondRot [i].target) {
					secondRot [i].current += Time.deltaTime;
				}
				if (secondRot [i].current > secondRot [i].target) {
					if(secondRot[i].target != 1f){
						secondRot [i].current = secondRot [i].target;
						secondRot [i].commited = secondRot[i].target;
					}else{
						secondRot [i].target = 0f;
						secondRot [i].current = 0f;
						secondRot [i].commited = 0f;
					}
				}
				// Once one segment fails the check, the rest are no longer checked, but every
				// segment is still animated.
				if (shouldFinish) {
					shouldFinish = checkIfSecondRotElementInGoodPlace(secondRot[i]);
				}
			}
			if (shouldFinish && dSecondGate == -1f) {
				stampTimer (ref dSecondGate);
				CameraControls.showActionCamera (camActionSecondRing);
				finalRingZoom.usable = true;
				solveQuest("SolvePipes2");
			}
		}
		// The p1 set animates until the left ball laser appears. It is solved when every segment
		// is close enough to p1[0]'s angle, whatever that angle is. The segments are then locked
		// by setting usable to false.
		if (!smallBallLaserLeft.visible) {
			for (int i = 0; i < p1.Length; i++) {
				if (p1 [i].current < p1 [i].target) {
					p1 [i].current += Time.deltaTime;
				}
				if (p1 [i].current > p1 [i].target) {
					if (p1[i].target != 1f) {
						p1 [i].current = p1 [i].target;
						p1 [i].commited = p1 [i].target;
					} else {
						p1 [i].target = 0f;
						p1 [i].current = 0f;
						p1 [i].commited = 0f;
					}
				}
			}
			if(p1.All (x => closeEnough (x.current, p1 [0].current)) && dLeftLaser == -1f){
				stampTimer (ref dLeftLaser);
				p1c1.usable = p1c2.usable = p1c3.usable = p1c4.usable = false;
				CameraControls.showActionCamera (camLeftBall);
				solveQuest("LeftRotationLaser");
			}
		}
		// The same as p1, for p2 and the right ball laser.
		if (!smallBallLaserRight.visible) {
			for (int i = 0; i < p2.Length; i++) {
				if (p2 [i].current < p2 [i].target) {
					p2 [i].current += Time.deltaTime;
				}
				if (p2 [i].current > p2 [i].target) {
					if (p2[i].target != 1f) {
						p2 [i].current = p2 [i].target;
						p2 [i].commited = p2 [i].target;
					} else {
						p2 [i].target = 0f;
						p2 [i].current = 0f;
						p2 [i].commited = 0f;
					}
				}
			}
			if(p2.All (x => closeEnough (x.current, p2 [0].current)) && dRightLaser == -1f){
				stampTimer (ref dRightLaser);
				p2c1.usable = p2c2.usable = p2c3.usable = p2c4.usable = false;
				CameraControls.showActionCamera (camRightBall);
				solveQuest("RightRotationLaser");
			}
		}
		// When a timer runs out, its effect follows: the barrier lasers switch off, or a ball
		// laser becomes visible.
		if (waitForTimer (ref dFirstGate)) {
			r1l1.visible = r1l2.visible = r1l3.visible = r1l4.visible = false;
			AudioPlayer.play2D (new Sound (AudioLib.laserTurnOff, 0.7f));
		}
		if (waitForTimer (ref dSecondGate)) {
			r2l1.visible = r2l2.visible = r2l3.visible = r2l4.visible = false;
			AudioPlayer.play2D (new Sound (AudioLib.laserTurnOff, 0.7f));
		}
		if (waitForTimer (ref dRightLaser)) {
			smallBallLaserRight.visible = true;
		}
		if (waitForTimer (ref dLeftLaser)) {
			smallBallLaserLeft.visible = true;
		}
		// Lights the front laser that rightHit names when the timer runs out. Each one calls
		// openKeyPillarIfCorrect, and the quest is solved only for First, Third and Fourth.
		if (waitForTimer (ref dFrontLasers)) {
			switch (rightHit) {
			case (int)LaserHit.First:
				if (!laserFirst.visible) {
					laserFirst.visible = true;
					openKeyPillarIfCorrect ();
					solveQuest ("LaserSnake");
				}
				break;
			case (int)LaserHit.Second:
				if (!laserSecond.visible) {
					laserSecond.visible = true;
					openKeyPillarIfCorrect ();
				}
				break;
			case (int)LaserHit.Third:
				if (!laserThird.visible) {
					laserThird.visible = true;
					openKeyPillarIfCorrect ();
					solveQuest ("LaserRocket");
				}
				break;
			case (int)LaserHit.Fourth:
				if (!laserFourth.visible) {
					laserFourth.visible = true;
					openKeyPillarIfCorrect ();
					solveQuest ("LaserHang");
				}
				break;
			}
		}
		// Both beams on r2 open the flap. stampNow's result means the note and the camera move are
		// triggered once rather than every frame.
		if (smallBallLaserLeft.laserHit == r2 && smallBallLaserRight.laserHit == r2) {
			//open flap
			if (stampNow (flap, 1f, 0.75f)) {
				note3.usable = true;
				CameraControls.showActionCamera (camFirstRingPuzzle, 2f, 0.5f);
			}
		}
		// The 0.5f is passed on to waitForTimer. When it fires, the key placement cover is stamped
		// and the portal cover keyhole becomes usable.
		if (waitForTimer (ref dPortalKeyholeCover, 0.5f)) {
			stampNow (portalKeyPlacementCover);
			portalCoverKeyhole.usable = true;
		}
	}

	/// <summary>
	/// Called each time a front laser turns on. It acts only when all four are lit, and wasStamped
	/// keeps it from acting again after the placement cover has been stamped.
	/// </summary>
	private static void openKeyPillarIfCorrect(){
		if (laserFirst.visible && laserSecond.visible && laserThird.visible && laserFourth.visible) {
			if (!wasStamped (portalKeyPlacementCover)) {
				stampNow (portalKeyholeCoverCover);
				stampTimer (ref dPortalKeyholeCover);
			}
		}
	}

	/// <summary>
	/// Segments whose name ends in 8, 9, 17 or 1 may rest at 0 or 0.5; all others must be at 0.
	/// EndsWith("1") also matches names ending in 11.
	/// </summary>
	private static bool checkIfSecondRotElementInGoodPlace(Element element){
		if (element.name.EndsWith ("8") || element.name.EndsWith ("9") || element.name.EndsWith ("17") || element.name.EndsWith ("1")) {
			if (element.current != 0f && element.current != 0.5f) {
				return false;
			}
		} else {
			if (element.current != 0f) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Chooses the hotspot after the segment's current one. For example, an index at or past Length
	/// - 1 (5 of 6) sets target to 1, the full turn that the animation then wraps to 0.
	/// </summary>
	private static void setNextHotspot6(Element element){
		int i = pickHotspotIndex (element, hotspots6) + 1;
		if (i >= hotspots6.Length - 1) {
			element.target = 1f;
		} else {
			element.target = hotspots6 [i].position;
		}
	}
}
