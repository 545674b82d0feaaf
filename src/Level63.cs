/*
 * Runs one scripted level on top of LevelBase63: init resets every static flag, hides the props
 * and crack overlays, caches scene objects and particle systems by name, and attaches sounds, then
 * processEvent is fed input and per-frame events. Input events move the camera between fixed
 * viewpoints or drag the entrance door, while Update events drive a collapse sequence. Repeated
 * taps on breakGuy reveal cracks until the seventh tap stamps dozens of elements at once, and
 * later frames chain follow-up animations, hide finished pieces and fade fog and sky. All progress
 * lives in static fields, so init must run before processEvent and again before the level is
 * replayed.
 */
using UnityEngine;

public class Level63 : LevelBase63 {

    /// <summary>
    /// Scale factor applied to every boboList element once the collapse has started; it only ever
    /// decreases from 1.
    /// </summary>
    private static float boboScale;

    /// <summary>
    /// Scale factor for woodList elements; it starts at 1 and shrinks toward 0 after rock5 passes
    /// 0.7.
    /// </summary>
    private static float woodScale;

    /// <summary>
    /// Number of taps on breakGuy since the last reset; values 1 to 6 reveal crack pairs and 7
    /// starts the collapse.
    /// </summary>
    private static float counter;

    /// <summary>
    /// Growing scale of planeBig; it starts at 0 and grows until it reaches 120.
    /// </summary>
    private static float newPlaneScale;

    /// <summary>
    /// Blend factor for the fog and skybox fade; it rises by 0.1 per second once fadeCheck is set.
    /// </summary>
    private static float timeCounter;

    private static GameObject portalEffect;
    private static GameObject snowFly1;
    private static GameObject snowFly3;
    private static GameObject snowFly4;
    private static GameObject snowFly5;
    private static GameObject snowFly6;
    private static GameObject snowFly7;
    private static ParticleSystem pParticlesShock;
    private static ParticleSystem pParticlesShock2;
    private static ParticleSystem pParticlesPort1;
    private static ParticleSystem pParticlesPort2;

    /// <summary>
    /// Set after the first Update pushes camStart, so that push happens only once per init.
    /// </summary>
    private static bool startCamWasTriggered;

    /// <summary>
    /// True once the collapse has begun; it gates bobo shrinking and keeps breakGuy from becoming
    /// usable again.
    /// </summary>
    private static bool boboCheck;

    private static bool woodCheck;

    /// <summary>
    /// Guards the finishLevel call triggered by object12 so it runs a single time.
    /// </summary>
    private static bool finishCheck;

    private static bool fadeCheck;

    /// <summary>
    /// Lets processEvent show the notes on its first call after init rather than inside init.
    /// </summary>
    private static bool postInit;

    /// <summary>
    /// Overlay level that the ending overlay eases toward, picked from the safe cameras currently
    /// on the stack.
    /// </summary>
    private static float overlayFadeTarget;

