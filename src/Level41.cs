/*
 * Drives one puzzle level. init sets up items, quests, sounds and which zoom areas start usable,
 * processEvent reacts to input events and to each frame's Update, and save and load persist two
 * hint timers. Progress moves through usable flags and stamps: lowering the gate enables the
 * bridge zoom, pulling both handles stamps both ice blocks and raises the bridge, the keypad
 * checked by checkButtons opens the temple doors, and placing the taken key lets the portal gate
 * finish the level. After the keypad, a hidden chain of two more button patterns rotates a pillar,
 * unlocks the second button row and makes note3 usable. init must run before processEvent, because
 * it looks up the particle and portal objects that processEvent uses.
 */
using UnityEngine;

using System.IO;

using System;
using System.Linq;
using System.Linq.Expressions;

using Object = UnityEngine.Object;
using UnityEngine.UI;

public class Level41 : LevelBase41 {
  /// <summary>
  /// The key is the only item, and the inventory and usingItem checks below handle it as item 0.
  /// </summary>
  private enum Items {
    PortalKey
  }

  /// <summary>
  /// Keypad solutions that checkButtons tests against pList. Either row is enough, so the pattern
  /// 1,0,0,1,1,0,0,1 or its exact inverse opens the temple doors.
  /// </summary>
  private static readonly int[][] correctMasks = new[] {
    new[] {1, 0, 0, 1, 1, 0, 0, 1},
    new[] {0, 1, 1, 0, 0, 1, 1, 0}
  };

  /// <summary>
  /// Pattern for pList that rotates the pillar once the keypad is solved. The second row is again
  /// the inverse of the first.
  /// </summary>
  private static readonly int[][] secretMask1 = new[] {
    new[] {1, 1, 1, 0, 1, 0, 1, 1},
    new[] {0, 0, 0, 1, 0, 1, 0, 0}
  };

  /// <summary>
  /// Pattern for the p1_List buttons that opens columnRight and makes note3 usable once the pillar
  /// has rotated.
  /// </summary>
  private static readonly int[][] secretMask2 = new[] {
    new[] {1, 1, 0, 1, 0, 1, 1, 1},
    new[] {0, 0, 1, 0, 1, 0, 0, 0}
  };

  private static string[] quests = new[] {
    "LowerTheGate", "RaiseBridge", "SolveKeypad", "GetKey", "UseKey"
  };

  private static GameObject portalEffect;
  private static ParticleSystem pParticlesSnowDrop;

  /// <summary>
  /// Update holds these at the current time until the key is in the inventory or selected. Each
  /// therefore marks when that state began, and the hint fades are timed from it.
  /// </summary>
  private static float itemInInventoryTime;
  private static float itemSelectedTime;

  /// <summary>
  /// Reads the two timers in the same order that save writes them; a different order would swap
  /// them.
  /// </summary>
  public static void load(BinaryReader reader) {
    itemInInventoryTime = reader.ReadSingle();
    itemSelectedTime = reader.ReadSingle();
  }

  public static void save(BinaryWriter writer) {
    writer.Write(itemInInventoryTime);
    writer.Write(itemSelectedTime);
  }

  public static new void init() {
    initLevel();

    initQuests(quests, quests);

    initItems(typeof(Items),
          new[] { new ItemTransformOffset(0, 0, 0, 35.8f, -111.7f, -97.8f, 23) },
          new[] { item_portalKey });

    item_portalKeyPlaced.visible = false;

    // p1_List is indexed with pList's index, so it must have at least as many buttons as pList.
    // The Up handler relies on the same rule.
    for (int i=0; i<pList.Length; i++) {
      pList[i].animateMaterialTo = 2.0f;
      p1_List[i].animateMaterialTo = 2.0f;
    }

    // Tutorial hints
    InGameUI.tutorialDragDown.gameObject.SetActive(true);
    InGameUI.tutorialDragLeft.gameObject.SetActive(true);
    InGameUI.tutorialDragRight.gameObject.SetActive(true);
    InGameUI.tutorialItem.gameObject.SetActive(true);
    InGameUI.tutorialPlaceKey.gameObject.SetActive(true);

    // INIT
    bridgeZoom.usable = false;
    overBridgeZoom.usable = false;
    overBridge2Zoom.usable = false;
    templeZoom1.usable = false;
    templeZoom.usable = false;
    templeDoorZoom.usable = false;
    zadnji.visible = false;
    // Cached here for Update and key placement. GameObject.Find returns null for a missing name,
    // which would make the next call throw.
    portalEffect = GameObject.Find("portalF3Effect");
    portalEffect.SetActive(false);

    pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
    pParticlesSnowDrop.Stop();

    camTemple.cameraType = CameraType.LookX50;
    camTempleInside.cameraType = CameraType.LookX50;

    note3.usable = false;

    // Starting view of the level.
    CameraControls.pushCamera(camDoor1);

    foreach (var p in pList) p.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1);
    foreach (var p in p1_List) p.soundActivate = new Sound(AudioLib.rockDragShort, false, 50, 70, 1);

