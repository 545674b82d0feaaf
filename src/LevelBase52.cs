/*
 * Looks up every scene object the level logic refers to and keeps each result in a public static
 * Element field, then gathers numbered families of those fields into arrays. All state is static
 * and shared by every reader of LevelBase52. The fields stay null until initLevel runs. The arrays
 * are built only after every registration call, because each array copies the field values at the
 * moment it is created. Nested objects are named as dot-separated paths that begin with their
 * parent's name. Most arrays sort numbered members into ascending order so code can index them,
 * but several hold only a subset of a family.
 */
using UnityEngine;



/// <summary>
/// Adds only static members to LevelBase, so there is a single shared set of these references
/// however many instances exist. Nothing declared here reads or writes per-instance state.
/// </summary>
public class LevelBase52 : LevelBase{ //ROOM 52


	//Elements on scene
	
	public static Element camLaserTower;
	/// <summary>
	/// These fields, from camLaserTower down to zadnji, are filled in initLevel. Each one receives
	/// the result of CameraControls.registerElement called with a string that is either the field
	/// name itself or a dot-separated path ending in it. Static reference fields start out null, so
	/// code that reads any of them before initLevel has run gets null.
	/// </summary>
	public static Element portal2Zoom;
	public static Element camPrePortal;
	public static Element note1;
		public static Element camInsideLeftAction;
	public static Element portalKeyHit;
	public static Element camPortalThrough;
	public static Element portalZoom;
	public static Element camPortal;
	/// <summary>
	/// note2Hider and note2Button sit outside the note family. noteList holds only note1, note2 and
	/// note3, so a loop over noteList never reaches these two, and they must be addressed by name.
	/// </summary>
	public static Element note2Hider;
	/// <summary>
	/// pot22 is registered as a parent, and three children are registered with paths starting
	/// "pot22.": pot22_3, pot2_2 and pot22_1. pot22_List takes only pot22_1 and pot22_3, at indices
	/// 0 and 1. pot2_2 goes into pot2_List beside the children of pot2.
	/// </summary>
	public static Element pot22;
	public static Element pot22_3;
	public static Element pot2_2;
	public static Element pot22_1;
	/// <summary>
	/// pot11, pot44 and pot33 each parent three children with suffixes _1 to _3. The children are
	/// declared in mixed order here, but pot11_List, pot44_List and pot33_List store them as _1,
	/// _2, _3 at indices 0, 1 and 2.
	/// </summary>
	public static Element pot11;
	public static Element pot11_1;
	public static Element pot11_2;
	public static Element pot11_3;
	public static Element pot44;
	public static Element pot44_3;
	public static Element pot44_2;
	public static Element pot44_1;
	public static Element pot33;
	public static Element pot33_3;
	public static Element pot33_2;
	public static Element pot33_1;
	/// <summary>
	/// These three form a chain three levels deep. laserDoorBig's registration string names
	/// laserDoorHolder and laserSecondDoorSphere before it, so renaming either ancestor means
	/// editing every string beneath it.
	/// </summary>
	public static Element laserDoorHolder;
	public static Element laserSecondDoorSphere;
	public static Element laserDoorBig;
	/// <summary>
	/// This family is numbered from 0, unlike most others. camOutViaList puts camOutVia0 at index
	/// 0, so in that array the index equals the number in the name, for example camOutViaList[4] is
	/// camOutVia4.
	/// </summary>
	public static Element camOutVia0;
	public static Element camPuzzle3Action;
	/// <summary>
	/// The five reset hiders are declared from 5 down to 1 and belong to no array. Code that needs
	/// them has to refer to each field by name rather than loop.
	/// </summary>
	public static Element reset5Hider;
	public static Element reset4Hider;
	public static Element reset3Hider;
	public static Element reset2Hider;
	public static Element reset1Hider;
	/// <summary>
	/// empBoxes is the parent in the registration strings of column1 to column4. Those are
	/// registered in the order 4, 3, 2, 1, and columnList reorders them so that columnList[0] is
	/// column1 and columnList[3] is column4.
	/// </summary>
	public static Element empBoxes;
	public static Element column4;
	public static Element column3;
	public static Element column2;
	public static Element column1;
	public static Element goTopDoorZoom;
	public static Element camBigDoor;
	public static Element doorEnd;
	public static Element camRightVia0;
	/// <summary>
	/// The three key-bell fields are registered with bare names that carry no parent segment. Their
	/// strings therefore do not change if other objects are renamed.
	/// </summary>
	public static Element item_keyBell;
	public static Element placeKeyBell;
	public static Element keyBellDoorPlaced;
	public static Element doorBell;
	public static Element bellBell;
	public static Element hint2TopGoZoom;
	/// <summary>
	/// Two hint fields exist, canHintBack2 here and canHintBack further down. canHintBackList holds
	/// only canHintBack2, so a loop over that list skips canHintBack.
	/// </summary>
	public static Element canHintBack2;
	public static Element hint1TopGoZoom;
	public static Element goRotators2Zoom;
	/// <summary>
	/// The holder name uses a lowercase p (riserp2Holder), while its children use an uppercase P
	/// (riserP2_1 to riserP2_9). Every child string begins with the holder's exact spelling. The
	/// nine children are registered out of numeric order, and riserP2_List restores the order 1 to
	/// 9.
	/// </summary>
	public static Element riserp2Holder;
	public static Element riserP2_5;
	public static Element riserP2_4;
	public static Element riserP2_6;
	public static Element riserP2_3;
	public static Element riserP2_1;
	public static Element riserP2_2;
	public static Element riserP2_9;
	public static Element riserP2_7;
	public static Element riserP2_8;
	/// <summary>
	/// camRisers2 is registered as a child of empRiser2CamCrane, and camRisers1 as a child of
	/// empRiserCamCrane. camRisersList pairs them as index 0 for camRisers1 and index 1 for
	/// camRisers2.
	/// </summary>
	public static Element empRiser2CamCrane;
	public static Element camRisers2;
	public static Element camViaInsideTop;
	public static Element camTopKey;
	public static Element goRotatorsZoom;
	public static Element goRotators1Zoom;
	public static Element keyMidTopZoom;
	public static Element camTopIn;
	public static Element camInsideTop;
	public static Element goInTopZoom;
	public static Element empRiserCamCrane;
	public static Element camRisers1;
	public static Element camActionRot;
	public static Element canHintBack;
	/// <summary>
	/// This is the same layout as the second riser holder: nine children named riserP1_1 to
	/// riserP1_9 under a holder spelled with a lowercase p. They are registered in scrambled order
	/// and sorted into riserP1_List.
	/// </summary>
	public static Element riserp1Holder;
	public static Element riserP1_8;
	public static Element riserP1_7;
	public static Element riserP1_9;
	public static Element riserP1_2;
	public static Element riserP1_1;
	public static Element riserP1_3;
	public static Element riserP1_6;
	public static Element riserP1_4;
	public static Element riserP1_5;
	/// <summary>
	/// Three levels: empHandle3Holder contains handle3Base, which contains handle3door1 and
	/// handle3door2. handle3doorList orders the two doors 1 then 2, although door 2 is registered
	/// first.
	/// </summary>
	public static Element empHandle3Holder;
	public static Element handle3Base;
	public static Element handle3door2;
	public static Element handle3door1;
	/// <summary>
	/// Each temple door is registered as the only child of its own emp parent, and no array groups
	/// these doors. The parent and child strings must change together if the scene hierarchy is
	/// renamed.
	/// </summary>
	public static Element empDoorTempleInRight;
	public static Element doorTempleInRight;
	public static Element empDoorTempleLeft;
	public static Element doorTempleLeft;
	public static Element goTempleYardZoom;
	public static Element camTempleInsideVia;
	public static Element camTempleInside;
	/// <summary>
	/// doorOutTemple is the top of the p5 hierarchy. Every p5 dropper, solution, emp point and
	/// p5eset is registered with a path starting "doorOutTemple.p5Holder.". That is 34 + 15 + 54 +
	/// 1 = 104 strings that depend on those two names.
	/// </summary>
	public static Element doorOutTemple;
	public static Element p5Holder;
	/// <summary>
	/// The p5 droppers are declared in scattered order. p5DropperList is what puts them into
	/// numeric sequence, so any index-based code should use that list rather than declaration
	/// order.
	/// </summary>
	public static Element p5Dropper34;
	public static Element p5Dropper29;
	public static Element p5Dropper30;
	public static Element p5Dropper27;
	public static Element p5Dropper25;
	public static Element p5Dropper24;
	public static Element p5Dropper23;
	public static Element p5Dropper21;
	public static Element p5Dropper20;
	public static Element p5Dropper15;
	public static Element p5Dropper5;
	public static Element p5Dropper18;
	public static Element p5Dropper17;
	public static Element p5Dropper16;
	public static Element p5Dropper11;
	public static Element p5Dropper6;
	public static Element p5Dropper1;
	public static Element p5Solution15;
	public static Element p5Solution4;
	public static Element p5Solution6;
	public static Element p5Solution13;
	public static Element p5Solution2;
	/// <summary>
	/// The p5 emp points are declared in no numeric order. empP5_List is the only place where they
	/// are arranged 1 to 54.
	/// </summary>
	public static Element empP5_30;
	public static Element empP5_36;
	public static Element empP5_24;
	public static Element empP5_6;
	public static Element empP5_18;
	public static Element empP5_12;
	public static Element empP5_42;
	public static Element empP5_54;
	public static Element empP5_48;
	public static Element empP5_43;
	public static Element empP5_49;
	public static Element empP5_37;
	public static Element empP5_7;
	public static Element empP5_13;
	public static Element empP5_1;
	public static Element empP5_19;
	public static Element empP5_31;
	public static Element empP5_25;
	public static Element p5Dropper31;
	public static Element p5Dropper12;
	public static Element p5Dropper19;
	public static Element p5Solution7;
	public static Element p5Dropper26;
	public static Element p5Solution12;
	public static Element p5Solution14;
	public static Element p5Solution9;
	public static Element p5Dropper3;
	public static Element p5Dropper8;
	public static Element empP5_9;
	public static Element empP5_15;
	public static Element empP5_3;
	public static Element empP5_21;
	public static Element empP5_34;
	public static Element empP5_35;
	public static Element empP5_33;
	public static Element empP5_27;
	public static Element p5Solution10;
	public static Element p5Dropper4;
	public static Element p5Dropper10;
	public static Element empP5_11;
	public static Element empP5_10;
	public static Element empP5_4;
	public static Element empP5_5;
	public static Element empP5_17;
	public static Element empP5_16;
	public static Element empP5_22;
	public static Element empP5_23;
	/// <summary>
	/// p5eset is registered under the p5 holder like the other p5 pieces but is not placed in any
	/// array.
	/// </summary>
	public static Element p5eset;
	public static Element empP5_29;
	public static Element empP5_28;
	public static Element empP5_26;
	public static Element empP5_32;
	public static Element empP5_20;
	public static Element empP5_2;
	public static Element empP5_14;
	public static Element empP5_8;
	public static Element empP5_38;
	public static Element empP5_50;
	public static Element empP5_44;
	public static Element empP5_46;
	public static Element empP5_47;
	public static Element empP5_41;
	public static Element empP5_40;
	public static Element empP5_45;
	public static Element empP5_51;
	public static Element empP5_53;
	public static Element empP5_52;
	public static Element empP5_39;
	public static Element p5Solution8;
	public static Element p5Solution11;
	public static Element p5Solution1;
	public static Element p5Solution5;
	public static Element p5Solution3;
	public static Element p5Dropper13;
	public static Element p5Dropper9;
	public static Element p5Dropper7;
	public static Element p5Dropper2;
	public static Element p5Dropper14;
	public static Element p5Dropper33;
	public static Element p5Dropper28;
	public static Element p5Dropper32;
	public static Element p5Dropper22;
	public static Element secretZoom;
	/// <summary>
	/// Each leftPuzzleRotN is the parent of startLefttRotatorN, spelled with a double t, and the
	/// right side mirrors this with rightPuzzleRotN and startRightRotatorN. The four related arrays
	/// are each ordered 1 to 3, so a parent and its child share the same index in their respective
	/// lists.
	/// </summary>
	public static Element leftPuzzleRot2;
	public static Element startLefttRotator2;
	public static Element leftPuzzleRot3;
	public static Element startLefttRotator3;
	public static Element leftPuzzleRot1;
	public static Element startLefttRotator1;
	public static Element rightPuzzleRot2;
	public static Element startRightRotator2;
	public static Element rightPuzzleRot3;
	public static Element startRightRotator3;
	public static Element rightPuzzleRot1;
	public static Element startRightRotator1;
	/// <summary>
	/// camBridge without a digit is registered separately from camBridge1 to camBridge3.
	/// camBridgeList holds only the numbered three.
	/// </summary>
	public static Element camGates;
	public static Element camBridge2;
	public static Element startClick3Zoom;
	public static Element camBridge3;
	public static Element camBridge1;
	public static Element startClick2Zoom;
	public static Element startClick1Zoom;
	public static Element camBridge;
	/// <summary>
	/// camStartVia1 is the only member of its family. camStartViaList holds just this one element,
	/// at index 0.
	/// </summary>
	public static Element camStartVia1;
	/// <summary>
	/// Empty, Plane, Cylinder and Cube are registered by their plain names. The name Cube also
	/// opens the registration strings of doorReciver and doorReciver2, which are separate fields.
	/// </summary>
	public static Element Empty;
	public static Element camBellDoor;
	/// <summary>
	/// The two ladder via cameras are declared 2 then 1. camLaddersViaList reverses that to 1 then
	/// 2.
	/// </summary>
	public static Element camLaddersVia2;
	public static Element camLaddersVia1;
	public static Element bellInZoom;
	public static Element camBellVia2;
	public static Element camBellVia1;
	public static Element Plane;
	public static Element goBellZoom;
	public static Element camBell;
	public static Element towerRotoZoom;
	public static Element note2Button;
	public static Element camGrabbers;
	/// <summary>
	/// These fields form a nested chain. empR1 holds r1, r1 holds rG11, and rG11 holds both rG1 and
	/// empR2. The pattern repeats for rings 2 and 3, and r4 sits under rG33. The deepest string has
	/// ten dot-separated segments, so renaming any link near the top touches every string below it.
	/// </summary>
	public static Element empR1;
	public static Element r1;
	public static Element rG11;
	public static Element rG1;
	public static Element empR2;
	public static Element r2;
	public static Element rG22;
	public static Element rG2;
	public static Element empR3;
	public static Element r3;
	public static Element rG33;
	public static Element rG3;
	/// <summary>
	/// r4 has no emp parent of its own and hangs under rG33. This makes rList one element longer
	/// than empRList.
	/// </summary>
	public static Element r4;
	public static Element towerInLaserZoom;
	public static Element towerInZoom;
	public static Element camTowerOutVia;
	public static Element camTowerInterior;
	public static Element camTowerVia;
	public static Element towerZoom;
	public static Element walkway0Zoom;
	/// <summary>
	/// doorOutside is the top of the p4 hierarchy. All p4 droppers, solutions, emp points and
	/// p4reset are registered under "doorOutside.p4Holder.", giving 22 + 10 + 36 + 1 = 69 strings.
	/// </summary>
	public static Element doorOutside;
	public static Element p4Holder;
	/// <summary>
	/// The p4 droppers are declared out of order. p4DropperList sorts them so that p4DropperList[i]
	/// is p4Dropper(i+1).
	/// </summary>
	public static Element p4Dropper8;
	public static Element p4Dropper10;
	public static Element p4Dropper6;
	public static Element p4Dropper3;
	public static Element p4Dropper1;
	public static Element p4Dropper5;
	public static Element p4Dropper2;
	public static Element p4Dropper4;
	public static Element p4Dropper7;
	public static Element p4Dropper11;
	public static Element p4Dropper12;
	public static Element p4Dropper22;
	public static Element p4Dropper18;
	public static Element p4Dropper16;
	public static Element p4Dropper13;
	public static Element p4Dropper19;
	public static Element p4Solution10;
	public static Element p4Solution8;
	public static Element p4Solution9;
	public static Element p4Solution6;
	public static Element p4Solution7;
	public static Element p4Solution5;
	/// <summary>
	/// The p4 emp points are declared out of order; empP4_List holds them as 1 to 36.
	/// </summary>
	public static Element empP4_11;
	public static Element empP4_2;
	public static Element empP4_1;
	public static Element empP4_3;
	public static Element empP4_7;
	public static Element empP4_10;
	public static Element empP4_9;
	public static Element empP4_5;
	public static Element empP4_6;
	public static Element empP4_8;
	public static Element empP4_4;
	public static Element empP4_12;
	public static Element empP4_32;
	public static Element empP4_28;
	public static Element empP4_36;
	public static Element empP4_24;
	public static Element empP4_16;
	public static Element empP4_20;
	public static Element empP4_18;
	public static Element empP4_17;
	/// <summary>
	/// p4reset sits among the p4 pieces in the hierarchy but is left out of every array.
	/// </summary>
	public static Element p4reset;
	public static Element empP4_21;
	public static Element empP4_22;
	public static Element empP4_26;
	public static Element empP4_25;
	public static Element empP4_33;
	public static Element empP4_34;
	public static Element empP4_30;
	public static Element empP4_29;
	public static Element p4Dropper14;
	public static Element p4Dropper15;
	public static Element p4Dropper20;
	public static Element p4Solution3;
	public static Element empP4_19;
	public static Element empP4_15;
	public static Element empP4_13;
	public static Element empP4_14;
	public static Element empP4_23;
	public static Element empP4_35;
	public static Element empP4_27;
	public static Element empP4_31;
	public static Element p4Dropper9;
	public static Element p4Dropper17;
	public static Element p4Dropper21;
	public static Element p4Solution4;
	public static Element p4Solution2;
	public static Element p4Solution1;
	/// <summary>
	/// camOutVia1 to camOutVia4 join camOutVia0 in camOutViaList. camPuzzle4 is grouped with
	/// camPuzzle3 in camPuzzleList instead.
	/// </summary>
	public static Element camOutVia4;
	public static Element camOutVia1;
	public static Element camOutVia2;
	public static Element camPuzzle4;
	public static Element camOutVia3;
	public static Element camTowerOut;
	public static Element walkway2Zoom;
	public static Element walkway1Zoom;
	public static Element upStairs2Zoom;
	public static Element upStairsStartZoom;
	/// <summary>
	/// camUp1 and camUp2 fill camUpList, and camUpVia1 and camUpVia2 fill camUpViaList. Both lists
	/// are ordered 1 then 2, though the declarations run 2 first.
	/// </summary>
	public static Element camUp2;
	public static Element camUpVia2;
	public static Element camUpVia1;
	public static Element camUp1;
	public static Element camSmallLeftInside;
	public static Element puzzle3Zoom;
	public static Element camPuzzle3;
	/// <summary>
	/// Unlike the p4 and p5 holders, p3Holder is registered at the top level. Its children's
	/// strings begin only with "p3Holder.": 10 droppers, 5 solutions, 18 emp points and p3reset.
	/// </summary>
	public static Element p3Holder;
	public static Element p3Solution1;
	public static Element p3Solution2;
	public static Element p3Solution3;
	public static Element p3Solution5;
	public static Element p3Dropper10;
	public static Element p3Dropper8;
	public static Element p3Dropper6;
	public static Element p3Dropper4;
	public static Element p3Dropper2;
	public static Element p3Dropper1;
	public static Element empP3_15;
	public static Element empP3_12;
	public static Element empP3_18;
	public static Element empP3_9;
	public static Element empP3_2;
	public static Element empP3_1;
	public static Element empP3_3;
	public static Element empP3_6;
	public static Element p3Solution4;
	public static Element p3Dropper9;
	public static Element p3Dropper7;
	public static Element p3Dropper3;
	public static Element p3Dropper5;
	public static Element empP3_13;
	public static Element empP3_14;
	public static Element empP3_17;
	public static Element empP3_16;
	public static Element empP3_10;
	public static Element empP3_11;
	public static Element empP3_8;
	public static Element empP3_7;
	/// <summary>
	/// p3reset is registered under p3Holder but belongs to no array.
	/// </summary>
	public static Element p3reset;
	public static Element empP3_4;
	public static Element empP3_5;
	public static Element templeSideWindowsZoom;
	public static Element templeSideInZoom;
	public static Element camWindowsInside;
	public static Element doorTempleSideInterior;
	public static Element camTempleInsideSmall;
	/// <summary>
	/// item_tri, triPlace and triPlaced are three separate top-level registrations with no parent
	/// segment and no array.
	/// </summary>
	public static Element item_tri;
	public static Element triPlace;
	public static Element triPlaced;
	public static Element camTempleSideFront;
	public static Element camTempleSideVia2;
	public static Element camTempleSideVia1;
	public static Element templeSideZoom;
	/// <summary>
	/// doorTempleSide1 is the only member of doorTempleSideList, so that list has length 1.
	/// </summary>
	public static Element doorTempleSide1;
	/// <summary>
	/// p2Holder is top-level. Its children are 5 droppers, 4 solutions, 10 emp points and p2reset,
	/// all registered with paths beginning "p2Holder.".
	/// </summary>
	public static Element p2Holder;
	public static Element p2Solution1;
	public static Element p2Solution3;
	public static Element p2Solution2;
	public static Element p2Dropper2;
	public static Element empP2_2;
	public static Element empP2_1;
	/// <summary>
	/// p2reset is registered under p2Holder and left out of the arrays.
	/// </summary>
	public static Element p2reset;
	public static Element empP2_3;
	public static Element empP2_4;
	public static Element empP2_6;
	public static Element empP2_5;
	public static Element empP2_9;
	public static Element empP2_10;
	public static Element empP2_8;
	public static Element empP2_7;
	public static Element p2Dropper3;
	public static Element p2Dropper1;
	public static Element p2Dropper4;
	public static Element p2Dropper5;
	public static Element p2Solution4;
	/// <summary>
	/// p1Holder is top-level with 4 droppers, 4 solutions, 8 emp points and p1Reset beneath it.
	/// </summary>
	public static Element p1Holder;
	public static Element p1Solution1;
	public static Element p1Solution2;
	public static Element p1Solution3;
	public static Element p1Solution4;
	public static Element p1Dropper4;
	public static Element p1Dropper3;
	public static Element p1Dropper1;
	public static Element p1Dropper2;
	public static Element empP1_5;
	public static Element empP1_6;
	public static Element empP1_8;
	public static Element empP1_7;
	public static Element empP1_3;
	public static Element empP1_4;
	public static Element empP1_2;
	public static Element empP1_1;
	/// <summary>
	/// This reset field is spelled with an uppercase R (p1Reset), unlike p2reset, p3reset and
	/// p4reset. Its registration string uses the same casing.
	/// </summary>
	public static Element p1Reset;
	public static Element t1InsideGoZoom;
	/// <summary>
	/// camColumn is registered as the child of empCamCenter. columnCenterZoom is a separate
	/// top-level registration.
	/// </summary>
	public static Element empCamCenter;
	public static Element camColumn;
	public static Element columnCenterZoom;
	public static Element Cylinder;
	/// <summary>
	/// doorReciver2's string starts with Cube and a numeric segment before the field name. The full
	/// string must be kept exactly as written. doorReciverList contains only this element.
	/// </summary>
	public static Element doorReciver2;
	public static Element templeFrontZoom;
	public static Element doorTempleFront;
	/// <summary>
	/// item_portalKey is registered as a child of portalRiser. item_portalKeyPlaced is registered
	/// at the top level, so the two key objects have different parents.
	/// </summary>
	public static Element portalRiser;
	public static Element item_portalKey;
	public static Element item_portalKeyPlaced;
	public static Element camPortalKey;
	/// <summary>
	/// portalKeyLever is the only child registered under portalHolder.
	/// </summary>
	public static Element portalHolder;
	public static Element portalKeyLever;
	/// <summary>
	/// doorSecretStatic is not in doorSecretList. The four numbered secret doors are declared 4
	/// down to 1, and the list reorders them 1 to 4.
	/// </summary>
	public static Element doorSecretStatic;
	public static Element doorSecret4;
	public static Element doorSecret3;
	public static Element doorSecret2;
	public static Element doorSecret1;
	public static Element camDoorSecret;
	public static Element topBridgeZoom;
	public static Element camLaddersUp2;
	public static Element insideLaddersZoom;
	public static Element camLaddersUp1;
	public static Element startUpZoom;
	public static Element camRightDoor;
	public static Element camRightVia;
	public static Element courtRightZoom;
	public static Element camStartMidVia;
	public static Element startLeftHolder;
	public static Element camPuzzleStartLeft;
	public static Element startLeftInsideZoom;
	public static Element startRightInsideZoom;
	public static Element camPuzzleStartRight;
	public static Element startRightHolder;
	public static Element camFrontLeft;
	public static Element camFrontRight;
	public static Element camStart;
	public static Element startMidZoom;
	public static Element startRightZoom;
	public static Element startLeftZoom;
	public static Element camFrontal;
	public static Element largeGateMid;
	public static Element gateStartRight;
	public static Element gateFront;
	public static Element blocker;
	public static Element Cube;
	public static Element blocker3;
	public static Element camCentral;
	public static Element b;
	public static Element a;
	public static Element centerZoom;
	public static Element camCourt;
	public static Element camMain;
	public static Element Buddha_Statue;
	/// <summary>
	/// camHandle2 is the only camera in camHandleList; that list has one element.
	/// </summary>
	public static Element camHandle2;
	public static Element camt1InsideLeft;
	public static Element camt1InsideLeftVia;
	public static Element camt1InsideRight;
	public static Element camt1InsideRightVia;
	public static Element camTemple1Door;
	public static Element camTemple1Inside;
	/// <summary>
	/// Each temple-1 door is the single child of its own emp parent. The left pair uses a lowercase
	/// l and the right pair an uppercase R, and both strings keep those spellings.
	/// </summary>
	public static Element empDoorT1left;
	public static Element doorT1left;
	public static Element empDoorT1Right;
	public static Element doorT1Right;
	/// <summary>
	/// Three levels: empHandle2Holder contains handle2Base, which contains handle2door1 and
	/// handle2door2. handle2doorList keeps them in order 1 then 2.
	/// </summary>
	public static Element empHandle2Holder;
	public static Element handle2Base;
	public static Element handle2door1;
	public static Element handle2door2;
	public static Element t1HandleZoom;
	public static Element t1InsideLeftZoom;
	public static Element t1InsideRightZoom;
	public static Element t1PuzzleLeftZoom;
	/// <summary>
	/// frontDoorRight parents empShaker1_1 and empShaker1_2, and each of those parents one shaker.
	/// empShaker1_List and shaker1_List share the same index order, so index i in one matches index
	/// i in the other.
	/// </summary>
	public static Element frontDoorRight;
	public static Element empShaker1_2;
	public static Element shaker1_2;
	public static Element empShaker1_1;
	public static Element shaker1_1;
	public static Element doorSecond;
	public static Element bell;
	public static Element gateStartLeft;
	/// <summary>
	/// doorReciver's string also begins with Cube plus a numeric segment, a different one from
	/// doorReciver2's. doorReciver does not appear in doorReciverList.
	/// </summary>
	public static Element doorReciver;
	/// <summary>
	/// laserLeftHolder contains laserLeftSphere, which contains laserBeamLeft, in a three-level
	/// path like the laser door chain above.
	/// </summary>
	public static Element laserLeftHolder;
	public static Element laserLeftSphere;
	public static Element laserBeamLeft;
	/// <summary>
	/// blocker5 and blocker2 join blocker3 in blockerList. The unnumbered blocker is left out, so
	/// blockerList[0] is blocker2 and blockerList[2] is blocker5.
	/// </summary>
	public static Element blocker5;
	public static Element blocker2;
	/// <summary>
	/// leverLaserLeft is registered as the child of laserBigHolder.
	/// </summary>
	public static Element laserBigHolder;
	public static Element leverLaserLeft;
	public static Element towerOutDoors;
	/// <summary>
	/// pot1 parents four children, pot1_1 to pot1_4, which pot1_List holds at indices 0 to 3.
	/// </summary>
	public static Element pot1;
	public static Element pot1_1;
	public static Element pot1_2;
	public static Element pot1_3;
	public static Element pot1_4;
	/// <summary>
	/// Only pot2_1 and pot2_3 are registered under pot2. pot2_List still holds three elements,
	/// taking its middle entry from the pot2_2 field that is registered under pot22.
	/// </summary>
	public static Element pot2;
	public static Element pot2_1;
	public static Element pot2_3;
	public static Element pot3;
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot4;
	public static Element pot4_1;
	public static Element pot4_2;
	public static Element pot4_3;
	public static Element pot5;
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	/// <summary>
	/// pot6 has four children, and a note is registered one level deeper, under pot6_2.
	/// </summary>
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	/// <summary>
	/// note2 is registered as "pot6.pot6_2.note2", a deeper path than note1 and note3, which are
	/// top-level.
	/// </summary>
	public static Element note2;
	public static Element pot6_3;
	public static Element pot6_4;
	/// <summary>
	/// pot8 and pot9 follow the usual pattern. pot9 has four children; pot8 has three.
	/// </summary>
	public static Element pot8;
	public static Element pot8_1;
	public static Element pot8_2;
	public static Element pot8_3;
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	public static Element pot9_4;
	public static Element note3;
	public static Element portalGate;
	/// <summary>
	/// zadnji is the last field registered in initLevel and is placed in no array.
	/// </summary>
	public static Element zadnji;

	
	// Element lists for easy loops
	public static Element[] p2SolutionList;
	/// <summary>
	/// Each array below is null until the last block of initLevel runs. An array stores the
	/// references the fields hold at the moment it is built, so reassigning a single field
	/// afterwards leaves every array unchanged until initLevel runs again.
	/// </summary>
	public static Element[] empRList;
	public static Element[] camPuzzleList;
	/// <summary>
	/// p4SolutionList has 10 entries ordered 1 to 10. The p4 solutions are declared and registered
	/// in scattered order, so this list is the source of their numeric order.
	/// </summary>
	public static Element[] p4SolutionList;
	public static Element[] p1DropperList;
	public static Element[] pot5_List;
	/// <summary>
	/// rGList holds six rings in two groups: indices 0 to 2 are rG1 to rG3, and indices 3 to 5 are
	/// rG11 to rG33.
	/// </summary>
	public static Element[] rGList;
	public static Element[] startRightRotatorList;
	public static Element[] empP1_List;
	public static Element[] pot4_List;
	public static Element[] columnList;
	public static Element[] p4DropperList;
	public static Element[] p3DropperList;
	public static Element[] rList;
	/// <summary>
	/// blockerList has three entries, blocker2, blocker3 and blocker5; the index does not match the
	/// number in the name.
	/// </summary>
	public static Element[] blockerList;
	public static Element[] pot11_List;
	public static Element[] camLaddersViaList;
	public static Element[] empP5_List;
	public static Element[] camRisersList;
	public static Element[] pot1_List;
	public static Element[] empP3_List;
	public static Element[] pot9_List;
	public static Element[] empP4_List;
	public static Element[] startLefttRotatorList;
	public static Element[] handle3doorList;
	public static Element[] leftPuzzleRotList;
	public static Element[] riserP2_List;
	public static Element[] p1SolutionList;
	public static Element[] camUpViaList;
	public static Element[] camBridgeList;
	/// <summary>
	/// canHintBackList has a single entry, canHintBack2.
	/// </summary>
	public static Element[] canHintBackList;
	public static Element[] pot2_List;
	public static Element[] pot6_List;
	public static Element[] doorTempleSideList;
	public static Element[] camOutViaList;
	public static Element[] p2DropperList;
	public static Element[] camUpList;
	public static Element[] pot8_List;
	public static Element[] empShaker1_List;
	public static Element[] camBellViaList;
	/// <summary>
	/// pot22_List has two entries, pot22_1 and pot22_3.
	/// </summary>
	public static Element[] pot22_List;
	/// <summary>
	/// potList holds the twelve parent pots, including pot11, pot22, pot33 and pot44, but no pot7.
	/// </summary>
	public static Element[] potList;
	public static Element[] p5DropperList;
	public static Element[] doorSecretList;
	public static Element[] camHandleList;
	public static Element[] empP2_List;
	public static Element[] rightPuzzleRotList;
	public static Element[] camRightViaList;
	public static Element[] camStartViaList;
	public static Element[] camTempleSideViaList;
	public static Element[] camLaddersUpList;
	/// <summary>
	/// noteList holds note1, note2 and note3, where note2 is a nested object and the other two are
	/// top-level.
	/// </summary>
	public static Element[] noteList;
	public static Element[] pot44_List;
	public static Element[] pot33_List;
	public static Element[] shaker1_List;
	public static Element[] riserP1_List;
	public static Element[] p3SolutionList;
	/// <summary>
	/// doorReciverList has one entry, doorReciver2.
	/// </summary>
	public static Element[] doorReciverList;
	public static Element[] handle2doorList;
	public static Element[] p5SolutionList;
	public static Element[] pot3_List;

