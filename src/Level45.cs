/*
 * Runs one snowy level as static state. `init` registers quests and items, builds four
 * `WeightsPuzzle` instances, creates the snapping hotspot sets, hides or locks scene elements and
 * assigns sounds. `processEvent` is then called with every interaction event. On `Up` (a click) it
 * navigates cameras, picks up and uses items, and places weights. On `Drag`/`DragEnd` it moves
 * sliders. On `Update` it settles elements onto hotspots and checks each puzzle's solve condition.
 * `save` and `load` persist the four puzzles, the secret-chest weight list and the rotating door's
 * hotspot index in one fixed order, and `load` needs `init` to have built the puzzles first.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class Level45 : LevelBase45
{
  #region QUEST TITLES
  /// <summary>
  /// Quest identifiers passed to `initQuests`; every `solveQuest` call below names one of these
  /// strings, so renaming one here means changing the matching call.
  /// </summary>
  static string[] quests =
  {
     "OpenDoor",
     "SolvePuzzle1",
     "MoveRock",
     "PickUpWeights",
     "SolvePuzzle2",
     "UsePicks",
     "GetDoorKey",
     "SolvePuzzle3",
     "GetKey",
     "UseKey"
  };
  #endregion

#region INVENTORY ITEMS
/// <summary>
/// Member order is significant: the ordinals are the item indices used by `usingItem` and
/// `takeItem` (0 stick, 1 and 2 picks, 3 to 5 weights). They must line up with the offset and
/// element arrays in `init`. Weight3 = 5 is the value passed as `largeWeightEnum` to every puzzle.
/// </summary>
enum Items
  {
     Stick,
     Pick1,
     Pick2,
     Weight1,
     Weight1n2,
     Weight3,
     Key,
     PortalKey,
  }
#endregion

#region INITIALIZATION

  /// <summary>
  /// Found by name in `init` and switched on only when the portal key is inserted.
  /// </summary>
  static GameObject portalEffect;
  /// <summary>
  /// False until the first click on the pick reward pickup; the next click gives the second pick
  /// instead. `init` resets it.
  /// </summary>
  static bool pickOnePickedUpGetItHueHue;
  /// <summary>
  /// Snap positions for the wall slider tokens; the combinations in `processEvent` compare token
  /// positions as indices 0 to 4.
  /// </summary>
  public static Hotspot[] doorSliderHotspots;
  /// <summary>
  /// Snap positions for the rotating door; indexed by `doorRotatorPuzzleCurrentHotspot`, which runs
  /// from 0 to 10.
  /// </summary>
  public static Hotspot[] doorRotatorHotspots;
  public static Hotspot[] knobCircleHotspots;
  /// <summary>
  /// Snap positions used for puzzle 1's sticks once that puzzle is solved and its pulls start
  /// working the secret mechanism.
  /// </summary>
  public static Hotspot[] secretHotspots;
  /// <summary>
  /// One entry per secret-chest slot, in fill order; in each entry, element 0 is shown for the
  /// smaller weights and element 1 for Weight3.
  /// </summary>
  public static Element[][] secretVisuals;

    // puzzle states
    public static WeightsPuzzle weightsPuzzle1, weightsPuzzle2, weightsPuzzle3, weightsPuzzle4;
  // secret chest
  public static List<int> placedSecretWeights;
  // doors
  public static int doorRotatorPuzzleCurrentHotspot;

  #region SAVE/LOAD
  /// <summary>
  /// Reads back exactly what `save` writes, in the same order: puzzles 1 to 4, a count-prefixed
  /// list of secret weights, then the rotator index. The puzzle objects must already exist, because
  /// this calls their instance `load`.
  /// </summary>
  public static void load(BinaryReader reader)
  {
    weightsPuzzle1.load(reader);
    weightsPuzzle2.load(reader);
    weightsPuzzle3.load(reader);
    weightsPuzzle4.load(reader);

    // Count prefix written by `save`; zero gives an empty list.
    int c = reader.ReadInt32();
    placedSecretWeights = new List<int>(c);

    for (int i = 0; i < c; ++i)
    {
      placedSecretWeights.Add(reader.ReadInt32());
    }

    doorRotatorPuzzleCurrentHotspot = reader.ReadInt32();
  }

  /// <summary>
  /// Mirror of `load`; changing the order or adding a field here needs the same change there, or
  /// every later value is read from the wrong position.
  /// </summary>
  public static void save(BinaryWriter writer)
  {
    weightsPuzzle1.save(writer);
    weightsPuzzle2.save(writer);
    weightsPuzzle3.save(writer);
    weightsPuzzle4.save(writer);

    writer.Write(placedSecretWeights.Count);
    for (int i = 0; i < placedSecretWeights.Count; ++i)
    {
      writer.Write(placedSecretWeights[i]);
    }

    writer.Write(doorRotatorPuzzleCurrentHotspot);
  }
  #endregion
  /// <summary>
  /// Sets up the whole level and must run before `load` or `processEvent`. The base level comes
  /// first, then quests and items, then the puzzles and hotspots; camera, sound and movement setup
  /// come last.
  /// </summary>
  public static void init()
  {
    // ==== INITIALIZATION BEGIN ==== //
    // initialize base class
    LevelBase45.initLevel();
    //
    LevelBase.initQuests(quests, quests);
    // Both arrays hold one entry per `Items` member, in declaration order, so adding an item means
    // adding an offset and an element at the same position.
    LevelBase.initItems(
      typeof(Items),
      new[] {
        new ItemTransformOffset(0, 0, 0, 59.1f, 106.1f, 108.9f, 8.0f),
        new ItemTransformOffset(0, 0, 0, -55.58f, -74.7f, 67.4f, 8.0f),
        new ItemTransformOffset(0, 0, 0, -55.58f, -74.7f, 67.4f, 8.0f),
        new ItemTransformOffset(0, 0, 0, -68.2f, 11.2f, -154.59f, 10.5f),
        new ItemTransformOffset(0, 0, 0, -68.2f, 11.2f, -154.59f, 10.5f),
        new ItemTransformOffset(0, 0, 0, -68.2f, 11.2f, -154.59f, 9.5f),

          new ItemTransformOffset(0, 0, 0, 179.93f, -26.9f, -12.1f, 13.5f),
           new ItemTransformOffset(0, 0, 0, -6.09f, -26.0f, -54.03f, 14.0f),
     },
      new[] {
         LevelBase45.item_stick,
         LevelBase45.item_pick1,
         LevelBase45.item_pick2,
         LevelBase45.item_w1,
         LevelBase45.item_w1n2,
         LevelBase45.item_w3,
         LevelBase45.item_key,
         LevelBase45.item_portalKey,
     }
    );

    pickOnePickedUpGetItHueHue = false;
    // weights puzzles
    Element[] handles;
    // Scratch variables reused for each of the four puzzles. Every puzzle gets fresh arrays, so no
    // puzzle shares storage with another.
    Element[,] slots;
    Element[,,] weights;
    Element[] sticks;
    int[] startingPositions;
    int[] solution;

    // puzzle 1
    handles = new[] { LevelBase45.p1Pull1, LevelBase45.p1Pull2, LevelBase45.p1Pull3, LevelBase45.p1Pull4 };
    // Puzzle 1 has no weight slots: all entries stay null and all four sticks are driven by their
    // handles. Its empty solution means it is solved when every stick rests on the same level.
    slots = new Element[4, 2];
    weights = new Element[4, 2, 2];
    sticks = new Element[] { LevelBase45.p1Stick1, LevelBase45.p1Stick2, LevelBase45.p1Stick3, LevelBase45.p1Stick4 };
    // Level indices the sticks start on; each must be a valid index into the puzzle's level
    // hotspots.
    startingPositions = new[] { 2, 3, 4, 1 };
    solution = new int[0];
    // Arguments are 5 levels and large-weight item 5 (Weight3), which lifts a stick three levels
    // instead of one.
    weightsPuzzle1 = new WeightsPuzzle(handles, slots, weights, sticks, 5, startingPositions, 5, solution);

    // puzzle 2
    handles = new[] { null, LevelBase45.p2Pull2, null };
    // Only columns 0 and 2 take weights and only column 1 has a handle. A column with no handle is
    // positioned purely by the weights hung in its slots.
    slots = new[,] {
         { LevelBase45.p2Slot11, LevelBase45.p2Slot12},
         { null, null },
         { LevelBase45.p2Slot31, LevelBase45.p2Slot32}
      };
    weights = new[,,] {
        { { LevelBase45.p2s11w1, LevelBase45.p2s11w3 }, { LevelBase45.p2s12w1, LevelBase45.p2s12w3 } },
        { { null, null }, { null, null } },
        { { LevelBase45.p2s31w1, LevelBase45.p2s31w3 }, { LevelBase45.p2s32w1, LevelBase45.p2s32w3 } }
      };
    sticks = new[] { LevelBase45.p2Stick1, LevelBase45.p2Stick2, LevelBase45.p2Stick3 };
    // With an empty solution, the player must bring all three sticks level. Example: column 0
    // starts at 2 and one small weight lifts it to 3; the middle stick is then dragged to 3 as
    // well.
    startingPositions = new[] { 2, 5, 0 };
    solution = new int[0];
    weightsPuzzle2 = new WeightsPuzzle(handles, slots, weights, sticks, 6, startingPositions, 5, solution);

    // puzzle 3
    handles = new[] { LevelBase45.p3Pull1, null, null };
    slots = new[,] {
         { null, null},
         { LevelBase45.p3Slot21, LevelBase45.p3Slot22},
         { LevelBase45.p3Slot31, LevelBase45.p3Slot32}
      };
    weights = new[,,] {
         { { null, null }, { null, null } },
        { { LevelBase45.p3s21w1, LevelBase45.p3s21w3 }, { LevelBase45.p3s22w1, LevelBase45.p3s22w3 } },
        { { LevelBase45.p3s31w1, LevelBase45.p3s31w3 }, { LevelBase45.p3s32w1, LevelBase45.p3s32w3 } }
      };
    sticks = new[] { LevelBase45.p3Stick1, LevelBase45.p3Stick2, LevelBase45.p3Stick3 };
    // Worked against the solution below: stick 0 is dragged to 4. Stick 1 starts at 0 and needs
    // one small weight (0+1=1). Stick 2 starts at 1 and needs one Weight3 (1+3=4).
    startingPositions = new[] { 2, 0, 1 };
    solution = new[] { 4, 1, 4 };
    weightsPuzzle3 = new WeightsPuzzle(handles, slots, weights, sticks, 5, startingPositions, 5, solution);

    // puzzle 4
    handles = new[] { null, LevelBase45.p4Pull2, null, null };
    slots = new[,] {
      { null, null },
      { null, null },
      { LevelBase45.p4Slot31, LevelBase45.p4Slot32 },
      { LevelBase45.p4Slot41, LevelBase45.p4Slot42 }
      };
    weights = new[,,] {
        { { null, null }, { null, null } },
        { { null, null }, { null, null } },
        { { LevelBase45.p4s31w1, LevelBase45.p4s31w3 }, { LevelBase45.p4s32w1, LevelBase45.p4s32w3 } },
        { { LevelBase45.p4s41w1, LevelBase45.p4s41w3 }, { LevelBase45.p4s42w1, LevelBase45.p4s42w3 } }
      };
    sticks = new[] { LevelBase45.p4Stick1, LevelBase45.p4Stick2, LevelBase45.p4Stick3, LevelBase45.p4Stick4 };
    // Against the solution below: stick 0 has neither handle nor slots, so it stays at 0. Stick 1
    // is dragged from 3 to 1. Stick 2 needs Weight3 plus a small weight (1+3+1=5). Stick 3 needs
    // one small weight (0+1=1).
    startingPositions = new[] { 0, 3, 1, 0 };
    solution = new[] { 0, 1, 5, 1 };
    weightsPuzzle4 = new WeightsPuzzle(handles, slots, weights, sticks, 5, startingPositions, 5, solution);

    // secret chest
    placedSecretWeights = new List<int>();

    // Three slots in order; `processEvent` indexes this by the current count of placed weights.
    secretVisuals = new[] { LevelBase45.secret1_List, LevelBase45.secret2_List, LevelBase45.secret3_List };
    secretHotspots = LevelBase.regularHotspots(5);

    // These start locked and are unlocked by `processEvent` as progress is made. For example,
    // `fork1Zoom` unlocks with the first wall door and `balconyZoom` unlocks after the rock is
    // levered.
    LevelBase45.note3.usable = false;
    LevelBase45.fork1Zoom.usable = false;
    LevelBase45.balconyZoom.usable = false;
    LevelBase45.pick1SpotZoom.usable = false;
    LevelBase45.pick2SpotZoom.usable = false;
    LevelBase45.fork5Zoom.usable = false;
    LevelBase45.item_w1.usable = false;
    LevelBase45.p1RewardPickup.usable = false;
    LevelBase45.p2RewardPickup.usable = false;
    LevelBase45.p2aRewardPickup.usable = false;
    LevelBase45.p4RewardPickup.usable = false;

    // portal
    LevelBase45.zadnji.visible = false;
    // `GameObject.Find` only finds active objects and returns null otherwise, so the scene must
    // contain an active object with this name, or the next line throws.
    portalEffect = GameObject.Find("portalF3Effect");
    portalEffect.SetActive(false);

    // doors
    doorSliderHotspots = LevelBase.regularHotspots(4);
    knobCircleHotspots = LevelBase.regularHotspots(3);
    doorRotatorHotspots = LevelBase.regularHotspots(10);
    // The rotator index runs 0 to 10, so 5 is the centre.
    doorRotatorPuzzleCurrentHotspot = 5; // middle index
    LevelBase45.p2aB1.animateMaterialTo = 1f;
    LevelBase45.p2aB2.animateMaterialTo = 1f;

    // items and others
    LevelBase45.stickPlaced.visible = false;
    // Placed-item visuals stay hidden until the matching item is used on its spot.
    LevelBase45.pick1Placed.visible = false;
    LevelBase45.pick2Placed.visible = false;
    LevelBase45.keyPlaced.visible = false;
    LevelBase45.portalKeyPlaced.visible = false;
    LevelBase45.secret1_1.visible = false;
    LevelBase45.secret1_2.visible = false;
    LevelBase45.secret2_1.visible = false;
    LevelBase45.secret2_2.visible = false;
    LevelBase45.secret3_1.visible = false;
    LevelBase45.secret3_2.visible = false;

    // Init Camera
    CameraControls.pushCamera(LevelBase45.camMain);
    // ==== INITIALIZATION END ==== //

    // sound
    LevelBase45.hookSecret.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
    // Sound assignments have no effect on game logic; they only attach audio to slide and activate
    // animations.
    LevelBase45.noteHider.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
    LevelBase45.p1aToken1.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
    LevelBase45.p1aToken2.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
    LevelBase45.p1aToken3.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
    LevelBase45.p1aBoard.soundActivate = new Sound(AudioLib.doorLarge_01_F3);
    LevelBase45.pick1Placed.soundActivate = new Sound(AudioLib.icePick_F3);
    LevelBase45.pick2Placed.soundActivate = new Sound(AudioLib.icePick_F3);
    LevelBase45.keyDoor.soundActivate = new Sound(AudioLib.doorLarge_01_F3);
    LevelBase45.keyPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3);
    LevelBase45.keyPlaced.soundSlide = new Sound(AudioLib.rockSlide_03_F3);
    LevelBase45.p2aR.soundSlide = new Sound(AudioLib.rockSlide_07_F3);
    LevelBase45.empP1.soundSlide = new Sound(AudioLib.rockSlide_02_F3);
    LevelBase45.empP2.soundSlide = new Sound(AudioLib.rockSlide_02_F3);
    LevelBase45.empP3.soundSlide = new Sound(AudioLib.rockSlide_02_F3);
    LevelBase45.empP4.soundSlide = new Sound(AudioLib.rockSlide_01_F3);
    LevelBase45.p2s31w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p2s32w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p2s31w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p2s32w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p2s11w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p2s12w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p2s11w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p2s12w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p3s31w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p3s32w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p3s31w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p3s32w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p3s21w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p3s22w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p3s21w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p3s22w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p4s41w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p4s42w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p4s41w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p4s42w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p4s31w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p4s32w1.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p4s31w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.p4s32w3.soundActivate = new Sound(AudioLib.stoneButtonPress);
    LevelBase45.stickPlaced.soundActivate = new Sound(AudioLib.crowbar);
    LevelBase45.rock.soundActivate = new Sound(AudioLib.avalanche, false, 50f, 1000f, 0.5f);
    // Every stick of every weights puzzle gets the same rope sound while it moves.
    foreach (Element x in LevelBase45.p1StickList) x.soundSlide = new Sound(AudioLib.ropeSlide, 0.2f);
    foreach (Element x in LevelBase45.p2StickList) x.soundSlide = new Sound(AudioLib.ropeSlide, 0.2f);
    foreach (Element x in LevelBase45.p3StickList) x.soundSlide = new Sound(AudioLib.ropeSlide, 0.2f);
    foreach (Element x in LevelBase45.p4StickList) x.soundSlide = new Sound(AudioLib.ropeSlide, 0.2f);
    foreach (Element x in LevelBase45.p2aBList) x.soundSlide = new Sound(AudioLib.rockDragShort);
    foreach (Element x in LevelBase45.p2aTokenList) x.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
    LevelBase45.p2aDoor.soundSlide = new Sound(AudioLib.rockSlide_04_F3);

    LevelBase.registerPortalSounds(LevelBase45.portalGate, LevelBase45.portalKeyPlaced, LevelBase45.zadnji);

    // Each pair names a from-camera and a to-camera and the looping step sound for that move; the
    // first pair has no source camera and covers arriving at `camMain`.
    LevelBase.initMovementSounds(new CameraPairSound[]
    {
            new CameraPairSound(null, LevelBase45.camMain, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camMain, LevelBase45.camP1a, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camP1a, LevelBase45.camFork1, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camFork1, LevelBase45.camP1, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camFork1, LevelBase45.camRocks, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camRocks, LevelBase45.camBalconyVia1, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camBalconyVia1, LevelBase45.camBalcony, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase45.camBalcony, LevelBase45.camFork2, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase45.camFork2, LevelBase45.camP2, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camFork2, LevelBase45.camWallDescent, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camWallDescent, LevelBase45.camPick1Spot, new Sound(AudioLib.climbing1, true)),
            new CameraPairSound(LevelBase45.camPick1Spot, LevelBase45.camFork3, new Sound(AudioLib.climbing2, true)),
            new CameraPairSound(LevelBase45.camFork3, LevelBase45.camP2a, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camFork3, LevelBase45.camP3, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camP3, LevelBase45.camFork5, new Sound(AudioLib.snowWalkDeep, true)),
            new CameraPairSound(LevelBase45.camFork5, LevelBase45.camP4, new Sound(AudioLib.snowWalkDeep, true)),
            new CameraPairSound(LevelBase45.camFork5, LevelBase45.camGround, new Sound(AudioLib.snowWalkDeep, true)),
            new CameraPairSound(LevelBase45.camGround, LevelBase45.camPortal, new Sound(AudioLib.snowWalk, true)),
            new CameraPairSound(LevelBase45.camPortal, LevelBase45.camPortalFinish, new Sound(AudioLib.snowWalk, true))
    });
  }
#endregion

#region PROCESS EVENT
/// <summary>
/// Central event handler. `Up` handles clicks, `Drag` and `DragEnd` move sliders and handles, and
/// `Update` runs per-frame settling and solve checks. The weight puzzles see every event type
/// before the level's own logic.
/// </summary>
public static void processEvent(InteractionEventType type)
{
    
    // Item index of the weight currently in use, or -1 when none. If more than one check matched,
    // the later and higher index would win.
    int usedWeight = -1;
    if (LevelBase.usingItem(3)) usedWeight = 3;
    if (LevelBase.usingItem(4)) usedWeight = 4;
    if (LevelBase.usingItem(5)) usedWeight = 5;

    // weight puzzles
    bool useUpKillWeights = false;
    // Evaluation stops at the first puzzle whose `Process` returns true, and later puzzles skip
    // the whole event. This only happens on `Up`, because `Process` returns true only when a
    // weight is hung. Puzzle 1 stops receiving events once `empP1` is stamped. Puzzle 3 receives
    // nothing until `keyDoor` has been stamped.
    if (!useUpKillWeights && !LevelBase.wasStamped(LevelBase45.empP1)) useUpKillWeights = weightsPuzzle1.Process(type, usedWeight);
    if (!useUpKillWeights ) useUpKillWeights = weightsPuzzle2.Process(type, usedWeight);
    if (LevelBase.wasStamped(LevelBase45.keyDoor)) if (!useUpKillWeights) useUpKillWeights = weightsPuzzle3.Process(type, usedWeight);
    if (!useUpKillWeights) useUpKillWeights = weightsPuzzle4.Process(type, usedWeight);
    // A placed weight is consumed from the inventory once, here, rather than inside the puzzle.
    if (useUpKillWeights) CameraControls.removeUsedItem();
    // Item logic order
    if (type == InteractionEventType.Up)
    {
      // Each focused zoom hotspot moves to its camera. The optional arguments are intermediate
      // cameras to pass through and a number passed along with them.
      if (LevelBase45.p1aZoom.focused) CameraControls.pushCamera(LevelBase45.camP1a);
      if (LevelBase45.fork1Zoom.focused) CameraControls.pushCamera(LevelBase45.camFork1, null, 1.2f);
      if (LevelBase45.p1Zoom.focused) CameraControls.pushCamera(LevelBase45.camP1);
      if (LevelBase45.rocksZoom.focused) CameraControls.pushCamera(LevelBase45.camRocks, null, 1.6f);
      if (LevelBase45.balconyZoom.focused) CameraControls.pushCamera(LevelBase45.camBalconyVia1);
      if (LevelBase45.jump1Zoom.focused) CameraControls.pushCamera(LevelBase45.camBalcony, new[] { LevelBase45.camBalconyVia3, LevelBase45.camBalconyVia4 }, 1.2f);
      if (LevelBase45.fork2Zoom.focused) CameraControls.pushCamera(LevelBase45.camFork2);
      if (LevelBase45.p2Zoom.focused) CameraControls.pushCamera(LevelBase45.camP2, null, 1.1f);
      if (LevelBase45.wallDescentZoom.focused) CameraControls.pushCamera(LevelBase45.camWallDescent);
      if (LevelBase45.pick1SpotZoom.focused) CameraControls.pushCamera(LevelBase45.camPick1Spot);
      if (LevelBase45.pick2SpotZoom.focused) CameraControls.pushCamera(LevelBase45.camFork3, LevelBase45.camPick2Spot);
      if (LevelBase45.p3Zoom.focused) CameraControls.pushCamera(LevelBase45.camP3, new[] { LevelBase45.camP3Via1 }, 1.6f);
      if (LevelBase45.fork5Zoom.focused) CameraControls.pushCamera(LevelBase45.camFork5, new[] { LevelBase45.camFork5Via1, LevelBase45.camFork5Via2 }, 1f);
      if (LevelBase45.groundZoom.focused) CameraControls.pushCamera(LevelBase45.camGround, LevelBase45.camGroundVia1, 1.5f);
      if (LevelBase45.p4Zoom.focused) CameraControls.pushCamera(LevelBase45.camP4, LevelBase45.camP4Via1, 1.6f);
      if (LevelBase45.p2aZoom.focused) CameraControls.pushCamera(LevelBase45.camP2a, null, 1.5f);
      if (LevelBase45.portalZoom.focused) CameraControls.pushCamera(LevelBase45.camPortal);

      // The gate only ends the level once the portal key has been inserted.
      if (LevelBase45.portalGate.focused)
      {
        if (LevelBase45.portalKeyPlaced.visible)
        {
          CameraControls.finishLevel(LevelBase45.camPortalFinish);
        }
      }

      // `PickUpWeights` is solved by whichever of the two floor weights is taken second, judged by
      // whether the other one is still visible.
      if (LevelBase45.item_w1.focused)
      {
        CameraControls.takeItem(Items.Weight1);
        if (!LevelBase45.item_w3.visible)
          LevelBase.solveQuest("PickUpWeights");
      }

      if (LevelBase45.p1RewardPickup.focused)
      {
        CameraControls.takeItem(Items.Stick);
        LevelBase45.p1RewardPickup.usable = false;
      }

      // The same pickup serves both picks: the first click gives Pick1 and sets the flag, and the
      // second gives Pick2 and disables the pickup.
      if (LevelBase45.p2RewardPickup.focused)
      {
        if (!pickOnePickedUpGetItHueHue)
        {
          CameraControls.takeItem(Items.Pick1);
          pickOnePickedUpGetItHueHue = true;
        }
        else
        {
          CameraControls.takeItem(Items.Pick2);
          LevelBase45.p2RewardPickup.usable = false;
        }
      }

      if (LevelBase45.p4RewardPickup.focused)
      {
        CameraControls.takeItem(Items.PortalKey);
        LevelBase45.p4RewardPickup.usable = false;
        LevelBase.solveQuest("GetKey");
      }

      if (LevelBase45.p2aRewardPickup.focused)
      {
        CameraControls.takeItem(Items.Key);
        LevelBase45.p2aRewardPickup.usable = false;
        LevelBase.solveQuest("GetDoorKey");
      }

      if (LevelBase45.item_w3.focused)
      {
        CameraControls.takeItem(Items.Weight3);
        if (!LevelBase45.item_w1.visible)
          LevelBase.solveQuest("PickUpWeights");
      }

      if (LevelBase45.item_w1n2.focused)
      {
        CameraControls.takeItem(Items.Weight1n2);
      }

      // Two-step lever. Clicking while using the stick places it, if the rock has not moved yet. A
      // later click with no stick in use stamps the stick and the rock and solves `MoveRock`. The
      // stick is hidden again in `Update` once its animation reaches 1.
      if (LevelBase45.rockInteract.focused)
      {
        if (LevelBase.usingItem(0))
        {
          if (!LevelBase.wasStamped(LevelBase45.rock))
          {
            LevelBase45.stickPlaced.visible = true;
            CameraControls.removeUsedItem();
          }
        }
        else if (LevelBase45.stickPlaced.visible)
        {
          LevelBase.stampNow(LevelBase45.stickPlaced, 0.95f, 0);
          LevelBase.stampNow(LevelBase45.rock, 0.5f, 0.25f);
          LevelBase45.rockInteract.usable = false;
          LevelBase.solveQuest("MoveRock");
        }
      }

      // Either pick works at either spot. Spot 1 must be filled first because it unlocks spot 2,
      // and filling spot 2 completes `UsePicks`.
      if (LevelBase.usingItem(1) || LevelBase.usingItem(2))
      {
        if (LevelBase45.pick1Spot.focused)
        {
          LevelBase45.pick1Placed.visible = true;
          CameraControls.removeUsedItem();
          LevelBase45.pick2Spot.usable = true;
          LevelBase45.pick1SpotZoom.usable = true;
        }

        if (LevelBase45.pick2Spot.focused)
        {
          LevelBase45.pick2Placed.visible = true;
          CameraControls.removeUsedItem();
          LevelBase45.pick2SpotZoom.usable = true;
          LevelBase.solveQuest("UsePicks");
        }
      }

      // Inserting the key starts the `keyPlaced` animation. `Update` stamps `keyDoor` once that
      // animation passes 0.9, which in turn enables puzzle 3.
      if (LevelBase.usingItem((int)Items.Key) && LevelBase45.keyBase.focused)
      {
        LevelBase45.keyPlaced.visible = true;
        CameraControls.removeUsedItem();
        LevelBase.stampNow(LevelBase45.keyPlaced);
      }
      // ANGLE DOOR LOGIC

      if (!LevelBase.wasStamped(LevelBase45.p2aDoor))
      {
        if (LevelBase45.p2aB1.focused)
        {
          if (!LevelBase.isAnimating(LevelBase45.p2aB1))
          {
            // Restarts the button press animation from 0; `Update` sends it back once it reaches
            // 1.
            LevelBase.unstamp(LevelBase45.p2aB1);
            LevelBase45.p2aB1.current = 0;
            LevelBase.stampNow(LevelBase45.p2aB1, 3);
            // Wraps the index so the door turns endlessly. Example: at 10, pressing sets the index
            // to 0 and snaps the rotation value to 0, then the index becomes 1. `Update` then
            // eases from 0 toward hotspot 1 instead of sweeping back through 9 to 1.
            if (doorRotatorPuzzleCurrentHotspot == 10)
            {
              doorRotatorPuzzleCurrentHotspot = 0;
              LevelBase45.p2aR.current = 0; // yep, we're not animating rotation
            }
            ++doorRotatorPuzzleCurrentHotspot;
          }
        }

        if (LevelBase45.p2aB2.focused)
        {
          if (!LevelBase.isAnimating(LevelBase45.p2aB2))
          {
            LevelBase.unstamp(LevelBase45.p2aB2);
            LevelBase45.p2aB2.current = 0;
            LevelBase.stampNow(LevelBase45.p2aB2, 3);
            // Mirror of the wrap above: at 0, the index becomes 10 and the rotation snaps to 1,
            // then the index drops to 9.
            if (doorRotatorPuzzleCurrentHotspot == 0)
            {
              doorRotatorPuzzleCurrentHotspot = 10;
              LevelBase45.p2aR.current = 1;
            }
            --doorRotatorPuzzleCurrentHotspot;
          }
        }
      }

      // PORTAL LOGIC
      if (LevelBase.usingItem((int)Items.PortalKey) && LevelBase45.portalKeyPlace.focused)
      {
        LevelBase45.portalKeyPlaced.visible = true;
        CameraControls.removeUsedItem();
        LevelBase45.zadnji.visible = true;
        portalEffect.SetActive(true);
        LevelBase.solveQuest("UseKey");
      }

      // The chest only accepts clicks after the hook has moved past its midpoint, and the hook
      // moves only when puzzle 1's sticks match the secret pattern.
      if (LevelBase45.secretSlot.focused)
      {
        if (LevelBase45.hookSecret.current > 0.5f)
        {
          bool placed = false;
          // Checks items 3 to 5 in order; the first one in use is placed into the next free slot,
          // and Weight3 shows element 1 of that slot.
          for (int i = (int)Items.Weight1; i <= (int)Items.Weight3; i++)
          {
            if (LevelBase.usingItem(i))
            {
              int subElem = 0;
              if (i == (int)Items.Weight3) subElem = 1;

              secretVisuals[placedSecretWeights.Count][subElem].visible = true;
              placedSecretWeights.Add(i);
              CameraControls.removeUsedItem();

              placed = true;
              break;
            }
          }

          // A click with no weight in use takes back the most recently filled slot's value, hides
          // both visuals of the slot at the new count and returns that item.
          if (!placed)
          {
            if (placedSecretWeights.Count >= 1)
            {
              int retWeight_candidate = placedSecretWeights[placedSecretWeights.Count - 1];
              placedSecretWeights.Remove(retWeight_candidate);
              secretVisuals[placedSecretWeights.Count][0].visible = false;
              secretVisuals[placedSecretWeights.Count][1].visible = false;
              CameraControls.takeItem(retWeight_candidate);
            }
          }
        }
      }
    }

    // Drag events
    if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
    {
      // Both drag phases share one handler; `dragEnd` tells `stateOffset` to finish the drag.
      bool dragEnd = type == InteractionEventType.DragEnd;

      // wall sliders
      for (int i = 0; i < LevelBase45.p1aTokenList.Length; ++i)
      {
        // Tokens follow horizontal pointer motion, inverted and scaled by 0.75.
        if (LevelBase45.p1aTokenList[i].focused)
          LevelBase.stateOffset(LevelBase45.p1aTokenList[i], -CameraControls.difference.x * 0.75f, dragEnd);
      }

      for (int i = 0; i < LevelBase45.p2aTokenList.Length; ++i)
      {
        if (LevelBase45.p2aTokenList[i].focused)
          LevelBase.stateOffset(LevelBase45.p2aTokenList[i], -CameraControls.difference.x * 0.75f, dragEnd);
      }
      // puzzle 1 special
      if (LevelBase.wasStamped(LevelBase45.empP1))
      {
        // After puzzle 1 is solved, its pulls move the sticks directly, outside the
        // `WeightsPuzzle` instance, to set the secret combination.
        for (int i = 0; i < LevelBase45.p1PullList.Length; ++i)
        {
          if (LevelBase45.p1PullList[i].focused)
            LevelBase.stateOffset(LevelBase45.p1StickList[i], CameraControls.difference.y * 0.5f, dragEnd);
        }
      }
    }

    // applying/handling logic
    if (type == InteractionEventType.Update)
    {
      // Waits until the key animation is almost done and no longer animating before opening the
      // key door.
      if (LevelBase45.keyPlaced.commited > 0.9f)
      {
        if (!LevelBase.isAnimating(LevelBase45.keyPlaced)) LevelBase.stampNow(LevelBase45.keyDoor, 0.7f);
      }

      // wall sliders
      for (int i = 0; i < LevelBase45.p1aTokenList.Length; ++i)
      {
        // Tokens not being dragged ease toward their nearest slider hotspot.
        if (!LevelBase45.p1aTokenList[i].focused)
        {
          LevelBase.moveTowardsHotspot(LevelBase45.p1aTokenList[i], LevelBase.pickHotspot(LevelBase45.p1aTokenList[i], doorSliderHotspots), LevelTime.deltaTime * 0.5f);
        }
      }

      for (int i = 0; i < LevelBase45.p2aTokenList.Length; ++i)
      {
        if (!LevelBase45.p2aTokenList[i].focused)
        {
          LevelBase.moveTowardsHotspot(LevelBase45.p2aTokenList[i], LevelBase.pickHotspot(LevelBase45.p2aTokenList[i], doorSliderHotspots), LevelTime.deltaTime * 0.5f);
        }
      }

      // 1st puzzle wall
      if (!LevelBase.wasStamped(LevelBase45.p1aBoard))
      {
        // First wall door combination, as hotspot indices: token 1 at 2, token 2 at 1, token 3 at
        // 4. It is checked only until the board has been stamped.
        if (
          LevelBase.pickHotspotIndex(LevelBase45.p1aToken1, doorSliderHotspots) == 2 &&
          LevelBase.pickHotspotIndex(LevelBase45.p1aToken2, doorSliderHotspots) == 1 &&
          LevelBase.pickHotspotIndex(LevelBase45.p1aToken3, doorSliderHotspots) == 4
          )
        {
          LevelBase.stampNow(LevelBase45.p1aBoard, 1f, 0.25f);
          LevelBase.stampNow(LevelBase45.item_w1, 1.5f, 0.25f);
          LevelBase45.item_w1.usable = true;
          LevelBase45.fork1Zoom.usable = true;
          LevelBase.solveQuest("OpenDoor");
        }
      }

      // angle door
      if (!LevelBase.wasStamped(LevelBase45.p2aDoor))
      {
        // Seven-token combination for the angled door. Once it matches, the door opens, its key
        // pickup unlocks and all tokens lock.
        if (
          LevelBase.pickHotspotIndex(LevelBase45.p2aToken1, doorSliderHotspots) == 3 &&
          LevelBase.pickHotspotIndex(LevelBase45.p2aToken2, doorSliderHotspots) == 0 &&
          LevelBase.pickHotspotIndex(LevelBase45.p2aToken3, doorSliderHotspots) == 3 &&
          LevelBase.pickHotspotIndex(LevelBase45.p2aToken4, doorSliderHotspots) == 2 &&
          LevelBase.pickHotspotIndex(LevelBase45.p2aToken5, doorSliderHotspots) == 1 &&
          LevelBase.pickHotspotIndex(LevelBase45.p2aToken6, doorSliderHotspots) == 4 &&
          LevelBase.pickHotspotIndex(LevelBase45.p2aToken7, doorSliderHotspots) == 1
          )
        {
          LevelBase.stampNow(LevelBase45.p2aDoor, 1f, 0.25f);
          LevelBase45.p2aRewardPickup.usable = true;
          foreach (var x in LevelBase45.p2aTokenList)
            x.usable = false;
        }
      }

      // puzzle 1
      if (!LevelBase.wasStamped(LevelBase45.empP1) && weightsPuzzle1.IsSolved())
      {
        // Each weights puzzle is rewarded once, guarded by its own stamp. `IsSolved` also waits
        // for every stick to settle.
        LevelBase.stampNow(LevelBase45.empP1, 1f, 0.25f);
        LevelBase45.p1RewardPickup.usable = true;
        LevelBase.solveQuest("SolvePuzzle1");
      }

      // puzzle 2
      if (!LevelBase.wasStamped(LevelBase45.empP2) && weightsPuzzle2.IsSolved())
      {
        LevelBase.stampNow(LevelBase45.empP2, 1f, 0.25f);
        LevelBase45.p2RewardPickup.usable = true;
        // Puzzles 2 to 4 hand their hung weights back to the inventory after solving. Puzzle 1 has
        // no weights to return.
        weightsPuzzle2.TakeAllWeights();
        LevelBase.solveQuest("SolvePuzzle2");
      }

      // puzzle 3
      if (!LevelBase.wasStamped(LevelBase45.empP3) && weightsPuzzle3.IsSolved())
      {
        LevelBase.stampNow(LevelBase45.empP3, 1f, 0.25f);
        LevelBase45.fork5Zoom.usable = true;
        weightsPuzzle3.TakeAllWeights();
        LevelBase.solveQuest("SolvePuzzle3");
      }

      // puzzle 4
      if (!LevelBase.wasStamped(LevelBase45.empP4) && weightsPuzzle4.IsSolved())
      {
        // Puzzle 4 solves no quest here; `GetKey` is solved when its reward is picked up.
        LevelBase.stampNow(LevelBase45.empP4, 1f, 0.25f);
        LevelBase45.p4RewardPickup.usable = true;
        weightsPuzzle4.TakeAllWeights();
      }

      // hook
      if (LevelBase45.stickPlaced.current == 1)
      {
        // The stick's lever animation has finished, so it is reset and hidden, and the balcony
        // becomes reachable.
        LevelBase.unstamp(LevelBase45.stickPlaced);
        LevelBase45.stickPlaced.current = 0;
        LevelBase45.stickPlaced.visible = false;

        LevelBase45.balconyZoom.usable = true;
      }

      // door angle
      LevelBase.moveTowardsHotspot(LevelBase45.p2aR, doorRotatorHotspots[doorRotatorPuzzleCurrentHotspot], 0.2f * (LevelTime.deltaTime));
      // A button whose press animation reached 1 and stopped is stamped back with the opposite
      // value, so it springs back.
      if (!LevelBase.isAnimating(LevelBase45.p2aB1) && LevelBase45.p2aB1.current == 1f)
      {
        LevelBase.unstamp(LevelBase45.p2aB1); LevelBase.stampNow(LevelBase45.p2aB1, -3);
      }

      if (!LevelBase.isAnimating(LevelBase45.p2aB2) && LevelBase45.p2aB2.current == 1f)
      {
        LevelBase.unstamp(LevelBase45.p2aB2); LevelBase.stampNow(LevelBase45.p2aB2, -3);
      }

      // secret chest
      if (LevelBase.wasStamped(LevelBase45.empP1))
      {
        // The hook is released when no pull is held and the sticks match the pattern: sticks 1 and
        // 2 at or above 0.9, sticks 0 and 3 at or below 0.1. Holding any pull fails the check for
        // that frame.
        bool allInPlace = true;
        for (int i = 0; i < LevelBase45.p1PullList.Length; ++i)
        {
          if (!LevelBase45.p1PullList[i].focused)
          {
            LevelBase.moveTowardsHotspot(LevelBase45.p1StickList[i], LevelBase.pickHotspot(LevelBase45.p1StickList[i], secretHotspots), Time.deltaTime * 0.25f);
            if (LevelBase45.p1StickList[i].current < 0.9f)
            {
              if (i == 1 || i == 2) allInPlace = false;
            }
            if (LevelBase45.p1StickList[i].current > 0.1f)
            {
              if (i == 0 || i == 3) allInPlace = false;
            }
          }
          else allInPlace = false;
        }

        if (allInPlace)
        {
          LevelBase.stampNow(LevelBase45.hookSecret);
        }

        // Filling all three chest slots uncovers the hidden note and makes it usable.
        if (placedSecretWeights.Count == 3)
        {
          LevelBase.stampNow(LevelBase45.noteHider);
          LevelBase45.note3.usable = true;
        }
      }
    }
  }
  #endregion
  /// <summary>
  /// A column-and-level weight puzzle. Each stick sits on one of `numLevels` evenly spaced
  /// hotspots. A column with a handle is dragged directly. A column without one is placed by its
  /// start level plus the weights hung in its slots. The puzzle is solved when the sticks match
  /// `solution`, or, when `solution` is empty, when they all share one level.
  /// </summary>
  public class WeightsPuzzle
  {
    /// <summary>
    /// Built by the constructor from `numLevels`; it is not saved, so a loaded puzzle keeps the
    /// hotspots made at construction.
    /// </summary>
    Hotspot[] levels;
    Element[] handles;
    Element[] sticks;
    Element[,] slots;
    Element[,,] weights;
    /// <summary>
    /// Item index of the heavy weight: it adds three levels and shows visual index 1, while any
    /// other placed item adds one level and shows index 0.
    /// </summary>
    int largeWeightEnum;
    int[] solution;
    /// <summary>
    /// Indexed by column and slot; -1 means the slot is empty.
    /// </summary>
    int[,] placedWeights; // hold the enum of the placed weight
    int[] startingPositions;

    #region SAVE/LOAD
    /// <summary>
    /// Reads fields in `save` order. A -1 length means the array was absent and nothing follows for
    /// it. One-dimensional arrays are filled into the existing arrays, up to the shorter of the
    /// stored and current lengths. Multi-dimensional arrays are filled using the dimensions of the
    /// arrays built by the constructor.
    /// </summary>
    public void load(BinaryReader reader)
    {
      int _handlesLen = reader.ReadInt32();
      if (_handlesLen != -1)
      {
        for (int i = 0; i < Mathf.Min(handles.Length, _handlesLen); i++)
        {
          this.handles[i] = CameraControls.readElement(reader);
        }
      }

      int _sticksLen = reader.ReadInt32();
      if (_sticksLen != -1)
      {
        for (int i = 0; i < Mathf.Min(sticks.Length, _sticksLen); i++)
        {
          this.sticks[i] = CameraControls.readElement(reader);
        }
      }

      int _lenslots0 = reader.ReadInt32();
      int _lenslots1 = reader.ReadInt32();
      if (_lenslots0 != -1 && _lenslots1 != -1)
      {
        for (int x = 0; x < this.slots.GetLength(0); x++)
          for (int y = 0; y < this.slots.GetLength(1); y++)
            this.slots[x, y] = CameraControls.readElement(reader);
      }

      int _lenweights0 = reader.ReadInt32();
      int _lenweights1 = reader.ReadInt32();
      int _lenweights2 = reader.ReadInt32();
      if (_lenweights0 != -1 && _lenweights1 != -1 && _lenweights2 != -1)
      {
        for (int x = 0; x < this.weights.GetLength(0); x++)
          for (int y = 0; y < this.weights.GetLength(1); y++)
            for (int z = 0; z < this.weights.GetLength(2); z++)
              this.weights[x, y, z] = CameraControls.readElement(reader);
      }

      this.largeWeightEnum = reader.ReadInt32();

      int _lensolution = reader.ReadInt32();
      if (_lensolution != -1)
      {
        for (int i = 0; i < Mathf.Min(solution.Length, _lensolution); i++)
        {
          this.solution[i] = reader.ReadInt32();
        }
      }

      int _lenplacedWeights0 = reader.ReadInt32();
      int _lenplacedWeights1 = reader.ReadInt32();
      if (_lenplacedWeights0 != -1 && _lenplacedWeights1 != -1)
      {
        for (int x = 0; x < this.placedWeights.GetLength(0); x++)
          for (int y = 0; y < this.placedWeights.GetLength(1); y++)
            this.placedWeights[x, y] = reader.ReadInt32();
      }

      int _lenstartingPositions = reader.ReadInt32();
      if (_lenstartingPositions != -1)
      {
        for (int i = 0; i < Mathf.Min(startingPositions.Length, _lenstartingPositions); i++)
        {
          this.startingPositions[i] = reader.ReadInt32();
        }
      }
    }

    public void save(BinaryWriter writer)
    {
      // Each array is written as its length (one value per dimension for multi-dimensional
      // arrays), followed by its elements; a null array is written as one -1 per dimension with no
      // elements.
      if (this.handles == null)
        writer.Write(-1);
      else
      {
        writer.Write(this.handles.Length);
        for (int i = 0; i < this.handles.Length; i++)
          CameraControls.writeElement(writer, this.handles[i]);
      }

      if (this.sticks == null)
        writer.Write(-1);
      else
      {
        writer.Write(this.sticks.Length);
        for (int i = 0; i < this.sticks.Length; i++)
          CameraControls.writeElement(writer, this.sticks[i]);
      }

      if (this.slots == null)
      {
        writer.Write(-1);
        writer.Write(-1);
      }
      else
      {
        writer.Write(this.slots.GetLength(0));
        writer.Write(this.slots.GetLength(1));
        for (int x = 0; x < this.slots.GetLength(0); x++)
          for (int y = 0; y < this.slots.GetLength(1); y++)
            CameraControls.writeElement(writer, this.slots[x, y]);
      }

      if (this.weights == null)
      {
        writer.Write(-1);
        writer.Write(-1);
        writer.Write(-1);
      }
      else
      {
        writer.Write(this.weights.GetLength(0));
        writer.Write(this.weights.GetLength(1));
        writer.Write(this.weights.GetLength(2));
        for (int x = 0; x < this.weights.GetLength(0); x++)
          for (int y = 0; y < this.weights.GetLength(1); y++)
            for (int z = 0; z < this.weights.GetLength(2); z++)
              CameraControls.writeElement(writer, this.weights[x, y, z]);
      }

      writer.Write(this.largeWeightEnum);

      if (this.solution == null)
      {
        writer.Write(-1);
      }
      else
      {
        writer.Write(this.solution.Length);
        for (int i = 0; i < this.solution.Length; i++)
          writer.Write(this.solution[i]);
      }

      if (this.placedWeights == null)
      {
        writer.Write(-1);
        writer.Write(-1);
      }
      else
      {
        writer.Write(this.placedWeights.GetLength(0));
        writer.Write(this.placedWeights.GetLength(1));
        for (int x = 0; x < this.placedWeights.GetLength(0); x++)
          for (int y = 0; y < this.placedWeights.GetLength(1); y++)
            writer.Write(this.placedWeights[x, y]);
      }

      if (this.startingPositions == null)
	  {
        writer.Write(-1);
      }
      else
      {
        writer.Write(this.startingPositions.Length);
        for (int i = 0; i < this.startingPositions.Length; i++)
          writer.Write(this.startingPositions[i]);
      }
    }
    #endregion
    /// <summary>
    /// Leaves every field unset; only the full constructor sets up levels, weights and slots.
    /// </summary>
    public WeightsPuzzle() { }

    /// <summary>
    /// Stores the given arrays without copying them, builds the level hotspots, hides all weight
    /// visuals, clears the slots and places each stick at its start level.
    /// </summary>
    public WeightsPuzzle(
       Element[] handles,
       Element[,] slots,
       Element[,,] weights,
       Element[] sticks,
       int numLevels,
       int[] startingPositions,
       int largeWeightEnum,
       int[] solution
    )
    {
      this.handles = handles;
      this.slots = slots;
      this.sticks = sticks;
      this.weights = weights;
      this.largeWeightEnum = largeWeightEnum;
      this.startingPositions = startingPositions;
      this.solution = solution;

      // Each starting position and solution value must be a valid index into these hotspots.
      levels = LevelBase.regularHotspots(numLevels);

      // all weights off
      for (int i = 0; i < weights.GetLength(0); i++) for (int j = 0; j < weights.GetLength(1); j++) for (int k = 0; k < weights.GetLength(2); k++)
          {
            if (weights[i, j, k] != null) weights[i, j, k].visible = false;
          }

      // placedWeights
      placedWeights = new int[weights.GetLength(0), weights.GetLength(1)];
      // Every slot starts empty.
      for (int i = 0; i < weights.GetLength(0); i++) for (int j = 0; j < weights.GetLength(1); j++)
          placedWeights[i, j] = -1;
      // slots
      for (int i = 0; i < slots.GetLength(0); i++) for (int j = 1; j < slots.GetLength(1); j++)
          if (slots[i, j] != null) slots[i, j].usable = false;

      // initial positions
      for (int i = 0; i < this.sticks.Length; i++)
        this.sticks[i].commited = this.sticks[i].current = levels[startingPositions[i]].position;
    }

    /// <summary>
    /// Returns true only on an `Up` that hangs a weight, so the caller knows to remove that item
    /// from the inventory. Other event types return false.
    /// </summary>
    public bool Process(InteractionEventType type, int usingWeightEnum = -1)
    {
      if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
      {
        bool dragEnd = type == InteractionEventType.DragEnd;
        // Dragging stops once the puzzle is logically solved, which freezes the winning
        // arrangement.
        if (!IsLogicSolved())
          for (int i = 0; i < handles.Length; i++)
          {
            if (handles[i] != null && handles[i].focused)
            {
              LevelBase.stateOffset(sticks[i], CameraControls.difference.y * 0.5f, dragEnd);
            }
          }
      }

      if (type == InteractionEventType.Update)
      {
        for (int i = 0; i < sticks.Length; ++i)
        {
          // Handle-driven sticks that are not being held settle toward the nearest level.
          if (handles[i] != null && !handles[i].focused)
          {
            LevelBase.moveTowardsHotspot(sticks[i], LevelBase.pickHotspot(sticks[i], levels), LevelTime.deltaTime * 0.25f);
          }
        }

        // Weight-driven sticks are recomputed while anything is still moving or the puzzle is
        // unsolved. Example: a start level of 1 with Weight3 and a small weight gives 1+3+1 = 5.
        if (IsSomethingAnimating() || !IsLogicSolved())
        {
          for (int handleId = 0; handleId < placedWeights.GetLength(0); handleId++)
          {
            if (handles[handleId] == null)
            {
              int levelId = startingPositions[handleId];

              // consider weights placed in this handle
              for (int i = 0; i < placedWeights.GetLength(1); i++)
              {
                if (placedWeights[handleId, i] == largeWeightEnum) levelId += 3;
                else if (placedWeights[handleId, i] != -1) levelId += 1;
              }

              // move
              LevelBase.moveTowardsHotspot(sticks[handleId], levels[levelId], LevelTime.deltaTime * 1.0f);
              // Committing the current value makes later nearest-hotspot checks see the stick
              // where it actually is.
              sticks[handleId].commited = sticks[handleId].current;
            }
          }

        }
      }

      bool useUpWeights = false;
      if (type == InteractionEventType.Up)
      {
        for (int wallId = 0; wallId < slots.GetLength(0); wallId++)
        {
          for (int slotId = 0; slotId < slots.GetLength(1); slotId++)
          {
            if (slots[wallId, slotId] != null && slots[wallId, slotId].focused)
            {
              // A weight is hung only if the puzzle is unsolved, a weight is in use and the slot
              // is empty. Any other click on a filled slot, even with a weight in hand, takes the
              // hung weight back instead.
              if (!IsLogicSolved() && usingWeightEnum != -1 && placedWeights[wallId, slotId] == -1)
              {
                int wId = usingWeightEnum == largeWeightEnum ? 1 : 0;

                placedWeights[wallId, slotId] = usingWeightEnum;
                weights[wallId, slotId, wId].visible = true;
                // Opening the next slot and locking the previous one keeps the filled slots
                // contiguous. Only the last filled slot can be clicked to remove a weight; for
                // example, filling slots 0 and 1 locks slot 0 until slot 1 is emptied again.
                if (slotId < slots.GetLength(1) - 1) slots[wallId, slotId + 1].usable = true;
                if (slotId > 0) slots[wallId, slotId - 1].usable = false;

                useUpWeights = true;
              }
              else
              {
                if (placedWeights[wallId, slotId] != -1)
                {
                  int unweightId = placedWeights[wallId, slotId] == largeWeightEnum ? 1 : 0;
                  // Returns the hung item to the inventory from its visual element.
                  CameraControls.takeItem(weights[wallId, slotId, unweightId], placedWeights[wallId, slotId], true, true);
                  placedWeights[wallId, slotId] = -1;
                  if (slotId > 0) slots[wallId, slotId - 1].usable = true;
                  if (slotId < slots.GetLength(1) - 1) slots[wallId, slotId + 1].usable = false;
                }
              }
            }
          }
        }
      }
      return useUpWeights;
    }

    public bool IsSolved()
    {
      // Requires the correct arrangement and every stick settled within 0.01 of its hotspot, so
      // the rewards in `processEvent` fire only after movement ends.
      return IsLogicSolved() && !IsSomethingAnimating();
    }

    /// <summary>
    /// Returns every visible hung weight to the inventory and clears its slot. The last argument is
    /// true only for the first weight returned.
    /// </summary>
    public void TakeAllWeights()
    {
      bool neediness = false;
      for (int i = 0; i < weights.GetLength(0); i++)
        for (int j = 0; j < weights.GetLength(1); j++)
          for (int k = 0; k < weights.GetLength(2); k++)
          {
            if (weights[i, j, k] != null && weights[i, j, k].visible)
            {
              CameraControls.takeItem(weights[i, j, k], placedWeights[i, j], true, !neediness);
              placedWeights[i, j] = -1;
              neediness = true;
            }
          }
    }

    /// <summary>
    /// True while any existing handle is focused.
    /// </summary>
    bool IsDragging()
    {
      for (int i = 0; i < handles.Length; i++)
        if (handles[i] != null && handles[i].focused) return true;

      return false;
    }

    /// <summary>
    /// True while any stick is more than 0.01 away from its nearest level hotspot.
    /// </summary>
    bool IsSomethingAnimating()
    {
      for (int i = 0; i < sticks.Length; i++)
        if (!LevelBase.closeEnough(sticks[i].current, LevelBase.pickHotspot(sticks[i], levels).position, 0.01f)) return true;

      return false;
    }

    bool IsLogicSolved()
    {
      if (solution.Length != 0)
      {
        for (int i = 0; i < sticks.Length; i++)
          if (LevelBase.pickHotspotIndex(sticks[i], levels) != solution[i]) return false;
      }
      else
      {
        // With no fixed solution, every stick must share stick 0's level; this needs at least one
        // stick.
        int l = LevelBase.pickHotspotIndex(sticks[0], levels);

        for (int i = 0; i < sticks.Length; i++)
          if (LevelBase.pickHotspotIndex(sticks[i], levels) != l) return false;
      }

      return true;
    }
  }
}
