/*
 * Binds a long set of static Element fields to scene objects by passing a dotted path string for
 * each to CameraControls.registerElement. It then gathers those fields into static arrays that
 * other code can walk by index. One static method, initLevel, does both steps in a fixed order: it
 * assigns every field from its registration call, then builds each array from the fields as they
 * stand at that moment. The fields and arrays are class-wide shared state, so each later call to
 * initLevel replaces everything an earlier call stored. Code that reads them before the first call
 * sees only default values.
 */
using UnityEngine;

/// <summary>
/// Every member of LevelBase30 is static, so its data is reached through the type name rather than
/// through an instance, and all code naming the type shares one copy; the class declares no
/// instance state of its own.
/// </summary>
public class LevelBase30: LevelBase {
	//auto-gen:source CaveLevel3|prefix:Level30_|wrap:class

	#region - element declarations -
	public static Element arrowHintRightCollider;
	/// <summary>
	/// Both collider elements are registered with single-segment root paths, not under
	/// empArrowHintRight or empArrowHinftLeft, so they stand apart from the arrow hint hierarchies
	/// and belong to no list.
	/// </summary>
	public static Element arrowHintLeftCollider;
	/// <summary>
	/// note1, note2 and note3 are gathered into noteList in numeric order even though they are
	/// declared out of order; note3Lid is registered on its own and is not part of that list.
	/// </summary>
	public static Element note2;
	public static Element note1;
	public static Element note3Lid;
	/// <summary>
	/// Of these via elements only camBackMidVia1 and camBackMidVia2 are grouped, into
	/// camBackMidViaList in numeric order; camPortalPieceVia remains a single root-level field.
	/// </summary>
	public static Element camPortalPieceVia;
	public static Element camBackMidVia2;
	public static Element camBackMidVia1;
	/// <summary>
	/// Both action sets are declared out of numeric order, but camPuz2ActionList and
	/// camPuz1ActionList sort them from 1 upward, so the element with suffix n sits at index n - 1;
	/// for example camPuz1Action5 is at index 4 and camPuz2Action4 at index 3.
	/// </summary>
	public static Element camPuz2Action4;
	public static Element camPuz2Action2;
	public static Element camPuz2Action1;
	public static Element camPuz2Action3;
	public static Element camPuz1Action3;
	public static Element camPuz1Action6;
	public static Element camPuz1Action5;
	public static Element camPuz1Action2;
	public static Element camPuz1Action1;
	public static Element camPuz1Action4;
	/// <summary>
	/// The three rotating handle items go into item_rotatingHandleList in the order 1, 2, 3, so
	/// item_rotatingHandle3 is at index 2; item_portalKey and the three rotator placeholders are
	/// not placed in any list.
	/// </summary>
	public static Element item_portalKey;
	public static Element item_rotatingHandle3;
	public static Element item_rotatingHandle2;
	public static Element item_rotatingHandle1;
	public static Element rotator3Placeholder;
	public static Element rotator2Placeholder;
	public static Element rotator1Placeholder;
	/// <summary>
	/// topCover1 and topCover2 make up topCoverList at indices 0 and 1, while camTopAction stays a
	/// single field with no list.
	/// </summary>
	public static Element camTopAction;
	public static Element topCover2;
	public static Element topCover1;
	/// <summary>
	/// wallClock is the root of a three-level branch: wallClockTwo and empArrowPuzzle1 are
	/// registered directly under it, and arrowPuzzle1 one level lower, under empArrowPuzzle1. Only
	/// the arrow puzzle pair is grouped, each into its own one-item list.
	/// </summary>
	public static Element wallClock;
	public static Element wallClockTwo;//parent for attachment
	public static Element empArrowPuzzle1;
	public static Element arrowPuzzle1;
	public static Element rotatorZoom;
	/// <summary>
	/// camClimbList and camPortalClimbList both start at suffix 0, so an entry's index equals its
	/// number: camClimb2 is at index 2 and camPortalClimb3 at index 3; the portal set has five
	/// entries against four for the climb set.
	/// </summary>
	public static Element camClimb0;
	public static Element camPortalClimb0;
	public static Element camPortalClimb4;
	public static Element camPortalClimb3;
	public static Element camPortalClimb2;
	public static Element camPortalClimb1;
	public static Element camPortal;
	/// <summary>
	/// The rotating hint is four levels deep: empRotatingHint holds rotatingHintCenter, which holds
	/// rotatingHint, which holds rh1 to rh6. rhList puts those six leaves in numeric order even
	/// though rh6 is declared first, so rh6 ends up at index 5.
	/// </summary>
	public static Element empRotatingHint;
	public static Element rotatingHintCenter;//parent for attachment
	public static Element rotatingHint;//parent for attachment
	public static Element rh6;
	public static Element rh1;
	public static Element rh2;
	public static Element rh3;
	public static Element rh4;
	public static Element rh5;
	/// <summary>
	/// Cylinder and Cube are registered with single-segment root paths and are not grouped into any
	/// list.
	/// </summary>
	public static Element Cylinder;
	public static Element Cube;
	/// <summary>
	/// The portal zoom fields and the camPortalPuzzle fields each come in sets numbered 1 to 6;
	/// only the camPortalPuzzle set is gathered, into camPortalPuzzleList in numeric order, so
	/// camPortalPuzzle4 is at index 3.
	/// </summary>
	public static Element portalDoorZoom;
	public static Element portalPuzzle4Zoom;
	public static Element portalPuzzle6Zoom;
	public static Element portalPuzzle5Zoom;
	public static Element portalPuzzle3Zoom;
	public static Element portalPuzzle2Zoom;
	public static Element portalPuzzle1Zoom;
	public static Element camPortalPuzzle1;
	public static Element camPortalPuzzle4;
	public static Element camPortalPuzzle6;
	public static Element camPortalPuzzle5;
	public static Element camPortalPuzzle3;
	public static Element camPortalPuzzle2;
	/// <summary>
	/// Each portal button and blocker pairs an emp-prefixed parent with a child registered under
	/// it. portalButtonList, empPortalButtonList, portalBlockerList and empPortalBlockerList all
	/// hold their entries in the order 1 to 6, so one index picks the same number in each of the
	/// four, for example index 3 picks number 4.
	/// </summary>
	public static Element empPortalButton6;
	public static Element portalButton6;//parent for attachment
	public static Element empPortalButton5;
	public static Element portalButton5;//parent for attachment
	public static Element empPortalButton4;
	public static Element portalButton4;//parent for attachment
	public static Element empPortalButton1;
	public static Element portalButton1;//parent for attachment
	public static Element empPortalButton2;
	public static Element portalButton2;//parent for attachment
	public static Element empPortalButton3;
	public static Element portalButton3;//parent for attachment
	public static Element empPortalBlocker4;
	public static Element portalBlocker4;//parent for attachment
	public static Element empPortalBlocker5;
	public static Element portalBlocker5;//parent for attachment
	public static Element empPortalBlocker6;
	public static Element portalBlocker6;//parent for attachment
	public static Element empPortalBlocker3;
	public static Element portalBlocker3;//parent for attachment
	public static Element empPortalBlocker2;
	public static Element portalBlocker1;//parent for attachment
	public static Element empPortalBlocker1;
	public static Element portalBlocker2;//parent for attachment
	/// <summary>
	/// door is registered under empDoor with a two-segment path; neither element is placed in a
	/// list.
	/// </summary>
	public static Element empDoor;
	public static Element door;
	/// <summary>
	/// laserEndList orders laserEnd1 to laserEnd6 numerically, the same order as the six-entry
	/// portal lists, so index i carries number i + 1 in laserEndList and in camPortalPuzzleList
	/// alike.
	/// </summary>
	public static Element laserEnd1;
	public static Element laserEnd4;
	public static Element laserEnd6;
	public static Element laserEnd5;
	public static Element laserEnd3;
	public static Element laserEnd2;
	public static Element camCenterDoor;
	/// <summary>
	/// centerPlacer, the item zoom and camItemRightTemple are single root-level fields that are not
	/// grouped into any list.
	/// </summary>
	public static Element centerPlacer;
	public static Element templeRightItemZoom;
	public static Element camItemRightTemple;
	public static Element backStartZoom;
	/// <summary>
	/// camClimb1 to camClimb3 join camClimb0 in camClimbList, each at the index matching its
	/// suffix.
	/// </summary>
	public static Element camClimb3;
	public static Element camClimb2;
	public static Element camClimb1;
	public static Element portalPieceZoom;
	public static Element camPortalPiece;
	public static Element templeLeftZoom;
	public static Element handleZoom;
	public static Element startZoom;
	/// <summary>
	/// The third column hierarchy runs empCircle3, circle3, empColumn3, column3. Under column3 sit
	/// block9 to block12 and pillar3Hitframe, and column3HitArea sits one level below
	/// pillar3Hitframe, giving the deepest path in the file at six segments.
	/// </summary>
	public static Element empCircle3;
	public static Element circle3;
	public static Element empColumn3;
	public static Element column3;
	public static Element pillar3Hitframe;
	public static Element column3HitArea;
	/// <summary>
	/// block9 to block12 take indices 8 to 11 in blockList, after the four blocks of firstColumn
	/// and the four of column2.
	/// </summary>
	public static Element block10;
	public static Element block12;
	public static Element block11;
	public static Element block9;
	/// <summary>
	/// The first column branch is one level shorter than the other two, because firstColumn sits
	/// directly under firstCircle with no emp-prefixed column parent. firstColumn and firstCircle
	/// are not in columnList or circleList, and climbColumnsZoom is registered as a child of
	/// firstColumn.
	/// </summary>
	public static Element empFirstCircle;
	public static Element firstCircle;
	public static Element firstColumn;
	/// <summary>
	/// block1 to block4 hang from firstColumn and fill indices 0 to 3 of blockList.
	/// </summary>
	public static Element block1;
	public static Element block4;
	public static Element block2;
	public static Element block3;
	public static Element climbColumnsZoom;
	/// <summary>
	/// The second column branch runs empSecondCircle, secondCircle, empColumn2, column2, with
	/// block5 to block8 and pillar1Hitframe under column2. secondCircle and empSecondCircle are not
	/// in circleList or empCircleList, which hold only the third circle.
	/// </summary>
	public static Element empSecondCircle;
	public static Element secondCircle;
	public static Element empColumn2;
	public static Element column2;
	public static Element block7;
	public static Element block8;
	public static Element block6;
	public static Element block5;
	/// <summary>
	/// Under column2 the hit frame is named pillar1Hitframe, and column2HitArea is registered as
	/// its child, five segments deep.
	/// </summary>
	public static Element pillar1Hitframe;
	public static Element column2HitArea;
	/// <summary>
	/// rec1 is the only entry of recList, so that array has length 1.
	/// </summary>
	public static Element rec1;
	/// <summary>
	/// camCenter is registered under empCamCenter with a two-segment path; neither is placed in a
	/// list.
	/// </summary>
	public static Element empCamCenter;
	public static Element camCenter;
	public static Element templeRight4Zoom;
	/// <summary>
	/// Right-temple buttons use the suffixes 1, 2 and 4 to 12, while risers and lasers use 1, 2, 5,
	/// 6, 7, 8, 11 and 12. rTButton4, rTButton9 and rTButton10 have no emp-prefixed parent and are
	/// registered at the root, so they appear in rTButtonList but not in empRTButtonList.
	/// </summary>
	public static Element rTLaser7;
	public static Element empRTButton7;
	public static Element rTButton7;//parent for attachment
	public static Element empRTRiser7;
	public static Element rTRiser7;//parent for attachment
	public static Element empRTButton8;
	public static Element rTButton8;//parent for attachment
	public static Element rTLaser8;
	public static Element empRTRiser8;
	public static Element rTRiser8;//parent for attachment
	public static Element rTButton9;
	/// <summary>
	/// templeRight6Zoom, like templeRight1Zoom, templeRight3Zoom and templeRight4Zoom, is a single
	/// root-level field that belongs to no list.
	/// </summary>
	public static Element templeRight6Zoom;
	public static Element rTLaser11;
	public static Element empRTButton11;
	public static Element rTButton11;//parent for attachment
	public static Element empRTRiser11;
	public static Element rTRiser11;//parent for attachment
	public static Element rTLaser12;
	public static Element empRTRiser12;
	public static Element rTRiser12;//parent for attachment
	public static Element rTButton10;
	public static Element empRTButton12;
	public static Element rTButton12;//parent for attachment
	public static Element empRTButton6;
	public static Element rTButton6;//parent for attachment
	public static Element rTButton4;
	public static Element empRTRiser6;
	public static Element rTRiser6;//parent for attachment
	public static Element rTLaser6;
	public static Element empRTRiser5;
	public static Element rTRiser5;//parent for attachment
	public static Element empRTButton5;
	public static Element rTButton5;//parent for attachment
	public static Element rTLaser5;
	public static Element templeRight3Zoom;
	public static Element empRTRiser2;
	public static Element rTRiser2;//parent for attachment
	public static Element rTLaser2;
	public static Element empRTButton2;
	public static Element rTButton2;//parent for attachment
	/// <summary>
	/// arrowHintRight is registered under empArrowHintRight, and the left pair is registered
	/// exactly as empArrowHinftLeft.arrowHinftLeft; neither pair is placed in a list.
	/// </summary>
	public static Element empArrowHintRight;
	public static Element arrowHintRight;
	public static Element caminsideRight;
	public static Element empRTRiser1;
	public static Element rTRiser1;//parent for attachment
	public static Element empRTButton1;
	public static Element rTButton1;//parent for attachment
	public static Element rTLaser1;
	public static Element empArrowHinftLeft;
	public static Element arrowHinftLeft;
	/// <summary>
	/// Second-puzzle cameras exist for numbers 1, 3, 4 and 6, and each joins its first-puzzle
	/// counterpart in a two-item list such as cam3PuzzleList. cam2PuzzleList and cam5PuzzleList
	/// hold only their first-puzzle element.
	/// </summary>
	public static Element cam4Puzzle2;
	public static Element cam6Puzzle2;
	public static Element cam3Puzzle2;
	public static Element cam1Puzzle2;
	/// <summary>
	/// camTemple2Help1 to camTemple2Help4 form camTemple2HelpList in numeric order despite the
	/// declaration order; camTemple1HelpList has just two entries.
	/// </summary>
	public static Element camTemple2Help2;
	public static Element camTemple2Help1;
	public static Element camTemple2Help3;
	public static Element camTemple2Help4;
	public static Element templeRight1Zoom;
	/// <summary>
	/// Each circle2 door half is registered under its own emp-prefixed parent with a two-segment
	/// path; neither half is placed in a list.
	/// </summary>
	public static Element empCircle2DoorRight;
	public static Element circle2DoorRight;//parent for attachment
	public static Element empCircle2DoorLeft;
	public static Element circle2DoorLeft;//parent for attachment
	/// <summary>
	/// Each laser centre is registered as the child of its laser source, as in
	/// LaserSourceFirst.LaserCenterfirst; none of the four is placed in a list.
	/// </summary>
	public static Element LaserSourceSecond;
	public static Element LaserCentersecond;
	public static Element LaserSourceFirst;
	public static Element LaserCenterfirst;
	/// <summary>
	/// camHelpLever1 and camHelpLever2 form camHelpLeverList; camLever remains a separate field.
	/// </summary>
	public static Element camHelpLever2;
	public static Element camHelpLever1;
	public static Element camLever;
	/// <summary>
	/// KeyHolder is the root of keyDoor's three-segment path, KeyHolder.empKeyDoor.keyDoor, and
	/// both outer levels are registered before keyDoor.
	/// </summary>
	public static Element KeyHolder;
	public static Element empKeyDoor;
	public static Element keyDoor;
	/// <summary>
	/// handle and handleFw are siblings, both registered directly under empHolderHandle rather than
	/// one inside the other.
	/// </summary>
	public static Element empHolderHandle;
	public static Element handle;
	public static Element handleFw;
	public static Element camMain;
	/// <summary>
	/// camHint1 is the only entry of camHintList, so that array has length 1.
	/// </summary>
	public static Element templeHintZoom;
	public static Element camHint1;
	public static Element templeLeft5Zoom;
	public static Element templeLeft4Zoom;
	public static Element templeLeft6Zoom;
	public static Element templeLeft3Zoom;
	public static Element templeLeft1Zoom;
	public static Element templeLeft2Zoom;
	/// <summary>
	/// cam1Puzzle1 to cam6Puzzle1 each start a list named after their number; only some of those
	/// lists gain a second entry from the second-puzzle cameras.
	/// </summary>
	public static Element camTemple1Help1;
	public static Element camTemple1Help2;
	public static Element cam1Puzzle1;
	public static Element cam2Puzzle1;
	public static Element cam3Puzzle1;
	public static Element cam6Puzzle1;
	public static Element cam5Puzzle1;
	public static Element cam4Puzzle1;
	/// <summary>
	/// Left-temple items are numbered 1 to 6 with no gaps. lTButtonList, empLTButtonList,
	/// lTRiserList, empLTRiserList and lTLaserList all run from 1 to 6, so index i carries number i
	/// + 1 in every one of the five.
	/// </summary>
	public static Element lTLaser5;
	/// <summary>
	/// r1 is registered with a single-segment root path, not under any left-temple parent, and is
	/// the only entry of rList.
	/// </summary>
	public static Element r1;//parent for attachment
	public static Element empLTButton5;
	public static Element lTButton5;//parent for attachment
	public static Element empLTRiser5;
	public static Element lTRiser5;//parent for attachment
	public static Element empLTRiser4;
	public static Element lTRiser4;//parent for attachment
	public static Element empLTButton4;
	public static Element lTButton4;//parent for attachment
	public static Element lTLaser4;
	public static Element empLTRiser6;
	public static Element lTRiser6;//parent for attachment
	public static Element empLTButton6;
	public static Element lTButton6;//parent for attachment
	public static Element lTLaser6;
	public static Element lTLaser3;
	public static Element empLTButton3;
	public static Element lTButton3;//parent for attachment
	public static Element empLTRiser3;
	public static Element lTRiser3;//parent for attachment
	public static Element lTLaser1;
	public static Element empLTButton1;
	public static Element lTButton1;//parent for attachment
	public static Element empLTRiser1;
	public static Element lTRiser1;//parent for attachment
	public static Element empLTRiser2;
	public static Element lTRiser2;//parent for attachment
	public static Element empLTButton2;
	public static Element lTButton2;//parent for attachment
	public static Element camInsideLeft;
	public static Element lTLaser2;
	/// <summary>
	/// camPortalFinish, Portal, portalKeyHit, prednji, zadnji and item_portalKeyPlaced are single
	/// root-level fields with no list.
	/// </summary>
	public static Element camPortalFinish;
	public static Element Portal;
	public static Element portalKeyHit;
	public static Element prednji;
	public static Element zadnji;
	public static Element item_portalKeyPlaced;
	/// <summary>
	/// note3 is declared apart from note1 and note2 but joins them in noteList at index 2.
	/// </summary>
	public static Element note3;
	/// <summary>
	/// Each pot is a root element with numbered children registered under it, such as
	/// pot33.pot33_1. The parents go into potList and each pot's children go into a list named
	/// after that pot.
	/// </summary>
	public static Element pot33;
	public static Element pot33_1;
	public static Element pot33_2;
	public static Element pot33_3;
	public static Element pot45;
	public static Element pot45_1;
	public static Element pot45_2;
	public static Element pot45_3;
	public static Element pot29;
	public static Element pot29_1;
	public static Element pot29_2;
	public static Element pot29_3;
	public static Element pot88;
	public static Element pot88_1;
	public static Element pot88_2;
	public static Element pot88_3;
	public static Element pot14;
	public static Element pot14_1;
	public static Element pot14_2;
	public static Element pot14_3;
	/// <summary>
	/// pot14 is the only pot with four children, so pot14_List has four entries where the other
	/// per-pot child lists have three.
	/// </summary>
	public static Element pot14_4;
	public static Element pot36;
	/// <summary>
	/// pot35_4 is registered as a child of pot36 but is left out of pot36_List; it is the only
	/// entry of pot35_List.
	/// </summary>
	public static Element pot35_4;
	public static Element pot36_1;
	public static Element pot36_2;
	public static Element pot36_3;
	public static Element pot55;
	public static Element pot55_1;
	public static Element pot55_2;
	public static Element pot55_3;