	// Function to initialize Elements on scene
	public static void initLevel() {
		// Runs every registration from top to bottom, then builds the arrays. The method takes no
		// arguments and returns nothing; it works only through the static fields and the calls it
		// makes. Because the field assignments come first, every array is built from filled
		// fields. Calling initLevel again reassigns all fields and rebuilds every array from the
		// new values.
		camLaserTower = CameraControls.registerElement("camLaserTower");
		portal2Zoom = CameraControls.registerElement("portal2Zoom");
		camPrePortal = CameraControls.registerElement("camPrePortal");
		note1 = CameraControls.registerElement("note1");
			camInsideLeftAction = CameraControls.registerElement("camInsideLeftAction");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		camPortalThrough = CameraControls.registerElement("camPortalThrough");
		portalZoom = CameraControls.registerElement("portalZoom");
		camPortal = CameraControls.registerElement("camPortal");
		note2Hider = CameraControls.registerElement("note2Hider");
		pot22 = CameraControls.registerElement("pot22");
		// A child is named by its parent's registration name, a dot, then its own name. pot22 is
		// registered on the line above, so "pot22.pot22_3" begins with a name already used in this
		// method.
		pot22_3 = CameraControls.registerElement("pot22.pot22_3");
		pot2_2 = CameraControls.registerElement("pot22.pot2_2");
		pot22_1 = CameraControls.registerElement("pot22.pot22_1");
		pot11 = CameraControls.registerElement("pot11");
		pot11_1 = CameraControls.registerElement("pot11.pot11_1");
		pot11_2 = CameraControls.registerElement("pot11.pot11_2");
		pot11_3 = CameraControls.registerElement("pot11.pot11_3");
		pot44 = CameraControls.registerElement("pot44");
		pot44_3 = CameraControls.registerElement("pot44.pot44_3");
		pot44_2 = CameraControls.registerElement("pot44.pot44_2");
		pot44_1 = CameraControls.registerElement("pot44.pot44_1");
		pot33 = CameraControls.registerElement("pot33");
		pot33_3 = CameraControls.registerElement("pot33.pot33_3");
		pot33_2 = CameraControls.registerElement("pot33.pot33_2");
		pot33_1 = CameraControls.registerElement("pot33.pot33_1");
		laserDoorHolder = CameraControls.registerElement("laserDoorHolder");
		// Each deeper link repeats the whole chain. laserDoorBig's string contains both ancestor
		// names plus its own.
		laserSecondDoorSphere = CameraControls.registerElement("laserDoorHolder.laserSecondDoorSphere");
		laserDoorBig = CameraControls.registerElement("laserDoorHolder.laserSecondDoorSphere.laserDoorBig");
		camOutVia0 = CameraControls.registerElement("camOutVia0");
		camPuzzle3Action = CameraControls.registerElement("camPuzzle3Action");
		reset5Hider = CameraControls.registerElement("reset5Hider");
		reset4Hider = CameraControls.registerElement("reset4Hider");
		reset3Hider = CameraControls.registerElement("reset3Hider");
		reset2Hider = CameraControls.registerElement("reset2Hider");
		reset1Hider = CameraControls.registerElement("reset1Hider");
		empBoxes = CameraControls.registerElement("empBoxes");
		// The four columns are registered 4 to 1 here; columnList later stores them 1 to 4.
		column4 = CameraControls.registerElement("empBoxes.column4");
		column3 = CameraControls.registerElement("empBoxes.column3");
		column2 = CameraControls.registerElement("empBoxes.column2");
		column1 = CameraControls.registerElement("empBoxes.column1");
		goTopDoorZoom = CameraControls.registerElement("goTopDoorZoom");
		camBigDoor = CameraControls.registerElement("camBigDoor");
		doorEnd = CameraControls.registerElement("doorEnd");
		camRightVia0 = CameraControls.registerElement("camRightVia0");
		item_keyBell = CameraControls.registerElement("item_keyBell");
		placeKeyBell = CameraControls.registerElement("placeKeyBell");
		keyBellDoorPlaced = CameraControls.registerElement("keyBellDoorPlaced");
		doorBell = CameraControls.registerElement("doorBell");
		bellBell = CameraControls.registerElement("bellBell");
		hint2TopGoZoom = CameraControls.registerElement("hint2TopGoZoom");
		canHintBack2 = CameraControls.registerElement("canHintBack2");
		hint1TopGoZoom = CameraControls.registerElement("hint1TopGoZoom");
		goRotators2Zoom = CameraControls.registerElement("goRotators2Zoom");
		riserp2Holder = CameraControls.registerElement("riserp2Holder");
		// Nine riser strings all begin with "riserp2Holder.", with the holder's lowercase p, and
		// are registered in the order 5, 4, 6, 3, 1, 2, 9, 7, 8.
		riserP2_5 = CameraControls.registerElement("riserp2Holder.riserP2_5");
		riserP2_4 = CameraControls.registerElement("riserp2Holder.riserP2_4");
		riserP2_6 = CameraControls.registerElement("riserp2Holder.riserP2_6");
		riserP2_3 = CameraControls.registerElement("riserp2Holder.riserP2_3");
		riserP2_1 = CameraControls.registerElement("riserp2Holder.riserP2_1");
		riserP2_2 = CameraControls.registerElement("riserp2Holder.riserP2_2");
		riserP2_9 = CameraControls.registerElement("riserp2Holder.riserP2_9");
		riserP2_7 = CameraControls.registerElement("riserp2Holder.riserP2_7");
		riserP2_8 = CameraControls.registerElement("riserp2Holder.riserP2_8");
		empRiser2CamCrane = CameraControls.registerElement("empRiser2CamCrane");
		// camRisers2 is registered under its crane parent. camRisers1 follows the same form ten
		// lines later under empRiserCamCrane.
		camRisers2 = CameraControls.registerElement("empRiser2CamCrane.camRisers2");
		camViaInsideTop = CameraControls.registerElement("camViaInsideTop");
		camTopKey = CameraControls.registerElement("camTopKey");
		goRotatorsZoom = CameraControls.registerElement("goRotatorsZoom");
		goRotators1Zoom = CameraControls.registerElement("goRotators1Zoom");
		keyMidTopZoom = CameraControls.registerElement("keyMidTopZoom");
		camTopIn = CameraControls.registerElement("camTopIn");
		camInsideTop = CameraControls.registerElement("camInsideTop");
		goInTopZoom = CameraControls.registerElement("goInTopZoom");
		empRiserCamCrane = CameraControls.registerElement("empRiserCamCrane");
		camRisers1 = CameraControls.registerElement("empRiserCamCrane.camRisers1");
		camActionRot = CameraControls.registerElement("camActionRot");
		canHintBack = CameraControls.registerElement("canHintBack");
		riserp1Holder = CameraControls.registerElement("riserp1Holder");
		riserP1_8 = CameraControls.registerElement("riserp1Holder.riserP1_8");
		riserP1_7 = CameraControls.registerElement("riserp1Holder.riserP1_7");
		riserP1_9 = CameraControls.registerElement("riserp1Holder.riserP1_9");
		riserP1_2 = CameraControls.registerElement("riserp1Holder.riserP1_2");
		riserP1_1 = CameraControls.registerElement("riserp1Holder.riserP1_1");
		riserP1_3 = CameraControls.registerElement("riserp1Holder.riserP1_3");
		riserP1_6 = CameraControls.registerElement("riserp1Holder.riserP1_6");
		riserP1_4 = CameraControls.registerElement("riserp1Holder.riserP1_4");
		riserP1_5 = CameraControls.registerElement("riserp1Holder.riserP1_5");
		empHandle3Holder = CameraControls.registerElement("empHandle3Holder");
		handle3Base = CameraControls.registerElement("empHandle3Holder.handle3Base");
		// Both handle3 doors are registered with three-segment paths under handle3Base, door 2
		// before door 1.
		handle3door2 = CameraControls.registerElement("empHandle3Holder.handle3Base.handle3door2");
		handle3door1 = CameraControls.registerElement("empHandle3Holder.handle3Base.handle3door1");
		empDoorTempleInRight = CameraControls.registerElement("empDoorTempleInRight");
		doorTempleInRight = CameraControls.registerElement("empDoorTempleInRight.doorTempleInRight");
		empDoorTempleLeft = CameraControls.registerElement("empDoorTempleLeft");
		doorTempleLeft = CameraControls.registerElement("empDoorTempleLeft.doorTempleLeft");
		goTempleYardZoom = CameraControls.registerElement("goTempleYardZoom");
		camTempleInsideVia = CameraControls.registerElement("camTempleInsideVia");
		camTempleInside = CameraControls.registerElement("camTempleInside");
		doorOutTemple = CameraControls.registerElement("doorOutTemple");
		// From here, each p5 registration string repeats the prefix "doorOutTemple.p5Holder.".
		// There are 104 such child strings before secretZoom.
		p5Holder = CameraControls.registerElement("doorOutTemple.p5Holder");
		p5Dropper34 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper34");
		p5Dropper29 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper29");
		p5Dropper30 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper30");
		p5Dropper27 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper27");
		p5Dropper25 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper25");
		p5Dropper24 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper24");
		p5Dropper23 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper23");
		p5Dropper21 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper21");
		p5Dropper20 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper20");
		p5Dropper15 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper15");
		p5Dropper5 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper5");
		p5Dropper18 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper18");
		p5Dropper17 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper17");
		p5Dropper16 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper16");
		p5Dropper11 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper11");
		p5Dropper6 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper6");
		p5Dropper1 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper1");
		p5Solution15 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution15");
		p5Solution4 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution4");
		p5Solution6 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution6");
		p5Solution13 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution13");
		p5Solution2 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution2");
		empP5_30 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_30");
		empP5_36 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_36");
		empP5_24 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_24");
		empP5_6 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_6");
		empP5_18 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_18");
		empP5_12 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_12");
		empP5_42 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_42");
		empP5_54 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_54");
		empP5_48 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_48");
		empP5_43 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_43");
		empP5_49 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_49");
		empP5_37 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_37");
		empP5_7 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_7");
		empP5_13 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_13");
		empP5_1 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_1");
		empP5_19 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_19");
		empP5_31 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_31");
		empP5_25 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_25");
		p5Dropper31 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper31");
		p5Dropper12 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper12");
		p5Dropper19 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper19");
		p5Solution7 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution7");
		p5Dropper26 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper26");
		p5Solution12 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution12");
		p5Solution14 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution14");
		p5Solution9 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution9");
		p5Dropper3 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper3");
		p5Dropper8 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper8");
		empP5_9 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_9");
		empP5_15 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_15");
		empP5_3 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_3");
		empP5_21 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_21");
		empP5_34 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_34");
		empP5_35 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_35");
		empP5_33 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_33");
		empP5_27 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_27");
		p5Solution10 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution10");
		p5Dropper4 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper4");
		p5Dropper10 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper10");
		empP5_11 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_11");
		empP5_10 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_10");
		empP5_4 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_4");
		empP5_5 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_5");
		empP5_17 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_17");
		empP5_16 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_16");
		empP5_22 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_22");
		empP5_23 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_23");
		// p5eset is registered with the same p5 prefix, in the middle of the emp points.
		p5eset = CameraControls.registerElement("doorOutTemple.p5Holder.p5eset");
		empP5_29 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_29");
		empP5_28 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_28");
		empP5_26 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_26");
		empP5_32 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_32");
		empP5_20 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_20");
		empP5_2 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_2");
		empP5_14 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_14");
		empP5_8 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_8");
		empP5_38 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_38");
		empP5_50 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_50");
		empP5_44 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_44");
		empP5_46 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_46");
		empP5_47 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_47");
		empP5_41 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_41");
		empP5_40 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_40");
		empP5_45 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_45");
		empP5_51 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_51");
		empP5_53 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_53");
		empP5_52 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_52");
		empP5_39 = CameraControls.registerElement("doorOutTemple.p5Holder.empP5_39");
		p5Solution8 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution8");
		p5Solution11 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution11");
		p5Solution1 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution1");
		p5Solution5 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution5");
		p5Solution3 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Solution3");
		p5Dropper13 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper13");
		p5Dropper9 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper9");
		p5Dropper7 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper7");
		p5Dropper2 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper2");
		p5Dropper14 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper14");
		p5Dropper33 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper33");
		p5Dropper28 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper28");
		p5Dropper32 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper32");
		p5Dropper22 = CameraControls.registerElement("doorOutTemple.p5Holder.p5Dropper22");
		secretZoom = CameraControls.registerElement("secretZoom");
		leftPuzzleRot2 = CameraControls.registerElement("leftPuzzleRot2");
		startLefttRotator2 = CameraControls.registerElement("leftPuzzleRot2.startLefttRotator2");
		leftPuzzleRot3 = CameraControls.registerElement("leftPuzzleRot3");
		startLefttRotator3 = CameraControls.registerElement("leftPuzzleRot3.startLefttRotator3");
		leftPuzzleRot1 = CameraControls.registerElement("leftPuzzleRot1");
		startLefttRotator1 = CameraControls.registerElement("leftPuzzleRot1.startLefttRotator1");
		rightPuzzleRot2 = CameraControls.registerElement("rightPuzzleRot2");
		startRightRotator2 = CameraControls.registerElement("rightPuzzleRot2.startRightRotator2");
		rightPuzzleRot3 = CameraControls.registerElement("rightPuzzleRot3");
		startRightRotator3 = CameraControls.registerElement("rightPuzzleRot3.startRightRotator3");
		rightPuzzleRot1 = CameraControls.registerElement("rightPuzzleRot1");
		startRightRotator1 = CameraControls.registerElement("rightPuzzleRot1.startRightRotator1");
		camGates = CameraControls.registerElement("camGates");
		camBridge2 = CameraControls.registerElement("camBridge2");
		startClick3Zoom = CameraControls.registerElement("startClick3Zoom");
		camBridge3 = CameraControls.registerElement("camBridge3");
		camBridge1 = CameraControls.registerElement("camBridge1");
		startClick2Zoom = CameraControls.registerElement("startClick2Zoom");
		startClick1Zoom = CameraControls.registerElement("startClick1Zoom");
		camBridge = CameraControls.registerElement("camBridge");
		camStartVia1 = CameraControls.registerElement("camStartVia1");
		Empty = CameraControls.registerElement("Empty");
		camBellDoor = CameraControls.registerElement("camBellDoor");
		camLaddersVia2 = CameraControls.registerElement("camLaddersVia2");
		camLaddersVia1 = CameraControls.registerElement("camLaddersVia1");
		bellInZoom = CameraControls.registerElement("bellInZoom");
		camBellVia2 = CameraControls.registerElement("camBellVia2");
		camBellVia1 = CameraControls.registerElement("camBellVia1");
		Plane = CameraControls.registerElement("Plane");
		goBellZoom = CameraControls.registerElement("goBellZoom");
		camBell = CameraControls.registerElement("camBell");
		towerRotoZoom = CameraControls.registerElement("towerRotoZoom");
		note2Button = CameraControls.registerElement("note2Button");
		camGrabbers = CameraControls.registerElement("camGrabbers");
		empR1 = CameraControls.registerElement("empR1");
		// The ring chain starts here. Each following string extends the previous path, so
		// registration order runs from the outermost object inward.
		r1 = CameraControls.registerElement("empR1.r1");
		rG11 = CameraControls.registerElement("empR1.r1.rG11");
		rG1 = CameraControls.registerElement("empR1.r1.rG11.rG1");
		// empR2 sits beside rG1 under rG11. The path to the second ring passes through the first
		// ring's rG11.
		empR2 = CameraControls.registerElement("empR1.r1.rG11.empR2");
		r2 = CameraControls.registerElement("empR1.r1.rG11.empR2.r2");
		rG22 = CameraControls.registerElement("empR1.r1.rG11.empR2.r2.rG22");
		rG2 = CameraControls.registerElement("empR1.r1.rG11.empR2.r2.rG22.rG2");
		empR3 = CameraControls.registerElement("empR1.r1.rG11.empR2.r2.rG22.empR3");
		r3 = CameraControls.registerElement("empR1.r1.rG11.empR2.r2.rG22.empR3.r3");
		rG33 = CameraControls.registerElement("empR1.r1.rG11.empR2.r2.rG22.empR3.r3.rG33");
		rG3 = CameraControls.registerElement("empR1.r1.rG11.empR2.r2.rG22.empR3.r3.rG33.rG3");
		// r4's string ends the chain with ten segments. It is registered last of the ring family
		// and hangs from rG33 rather than from an emp parent.
		r4 = CameraControls.registerElement("empR1.r1.rG11.empR2.r2.rG22.empR3.r3.rG33.r4");
		towerInLaserZoom = CameraControls.registerElement("towerInLaserZoom");
		towerInZoom = CameraControls.registerElement("towerInZoom");
		camTowerOutVia = CameraControls.registerElement("camTowerOutVia");
		camTowerInterior = CameraControls.registerElement("camTowerInterior");
		camTowerVia = CameraControls.registerElement("camTowerVia");
		towerZoom = CameraControls.registerElement("towerZoom");
		walkway0Zoom = CameraControls.registerElement("walkway0Zoom");
		doorOutside = CameraControls.registerElement("doorOutside");
		// Each p4 registration string begins with "doorOutside.p4Holder.". There are 69 such child
		// strings before camOutVia4.
		p4Holder = CameraControls.registerElement("doorOutside.p4Holder");
		p4Dropper8 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper8");
		p4Dropper10 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper10");
		p4Dropper6 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper6");
		p4Dropper3 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper3");
		p4Dropper1 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper1");
		p4Dropper5 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper5");
		p4Dropper2 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper2");
		p4Dropper4 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper4");
		p4Dropper7 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper7");
		p4Dropper11 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper11");
		p4Dropper12 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper12");
		p4Dropper22 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper22");
		p4Dropper18 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper18");
		p4Dropper16 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper16");
		p4Dropper13 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper13");
		p4Dropper19 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper19");
		p4Solution10 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution10");
		p4Solution8 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution8");
		p4Solution9 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution9");
		p4Solution6 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution6");
		p4Solution7 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution7");
		p4Solution5 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution5");
		empP4_11 = CameraControls.registerElement("doorOutside.p4Holder.empP4_11");
		empP4_2 = CameraControls.registerElement("doorOutside.p4Holder.empP4_2");
		empP4_1 = CameraControls.registerElement("doorOutside.p4Holder.empP4_1");
		empP4_3 = CameraControls.registerElement("doorOutside.p4Holder.empP4_3");
		empP4_7 = CameraControls.registerElement("doorOutside.p4Holder.empP4_7");
		empP4_10 = CameraControls.registerElement("doorOutside.p4Holder.empP4_10");
		empP4_9 = CameraControls.registerElement("doorOutside.p4Holder.empP4_9");
		empP4_5 = CameraControls.registerElement("doorOutside.p4Holder.empP4_5");
		empP4_6 = CameraControls.registerElement("doorOutside.p4Holder.empP4_6");
		empP4_8 = CameraControls.registerElement("doorOutside.p4Holder.empP4_8");
		empP4_4 = CameraControls.registerElement("doorOutside.p4Holder.empP4_4");
		empP4_12 = CameraControls.registerElement("doorOutside.p4Holder.empP4_12");
		empP4_32 = CameraControls.registerElement("doorOutside.p4Holder.empP4_32");
		empP4_28 = CameraControls.registerElement("doorOutside.p4Holder.empP4_28");
		empP4_36 = CameraControls.registerElement("doorOutside.p4Holder.empP4_36");
		empP4_24 = CameraControls.registerElement("doorOutside.p4Holder.empP4_24");
		empP4_16 = CameraControls.registerElement("doorOutside.p4Holder.empP4_16");
		empP4_20 = CameraControls.registerElement("doorOutside.p4Holder.empP4_20");
		empP4_18 = CameraControls.registerElement("doorOutside.p4Holder.empP4_18");
		empP4_17 = CameraControls.registerElement("doorOutside.p4Holder.empP4_17");
		p4reset = CameraControls.registerElement("doorOutside.p4Holder.p4reset");
		empP4_21 = CameraControls.registerElement("doorOutside.p4Holder.empP4_21");
		empP4_22 = CameraControls.registerElement("doorOutside.p4Holder.empP4_22");
		empP4_26 = CameraControls.registerElement("doorOutside.p4Holder.empP4_26");
		empP4_25 = CameraControls.registerElement("doorOutside.p4Holder.empP4_25");
		empP4_33 = CameraControls.registerElement("doorOutside.p4Holder.empP4_33");
		empP4_34 = CameraControls.registerElement("doorOutside.p4Holder.empP4_34");
		empP4_30 = CameraControls.registerElement("doorOutside.p4Holder.empP4_30");
		empP4_29 = CameraControls.registerElement("doorOutside.p4Holder.empP4_29");
		p4Dropper14 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper14");
		p4Dropper15 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper15");
		p4Dropper20 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper20");
		p4Solution3 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution3");
		empP4_19 = CameraControls.registerElement("doorOutside.p4Holder.empP4_19");
		empP4_15 = CameraControls.registerElement("doorOutside.p4Holder.empP4_15");
		empP4_13 = CameraControls.registerElement("doorOutside.p4Holder.empP4_13");
		empP4_14 = CameraControls.registerElement("doorOutside.p4Holder.empP4_14");
		empP4_23 = CameraControls.registerElement("doorOutside.p4Holder.empP4_23");
		empP4_35 = CameraControls.registerElement("doorOutside.p4Holder.empP4_35");
		empP4_27 = CameraControls.registerElement("doorOutside.p4Holder.empP4_27");
		empP4_31 = CameraControls.registerElement("doorOutside.p4Holder.empP4_31");
		p4Dropper9 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper9");
		p4Dropper17 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper17");
		p4Dropper21 = CameraControls.registerElement("doorOutside.p4Holder.p4Dropper21");
		p4Solution4 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution4");
		p4Solution2 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution2");
		p4Solution1 = CameraControls.registerElement("doorOutside.p4Holder.p4Solution1");
		camOutVia4 = CameraControls.registerElement("camOutVia4");
		camOutVia1 = CameraControls.registerElement("camOutVia1");
		camOutVia2 = CameraControls.registerElement("camOutVia2");
		camPuzzle4 = CameraControls.registerElement("camPuzzle4");
		camOutVia3 = CameraControls.registerElement("camOutVia3");
		camTowerOut = CameraControls.registerElement("camTowerOut");
		walkway2Zoom = CameraControls.registerElement("walkway2Zoom");
		walkway1Zoom = CameraControls.registerElement("walkway1Zoom");
		upStairs2Zoom = CameraControls.registerElement("upStairs2Zoom");
		upStairsStartZoom = CameraControls.registerElement("upStairsStartZoom");
		camUp2 = CameraControls.registerElement("camUp2");
		camUpVia2 = CameraControls.registerElement("camUpVia2");
		camUpVia1 = CameraControls.registerElement("camUpVia1");
		camUp1 = CameraControls.registerElement("camUp1");
		camSmallLeftInside = CameraControls.registerElement("camSmallLeftInside");
		puzzle3Zoom = CameraControls.registerElement("puzzle3Zoom");
		camPuzzle3 = CameraControls.registerElement("camPuzzle3");
		p3Holder = CameraControls.registerElement("p3Holder");
		// The p3 strings use only the one-segment prefix "p3Holder.", so p3 pieces do not depend
		// on any door's name.
		p3Solution1 = CameraControls.registerElement("p3Holder.p3Solution1");
		p3Solution2 = CameraControls.registerElement("p3Holder.p3Solution2");
		p3Solution3 = CameraControls.registerElement("p3Holder.p3Solution3");
		p3Solution5 = CameraControls.registerElement("p3Holder.p3Solution5");
		p3Dropper10 = CameraControls.registerElement("p3Holder.p3Dropper10");
		p3Dropper8 = CameraControls.registerElement("p3Holder.p3Dropper8");
		p3Dropper6 = CameraControls.registerElement("p3Holder.p3Dropper6");
		p3Dropper4 = CameraControls.registerElement("p3Holder.p3Dropper4");
		p3Dropper2 = CameraControls.registerElement("p3Holder.p3Dropper2");
		p3Dropper1 = CameraControls.registerElement("p3Holder.p3Dropper1");
		empP3_15 = CameraControls.registerElement("p3Holder.empP3_15");
		empP3_12 = CameraControls.registerElement("p3Holder.empP3_12");
		empP3_18 = CameraControls.registerElement("p3Holder.empP3_18");
		empP3_9 = CameraControls.registerElement("p3Holder.empP3_9");
		empP3_2 = CameraControls.registerElement("p3Holder.empP3_2");
		empP3_1 = CameraControls.registerElement("p3Holder.empP3_1");
		empP3_3 = CameraControls.registerElement("p3Holder.empP3_3");
		empP3_6 = CameraControls.registerElement("p3Holder.empP3_6");
		p3Solution4 = CameraControls.registerElement("p3Holder.p3Solution4");
		p3Dropper9 = CameraControls.registerElement("p3Holder.p3Dropper9");
		p3Dropper7 = CameraControls.registerElement("p3Holder.p3Dropper7");
		p3Dropper3 = CameraControls.registerElement("p3Holder.p3Dropper3");
		p3Dropper5 = CameraControls.registerElement("p3Holder.p3Dropper5");
		empP3_13 = CameraControls.registerElement("p3Holder.empP3_13");
		empP3_14 = CameraControls.registerElement("p3Holder.empP3_14");
		empP3_17 = CameraControls.registerElement("p3Holder.empP3_17");
		empP3_16 = CameraControls.registerElement("p3Holder.empP3_16");
		empP3_10 = CameraControls.registerElement("p3Holder.empP3_10");
		empP3_11 = CameraControls.registerElement("p3Holder.empP3_11");
		empP3_8 = CameraControls.registerElement("p3Holder.empP3_8");
		empP3_7 = CameraControls.registerElement("p3Holder.empP3_7");
		p3reset = CameraControls.registerElement("p3Holder.p3reset");
		empP3_4 = CameraControls.registerElement("p3Holder.empP3_4");
		empP3_5 = CameraControls.registerElement("p3Holder.empP3_5");
		templeSideWindowsZoom = CameraControls.registerElement("templeSideWindowsZoom");
		templeSideInZoom = CameraControls.registerElement("templeSideInZoom");
		camWindowsInside = CameraControls.registerElement("camWindowsInside");
		doorTempleSideInterior = CameraControls.registerElement("doorTempleSideInterior");
		camTempleInsideSmall = CameraControls.registerElement("camTempleInsideSmall");
		item_tri = CameraControls.registerElement("item_tri");
		triPlace = CameraControls.registerElement("triPlace");
		triPlaced = CameraControls.registerElement("triPlaced");
		camTempleSideFront = CameraControls.registerElement("camTempleSideFront");
		camTempleSideVia2 = CameraControls.registerElement("camTempleSideVia2");
		camTempleSideVia1 = CameraControls.registerElement("camTempleSideVia1");
		templeSideZoom = CameraControls.registerElement("templeSideZoom");
		doorTempleSide1 = CameraControls.registerElement("doorTempleSide1");
		p2Holder = CameraControls.registerElement("p2Holder");
		// The p2 pieces follow the same one-level "p2Holder." pattern as p3: 20 child strings,
		// including p2reset.
		p2Solution1 = CameraControls.registerElement("p2Holder.p2Solution1");
		p2Solution3 = CameraControls.registerElement("p2Holder.p2Solution3");
		p2Solution2 = CameraControls.registerElement("p2Holder.p2Solution2");
		p2Dropper2 = CameraControls.registerElement("p2Holder.p2Dropper2");
		empP2_2 = CameraControls.registerElement("p2Holder.empP2_2");
		empP2_1 = CameraControls.registerElement("p2Holder.empP2_1");
		p2reset = CameraControls.registerElement("p2Holder.p2reset");
		empP2_3 = CameraControls.registerElement("p2Holder.empP2_3");
		empP2_4 = CameraControls.registerElement("p2Holder.empP2_4");
		empP2_6 = CameraControls.registerElement("p2Holder.empP2_6");
		empP2_5 = CameraControls.registerElement("p2Holder.empP2_5");
		empP2_9 = CameraControls.registerElement("p2Holder.empP2_9");
		empP2_10 = CameraControls.registerElement("p2Holder.empP2_10");
		empP2_8 = CameraControls.registerElement("p2Holder.empP2_8");
		empP2_7 = CameraControls.registerElement("p2Holder.empP2_7");
		p2Dropper3 = CameraControls.registerElement("p2Holder.p2Dropper3");
		p2Dropper1 = CameraControls.registerElement("p2Holder.p2Dropper1");
		p2Dropper4 = CameraControls.registerElement("p2Holder.p2Dropper4");
		p2Dropper5 = CameraControls.registerElement("p2Holder.p2Dropper5");
		p2Solution4 = CameraControls.registerElement("p2Holder.p2Solution4");
		p1Holder = CameraControls.registerElement("p1Holder");
		// The p1 pieces use the prefix "p1Holder.": 17 child strings, including p1Reset.
		p1Solution1 = CameraControls.registerElement("p1Holder.p1Solution1");
		p1Solution2 = CameraControls.registerElement("p1Holder.p1Solution2");
		p1Solution3 = CameraControls.registerElement("p1Holder.p1Solution3");
		p1Solution4 = CameraControls.registerElement("p1Holder.p1Solution4");
		p1Dropper4 = CameraControls.registerElement("p1Holder.p1Dropper4");
		p1Dropper3 = CameraControls.registerElement("p1Holder.p1Dropper3");
		p1Dropper1 = CameraControls.registerElement("p1Holder.p1Dropper1");
		p1Dropper2 = CameraControls.registerElement("p1Holder.p1Dropper2");
		empP1_5 = CameraControls.registerElement("p1Holder.empP1_5");
		empP1_6 = CameraControls.registerElement("p1Holder.empP1_6");
		empP1_8 = CameraControls.registerElement("p1Holder.empP1_8");
		empP1_7 = CameraControls.registerElement("p1Holder.empP1_7");
		empP1_3 = CameraControls.registerElement("p1Holder.empP1_3");
		empP1_4 = CameraControls.registerElement("p1Holder.empP1_4");
		empP1_2 = CameraControls.registerElement("p1Holder.empP1_2");
		empP1_1 = CameraControls.registerElement("p1Holder.empP1_1");
		p1Reset = CameraControls.registerElement("p1Holder.p1Reset");
		t1InsideGoZoom = CameraControls.registerElement("t1InsideGoZoom");
		empCamCenter = CameraControls.registerElement("empCamCenter");
		// camColumn is a two-segment child of empCamCenter, registered right after its parent.
		camColumn = CameraControls.registerElement("empCamCenter.camColumn");
		columnCenterZoom = CameraControls.registerElement("columnCenterZoom");
		Cylinder = CameraControls.registerElement("Cylinder");
		// This string keeps Cube and a numeric segment ahead of the field name. Shortening it to
		// "doorReciver2" would change the argument registerElement receives.
		doorReciver2 = CameraControls.registerElement("Cube.5631.doorReciver2");
		templeFrontZoom = CameraControls.registerElement("templeFrontZoom");
		doorTempleFront = CameraControls.registerElement("doorTempleFront");
		portalRiser = CameraControls.registerElement("portalRiser");
		// The portal key is nested under portalRiser, but item_portalKeyPlaced on the next line
		// uses a bare name.
		item_portalKey = CameraControls.registerElement("portalRiser.item_portalKey");
		item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		camPortalKey = CameraControls.registerElement("camPortalKey");
		portalHolder = CameraControls.registerElement("portalHolder");
		portalKeyLever = CameraControls.registerElement("portalHolder.portalKeyLever");
		doorSecretStatic = CameraControls.registerElement("doorSecretStatic");
		doorSecret4 = CameraControls.registerElement("doorSecret4");
		doorSecret3 = CameraControls.registerElement("doorSecret3");
		doorSecret2 = CameraControls.registerElement("doorSecret2");
		doorSecret1 = CameraControls.registerElement("doorSecret1");
		camDoorSecret = CameraControls.registerElement("camDoorSecret");
		topBridgeZoom = CameraControls.registerElement("topBridgeZoom");
		camLaddersUp2 = CameraControls.registerElement("camLaddersUp2");
		insideLaddersZoom = CameraControls.registerElement("insideLaddersZoom");
		camLaddersUp1 = CameraControls.registerElement("camLaddersUp1");
		startUpZoom = CameraControls.registerElement("startUpZoom");
		camRightDoor = CameraControls.registerElement("camRightDoor");
		camRightVia = CameraControls.registerElement("camRightVia");
		courtRightZoom = CameraControls.registerElement("courtRightZoom");
		camStartMidVia = CameraControls.registerElement("camStartMidVia");
		startLeftHolder = CameraControls.registerElement("startLeftHolder");
		camPuzzleStartLeft = CameraControls.registerElement("camPuzzleStartLeft");
		startLeftInsideZoom = CameraControls.registerElement("startLeftInsideZoom");
		startRightInsideZoom = CameraControls.registerElement("startRightInsideZoom");
		camPuzzleStartRight = CameraControls.registerElement("camPuzzleStartRight");
		startRightHolder = CameraControls.registerElement("startRightHolder");
		camFrontLeft = CameraControls.registerElement("camFrontLeft");
		camFrontRight = CameraControls.registerElement("camFrontRight");
		camStart = CameraControls.registerElement("camStart");
		startMidZoom = CameraControls.registerElement("startMidZoom");
		startRightZoom = CameraControls.registerElement("startRightZoom");
		startLeftZoom = CameraControls.registerElement("startLeftZoom");
		camFrontal = CameraControls.registerElement("camFrontal");
		largeGateMid = CameraControls.registerElement("largeGateMid");
		gateStartRight = CameraControls.registerElement("gateStartRight");
		gateFront = CameraControls.registerElement("gateFront");
		blocker = CameraControls.registerElement("blocker");
		Cube = CameraControls.registerElement("Cube");
		blocker3 = CameraControls.registerElement("blocker3");
		camCentral = CameraControls.registerElement("camCentral");
		b = CameraControls.registerElement("b");
		a = CameraControls.registerElement("a");
		centerZoom = CameraControls.registerElement("centerZoom");
		camCourt = CameraControls.registerElement("camCourt");
		camMain = CameraControls.registerElement("camMain");
		Buddha_Statue = CameraControls.registerElement("Buddha_Statue");
		camHandle2 = CameraControls.registerElement("camHandle2");
		camt1InsideLeft = CameraControls.registerElement("camt1InsideLeft");
		camt1InsideLeftVia = CameraControls.registerElement("camt1InsideLeftVia");
		camt1InsideRight = CameraControls.registerElement("camt1InsideRight");
		camt1InsideRightVia = CameraControls.registerElement("camt1InsideRightVia");
		camTemple1Door = CameraControls.registerElement("camTemple1Door");
		camTemple1Inside = CameraControls.registerElement("camTemple1Inside");
		empDoorT1left = CameraControls.registerElement("empDoorT1left");
		// Each temple-1 door follows its emp parent's registration on the line above it.
		doorT1left = CameraControls.registerElement("empDoorT1left.doorT1left");
		empDoorT1Right = CameraControls.registerElement("empDoorT1Right");
		doorT1Right = CameraControls.registerElement("empDoorT1Right.doorT1Right");
		empHandle2Holder = CameraControls.registerElement("empHandle2Holder");
		handle2Base = CameraControls.registerElement("empHandle2Holder.handle2Base");
		// handle2door1 and handle2door2 are registered as three-level paths under handle2Base,
		// door 1 first.
		handle2door1 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door1");
		handle2door2 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door2");
		t1HandleZoom = CameraControls.registerElement("t1HandleZoom");
		t1InsideLeftZoom = CameraControls.registerElement("t1InsideLeftZoom");
		t1InsideRightZoom = CameraControls.registerElement("t1InsideRightZoom");
		t1PuzzleLeftZoom = CameraControls.registerElement("t1PuzzleLeftZoom");
		frontDoorRight = CameraControls.registerElement("frontDoorRight");
		// Each shaker string runs three segments deep: frontDoorRight, then its emp parent, then
		// the shaker itself.
		empShaker1_2 = CameraControls.registerElement("frontDoorRight.empShaker1_2");
		shaker1_2 = CameraControls.registerElement("frontDoorRight.empShaker1_2.shaker1_2");
		empShaker1_1 = CameraControls.registerElement("frontDoorRight.empShaker1_1");
		shaker1_1 = CameraControls.registerElement("frontDoorRight.empShaker1_1.shaker1_1");
		doorSecond = CameraControls.registerElement("doorSecond");
		bell = CameraControls.registerElement("bell");
		gateStartLeft = CameraControls.registerElement("gateStartLeft");
		// doorReciver's path also starts with Cube but carries a different numeric segment from
		// doorReciver2's.
		doorReciver = CameraControls.registerElement("Cube.6205.doorReciver");
		laserLeftHolder = CameraControls.registerElement("laserLeftHolder");
		laserLeftSphere = CameraControls.registerElement("laserLeftHolder.laserLeftSphere");
		// laserBeamLeft is a three-segment path under laserLeftHolder and laserLeftSphere.
		laserBeamLeft = CameraControls.registerElement("laserLeftHolder.laserLeftSphere.laserBeamLeft");
		blocker5 = CameraControls.registerElement("blocker5");
		blocker2 = CameraControls.registerElement("blocker2");
		laserBigHolder = CameraControls.registerElement("laserBigHolder");
		// leverLaserLeft's parent segment is laserBigHolder, which is registered on the line
		// above.
		leverLaserLeft = CameraControls.registerElement("laserBigHolder.leverLaserLeft");
		towerOutDoors = CameraControls.registerElement("towerOutDoors");
		pot1 = CameraControls.registerElement("pot1");
		// Pot children are registered right after their parent, with two-segment paths such as
		// "pot1.pot1_1".
		pot1_1 = CameraControls.registerElement("pot1.pot1_1");
		pot1_2 = CameraControls.registerElement("pot1.pot1_2");
		pot1_3 = CameraControls.registerElement("pot1.pot1_3");
		pot1_4 = CameraControls.registerElement("pot1.pot1_4");
		pot2 = CameraControls.registerElement("pot2");
		pot2_1 = CameraControls.registerElement("pot2.pot2_1");
		// Under pot2, only children 1 and 3 are registered; the name pot2_2 was used earlier under
		// the pot22 path.
		pot2_3 = CameraControls.registerElement("pot2.pot2_3");
		pot3 = CameraControls.registerElement("pot3");
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot4 = CameraControls.registerElement("pot4");
		pot4_1 = CameraControls.registerElement("pot4.pot4_1");
		pot4_2 = CameraControls.registerElement("pot4.pot4_2");
		pot4_3 = CameraControls.registerElement("pot4.pot4_3");
		pot5 = CameraControls.registerElement("pot5");
		pot5_1 = CameraControls.registerElement("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement("pot5.pot5_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		// note2 gets a three-segment path because it sits under pot6_2. It is registered between
		// pot6_2 and pot6_3.
		note2 = CameraControls.registerElement("pot6.pot6_2.note2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		pot8 = CameraControls.registerElement("pot8");
		pot8_1 = CameraControls.registerElement("pot8.pot8_1");
		pot8_2 = CameraControls.registerElement("pot8.pot8_2");
		pot8_3 = CameraControls.registerElement("pot8.pot8_3");
		pot9 = CameraControls.registerElement("pot9");
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		pot9_4 = CameraControls.registerElement("pot9.pot9_4");
		note3 = CameraControls.registerElement("note3");
		portalGate = CameraControls.registerElement("portalGate");
		// zadnji is the last registration. After this line the fields have been assigned and the
		// arrays can be built from them.
		zadnji = CameraControls.registerElement("zadnji");
		
		// Lists population
		p2SolutionList = new Element[]{p2Solution1,p2Solution2,p2Solution3,p2Solution4};
		// empRList has three entries, although rList has four. Example: empRList[1] is empR2,
		// whose path runs through empR1, r1 and rG11.
		empRList = new Element[]{empR1,empR2,empR3};
		camPuzzleList = new Element[]{camPuzzle3,camPuzzle4};
		// The p4 solutions go in ascending order, so p4SolutionList[i] is p4Solution(i+1). For
		// example, index 9 is p4Solution10, which was registered first among the p4 solutions.
		p4SolutionList = new Element[]{p4Solution1,p4Solution2,p4Solution3,p4Solution4,p4Solution5,p4Solution6,p4Solution7,p4Solution8,p4Solution9,p4Solution10};
		p1DropperList = new Element[]{p1Dropper1,p1Dropper2,p1Dropper3,p1Dropper4};
		pot5_List = new Element[]{pot5_1,pot5_2,pot5_3};
		// Indices 0 to 2 hold rG1, rG2 and rG3, and indices 3 to 5 hold rG11, rG22 and rG33. So
		// rGList[i] and rGList[i+3] belong to the same ring. For i = 1, these are rG2 and rG22,
		// both under r2.
		rGList = new Element[]{rG1,rG2,rG3,rG11,rG22,rG33};
		startRightRotatorList = new Element[]{startRightRotator1,startRightRotator2,startRightRotator3};
		empP1_List = new Element[]{empP1_1,empP1_2,empP1_3,empP1_4,empP1_5,empP1_6,empP1_7,empP1_8};
		pot4_List = new Element[]{pot4_1,pot4_2,pot4_3};
		// The columns were registered 4 to 1. Here columnList[0] is column1 and columnList[3] is
		// column4.
		columnList = new Element[]{column1,column2,column3,column4};
		// This list has 22 entries in numeric order. For example, p4DropperList[21] is
		// p4Dropper22, whose registration appeared partway through the p4 block.
		p4DropperList = new Element[]{p4Dropper1,p4Dropper2,p4Dropper3,p4Dropper4,p4Dropper5,p4Dropper6,p4Dropper7,p4Dropper8,p4Dropper9,p4Dropper10,p4Dropper11,p4Dropper12,p4Dropper13,p4Dropper14,p4Dropper15,p4Dropper16,p4Dropper17,p4Dropper18,p4Dropper19,p4Dropper20,p4Dropper21,p4Dropper22};
		p3DropperList = new Element[]{p3Dropper1,p3Dropper2,p3Dropper3,p3Dropper4,p3Dropper5,p3Dropper6,p3Dropper7,p3Dropper8,p3Dropper9,p3Dropper10};
		// rList has four entries. rList[3] is r4, the only ring with no matching empRList index,
		// since empRList stops at empR3.
		rList = new Element[]{r1,r2,r3,r4};
		// Only blocker2, blocker3 and blocker5 are listed, so the index and the number disagree.
		// For example, blockerList[2] is blocker5, and the unnumbered blocker is never reached by
		// a loop over this list.
		blockerList = new Element[]{blocker2,blocker3,blocker5};
		pot11_List = new Element[]{pot11_1,pot11_2,pot11_3};
		camLaddersViaList = new Element[]{camLaddersVia1,camLaddersVia2};
		// This list has 54 entries in numeric order. empP5_List[53] is empP5_54, and empP5_List[0]
		// is empP5_1.
		empP5_List = new Element[]{empP5_1,empP5_2,empP5_3,empP5_4,empP5_5,empP5_6,empP5_7,empP5_8,empP5_9,empP5_10,empP5_11,empP5_12,empP5_13,empP5_14,empP5_15,empP5_16,empP5_17,empP5_18,empP5_19,empP5_20,empP5_21,empP5_22,empP5_23,empP5_24,empP5_25,empP5_26,empP5_27,empP5_28,empP5_29,empP5_30,empP5_31,empP5_32,empP5_33,empP5_34,empP5_35,empP5_36,empP5_37,empP5_38,empP5_39,empP5_40,empP5_41,empP5_42,empP5_43,empP5_44,empP5_45,empP5_46,empP5_47,empP5_48,empP5_49,empP5_50,empP5_51,empP5_52,empP5_53,empP5_54};
		// Index 0 is the camera under empRiserCamCrane, and index 1 is the camera under
		// empRiser2CamCrane.
		camRisersList = new Element[]{camRisers1,camRisers2};
		pot1_List = new Element[]{pot1_1,pot1_2,pot1_3,pot1_4};
		// This list has 18 entries, 1 to 18, rebuilt from the scattered registration order in the
		// p3 block.
		empP3_List = new Element[]{empP3_1,empP3_2,empP3_3,empP3_4,empP3_5,empP3_6,empP3_7,empP3_8,empP3_9,empP3_10,empP3_11,empP3_12,empP3_13,empP3_14,empP3_15,empP3_16,empP3_17,empP3_18};
		pot9_List = new Element[]{pot9_1,pot9_2,pot9_3,pot9_4};
		// This list has 36 entries in numeric order; empP4_List[35] is empP4_36.
		empP4_List = new Element[]{empP4_1,empP4_2,empP4_3,empP4_4,empP4_5,empP4_6,empP4_7,empP4_8,empP4_9,empP4_10,empP4_11,empP4_12,empP4_13,empP4_14,empP4_15,empP4_16,empP4_17,empP4_18,empP4_19,empP4_20,empP4_21,empP4_22,empP4_23,empP4_24,empP4_25,empP4_26,empP4_27,empP4_28,empP4_29,empP4_30,empP4_31,empP4_32,empP4_33,empP4_34,empP4_35,empP4_36};
		// startLefttRotatorList and leftPuzzleRotList share an index order.
		// startLefttRotatorList[i] is the child registered under leftPuzzleRotList[i], so for i =
		// 2 both refer to rotator 3.
		startLefttRotatorList = new Element[]{startLefttRotator1,startLefttRotator2,startLefttRotator3};
		handle3doorList = new Element[]{handle3door1,handle3door2};
		leftPuzzleRotList = new Element[]{leftPuzzleRot1,leftPuzzleRot2,leftPuzzleRot3};
		// This list has nine risers in order 1 to 9. They were registered as 5, 4, 6, 3, 1, 2, 9,
		// 7, 8, so riserP2_List[0] is the fifth registration in that block.
		riserP2_List = new Element[]{riserP2_1,riserP2_2,riserP2_3,riserP2_4,riserP2_5,riserP2_6,riserP2_7,riserP2_8,riserP2_9};
		p1SolutionList = new Element[]{p1Solution1,p1Solution2,p1Solution3,p1Solution4};
		camUpViaList = new Element[]{camUpVia1,camUpVia2};
		camBridgeList = new Element[]{camBridge1,camBridge2,camBridge3};
		// This is a one-element list. canHintBack, which has no digit, is not included.
		canHintBackList = new Element[]{canHintBack2};
		// The middle entry, pot2_2, is the field registered under the pot22 path, while pot2_1 and
		// pot2_3 come from pot2.
		pot2_List = new Element[]{pot2_1,pot2_2,pot2_3};
		pot6_List = new Element[]{pot6_1,pot6_2,pot6_3,pot6_4};
		doorTempleSideList = new Element[]{doorTempleSide1};
		// The five entries start at camOutVia0, so camOutViaList[i] is camOutVia(i). For example,
		// index 3 is camOutVia3.
		camOutViaList = new Element[]{camOutVia0,camOutVia1,camOutVia2,camOutVia3,camOutVia4};
		p2DropperList = new Element[]{p2Dropper1,p2Dropper2,p2Dropper3,p2Dropper4,p2Dropper5};
		camUpList = new Element[]{camUp1,camUp2};
		pot8_List = new Element[]{pot8_1,pot8_2,pot8_3};
		// empShaker1_List and shaker1_List (built later) use the same order, so index 0 in both
		// refers to the first shaker pair.
		empShaker1_List = new Element[]{empShaker1_1,empShaker1_2};
		camBellViaList = new Element[]{camBellVia1,camBellVia2};
		// This list has two entries, so index 1 holds pot22_3, not a pot22_2.
		pot22_List = new Element[]{pot22_1,pot22_3};
		// This list has twelve entries with no pot7. Indices 0 to 5 match pot1 to pot6, but from
		// index 6 the names jump: potList[6] is pot8, potList[8] is pot11 and potList[11] is
		// pot44.
		potList = new Element[]{pot1,pot2,pot3,pot4,pot5,pot6,pot8,pot9,pot11,pot22,pot33,pot44};
		// This list has 34 entries, so p5DropperList[i] is p5Dropper(i+1). For example, index 33
		// is p5Dropper34, which was the first p5 piece registered.
		p5DropperList = new Element[]{p5Dropper1,p5Dropper2,p5Dropper3,p5Dropper4,p5Dropper5,p5Dropper6,p5Dropper7,p5Dropper8,p5Dropper9,p5Dropper10,p5Dropper11,p5Dropper12,p5Dropper13,p5Dropper14,p5Dropper15,p5Dropper16,p5Dropper17,p5Dropper18,p5Dropper19,p5Dropper20,p5Dropper21,p5Dropper22,p5Dropper23,p5Dropper24,p5Dropper25,p5Dropper26,p5Dropper27,p5Dropper28,p5Dropper29,p5Dropper30,p5Dropper31,p5Dropper32,p5Dropper33,p5Dropper34};
		// Only the numbered secret doors are listed. doorSecretStatic stays outside, and
		// doorSecretList[0] is doorSecret1 even though doorSecret4 was registered first.
		doorSecretList = new Element[]{doorSecret1,doorSecret2,doorSecret3,doorSecret4};
		// This is a single-element list holding camHandle2.
		camHandleList = new Element[]{camHandle2};
		// This list has ten entries in numeric order, 1 to 10.
		empP2_List = new Element[]{empP2_1,empP2_2,empP2_3,empP2_4,empP2_5,empP2_6,empP2_7,empP2_8,empP2_9,empP2_10};
		rightPuzzleRotList = new Element[]{rightPuzzleRot1,rightPuzzleRot2,rightPuzzleRot3};
		// This is a single entry, camRightVia0. camRightVia, which has no digit, is a separate
		// field outside the list.
		camRightViaList = new Element[]{camRightVia0};
		// This is a single entry, camStartVia1, at index 0.
		camStartViaList = new Element[]{camStartVia1};
		camTempleSideViaList = new Element[]{camTempleSideVia1,camTempleSideVia2};
		camLaddersUpList = new Element[]{camLaddersUp1,camLaddersUp2};
		// This list has three notes. note2 is the nested one registered under pot6_2; note2Hider
		// and note2Button are not part of it.
		noteList = new Element[]{note1,note2,note3};
		pot44_List = new Element[]{pot44_1,pot44_2,pot44_3};
		pot33_List = new Element[]{pot33_1,pot33_2,pot33_3};
		// The order matches empShaker1_List, so shaker1_List[i] is the child registered under
		// empShaker1_List[i].
		shaker1_List = new Element[]{shaker1_1,shaker1_2};
		// This list has nine risers, 1 to 9, rearranged from the registration order 8, 7, 9, 2, 1,
		// 3, 6, 4, 5.
		riserP1_List = new Element[]{riserP1_1,riserP1_2,riserP1_3,riserP1_4,riserP1_5,riserP1_6,riserP1_7,riserP1_8,riserP1_9};
		// This list has five entries, including p3Solution4, which was registered after the
		// others.
		p3SolutionList = new Element[]{p3Solution1,p3Solution2,p3Solution3,p3Solution4,p3Solution5};
		// This is a single entry, doorReciver2. doorReciver is registered but is not in this list.
		doorReciverList = new Element[]{doorReciver2};
		handle2doorList = new Element[]{handle2door1,handle2door2};
		// This list has 15 entries in numeric order. p5SolutionList[14] is p5Solution15, which was
		// the first p5 solution registered.
		p5SolutionList = new Element[]{p5Solution1,p5Solution2,p5Solution3,p5Solution4,p5Solution5,p5Solution6,p5Solution7,p5Solution8,p5Solution9,p5Solution10,p5Solution11,p5Solution12,p5Solution13,p5Solution14,p5Solution15};
		// pot3_List is the last array built. Once this assignment completes, every array field
		// declared above holds a freshly built array.
		pot3_List = new Element[]{pot3_1,pot3_2,pot3_3};
	}
}
