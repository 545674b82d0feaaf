/*
 * Resolves the level's named scene objects through CameraControls.registerElement and keeps each
 * result in a public static field, so other code can reach any object through a field instead of
 * looking it up again. All the work happens in initLevel, in two phases: first one registerElement
 * call per field, then the building of Element arrays from the fields already filled. Nested
 * objects are named as "parent.child", and in every case the parent is registered on an earlier
 * line than its children. Every field and array is static, so all readers share the same values,
 * and each one stays null until initLevel has run.
 */
using System;

using UnityEngine;
using Random=UnityEngine.Random;

/// <summary>
/// Every member declared here is static, so the values belong to the type itself and are shared by
/// all code that reads them.
/// </summary>
public class LevelBase72 : LevelBase
{
/// <summary>
/// Each Element field stays null until initLevel assigns it. The fields are declared in the same
/// order as the registration calls below, which makes it easy to match the two blocks when an entry
/// is added or removed.
/// </summary>
public static Element note2;
public static Element alignmentEmpty;
public static Element camViaMid;
public static Element yardEntranceZoom;
public static Element goUpStairsZoom;
/// <summary>
/// stairs3 is the parent in the names of the next six registrations, from camSecret to camStairs2.
/// Of these, note3 is later put into noteList and camStairs2 into camStairsList.
/// </summary>
public static Element stairs3;
public static Element camSecret;
public static Element goSZoom;
public static Element note3;
public static Element sRight;
public static Element sLeft;
public static Element camStairs2;
public static Element stairs2;
/// <summary>
/// Each lever holder from lHold1 to lHold3 has a child named handleFw. Because the same child name
/// appears under every holder, these fields prefix the holder name, as in lHold3_handleFw, to keep
/// three separate members.
/// </summary>
public static Element lHold3;
public static Element lev3;
public static Element lHold3_handleFw;
public static Element lHold1;
public static Element lHold1_handleFw;
public static Element lev1;
public static Element item_pKey;
public static Element goWheelZoom;
/// <summary>
/// doorMid is the parent in the names of the sixteen registrations from dontLeave3_3 to
/// dontLeave3_4: eight dontLeave3 entries and eight int3 entries. They are declared out of numeric
/// order and sorted into dontLeave3_List and int3_List at the end of initLevel.
/// </summary>
public static Element doorMid;
public static Element dontLeave3_3;
public static Element dontLeave3_2;
public static Element dontLeave3_1;
public static Element dontLeave3_8;
public static Element int3_1;
public static Element int3_2;
public static Element int3_8;
public static Element int3_5;
public static Element int3_6;
public static Element int3_7;
public static Element int3_4;
public static Element int3_3;
public static Element dontLeave3_7;
public static Element dontLeave3_6;
public static Element dontLeave3_5;
public static Element dontLeave3_4;
public static Element camWheel;
public static Element camWheelVia;
/// <summary>
/// portalHolder is the parent in the names of the eight entries from camPortalVia to
/// item_portalKeyPlaced. None of these, and not portalHolder either, is put into an array, so code
/// reaches them only through these fields.
/// </summary>
public static Element portalHolder;
public static Element camPortalVia;
public static Element camPortal;
public static Element camPortalFinish;
public static Element Portal;
public static Element portalKeyHit;
public static Element prednji;
public static Element zadnji;
public static Element item_portalKeyPlaced;
public static Element p3Hider;
public static Element camViaRight;
public static Element camViaLeft;
/// <summary>
/// The unprefixed dontLeave1 to dontLeave4 are separate from the dontLeave2_ and dontLeave3_
/// children of the doors. Only these four are gathered into dontLeaveList.
/// </summary>
public static Element dontLeave2;
public static Element dontLeave3;
public static Element dontLeave4;
public static Element dontLeave1;
public static Element camPuzzle3;
/// <summary>
/// p3Holder is the parent in the names of p3Background, 24 p3Light entries and 6 p3Block entries,
/// 31 registrations in all. Only the lights and the blocks are grouped into arrays; p3Background is
/// reached through its field alone.
/// </summary>
public static Element p3Holder;
public static Element p3Background;
public static Element p3Light17;
public static Element p3Light22;
public static Element p3Light24;
public static Element p3Block6;
public static Element p3Light23;
public static Element p3Block5;
public static Element p3Light2;
public static Element p3Block1;
public static Element p3Light10;
public static Element p3Block3;
public static Element p3Light18;
public static Element p3Light3;
public static Element p3Light7;
public static Element p3Light11;
public static Element p3Light15;
public static Element p3Light19;
public static Element p3Light4;
public static Element p3Block2;
public static Element p3Light12;
public static Element p3Block4;
public static Element p3Light20;
public static Element p3Light5;
public static Element p3Light8;
public static Element p3Light13;
public static Element p3Light16;
public static Element p3Light21;
public static Element p3Light1;
public static Element p3Light6;
public static Element p3Light9;
public static Element p3Light14;
public static Element camActionStairsRight;
public static Element camKey3;
public static Element camStairsBottomRight;
public static Element downRightUpZoom;
public static Element stairsHider2;
public static Element downLeftUpZoom;
public static Element placeKey3Zoom;
public static Element p2Zoom;
public static Element goDownZoom;
public static Element camRightVia2;
public static Element camRightVia1;
public static Element camDoorRightYard;
public static Element goP1Zoom;
public static Element camYardLeft;
public static Element yardMidZoom;
public static Element yardRightZoom;
public static Element yardLeftZoom;
/// <summary>
/// item_pickup3 and camItem3 each become the single entry of item_pickupList and camItemList.
/// item3Placed is kept only in its field.
/// </summary>
public static Element item_pickup3;
public static Element item3Placed;
public static Element camItem3;
public static Element camStairsBottomLeft;
public static Element camActionStairs1;
public static Element camPuzzle2;
/// <summary>
/// p2Holder is the parent in the names of p2Background, 23 p2Light entries and 7 p2Block entries.
/// Puzzle 2 therefore has one light fewer and one block more than puzzle 3, and the arrays built
/// later have matching lengths.
/// </summary>
public static Element p2Holder;
public static Element p2Background;
public static Element p2Light12;
public static Element p2Light9;
public static Element p2Light6;
public static Element p2Light1;
public static Element p2Light18;
public static Element p2Light14;
public static Element p2Light11;
public static Element p2Light8;
public static Element p2Light5;
public static Element p2Light17;
public static Element p2Block6;
public static Element p2Block4;
public static Element p2Block2;
public static Element p2Light4;
public static Element p2Block7;
public static Element p2Light13;
public static Element p2Light10;
public static Element p2Light7;
public static Element p2Light3;
public static Element p2Light16;
public static Element p2Block5;
public static Element p2Block3;
public static Element p2Block1;
public static Element p2Light2;
public static Element p2Light20;
public static Element p2Light21;
public static Element p2Light22;
public static Element p2Light23;
public static Element p2Light19;
public static Element p2Light15;
public static Element stairsHider1;
public static Element stairsRight;
public static Element stairsLeft;
public static Element camMiddleDown;
public static Element Cube;
/// <summary>
/// doorYardRight is the parent of item2Placed and placeKeyDoor2. placeKey3, declared after them, is
/// registered without a parent.
/// </summary>
public static Element doorYardRight;
public static Element item2Placed;
public static Element placeKeyDoor2;
public static Element placeKey3;
public static Element camPuzzle1;
/// <summary>
/// p1Holder is the parent of p1Background and 16 p1Light entries. No p1Block fields exist, so
/// puzzle 1 has lights and no blocks.
/// </summary>
public static Element p1Holder;
public static Element p1Background;
public static Element p1Light8;
public static Element p1Light5;
public static Element p1Light6;
public static Element p1Light7;
public static Element p1Light4;
public static Element p1Light3;
public static Element p1Light2;
public static Element p1Light1;
public static Element p1Light9;
public static Element p1Light10;
public static Element p1Light11;
public static Element p1Light12;
public static Element p1Light16;
public static Element p1Light15;
public static Element p1Light14;
public static Element p1Light13;
public static Element item_2;
public static Element p1Hider;
public static Element camInt2_3;
public static Element camInt2_2;
public static Element Cylinder;
public static Element goEntranceZoom;
public static Element bottomInt1Zoom;
public static Element camDoorBig;
public static Element camInt2;
/// <summary>
/// doorBig2 is the parent in the names of nine entries: dontLeave2_1 to dontLeave2_4 and int2_1 to
/// int2_5.
/// </summary>
public static Element doorBig2;
public static Element dontLeave2_4;
public static Element dontLeave2_3;
public static Element dontLeave2_2;
public static Element dontLeave2_1;
public static Element int2_5;
public static Element int2_4;
public static Element int2_1;
public static Element int2_2;
public static Element int2_3;
public static Element i1Hider;
public static Element item_1;
/// <summary>
/// doorBig1 is the parent of placeKeyDoor and item1Placed only. The int1_ entries that follow are
/// registered without a parent, unlike the int2_ and int3_ entries.
/// </summary>
public static Element doorBig1;
public static Element placeKeyDoor;
public static Element item1Placed;
public static Element int1_3;
public static Element int1_4;
public static Element int1_1;
public static Element int1_2;
public static Element camInt1;
public static Element rightHintBottomZoom;
public static Element camMain;
public static Element dooryLeft;
public static Element lHold2;
public static Element lev2;
public static Element lHold2_handleFw;
public static Element stairs1;
public static Element camStairs1;
public static Element note1;
/// <summary>
/// Ten pots follow the same pattern: a parent pot&lt;N&gt; and three children pot&lt;N&gt;_1 to
/// pot&lt;N&gt;_3. Each parent goes into potList, and each group of three goes into its own
/// pot&lt;N&gt;_List.
/// </summary>
public static Element pot1;
public static Element pot1_1;
public static Element pot1_2;
public static Element pot1_3;
public static Element pot39;
public static Element pot39_1;
public static Element pot39_2;
public static Element pot39_3;
public static Element pot42;
public static Element pot42_1;
public static Element pot42_2;
public static Element pot42_3;
public static Element pot43;
public static Element pot43_1;
public static Element pot43_2;
public static Element pot43_3;
public static Element pot47;
public static Element pot47_1;
public static Element pot47_2;
public static Element pot47_3;
public static Element pot49;
public static Element pot49_1;
public static Element pot49_2;
public static Element pot49_3;
public static Element pot54;
public static Element pot54_1;
public static Element pot54_2;
public static Element pot54_3;
public static Element pot64;
public static Element pot64_1;
public static Element pot64_2;
public static Element pot64_3;
public static Element pot67;
public static Element pot67_1;
public static Element pot67_2;
public static Element pot67_3;
public static Element pot8;
public static Element pot8_1;
public static Element pot8_2;
public static Element pot8_3;
/// <summary>
/// The arrays are null until the end of initLevel, and each call creates new ones. A reference to
/// an array kept from an earlier call still holds the Elements of that call.
/// </summary>
public static Element[] placeKeyDoorList;
public static Element[] pot39_List;
public static Element[] p3LightList;
public static Element[] camKeyList;
public static Element[] dontLeave2_List;
public static Element[] p2BlockList;
public static Element[] pot1_List;
public static Element[] camStairsList;
public static Element[] levList;
public static Element[] pot54_List;
public static Element[] camActionStairsList;
public static Element[] camRightViaList;
public static Element[] p1LightList;
public static Element[] camItemList;
public static Element[] dontLeave3_List;
public static Element[] potList;
public static Element[] int3_List;
public static Element[] p2LightList;
public static Element[] camPuzzleList;
public static Element[] pot8_List;
public static Element[] pot64_List;
public static Element[] int2_List;
public static Element[] pot49_List;
public static Element[] placeKeyList;
public static Element[] int1_List;
public static Element[] pot43_List;
public static Element[] p3BlockList;
public static Element[] item_List;
public static Element[] camIntList;
public static Element[] pot67_List;
public static Element[] noteList;
public static Element[] pot47_List;
public static Element[] lHoldList;
public static Element[] dontLeaveList;
public static Element[] stairsList;
public static Element[] item_pickupList;
public static Element[] doorBigList;
public static Element[] pot42_List;
public static Element[] camInt2_List;
public static Element[] stairsHiderList;
/// <summary>
/// Must run before any field or array here is read, because until then they all hold null. The
/// registrations come first and the arrays last: an array initializer copies the field values as
/// they are at that moment. An array built before its fields were assigned would hold null entries
/// that later assignments would not update. A second call repeats every lookup and rebuilds every
/// array.
/// </summary>
public static void initLevel()
{
// Each string is the object's name, with the parent name and a dot in front for nested objects.
// Except for the three handleFw entries, the field name is the last segment of the string.
note2 = CameraControls.registerElement("note2");
alignmentEmpty = CameraControls.registerElement("alignmentEmpty");
camViaMid = CameraControls.registerElement("camViaMid");
yardEntranceZoom = CameraControls.registerElement("yardEntranceZoom");
goUpStairsZoom = CameraControls.registerElement("goUpStairsZoom");
stairs3 = CameraControls.registerElement("stairs3");
// These six names place camSecret, goSZoom, note3, sRight, sLeft and camStairs2 under the stairs3
// registered just above. Throughout initLevel, each parent line comes before its children.
camSecret = CameraControls.registerElement("stairs3.camSecret");
goSZoom = CameraControls.registerElement("stairs3.goSZoom");
note3 = CameraControls.registerElement("stairs3.note3");
sRight = CameraControls.registerElement("stairs3.sRight");
sLeft = CameraControls.registerElement("stairs3.sLeft");
camStairs2 = CameraControls.registerElement("stairs3.camStairs2");
stairs2 = CameraControls.registerElement("stairs2");
lHold3 = CameraControls.registerElement("lHold3");
// Within lHold3 the lever lev3 is registered before handleFw, while lHold1 below registers
// handleFw first. The order of the calls does not matter, because each string names its own parent
// and child.
lev3 = CameraControls.registerElement("lHold3.lev3");
lHold3_handleFw = CameraControls.registerElement("lHold3.handleFw");
lHold1 = CameraControls.registerElement("lHold1");
lHold1_handleFw = CameraControls.registerElement("lHold1.handleFw");
lev1 = CameraControls.registerElement("lHold1.lev1");
item_pKey = CameraControls.registerElement("item_pKey");
goWheelZoom = CameraControls.registerElement("goWheelZoom");
doorMid = CameraControls.registerElement("doorMid");
// The doorMid children are registered in the order 3, 2, 1, 8, then the int3 entries, then 7, 6,
// 5, 4. The numeric order exists only in the arrays built at the end.
dontLeave3_3 = CameraControls.registerElement("doorMid.dontLeave3_3");
dontLeave3_2 = CameraControls.registerElement("doorMid.dontLeave3_2");
dontLeave3_1 = CameraControls.registerElement("doorMid.dontLeave3_1");
dontLeave3_8 = CameraControls.registerElement("doorMid.dontLeave3_8");
int3_1 = CameraControls.registerElement("doorMid.int3_1");
int3_2 = CameraControls.registerElement("doorMid.int3_2");
int3_8 = CameraControls.registerElement("doorMid.int3_8");
int3_5 = CameraControls.registerElement("doorMid.int3_5");
int3_6 = CameraControls.registerElement("doorMid.int3_6");
int3_7 = CameraControls.registerElement("doorMid.int3_7");
int3_4 = CameraControls.registerElement("doorMid.int3_4");
int3_3 = CameraControls.registerElement("doorMid.int3_3");
dontLeave3_7 = CameraControls.registerElement("doorMid.dontLeave3_7");
dontLeave3_6 = CameraControls.registerElement("doorMid.dontLeave3_6");
dontLeave3_5 = CameraControls.registerElement("doorMid.dontLeave3_5");
dontLeave3_4 = CameraControls.registerElement("doorMid.dontLeave3_4");
camWheel = CameraControls.registerElement("camWheel");
camWheelVia = CameraControls.registerElement("camWheelVia");
portalHolder = CameraControls.registerElement("portalHolder");
// Registered as children of portalHolder, so every name here starts with that prefix.
camPortalVia = CameraControls.registerElement("portalHolder.camPortalVia");
camPortal = CameraControls.registerElement("portalHolder.camPortal");
camPortalFinish = CameraControls.registerElement("portalHolder.camPortalFinish");
Portal = CameraControls.registerElement("portalHolder.Portal");
portalKeyHit = CameraControls.registerElement("portalHolder.portalKeyHit");
prednji = CameraControls.registerElement("portalHolder.prednji");
zadnji = CameraControls.registerElement("portalHolder.zadnji");
item_portalKeyPlaced = CameraControls.registerElement("portalHolder.item_portalKeyPlaced");
p3Hider = CameraControls.registerElement("p3Hider");
camViaRight = CameraControls.registerElement("camViaRight");
camViaLeft = CameraControls.registerElement("camViaLeft");
dontLeave2 = CameraControls.registerElement("dontLeave2");
dontLeave3 = CameraControls.registerElement("dontLeave3");
dontLeave4 = CameraControls.registerElement("dontLeave4");
dontLeave1 = CameraControls.registerElement("dontLeave1");
camPuzzle3 = CameraControls.registerElement("camPuzzle3");
p3Holder = CameraControls.registerElement("p3Holder");
// The p3 lights and blocks are registered in no numeric order, starting with p3Light17. Code that
// needs them by number should use p3LightList and p3BlockList rather than the order of these
// calls.
p3Background = CameraControls.registerElement("p3Holder.p3Background");
p3Light17 = CameraControls.registerElement("p3Holder.p3Light17");
p3Light22 = CameraControls.registerElement("p3Holder.p3Light22");
p3Light24 = CameraControls.registerElement("p3Holder.p3Light24");
p3Block6 = CameraControls.registerElement("p3Holder.p3Block6");
p3Light23 = CameraControls.registerElement("p3Holder.p3Light23");
p3Block5 = CameraControls.registerElement("p3Holder.p3Block5");
p3Light2 = CameraControls.registerElement("p3Holder.p3Light2");
p3Block1 = CameraControls.registerElement("p3Holder.p3Block1");
p3Light10 = CameraControls.registerElement("p3Holder.p3Light10");
p3Block3 = CameraControls.registerElement("p3Holder.p3Block3");
p3Light18 = CameraControls.registerElement("p3Holder.p3Light18");
p3Light3 = CameraControls.registerElement("p3Holder.p3Light3");
p3Light7 = CameraControls.registerElement("p3Holder.p3Light7");
p3Light11 = CameraControls.registerElement("p3Holder.p3Light11");
p3Light15 = CameraControls.registerElement("p3Holder.p3Light15");
p3Light19 = CameraControls.registerElement("p3Holder.p3Light19");
p3Light4 = CameraControls.registerElement("p3Holder.p3Light4");
p3Block2 = CameraControls.registerElement("p3Holder.p3Block2");
p3Light12 = CameraControls.registerElement("p3Holder.p3Light12");
p3Block4 = CameraControls.registerElement("p3Holder.p3Block4");
p3Light20 = CameraControls.registerElement("p3Holder.p3Light20");
p3Light5 = CameraControls.registerElement("p3Holder.p3Light5");
p3Light8 = CameraControls.registerElement("p3Holder.p3Light8");
p3Light13 = CameraControls.registerElement("p3Holder.p3Light13");
p3Light16 = CameraControls.registerElement("p3Holder.p3Light16");
p3Light21 = CameraControls.registerElement("p3Holder.p3Light21");
p3Light1 = CameraControls.registerElement("p3Holder.p3Light1");
p3Light6 = CameraControls.registerElement("p3Holder.p3Light6");
p3Light9 = CameraControls.registerElement("p3Holder.p3Light9");
p3Light14 = CameraControls.registerElement("p3Holder.p3Light14");
camActionStairsRight = CameraControls.registerElement("camActionStairsRight");
camKey3 = CameraControls.registerElement("camKey3");
camStairsBottomRight = CameraControls.registerElement("camStairsBottomRight");
downRightUpZoom = CameraControls.registerElement("downRightUpZoom");
stairsHider2 = CameraControls.registerElement("stairsHider2");
downLeftUpZoom = CameraControls.registerElement("downLeftUpZoom");
placeKey3Zoom = CameraControls.registerElement("placeKey3Zoom");
p2Zoom = CameraControls.registerElement("p2Zoom");
goDownZoom = CameraControls.registerElement("goDownZoom");
camRightVia2 = CameraControls.registerElement("camRightVia2");
camRightVia1 = CameraControls.registerElement("camRightVia1");
camDoorRightYard = CameraControls.registerElement("camDoorRightYard");
goP1Zoom = CameraControls.registerElement("goP1Zoom");
camYardLeft = CameraControls.registerElement("camYardLeft");
yardMidZoom = CameraControls.registerElement("yardMidZoom");
yardRightZoom = CameraControls.registerElement("yardRightZoom");
yardLeftZoom = CameraControls.registerElement("yardLeftZoom");
item_pickup3 = CameraControls.registerElement("item_pickup3");
item3Placed = CameraControls.registerElement("item3Placed");
camItem3 = CameraControls.registerElement("camItem3");
camStairsBottomLeft = CameraControls.registerElement("camStairsBottomLeft");
camActionStairs1 = CameraControls.registerElement("camActionStairs1");
camPuzzle2 = CameraControls.registerElement("camPuzzle2");
p2Holder = CameraControls.registerElement("p2Holder");
// The p2 children are likewise registered out of numeric order, starting with p2Light12.
// p2LightList and p2BlockList restore that order.
p2Background = CameraControls.registerElement("p2Holder.p2Background");
p2Light12 = CameraControls.registerElement("p2Holder.p2Light12");
p2Light9 = CameraControls.registerElement("p2Holder.p2Light9");
p2Light6 = CameraControls.registerElement("p2Holder.p2Light6");
p2Light1 = CameraControls.registerElement("p2Holder.p2Light1");
p2Light18 = CameraControls.registerElement("p2Holder.p2Light18");
p2Light14 = CameraControls.registerElement("p2Holder.p2Light14");
p2Light11 = CameraControls.registerElement("p2Holder.p2Light11");
p2Light8 = CameraControls.registerElement("p2Holder.p2Light8");
p2Light5 = CameraControls.registerElement("p2Holder.p2Light5");
p2Light17 = CameraControls.registerElement("p2Holder.p2Light17");
p2Block6 = CameraControls.registerElement("p2Holder.p2Block6");
p2Block4 = CameraControls.registerElement("p2Holder.p2Block4");
p2Block2 = CameraControls.registerElement("p2Holder.p2Block2");
p2Light4 = CameraControls.registerElement("p2Holder.p2Light4");
p2Block7 = CameraControls.registerElement("p2Holder.p2Block7");
p2Light13 = CameraControls.registerElement("p2Holder.p2Light13");
p2Light10 = CameraControls.registerElement("p2Holder.p2Light10");
p2Light7 = CameraControls.registerElement("p2Holder.p2Light7");
p2Light3 = CameraControls.registerElement("p2Holder.p2Light3");
p2Light16 = CameraControls.registerElement("p2Holder.p2Light16");
p2Block5 = CameraControls.registerElement("p2Holder.p2Block5");
p2Block3 = CameraControls.registerElement("p2Holder.p2Block3");
p2Block1 = CameraControls.registerElement("p2Holder.p2Block1");
p2Light2 = CameraControls.registerElement("p2Holder.p2Light2");
p2Light20 = CameraControls.registerElement("p2Holder.p2Light20");
p2Light21 = CameraControls.registerElement("p2Holder.p2Light21");
p2Light22 = CameraControls.registerElement("p2Holder.p2Light22");
p2Light23 = CameraControls.registerElement("p2Holder.p2Light23");
p2Light19 = CameraControls.registerElement("p2Holder.p2Light19");
p2Light15 = CameraControls.registerElement("p2Holder.p2Light15");
stairsHider1 = CameraControls.registerElement("stairsHider1");
stairsRight = CameraControls.registerElement("stairsRight");
stairsLeft = CameraControls.registerElement("stairsLeft");
camMiddleDown = CameraControls.registerElement("camMiddleDown");
Cube = CameraControls.registerElement("Cube");
doorYardRight = CameraControls.registerElement("doorYardRight");
// placeKeyDoor2, the child of doorYardRight, becomes the single entry of placeKeyDoorList.
item2Placed = CameraControls.registerElement("doorYardRight.item2Placed");
placeKeyDoor2 = CameraControls.registerElement("doorYardRight.placeKeyDoor2");
placeKey3 = CameraControls.registerElement("placeKey3");
camPuzzle1 = CameraControls.registerElement("camPuzzle1");
p1Holder = CameraControls.registerElement("p1Holder");
// The p1 lights are registered as 8, 5, 6, 7, 4, 3, 2, 1, 9 to 12, then 16 down to 13. p1LightList
// puts them back in ascending order.
p1Background = CameraControls.registerElement("p1Holder.p1Background");
p1Light8 = CameraControls.registerElement("p1Holder.p1Light8");
p1Light5 = CameraControls.registerElement("p1Holder.p1Light5");
p1Light6 = CameraControls.registerElement("p1Holder.p1Light6");
p1Light7 = CameraControls.registerElement("p1Holder.p1Light7");
p1Light4 = CameraControls.registerElement("p1Holder.p1Light4");
p1Light3 = CameraControls.registerElement("p1Holder.p1Light3");
p1Light2 = CameraControls.registerElement("p1Holder.p1Light2");
p1Light1 = CameraControls.registerElement("p1Holder.p1Light1");
p1Light9 = CameraControls.registerElement("p1Holder.p1Light9");
p1Light10 = CameraControls.registerElement("p1Holder.p1Light10");
p1Light11 = CameraControls.registerElement("p1Holder.p1Light11");
p1Light12 = CameraControls.registerElement("p1Holder.p1Light12");
p1Light16 = CameraControls.registerElement("p1Holder.p1Light16");
p1Light15 = CameraControls.registerElement("p1Holder.p1Light15");
p1Light14 = CameraControls.registerElement("p1Holder.p1Light14");
p1Light13 = CameraControls.registerElement("p1Holder.p1Light13");
item_2 = CameraControls.registerElement("item_2");
p1Hider = CameraControls.registerElement("p1Hider");
camInt2_3 = CameraControls.registerElement("camInt2_3");
camInt2_2 = CameraControls.registerElement("camInt2_2");
Cylinder = CameraControls.registerElement("Cylinder");
goEntranceZoom = CameraControls.registerElement("goEntranceZoom");
bottomInt1Zoom = CameraControls.registerElement("bottomInt1Zoom");
camDoorBig = CameraControls.registerElement("camDoorBig");
camInt2 = CameraControls.registerElement("camInt2");
doorBig2 = CameraControls.registerElement("doorBig2");
// Both groups under doorBig2 are registered out of order. They are sorted into dontLeave2_List and
// int2_List below.
dontLeave2_4 = CameraControls.registerElement("doorBig2.dontLeave2_4");
dontLeave2_3 = CameraControls.registerElement("doorBig2.dontLeave2_3");
dontLeave2_2 = CameraControls.registerElement("doorBig2.dontLeave2_2");
dontLeave2_1 = CameraControls.registerElement("doorBig2.dontLeave2_1");
int2_5 = CameraControls.registerElement("doorBig2.int2_5");
int2_4 = CameraControls.registerElement("doorBig2.int2_4");
int2_1 = CameraControls.registerElement("doorBig2.int2_1");
int2_2 = CameraControls.registerElement("doorBig2.int2_2");
int2_3 = CameraControls.registerElement("doorBig2.int2_3");
i1Hider = CameraControls.registerElement("i1Hider");
item_1 = CameraControls.registerElement("item_1");
doorBig1 = CameraControls.registerElement("doorBig1");
// placeKeyDoor is a child of doorBig1 and is not placed in any array. Code reaches it only through
// this field.
placeKeyDoor = CameraControls.registerElement("doorBig1.placeKeyDoor");
item1Placed = CameraControls.registerElement("doorBig1.item1Placed");
// int1_1 to int1_4 are registered without a parent. int1_List sorts them into ascending order.
int1_3 = CameraControls.registerElement("int1_3");
int1_4 = CameraControls.registerElement("int1_4");
int1_1 = CameraControls.registerElement("int1_1");
int1_2 = CameraControls.registerElement("int1_2");
camInt1 = CameraControls.registerElement("camInt1");
rightHintBottomZoom = CameraControls.registerElement("rightHintBottomZoom");
camMain = CameraControls.registerElement("camMain");
dooryLeft = CameraControls.registerElement("dooryLeft");
lHold2 = CameraControls.registerElement("lHold2");
lev2 = CameraControls.registerElement("lHold2.lev2");
lHold2_handleFw = CameraControls.registerElement("lHold2.handleFw");
stairs1 = CameraControls.registerElement("stairs1");
// camStairs1 is nested under stairs1 and becomes camStairsList[0]. camStairs2, which sits under
// stairs3, becomes camStairsList[1].
camStairs1 = CameraControls.registerElement("stairs1.camStairs1");
note1 = CameraControls.registerElement("note1");
pot1 = CameraControls.registerElement("pot1");
// Each pot child is named with its own pot as the parent, so pot1.pot1_1 and pot39.pot39_1 stay
// distinct.
pot1_1 = CameraControls.registerElement("pot1.pot1_1");
pot1_2 = CameraControls.registerElement("pot1.pot1_2");
pot1_3 = CameraControls.registerElement("pot1.pot1_3");
pot39 = CameraControls.registerElement("pot39");
pot39_1 = CameraControls.registerElement("pot39.pot39_1");
pot39_2 = CameraControls.registerElement("pot39.pot39_2");
pot39_3 = CameraControls.registerElement("pot39.pot39_3");
pot42 = CameraControls.registerElement("pot42");
pot42_1 = CameraControls.registerElement("pot42.pot42_1");
pot42_2 = CameraControls.registerElement("pot42.pot42_2");
pot42_3 = CameraControls.registerElement("pot42.pot42_3");
pot43 = CameraControls.registerElement("pot43");
pot43_1 = CameraControls.registerElement("pot43.pot43_1");
pot43_2 = CameraControls.registerElement("pot43.pot43_2");
pot43_3 = CameraControls.registerElement("pot43.pot43_3");
pot47 = CameraControls.registerElement("pot47");
pot47_1 = CameraControls.registerElement("pot47.pot47_1");
pot47_2 = CameraControls.registerElement("pot47.pot47_2");
pot47_3 = CameraControls.registerElement("pot47.pot47_3");
pot49 = CameraControls.registerElement("pot49");
pot49_1 = CameraControls.registerElement("pot49.pot49_1");
pot49_2 = CameraControls.registerElement("pot49.pot49_2");
pot49_3 = CameraControls.registerElement("pot49.pot49_3");
pot54 = CameraControls.registerElement("pot54");
pot54_1 = CameraControls.registerElement("pot54.pot54_1");
pot54_2 = CameraControls.registerElement("pot54.pot54_2");
pot54_3 = CameraControls.registerElement("pot54.pot54_3");
pot64 = CameraControls.registerElement("pot64");
pot64_1 = CameraControls.registerElement("pot64.pot64_1");
pot64_2 = CameraControls.registerElement("pot64.pot64_2");
pot64_3 = CameraControls.registerElement("pot64.pot64_3");
pot67 = CameraControls.registerElement("pot67");
pot67_1 = CameraControls.registerElement("pot67.pot67_1");
pot67_2 = CameraControls.registerElement("pot67.pot67_2");
pot67_3 = CameraControls.registerElement("pot67.pot67_3");
pot8 = CameraControls.registerElement("pot8");
pot8_1 = CameraControls.registerElement("pot8.pot8_1");
pot8_2 = CameraControls.registerElement("pot8.pot8_2");
pot8_3 = CameraControls.registerElement("pot8.pot8_3");
// From here on every field is assigned, so each array captures registered Elements. Most lists of
// numbered objects are written in ascending order even where the registrations were not, so index
// i holds item number i + 1.
placeKeyDoorList = new Element[]{placeKeyDoor2};
pot39_List = new Element[]{pot39_1, pot39_2, pot39_3};
// p3LightList has 24 entries: index 0 is p3Light1 and index 23 is p3Light24, although registration
// began with p3Light17.
p3LightList = new Element[]{p3Light1, p3Light2, p3Light3, p3Light4, p3Light5, p3Light6, p3Light7, p3Light8, p3Light9, p3Light10, p3Light11, p3Light12, p3Light13, p3Light14, p3Light15, p3Light16, p3Light17, p3Light18, p3Light19, p3Light20, p3Light21, p3Light22, p3Light23, p3Light24};
camKeyList = new Element[]{camKey3};
dontLeave2_List = new Element[]{dontLeave2_1, dontLeave2_2, dontLeave2_3, dontLeave2_4};
// p2BlockList has seven entries, so p2BlockList[6] is p2Block7. p3BlockList below has six.
p2BlockList = new Element[]{p2Block1, p2Block2, p2Block3, p2Block4, p2Block5, p2Block6, p2Block7};
pot1_List = new Element[]{pot1_1, pot1_2, pot1_3};
// camStairsList pairs camStairs1, from under stairs1, with camStairs2, from under stairs3.
camStairsList = new Element[]{camStairs1, camStairs2};
// levList and lHoldList use the same order. For example, levList[1] is lev2, the child of
// lHoldList[1], which is lHold2. The same index links each lever to its holder for all three.
levList = new Element[]{lev1, lev2, lev3};
pot54_List = new Element[]{pot54_1, pot54_2, pot54_3};
// camActionStairsList, camItemList, camKeyList, placeKeyList and item_pickupList each hold one
// Element, so index 0 is their only valid index. For camItemList that entry is camItem3.
camActionStairsList = new Element[]{camActionStairs1};
// camRightViaList holds camRightVia1 then camRightVia2, the reverse of their registration order.
camRightViaList = new Element[]{camRightVia1, camRightVia2};
// p1LightList has 16 entries, from p1Light1 at index 0 to p1Light16 at index 15.
p1LightList = new Element[]{p1Light1, p1Light2, p1Light3, p1Light4, p1Light5, p1Light6, p1Light7, p1Light8, p1Light9, p1Light10, p1Light11, p1Light12, p1Light13, p1Light14, p1Light15, p1Light16};
camItemList = new Element[]{camItem3};
// dontLeave3_List holds eight entries in the order 1 to 8, although they were registered as 3, 2,
// 1, 8, 7, 6, 5, 4.
dontLeave3_List = new Element[]{dontLeave3_1, dontLeave3_2, dontLeave3_3, dontLeave3_4, dontLeave3_5, dontLeave3_6, dontLeave3_7, dontLeave3_8};
// potList orders the ten pot parents by number (1, 8, 39, 42, 43, 47, 49, 54, 64, 67), not by
// registration. So potList[2] is pot39, although pot39 was the second pot registered. potList does
// not link to the child lists; the children of pot39 are found through pot39_List.
potList = new Element[]{pot1, pot8, pot39, pot42, pot43, pot47, pot49, pot54, pot64, pot67};
// int3_List has eight entries, int2_List five and int1_List four, so each door group needs its own
// loop bound.
int3_List = new Element[]{int3_1, int3_2, int3_3, int3_4, int3_5, int3_6, int3_7, int3_8};
// p2LightList has 23 entries, so its last index is 22. Index 23 exists only in p3LightList.
p2LightList = new Element[]{p2Light1, p2Light2, p2Light3, p2Light4, p2Light5, p2Light6, p2Light7, p2Light8, p2Light9, p2Light10, p2Light11, p2Light12, p2Light13, p2Light14, p2Light15, p2Light16, p2Light17, p2Light18, p2Light19, p2Light20, p2Light21, p2Light22, p2Light23};
// camPuzzleList puts the cameras for puzzles 1, 2 and 3 at indexes 0, 1 and 2. The holders
// p1Holder to p3Holder are not in any array.
camPuzzleList = new Element[]{camPuzzle1, camPuzzle2, camPuzzle3};
pot8_List = new Element[]{pot8_1, pot8_2, pot8_3};
pot64_List = new Element[]{pot64_1, pot64_2, pot64_3};
int2_List = new Element[]{int2_1, int2_2, int2_3, int2_4, int2_5};
pot49_List = new Element[]{pot49_1, pot49_2, pot49_3};
placeKeyList = new Element[]{placeKey3};
int1_List = new Element[]{int1_1, int1_2, int1_3, int1_4};
pot43_List = new Element[]{pot43_1, pot43_2, pot43_3};
// p3BlockList has six entries, one fewer than p2BlockList.
p3BlockList = new Element[]{p3Block1, p3Block2, p3Block3, p3Block4, p3Block5, p3Block6};
// item_List holds only item_1 and item_2. item_pKey is in no array, and item_pickup3 goes into
// item_pickupList.
item_List = new Element[]{item_1, item_2};
// camIntList pairs camInt1 with camInt2. The numbered camInt2_2 and camInt2_3 go into camInt2_List
// instead.
camIntList = new Element[]{camInt1, camInt2};
pot67_List = new Element[]{pot67_1, pot67_2, pot67_3};
// noteList mixes two unprefixed notes with note3, which is nested under stairs3. The index still
// follows the note number.
noteList = new Element[]{note1, note2, note3};
pot47_List = new Element[]{pot47_1, pot47_2, pot47_3};
lHoldList = new Element[]{lHold1, lHold2, lHold3};
// dontLeaveList holds only the four unprefixed dontLeave entries, none of the door children.
dontLeaveList = new Element[]{dontLeave1, dontLeave2, dontLeave3, dontLeave4};
// stairsList holds the three stair parents. stairsLeft and stairsRight are separate objects and
// are not included.
stairsList = new Element[]{stairs1, stairs2, stairs3};
item_pickupList = new Element[]{item_pickup3};
// doorBigList holds doorBig1 and doorBig2 only. doorMid, doorYardRight and dooryLeft are reached
// through their own fields.
doorBigList = new Element[]{doorBig1, doorBig2};
pot42_List = new Element[]{pot42_1, pot42_2, pot42_3};
camInt2_List = new Element[]{camInt2_2, camInt2_3};
// stairsHiderList holds the two stair hiders in number order. p1Hider, p3Hider and i1Hider are not
// part of it.
stairsHiderList = new Element[]{stairsHider1, stairsHider2};
}
}
