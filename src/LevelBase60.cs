/*
 * Looks up every named object of one game level through CameraControls.registerElement and keeps
 * each returned Element in a public static field, so gameplay code can reach the objects without
 * repeating string lookups. initLevel does this in two phases. It first fills the single-object
 * fields, then copies those fields into fixed-size Element arrays that group numbered objects such
 * as waypoints, pot pieces and puzzle squares. The arrays take the fields' values at the moment
 * they are built, so every registration must finish first, and initLevel must run before any code
 * reads a field or a list.
 */
using UnityEngine;
/// <summary>
/// Holds only static state: every field is a public static Element or Element array, and the only
/// method is static, so each field has one shared value for the whole program. Any code may assign
/// these fields. A later assignment to a single field does not change an array initLevel built
/// earlier, because each array slot keeps the value the field had when the array was created.
/// </summary>
public class LevelBase60 : LevelBase
{
/// <summary>
/// Fills every field of the class in one pass, with no guard against a second call. Run twice, it
/// repeats each lookup, overwrites each field and builds new arrays, so a caller that kept an old
/// array keeps the old entries. Nothing is caught: if a registerElement call throws, the fields
/// after it and all the lists keep whatever they held before, which on a first call is their
/// default value.
/// </summary>
public static void initLevel() {
// Each call passes one name string and stores whatever registerElement returns. No return value is
// checked here, so whatever comes back for a name is stored and later copied into any list that
// includes that field. The order of the top-level registrations does not affect the lists, which
// read the fields only after this whole block has run.
platformDownSecret = CameraControls.registerElement ("platformDownSecret");
secretHint = CameraControls.registerElement ("secretHint");
leftRotatorsTopZoom = CameraControls.registerElement ("leftRotatorsTopZoom");
noteBlocker = CameraControls.registerElement ("noteBlocker");
// wpa5 is registered here, while wpa4 to wpa1 are registered much further down. wpaList still
// stores them as wpa1 to wpa5, so wpaList[4] is wpa5; moving a registration line never reorders a
// list.
wpa5 = CameraControls.registerElement ("wpa5");
startBack3Zoom = CameraControls.registerElement ("startBack3Zoom");
startBack1Zoom = CameraControls.registerElement ("startBack1Zoom");
startBack2Zoom = CameraControls.registerElement ("startBack2Zoom");
// A dotted name repeats an earlier registered name as its prefix, as pot18 here and then
// pot18.pot18_3. Throughout this method the name a dotted prefix refers to is registered before
// any name that extends it, here pot18 before its three pieces and note2. Keep that order when
// adding nested names.
pot18 = CameraControls.registerElement ("pot18");
pot18_3 = CameraControls.registerElement ("pot18.pot18_3");
pot18_2 = CameraControls.registerElement ("pot18.pot18_2");
pot18_1 = CameraControls.registerElement ("pot18.pot18_1");
// note2 is registered under the pot18 prefix, yet it ends up in noteList beside note1, which sits
// four parts deep under startRoParent, and note3, which has no prefix. List membership follows the
// last part of the name only, not its place in the dotted chain.
note2 = CameraControls.registerElement ("pot18.note2");
note3 = CameraControls.registerElement ("note3");
pot17 = CameraControls.registerElement ("pot17");
pot17_3 = CameraControls.registerElement ("pot17.pot17_3");
pot17_2 = CameraControls.registerElement ("pot17.pot17_2");
pot17_1 = CameraControls.registerElement ("pot17.pot17_1");
pot15 = CameraControls.registerElement ("pot15");
pot15_2 = CameraControls.registerElement ("pot15.pot15_2");
pot15_1 = CameraControls.registerElement ("pot15.pot15_1");
pot13 = CameraControls.registerElement ("pot13");
pot13_3 = CameraControls.registerElement ("pot13.pot13_3");
pot13_2 = CameraControls.registerElement ("pot13.pot13_2");
pot13_1 = CameraControls.registerElement ("pot13.pot13_1");
pot8 = CameraControls.registerElement ("pot8");
pot8_4 = CameraControls.registerElement ("pot8.pot8_4");
pot8_3 = CameraControls.registerElement ("pot8.pot8_3");
pot8_2 = CameraControls.registerElement ("pot8.pot8_2");
pot8_1 = CameraControls.registerElement ("pot8.pot8_1");
pot7 = CameraControls.registerElement ("pot7");
pot7_3 = CameraControls.registerElement ("pot7.pot7_3");
pot7_2 = CameraControls.registerElement ("pot7.pot7_2");
pot7_1 = CameraControls.registerElement ("pot7.pot7_1");
pot9 = CameraControls.registerElement ("pot9");
pot9_3 = CameraControls.registerElement ("pot9.pot9_3");
pot9_2 = CameraControls.registerElement ("pot9.pot9_2");
pot9_1 = CameraControls.registerElement ("pot9.pot9_1");
// backToCartZoom, like every name here ending in Zoom, is kept only as a single field and is never
// put in a list. Names ending in Via or similar words enter a list only when digits follow, as
// camPlatforms2Via1 and camPlatforms2Via2 do in camPlatforms2ViaList.
backToCartZoom = CameraControls.registerElement ("backToCartZoom");
camPlatforms2Via2 = CameraControls.registerElement ("camPlatforms2Via2");
camPlatforms2Via1 = CameraControls.registerElement ("camPlatforms2Via1");
camTopPlatformViaUp = CameraControls.registerElement ("camTopPlatformViaUp");
// This is the deepest chain in the level: startRoParent, then roPlatformStart, then cart, then
// five names under cart. Each step is registered before the next, so the parent, the platform and
// the cart each keep their own field. roPlatformStart stays out of roPlatformList, which holds
// only roPlatform1 and roPlatform2.
startRoParent = CameraControls.registerElement ("startRoParent");
roPlatformStart = CameraControls.registerElement ("startRoParent.roPlatformStart");
cart = CameraControls.registerElement ("startRoParent.roPlatformStart.cart");
note1 = CameraControls.registerElement ("startRoParent.roPlatformStart.cart.note1");
wheels2 = CameraControls.registerElement ("startRoParent.roPlatformStart.cart.wheels2");
wheels1 = CameraControls.registerElement ("startRoParent.roPlatformStart.cart.wheels1");
camCart = CameraControls.registerElement ("startRoParent.roPlatformStart.cart.camCart");
cartControl = CameraControls.registerElement ("startRoParent.roPlatformStart.cart.cartControl");
cartEnterZoom = CameraControls.registerElement ("cartEnterZoom");
// Plane, Cube and Cylinder are registered like every other name, but their names carry no digits.
// No list holds them, so code reaches them only through these fields.
Plane = CameraControls.registerElement ("Plane");
camCartRight = CameraControls.registerElement ("camCartRight");
cartRightZoom = CameraControls.registerElement ("cartRightZoom");
// startHolder1 and startHolder2 go into startHolderList. leverStartRotator2 becomes the only entry
// of leverStartRotatorList. leverStartRotator has no trailing digit and stays out of that list,
// even though both levers sit one name below a startHolder.
startHolder1 = CameraControls.registerElement ("startHolder1");
leverStartRotator = CameraControls.registerElement ("startHolder1.leverStartRotator");
cartLeftZoom = CameraControls.registerElement ("cartLeftZoom");
startHolder2 = CameraControls.registerElement ("startHolder2");
leverStartRotator2 = CameraControls.registerElement ("startHolder2.leverStartRotator2");
camCartLeft = CameraControls.registerElement ("camCartLeft");
camCartLook = CameraControls.registerElement ("camCartLook");
camPuzzle2Action = CameraControls.registerElement ("camPuzzle2Action");
camPuzzle1Action = CameraControls.registerElement ("camPuzzle1Action");
// doorBig0 is registered here, doorBig2 further down with its puzzle gate beneath it, and doorBig1
// later still. doorBigList starts at doorBig0, so for that list the index equals the name's
// number: doorBigList[2] is doorBig2. Most other lists start at 1, where the index is one less
// than the number.
doorBig0 = CameraControls.registerElement ("doorBig0");
camMain = CameraControls.registerElement ("camMain");
Cube = CameraControls.registerElement ("Cube");
camElevatorVia1 = CameraControls.registerElement ("camElevatorVia1");
camFinish = CameraControls.registerElement ("camFinish");
// The plain waypoints are registered from wp66 downward in runs broken by the wpb block, the
// temple2InZoom line and the wp0, wp2 and wp1 lines near the end. wpList puts them back in rising
// order from wp0, so wpList[48] is wp48 and the list is 67 entries long.
wp66 = CameraControls.registerElement ("wp66");
wp65 = CameraControls.registerElement ("wp65");
wp64 = CameraControls.registerElement ("wp64");
wp63 = CameraControls.registerElement ("wp63");
wp62 = CameraControls.registerElement ("wp62");
wp61 = CameraControls.registerElement ("wp61");
wp60 = CameraControls.registerElement ("wp60");
wp59 = CameraControls.registerElement ("wp59");
wp58 = CameraControls.registerElement ("wp58");
wp57 = CameraControls.registerElement ("wp57");
wp56 = CameraControls.registerElement ("wp56");
wp55 = CameraControls.registerElement ("wp55");
wp54 = CameraControls.registerElement ("wp54");
wp53 = CameraControls.registerElement ("wp53");
wp52 = CameraControls.registerElement ("wp52");
wp51 = CameraControls.registerElement ("wp51");
wp50 = CameraControls.registerElement ("wp50");
wp49 = CameraControls.registerElement ("wp49");
wp48 = CameraControls.registerElement ("wp48");
// The thirteen wpb waypoints are a separate series from the plain wp ones and go into wpbList, not
// wpList. wpbList starts at wpb1, so the index is the number minus one: wpb13 sits at wpbList[12],
// and index 13 is out of range.
wpb13 = CameraControls.registerElement ("wpb13");
wpb12 = CameraControls.registerElement ("wpb12");
wpb11 = CameraControls.registerElement ("wpb11");
wpb10 = CameraControls.registerElement ("wpb10");
wpb9 = CameraControls.registerElement ("wpb9");
wpb8 = CameraControls.registerElement ("wpb8");
wpb7 = CameraControls.registerElement ("wpb7");
wpb6 = CameraControls.registerElement ("wpb6");
wpb5 = CameraControls.registerElement ("wpb5");
wpb4 = CameraControls.registerElement ("wpb4");
wpb3 = CameraControls.registerElement ("wpb3");
wpb2 = CameraControls.registerElement ("wpb2");
wpb1 = CameraControls.registerElement ("wpb1");
wp47 = CameraControls.registerElement ("wp47");
wp46 = CameraControls.registerElement ("wp46");
wp45 = CameraControls.registerElement ("wp45");
wp44 = CameraControls.registerElement ("wp44");
wp43 = CameraControls.registerElement ("wp43");
wp42 = CameraControls.registerElement ("wp42");
wp41 = CameraControls.registerElement ("wp41");
wp40 = CameraControls.registerElement ("wp40");
// temple2InZoom is registered between wp40 and wp39. It is not a waypoint and no list holds it, so
// splitting the run here has no effect on wpList.
temple2InZoom = CameraControls.registerElement ("temple2InZoom");
wp39 = CameraControls.registerElement ("wp39");
wp38 = CameraControls.registerElement ("wp38");
wp37 = CameraControls.registerElement ("wp37");
wp36 = CameraControls.registerElement ("wp36");
wp35 = CameraControls.registerElement ("wp35");
wp34 = CameraControls.registerElement ("wp34");
wp33 = CameraControls.registerElement ("wp33");
wp32 = CameraControls.registerElement ("wp32");
wp31 = CameraControls.registerElement ("wp31");
wp30 = CameraControls.registerElement ("wp30");
wp29 = CameraControls.registerElement ("wp29");
wp28 = CameraControls.registerElement ("wp28");
wp27 = CameraControls.registerElement ("wp27");
wp26 = CameraControls.registerElement ("wp26");
wp25 = CameraControls.registerElement ("wp25");
wp24 = CameraControls.registerElement ("wp24");
wp23 = CameraControls.registerElement ("wp23");
wp22 = CameraControls.registerElement ("wp22");
wp21 = CameraControls.registerElement ("wp21");
wp20 = CameraControls.registerElement ("wp20");
wp19 = CameraControls.registerElement ("wp19");
wp18 = CameraControls.registerElement ("wp18");
wp17 = CameraControls.registerElement ("wp17");
wp16 = CameraControls.registerElement ("wp16");
wp15 = CameraControls.registerElement ("wp15");
wp14 = CameraControls.registerElement ("wp14");
wp13 = CameraControls.registerElement ("wp13");
wp12 = CameraControls.registerElement ("wp12");
wp11 = CameraControls.registerElement ("wp11");
wp10 = CameraControls.registerElement ("wp10");
wp9 = CameraControls.registerElement ("wp9");
wp8 = CameraControls.registerElement ("wp8");
wp7 = CameraControls.registerElement ("wp7");
wp6 = CameraControls.registerElement ("wp6");
wp5 = CameraControls.registerElement ("wp5");
wp4 = CameraControls.registerElement ("wp4");
wp3 = CameraControls.registerElement ("wp3");
// wp0 is registered before wp2 and wp1, out of step with the falling order above. wpList is
// written out by number and does not depend on this order, so wpList[0] is still wp0.
wp0 = CameraControls.registerElement ("wp0");
wp2 = CameraControls.registerElement ("wp2");
wp1 = CameraControls.registerElement ("wp1");
portalKeyPlace = CameraControls.registerElement ("portalKeyPlace");
camPortal = CameraControls.registerElement ("camPortal");
camPortVia2 = CameraControls.registerElement ("camPortVia2");
camPortVia1 = CameraControls.registerElement ("camPortVia1");
goPortZoom = CameraControls.registerElement ("goPortZoom");
beforePortZoom = CameraControls.registerElement ("beforePortZoom");
elevatorZoom = CameraControls.registerElement ("elevatorZoom");
// elevator is registered first, then the two chains below it: empCamLift with camElevator, and
// leverElevatorHolder with leverElevator. None of these names ends in digits, so all six are
// reached only through their fields. camElevatorVia1 and camElevatorOut are separate top-level
// names, and only camElevatorVia1 goes into a list, as the sole entry of camElevatorViaList.
elevator = CameraControls.registerElement ("elevator");
empCamLift = CameraControls.registerElement ("elevator.empCamLift");
camElevator = CameraControls.registerElement ("elevator.empCamLift.camElevator");
leverElevatorHolder = CameraControls.registerElement ("elevator.leverElevatorHolder");
leverElevator = CameraControls.registerElement ("elevator.leverElevatorHolder.leverElevator");
camElevatorOut = CameraControls.registerElement ("camElevatorOut");
camBigGateInsideVia = CameraControls.registerElement ("camBigGateInsideVia");
// empKeyHolder holds portalBase and portalOpenHandle, and portalBase holds the two handlePort
// entries. They are registered as handlePort2 then handlePort1, but handlePortList stores
// handlePort1 at index 0 and handlePort2 at index 1.
empKeyHolder = CameraControls.registerElement ("empKeyHolder");
portalBase = CameraControls.registerElement ("empKeyHolder.portalBase");
handlePort2 = CameraControls.registerElement ("empKeyHolder.portalBase.handlePort2");
handlePort1 = CameraControls.registerElement ("empKeyHolder.portalBase.handlePort1");
portalOpenHandle = CameraControls.registerElement ("empKeyHolder.portalOpenHandle");
bigGateInZoom = CameraControls.registerElement ("bigGateInZoom");
bigGateOutZoom = CameraControls.registerElement ("bigGateOutZoom");
camBigGateInside = CameraControls.registerElement ("camBigGateInside");
// doorBig2 holds bigGate2Holder, which holds seventeen p4 pieces registered in no fixed order.
// Sixteen of them end in digits and land in five lists. p4bBotList, p4bTopList, p4bLeftList and
// p4bRightList get three entries each, and p4rotRightList gets four. p4rotLeft has no digit and is
// reachable only through its own field.
doorBig2 = CameraControls.registerElement ("doorBig2");
bigGate2Holder = CameraControls.registerElement ("doorBig2.bigGate2Holder");
p4bBot3 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bBot3");
p4bTop3 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bTop3");
p4rotRight3 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4rotRight3");
p4bTop2 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bTop2");
p4bTop1 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bTop1");
p4bRight2 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bRight2");
p4bRight1 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bRight1");
p4bLeft2 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bLeft2");
p4bLeft1 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bLeft1");
p4bBot2 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bBot2");
p4bBot1 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bBot1");
p4rotRight1 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4rotRight1");
p4rotRight2 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4rotRight2");
p4rotLeft = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4rotLeft");
p4bLeft3 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bLeft3");
p4bRight3 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4bRight3");
p4rotRight4 = CameraControls.registerElement ("doorBig2.bigGate2Holder.p4rotRight4");
camBigGate2 = CameraControls.registerElement ("camBigGate2");
camRisingTrack2 = CameraControls.registerElement ("camRisingTrack2");
// platform2Holder2 and its riserTrackHandle2 form the second of two similar pairs; the first,
// platform2Holder with riserTrackHandle1, is registered much later. riserTrackHandleList joins the
// two handles in number order. platform2HolderList holds only platform2Holder2, and
// platform2Holder, which lacks a trailing digit, is in no list.
platform2Holder2 = CameraControls.registerElement ("platform2Holder2");
riserTrackHandle2 = CameraControls.registerElement ("platform2Holder2.riserTrackHandle2");
secondRiserZoom = CameraControls.registerElement ("secondRiserZoom");
handlePlace = CameraControls.registerElement ("handlePlace");
// platforms2Holder holds goBackUpLever and five rotators, and rotator 1 holds handlePiecePlaceTo
// one level further down. The rotators are registered as 5, 4, 2, 1, 3. platforms2rotatorList
// stores them as 1 to 5, so platforms2rotatorList[0] is platforms2rotator1, the one with the
// nested piece.
platforms2Holder = CameraControls.registerElement ("platforms2Holder");
goBackUpLever = CameraControls.registerElement ("platforms2Holder.goBackUpLever");
platforms2rotator5 = CameraControls.registerElement ("platforms2Holder.platforms2rotator5");
platforms2rotator4 = CameraControls.registerElement ("platforms2Holder.platforms2rotator4");
platforms2rotator2 = CameraControls.registerElement ("platforms2Holder.platforms2rotator2");
platforms2rotator1 = CameraControls.registerElement ("platforms2Holder.platforms2rotator1");
handlePiecePlaceTo = CameraControls.registerElement ("platforms2Holder.platforms2rotator1.handlePiecePlaceTo");
platforms2rotator3 = CameraControls.registerElement ("platforms2Holder.platforms2rotator3");
rightThing = CameraControls.registerElement ("rightThing");
camLaddersVia2 = CameraControls.registerElement ("camLaddersVia2");
camLaddersVia1 = CameraControls.registerElement ("camLaddersVia1");
ladderDoor2 = CameraControls.registerElement ("ladderDoor2");
ladderDoor1 = CameraControls.registerElement ("ladderDoor1");
temple2LaddersZoom = CameraControls.registerElement ("temple2LaddersZoom");
temple2PuzzleZoom = CameraControls.registerElement ("temple2PuzzleZoom");
camTemple2Action = CameraControls.registerElement ("camTemple2Action");
camTemple2Puzzle = CameraControls.registerElement ("camTemple2Puzzle");
// puzzle3SquareHolder holds eighteen numbered squares registered in shuffled order, plus
// puzzle3RotatingPlaster, two movers and puzzle3GoalMover. empPuzzle3_List re-sorts the squares by
// number, and puzzle3MoverList takes the two movers. The plaster and the goal mover stay as fields
// only, since their names end without digits.
puzzle3SquareHolder = CameraControls.registerElement ("puzzle3SquareHolder");
empPuzzle3_12 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_12");
empPuzzle3_11 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_11");
empPuzzle3_9 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_9");
empPuzzle3_5 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_5");
empPuzzle3_6 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_6");
puzzle3RotatingPlaster = CameraControls.registerElement ("puzzle3SquareHolder.puzzle3RotatingPlaster");
empPuzzle3_15 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_15");
empPuzzle3_16 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_16");
empPuzzle3_18 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_18");
empPuzzle3_1 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_1");
empPuzzle3_13 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_13");
empPuzzle3_14 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_14");
empPuzzle3_2 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_2");
empPuzzle3_3 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_3");
empPuzzle3_4 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_4");
empPuzzle3_8 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_8");
empPuzzle3_7 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_7");
empPuzzle3_17 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_17");
empPuzzle3_10 = CameraControls.registerElement ("puzzle3SquareHolder.empPuzzle3_10");
puzzle3Mover1 = CameraControls.registerElement ("puzzle3SquareHolder.puzzle3Mover1");
puzzle3Mover2 = CameraControls.registerElement ("puzzle3SquareHolder.puzzle3Mover2");
puzzle3GoalMover = CameraControls.registerElement ("puzzle3SquareHolder.puzzle3GoalMover");
camTemple2In = CameraControls.registerElement ("camTemple2In");
camActionItem = CameraControls.registerElement ("camActionItem");
camTemple1IItem = CameraControls.registerElement ("camTemple1IItem");
temple1InsideMidZoom = CameraControls.registerElement ("temple1InsideMidZoom");
// templePuzzleHolder2 holds temple1p2Blocker and sixteen p3 pieces. The pieces fill six lists:
// p3rotLeftList, p3rotRightList, p3bLeftList and p3bRightList with three entries each, and
// p3bBotList and p3bTopList with two. The blocker's name ends in letters, so it belongs to no
// list.
templePuzzleHolder2 = CameraControls.registerElement ("templePuzzleHolder2");
temple1p2Blocker = CameraControls.registerElement ("templePuzzleHolder2.temple1p2Blocker");
p3rotLeft3 = CameraControls.registerElement ("templePuzzleHolder2.p3rotLeft3");
p3rotRight3 = CameraControls.registerElement ("templePuzzleHolder2.p3rotRight3");
p3bRight3 = CameraControls.registerElement ("templePuzzleHolder2.p3bRight3");
p3bLeft3 = CameraControls.registerElement ("templePuzzleHolder2.p3bLeft3");
p3rotLeft2 = CameraControls.registerElement ("templePuzzleHolder2.p3rotLeft2");
p3rotRight2 = CameraControls.registerElement ("templePuzzleHolder2.p3rotRight2");
p3rotRight1 = CameraControls.registerElement ("templePuzzleHolder2.p3rotRight1");
p3rotLeft1 = CameraControls.registerElement ("templePuzzleHolder2.p3rotLeft1");
p3bBot1 = CameraControls.registerElement ("templePuzzleHolder2.p3bBot1");
p3bBot2 = CameraControls.registerElement ("templePuzzleHolder2.p3bBot2");
p3bLeft1 = CameraControls.registerElement ("templePuzzleHolder2.p3bLeft1");
p3bLeft2 = CameraControls.registerElement ("templePuzzleHolder2.p3bLeft2");
p3bRight1 = CameraControls.registerElement ("templePuzzleHolder2.p3bRight1");
p3bRight2 = CameraControls.registerElement ("templePuzzleHolder2.p3bRight2");
p3bTop1 = CameraControls.registerElement ("templePuzzleHolder2.p3bTop1");
p3bTop2 = CameraControls.registerElement ("templePuzzleHolder2.p3bTop2");
camRightTemple1 = CameraControls.registerElement ("camRightTemple1");
temple1InsideRightZoom = CameraControls.registerElement ("temple1InsideRightZoom");
temple1InsideLeftZoom = CameraControls.registerElement ("temple1InsideLeftZoom");
camTemple1Inside = CameraControls.registerElement ("camTemple1Inside");
camTemplePuzzle1 = CameraControls.registerElement ("camTemplePuzzle1");
camTemple2Door = CameraControls.registerElement ("camTemple2Door");
temple2OutZoom = CameraControls.registerElement ("temple2OutZoom");
platform2Holder = CameraControls.registerElement ("platform2Holder");
// riserTrackHandle1 is the first entry of riserTrackHandleList, although it is registered well
// after riserTrackHandle2. platform2Holder itself stays out of platform2HolderList.
riserTrackHandle1 = CameraControls.registerElement ("platform2Holder.riserTrackHandle1");
camRisingTrack1 = CameraControls.registerElement ("camRisingTrack1");
firstRiserZoom = CameraControls.registerElement ("firstRiserZoom");
templeZoomInside = CameraControls.registerElement ("templeZoomInside");
// platform1Holder holds the two rotator platforms, registered as 2 then 1. rotatorPlatformList
// stores rotatorPlatform1 first.
platform1Holder = CameraControls.registerElement ("platform1Holder");
rotatorPlatform2 = CameraControls.registerElement ("platform1Holder.rotatorPlatform2");
rotatorPlatform1 = CameraControls.registerElement ("platform1Holder.rotatorPlatform1");
camTemple1 = CameraControls.registerElement ("camTemple1");
camTopPlatformVia2 = CameraControls.registerElement ("camTopPlatformVia2");
camTopPlatformVia1 = CameraControls.registerElement ("camTopPlatformVia1");
firstPlatformZoom = CameraControls.registerElement ("firstPlatformZoom");
// puzzleDoor1 holds pDoorBase, which holds twelve p1 pieces. The four rotators all go into
// p1rotList. There are two each of the bBot, bLeft, bRight and bTop pieces, split across
// p1bBotList, p1bLeftList, p1bRightList and p1bTopList. puzzleDoor1 is the only entry of
// puzzleDoorList, and pDoorBase stays a field only.
puzzleDoor1 = CameraControls.registerElement ("puzzleDoor1");
pDoorBase = CameraControls.registerElement ("puzzleDoor1.pDoorBase");
p1rot4 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1rot4");
p1rot3 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1rot3");
p1rot2 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1rot2");
p1rot1 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1rot1");
p1bBot1 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1bBot1");
p1bBot2 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1bBot2");
p1bLeft1 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1bLeft1");
p1bLeft2 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1bLeft2");
p1bRight1 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1bRight1");
p1bRight2 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1bRight2");
p1bTop1 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1bTop1");
p1bTop2 = CameraControls.registerElement ("puzzleDoor1.pDoorBase.p1bTop2");
// templePuzzleHolder1 holds twelve p2 pieces, two of each of six kinds. Each kind gets its own
// two-entry list: p2bBotList, p2bLeftList, p2bRightList, p2bTopList, p2rotLeftList and
// p2rotRightList. This holder has no blocker entry, unlike templePuzzleHolder2.
// templePuzzleHolderList puts holder 1 before holder 2.
templePuzzleHolder1 = CameraControls.registerElement ("templePuzzleHolder1");
p2bTop2 = CameraControls.registerElement ("templePuzzleHolder1.p2bTop2");
p2bTop1 = CameraControls.registerElement ("templePuzzleHolder1.p2bTop1");
p2bRight2 = CameraControls.registerElement ("templePuzzleHolder1.p2bRight2");
p2bRight1 = CameraControls.registerElement ("templePuzzleHolder1.p2bRight1");
p2bLeft2 = CameraControls.registerElement ("templePuzzleHolder1.p2bLeft2");
p2bLeft1 = CameraControls.registerElement ("templePuzzleHolder1.p2bLeft1");
p2bBot2 = CameraControls.registerElement ("templePuzzleHolder1.p2bBot2");
p2bBot1 = CameraControls.registerElement ("templePuzzleHolder1.p2bBot1");
p2rotLeft1 = CameraControls.registerElement ("templePuzzleHolder1.p2rotLeft1");
p2rotRight1 = CameraControls.registerElement ("templePuzzleHolder1.p2rotRight1");
p2rotLeft2 = CameraControls.registerElement ("templePuzzleHolder1.p2rotLeft2");
p2rotRight2 = CameraControls.registerElement ("templePuzzleHolder1.p2rotRight2");
camPuzzleDoor1 = CameraControls.registerElement ("camPuzzleDoor1");
bigDoor1Zoom = CameraControls.registerElement ("bigDoor1Zoom");
// plankBridge4, 3 and 1 are registered here, and plankBridge2 a little later, after the wpa
// waypoints. plankBridgeList lists all four in number order.
plankBridge4 = CameraControls.registerElement ("plankBridge4");
plankBridge3 = CameraControls.registerElement ("plankBridge3");
plankBridge1 = CameraControls.registerElement ("plankBridge1");
Cylinder = CameraControls.registerElement ("Cylinder");
// The ro2Platform entries are registered as 3, 4, 5, 2, 1 and the risingPlatform entries as 2 then
// 1, with camPlatforms2 between them. ro2PlatformList and risingPlatformList both store them from
// 1 upward. camPlatforms2 becomes the only entry of camPlatformsList.
risingPlatform2 = CameraControls.registerElement ("risingPlatform2");
ro2Platform3 = CameraControls.registerElement ("ro2Platform3");
ro2Platform4 = CameraControls.registerElement ("ro2Platform4");
ro2Platform5 = CameraControls.registerElement ("ro2Platform5");
ro2Platform2 = CameraControls.registerElement ("ro2Platform2");
risingPlatform1 = CameraControls.registerElement ("risingPlatform1");
camPlatforms2 = CameraControls.registerElement ("camPlatforms2");
ro2Platform1 = CameraControls.registerElement ("ro2Platform1");
camFirstRotators = CameraControls.registerElement ("camFirstRotators");
roPlatform2 = CameraControls.registerElement ("roPlatform2");
roPlatform1 = CameraControls.registerElement ("roPlatform1");
wpa4 = CameraControls.registerElement ("wpa4");
wpa3 = CameraControls.registerElement ("wpa3");
wpa2 = CameraControls.registerElement ("wpa2");
wpa1 = CameraControls.registerElement ("wpa1");
plankBridge2 = CameraControls.registerElement ("plankBridge2");
// tracksDrop holds tracksDrop2. tracksDropList holds only tracksDrop2, since tracksDrop itself has
// no trailing digit.
tracksDrop = CameraControls.registerElement ("tracksDrop");
tracksDrop2 = CameraControls.registerElement ("tracksDrop.tracksDrop2");
doorBig1 = CameraControls.registerElement ("doorBig1");
puzzle2Zoom = CameraControls.registerElement ("puzzle2Zoom");
camPuzzle2 = CameraControls.registerElement ("camPuzzle2");
// puzzle2Holder holds seven numbered squares, four movers, a goal mover, empPuzzle2_hole and
// puzzle2Hider. Only the numbered squares reach empPuzzle2_List, and only the four movers reach
// puzzle2MoverList. The hole, the hider and the goal mover stay as fields.
puzzle2Holder = CameraControls.registerElement ("puzzle2Holder");
empPuzzle2_hole = CameraControls.registerElement ("puzzle2Holder.empPuzzle2_hole");
puzzle2Hider = CameraControls.registerElement ("puzzle2Holder.puzzle2Hider");
puzzle2Mover1 = CameraControls.registerElement ("puzzle2Holder.puzzle2Mover1");
puzzle2Mover2 = CameraControls.registerElement ("puzzle2Holder.puzzle2Mover2");
empPuzzle2_1 = CameraControls.registerElement ("puzzle2Holder.empPuzzle2_1");
empPuzzle2_2 = CameraControls.registerElement ("puzzle2Holder.empPuzzle2_2");
empPuzzle2_3 = CameraControls.registerElement ("puzzle2Holder.empPuzzle2_3");
empPuzzle2_4 = CameraControls.registerElement ("puzzle2Holder.empPuzzle2_4");
empPuzzle2_5 = CameraControls.registerElement ("puzzle2Holder.empPuzzle2_5");
empPuzzle2_6 = CameraControls.registerElement ("puzzle2Holder.empPuzzle2_6");
empPuzzle2_7 = CameraControls.registerElement ("puzzle2Holder.empPuzzle2_7");
puzzle2Mover3 = CameraControls.registerElement ("puzzle2Holder.puzzle2Mover3");
puzzle2Mover4 = CameraControls.registerElement ("puzzle2Holder.puzzle2Mover4");
puzzle2GoalMover = CameraControls.registerElement ("puzzle2Holder.puzzle2GoalMover");
puzzle1Zoom = CameraControls.registerElement ("puzzle1Zoom");
camPuzzle1 = CameraControls.registerElement ("camPuzzle1");
// puzzle1Holder holds eleven numbered squares, three movers and a goal mover. empPuzzle1_List and
// puzzle1MoverList store the squares and movers in rising number, so empPuzzle1_List[10] is
// empPuzzle1_11.
puzzle1Holder = CameraControls.registerElement ("puzzle1Holder");
puzzle1GoalMover = CameraControls.registerElement ("puzzle1Holder.puzzle1GoalMover");
puzzle1Mover3 = CameraControls.registerElement ("puzzle1Holder.puzzle1Mover3");
puzzle1Mover2 = CameraControls.registerElement ("puzzle1Holder.puzzle1Mover2");
puzzle1Mover1 = CameraControls.registerElement ("puzzle1Holder.puzzle1Mover1");
empPuzzle1_11 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_11");
empPuzzle1_10 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_10");
empPuzzle1_9 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_9");
empPuzzle1_7 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_7");
empPuzzle1_8 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_8");
empPuzzle1_6 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_6");
empPuzzle1_5 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_5");
empPuzzle1_3 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_3");
empPuzzle1_4 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_4");
empPuzzle1_2 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_2");
empPuzzle1_1 = CameraControls.registerElement ("puzzle1Holder.empPuzzle1_1");
firstRoomZoom = CameraControls.registerElement ("firstRoomZoom");
house = CameraControls.registerElement ("house");
empDoor1 = CameraControls.registerElement ("empDoor1");
doorTemple = CameraControls.registerElement ("empDoor1.doorTemple");
// gatePortOut holds puzzle4Holder, whose children are sixteen numbered squares, three s-numbered
// entries, two rotating plasters, two movers and a goal mover. One child is named empPuzzle1_s4.
// By its name it goes into empPuzzle1_sList as that list's only entry, not into empPuzzle4_sList,
// which holds s1 to s3.
gatePortOut = CameraControls.registerElement ("gatePortOut");
puzzle4Holder = CameraControls.registerElement ("gatePortOut.puzzle4Holder");
empPuzzle4_s3 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_s3");
empPuzzle4_s2 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_s2");
empPuzzle4_s1 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_s1");
puzzle4RotatingPlaster2 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.puzzle4RotatingPlaster2");
empPuzzle4_15 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_15");
empPuzzle4_10 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_10");
empPuzzle4_5 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_5");
empPuzzle4_2 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_2");
puzzle4GoalMover = CameraControls.registerElement ("gatePortOut.puzzle4Holder.puzzle4GoalMover");
puzzle4Mover1 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.puzzle4Mover1");
puzzle4Mover2 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.puzzle4Mover2");
empPuzzle4_9 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_9");
empPuzzle1_s4 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle1_s4");
empPuzzle4_11 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_11");
empPuzzle4_8 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_8");
empPuzzle4_4 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_4");
empPuzzle4_7 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_7");
empPuzzle4_3 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_3");
empPuzzle4_13 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_13");
empPuzzle4_16 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_16");
empPuzzle4_1 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_1");
empPuzzle4_14 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_14");
empPuzzle4_6 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_6");
empPuzzle4_12 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.empPuzzle4_12");
puzzle4RotatingPlaster1 = CameraControls.registerElement ("gatePortOut.puzzle4Holder.puzzle4RotatingPlaster1");
templeZoom = CameraControls.registerElement ("templeZoom");
laddersRise = CameraControls.registerElement ("laddersRise");
// gateTemple2 holds lever1Gate1 and lever2Gate1. Each lever is the only entry of its own list,
// lever1GateList and lever2GateList, and gateTemple2 is the only entry of gateTempleList.
gateTemple2 = CameraControls.registerElement ("gateTemple2");
lever1Gate1 = CameraControls.registerElement ("gateTemple2.lever1Gate1");
lever2Gate1 = CameraControls.registerElement ("gateTemple2.lever2Gate1");
// empHandleHolder holds handleBase, which holds handleDoor1 and handleDoor2, and handleDoorList
// collects the two doors. item_handle is a separate top-level name in no list.
empHandleHolder = CameraControls.registerElement ("empHandleHolder");
handleBase = CameraControls.registerElement ("empHandleHolder.handleBase");
handleDoor1 = CameraControls.registerElement ("empHandleHolder.handleBase.handleDoor1");
handleDoor2 = CameraControls.registerElement ("empHandleHolder.handleBase.handleDoor2");
item_handle = CameraControls.registerElement ("item_handle");
// portalKeyPickup is top-level, while portalKeyPlaced and zadnji are registered under portalGate.
// None of the three is in a list.
portalKeyPickup = CameraControls.registerElement ("portalKeyPickup");
portalGate = CameraControls.registerElement ("portalGate");
portalKeyPlaced = CameraControls.registerElement ("portalGate.portalKeyPlaced");
zadnji = CameraControls.registerElement ("portalGate.zadnji");
// These last five pots follow the same pattern as the pots at the top: each pot is registered,
// then its pieces right after it. Each pot's pieces go into that pot's own list, such as
// pot2_List, and the pots themselves go into potList.
pot2 = CameraControls.registerElement ("pot2");
pot2_1 = CameraControls.registerElement ("pot2.pot2_1");
pot2_2 = CameraControls.registerElement ("pot2.pot2_2");
pot2_3 = CameraControls.registerElement ("pot2.pot2_3");
pot3 = CameraControls.registerElement ("pot3");
pot3_1 = CameraControls.registerElement ("pot3.pot3_1");
pot3_2 = CameraControls.registerElement ("pot3.pot3_2");
pot3_3 = CameraControls.registerElement ("pot3.pot3_3");
pot47 = CameraControls.registerElement ("pot47");
pot47_1 = CameraControls.registerElement ("pot47.pot47_1");
pot47_2 = CameraControls.registerElement ("pot47.pot47_2");
pot47_3 = CameraControls.registerElement ("pot47.pot47_3");
pot5 = CameraControls.registerElement ("pot5");
pot5_1 = CameraControls.registerElement ("pot5.pot5_1");
pot5_2 = CameraControls.registerElement ("pot5.pot5_2");
pot5_3 = CameraControls.registerElement ("pot5.pot5_3");
pot6 = CameraControls.registerElement ("pot6");
pot6_1 = CameraControls.registerElement ("pot6.pot6_1");
pot6_2 = CameraControls.registerElement ("pot6.pot6_2");
pot6_3 = CameraControls.registerElement ("pot6.pot6_3");
pot6_4 = CameraControls.registerElement ("pot6.pot6_4");
// From here on every line only reads fields assigned above, which is why the lists come last. An
// array built before a field's registration would keep that field's earlier value in its slot even
// after the field is assigned. No list reads another list, so the order of the list lines among
// themselves does not matter.
p2bBotList = new Element[]{p2bBot1, p2bBot2};
p3bBotList = new Element[]{p3bBot1, p3bBot2};
p3bLeftList = new Element[]{p3bLeft1, p3bLeft2, p3bLeft3};
// platform2HolderList, like several lists below, has a single entry. A loop over it runs once, and
// index 0 is its only valid index.
platform2HolderList = new Element[]{platform2Holder2};
pot2_List = new Element[]{pot2_1, pot2_2, pot2_3};
// The squares are written out by number even though they were registered in shuffled order, so
// empPuzzle3_List[i] is the square numbered i + 1. Index 0 is empPuzzle3_1, and index 17, the
// last, is empPuzzle3_18.
empPuzzle3_List = new Element[]{empPuzzle3_1, empPuzzle3_2, empPuzzle3_3, empPuzzle3_4, empPuzzle3_5, empPuzzle3_6, empPuzzle3_7, empPuzzle3_8, empPuzzle3_9, empPuzzle3_10, empPuzzle3_11, empPuzzle3_12, empPuzzle3_13, empPuzzle3_14, empPuzzle3_15, empPuzzle3_16, empPuzzle3_17, empPuzzle3_18};
roPlatformList = new Element[]{roPlatform1, roPlatform2};
pot5_List = new Element[]{pot5_1, pot5_2, pot5_3};
p2rotLeftList = new Element[]{p2rotLeft1, p2rotLeft2};
p3rotLeftList = new Element[]{p3rotLeft1, p3rotLeft2, p3rotLeft3};
lever1GateList = new Element[]{lever1Gate1};
puzzle4RotatingPlasterList = new Element[]{puzzle4RotatingPlaster1, puzzle4RotatingPlaster2};
pot3_List = new Element[]{pot3_1, pot3_2, pot3_3};
// p1rotList holds the four rotators under pDoorBase, indexes 0 to 3 for p1rot1 to p1rot4.
p1rotList = new Element[]{p1rot1, p1rot2, p1rot3, p1rot4};
gateTempleList = new Element[]{gateTemple2};
empPuzzle1_List = new Element[]{empPuzzle1_1, empPuzzle1_2, empPuzzle1_3, empPuzzle1_4, empPuzzle1_5, empPuzzle1_6, empPuzzle1_7, empPuzzle1_8, empPuzzle1_9, empPuzzle1_10, empPuzzle1_11};
// Mover counts differ per puzzle: four here, three in puzzle1MoverList, and two each in
// puzzle3MoverList and puzzle4MoverList. Shared code has to take the count from the array's
// Length.
puzzle2MoverList = new Element[]{puzzle2Mover1, puzzle2Mover2, puzzle2Mover3, puzzle2Mover4};
pot8_List = new Element[]{pot8_1, pot8_2, pot8_3, pot8_4};
ro2PlatformList = new Element[]{ro2Platform1, ro2Platform2, ro2Platform3, ro2Platform4, ro2Platform5};
riserTrackHandleList = new Element[]{riserTrackHandle1, riserTrackHandle2};
// empPuzzle2_hole is left out, so the seven entries are exactly the numbered squares, with index 6
// being empPuzzle2_7.
empPuzzle2_List = new Element[]{empPuzzle2_1, empPuzzle2_2, empPuzzle2_3, empPuzzle2_4, empPuzzle2_5, empPuzzle2_6, empPuzzle2_7};
puzzleDoorList = new Element[]{puzzleDoor1};
p2bLeftList = new Element[]{p2bLeft1, p2bLeft2};
pot47_List = new Element[]{pot47_1, pot47_2, pot47_3};
leverStartRotatorList = new Element[]{leverStartRotator2};
camPuzzleList = new Element[]{camPuzzle1, camPuzzle2};
puzzle1MoverList = new Element[]{puzzle1Mover1, puzzle1Mover2, puzzle1Mover3};
pot9_List = new Element[]{pot9_1, pot9_2, pot9_3};
handleDoorList = new Element[]{handleDoor1, handleDoor2};
p1bTopList = new Element[]{p1bTop1, p1bTop2};
camLaddersViaList = new Element[]{camLaddersVia1, camLaddersVia2};
// p4rotRightList has four entries while the other p4 lists have three, and p4rotLeft has no list.
// The p4 set therefore does not mirror the p3 set, which has three left and three right rotators.
p4rotRightList = new Element[]{p4rotRight1, p4rotRight2, p4rotRight3, p4rotRight4};
camTopPlatformViaList = new Element[]{camTopPlatformVia1, camTopPlatformVia2};
p2bTopList = new Element[]{p2bTop1, p2bTop2};
puzzle3MoverList = new Element[]{puzzle3Mover1, puzzle3Mover2};
p2rotRightList = new Element[]{p2rotRight1, p2rotRight2};
// wpList holds all 67 plain waypoints, wp0 through wp66, in number order, so wpList[i] is the
// waypoint numbered i and the last valid index is 66. The wpa and wpb series are kept in their own
// lists and do not appear here.
wpList = new Element[]{wp0, wp1, wp2, wp3, wp4, wp5, wp6, wp7, wp8, wp9, wp10, wp11, wp12, wp13, wp14, wp15, wp16, wp17, wp18, wp19, wp20, wp21, wp22, wp23, wp24, wp25, wp26, wp27, wp28, wp29, wp30, wp31, wp32, wp33, wp34, wp35, wp36, wp37, wp38, wp39, wp40, wp41, wp42, wp43, wp44, wp45, wp46, wp47, wp48, wp49, wp50, wp51, wp52, wp53, wp54, wp55, wp56, wp57, wp58, wp59, wp60, wp61, wp62, wp63, wp64, wp65, wp66};
pot18_List = new Element[]{pot18_1, pot18_2, pot18_3};
camPlatformsList = new Element[]{camPlatforms2};
empPuzzle1_sList = new Element[]{empPuzzle1_s4};
// noteList gathers note1, note2 and note3 in number order from three different places in the
// dotted names: under the cart, under pot18 and at top level.
noteList = new Element[]{note1, note2, note3};
// doorBigList is one of the few lists that start at 0: index 0 is doorBig0 and index 2 is
// doorBig2.
doorBigList = new Element[]{doorBig0, doorBig1, doorBig2};
risingPlatformList = new Element[]{risingPlatform1, risingPlatform2};
p3rotRightList = new Element[]{p3rotRight1, p3rotRight2, p3rotRight3};
camPuzzleDoorList = new Element[]{camPuzzleDoor1};
p4bBotList = new Element[]{p4bBot1, p4bBot2, p4bBot3};
puzzle4MoverList = new Element[]{puzzle4Mover1, puzzle4Mover2};
tracksDropList = new Element[]{tracksDrop2};
templePuzzleHolderList = new Element[]{templePuzzleHolder1, templePuzzleHolder2};
camPlatforms2ViaList = new Element[]{camPlatforms2Via1, camPlatforms2Via2};
camRisingTrackList = new Element[]{camRisingTrack1, camRisingTrack2};
camTemplePuzzleList = new Element[]{camTemplePuzzle1};
camElevatorViaList = new Element[]{camElevatorVia1};
rotatorPlatformList = new Element[]{rotatorPlatform1, rotatorPlatform2};
lever2GateList = new Element[]{lever2Gate1};
// empPuzzle4_sList holds s1, s2 and s3 in that order, the reverse of their registration.
// empPuzzle1_s4 is not here.
empPuzzle4_sList = new Element[]{empPuzzle4_s1, empPuzzle4_s2, empPuzzle4_s3};
p1bLeftList = new Element[]{p1bLeft1, p1bLeft2};
startHolderList = new Element[]{startHolder1, startHolder2};
p1bBotList = new Element[]{p1bBot1, p1bBot2};
handlePortList = new Element[]{handlePort1, handlePort2};
pot6_List = new Element[]{pot6_1, pot6_2, pot6_3, pot6_4};
p2bRightList = new Element[]{p2bRight1, p2bRight2};
// empPuzzle4_List holds the sixteen numbered squares of puzzle4Holder, from index 0 for
// empPuzzle4_1 through index 15 for empPuzzle4_16. The s entries, the plasters and the movers are
// kept out.
empPuzzle4_List = new Element[]{empPuzzle4_1, empPuzzle4_2, empPuzzle4_3, empPuzzle4_4, empPuzzle4_5, empPuzzle4_6, empPuzzle4_7, empPuzzle4_8, empPuzzle4_9, empPuzzle4_10, empPuzzle4_11, empPuzzle4_12, empPuzzle4_13, empPuzzle4_14, empPuzzle4_15, empPuzzle4_16};
// wpbList starts at wpb1, so each index is one below the waypoint's number.
wpbList = new Element[]{wpb1, wpb2, wpb3, wpb4, wpb5, wpb6, wpb7, wpb8, wpb9, wpb10, wpb11, wpb12, wpb13};
platforms2rotatorList = new Element[]{platforms2rotator1, platforms2rotator2, platforms2rotator3, platforms2rotator4, platforms2rotator5};
pot17_List = new Element[]{pot17_1, pot17_2, pot17_3};
p4bLeftList = new Element[]{p4bLeft1, p4bLeft2, p4bLeft3};
empDoorList = new Element[]{empDoor1};
p3bTopList = new Element[]{p3bTop1, p3bTop2};
p3bRightList = new Element[]{p3bRight1, p3bRight2, p3bRight3};
plankBridgeList = new Element[]{plankBridge1, plankBridge2, plankBridge3, plankBridge4};
camPortViaList = new Element[]{camPortVia1, camPortVia2};
camBigGateList = new Element[]{camBigGate2};
p4bTopList = new Element[]{p4bTop1, p4bTop2, p4bTop3};
pot13_List = new Element[]{pot13_1, pot13_2, pot13_3};
pot15_List = new Element[]{pot15_1, pot15_2};
camTempleList = new Element[]{camTemple1};
ladderDoorList = new Element[]{ladderDoor1, ladderDoor2};
pot7_List = new Element[]{pot7_1, pot7_2, pot7_3};
wheelsList = new Element[]{wheels1, wheels2};
p4bRightList = new Element[]{p4bRight1, p4bRight2, p4bRight3};
// wpaList gathers wpa1 to wpa5 from two places in the method: wpa5 near the top and the other four
// near the plank bridges.
wpaList = new Element[]{wpa1, wpa2, wpa3, wpa4, wpa5};
// potList stores the twelve pots by rising number, but the numbers have gaps, so an index is not a
// pot number. potList[0] is pot2, potList[7] is pot13 and potList[11] is pot47. Piece counts vary:
// pot6 and pot8 have four pieces, pot15 has two, and the rest have three.
potList = new Element[]{pot2, pot3, pot5, pot6, pot7, pot8, pot9, pot13, pot15, pot17, pot18, pot47};
camRightTempleList = new Element[]{camRightTemple1};
// This is the last list built. Once this line runs, every field and every list of the class has
// been assigned for this call of initLevel.
p1bRightList = new Element[]{p1bRight1, p1bRight2};

}
/// <summary>
/// Each field below stays at its type's default value until initLevel assigns it. After that it
/// holds whatever registerElement returned, and each field is named after the last part of the
/// string it was looked up with.
/// </summary>
public static Element platformDownSecret;
public static Element secretHint;
public static Element leftRotatorsTopZoom;
public static Element noteBlocker;
public static Element wpa5;
public static Element startBack3Zoom;
public static Element startBack1Zoom;
public static Element startBack2Zoom;
/// <summary>
/// The pot fields come in groups of a pot followed by its numbered pieces. The pieces are copied
/// into that pot's own list, pot18_List for these three, and the pot into potList.
/// </summary>
public static Element pot18;
public static Element pot18_3;
public static Element pot18_2;
public static Element pot18_1;
public static Element note2;
public static Element note3;
public static Element pot17;
public static Element pot17_3;
public static Element pot17_2;
public static Element pot17_1;
public static Element pot15;
public static Element pot15_2;
public static Element pot15_1;
public static Element pot13;
public static Element pot13_3;
public static Element pot13_2;
public static Element pot13_1;
public static Element pot8;
public static Element pot8_4;
public static Element pot8_3;
public static Element pot8_2;
public static Element pot8_1;
public static Element pot7;
public static Element pot7_3;
public static Element pot7_2;
public static Element pot7_1;
public static Element pot9;
public static Element pot9_3;
public static Element pot9_2;
public static Element pot9_1;
public static Element backToCartZoom;
public static Element camPlatforms2Via2;
public static Element camPlatforms2Via1;
public static Element camTopPlatformViaUp;
public static Element startRoParent;
public static Element roPlatformStart;
public static Element cart;
public static Element note1;
public static Element wheels2;
public static Element wheels1;
public static Element camCart;
public static Element cartControl;
public static Element cartEnterZoom;
public static Element Plane;
public static Element camCartRight;
public static Element cartRightZoom;
public static Element startHolder1;
public static Element leverStartRotator;
public static Element cartLeftZoom;
public static Element startHolder2;
public static Element leverStartRotator2;
public static Element camCartLeft;
public static Element camCartLook;
public static Element camPuzzle2Action;
public static Element camPuzzle1Action;
public static Element doorBig0;
public static Element camMain;
public static Element Cube;
public static Element camElevatorVia1;
public static Element camFinish;
/// <summary>
/// The plain waypoint fields are declared in the falling order they are registered in. wpList, not
/// this declaration order, decides how code indexes them.
/// </summary>
public static Element wp66;
public static Element wp65;
public static Element wp64;
public static Element wp63;
public static Element wp62;
public static Element wp61;
public static Element wp60;
public static Element wp59;
public static Element wp58;
public static Element wp57;
public static Element wp56;
public static Element wp55;
public static Element wp54;
public static Element wp53;
public static Element wp52;
public static Element wp51;
public static Element wp50;
public static Element wp49;
public static Element wp48;
/// <summary>
/// These wpb fields are the separate thirteen-entry series collected in wpbList.
/// </summary>
public static Element wpb13;
public static Element wpb12;
public static Element wpb11;
public static Element wpb10;
public static Element wpb9;
public static Element wpb8;
public static Element wpb7;
public static Element wpb6;
public static Element wpb5;
public static Element wpb4;
public static Element wpb3;
public static Element wpb2;
public static Element wpb1;
public static Element wp47;
public static Element wp46;
public static Element wp45;
public static Element wp44;
public static Element wp43;
public static Element wp42;
public static Element wp41;
public static Element wp40;
public static Element temple2InZoom;
public static Element wp39;
public static Element wp38;
public static Element wp37;
public static Element wp36;
public static Element wp35;
public static Element wp34;
public static Element wp33;
public static Element wp32;
public static Element wp31;
public static Element wp30;
public static Element wp29;
public static Element wp28;
public static Element wp27;
public static Element wp26;
public static Element wp25;
public static Element wp24;
public static Element wp23;
public static Element wp22;
public static Element wp21;
public static Element wp20;
public static Element wp19;
public static Element wp18;
public static Element wp17;
public static Element wp16;
public static Element wp15;
public static Element wp14;
public static Element wp13;
public static Element wp12;
public static Element wp11;
public static Element wp10;
public static Element wp9;
public static Element wp8;
public static Element wp7;
public static Element wp6;
public static Element wp5;
public static Element wp4;
public static Element wp3;
/// <summary>
/// wp0 is declared between wp3 and wp2, matching its registration, and it is index 0 of wpList.
/// </summary>
public static Element wp0;
public static Element wp2;
public static Element wp1;
public static Element portalKeyPlace;
public static Element camPortal;
public static Element camPortVia2;
public static Element camPortVia1;
public static Element goPortZoom;
public static Element beforePortZoom;
public static Element elevatorZoom;
/// <summary>
/// These fields hold the elevator and its nested camera and lever objects, and none of them is in a
/// list.
/// </summary>
public static Element elevator;
public static Element empCamLift;
public static Element camElevator;
public static Element leverElevatorHolder;
public static Element leverElevator;
public static Element camElevatorOut;
public static Element camBigGateInsideVia;
public static Element empKeyHolder;
public static Element portalBase;
public static Element handlePort2;
public static Element handlePort1;
public static Element portalOpenHandle;
public static Element bigGateInZoom;
public static Element bigGateOutZoom;
public static Element camBigGateInside;
/// <summary>
/// These p4 fields belong to the gate under doorBig2. p4rotLeft is the only one of them not copied
/// into a list.
/// </summary>
public static Element doorBig2;
public static Element bigGate2Holder;
public static Element p4bBot3;
public static Element p4bTop3;
public static Element p4rotRight3;
public static Element p4bTop2;
public static Element p4bTop1;
public static Element p4bRight2;
public static Element p4bRight1;
public static Element p4bLeft2;
public static Element p4bLeft1;
public static Element p4bBot2;
public static Element p4bBot1;
public static Element p4rotRight1;
public static Element p4rotRight2;
public static Element p4rotLeft;
public static Element p4bLeft3;
public static Element p4bRight3;
public static Element p4rotRight4;
public static Element camBigGate2;
public static Element camRisingTrack2;
public static Element platform2Holder2;
public static Element riserTrackHandle2;
public static Element secondRiserZoom;
public static Element handlePlace;
public static Element platforms2Holder;
public static Element goBackUpLever;
public static Element platforms2rotator5;
public static Element platforms2rotator4;
public static Element platforms2rotator2;
public static Element platforms2rotator1;
public static Element handlePiecePlaceTo;
public static Element platforms2rotator3;
public static Element rightThing;
public static Element camLaddersVia2;
public static Element camLaddersVia1;
public static Element ladderDoor2;
public static Element ladderDoor1;
public static Element temple2LaddersZoom;
public static Element temple2PuzzleZoom;
public static Element camTemple2Action;
public static Element camTemple2Puzzle;
/// <summary>
/// puzzle3SquareHolder, puzzle3RotatingPlaster and puzzle3GoalMover are held only in their fields.
/// The squares and the two movers are also reachable through empPuzzle3_List and puzzle3MoverList.
/// </summary>
public static Element puzzle3SquareHolder;
public static Element empPuzzle3_12;
public static Element empPuzzle3_11;
public static Element empPuzzle3_9;
public static Element empPuzzle3_5;
public static Element empPuzzle3_6;
public static Element puzzle3RotatingPlaster;
public static Element empPuzzle3_15;
public static Element empPuzzle3_16;
public static Element empPuzzle3_18;
public static Element empPuzzle3_1;
public static Element empPuzzle3_13;
public static Element empPuzzle3_14;
public static Element empPuzzle3_2;
public static Element empPuzzle3_3;
public static Element empPuzzle3_4;
public static Element empPuzzle3_8;
public static Element empPuzzle3_7;
public static Element empPuzzle3_17;
public static Element empPuzzle3_10;
public static Element puzzle3Mover1;
public static Element puzzle3Mover2;
public static Element puzzle3GoalMover;
public static Element camTemple2In;
public static Element camActionItem;
public static Element camTemple1IItem;
public static Element temple1InsideMidZoom;
public static Element templePuzzleHolder2;
/// <summary>
/// temple1p2Blocker shares templePuzzleHolder2 with the p3 pieces but is in no list.
/// </summary>
public static Element temple1p2Blocker;
public static Element p3rotLeft3;
public static Element p3rotRight3;
public static Element p3bRight3;
public static Element p3bLeft3;
public static Element p3rotLeft2;
public static Element p3rotRight2;
public static Element p3rotRight1;
public static Element p3rotLeft1;
public static Element p3bBot1;
public static Element p3bBot2;
public static Element p3bLeft1;
public static Element p3bLeft2;
public static Element p3bRight1;
public static Element p3bRight2;
public static Element p3bTop1;
public static Element p3bTop2;
public static Element camRightTemple1;
public static Element temple1InsideRightZoom;
public static Element temple1InsideLeftZoom;
public static Element camTemple1Inside;
public static Element camTemplePuzzle1;
public static Element camTemple2Door;
public static Element temple2OutZoom;
public static Element platform2Holder;
public static Element riserTrackHandle1;
public static Element camRisingTrack1;
public static Element firstRiserZoom;
public static Element templeZoomInside;
public static Element platform1Holder;
public static Element rotatorPlatform2;
public static Element rotatorPlatform1;
public static Element camTemple1;
public static Element camTopPlatformVia2;
public static Element camTopPlatformVia1;
public static Element firstPlatformZoom;
/// <summary>
/// puzzleDoor1 is the sole entry of puzzleDoorList. pDoorBase is in no list, and the twelve p1
/// pieces below it are spread over five lists.
/// </summary>
public static Element puzzleDoor1;
public static Element pDoorBase;
public static Element p1rot4;
public static Element p1rot3;
public static Element p1rot2;
public static Element p1rot1;
public static Element p1bBot1;
public static Element p1bBot2;
public static Element p1bLeft1;
public static Element p1bLeft2;
public static Element p1bRight1;
public static Element p1bRight2;
public static Element p1bTop1;
public static Element p1bTop2;
public static Element templePuzzleHolder1;
public static Element p2bTop2;
public static Element p2bTop1;
public static Element p2bRight2;
public static Element p2bRight1;
public static Element p2bLeft2;
public static Element p2bLeft1;
public static Element p2bBot2;
public static Element p2bBot1;
public static Element p2rotLeft1;
public static Element p2rotRight1;
public static Element p2rotLeft2;
public static Element p2rotRight2;
public static Element camPuzzleDoor1;
public static Element bigDoor1Zoom;
public static Element plankBridge4;
public static Element plankBridge3;
public static Element plankBridge1;
public static Element Cylinder;
public static Element risingPlatform2;
public static Element ro2Platform3;
public static Element ro2Platform4;
public static Element ro2Platform5;
public static Element ro2Platform2;
public static Element risingPlatform1;
public static Element camPlatforms2;
public static Element ro2Platform1;
public static Element camFirstRotators;
public static Element roPlatform2;
public static Element roPlatform1;
public static Element wpa4;
public static Element wpa3;
public static Element wpa2;
public static Element wpa1;
public static Element plankBridge2;
public static Element tracksDrop;
public static Element tracksDrop2;
public static Element doorBig1;
public static Element puzzle2Zoom;
public static Element camPuzzle2;
public static Element puzzle2Holder;
/// <summary>
/// empPuzzle2_hole and puzzle2Hider are children of puzzle2Holder that no list includes.
/// </summary>
public static Element empPuzzle2_hole;
public static Element puzzle2Hider;
public static Element puzzle2Mover1;
public static Element puzzle2Mover2;
public static Element empPuzzle2_1;
public static Element empPuzzle2_2;
public static Element empPuzzle2_3;
public static Element empPuzzle2_4;
public static Element empPuzzle2_5;
public static Element empPuzzle2_6;
public static Element empPuzzle2_7;
public static Element puzzle2Mover3;
public static Element puzzle2Mover4;
public static Element puzzle2GoalMover;
public static Element puzzle1Zoom;
public static Element camPuzzle1;
public static Element puzzle1Holder;
public static Element puzzle1GoalMover;
public static Element puzzle1Mover3;
public static Element puzzle1Mover2;
public static Element puzzle1Mover1;
public static Element empPuzzle1_11;
public static Element empPuzzle1_10;
public static Element empPuzzle1_9;
public static Element empPuzzle1_7;
public static Element empPuzzle1_8;
public static Element empPuzzle1_6;
public static Element empPuzzle1_5;
public static Element empPuzzle1_3;
public static Element empPuzzle1_4;
public static Element empPuzzle1_2;
public static Element empPuzzle1_1;
public static Element firstRoomZoom;
public static Element house;
public static Element empDoor1;
public static Element doorTemple;
public static Element gatePortOut;
public static Element puzzle4Holder;
public static Element empPuzzle4_s3;
public static Element empPuzzle4_s2;
public static Element empPuzzle4_s1;
public static Element puzzle4RotatingPlaster2;
public static Element empPuzzle4_15;
public static Element empPuzzle4_10;
public static Element empPuzzle4_5;
public static Element empPuzzle4_2;
public static Element puzzle4GoalMover;
public static Element puzzle4Mover1;
public static Element puzzle4Mover2;
public static Element empPuzzle4_9;
/// <summary>
/// empPuzzle1_s4 is declared among the puzzle4 fields, matching its registration under
/// puzzle4Holder, but it is collected into empPuzzle1_sList.
/// </summary>
public static Element empPuzzle1_s4;
public static Element empPuzzle4_11;
public static Element empPuzzle4_8;
public static Element empPuzzle4_4;
public static Element empPuzzle4_7;
public static Element empPuzzle4_3;
public static Element empPuzzle4_13;
public static Element empPuzzle4_16;
public static Element empPuzzle4_1;
public static Element empPuzzle4_14;
public static Element empPuzzle4_6;
public static Element empPuzzle4_12;
public static Element puzzle4RotatingPlaster1;
public static Element templeZoom;
public static Element laddersRise;
public static Element gateTemple2;
public static Element lever1Gate1;
public static Element lever2Gate1;
public static Element empHandleHolder;
public static Element handleBase;
public static Element handleDoor1;
public static Element handleDoor2;
public static Element item_handle;
public static Element portalKeyPickup;
public static Element portalGate;
public static Element portalKeyPlaced;
/// <summary>
/// zadnji is registered under portalGate and, like portalKeyPlaced, is reached only through this
/// field.
/// </summary>
public static Element zadnji;
public static Element pot2;
public static Element pot2_1;
public static Element pot2_2;
public static Element pot2_3;
public static Element pot3;
public static Element pot3_1;
public static Element pot3_2;
public static Element pot3_3;
public static Element pot47;
public static Element pot47_1;
public static Element pot47_2;
public static Element pot47_3;
public static Element pot5;
public static Element pot5_1;
public static Element pot5_2;
public static Element pot5_3;
public static Element pot6;
public static Element pot6_1;
public static Element pot6_2;
public static Element pot6_3;
public static Element pot6_4;
/// <summary>
/// The list fields are null until initLevel builds them. Each then holds a new array whose length
/// is fixed by its initializer, and each slot keeps the value its field had at build time. Every
/// field whose name ends in digits sits in exactly one list, named after the rest of its name and
/// sorted by those digits. Nothing builds a list automatically, so a new numbered field must be
/// added to its list by hand.
/// </summary>
public static Element[] p2bBotList;
public static Element[] p3bBotList;
public static Element[] p3bLeftList;
public static Element[] platform2HolderList;
public static Element[] pot2_List;
public static Element[] empPuzzle3_List;
public static Element[] roPlatformList;
public static Element[] pot5_List;
public static Element[] p2rotLeftList;
public static Element[] p3rotLeftList;
public static Element[] lever1GateList;
public static Element[] puzzle4RotatingPlasterList;
public static Element[] pot3_List;
public static Element[] p1rotList;
public static Element[] gateTempleList;
public static Element[] empPuzzle1_List;
public static Element[] puzzle2MoverList;
public static Element[] pot8_List;
public static Element[] ro2PlatformList;
public static Element[] riserTrackHandleList;
public static Element[] empPuzzle2_List;
public static Element[] puzzleDoorList;
public static Element[] p2bLeftList;
public static Element[] pot47_List;
public static Element[] leverStartRotatorList;
public static Element[] camPuzzleList;
public static Element[] puzzle1MoverList;
public static Element[] pot9_List;
public static Element[] handleDoorList;
public static Element[] p1bTopList;
public static Element[] camLaddersViaList;
public static Element[] p4rotRightList;
public static Element[] camTopPlatformViaList;
public static Element[] p2bTopList;
public static Element[] puzzle3MoverList;
public static Element[] p2rotRightList;
/// <summary>
/// wpList is the longest list, with 67 entries.
/// </summary>
public static Element[] wpList;
public static Element[] pot18_List;
public static Element[] camPlatformsList;
public static Element[] empPuzzle1_sList;
public static Element[] noteList;
/// <summary>
/// doorBigList starts at index 0 with doorBig0.
/// </summary>
public static Element[] doorBigList;
public static Element[] risingPlatformList;
public static Element[] p3rotRightList;
public static Element[] camPuzzleDoorList;
public static Element[] p4bBotList;
public static Element[] puzzle4MoverList;
public static Element[] tracksDropList;
public static Element[] templePuzzleHolderList;
public static Element[] camPlatforms2ViaList;
public static Element[] camRisingTrackList;
public static Element[] camTemplePuzzleList;
public static Element[] camElevatorViaList;
public static Element[] rotatorPlatformList;
public static Element[] lever2GateList;
public static Element[] empPuzzle4_sList;
public static Element[] p1bLeftList;
public static Element[] startHolderList;
public static Element[] p1bBotList;
public static Element[] handlePortList;
public static Element[] pot6_List;
public static Element[] p2bRightList;
public static Element[] empPuzzle4_List;
/// <summary>
/// wpbList has 13 entries, one for each wpb field.
/// </summary>
public static Element[] wpbList;
public static Element[] platforms2rotatorList;
public static Element[] pot17_List;
public static Element[] p4bLeftList;
public static Element[] empDoorList;
public static Element[] p3bTopList;
public static Element[] p3bRightList;
public static Element[] plankBridgeList;
public static Element[] camPortViaList;
public static Element[] camBigGateList;
public static Element[] p4bTopList;
public static Element[] pot13_List;
public static Element[] pot15_List;
public static Element[] camTempleList;
public static Element[] ladderDoorList;
public static Element[] pot7_List;
public static Element[] wheelsList;
public static Element[] p4bRightList;
public static Element[] wpaList;
/// <summary>
/// potList holds the twelve pots themselves, while their pieces are in the per-pot lists.
/// </summary>
public static Element[] potList;
public static Element[] camRightTempleList;
/// <summary>
/// p1bRightList holds p1bRight1 and p1bRight2, in that order.
/// </summary>
public static Element[] p1bRightList;

}