	#endregion
	//auto-gen:end
	#region elementLists
	public static Element[] empArrowPuzzleList;
	/// <summary>
	/// Each array in this region stays null until initLevel assigns it, and the declaration order
	/// here has no bearing on the order in which initLevel builds them.
	/// </summary>
	public static Element[] rTButtonList;
	public static Element[] arrowPuzzleList;
	public static Element[] camClimbList;
	public static Element[] pot35_List;
	public static Element[] cam5PuzzleList;
	public static Element[] pot55_List;
	public static Element[] lTButtonList;
	public static Element[] pot88_List;
	public static Element[] rList;
	public static Element[] item_rotatingHandleList;
	public static Element[] camTemple2HelpList;
	public static Element[] laserEndList;
	public static Element[] rTRiserList;
	public static Element[] pot29_List;
	public static Element[] rhList;
	public static Element[] empLTRiserList;
	public static Element[] camHelpLeverList;
	/// <summary>
	/// potList orders the seven pot parents by the number in their names, from pot14 up to pot88,
	/// not by the order in which they are registered.
	/// </summary>
	public static Element[] potList;
	public static Element[] camHintList;
	public static Element[] pot36_List;
	public static Element[] camPortalClimbList;
	public static Element[] cam2PuzzleList;
	public static Element[] noteList;
	public static Element[] topCoverList;
	public static Element[] recList;
	public static Element[] camPuz2ActionList;
	public static Element[] camBackMidViaList;
	public static Element[] cam3PuzzleList;
	public static Element[] portalBlockerList;
	public static Element[] circleList;
	public static Element[] cam6PuzzleList;
	public static Element[] lTLaserList;
	public static Element[] empRTRiserList;
	public static Element[] empCircleList;
	public static Element[] portalButtonList;
	public static Element[] pot14_List;
	public static Element[] camPuz1ActionList;
	public static Element[] cam1PuzzleList;
	public static Element[] empLTButtonList;
	public static Element[] rTLaserList;
	public static Element[] empPortalButtonList;
	public static Element[] cam4PuzzleList;
	/// <summary>
	/// columnList and empColumnList hold only the second and third columns, at indices 0 and 1, so
	/// column3 is at index 1 and firstColumn is in neither.
	/// </summary>
	public static Element[] columnList;
	public static Element[] empPortalBlockerList;
	public static Element[] empColumnList;
	public static Element[] lTRiserList;
	public static Element[] camTemple1HelpList;
	public static Element[] pot45_List;
	public static Element[] camPortalPuzzleList;
	public static Element[] empRTButtonList;
	/// <summary>
	/// blockList gathers all twelve blocks from the three column hierarchies in numeric order, so
	/// block n sits at index n - 1.
	/// </summary>
	public static Element[] blockList;
	public static Element[] pot33_List;
	#endregion