    /// <summary>
    /// Must run before processEvent: it fills the cached GameObject and ParticleSystem fields, and
    /// GameObject.Find returns null for a missing name, so a renamed scene object makes the
    /// SetActive or GetComponent call right after it throw.
    /// </summary>
    public static void init() {
        initLevel();
        camFork.cameraType = CameraType.LookX50;
        woodScale = 1f;
        boboScale = 1f;
        newPlaneScale = 0f;
        counter = 0f;
        timeCounter = 0f;
        overlayFadeTarget = 0f;
        postInit = false;
        laser.laserMaxLength = 5000f;
        laserP1.laserMaxLength = 660f;
        laserP2.laserMaxLength = 660f;
        snowFly1 = GameObject.Find("F3Drag (1)");
        snowFly3 = GameObject.Find("F3Drag (3)");
        snowFly4 = GameObject.Find("F3Drag (4)");
        snowFly5 = GameObject.Find("F3Drag (5)");
        snowFly6 = GameObject.Find("F3Drag (6)");
        snowFly7 = GameObject.Find("F3Drag (7)");
        snowFly1.SetActive(false);
        snowFly3.SetActive(false);
        snowFly4.SetActive(false);
        snowFly5.SetActive(false);
        snowFly6.SetActive(false);
        snowFly7.SetActive(false);
        doorEntrance.usable = false;
        youAlive1Zoom.usable = false;
        breakGuy.usable = false;
        crack1.visible = false;
        crack2.visible = false;
        crack3.visible = false;
        crack4.visible = false;
        crack5.visible = false;
        crack6.visible = false;
        crack7.visible = false;
        crack8.visible = false;
        crack9.visible = false;
        crack10.visible = false;
        crack11.visible = false;
        crack12.visible = false;
        crack13.visible = false;
        planeBig.visible = false;
        laserP1.visible = false;
        laserP2.visible = false;
        object1.visible = false;
        object2.visible = false;
        object3.visible = false;
        object4.visible = false;
        object5.visible = false;
        object6.visible = false;
        object7.visible = false;
        object8.visible = false;
        object9.visible = false;
        object10.visible = false;
        object11.visible = false;
        startCamWasTriggered = false;
        boboCheck = false;
        woodCheck = false;
        finishCheck = false;
        fadeCheck = false;
        note3.usable = false;
        pParticlesShock = GameObject.Find("ShockWave").GetComponent<ParticleSystem>();
        pParticlesShock.Stop();
        pParticlesShock2 = GameObject.Find("ShockWave (1)").GetComponent<ParticleSystem>();
        pParticlesShock2.Stop();
        pParticlesPort1 = GameObject.Find("F3SnowEdge").GetComponent<ParticleSystem>();
        pParticlesPort1.Stop();
        pParticlesPort2 = GameObject.Find("F3Drag").GetComponent<ParticleSystem>();
        pParticlesPort2.Stop();
        // Starts the level on the intro camera with a duration of 1; the first Update then pushes
        // camStart on top of it.
        CameraControls.pushCamera(camStartAnimation, null, 1f);
        doorEntrance.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        doorReciver.soundCustom = new Sound(AudioLib.finalAnimation, false, 1000f, 2000f, 1f);
        // Every crack element gets its own new Sound instance with the same settings.
        foreach (Element current in crackList) {
            current.soundActivate = new Sound(AudioLib.iceCracksBig, false, 100f, 200f, 0.5f);
        }
        // One footstep sound for each camera move: snow between the outdoor views, rock for the
        // camLook to camConstant2 path.
        LevelBase.initMovementSounds(new CameraPairSound[]
        {
            new CameraPairSound(null, camStartAnimation, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camStartAnimation, camStart, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camStart, camFork, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camFork, camSurvives, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camSurvives, camYouAlive, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camYouAlive, camSafe1, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camSafe1, camSafe2, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camSafe2, camSafe3, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camSafe3, camSafe4, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camFork, camLook, new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camLook, camLaser, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camLaser, camConstant, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camConstant, camConstant2, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f))
        }
        );
    }

    /// <summary>
    /// Casting both sides to object forces a plain reference comparison, so any overloaded equality
    /// operator on the element types is ignored.
    /// </summary>
    public static bool cameraInStack(Element lookingFor) {
        foreach (CameraControls.EscapeCamera cam in CameraControls.cameraStack) {
            if ((object)cam.reference == (object)lookingFor)
                return true;
        }
        return false;
    }

    public static void processEvent(InteractionEventType type) {
        // Runs once per init, on whichever event arrives first.
        if (!postInit) {
            postInit = true;
            note1.visible = true;
            note2.visible = true;
            note3.visible = true;
            note4.visible = true;
        }
        // While the door has focus, half the vertical drag delta is passed to stateOffset; DragEnd
        // passes sliding as true, plain None events pass false.
        if (type == InteractionEventType.None || type == InteractionEventType.DragEnd) {
            bool sliding = type == InteractionEventType.DragEnd;
            if (doorEntrance.focused)
                stateOffset(doorEntrance, CameraControls.difference.y * 0.5f, sliding);
        }
        // Each focused zoom target pushes its camera; several may match in one event, and the
        // pushes then happen in the order written.
        if (type == InteractionEventType.Up) {
            if (startZoom.focused)
                CameraControls.pushCamera(camFork, null, 4f);
            if (surviveZoom.focused)
                CameraControls.pushCamera(camSurvives, null, 4f);
            if (youAlive1Zoom.focused)
                CameraControls.pushCamera(camSafe1, null, 2f);
            if (youAlive2Zoom.focused)
                CameraControls.pushCamera(camSafe2, camSafe1Via, 7f);
            if (youAlive3Zoom.focused) {
                CameraControls.pushCamera(camSafe3, camSafe2Via, 7f);
                CameraControls.takeNote(note5);
            }
            if (youAlive4Zoom.focused) {
                CameraControls.pushCamera(camSafe4, camSafe3Via, 7f);
                // Reaching the last safe view ends the level with no follow-up camera.
                CameraControls.finishLevel(null);
            }
            if (dieZoom.focused)
                CameraControls.pushCamera(camLook, null, 4f);
            if (up1Zoom.focused)
                CameraControls.pushCamera(camLaser, null, 4f);
            if (up2Zoom.focused)
                CameraControls.pushCamera(camConstant, null, 4f);
            if (youAliveZoom.focused)
                CameraControls.pushCamera(camYouAlive, camYouAliveVia, 4f);
            if (note4.focused)
                CameraControls.takeNote(note4);
            // Counts taps; the crack reveals and the collapse are driven from this count in the
            // Update branch.
            if (breakGuy.focused)
                counter++;
            if (noeGuy.focused) {
                CameraControls.takeNote(note3);
                // Disabled after the first tap so note3 is only taken once.
                noeGuy.usable = false;
            } 
        }
        if (type == InteractionEventType.Update) {
            // Later checks override earlier ones, so the deepest safe camera on the stack wins;
            // with camSafe1 and camSafe2 both stacked the target is 0.66.
            overlayFadeTarget = 0f;
            if (cameraInStack(camSafe1))
                overlayFadeTarget = 0.33f;
            if (cameraInStack(camSafe2))
                overlayFadeTarget = 0.66f;
            if (cameraInStack(camSafe3))
                overlayFadeTarget = 1f;
            if (cameraInStack(camSafe4))
                overlayFadeTarget = 1f;
            // MoveTowards limits the change to Time.deltaTime per frame, so the overlay moves at
            // one unit per second, and going from 0 to 0.33 takes about 0.33 seconds.
            CameraControls.faraway3endingOverlay = Mathf.MoveTowards(CameraControls.faraway3endingOverlay, overlayFadeTarget, Time.deltaTime);
            if (object12.current > 0.8f && !finishCheck) {
                finishCheck = true;
                CameraControls.finishLevel(camConstant2);
            }
            // Stamps both lasers with 0.4 whenever bobo1 and laserP1 are both hidden, checked
            // every frame.
            if (!bobo1.visible && !laserP1.visible) {
                stampNow(laserP1, 0.4f);
                stampNow(laserP2, 0.4f);
            }
            // Each finished column or border piece starts its follow-up element; the pairing is
            // not by number, for example bor5 leads to empB10 and bor9 to empB7.
            if (wasStamped(column1) && !isAnimating(column1))
                stampNow(empColumn1, 1f);
            if (wasStamped(bor1) && !isAnimating(bor1))
                stampNow(empB1, 1f);
            if (wasStamped(bor2) && !isAnimating(bor2))
                stampNow(empB2, 1f);
            if (wasStamped(bor3) && !isAnimating(bor3))
                stampNow(empB3, 1f);
            if (wasStamped(bor4) && !isAnimating(bor4))
                stampNow(empB4, 1f);
            if (wasStamped(bor5) && !isAnimating(bor5))
                stampNow(empB10, 1f);
            if (wasStamped(bor6) && !isAnimating(bor6))
                stampNow(empB11, 1f);
            if (wasStamped(bor7) && !isAnimating(bor7))
                stampNow(empB9, 1f);
            if (wasStamped(bor8) && !isAnimating(bor8))
                stampNow(empB8, 1f);
            if (wasStamped(bor9) && !isAnimating(bor9))
                stampNow(empB7, 1f);
            // Elements below are hidden once their own animation has ended.
            if (wasStamped(empColumn1) && !isAnimating(empColumn1))
                empColumn1.visible = false;
            if (wasStamped(bor10) && !isAnimating(bor10))
                bor10.visible = false;
            if (wasStamped(bor11) && !isAnimating(bor11))
                bor11.visible = false;
            for (int i = 0; i < empBList.Length; i++) {
                if (wasStamped(empBList[i]) && !isAnimating(empBList[i]))
                    empBList[i].visible = false;
            }
            // Both tests run in the same frame, so an object stays visible while its animation
            // plays and is hidden on the frame it ends, because the second test overrides the
            // first.
            for (int i = 0; i < objectList.Length; i++) {
                if (wasStamped(objectList[i]))
                    objectList[i].visible = true;
                if (wasStamped(objectList[i]) && !isAnimating(objectList[i]))
                    objectList[i].visible = false;
            }
            for (int i = 0; i < rockList.Length; i++) {
                if (wasStamped(rockList[i]) && !isAnimating(rockList[i]))
                    rockList[i].visible = false;
            }
            for (int i = 0; i < bigRockList.Length; i++) {
                if (wasStamped(bigRockList[i]) && !isAnimating(bigRockList[i]))
                    bigRockList[i].visible = false;
            }
            for (int i = 0; i < columnsList.Length; i++) {
                if (wasStamped(columnsList[i]) && !isAnimating(columnsList[i]))
                    columnsList[i].visible = false;
            }
            // The wasStamped check on iceRack1 ends the loop's repeats once iceRack1 has been
            // stamped.
            if (empAnimationCamera.current > 0.01f && !wasStamped(iceRack1)) {
                for (int q = 0; q < iceRackList.Length; q++) {
                    stampNow(iceRackList[q], 0.2f);
                }
            }
            // Stays true on every frame after rock5 passes 0.7, so wood and wall pieces are
            // stamped again each frame; setting woodCheck starts the wood shrinking further down.
            if (rock5.current > 0.7f) {
                woodCheck = true;
                for (int h = 0; h < woodList.Length; h++) {
                    stampNow(woodList[h], 1.6f);
                }
                for (int u = 0; u < wallRackList.Length; u++) {
                    stampNow(wallRackList[u], 1.6f);
                }
            }
            if (rock5.current > 0.72f) {
                stampNow(bigShaker, 1.5f);
            }
            // The second shaker starts once the camera animation has been stamped, and only if it
            // has not been stamped before.
            if (wasStamped(empAnimationCamera) && !wasStamped(bigShaker2)) {
                stampNow(bigShaker2, 2f);
            }
            // Earlier cracks are never hidden here, so they build up: after the fourth tap crack1
            // to crack8 and crack13 are shown.
            if (counter == 1) {
                crack1.visible = true;
                crack2.visible = true;
            }
            if (counter == 2) {
                crack3.visible = true;
                crack4.visible = true;
            }
            if (counter == 3) {
                crack5.visible = true;
                crack6.visible = true;
            }
            if (counter == 4) {
                crack7.visible = true;
                crack8.visible = true;
                crack13.visible = true;
            }
            if (counter == 5) {
                crack9.visible = true;
                crack10.visible = true;
            }
            if (counter == 6) {
                crack11.visible = true;
                crack12.visible = true;
            }
            // Seventh tap: resetting counter to 0 and disabling breakGuy make this block run a
            // single time, and 0 matches none of the crack reveals above, so the cracks hidden at
            // the end stay hidden.
            if (counter == 7f) {
                AudioPlayer.play2D(doorReciver.soundCustom);
                AudioPlayer.stopSoundtrack();
                CameraControls.showActionCamera(camConstant2, 30f, 0f, 0.5f);
                breakGuy.usable = false;
                counter = 0;
                boboCheck = true;
                empShaker.repeatMode = RepeatMode.Repeat;
                empMountShaker.repeatMode = RepeatMode.Repeat;
                stampNow(empMountShaker, 0.5f);
                snowFly1.SetActive(true);
                snowFly3.SetActive(true);
                snowFly4.SetActive(true);
                snowFly5.SetActive(true);
                snowFly6.SetActive(true);
                snowFly7.SetActive(true);
                stampNow(iceFloor, 0.5f);
                stampNow(empShaker, 1f);
                // Each scenery piece is stamped with its own pair of values, which staggers the
                // collapse rather than moving everything in step.
                stampNow(column1, 0.3f, 7f);
                stampNow(columns1, 0.3f, 11f);
                stampNow(columns2, 0.3f, 13f);
                stampNow(columns3, 0.35f, 18f);
                stampNow(columns4, 0.3f, 17f);
                stampNow(columns5, 0.3f, 18f);
                stampNow(columns6, 0.2f, 14f);
                stampNow(columns7, 0.4f, 16f);
                stampNow(columns8, 0.4f, 16f);
                stampNow(columns9, 0.3f, 15f);
                stampNow(columns10, 0.3f, 16f);
                stampNow(columns11, 0.3f, 14f);
                stampNow(columns12, 0.4f, 21f);
                stampNow(columns13, 0.3f, 20f);
                stampNow(mountain1, 0.08f, 10f);
                stampNow(mountain2, 0.1f, 11f);
                stampNow(mountain3, 0.08f, 12f);
                stampNow(mountain4, 0.07f, 10f);
                stampNow(mountain5, 0.07f, 15f);
                stampNow(mountain6, 0.07f, 16f);
                stampNow(mountain7, 0.07f, 17f);
                stampNow(bor1, 0.2f, 7f);
                stampNow(bor2, 0.15f, 7f);
                stampNow(bor3, 0.2f, 7f);
                stampNow(bor4, 0.25f, 7f);
                stampNow(bor5, 0.25f, 15f);
                stampNow(bor6, 0.15f, 13f);
                stampNow(bor7, 0.2f, 15f);
                stampNow(bor8, 0.25f, 14f);
                stampNow(bor9, 0.25f, 14f);
                stampNow(bor10, 0.25f, 15f);
                stampNow(bor11, 0.4f, 12f);
                stampNow(empB5, 0.25f, 14f);
                stampNow(empB6, 0.55f, 11f);
                stampNow(rock1, 0.8f, 15f);
                stampNow(rock2, 1f, 10f);
                stampNow(rock3, 0.9f, 11f);
                stampNow(rock4, 0.25f, 7f);
                stampNow(rock5, 0.25f, 11f);
                stampNow(rock6, 0.3f, 16f);
                stampNow(rock7, 0.25f, 15f);
                stampNow(rock8, 0.8f, 12f);
                stampNow(rock9, 0.9f, 8f);
                stampNow(rock10, 0.8f, 14f);
                stampNow(rock11, 0.7f, 14f);
                stampNow(rock12, 0.7f, 13f);
                stampNow(rock13, 0.7f, 14f);
                stampNow(object1, 0.3f, 12f);
                stampNow(object2, 0.5f, 10f);
                stampNow(object3, 0.2f, 15f);
                stampNow(object4, 0.7f, 7f);
                stampNow(object5, 0.5f, 13f);
                stampNow(object6, 0.6f, 15f);
                stampNow(object7, 0.4f, 13f);
                stampNow(object8, 0.4f, 17f);
                stampNow(object9, 0.2f, 15f);
                stampNow(object10, 0.2f, 15f);
                stampNow(object11, 0.23f, 18f);
                stampNow(object12, 0.23f, 19f);
                stampNow(bigRock1, 0.3f, 14f);
                stampNow(bigRock2, 0.6f, 16f);
                pParticlesShock.Play();
                stampNow(empAnimationCamera, 0.04f);
                for (int u = 0; u < boboList.Length; u++) {
                    stampNow(boboList[u], 1.6f);
                }
                for (int i = 0; i < crackList.Length; i++) {
                    crackList[i].visible = false;
                }
                // Starts the fog and skybox fade on the same frame.
                fadeCheck = true;
            }
            if (fadeCheck) {
                // At 0.1 per second the blend reaches 1 after about 10 seconds; Color.Lerp clamps
                // its factor to 0..1, so both colors then stay at the second color.
                timeCounter += Time.deltaTime / 10f;
                RenderSettings.fogColor = Color.Lerp(new Color(0.533f, 0.906f, 0.992f), new Color(0.18f, 0.2f, 0.22f), timeCounter);
                RenderSettings.skybox.SetColor("_Tint", Color.Lerp(new Color(0.533f, 0.906f, 0.992f), new Color(0.18f, 0.2f, 0.22f), timeCounter));
            }
            // The scale is applied before it is reduced: from 1 at 0.1 per second of level time it
            // reaches 0 after about 10 seconds, and shrinking stops while wood17 is hidden.
            if (woodScale > 0f && woodCheck && LevelBase63.wood17.visible) {
            for (int j = 0; j < woodList.Length; j++) {
                    woodList[j].gameObject.transform.localScale = woodList[j].originalLocalScale * woodScale;
                }
                woodScale -= 0.1f * LevelTime.deltaTime;
            }
            // The loop is the whole body of this if; every wood piece is hidden once wood1
            // finishes, provided wood17 is still visible.
            if (wasStamped(wood1) && !isAnimating(wood1) && wood17.visible)
            for (int j = 0; j < woodList.Length; j++) {
                    woodList[j].visible = false;
                }
            // The decrement sits inside the loop, so each frame boboScale drops once per list
            // element and each element gets a slightly smaller scale than the one before it.
            if (boboScale < 100f && boboCheck && LevelBase63.bobo27.visible)
                for (int j = 0; j < boboList.Length; j++) {
                    boboList[j].gameObject.transform.localScale = boboList[j].originalLocalScale * boboScale;
                    boboScale -= 0.05f * LevelTime.deltaTime;
                }
            if (wasStamped(bobo1) && !isAnimating(bobo1) && bobo27.visible)
            for (int j = 0; j < boboList.Length; j++) {
                    boboList[j].visible = false;
                }
            // Invalidates the laser cache on every frame that bobo1 spends between 0.2 and 0.25.
            if (bobo1.current > 0.2f && bobo1.current < 0.25f) {
                CameraControls.invalidateLaserCache();
            }
            // Done on the first Update: pushes camStart quickly and calls limitCameraStackFromHere
            // at that point in the stack.
            if (!startCamWasTriggered) {
                startCamWasTriggered = true;
                CameraControls.pushCamera(camStart, null, 0.2f);
                CameraControls.limitCameraStackFromHere();
            }
            // While laserP1 has been stamped and laserP2 is past 0.3, planeBig is shown and grows
            // 700 units per second, so it reaches 120 in about 0.17 seconds; the particle systems
            // are told to Play on each of those frames.
            if (newPlaneScale < 120f && wasStamped(laserP1) && laserP2.current > 0.3f) {
                pParticlesShock2.Play();
                pParticlesPort2.Play();
                pParticlesPort1.Play();
                planeBig.visible = true;
                planeBig.gameObject.transform.localScale = planeBig.originalLocalScale * newPlaneScale;
                newPlaneScale += 700f * LevelTime.deltaTime;
            }
            if (wasStamped(laserP1) && !isAnimating(laserP1)) {
                laserP1.visible = false;
                laserP2.visible = false;
            }
            // Pauses the second shockwave once laserP1 passes 0.6, leaving its particles where
            // they are.
            if (wasStamped(laserP1) && laserP1.current > 0.6f) {
                pParticlesShock2.Pause();
            }
            // The entrance door stays locked while note4 is visible and becomes usable once note4
            // is no longer visible.
            if (note4.visible && doorEntrance.usable)
                doorEntrance.usable = false;
            if (!note4.visible && !doorEntrance.usable)
                doorEntrance.usable = true;
            // breakGuy becomes tappable once note3 is gone, but not after the collapse has
            // started.
            if (!note3.visible && !boboCheck)
                breakGuy.usable = true;
            // When the door has been pushed past 0.7, it is stamped to finish, locked, and the
            // first safe-view zoom is enabled.
            if (doorEntrance.commited > 0.7f) {
                stampNow(doorEntrance, 1f);
                doorEntrance.usable = false;
                youAlive1Zoom.usable = true;
            }
        }
    }
}