    doorEntrance.soundSlide       = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70, 1);
    pillarRotator.soundSlide      = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70, 1);
    columnRight.soundSlide        = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70, 1);
    handleLeft.soundSlide         = new Sound(AudioLib.lever_01_F3, false, 50, 70, 1);
    handleRight.soundSlide        = new Sound(AudioLib.lever_01_F3, false, 50, 70, 1);
    iceBlock1.soundActivate       = new Sound(AudioLib.lvl43batchLake_F3, false, 50, 500, 1);
    iceBlock2.soundActivate       = new Sound(AudioLib.lvl43batchLake_F3, false, 50, 500, 1);
    templeDoors.soundSlide        = new Sound(AudioLib.rockSlide_05_F3, false, 50, 500, 1);
    wheelLid.soundSlide           = new Sound(AudioLib.weirdMotor, false, 50, 70, 1);
    drawer.soundSlide             = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);

    registerPortalSounds(portalGate, item_portalKeyPlaced, zadnji);

    // Each pair gives the sound for moving from the first camera to the second. The first entry
    // has no source camera and targets camDoor1, the view pushed at start.
    initMovementSounds(
      new CameraPairSound(null, camDoor1, new Sound(AudioLib.snowWalkDeep, true, 50, 70, 1)),
      new CameraPairSound(camDoor1, camBeforeBridge, new Sound(AudioLib.snowWalkDeep, true, 50, 70, 1)),
      new CameraPairSound(camBeforeBridge, camTemple, new Sound(AudioLib.snowWalk, true, 50, 70, 1)),

      new CameraPairSound(camTemple, camTempleLeftZoom, new Sound(AudioLib.snowWalkDeep, true, 50, 70, 1)),
      new CameraPairSound(camTemple, camTempleRightZoom, new Sound(AudioLib.snowWalkDeep, true, 50, 70, 1)),
      new CameraPairSound(camTemple, camFinalDoor, new Sound(AudioLib.rockRun, true, 50, 70, 1)),

      new CameraPairSound(camFinalDoor, camTempleInside, new Sound(AudioLib.rockWalk, true, 50, 70, 1)),
      new CameraPairSound(camTempleInside, camTempleInsideChest, new Sound(AudioLib.rockWalk, true, 50, 70, 1)),
      new CameraPairSound(camTempleInside, camPortal, new Sound(AudioLib.rockWalk, true, 50, 70, 1)),
      new CameraPairSound(camPortal, camPortalThrough, new Sound(AudioLib.rockWalk, true, 50, 70, 1))

    );
  }

  /// <summary>
  /// Down and DragEnd move draggable parts. Up handles taps: it switches cameras, takes or uses the
  /// key and toggles buttons. Update animates hints and checks puzzle completion every frame.
  /// </summary>
  public static void processEvent(InteractionEventType type) {
    // BASIC EVENTS
    if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
      bool dragEnd = type == InteractionEventType.DragEnd;

      // A vertical drag moves the gate by half the pointer distance.
      if (doorEntrance.focused) stateOffset(doorEntrance, CameraControls.difference.y * 0.5f, dragEnd);

      if (handleLeftZoom.focused && handleLeftZoom.usable)
        stateOffset(handleLeft, CameraControls.differenceFrame.x * 1.1f, true);

      // Uses the negated horizontal drag, so this handle moves forward when dragged the opposite
      // way to the left handle.
      if (handleRightZoom.focused && handleRightZoom.usable)
        stateOffset(handleRight, -CameraControls.differenceFrame.x * 1.1f, true);

      // Past the halfway point the handle locks: it is stamped, made unusable, and its ice block
      // is stamped. The bridge quest solves when this block's stampNow returns true and the other
      // block is already stamped, so the handles work in either order.
      if (handleLeft.current > 0.5f) {
        stampNow(handleLeft, 1, 0);

        if (stampNow(iceBlock1, 1, 0) && wasStamped(iceBlock2)) {
          solveQuest("RaiseBridge");
          templeZoom.usable = true;
        }

        handleLeft.usable = false;
        handleLeftZoom.usable = false;
        // Only the left handle makes the way over the bridge usable.
        overBridgeZoom.usable = true;
      }

      if (handleRight.current > 0.5f) {
        stampNow(handleRight, 1, 0);

        if (stampNow(iceBlock2, 1, 0) && wasStamped(iceBlock1)) {
          solveQuest("RaiseBridge");
          templeZoom.usable = true;
        }

        handleRight.usable = false;
        handleRightZoom.usable = false;
      }

      // The drawer moves by whatever amount dragRotate returns for the wheel lid.
      if (wheelLid.focused) {
        float amount = dragRotate(type, wheelLid, true, -1, 20);
        stateOffset(drawer, amount);
      }
    }

    if (type == InteractionEventType.Up) {
      if (bridgeZoom.focused) {
        CameraControls.pushCamera(camBeforeBridge);
      }

      // Once the second ice block is stamped, the view over the bridge moves on to the temple;
      // before that it shows the first ice block. Neither fires while a handle zoom is focused, so
      // tapping a handle keeps the current view.
      if (overBridgeZoom.focused && wasStamped(iceBlock2) && !handleLeftZoom.focused && !handleRightZoom.focused) {
        CameraControls.pushCamera(camTemple, camIce2);
      }
      else if (overBridgeZoom.focused && !handleLeftZoom.focused && !handleRightZoom.focused) {
        CameraControls.pushCamera(camIce1);
      }

      if (templeLeftZoom.focused) {
        CameraControls.pushCamera(camTempleLeftZoom);
      }

      if (templeRightZoom.focused) {
        CameraControls.pushCamera(camTempleRightZoom);
      }

      if (templeZoom.focused) {
        CameraControls.pushCamera(camFinalDoor, null, 1.5f);
      }

      if (templeDoorZoom.focused) {
        CameraControls.pushCamera(camTempleInside);
      }

      if (chestZoom.focused) {
        CameraControls.pushCamera(camTempleInsideChest);
      }

      if (portalZoom.focused) {
        CameraControls.pushCamera(camPortal);
      }

      if (item_portalKey.focused) {
        CameraControls.takeItem(Items.PortalKey);
        solveQuest("GetKey");
      }

      // Works only while item 0 is selected and the tap hits the keyhole target. It reveals the
      // placed key, the portal effect and zadnji, and the portal gate check below depends on the
      // placed key being visible.
      if (usingItem(0) && portalKeyHit.focused) {
        CameraControls.removeUsedItem();
        portalEffect.SetActive(true);
        item_portalKeyPlaced.visible = true;
        zadnji.visible = true;
        solveQuest("UseKey");
      }

      if (portalGate.focused && item_portalKeyPlaced.visible) {
        CameraControls.finishLevel(camPortalThrough);
      }

      // A tap toggles a button: below half it is stamped with 2, otherwise with -2. Second-row
      // buttons respond only after pillarRotator is stamped.
      for (int i=0; i<pList.Length; i++) {
        if (pList[i].focused) stampNow(pList[i], pList[i].current < 0.5f ? 2.0f : -2.0f);
        if (p1_List[i].focused && wasStamped(pillarRotator)) stampNow(p1_List[i], p1_List[i].current < 0.5f ? 2.0f : -2.0f);
      }
    }

    if (type == InteractionEventType.Update) {
      // INTERFACE

      var currentCam = CameraControls.cameraStack[CameraControls.cameraStack.Count-1];
      bool enableSwipe = currentCam.reference == camDoor1;
      bool enableBridgeSwipe = currentCam.reference == camBeforeBridge;
      bool enableHideout = currentCam.reference == camPortal;

      // The swipe hint fades as the gate lowers. Alpha is 1 - 1.4 * current, so current 0.5 gives
      // 0.3, and alpha reaches 0 at about 0.71.
      animateTutorialObject(InGameUI.tutorialDragDown, doorEntrance.gameObject.transform.position + new Vector3(3.5f, 3.5f), new Vector2(0, -4), enableSwipe ? Mathf.Clamp01(1.0f - doorEntrance.current*1.4f) : 0);
      animateTutorialObject(InGameUI.tutorialDragLeft, handleLeft.gameObject.transform.position + new Vector3(-2, 6.35f), new Vector2(4, 0), (enableBridgeSwipe && handleLeftZoom.usable) ? 1 : 0);
      // The right-handle hint appears only once the left handle is used up.
      animateTutorialObject(InGameUI.tutorialDragRight, handleRight.gameObject.transform.position + new Vector3(2, 6.35f), new Vector2(-4, 0), (enableBridgeSwipe && handleRightZoom.usable && !handleLeftZoom.usable) ? 1 : 0);

      // The key hint grows in over 0.2 seconds after the key is selected, since elapsed time is
      // multiplied by 5 and clamped.
      animateTutorialObjectScale(InGameUI.tutorialPlaceKey, portalKeyHit.gameObject.transform.position + new Vector3(-0.32f, -0.2f, 0), (enableHideout && usingItem(0)) ? Mathf.Clamp01((LevelTime.time - itemSelectedTime)*5) : 0);

      if (CameraControls.inventory[0] == null) itemInInventoryTime = LevelTime.time;
      if (!usingItem(0)) itemSelectedTime = LevelTime.time;

      // The inventory hint pulses with sin(6t) between alpha 0 and 1. Mathf.Lerp clamps its
      // weight, so the pulse fades in over the first second after the key is taken.
      if (CameraControls.inventory[0] == null || usingItem(0) || !enableHideout) InGameUI.tutorialItem.color = new Color(1, 1, 1, 0);
      else InGameUI.tutorialItem.color = new Color(1, 1, 1, Mathf.Lerp(0, 0.5f + 0.5f*Mathf.Sin(LevelTime.time*6), (LevelTime.time - itemInInventoryTime)*1));

      var gate = doorEntrance;
      // With the nested if, the quest and usability changes run only when stampNow returns true
      // for the gate.
      if (gate.commited > 0.7f)
      if (stampNow(gate, 1, 0)) {
        solveQuest("LowerTheGate");
        doorEntrance.usable = false;
        bridgeZoom.usable = true;
      }

      var lid = wheelLid;
      // Past 0.7 committed, the lid locks and stamps the drawer along with itself.
      if (lid.commited > 0.7f) {
        lid.usable = false;
        stampNow(lid, 1, 0);
        stampNow(drawer, 1, 0);
      }

      // Checked every frame until the temple doors are stamped, so this block runs once. It plays
      // the snow particles, shows the gate action camera and opens the inner door zoom.
      if (!wasStamped(templeDoors) && checkButtons(pList, correctMasks)) {
        stampNow(templeDoors, 0.5f, 0.3f);
        solveQuest("SolveKeypad");
        pParticlesSnowDrop.Play();
        CameraControls.showActionCamera(camGateAction, 2, 0, 0.5f);
        templeDoorZoom.usable = true;
      }

      // Runs only after the keypad is solved. The else ties the second step to pillarRotator
      // already being stamped, so pList must match secretMask1 first and p1_List must match
      // secretMask2 after.
      if (templeDoorZoom.usable) {
        if (!wasStamped(pillarRotator) && checkButtons(pList, secretMask1)) {
          stampNow(pillarRotator, 1, 0);
        }

        else
        if (wasStamped(pillarRotator) && checkButtons(p1_List, secretMask2))
        if (stampNow(columnRight, 1, 0)) note3.usable = true;
      }
    }
  }

  /// <summary>
  /// Returns true when the buttons match any mask row. A button matches 1 only above 0.9 and 0 only
  /// below 0.1, so a button still moving fails the row. Each row must be at least as long as
  /// buttons. An empty mask array gives false; an empty button array gives true if any row exists.
  /// </summary>
  private static bool checkButtons(Element[] buttons, int[][] correctMasks) {
    var results = new bool[correctMasks.Length];

    for (var i=0; i<correctMasks.Length; i++) {
      results[i] = true;

      for (var j=0; j<buttons.Length; j++) {
        if (buttons[j].current > 0.9f && correctMasks[i][j] == 1 ||
          buttons[j].current < 0.1f && correctMasks[i][j] == 0) {
        }
        else {
          results[i] = false;
          // One mismatch fails the row, so the rest of it is skipped.
          break;
        }
      }
    }

    return results.Any(o => o);
  }
}