	#region - initialisation -
	/// <summary>
	/// Reading any field or array before this method runs yields only default values. It makes one
	/// registerElement call per Element field, then builds the arrays from those fields. Because
	/// everything it writes is static, a second call overwrites every field and array with the
	/// results of the new calls.
	/// </summary>
	public static void initLevel() {
		//auto-gen:init
		arrowHintRightCollider = CameraControls.registerElement("arrowHintRightCollider");
		// In every call the last dot-separated segment of the path equals the name of the field it
		// assigns. Every prefix path is also registered before any path that extends it, so new
		// entries should keep both patterns.
		arrowHintLeftCollider = CameraControls.registerElement("arrowHintLeftCollider");
		note2 = CameraControls.registerElement("note2");
		note1 = CameraControls.registerElement("note1");
		note3Lid = CameraControls.registerElement("note3Lid");
		camPortalPieceVia = CameraControls.registerElement("camPortalPieceVia");
		camBackMidVia2 = CameraControls.registerElement("camBackMidVia2");
		camBackMidVia1 = CameraControls.registerElement("camBackMidVia1");
		camPuz2Action4 = CameraControls.registerElement("camPuz2Action4");
		camPuz2Action2 = CameraControls.registerElement("camPuz2Action2");
		camPuz2Action1 = CameraControls.registerElement("camPuz2Action1");
		camPuz2Action3 = CameraControls.registerElement("camPuz2Action3");
		camPuz1Action3 = CameraControls.registerElement("camPuz1Action3");
		camPuz1Action6 = CameraControls.registerElement("camPuz1Action6");
		camPuz1Action5 = CameraControls.registerElement("camPuz1Action5");
		camPuz1Action2 = CameraControls.registerElement("camPuz1Action2");
		camPuz1Action1 = CameraControls.registerElement("camPuz1Action1");
		camPuz1Action4 = CameraControls.registerElement("camPuz1Action4");
		item_portalKey = CameraControls.registerElement("item_portalKey");
		item_rotatingHandle3 = CameraControls.registerElement("item_rotatingHandle3");
		item_rotatingHandle2 = CameraControls.registerElement("item_rotatingHandle2");
		item_rotatingHandle1 = CameraControls.registerElement("item_rotatingHandle1");
		rotator3Placeholder = CameraControls.registerElement("rotator3Placeholder");
		rotator2Placeholder = CameraControls.registerElement("rotator2Placeholder");
		rotator1Placeholder = CameraControls.registerElement("rotator1Placeholder");
		camTopAction = CameraControls.registerElement("camTopAction");
		topCover2 = CameraControls.registerElement("topCover2");
		topCover1 = CameraControls.registerElement("topCover1");
		wallClock = CameraControls.registerElement("wallClock");
		// Three paths begin with the wallClock segment, so any change to that segment has to be
		// made in all three strings.
		wallClockTwo = CameraControls.registerElement("wallClock.wallClockTwo");//parent for attachment
		empArrowPuzzle1 = CameraControls.registerElement("wallClock.empArrowPuzzle1");
		arrowPuzzle1 = CameraControls.registerElement("wallClock.empArrowPuzzle1.arrowPuzzle1");
		rotatorZoom = CameraControls.registerElement("rotatorZoom");
		camClimb0 = CameraControls.registerElement("camClimb0");
		camPortalClimb0 = CameraControls.registerElement("camPortalClimb0");
		camPortalClimb4 = CameraControls.registerElement("camPortalClimb4");
		camPortalClimb3 = CameraControls.registerElement("camPortalClimb3");
		camPortalClimb2 = CameraControls.registerElement("camPortalClimb2");
		camPortalClimb1 = CameraControls.registerElement("camPortalClimb1");
		camPortal = CameraControls.registerElement("camPortal");
		empRotatingHint = CameraControls.registerElement("empRotatingHint");
		rotatingHintCenter = CameraControls.registerElement("empRotatingHint.rotatingHintCenter");//parent for attachment
		// Each of rh1 to rh6 repeats the full three-segment prefix of its ancestors in its path,
		// so changing any ancestor's segment means editing seven strings.
		rotatingHint = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint");//parent for attachment
		rh6 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh6");
		rh1 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh1");
		rh2 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh2");
		rh3 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh3");
		rh4 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh4");
		rh5 = CameraControls.registerElement("empRotatingHint.rotatingHintCenter.rotatingHint.rh5");
		Cylinder = CameraControls.registerElement("Cylinder");
		Cube = CameraControls.registerElement("Cube");
		portalDoorZoom = CameraControls.registerElement("portalDoorZoom");
		portalPuzzle4Zoom = CameraControls.registerElement("portalPuzzle4Zoom");
		portalPuzzle6Zoom = CameraControls.registerElement("portalPuzzle6Zoom");
		portalPuzzle5Zoom = CameraControls.registerElement("portalPuzzle5Zoom");
		portalPuzzle3Zoom = CameraControls.registerElement("portalPuzzle3Zoom");
		portalPuzzle2Zoom = CameraControls.registerElement("portalPuzzle2Zoom");
		portalPuzzle1Zoom = CameraControls.registerElement("portalPuzzle1Zoom");
		camPortalPuzzle1 = CameraControls.registerElement("camPortalPuzzle1");
		camPortalPuzzle4 = CameraControls.registerElement("camPortalPuzzle4");
		camPortalPuzzle6 = CameraControls.registerElement("camPortalPuzzle6");
		camPortalPuzzle5 = CameraControls.registerElement("camPortalPuzzle5");
		camPortalPuzzle3 = CameraControls.registerElement("camPortalPuzzle3");
		camPortalPuzzle2 = CameraControls.registerElement("camPortalPuzzle2");
		empPortalButton6 = CameraControls.registerElement("empPortalButton6");
		portalButton6 = CameraControls.registerElement("empPortalButton6.portalButton6");//parent for attachment
		empPortalButton5 = CameraControls.registerElement("empPortalButton5");
		portalButton5 = CameraControls.registerElement("empPortalButton5.portalButton5");//parent for attachment
		empPortalButton4 = CameraControls.registerElement("empPortalButton4");
		portalButton4 = CameraControls.registerElement("empPortalButton4.portalButton4");//parent for attachment
		empPortalButton1 = CameraControls.registerElement("empPortalButton1");
		portalButton1 = CameraControls.registerElement("empPortalButton1.portalButton1");//parent for attachment
		empPortalButton2 = CameraControls.registerElement("empPortalButton2");
		portalButton2 = CameraControls.registerElement("empPortalButton2.portalButton2");//parent for attachment
		empPortalButton3 = CameraControls.registerElement("empPortalButton3");
		portalButton3 = CameraControls.registerElement("empPortalButton3.portalButton3");//parent for attachment
		empPortalBlocker4 = CameraControls.registerElement("empPortalBlocker4");
		portalBlocker4 = CameraControls.registerElement("empPortalBlocker4.portalBlocker4");//parent for attachment
		empPortalBlocker5 = CameraControls.registerElement("empPortalBlocker5");
		portalBlocker5 = CameraControls.registerElement("empPortalBlocker5.portalBlocker5");//parent for attachment
		empPortalBlocker6 = CameraControls.registerElement("empPortalBlocker6");
		portalBlocker6 = CameraControls.registerElement("empPortalBlocker6.portalBlocker6");//parent for attachment
		empPortalBlocker3 = CameraControls.registerElement("empPortalBlocker3");
		portalBlocker3 = CameraControls.registerElement("empPortalBlocker3.portalBlocker3");//parent for attachment
		empPortalBlocker2 = CameraControls.registerElement("empPortalBlocker2");
		portalBlocker1 = CameraControls.registerElement("empPortalBlocker2.portalBlocker1");//parent for attachment
		empPortalBlocker1 = CameraControls.registerElement("empPortalBlocker1");
		portalBlocker2 = CameraControls.registerElement("empPortalBlocker1.portalBlocker2");//parent for attachment
		empDoor = CameraControls.registerElement("empDoor");
		door = CameraControls.registerElement("empDoor.door");
		laserEnd1 = CameraControls.registerElement("laserEnd1");
		laserEnd4 = CameraControls.registerElement("laserEnd4");
		laserEnd6 = CameraControls.registerElement("laserEnd6");
		laserEnd5 = CameraControls.registerElement("laserEnd5");
		laserEnd3 = CameraControls.registerElement("laserEnd3");
		laserEnd2 = CameraControls.registerElement("laserEnd2");
		camCenterDoor = CameraControls.registerElement("camCenterDoor");
		centerPlacer = CameraControls.registerElement("centerPlacer");
		templeRightItemZoom = CameraControls.registerElement("templeRightItemZoom");
		camItemRightTemple = CameraControls.registerElement("camItemRightTemple");
		backStartZoom = CameraControls.registerElement("backStartZoom");
		camClimb3 = CameraControls.registerElement("camClimb3");
		camClimb2 = CameraControls.registerElement("camClimb2");
		camClimb1 = CameraControls.registerElement("camClimb1");
		portalPieceZoom = CameraControls.registerElement("portalPieceZoom");
		camPortalPiece = CameraControls.registerElement("camPortalPiece");
		templeLeftZoom = CameraControls.registerElement("templeLeftZoom");
		handleZoom = CameraControls.registerElement("handleZoom");
		startZoom = CameraControls.registerElement("startZoom");
		empCircle3 = CameraControls.registerElement("empCircle3");
		// Each shorter prefix of column3HitArea's six-segment path is registered on an earlier
		// line of this chain, from empCircle3 downward.
		circle3 = CameraControls.registerElement("empCircle3.circle3");
		empColumn3 = CameraControls.registerElement("empCircle3.circle3.empColumn3");
		column3 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3");
		pillar3Hitframe = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.pillar3Hitframe");
		column3HitArea = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.pillar3Hitframe.column3HitArea");
		block10 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.block10");
		block12 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.block12");
		block11 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.block11");
		block9 = CameraControls.registerElement("empCircle3.circle3.empColumn3.column3.block9");
		empFirstCircle = CameraControls.registerElement("empFirstCircle");
		firstCircle = CameraControls.registerElement("empFirstCircle.firstCircle");
		// firstColumn's path has three segments, while column2 and column3 have four, because
		// those two sit under an extra emp-prefixed column parent.
		firstColumn = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn");
		block1 = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.block1");
		block4 = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.block4");
		block2 = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.block2");
		block3 = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.block3");
		climbColumnsZoom = CameraControls.registerElement("empFirstCircle.firstCircle.firstColumn.climbColumnsZoom");
		empSecondCircle = CameraControls.registerElement("empSecondCircle");
		secondCircle = CameraControls.registerElement("empSecondCircle.secondCircle");
		empColumn2 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2");
		column2 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2");
		block7 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.block7");
		block8 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.block8");
		block6 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.block6");
		block5 = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.block5");
		pillar1Hitframe = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.pillar1Hitframe");
		column2HitArea = CameraControls.registerElement("empSecondCircle.secondCircle.empColumn2.column2.pillar1Hitframe.column2HitArea");
		rec1 = CameraControls.registerElement("rec1");
		empCamCenter = CameraControls.registerElement("empCamCenter");
		camCenter = CameraControls.registerElement("empCamCenter.camCenter");
		templeRight4Zoom = CameraControls.registerElement("templeRight4Zoom");
		rTLaser7 = CameraControls.registerElement("rTLaser7");
		empRTButton7 = CameraControls.registerElement("empRTButton7");
		rTButton7 = CameraControls.registerElement("empRTButton7.rTButton7");//parent for attachment
		empRTRiser7 = CameraControls.registerElement("empRTRiser7");
		rTRiser7 = CameraControls.registerElement("empRTRiser7.rTRiser7");//parent for attachment
		empRTButton8 = CameraControls.registerElement("empRTButton8");
		rTButton8 = CameraControls.registerElement("empRTButton8.rTButton8");//parent for attachment
		rTLaser8 = CameraControls.registerElement("rTLaser8");
		empRTRiser8 = CameraControls.registerElement("empRTRiser8");
		rTRiser8 = CameraControls.registerElement("empRTRiser8.rTRiser8");//parent for attachment
		// rTButton9 and rTButton10 get single-segment root paths, unlike most right-temple
		// buttons, which sit under an emp-prefixed parent.
		rTButton9 = CameraControls.registerElement("rTButton9");
		templeRight6Zoom = CameraControls.registerElement("templeRight6Zoom");
		rTLaser11 = CameraControls.registerElement("rTLaser11");
		empRTButton11 = CameraControls.registerElement("empRTButton11");
		rTButton11 = CameraControls.registerElement("empRTButton11.rTButton11");//parent for attachment
		empRTRiser11 = CameraControls.registerElement("empRTRiser11");
		rTRiser11 = CameraControls.registerElement("empRTRiser11.rTRiser11");//parent for attachment
		rTLaser12 = CameraControls.registerElement("rTLaser12");
		empRTRiser12 = CameraControls.registerElement("empRTRiser12");
		rTRiser12 = CameraControls.registerElement("empRTRiser12.rTRiser12");//parent for attachment
		rTButton10 = CameraControls.registerElement("rTButton10");
		empRTButton12 = CameraControls.registerElement("empRTButton12");
		rTButton12 = CameraControls.registerElement("empRTButton12.rTButton12");//parent for attachment
		empRTButton6 = CameraControls.registerElement("empRTButton6");
		rTButton6 = CameraControls.registerElement("empRTButton6.rTButton6");//parent for attachment
		rTButton4 = CameraControls.registerElement("rTButton4");
		empRTRiser6 = CameraControls.registerElement("empRTRiser6");
		rTRiser6 = CameraControls.registerElement("empRTRiser6.rTRiser6");//parent for attachment
		rTLaser6 = CameraControls.registerElement("rTLaser6");
		empRTRiser5 = CameraControls.registerElement("empRTRiser5");
		rTRiser5 = CameraControls.registerElement("empRTRiser5.rTRiser5");//parent for attachment
		empRTButton5 = CameraControls.registerElement("empRTButton5");
		rTButton5 = CameraControls.registerElement("empRTButton5.rTButton5");//parent for attachment
		rTLaser5 = CameraControls.registerElement("rTLaser5");
		templeRight3Zoom = CameraControls.registerElement("templeRight3Zoom");
		empRTRiser2 = CameraControls.registerElement("empRTRiser2");
		rTRiser2 = CameraControls.registerElement("empRTRiser2.rTRiser2");//parent for attachment
		rTLaser2 = CameraControls.registerElement("rTLaser2");
		empRTButton2 = CameraControls.registerElement("empRTButton2");
		rTButton2 = CameraControls.registerElement("empRTButton2.rTButton2");//parent for attachment
		empArrowHintRight = CameraControls.registerElement("empArrowHintRight");
		arrowHintRight = CameraControls.registerElement("empArrowHintRight.arrowHintRight");
		caminsideRight = CameraControls.registerElement("caminsideRight");
		empRTRiser1 = CameraControls.registerElement("empRTRiser1");
		rTRiser1 = CameraControls.registerElement("empRTRiser1.rTRiser1");//parent for attachment
		empRTButton1 = CameraControls.registerElement("empRTButton1");
		rTButton1 = CameraControls.registerElement("empRTButton1.rTButton1");//parent for attachment
		rTLaser1 = CameraControls.registerElement("rTLaser1");
		empArrowHinftLeft = CameraControls.registerElement("empArrowHinftLeft");
		arrowHinftLeft = CameraControls.registerElement("empArrowHinftLeft.arrowHinftLeft");
		cam4Puzzle2 = CameraControls.registerElement("cam4Puzzle2");
		cam6Puzzle2 = CameraControls.registerElement("cam6Puzzle2");
		cam3Puzzle2 = CameraControls.registerElement("cam3Puzzle2");
		cam1Puzzle2 = CameraControls.registerElement("cam1Puzzle2");
		camTemple2Help2 = CameraControls.registerElement("camTemple2Help2");
		camTemple2Help1 = CameraControls.registerElement("camTemple2Help1");
		camTemple2Help3 = CameraControls.registerElement("camTemple2Help3");
		camTemple2Help4 = CameraControls.registerElement("camTemple2Help4");
		templeRight1Zoom = CameraControls.registerElement("templeRight1Zoom");
		empCircle2DoorRight = CameraControls.registerElement("empCircle2DoorRight");
		circle2DoorRight = CameraControls.registerElement("empCircle2DoorRight.circle2DoorRight");//parent for attachment
		empCircle2DoorLeft = CameraControls.registerElement("empCircle2DoorLeft");
		circle2DoorLeft = CameraControls.registerElement("empCircle2DoorLeft.circle2DoorLeft");//parent for attachment
		LaserSourceSecond = CameraControls.registerElement("LaserSourceSecond");
		LaserCentersecond = CameraControls.registerElement("LaserSourceSecond.LaserCentersecond");
		LaserSourceFirst = CameraControls.registerElement("LaserSourceFirst");
		LaserCenterfirst = CameraControls.registerElement("LaserSourceFirst.LaserCenterfirst");
		camHelpLever2 = CameraControls.registerElement("camHelpLever2");
		camHelpLever1 = CameraControls.registerElement("camHelpLever1");
		camLever = CameraControls.registerElement("camLever");
		KeyHolder = CameraControls.registerElement("KeyHolder");
		empKeyDoor = CameraControls.registerElement("KeyHolder.empKeyDoor");
		keyDoor = CameraControls.registerElement("KeyHolder.empKeyDoor.keyDoor");
		empHolderHandle = CameraControls.registerElement("empHolderHandle");
		handle = CameraControls.registerElement("empHolderHandle.handle");
		handleFw = CameraControls.registerElement("empHolderHandle.handleFw");
		camMain = CameraControls.registerElement("camMain");
		templeHintZoom = CameraControls.registerElement("templeHintZoom");
		camHint1 = CameraControls.registerElement("camHint1");
		templeLeft5Zoom = CameraControls.registerElement("templeLeft5Zoom");
		templeLeft4Zoom = CameraControls.registerElement("templeLeft4Zoom");
		templeLeft6Zoom = CameraControls.registerElement("templeLeft6Zoom");
		templeLeft3Zoom = CameraControls.registerElement("templeLeft3Zoom");
		templeLeft1Zoom = CameraControls.registerElement("templeLeft1Zoom");
		templeLeft2Zoom = CameraControls.registerElement("templeLeft2Zoom");
		camTemple1Help1 = CameraControls.registerElement("camTemple1Help1");
		camTemple1Help2 = CameraControls.registerElement("camTemple1Help2");
		cam1Puzzle1 = CameraControls.registerElement("cam1Puzzle1");
		cam2Puzzle1 = CameraControls.registerElement("cam2Puzzle1");
		cam3Puzzle1 = CameraControls.registerElement("cam3Puzzle1");
		cam6Puzzle1 = CameraControls.registerElement("cam6Puzzle1");
		cam5Puzzle1 = CameraControls.registerElement("cam5Puzzle1");
		cam4Puzzle1 = CameraControls.registerElement("cam4Puzzle1");
		lTLaser5 = CameraControls.registerElement("lTLaser5");
		// r1 gets a single-segment path even though it is marked as a parent for attachment.
		r1 = CameraControls.registerElement("r1");//parent for attachment
		empLTButton5 = CameraControls.registerElement("empLTButton5");
		lTButton5 = CameraControls.registerElement("empLTButton5.lTButton5");//parent for attachment
		empLTRiser5 = CameraControls.registerElement("empLTRiser5");
		lTRiser5 = CameraControls.registerElement("empLTRiser5.lTRiser5");//parent for attachment
		empLTRiser4 = CameraControls.registerElement("empLTRiser4");
		lTRiser4 = CameraControls.registerElement("empLTRiser4.lTRiser4");//parent for attachment
		empLTButton4 = CameraControls.registerElement("empLTButton4");
		lTButton4 = CameraControls.registerElement("empLTButton4.lTButton4");//parent for attachment
		lTLaser4 = CameraControls.registerElement("lTLaser4");
		empLTRiser6 = CameraControls.registerElement("empLTRiser6");
		lTRiser6 = CameraControls.registerElement("empLTRiser6.lTRiser6");//parent for attachment
		empLTButton6 = CameraControls.registerElement("empLTButton6");
		lTButton6 = CameraControls.registerElement("empLTButton6.lTButton6");//parent for attachment
		lTLaser6 = CameraControls.registerElement("lTLaser6");
		lTLaser3 = CameraControls.registerElement("lTLaser3");
		empLTButton3 = CameraControls.registerElement("empLTButton3");
		lTButton3 = CameraControls.registerElement("empLTButton3.lTButton3");//parent for attachment
		empLTRiser3 = CameraControls.registerElement("empLTRiser3");
		lTRiser3 = CameraControls.registerElement("empLTRiser3.lTRiser3");//parent for attachment
		lTLaser1 = CameraControls.registerElement("lTLaser1");
		empLTButton1 = CameraControls.registerElement("empLTButton1");
		lTButton1 = CameraControls.registerElement("empLTButton1.lTButton1");//parent for attachment
		empLTRiser1 = CameraControls.registerElement("empLTRiser1");
		lTRiser1 = CameraControls.registerElement("empLTRiser1.lTRiser1");//parent for attachment
		empLTRiser2 = CameraControls.registerElement("empLTRiser2");
		lTRiser2 = CameraControls.registerElement("empLTRiser2.lTRiser2");//parent for attachment
		empLTButton2 = CameraControls.registerElement("empLTButton2");
		lTButton2 = CameraControls.registerElement("empLTButton2.lTButton2");//parent for attachment
		camInsideLeft = CameraControls.registerElement("camInsideLeft");
		lTLaser2 = CameraControls.registerElement("lTLaser2");
		camPortalFinish = CameraControls.registerElement("camPortalFinish");
		Portal = CameraControls.registerElement("Portal");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		prednji = CameraControls.registerElement("prednji");
		zadnji = CameraControls.registerElement("zadnji");
		item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		note3 = CameraControls.registerElement("note3");
		// Each pot block registers the parent first and then its children, with the parent's name
		// as the first segment of each child path.
		pot33 = CameraControls.registerElement("pot33");
		pot33_1 = CameraControls.registerElement("pot33.pot33_1");
		pot33_2 = CameraControls.registerElement("pot33.pot33_2");
		pot33_3 = CameraControls.registerElement("pot33.pot33_3");
		pot45 = CameraControls.registerElement("pot45");
		pot45_1 = CameraControls.registerElement("pot45.pot45_1");
		pot45_2 = CameraControls.registerElement("pot45.pot45_2");
		pot45_3 = CameraControls.registerElement("pot45.pot45_3");
		pot29 = CameraControls.registerElement("pot29");
		pot29_1 = CameraControls.registerElement("pot29.pot29_1");
		pot29_2 = CameraControls.registerElement("pot29.pot29_2");
		pot29_3 = CameraControls.registerElement("pot29.pot29_3");
		pot88 = CameraControls.registerElement("pot88");
		pot88_1 = CameraControls.registerElement("pot88.pot88_1");
		pot88_2 = CameraControls.registerElement("pot88.pot88_2");
		pot88_3 = CameraControls.registerElement("pot88.pot88_3");
		pot14 = CameraControls.registerElement("pot14");
		pot14_1 = CameraControls.registerElement("pot14.pot14_1");
		pot14_2 = CameraControls.registerElement("pot14.pot14_2");
		pot14_3 = CameraControls.registerElement("pot14.pot14_3");
		pot14_4 = CameraControls.registerElement("pot14.pot14_4");
		pot36 = CameraControls.registerElement("pot36");
		pot35_4 = CameraControls.registerElement("pot36.pot35_4");
		pot36_1 = CameraControls.registerElement("pot36.pot36_1");
		pot36_2 = CameraControls.registerElement("pot36.pot36_2");
		pot36_3 = CameraControls.registerElement("pot36.pot36_3");
		pot55 = CameraControls.registerElement("pot55");
		pot55_1 = CameraControls.registerElement("pot55.pot55_1");
		pot55_2 = CameraControls.registerElement("pot55.pot55_2");
		pot55_3 = CameraControls.registerElement("pot55.pot55_3");
	//auto-gen:end
		empArrowPuzzleList = new Element[] { empArrowPuzzle1 };
		// Each array copies the current values of its fields, so all arrays are built after the
		// last registration; reassigning a field later would not change an entry. rTButtonList has
		// eleven entries against eight in the other right-temple lists, so indices do not line up:
		// index 2 is rTButton4 here but rTRiser5 in rTRiserList.
		rTButtonList = new Element[] { rTButton1, rTButton2, rTButton4, rTButton5, rTButton6, rTButton7, rTButton8, rTButton9, rTButton10, rTButton11, rTButton12 };
		arrowPuzzleList = new Element[] { arrowPuzzle1 };
		// camClimbList runs 0 to 3 with no gaps, so camClimb2 is at index 2.
		camClimbList = new Element[] { camClimb0, camClimb1, camClimb2, camClimb3 };
		pot35_List = new Element[] { pot35_4 };
		cam5PuzzleList = new Element[] { cam5Puzzle1 };
		pot55_List = new Element[] { pot55_1, pot55_2, pot55_3 };
		lTButtonList = new Element[] { lTButton1, lTButton2, lTButton3, lTButton4, lTButton5, lTButton6 };
		pot88_List = new Element[] { pot88_1, pot88_2, pot88_3 };
		// rList, like recList, circleList and several camera lists, holds a single element, so its
		// Length is 1.
		rList = new Element[] { r1 };
		item_rotatingHandleList = new Element[] { item_rotatingHandle1, item_rotatingHandle2, item_rotatingHandle3 };
		camTemple2HelpList = new Element[] { camTemple2Help1, camTemple2Help2, camTemple2Help3, camTemple2Help4 };
		laserEndList = new Element[] { laserEnd1, laserEnd2, laserEnd3, laserEnd4, laserEnd5, laserEnd6 };
		// rTRiserList, rTLaserList, empRTRiserList and empRTButtonList all use the order 1, 2, 5,
		// 6, 7, 8, 11, 12, so one index selects the same number in all four; for example index 4
		// is number 7.
		rTRiserList = new Element[] { rTRiser1, rTRiser2, rTRiser5, rTRiser6, rTRiser7, rTRiser8, rTRiser11, rTRiser12 };
		pot29_List = new Element[] { pot29_1, pot29_2, pot29_3 };
		rhList = new Element[] { rh1, rh2, rh3, rh4, rh5, rh6 };
		empLTRiserList = new Element[] { empLTRiser1, empLTRiser2, empLTRiser3, empLTRiser4, empLTRiser5, empLTRiser6 };
		camHelpLeverList = new Element[] { camHelpLever1, camHelpLever2 };
		// The seven pot parents are listed in ascending order of the number in their names, so
		// pot36 is at index 3.
		potList = new Element[] { pot14, pot29, pot33, pot36, pot45, pot55, pot88 };
		camHintList = new Element[] { camHint1 };
		pot36_List = new Element[] { pot36_1, pot36_2, pot36_3 };
		// camPortalClimbList has five entries, 0 to 4, one more than camClimbList.
		camPortalClimbList = new Element[] { camPortalClimb0, camPortalClimb1, camPortalClimb2, camPortalClimb3, camPortalClimb4 };
		cam2PuzzleList = new Element[] { cam2Puzzle1 };
		noteList = new Element[] { note1, note2, note3 };
		topCoverList = new Element[] { topCover1, topCover2 };
		recList = new Element[] { rec1 };
		camPuz2ActionList = new Element[] { camPuz2Action1, camPuz2Action2, camPuz2Action3, camPuz2Action4 };
		camBackMidViaList = new Element[] { camBackMidVia1, camBackMidVia2 };
		cam3PuzzleList = new Element[] { cam3Puzzle1, cam3Puzzle2 };
		// The six portal blockers are listed by the number in their field names, 1 to 6, matching
		// portalButtonList and laserEndList index for index.
		portalBlockerList = new Element[] { portalBlocker1, portalBlocker2, portalBlocker3, portalBlocker4, portalBlocker5, portalBlocker6 };
		// circleList and empCircleList hold only the third circle, not firstCircle or
		// secondCircle.
		circleList = new Element[] { circle3 };
		cam6PuzzleList = new Element[] { cam6Puzzle1, cam6Puzzle2 };
		lTLaserList = new Element[] { lTLaser1, lTLaser2, lTLaser3, lTLaser4, lTLaser5, lTLaser6 };
		empRTRiserList = new Element[] { empRTRiser1, empRTRiser2, empRTRiser5, empRTRiser6, empRTRiser7, empRTRiser8, empRTRiser11, empRTRiser12 };
		empCircleList = new Element[] { empCircle3 };
		portalButtonList = new Element[] { portalButton1, portalButton2, portalButton3, portalButton4, portalButton5, portalButton6 };
		// pot14_List is the only per-pot child list with four entries.
		pot14_List = new Element[] { pot14_1, pot14_2, pot14_3, pot14_4 };
		camPuz1ActionList = new Element[] { camPuz1Action1, camPuz1Action2, camPuz1Action3, camPuz1Action4, camPuz1Action5, camPuz1Action6 };
		cam1PuzzleList = new Element[] { cam1Puzzle1, cam1Puzzle2 };
		empLTButtonList = new Element[] { empLTButton1, empLTButton2, empLTButton3, empLTButton4, empLTButton5, empLTButton6 };
		rTLaserList = new Element[] { rTLaser1, rTLaser2, rTLaser5, rTLaser6, rTLaser7, rTLaser8, rTLaser11, rTLaser12 };
		empPortalButtonList = new Element[] { empPortalButton1, empPortalButton2, empPortalButton3, empPortalButton4, empPortalButton5, empPortalButton6 };
		cam4PuzzleList = new Element[] { cam4Puzzle1, cam4Puzzle2 };
		columnList = new Element[] { column2, column3 };
		empPortalBlockerList = new Element[] { empPortalBlocker1, empPortalBlocker2, empPortalBlocker3, empPortalBlocker4, empPortalBlocker5, empPortalBlocker6 };
		empColumnList = new Element[] { empColumn2, empColumn3 };
		lTRiserList = new Element[] { lTRiser1, lTRiser2, lTRiser3, lTRiser4, lTRiser5, lTRiser6 };
		camTemple1HelpList = new Element[] { camTemple1Help1, camTemple1Help2 };
		pot45_List = new Element[] { pot45_1, pot45_2, pot45_3 };
		camPortalPuzzleList = new Element[] { camPortalPuzzle1, camPortalPuzzle2, camPortalPuzzle3, camPortalPuzzle4, camPortalPuzzle5, camPortalPuzzle6 };
		empRTButtonList = new Element[] { empRTButton1, empRTButton2, empRTButton5, empRTButton6, empRTButton7, empRTButton8, empRTButton11, empRTButton12 };
		// The twelve blocks are listed numerically across all three columns, so block5 at index 4
		// starts the column2 group.
		blockList = new Element[] { block1, block2, block3, block4, block5, block6, block7, block8, block9, block10, block11, block12 };
		// Nothing after this line reads the fields, so the order among the array lines does not
		// matter; what matters is only that all of them follow the registrations.
		pot33_List = new Element[] { pot33_1, pot33_2, pot33_3 };
	}
	#endregion
}
