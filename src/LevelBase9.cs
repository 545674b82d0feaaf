/*
 * Holds one static Element slot for each named object in a level scene and fills them all in
 * initLevel, so other code can reach any door, monolith, pot, puzzle cube, button or camera
 * through a field. initLevel first calls CameraControls.registerElement once per object with a
 * name string. A dotted string such as "pot4.pot4_1" puts the child's name after an object
 * registered just above it. initLevel then builds the grouped arrays from the fields it has just
 * set. Because everything is static, all callers share the fields, and each call to initLevel
 * replaces every value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// initLevel is the only shown code that assigns these fields, so until it runs each field and each
/// array still holds its default value.
/// </summary>
public class LevelBase9 : LevelBase {
/// <summary>
/// Objects declared here are registered with plain top-level strings that match their field names
/// exactly.
/// </summary>
public static Element camMonolithTopVia;
public static Element monolith2fw;
public static Element aa;
public static Element boxPuzzleZoomInside;
public static Element camBoxPuzzleInside;
public static Element secondDoorLeftWing;
public static Element mainDoorRightWing;
public static Element firstPuzzleBigRotation;
/// <summary>
/// The first eight cube fields are registered under firstPuzzleBigRotation. The unnumbered
/// testCubeRotation is registered like the rest but is left out of testCubeRotationList.
/// </summary>
public static Element testCubeRotation;
public static Element testCubeRotation5;
public static Element testCubeRotation4;
public static Element testCubeRotation8;
public static Element testCubeRotation7;
public static Element testCubeRotation3;
public static Element testCubeRotation6;
public static Element testCubeRotation2;
public static Element firstPuzzleSmallRotation;
/// <summary>
/// Numbered 10 to 17 and registered under firstPuzzleSmallRotation. testCubeRotationList takes them
/// in ascending number order, not the order declared here.
/// </summary>
public static Element testCubeRotation11;
public static Element testCubeRotation16;
public static Element testCubeRotation15;
public static Element testCubeRotation12;
public static Element testCubeRotation14;
public static Element testCubeRotation10;
public static Element testCubeRotation17;
public static Element testCubeRotation13;
public static Element secondPuzzleSmallRotation;
/// <summary>
/// Numbered 21 to 28 and registered under secondPuzzleSmallRotation.
/// </summary>
public static Element testCubeRotation28;
public static Element testCubeRotation24;
public static Element testCubeRotation25;
public static Element testCubeRotation21;
public static Element testCubeRotation27;
public static Element testCubeRotation22;
public static Element testCubeRotation23;
public static Element testCubeRotation26;
public static Element secondPuzzleBigRotation;
/// <summary>
/// Registered under secondPuzzleBigRotation. The numbers skip 33, so they run 31, 32, then 34 to
/// 39.
/// </summary>
public static Element testCubeRotation35;
public static Element testCubeRotation39;
public static Element testCubeRotation36;
public static Element testCubeRotation31;
public static Element testCubeRotation32;
public static Element testCubeRotation37;
public static Element testCubeRotation38;
public static Element testCubeRotation34;
public static Element Empty;
public static Element item_doorKey;
public static Element Plane;
/// <summary>
/// monolithRight is nested under empMonolithRight, and every button and dummy button below is
/// nested one level deeper, under both.
/// </summary>
public static Element empMonolithRight;
public static Element monolithRight;
/// <summary>
/// Buttons 13 to 15 have no field, so buttonList holds 18 entries and its indices stop matching the
/// button numbers after button12.
/// </summary>
public static Element button8;
/// <summary>
/// The three dummy buttons share the numbered buttons' parent path but go into dummyButtonList,
/// never buttonList.
/// </summary>
public static Element dummyButton3;
public static Element dummyButton1;
public static Element dummyButton2;
public static Element button21;
public static Element button19;
public static Element button20;
public static Element button17;
public static Element button16;
public static Element button18;
public static Element button11;
public static Element button10;
public static Element button12;
public static Element button9;
public static Element button7;
public static Element button5;
public static Element button4;
public static Element button6;
public static Element button3;
public static Element button1;
public static Element button2;
/// <summary>
/// note2 sits under monolithRight while note1 and note3 are registered at the top level; noteList
/// still puts all three side by side.
/// </summary>
public static Element note2;
public static Element note3;
public static Element Cylinder;
public static Element flap;
public static Element empFirstDoor;
public static Element rearSteps;
public static Element empDoorPortal;
public static Element mainDoorLock1;
public static Element mainDoorLock2;
public static Element empRot1;
public static Element empRot2;
public static Element floorInner3;
public static Element camSecondDoorRotHint;
public static Element secondDoorRotationHintZoom;
public static Element blocker;
public static Element weirdUncle;
/// <summary>
/// lockSecondDoorThree and lockSecondDoorOne each sit under their own parent object, and
/// lockSecondDoorTwo is registered much later under parenttwo. No array groups the three locks.
/// </summary>
public static Element lockSecondDoorThree;
public static Element parent;
public static Element lockSecondDoorOne;
public static Element monolith8;
/// <summary>
/// These six placed sticks are top-level. placedStickList also takes placedStick2, which is
/// registered further down, and puts it ahead of these.
/// </summary>
public static Element placedStick19;
public static Element placedStick18;
public static Element placedStick14;
public static Element placedStick11;
public static Element placedStick7;
public static Element placedStick6;
public static Element camActionMonolithBot;
public static Element camActionMonolithTop;
public static Element chestZoom;
public static Element stepsZoom;
public static Element secondRotationPuzzleZoom;
public static Element firstRotationPuzzleZoom;
/// <summary>
/// camFloorList orders these from camFloor2 to camFloor7, so an index there is the floor number
/// minus two.
/// </summary>
public static Element camFloor7;
public static Element camFloor6;
public static Element camFloor5;
public static Element camFloor4;
public static Element camFloor3;
public static Element camFloor2;
public static Element camMonolithTop;
public static Element camChest;
public static Element camSteps;
public static Element cam2ndRotationPuzzle;
public static Element cam1stRotationPuzzle;
public static Element leftMonolithZoom;
/// <summary>
/// Some monolith fields have a stick child registered right after them under a dotted path, as
/// stick1 is under monolith2.
/// </summary>
public static Element monolith2;
public static Element stick1;
public static Element camLeftMonolith;
public static Element camRightSide;
public static Element RightSideZoom;
public static Element levelHolder;
public static Element leverUp;
public static Element leverDown;
public static Element camRightSideLevelrs;
public static Element monolith20;
public static Element monolith21;
public static Element monolith19;
public static Element stick7;
public static Element monolith17;
/// <summary>
/// monolithstatic14 goes into monolithstaticList rather than monolithList, and plain monolithstatic
/// goes into no array at all.
/// </summary>
public static Element monolithstatic14;
public static Element monolith18;
public static Element stick6;
public static Element monolith16;
public static Element monolithstatic;
public static Element monolith10;
public static Element monolith11;
/// <summary>
/// Holds the stick registered as "monolith11.stick4". The separate stick4 field below comes from a
/// top-level "stick4" string, and only that one is in stickList.
/// </summary>
public static Element monolith11_stick4;
public static Element stick4;
public static Element monolith7;
public static Element stick3;
public static Element monolith4;
public static Element monolith5;
public static Element monolith12;
public static Element monolith9;
public static Element monolith6;
public static Element stick2;
public static Element monolith3;
public static Element monolith1;
public static Element camInner;
public static Element innerZoom;
public static Element camDoorWithKey;
public static Element doorWithKeyZoom;
public static Element doorWithKey;
public static Element key;
public static Element keyPlacement1;
public static Element camBoxPuzzleHints;
public static Element boxPuzleHintsZoom;
public static Element rotationPuzzleHint;
public static Element camBoxPuzzle;
public static Element Cube;
public static Element boxPuzzleDoor;
/// <summary>
/// das, da, da2, ddd2, rw2 and rw3 are each registered under boxPuzzleDoor, and each has one
/// rotationPuzzle child one level deeper.
/// </summary>
public static Element das;
public static Element rotationPuzzleOne;
public static Element da;
public static Element rotationPuzzleTwo;
public static Element da2;
public static Element rotationPuzzleSix;
public static Element ddd2;
public static Element rotationPuzzleFive;
public static Element rw2;
public static Element rotationPuzzleFour;
public static Element rw3;
public static Element rotationPuzzleThree;
public static Element camMain;
public static Element camMenu;
public static Element boxPuzzleZoom;
public static Element water;
public static Element steps;
public static Element item_Sticks;
public static Element parenttwo;
public static Element lockSecondDoorTwo;
public static Element placedStick2;
/// <summary>
/// portalGate is the parent of the next five fields, each registered with the "portalGate." prefix.
/// </summary>
public static Element portalGate;
public static Element camThroughPortal;
public static Element chestKey;
public static Element placeKey;
public static Element portal;
public static Element portalEnergy;
public static Element item_chestKeyPickup;
public static Element note1;
/// <summary>
/// Each pot field is the parent of the numbered fields after it. pot3's children use the pot_3_
/// spelling, and pot5, pot6 and pot8 have four children where the others have three.
/// </summary>
public static Element pot1;
public static Element pot1_1;
public static Element pot1_2;
public static Element pot1_3;
public static Element pot3;
public static Element pot_3_1;
public static Element pot_3_2;
public static Element pot_3_3;
public static Element pot4;
public static Element pot4_1;
public static Element pot4_2;
public static Element pot4_3;
public static Element pot5;
public static Element pot5_1;
public static Element pot5_2;
public static Element pot5_3;
public static Element pot5_4;
public static Element pot6;
public static Element pot6_1;
public static Element pot6_2;
public static Element pot6_3;
public static Element pot6_4;
public static Element pot7;
public static Element pot7_1;
public static Element pot7_2;
public static Element pot7_3;
public static Element pot8;
public static Element pot8_1;
public static Element pot8_2;
public static Element pot8_3;
public static Element pot8_4;
public static Element pot9;
public static Element pot9_1;
public static Element pot9_2;
public static Element pot9_3;
/// <summary>
/// The grouping arrays are not registered themselves. They are built at the end of initLevel from
/// the fields above, and each is a fresh array on every call.
/// </summary>
public static Element[] pot4_List;
public static Element[] stickList;
public static Element[] placedStickList;
public static Element[] noteList;
public static Element[] camFloorList;
public static Element[] pot6_List;
public static Element[] floorInnerList;
public static Element[] dddList;
public static Element[] monolithList;
public static Element[] pot1_List;
public static Element[] pot9_List;
public static Element[] mainDoorLockList;
public static Element[] empRotList;
public static Element[] pot5_List;
public static Element[] keyPlacementList;
public static Element[] potList;
public static Element[] dummyButtonList;
public static Element[] pot8_List;
public static Element[] buttonList;
public static Element[] monolithstaticList;
public static Element[] pot7_List;
public static Element[] monolith11_stickList;
public static Element[] daList;
public static Element[] testCubeRotationList;
public static Element[] rwList;
public static Element[] pot_3_List;
/// <summary>
/// Must run before any code reads these fields. It registers every object in a fixed order and only
/// then builds the arrays. An array built before its members were registered would capture whatever
/// those fields held beforehand, which on a first call is their defaults.
/// </summary>
public static void initLevel() {
  // Each registration stores its return value in the field of the same name. The names are plain
  // strings, so a misspelled one gets no compile-time check.
  camMonolithTopVia = CameraControls.registerElement("camMonolithTopVia");
  monolith2fw = CameraControls.registerElement("monolith2fw");
  aa = CameraControls.registerElement("aa");
  boxPuzzleZoomInside = CameraControls.registerElement("boxPuzzleZoomInside");
  camBoxPuzzleInside = CameraControls.registerElement("camBoxPuzzleInside");
  secondDoorLeftWing = CameraControls.registerElement("secondDoorLeftWing");
  mainDoorRightWing = CameraControls.registerElement("mainDoorRightWing");
  // Each parent is registered before its children, and every child's string starts with the
  // parent's name and a dot.
  firstPuzzleBigRotation = CameraControls.registerElement("firstPuzzleBigRotation");
  testCubeRotation = CameraControls.registerElement("firstPuzzleBigRotation.testCubeRotation");
  testCubeRotation5 = CameraControls.registerElement("firstPuzzleBigRotation.testCubeRotation5");
  testCubeRotation4 = CameraControls.registerElement("firstPuzzleBigRotation.testCubeRotation4");
  testCubeRotation8 = CameraControls.registerElement("firstPuzzleBigRotation.testCubeRotation8");
  testCubeRotation7 = CameraControls.registerElement("firstPuzzleBigRotation.testCubeRotation7");
  testCubeRotation3 = CameraControls.registerElement("firstPuzzleBigRotation.testCubeRotation3");
  testCubeRotation6 = CameraControls.registerElement("firstPuzzleBigRotation.testCubeRotation6");
  testCubeRotation2 = CameraControls.registerElement("firstPuzzleBigRotation.testCubeRotation2");
  firstPuzzleSmallRotation = CameraControls.registerElement("firstPuzzleSmallRotation");
  testCubeRotation11 = CameraControls.registerElement("firstPuzzleSmallRotation.testCubeRotation11");
  testCubeRotation16 = CameraControls.registerElement("firstPuzzleSmallRotation.testCubeRotation16");
  testCubeRotation15 = CameraControls.registerElement("firstPuzzleSmallRotation.testCubeRotation15");
  testCubeRotation12 = CameraControls.registerElement("firstPuzzleSmallRotation.testCubeRotation12");
  testCubeRotation14 = CameraControls.registerElement("firstPuzzleSmallRotation.testCubeRotation14");
  testCubeRotation10 = CameraControls.registerElement("firstPuzzleSmallRotation.testCubeRotation10");
  testCubeRotation17 = CameraControls.registerElement("firstPuzzleSmallRotation.testCubeRotation17");
  testCubeRotation13 = CameraControls.registerElement("firstPuzzleSmallRotation.testCubeRotation13");
  secondPuzzleSmallRotation = CameraControls.registerElement("secondPuzzleSmallRotation");
  testCubeRotation28 = CameraControls.registerElement("secondPuzzleSmallRotation.testCubeRotation28");
  testCubeRotation24 = CameraControls.registerElement("secondPuzzleSmallRotation.testCubeRotation24");
  testCubeRotation25 = CameraControls.registerElement("secondPuzzleSmallRotation.testCubeRotation25");
  testCubeRotation21 = CameraControls.registerElement("secondPuzzleSmallRotation.testCubeRotation21");
  testCubeRotation27 = CameraControls.registerElement("secondPuzzleSmallRotation.testCubeRotation27");
  testCubeRotation22 = CameraControls.registerElement("secondPuzzleSmallRotation.testCubeRotation22");
  testCubeRotation23 = CameraControls.registerElement("secondPuzzleSmallRotation.testCubeRotation23");
  testCubeRotation26 = CameraControls.registerElement("secondPuzzleSmallRotation.testCubeRotation26");
  secondPuzzleBigRotation = CameraControls.registerElement("secondPuzzleBigRotation");
  testCubeRotation35 = CameraControls.registerElement("secondPuzzleBigRotation.testCubeRotation35");
  testCubeRotation39 = CameraControls.registerElement("secondPuzzleBigRotation.testCubeRotation39");
  testCubeRotation36 = CameraControls.registerElement("secondPuzzleBigRotation.testCubeRotation36");
  testCubeRotation31 = CameraControls.registerElement("secondPuzzleBigRotation.testCubeRotation31");
  testCubeRotation32 = CameraControls.registerElement("secondPuzzleBigRotation.testCubeRotation32");
  testCubeRotation37 = CameraControls.registerElement("secondPuzzleBigRotation.testCubeRotation37");
  testCubeRotation38 = CameraControls.registerElement("secondPuzzleBigRotation.testCubeRotation38");
  testCubeRotation34 = CameraControls.registerElement("secondPuzzleBigRotation.testCubeRotation34");
  Empty = CameraControls.registerElement("Empty");
  item_doorKey = CameraControls.registerElement("item_doorKey");
  Plane = CameraControls.registerElement("Plane");
  empMonolithRight = CameraControls.registerElement("empMonolithRight");
  // Three-level paths start here: each button string names empMonolithRight, then monolithRight,
  // then the button itself.
  monolithRight = CameraControls.registerElement("empMonolithRight.monolithRight");
  button8 = CameraControls.registerElement("empMonolithRight.monolithRight.button8");
  dummyButton3 = CameraControls.registerElement("empMonolithRight.monolithRight.dummyButton3");
  dummyButton1 = CameraControls.registerElement("empMonolithRight.monolithRight.dummyButton1");
  dummyButton2 = CameraControls.registerElement("empMonolithRight.monolithRight.dummyButton2");
  button21 = CameraControls.registerElement("empMonolithRight.monolithRight.button21");
  button19 = CameraControls.registerElement("empMonolithRight.monolithRight.button19");
  button20 = CameraControls.registerElement("empMonolithRight.monolithRight.button20");
  button17 = CameraControls.registerElement("empMonolithRight.monolithRight.button17");
  button16 = CameraControls.registerElement("empMonolithRight.monolithRight.button16");
  button18 = CameraControls.registerElement("empMonolithRight.monolithRight.button18");
  button11 = CameraControls.registerElement("empMonolithRight.monolithRight.button11");
  button10 = CameraControls.registerElement("empMonolithRight.monolithRight.button10");
  button12 = CameraControls.registerElement("empMonolithRight.monolithRight.button12");
  button9 = CameraControls.registerElement("empMonolithRight.monolithRight.button9");
  button7 = CameraControls.registerElement("empMonolithRight.monolithRight.button7");
  button5 = CameraControls.registerElement("empMonolithRight.monolithRight.button5");
  button4 = CameraControls.registerElement("empMonolithRight.monolithRight.button4");
  button6 = CameraControls.registerElement("empMonolithRight.monolithRight.button6");
  button3 = CameraControls.registerElement("empMonolithRight.monolithRight.button3");
  button1 = CameraControls.registerElement("empMonolithRight.monolithRight.button1");
  button2 = CameraControls.registerElement("empMonolithRight.monolithRight.button2");
  note2 = CameraControls.registerElement("empMonolithRight.monolithRight.note2");
  // These strings return to the top level; note3 has no parent even though note2 just above has
  // one.
  note3 = CameraControls.registerElement("note3");
  Cylinder = CameraControls.registerElement("Cylinder");
  flap = CameraControls.registerElement("flap");
  empFirstDoor = CameraControls.registerElement("empFirstDoor");
  rearSteps = CameraControls.registerElement("rearSteps");
  empDoorPortal = CameraControls.registerElement("empDoorPortal");
  mainDoorLock1 = CameraControls.registerElement("mainDoorLock1");
  mainDoorLock2 = CameraControls.registerElement("mainDoorLock2");
  empRot1 = CameraControls.registerElement("empRot1");
  empRot2 = CameraControls.registerElement("empRot2");
  floorInner3 = CameraControls.registerElement("floorInner3");
  camSecondDoorRotHint = CameraControls.registerElement("camSecondDoorRotHint");
  secondDoorRotationHintZoom = CameraControls.registerElement("secondDoorRotationHintZoom");
  blocker = CameraControls.registerElement("blocker");
  weirdUncle = CameraControls.registerElement("weirdUncle");
  lockSecondDoorThree = CameraControls.registerElement("weirdUncle.lockSecondDoorThree");
  parent = CameraControls.registerElement("parent");
  lockSecondDoorOne = CameraControls.registerElement("parent.lockSecondDoorOne");
  monolith8 = CameraControls.registerElement("monolith8");
  placedStick19 = CameraControls.registerElement("placedStick19");
  placedStick18 = CameraControls.registerElement("placedStick18");
  placedStick14 = CameraControls.registerElement("placedStick14");
  placedStick11 = CameraControls.registerElement("placedStick11");
  placedStick7 = CameraControls.registerElement("placedStick7");
  placedStick6 = CameraControls.registerElement("placedStick6");
  camActionMonolithBot = CameraControls.registerElement("camActionMonolithBot");
  camActionMonolithTop = CameraControls.registerElement("camActionMonolithTop");
  chestZoom = CameraControls.registerElement("chestZoom");
  stepsZoom = CameraControls.registerElement("stepsZoom");
  secondRotationPuzzleZoom = CameraControls.registerElement("secondRotationPuzzleZoom");
  firstRotationPuzzleZoom = CameraControls.registerElement("firstRotationPuzzleZoom");
  camFloor7 = CameraControls.registerElement("camFloor7");
  camFloor6 = CameraControls.registerElement("camFloor6");
  camFloor5 = CameraControls.registerElement("camFloor5");
  camFloor4 = CameraControls.registerElement("camFloor4");
  camFloor3 = CameraControls.registerElement("camFloor3");
  camFloor2 = CameraControls.registerElement("camFloor2");
  camMonolithTop = CameraControls.registerElement("camMonolithTop");
  camChest = CameraControls.registerElement("camChest");
  camSteps = CameraControls.registerElement("camSteps");
  cam2ndRotationPuzzle = CameraControls.registerElement("cam2ndRotationPuzzle");
  cam1stRotationPuzzle = CameraControls.registerElement("cam1stRotationPuzzle");
  leftMonolithZoom = CameraControls.registerElement("leftMonolithZoom");
  monolith2 = CameraControls.registerElement("monolith2");
  // stick1 is registered right after monolith2, with monolith2 as the first segment of its path.
  stick1 = CameraControls.registerElement("monolith2.stick1");
  camLeftMonolith = CameraControls.registerElement("camLeftMonolith");
  camRightSide = CameraControls.registerElement("camRightSide");
  RightSideZoom = CameraControls.registerElement("RightSideZoom");
  levelHolder = CameraControls.registerElement("levelHolder");
  // Both levers are registered under levelHolder.
  leverUp = CameraControls.registerElement("levelHolder.leverUp");
  leverDown = CameraControls.registerElement("levelHolder.leverDown");
  camRightSideLevelrs = CameraControls.registerElement("camRightSideLevelrs");
  monolith20 = CameraControls.registerElement("monolith20");
  monolith21 = CameraControls.registerElement("monolith21");
  monolith19 = CameraControls.registerElement("monolith19");
  stick7 = CameraControls.registerElement("monolith19.stick7");
  monolith17 = CameraControls.registerElement("monolith17");
  monolithstatic14 = CameraControls.registerElement("monolithstatic14");
  monolith18 = CameraControls.registerElement("monolith18");
  stick6 = CameraControls.registerElement("monolith18.stick6");
  monolith16 = CameraControls.registerElement("monolith16");
  monolithstatic = CameraControls.registerElement("monolithstatic");
  monolith10 = CameraControls.registerElement("monolith10");
  monolith11 = CameraControls.registerElement("monolith11");
  // Two different stick4 objects are registered: one under monolith11 and one at the top level,
  // stored in different fields.
  monolith11_stick4 = CameraControls.registerElement("monolith11.stick4");
  stick4 = CameraControls.registerElement("stick4");
  monolith7 = CameraControls.registerElement("monolith7");
  stick3 = CameraControls.registerElement("monolith7.stick3");
  monolith4 = CameraControls.registerElement("monolith4");
  monolith5 = CameraControls.registerElement("monolith5");
  monolith12 = CameraControls.registerElement("monolith12");
  monolith9 = CameraControls.registerElement("monolith9");
  monolith6 = CameraControls.registerElement("monolith6");
  stick2 = CameraControls.registerElement("monolith6.stick2");
  monolith3 = CameraControls.registerElement("monolith3");
  monolith1 = CameraControls.registerElement("monolith1");
  camInner = CameraControls.registerElement("camInner");
  innerZoom = CameraControls.registerElement("innerZoom");
  camDoorWithKey = CameraControls.registerElement("camDoorWithKey");
  doorWithKeyZoom = CameraControls.registerElement("doorWithKeyZoom");
  doorWithKey = CameraControls.registerElement("doorWithKey");
  // key and keyPlacement1 are children of doorWithKey. keyPlacement1 alone fills keyPlacementList.
  key = CameraControls.registerElement("doorWithKey.key");
  keyPlacement1 = CameraControls.registerElement("doorWithKey.keyPlacement1");
  camBoxPuzzleHints = CameraControls.registerElement("camBoxPuzzleHints");
  boxPuzleHintsZoom = CameraControls.registerElement("boxPuzleHintsZoom");
  rotationPuzzleHint = CameraControls.registerElement("rotationPuzzleHint");
  camBoxPuzzle = CameraControls.registerElement("camBoxPuzzle");
  Cube = CameraControls.registerElement("Cube");
  boxPuzzleDoor = CameraControls.registerElement("boxPuzzleDoor");
  das = CameraControls.registerElement("boxPuzzleDoor.das");
  // A three-level path: boxPuzzleDoor, then das, then rotationPuzzleOne. The same pattern repeats
  // for the five pairs that follow.
  rotationPuzzleOne = CameraControls.registerElement("boxPuzzleDoor.das.rotationPuzzleOne");
  da = CameraControls.registerElement("boxPuzzleDoor.da");
  rotationPuzzleTwo = CameraControls.registerElement("boxPuzzleDoor.da.rotationPuzzleTwo");
  da2 = CameraControls.registerElement("boxPuzzleDoor.da2");
  rotationPuzzleSix = CameraControls.registerElement("boxPuzzleDoor.da2.rotationPuzzleSix");
  ddd2 = CameraControls.registerElement("boxPuzzleDoor.ddd2");
  rotationPuzzleFive = CameraControls.registerElement("boxPuzzleDoor.ddd2.rotationPuzzleFive");
  rw2 = CameraControls.registerElement("boxPuzzleDoor.rw2");
  rotationPuzzleFour = CameraControls.registerElement("boxPuzzleDoor.rw2.rotationPuzzleFour");
  rw3 = CameraControls.registerElement("boxPuzzleDoor.rw3");
  rotationPuzzleThree = CameraControls.registerElement("boxPuzzleDoor.rw3.rotationPuzzleThree");
  camMain = CameraControls.registerElement("camMain");
  camMenu = CameraControls.registerElement("camMenu");
  boxPuzzleZoom = CameraControls.registerElement("boxPuzzleZoom");
  water = CameraControls.registerElement("water");
  steps = CameraControls.registerElement("steps");
  item_Sticks = CameraControls.registerElement("item_Sticks");
  parenttwo = CameraControls.registerElement("parenttwo");
  // lockSecondDoorTwo is registered under parenttwo, apart from the other two second-door locks
  // registered above.
  lockSecondDoorTwo = CameraControls.registerElement("parenttwo.lockSecondDoorTwo");
  // placedStick2 is registered here, apart from the other placed sticks, but placedStickList still
  // lists it first.
  placedStick2 = CameraControls.registerElement("placedStick2");
  portalGate = CameraControls.registerElement("portalGate");
  camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
  chestKey = CameraControls.registerElement("portalGate.chestKey");
  placeKey = CameraControls.registerElement("portalGate.placeKey");
  portal = CameraControls.registerElement("portalGate.portal");
  portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
  item_chestKeyPickup = CameraControls.registerElement("item_chestKeyPickup");
  note1 = CameraControls.registerElement("note1");
  pot1 = CameraControls.registerElement("pot1");
  // Each pot's children follow right after it, with the pot's name before the dot.
  pot1_1 = CameraControls.registerElement("pot1.pot1_1");
  pot1_2 = CameraControls.registerElement("pot1.pot1_2");
  pot1_3 = CameraControls.registerElement("pot1.pot1_3");
  pot3 = CameraControls.registerElement("pot3");
  pot_3_1 = CameraControls.registerElement("pot3.pot_3_1");
  pot_3_2 = CameraControls.registerElement("pot3.pot_3_2");
  pot_3_3 = CameraControls.registerElement("pot3.pot_3_3");
  pot4 = CameraControls.registerElement("pot4");
  pot4_1 = CameraControls.registerElement("pot4.pot4_1");
  pot4_2 = CameraControls.registerElement("pot4.pot4_2");
  pot4_3 = CameraControls.registerElement("pot4.pot4_3");
  pot5 = CameraControls.registerElement("pot5");
  pot5_1 = CameraControls.registerElement("pot5.pot5_1");
  pot5_2 = CameraControls.registerElement("pot5.pot5_2");
  pot5_3 = CameraControls.registerElement("pot5.pot5_3");
  pot5_4 = CameraControls.registerElement("pot5.pot5_4");
  pot6 = CameraControls.registerElement("pot6");
  pot6_1 = CameraControls.registerElement("pot6.pot6_1");
  pot6_2 = CameraControls.registerElement("pot6.pot6_2");
  pot6_3 = CameraControls.registerElement("pot6.pot6_3");
  pot6_4 = CameraControls.registerElement("pot6.pot6_4");
  pot7 = CameraControls.registerElement("pot7");
  pot7_1 = CameraControls.registerElement("pot7.pot7_1");
  pot7_2 = CameraControls.registerElement("pot7.pot7_2");
  pot7_3 = CameraControls.registerElement("pot7.pot7_3");
  pot8 = CameraControls.registerElement("pot8");
  pot8_1 = CameraControls.registerElement("pot8.pot8_1");
  pot8_2 = CameraControls.registerElement("pot8.pot8_2");
  pot8_3 = CameraControls.registerElement("pot8.pot8_3");
  pot8_4 = CameraControls.registerElement("pot8.pot8_4");
  pot9 = CameraControls.registerElement("pot9");
  pot9_1 = CameraControls.registerElement("pot9.pot9_1");
  pot9_2 = CameraControls.registerElement("pot9.pot9_2");
  pot9_3 = CameraControls.registerElement("pot9.pot9_3");
  // Array construction starts here, and every field it reads was set earlier in this same call.
  // Entries are ordered by number, not by registration order.
  pot4_List = new Element[] {pot4_1, pot4_2, pot4_3};
  // stick5 has no field, so stickList has six entries and stickList[4] is stick6.
  stickList = new Element[] {stick1, stick2, stick3, stick4, stick6, stick7};
  // Seven entries in number order, so placedStickList[0] is placedStick2 even though it was
  // registered after the others.
  placedStickList = new Element[] {placedStick2, placedStick6, placedStick7, placedStick11, placedStick14, placedStick18, placedStick19};
  noteList = new Element[] {note1, note2, note3};
  // For example, camFloorList[3] is camFloor5.
  camFloorList = new Element[] {camFloor2, camFloor3, camFloor4, camFloor5, camFloor6, camFloor7};
  pot6_List = new Element[] {pot6_1, pot6_2, pot6_3, pot6_4};
  // Single-entry arrays such as this one expose their lone object in the same array shape as the
  // larger groups.
  floorInnerList = new Element[] {floorInner3};
  dddList = new Element[] {ddd2};
  // Holds 18 monoliths. Numbers 13 to 15 are absent, so monolithList[11] is monolith12 and
  // monolithList[12] is monolith16.
  monolithList = new Element[] {monolith1, monolith2, monolith3, monolith4, monolith5, monolith6, monolith7, monolith8, monolith9, monolith10, monolith11, monolith12, monolith16, monolith17, monolith18, monolith19, monolith20, monolith21};
  pot1_List = new Element[] {pot1_1, pot1_2, pot1_3};
  pot9_List = new Element[] {pot9_1, pot9_2, pot9_3};
  mainDoorLockList = new Element[] {mainDoorLock1, mainDoorLock2};
  empRotList = new Element[] {empRot1, empRot2};
  pot5_List = new Element[] {pot5_1, pot5_2, pot5_3, pot5_4};
  keyPlacementList = new Element[] {keyPlacement1};
  // Holds only the eight parent pots, with no pot2. Each pot's children are in the matching
  // per-pot list instead.
  potList = new Element[] {pot1, pot3, pot4, pot5, pot6, pot7, pot8, pot9};
  // Ordered 1, 2, 3, unlike the registration order 3, 1, 2.
  dummyButtonList = new Element[] {dummyButton1, dummyButton2, dummyButton3};
  pot8_List = new Element[] {pot8_1, pot8_2, pot8_3, pot8_4};
  // Has the same gap as monolithList: buttonList[11] is button12 and buttonList[12] is button16.
  buttonList = new Element[] {button1, button2, button3, button4, button5, button6, button7, button8, button9, button10, button11, button12, button16, button17, button18, button19, button20, button21};
  monolithstaticList = new Element[] {monolithstatic14};
  pot7_List = new Element[] {pot7_1, pot7_2, pot7_3};
  // Holds the stick registered under monolith11, not the top-level stick4 that stickList uses.
  monolith11_stickList = new Element[] {monolith11_stick4};
  // Holds only da2; da and das are left out.
  daList = new Element[] {da2};
  // Holds 31 cubes from all four rotation groups in number order: 2 to 8, 10 to 17, 21 to 28, then
  // 31, 32 and 34 to 39. The unnumbered testCubeRotation is excluded, so testCubeRotationList[7]
  // is testCubeRotation10.
  testCubeRotationList = new Element[] {testCubeRotation2, testCubeRotation3, testCubeRotation4, testCubeRotation5, testCubeRotation6, testCubeRotation7, testCubeRotation8, testCubeRotation10, testCubeRotation11, testCubeRotation12, testCubeRotation13, testCubeRotation14, testCubeRotation15, testCubeRotation16, testCubeRotation17, testCubeRotation21, testCubeRotation22, testCubeRotation23, testCubeRotation24, testCubeRotation25, testCubeRotation26, testCubeRotation27, testCubeRotation28, testCubeRotation31, testCubeRotation32, testCubeRotation34, testCubeRotation35, testCubeRotation36, testCubeRotation37, testCubeRotation38, testCubeRotation39};
  // Holds rw2 and rw3, both children of boxPuzzleDoor.
  rwList = new Element[] {rw2, rw3};
  pot_3_List = new Element[] {pot_3_1, pot_3_2, pot_3_3};
}
}
