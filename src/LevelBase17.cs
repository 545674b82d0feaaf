/*
 * Looks up a fixed set of scene objects by name with CameraControls.registerElement, stores each
 * result in a public static Element field, and then groups related fields into static arrays so
 * level code can walk them by index. All of the work happens in the one method initLevel, which
 * must run before anything reads these fields. Until it runs, each array field is null and each
 * element field holds its type's default value. A name containing a dot passes a parent name, a
 * dot and a child name, as in "pot1.pot1_1". The arrays are built only after every lookup, because
 * an array initializer copies whatever the fields hold at that moment.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Every member is static, so there is one set of elements per run, shared by all code that names
/// LevelBase17. Nothing here needs an instance, and each call to initLevel overwrites the whole
/// set.
/// </summary>
public class LevelBase17 : LevelBase {


	// Element name references

	public static Element note3;
	/// <summary>
	/// camNote, targetNote and targetNoteActive are registered by bare name, and initLevel puts
	/// none of them into an array, so code that needs them reads these fields directly.
	/// </summary>
	public static Element camNote;
	public static Element targetNote;
	public static Element targetNoteActive;
	/// <summary>
	/// step2r3Area is one of twelve Area fields, one for each step row from step1r1 to step4r3.
	/// initLevel registers all twelve by bare name but puts none of them into an array, unlike the
	/// step rows themselves, which go into step1rList to step4rList.
	/// </summary>
	public static Element step2r3Area;
	/// <summary>
	/// k1Glow10 is declared apart from the other k1Glow fields. In k1GlowList it still takes its
	/// place by number, at index 9 between k1Glow9 and k1Glow11.
	/// </summary>
	public static Element k1Glow10;
	/// <summary>
	/// note2 joins note1 and note3 in noteList, where the order is by number (note2 at index 1),
	/// not by the order of declaration or registration.
	/// </summary>
	public static Element note2;
	/// <summary>
	/// k2EmptyParent opens the k2 block; every field from k2Target2Inactive down to k2Glow5 is
	/// registered with the "k2EmptyParent." prefix in front of its own name.
	/// </summary>
	public static Element k2EmptyParent;
	/// <summary>
	/// The k2 Inactive targets exist only for numbers 2 to 4, with none for target 1. The k1
	/// targets follow the same pattern, and k3 and k4 do too with numbers 2 to 5. No Inactive field
	/// is placed in any array.
	/// </summary>
	public static Element k2Target2Inactive;
	public static Element k2Target4Inactive;
	public static Element k2Target3Inactive;
	public static Element k2Target2;
	public static Element k2Target4;
	public static Element k2Target1;
	/// <summary>
	/// k4Distraction4 to k4Distraction6 are declared and registered inside the k2 block, with the
	/// "k2EmptyParent." prefix, while k4Distraction1 to k4Distraction3 use bare names.
	/// k4DistractionList still puts all six in numeric order.
	/// </summary>
	public static Element k4Distraction5;
	public static Element k4Distraction4;
	public static Element k4Distraction6;
	public static Element k2Target3;
	/// <summary>
	/// k2o and k2Glow fields exist for numbers 1 to 20 except 4, 6 and 14, so k2oList and
	/// k2GlowList each hold 17 entries. Past number 3, the list index no longer equals the number
	/// minus one.
	/// </summary>
	public static Element k2o9;
	public static Element k2o8;
	public static Element k2o7;
	public static Element k2o5;
	public static Element k2o3;
	public static Element k2Glow20;
	public static Element k2o20;
	public static Element k2o2;
	public static Element k2Glow1;
	public static Element k2Glow19;
	public static Element k2o19;
	public static Element k2Glow18;
	public static Element k2o18;
	public static Element k2Glow17;
	public static Element k2o17;
	public static Element k2Glow16;
	public static Element k2o16;
	public static Element k2Glow15;
	public static Element k2o15;
	public static Element k2Glow13;
	public static Element k2o13;
	public static Element k2Glow12;
	public static Element k2o12;
	public static Element k2Glow11;
	public static Element k2o11;
	public static Element k2Glow10;
	public static Element k2o10;
	public static Element k2o1;
	/// <summary>
	/// k2 is registered under k2EmptyParent and becomes kList[1]; k2Lid, just below, is kept only
	/// as a field.
	/// </summary>
	public static Element k2;
	public static Element k2Lid;
	public static Element k2Glow7;
	public static Element k2Glow8;
	public static Element k2Glow9;
	public static Element k2Glow2;
	public static Element k2Glow3;
	public static Element k2Glow5;
	/// <summary>
	/// k4EmptyParent opens the k4 block; every field from k4Target5Inactive through k4Distraction
	/// is registered with the "k4EmptyParent." prefix.
	/// </summary>
	public static Element k4EmptyParent;
	public static Element k4Target5Inactive;
	public static Element k4Target4Inactive;
	public static Element k4Target2Inactive;
	public static Element k4Target3Inactive;
	public static Element k4Target3;
	public static Element k4Target1;
	public static Element k4Target2;
	public static Element k4Target4;
	/// <summary>
	/// flap is registered under k4EmptyParent but goes into no array.
	/// </summary>
	public static Element flap;
	/// <summary>
	/// The k4o and k4Glow fields skip numbers 1 and 5, covering 2 to 4 and 6 to 20. That gives 18
	/// of each, so k4oList[0] is k4o2 and k4oList[3] is k4o6.
	/// </summary>
	public static Element k4o7;
	public static Element k4Glow7;
	public static Element k4Target5;
	public static Element k4Glow9;
	public static Element k4o9;
	public static Element k4Glow8;
	public static Element k4o8;
	public static Element k4Glow6;
	public static Element k4o6;
	public static Element k4Glow4;
	public static Element k4o4;
	public static Element k4Glow3;
	public static Element k4o3;
	public static Element k4Glow2;
	public static Element k4Glow20;
	public static Element k4o20;
	public static Element k4o2;
	public static Element k4Glow19;
	public static Element k4o19;
	public static Element k4Glow18;
	public static Element k4o18;
	public static Element k4Glow17;
	public static Element k4o17;
	public static Element k4Glow16;
	public static Element k4o16;
	public static Element k4Glow15;
	public static Element k4o15;
	public static Element k4Glow14;
	public static Element k4o14;
	public static Element k4Glow13;
	public static Element k4o13;
	public static Element k4Glow12;
	public static Element k4o12;
	public static Element k4Glow11;
	public static Element k4o11;
	public static Element k4Glow10;
	public static Element k4o10;
	public static Element k4;
	/// <summary>
	/// k4Distraction, with no number, is a different field from k4Distraction1 to k4Distraction6
	/// and is not part of k4DistractionList.
	/// </summary>
	public static Element k4Distraction;
	/// <summary>
	/// camActionPuzzle3Far and camActionPuzzle3Near are registered but not put into
	/// camActionPuzzleList, which holds only camActionPuzzle5.
	/// </summary>
	public static Element camActionPuzzle3Far;
	public static Element camActionPuzzle3Near;
	/// <summary>
	/// The k3 targets are registered by bare name rather than under a parent prefix as the k2 and
	/// k4 targets are. k3Target5 is declared further down and still lands in k3TargetList at index
	/// 4.
	/// </summary>
	public static Element k3Target2Inactive;
	public static Element k3Target3Inactive;
	public static Element k3Target4Inactive;
	public static Element k3Target5Inactive;
	public static Element k3Target2;
	public static Element k3Target3;
	public static Element k3Target4;
	public static Element k3Target1;
	/// <summary>
	/// The k1 targets have the same shape as the k2 ones: targets 1 to 4, with Inactive fields only
	/// for 2 to 4. k1Target3 is declared further down, and k1TargetList restores the order 1 to 4.
	/// </summary>
	public static Element k1Target4Inactive;
	public static Element k1Target3Inactive;
	public static Element k1Target2Inactive;
	public static Element k1Target4;
	public static Element k1Target2;
	public static Element k1Target1;

	/// <summary>
	/// The chess camera-action fields are declared from 4 down to 1 but reordered 1 to 4 in
	/// camActionChessPuzzleList, so camActionChessPuzzleList[0] is camActionChessPuzzle1.
	/// </summary>
	public static Element camActionChessPuzzle4;
	public static Element camActionChessPuzzle3;
	public static Element camActionChessPuzzle2;
	public static Element camActionChessPuzzle1;
	/// <summary>
	/// p1start, p3start and p5start, together with p2start further down, are registered by bare
	/// name and kept only as fields.
	/// </summary>
	public static Element p5start;
	public static Element p3start;
	public static Element p1start;
	/// <summary>
	/// k3Lid is registered by bare name, while k2Lid sits under k2EmptyParent; neither is in an
	/// array.
	/// </summary>
	public static Element k3Lid;
	/// <summary>
	/// b4 to b1 are declared in reverse, but bList holds b1, b2, b3, b4, so bList[i] is b(i+1).
	/// </summary>
	public static Element b4;
	public static Element b3;
	public static Element b2;
	public static Element b1;
	/// <summary>
	/// r2 is declared here and r1 much further down; rList puts r1 at index 0 and r2 at index 1.
	/// </summary>
	public static Element r2;
	/// <summary>
	/// laserOriginB and laserOriginR (declared further down) are registered by bare name and are
	/// not in any array.
	/// </summary>
	public static Element laserOriginB;
	public static Element k4Distraction1;
	public static Element k4Distraction3;
	public static Element k4Distraction2;
	/// <summary>
	/// k3Glow7 and k3o7 are declared apart from the other k3 pairs. Because number 3 is absent from
	/// the k3 lists, both land at index 5 of k3GlowList and k3oList.
	/// </summary>
	public static Element k3Glow7;
	public static Element k3o7;
	/// <summary>
	/// camActionTargetR and camActionTargetB are kept only as fields.
	/// </summary>
	public static Element camActionTargetR;
	public static Element camActionTargetB;
	public static Element step4r1Area;
	public static Element step4r3Area;
	public static Element step4r2Area;
	public static Element step3r2Area;
	public static Element step3r3Area;
	public static Element step3r1Area;
	public static Element step2r2Area;
	public static Element step2r1Area;
	public static Element step1r1Area;
	public static Element step1r3Area;
	public static Element step1r2Area;
	/// <summary>
	/// camActionPuzzle5 is the only member of camActionPuzzleList, so that array has length 1 and
	/// its index 0 is this element.
	/// </summary>
	public static Element camActionPuzzle5;
	/// <summary>
	/// p5Lid and p3Lid are registered with strings that differ from those of puzzleRot5_Lid and
	/// puzzleRot3_Lid further down, and each is kept in its own field.
	/// </summary>
	public static Element p5Lid;
	public static Element p3Lid;
	public static Element camActionTempleEnterDoor;
	public static Element camActionButtonsPuzzle;
	/// <summary>
	/// Miss fields exist for laserB2 to laserB5 and laserR2 to laserR3 only; laserB1 and laserR1
	/// have none. No Miss field is placed in an array, so none can be reached by the index used for
	/// laserBList or laserRList.
	/// </summary>
	public static Element laserB5Miss;
	public static Element laserB4Miss;
	public static Element laserB3Miss;
	public static Element laserB2Miss;
	public static Element laserR3Miss;
	public static Element laserR2Miss;
	/// <summary>
	/// targetRActive and targetBActive are registered by bare name and kept only as fields, like
	/// target further down.
	/// </summary>
	public static Element targetRActive;
	public static Element targetBActive;
	public static Element camActionLaserMidDoor;
	public static Element endLastRoomZoom;
	/// <summary>
	/// The Zoom fields, from endLastRoomZoom down to chessPuzzle1Zoom, are registered by bare name,
	/// and none is placed in an array; code reaches each one through its field.
	/// </summary>
	public static Element laserMidZoom;
	public static Element laserRightZoom;
	public static Element laserLeftZoom;
	public static Element templeEnter2Zoom;
	public static Element templeMidStartZoom;
	public static Element buttonsZoom;
	public static Element puzzle1Zoom;
	public static Element puzzle3Zoom;
	public static Element puzzle5Zoom;
	public static Element puzzle2Zoom;
	public static Element templeEnterZoom;
	public static Element chessPuzzle3Zoom;
	public static Element chessPuzzle4Zoom;
	public static Element frontStepsZoom;
	public static Element chessPuzzle2Zoom;
	public static Element chessPuzzle1Zoom;
	/// <summary>
	/// camEnd and the camLaser fields are kept only as fields. Of the fields whose names start with
	/// cam, those in arrays are camStep1 to 4, camChessPuzzle1 to 4, camPuzzle1, 2, 3 and 5,
	/// camTempleEnter2, camActionChessPuzzle1 to 4 and camActionPuzzle5.
	/// </summary>
	public static Element camEnd;
	public static Element camLaserMid;
	public static Element camLaserLeft;
	public static Element camLaserRight;
	/// <summary>
	/// camStep4 to camStep1 are declared in reverse; camStepList reorders them, so camStepList[0]
	/// is camStep1.
	/// </summary>
	public static Element camStep4;
	public static Element camStep3;
	public static Element camStep2;
	public static Element camStep1;
	/// <summary>
	/// Each step row is registered by bare name, and its parts with the row name and a dot in
	/// front. Rows step1r1, step2r2, step3r1 and step4r3 have one dsa child and no piece array; the
	/// other eight rows have piece arrays.
	/// </summary>
	public static Element step4r3;
	public static Element step4r3dsa;
	public static Element step4r2;
	public static Element step4r2piece2;
	public static Element step4r2piece1;
	public static Element step4r2piece3;
	public static Element step4r2piece4;
	/// <summary>
	/// step4r1 has three pieces, declared in the order 2, 1, 3; step4r1pieceList orders them 1, 2,
	/// 3.
	/// </summary>
	public static Element step4r1;
	public static Element step4r1piece2;
	public static Element step4r1piece1;
	public static Element step4r1piece3;
	public static Element step3r3;
	public static Element step3r3piece2;
	public static Element step3r3piece3;
	public static Element step3r3piece1;
	public static Element step3r2;
	public static Element step3r2piece2;
	public static Element step3r2piece1;
	public static Element step3r2piece3;
	public static Element step3r1;
	public static Element step3r1dsa;
	/// <summary>
	/// step2r3 has four pieces, collected in step2r3pieceList in numeric order.
	/// </summary>
	public static Element step2r3;
	public static Element step2r3piece2;
	public static Element step2r3piece4;
	public static Element step2r3piece3;
	public static Element step2r3piece1;
	public static Element step2r2;
	public static Element step2r2dsa;
	/// <summary>
	/// step2r1 has five pieces, the most of any row. They are declared in the order 4, 1, 3, 2, 5
	/// and reordered 1 to 5 in step2r1pieceList, so step2r1pieceList[3] is step2r1piece4.
	/// </summary>
	public static Element step2r1;
	public static Element step2r1piece4;
	public static Element step2r1piece1;
	public static Element step2r1piece3;
	public static Element step2r1piece2;
	public static Element step2r1piece5;
	public static Element step1r1;
	public static Element step1r1dsa;
	public static Element step1r3;
	public static Element step1r3piece3;
	public static Element step1r3piece1;
	public static Element step1r3piece2;
	public static Element step1r2;
	public static Element step1r2piece2;
	public static Element step1r2piece3;
	public static Element step1r2piece1;
	/// <summary>
	/// laserR3 and laserR2 are declared here and laserR1 further down; laserRList still reads
	/// laserR1, laserR2, laserR3.
	/// </summary>
	public static Element laserR3;
	public static Element laserR2;
	/// <summary>
	/// laserB5 to laserB1 are declared in reverse. laserBList holds them in order 1 to 5, so it has
	/// five entries against three in laserRList.
	/// </summary>
	public static Element laserB5;
	public static Element laserB4;
	public static Element laserB3;
	public static Element laserB2;
	public static Element laserB1;
	/// <summary>
	/// empDoorLast is the parent name under which doorLastRight and doorLastLeft are registered;
	/// all three are kept only as fields.
	/// </summary>
	public static Element empDoorLast;
	public static Element doorLastRight;
	public static Element doorLastLeft;
	public static Element camTempleMiddleStart;
	/// <summary>
	/// Each seqb field is registered as a child of the empButton with the same number.
	/// empButtonList and seqbList both run 1 to 4, so the same index gives a parent and its child;
	/// for example, empButtonList[2] is empButton3 and seqbList[2] is seqb3.
	/// </summary>
	public static Element empButton4;
	public static Element seqb4;
	public static Element empButton3;
	public static Element seqb3;
	public static Element empButton1;
	public static Element seqb1;
	public static Element empButton2;
	public static Element seqb2;
	/// <summary>
	/// puzzleRot5_Lid is registered under p5Parent and puzzleRot1_Lid under p1Parent, while
	/// puzzleRot3_Lid uses a bare name. puzzleRot2_Lid, declared further down, is registered under
	/// p2Parent.
	/// </summary>
	public static Element p5Parent;
	public static Element puzzleRot5_Lid;
	public static Element puzzleRot3_Lid;
	public static Element p1Parent;
	public static Element puzzleRot1_Lid;
	/// <summary>
	/// empDoorTwo is the parent name for door2Left and door2Right; none of the three is in an
	/// array.
	/// </summary>
	public static Element empDoorTwo;
	public static Element door2Left;
	public static Element door2Right;
	public static Element camPuzzle5;
	/// <summary>
	/// puzzle5Panel is the parent name for every p5 field below it. There are four a fields, four i
	/// fields and four rows of three b fields, which initLevel groups into p5aList, p5iList and
	/// p5r1bList to p5r4bList.
	/// </summary>
	public static Element puzzle5Panel;
	public static Element p5a4;
	public static Element p5i4;
	public static Element p5r2b2;
	public static Element p5r2b1;
	public static Element p5r2b3;
	public static Element p5r1b1;
	public static Element p5r1b2;
	public static Element p5a2;
	public static Element p5i2;
	public static Element p5r3b2;
	public static Element p5i1;
	public static Element p5a1;
	public static Element p5r3b1;
	public static Element p5r3b3;
	public static Element p5r1b3;
	public static Element p5r4b3;
	public static Element p5i3;
	public static Element p5a3;
	public static Element p5r4b1;
	public static Element p5r4b2;
	/// <summary>
	/// camChessPuzzle4 to camChessPuzzle1 are declared in reverse. camChessPuzzleList puts them in
	/// order 1 to 4, matching camActionChessPuzzleList index for index.
	/// </summary>
	public static Element camChessPuzzle4;
	public static Element camChessPuzzle3;
	public static Element camChessPuzzle2;
	public static Element camChessPuzzle1;
	/// <summary>
	/// frontDoor is registered as a child of empDoorFirst, and neither goes into an array.
	/// </summary>
	public static Element empDoorFirst;
	public static Element frontDoor;
	/// <summary>
	/// camTempleEnter2 is the single member of camTempleEnterList; camTempleEnter, noteRock,
	/// pillarTwo, camButtonsPuzzle and camFrontSteps nearby are kept only as fields.
	/// </summary>
	public static Element camTempleEnter2;
	public static Element noteRock;
	public static Element camButtonsPuzzle;
	public static Element pillarTwo;
	public static Element camTempleEnter;
	public static Element camFrontSteps;
	public static Element p2Parent;
	public static Element puzzleRot2_Lid;
	/// <summary>
	/// camMain is registered by bare name and kept only as a field.
	/// </summary>
	public static Element camMain;
	/// <summary>
	/// puzzle3Panel is the parent name for the p3 fields: three a fields, three i fields and a
	/// three-by-three grid of b fields. These are grouped into p3aList, p3iList and p3r1bList to
	/// p3r3bList.
	/// </summary>
	public static Element puzzle3Panel;
	public static Element p3r3b2;
	public static Element p3r3b1;
	public static Element p3a3;
	public static Element p3i3;
	public static Element p3r3b3;
	public static Element p3r2b3;
	public static Element p3r1b3;
	public static Element p3r1b1;
	public static Element p3a1;
	public static Element p3i1;
	public static Element p3r1b2;
	public static Element p3i2;
	public static Element p3a2;
	public static Element p3r2b2;
	public static Element p3r2b1;
	public static Element camPuzzle3;
	/// <summary>
	/// puzzle2Panel is the parent name for a two-by-two layout: p2a1 and p2a2, p2i1 and p2i2, and
	/// two rows of two b fields.
	/// </summary>
	public static Element puzzle2Panel;
	public static Element p2r2b1;
	public static Element p2r2b2;
	public static Element p2a2;
	public static Element p2i2;
	public static Element p2r1b2;
	public static Element p2i1;
	public static Element p2a1;
	public static Element p2r1b1;
	public static Element camPuzzle2;
	/// <summary>
	/// puzzle1Panel holds three a and three i fields but only one b field per row, so p1r1bList,
	/// p1r2bList and p1r3bList each have length 1.
	/// </summary>
	public static Element puzzle1Panel;
	public static Element p1i3;
	public static Element p1i2;
	public static Element p1r3b1;
	public static Element p1a3;
	public static Element p1a2;
	public static Element p1r2b1;
	public static Element p1r1b1;
	public static Element p1a1;
	public static Element p1i1;
	public static Element camPuzzle1;
	/// <summary>
	/// Cylinder is registered by bare name and kept only as a field.
	/// </summary>
	public static Element Cylinder;
	/// <summary>
	/// The k1 block uses bare names and, unlike k2, k3 and k4, has k1o and k1Glow fields for every
	/// number 1 to 20. So k1oList[i] is k1o(i+1) and k1GlowList[i] is k1Glow(i+1).
	/// </summary>
	public static Element k1;
	public static Element k1o1;
	public static Element k1o10;
	public static Element k1o11;
	public static Element k1Glow11;
	public static Element k1o12;
	public static Element k1Glow12;
	public static Element k1o13;
	public static Element k1Glow13;
	public static Element k1o14;
	public static Element k1Glow14;
	public static Element k1o15;
	public static Element k1Glow15;
	public static Element k1o16;
	public static Element k1Glow16;
	public static Element k1o17;
	public static Element k1Glow17;
	public static Element k1o18;
	public static Element k1Glow18;
	public static Element k1o19;
	public static Element k1Glow19;
	public static Element k1Glow1;
	public static Element k1o2;
	public static Element k1o20;
	public static Element k1Glow20;
	public static Element k1Glow2;
	public static Element k1o3;
	public static Element k1Glow3;
	public static Element k1o4;
	public static Element k1Glow4;
	public static Element k1o5;
	public static Element k1Glow5;
	public static Element k1o6;
	public static Element k1Glow6;
	public static Element k1o7;
	public static Element k1Glow7;
	public static Element k1o8;
	public static Element k1Glow8;
	public static Element k1o9;
	public static Element k1Glow9;
	public static Element k1Target3;
	/// <summary>
	/// The k3 block uses bare names. Its k3o and k3Glow fields skip numbers 3, 8 and 18 (k3o7 and
	/// k3Glow7 are declared above), leaving 17 of each.
	/// </summary>
	public static Element k3;
	public static Element k3o1;
	public static Element k3o10;
	public static Element k3Glow10;
	public static Element k3o11;
	public static Element k3Glow11;
	public static Element k3o12;
	public static Element k3Glow12;
	public static Element k3o13;
	public static Element k3Glow13;
	public static Element k3o14;
	public static Element k3Glow14;
	public static Element k3o15;
	public static Element k3Glow15;
	public static Element k3o16;
	public static Element k3Glow16;
	public static Element k3o17;
	public static Element k3Glow17;
	public static Element k3o19;
	public static Element k3Glow19;
	public static Element k3Glow1;
	public static Element k3o2;
	public static Element k3o20;
	public static Element k3Glow20;
	public static Element k3Glow2;
	public static Element k3o4;
	public static Element k3Glow4;
	public static Element k3o5;
	public static Element k3Glow5;
	public static Element k3o6;
	public static Element k3Glow6;
	public static Element k3o9;
	public static Element k3Glow9;
	public static Element k3Target5;
	/// <summary>
	/// item_chestKeyPickup is registered by bare name; chestKey, further down, is registered with a
	/// different string under portalGate.
	/// </summary>
	public static Element item_chestKeyPickup;
	public static Element laserR1;
	public static Element target;
	public static Element laserOriginR;
	public static Element r1;
	/// <summary>
	/// testBend and hintLeft are kept only as fields.
	/// </summary>
	public static Element testBend;
	public static Element p2start;
	public static Element hintLeft;
	/// <summary>
	/// portalGate is the parent name for chestKey, portal, portalEnergy, placeKey and
	/// camThroughPortal, and none of the six goes into an array.
	/// </summary>
	public static Element portalGate;
	public static Element chestKey;
	public static Element portal;
	public static Element portalEnergy;
	public static Element placeKey;
	public static Element camThroughPortal;

	/// <summary>
	/// note1 is declared and registered after the other notes, yet noteList places it at index 0.
	/// </summary>
	public static Element note1;

	/// <summary>
	/// Each potN is registered by bare name, and its parts with "potN." in front. Pots 1 to 4, 7
	/// and 9 have three parts each; pots 5, 6 and 8 have four.
	/// </summary>
	public static Element pot1;
	public static Element pot1_1;
	public static Element pot1_2;
	public static Element pot1_3;
	public static Element pot2;
	/// <summary>
	/// The parts of pots 2 and 3 carry an extra underscore, as in pot_2_1 and pot_3_1, and so do
	/// their arrays, pot_2_List and pot_3_List; the registration strings keep these underscored
	/// names after the parent.
	/// </summary>
	public static Element pot_2_1;
	public static Element pot_2_2;
	public static Element pot_2_3;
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
	/// Roundcube is kept only as a field.
	/// </summary>
	public static Element Roundcube;


	/// <summary>
	/// Each array field is null until initLevel assigns it, and the length of each list is fixed by
	/// its initializer there.
	/// </summary>
	public static Element[] potList;
	public static Element[] k4DistractionList;
	public static Element[] k3GlowList;
	public static Element[] step2rList;
	public static Element[] step2r1pieceList;
	public static Element[] pot7_List;
	public static Element[] k3TargetList;
	public static Element[] noteList;
	public static Element[] step1rList;
	public static Element[] step3r2pieceList;
	public static Element[] laserRList;
	/// <summary>
	/// p5aList and p5iList both have four entries in the same numeric order, so index i picks
	/// p5a(i+1) and p5i(i+1) together.
	/// </summary>
	public static Element[] p5aList;
	public static Element[] step4rList;
	public static Element[] p5r4bList;
	public static Element[] pot4_List;
	public static Element[] pot5_List;
	public static Element[] bList;
	public static Element[] camActionChessPuzzleList;
	public static Element[] seqbList;
	public static Element[] p2r2bList;
	public static Element[] pot9_List;
	public static Element[] step4r2pieceList;
	public static Element[] k2GlowList;
	public static Element[] k2TargetList;
	public static Element[] camChessPuzzleList;
	public static Element[] k2oList;
	public static Element[] p1r1bList;
	public static Element[] camActionPuzzleList;
	public static Element[] p2r1bList;
	public static Element[] laserBList;
	public static Element[] k3oList;
	public static Element[] pot1_List;
	public static Element[] k4oList;
	public static Element[] step3r3pieceList;
	public static Element[] p1r2bList;
	public static Element[] p5r3bList;
	public static Element[] step1r2pieceList;
	public static Element[] p1aList;
	public static Element[] rList;
	public static Element[] k1TargetList;
	public static Element[] k1GlowList;
	public static Element[] camPuzzleList;
	public static Element[] step4r1pieceList;
	public static Element[] p5iList;
	public static Element[] p1r3bList;
	public static Element[] p3iList;
	public static Element[] empButtonList;
	public static Element[] p3r2bList;
	public static Element[] step2r3pieceList;
	public static Element[] camStepList;
	public static Element[] p5r1bList;
	public static Element[] k4TargetList;
	public static Element[] pot_3_List;
	public static Element[] camTempleEnterList;
	public static Element[] step1r3pieceList;
	public static Element[] p1iList;
	public static Element[] kList;
	public static Element[] pot6_List;
	public static Element[] p3aList;
	public static Element[] pot_2_List;
	public static Element[] k4GlowList;
	public static Element[] p2aList;
	public static Element[] p5r2bList;
	public static Element[] p2iList;
	public static Element[] pot8_List;
	public static Element[] k1oList;
	public static Element[] step3rList;
	public static Element[] p3r3bList;
	public static Element[] p3r1bList;


	/// <summary>
	/// Registers every element first and builds the arrays afterward, and these two phases must
	/// stay in that order. A second call registers again and replaces each field and array, while
	/// code that kept an array from an earlier call still holds that old array.
	/// </summary>
	public static void initLevel () {
		// Each result goes straight into its field; no registration here reads a field set by an
		// earlier one.
		note3 = CameraControls.registerElement("note3");
		camNote = CameraControls.registerElement("camNote");
		targetNote = CameraControls.registerElement("targetNote");
		targetNoteActive = CameraControls.registerElement("targetNoteActive");
		step2r3Area = CameraControls.registerElement("step2r3Area");
		k1Glow10 = CameraControls.registerElement("k1Glow10");
		note2 = CameraControls.registerElement("note2");
		k2EmptyParent = CameraControls.registerElement("k2EmptyParent");
		// From here on, a dotted string such as "k2EmptyParent.k2Target2Inactive" names a parent
		// and a child; the parent k2EmptyParent is registered on the line before.
		k2Target2Inactive = CameraControls.registerElement("k2EmptyParent.k2Target2Inactive");
		k2Target4Inactive = CameraControls.registerElement("k2EmptyParent.k2Target4Inactive");
		k2Target3Inactive = CameraControls.registerElement("k2EmptyParent.k2Target3Inactive");
		k2Target2 = CameraControls.registerElement("k2EmptyParent.k2Target2");
		k2Target4 = CameraControls.registerElement("k2EmptyParent.k2Target4");
		k2Target1 = CameraControls.registerElement("k2EmptyParent.k2Target1");
		// These three k4Distraction fields take the "k2EmptyParent." prefix because they are
		// registered in the k2 block; k4Distraction1 to 3 are registered by bare name further
		// down.
		k4Distraction5 = CameraControls.registerElement("k2EmptyParent.k4Distraction5");
		k4Distraction4 = CameraControls.registerElement("k2EmptyParent.k4Distraction4");
		k4Distraction6 = CameraControls.registerElement("k2EmptyParent.k4Distraction6");
		k2Target3 = CameraControls.registerElement("k2EmptyParent.k2Target3");
		k2o9 = CameraControls.registerElement("k2EmptyParent.k2o9");
		k2o8 = CameraControls.registerElement("k2EmptyParent.k2o8");
		k2o7 = CameraControls.registerElement("k2EmptyParent.k2o7");
		k2o5 = CameraControls.registerElement("k2EmptyParent.k2o5");
		k2o3 = CameraControls.registerElement("k2EmptyParent.k2o3");
		k2Glow20 = CameraControls.registerElement("k2EmptyParent.k2Glow20");
		k2o20 = CameraControls.registerElement("k2EmptyParent.k2o20");
		k2o2 = CameraControls.registerElement("k2EmptyParent.k2o2");
		k2Glow1 = CameraControls.registerElement("k2EmptyParent.k2Glow1");
		k2Glow19 = CameraControls.registerElement("k2EmptyParent.k2Glow19");
		k2o19 = CameraControls.registerElement("k2EmptyParent.k2o19");
		k2Glow18 = CameraControls.registerElement("k2EmptyParent.k2Glow18");
		k2o18 = CameraControls.registerElement("k2EmptyParent.k2o18");
		k2Glow17 = CameraControls.registerElement("k2EmptyParent.k2Glow17");
		k2o17 = CameraControls.registerElement("k2EmptyParent.k2o17");
		k2Glow16 = CameraControls.registerElement("k2EmptyParent.k2Glow16");
		k2o16 = CameraControls.registerElement("k2EmptyParent.k2o16");
		k2Glow15 = CameraControls.registerElement("k2EmptyParent.k2Glow15");
		k2o15 = CameraControls.registerElement("k2EmptyParent.k2o15");
		k2Glow13 = CameraControls.registerElement("k2EmptyParent.k2Glow13");
		k2o13 = CameraControls.registerElement("k2EmptyParent.k2o13");
		k2Glow12 = CameraControls.registerElement("k2EmptyParent.k2Glow12");
		k2o12 = CameraControls.registerElement("k2EmptyParent.k2o12");
		k2Glow11 = CameraControls.registerElement("k2EmptyParent.k2Glow11");
		k2o11 = CameraControls.registerElement("k2EmptyParent.k2o11");
		k2Glow10 = CameraControls.registerElement("k2EmptyParent.k2Glow10");
		k2o10 = CameraControls.registerElement("k2EmptyParent.k2o10");
		k2o1 = CameraControls.registerElement("k2EmptyParent.k2o1");
		k2 = CameraControls.registerElement("k2EmptyParent.k2");
		k2Lid = CameraControls.registerElement("k2EmptyParent.k2Lid");
		k2Glow7 = CameraControls.registerElement("k2EmptyParent.k2Glow7");
		k2Glow8 = CameraControls.registerElement("k2EmptyParent.k2Glow8");
		k2Glow9 = CameraControls.registerElement("k2EmptyParent.k2Glow9");
		k2Glow2 = CameraControls.registerElement("k2EmptyParent.k2Glow2");
		k2Glow3 = CameraControls.registerElement("k2EmptyParent.k2Glow3");
		k2Glow5 = CameraControls.registerElement("k2EmptyParent.k2Glow5");
		// The k4 block registers k4EmptyParent itself first, then each child with the
		// "k4EmptyParent." prefix.
		k4EmptyParent = CameraControls.registerElement("k4EmptyParent");
		k4Target5Inactive = CameraControls.registerElement("k4EmptyParent.k4Target5Inactive");
		k4Target4Inactive = CameraControls.registerElement("k4EmptyParent.k4Target4Inactive");
		k4Target2Inactive = CameraControls.registerElement("k4EmptyParent.k4Target2Inactive");
		k4Target3Inactive = CameraControls.registerElement("k4EmptyParent.k4Target3Inactive");
		k4Target3 = CameraControls.registerElement("k4EmptyParent.k4Target3");
		k4Target1 = CameraControls.registerElement("k4EmptyParent.k4Target1");
		k4Target2 = CameraControls.registerElement("k4EmptyParent.k4Target2");
		k4Target4 = CameraControls.registerElement("k4EmptyParent.k4Target4");
		flap = CameraControls.registerElement("k4EmptyParent.flap");
		k4o7 = CameraControls.registerElement("k4EmptyParent.k4o7");
		k4Glow7 = CameraControls.registerElement("k4EmptyParent.k4Glow7");
		k4Target5 = CameraControls.registerElement("k4EmptyParent.k4Target5");
		k4Glow9 = CameraControls.registerElement("k4EmptyParent.k4Glow9");
		k4o9 = CameraControls.registerElement("k4EmptyParent.k4o9");
		k4Glow8 = CameraControls.registerElement("k4EmptyParent.k4Glow8");
		k4o8 = CameraControls.registerElement("k4EmptyParent.k4o8");
		k4Glow6 = CameraControls.registerElement("k4EmptyParent.k4Glow6");
		k4o6 = CameraControls.registerElement("k4EmptyParent.k4o6");
		k4Glow4 = CameraControls.registerElement("k4EmptyParent.k4Glow4");
		k4o4 = CameraControls.registerElement("k4EmptyParent.k4o4");
		k4Glow3 = CameraControls.registerElement("k4EmptyParent.k4Glow3");
		k4o3 = CameraControls.registerElement("k4EmptyParent.k4o3");
		k4Glow2 = CameraControls.registerElement("k4EmptyParent.k4Glow2");
		k4Glow20 = CameraControls.registerElement("k4EmptyParent.k4Glow20");
		k4o20 = CameraControls.registerElement("k4EmptyParent.k4o20");
		k4o2 = CameraControls.registerElement("k4EmptyParent.k4o2");
		k4Glow19 = CameraControls.registerElement("k4EmptyParent.k4Glow19");
		k4o19 = CameraControls.registerElement("k4EmptyParent.k4o19");
		k4Glow18 = CameraControls.registerElement("k4EmptyParent.k4Glow18");
		k4o18 = CameraControls.registerElement("k4EmptyParent.k4o18");
		k4Glow17 = CameraControls.registerElement("k4EmptyParent.k4Glow17");
		k4o17 = CameraControls.registerElement("k4EmptyParent.k4o17");
		k4Glow16 = CameraControls.registerElement("k4EmptyParent.k4Glow16");
		k4o16 = CameraControls.registerElement("k4EmptyParent.k4o16");
		k4Glow15 = CameraControls.registerElement("k4EmptyParent.k4Glow15");
		k4o15 = CameraControls.registerElement("k4EmptyParent.k4o15");
		k4Glow14 = CameraControls.registerElement("k4EmptyParent.k4Glow14");
		k4o14 = CameraControls.registerElement("k4EmptyParent.k4o14");
		k4Glow13 = CameraControls.registerElement("k4EmptyParent.k4Glow13");
		k4o13 = CameraControls.registerElement("k4EmptyParent.k4o13");
		k4Glow12 = CameraControls.registerElement("k4EmptyParent.k4Glow12");
		k4o12 = CameraControls.registerElement("k4EmptyParent.k4o12");
		k4Glow11 = CameraControls.registerElement("k4EmptyParent.k4Glow11");
		k4o11 = CameraControls.registerElement("k4EmptyParent.k4o11");
		k4Glow10 = CameraControls.registerElement("k4EmptyParent.k4Glow10");
		k4o10 = CameraControls.registerElement("k4EmptyParent.k4o10");
		// k4 is registered under k4EmptyParent, whereas k1 and k3 are registered by bare name.
		k4 = CameraControls.registerElement("k4EmptyParent.k4");
		k4Distraction = CameraControls.registerElement("k4EmptyParent.k4Distraction");
		camActionPuzzle3Far = CameraControls.registerElement("camActionPuzzle3Far");
		camActionPuzzle3Near = CameraControls.registerElement("camActionPuzzle3Near");
		// The k3 and k1 targets below are registered without any parent prefix.
		k3Target2Inactive = CameraControls.registerElement("k3Target2Inactive");
		k3Target3Inactive = CameraControls.registerElement("k3Target3Inactive");
		k3Target4Inactive = CameraControls.registerElement("k3Target4Inactive");
		k3Target5Inactive = CameraControls.registerElement("k3Target5Inactive");
		k3Target2 = CameraControls.registerElement("k3Target2");
		k3Target3 = CameraControls.registerElement("k3Target3");
		k3Target4 = CameraControls.registerElement("k3Target4");
		k3Target1 = CameraControls.registerElement("k3Target1");
		k1Target4Inactive = CameraControls.registerElement("k1Target4Inactive");
		k1Target3Inactive = CameraControls.registerElement("k1Target3Inactive");
		k1Target2Inactive = CameraControls.registerElement("k1Target2Inactive");
		k1Target4 = CameraControls.registerElement("k1Target4");
		k1Target2 = CameraControls.registerElement("k1Target2");
		k1Target1 = CameraControls.registerElement("k1Target1");

		// The four chess camera-action spots are registered from 4 down to 1. This order does not
		// reach the arrays, which are built later from the fields.
		camActionChessPuzzle4 = CameraControls.registerElement("camActionChessPuzzle4");
		camActionChessPuzzle3 = CameraControls.registerElement("camActionChessPuzzle3");
		camActionChessPuzzle2 = CameraControls.registerElement("camActionChessPuzzle2");
		camActionChessPuzzle1 = CameraControls.registerElement("camActionChessPuzzle1");
		p5start = CameraControls.registerElement("p5start");
		p3start = CameraControls.registerElement("p3start");
		p1start = CameraControls.registerElement("p1start");
		k3Lid = CameraControls.registerElement("k3Lid");
		b4 = CameraControls.registerElement("b4");
		b3 = CameraControls.registerElement("b3");
		b2 = CameraControls.registerElement("b2");
		b1 = CameraControls.registerElement("b1");
		r2 = CameraControls.registerElement("r2");
		laserOriginB = CameraControls.registerElement("laserOriginB");
		k4Distraction1 = CameraControls.registerElement("k4Distraction1");
		k4Distraction3 = CameraControls.registerElement("k4Distraction3");
		k4Distraction2 = CameraControls.registerElement("k4Distraction2");
		k3Glow7 = CameraControls.registerElement("k3Glow7");
		k3o7 = CameraControls.registerElement("k3o7");
		camActionTargetR = CameraControls.registerElement("camActionTargetR");
		camActionTargetB = CameraControls.registerElement("camActionTargetB");
		step4r1Area = CameraControls.registerElement("step4r1Area");
		step4r3Area = CameraControls.registerElement("step4r3Area");
		step4r2Area = CameraControls.registerElement("step4r2Area");
		step3r2Area = CameraControls.registerElement("step3r2Area");
		step3r3Area = CameraControls.registerElement("step3r3Area");
		step3r1Area = CameraControls.registerElement("step3r1Area");
		step2r2Area = CameraControls.registerElement("step2r2Area");
		step2r1Area = CameraControls.registerElement("step2r1Area");
		step1r1Area = CameraControls.registerElement("step1r1Area");
		step1r3Area = CameraControls.registerElement("step1r3Area");
		step1r2Area = CameraControls.registerElement("step1r2Area");
		camActionPuzzle5 = CameraControls.registerElement("camActionPuzzle5");
		p5Lid = CameraControls.registerElement("p5Lid");
		p3Lid = CameraControls.registerElement("p3Lid");
		camActionTempleEnterDoor = CameraControls.registerElement("camActionTempleEnterDoor");
		camActionButtonsPuzzle = CameraControls.registerElement("camActionButtonsPuzzle");
		laserB5Miss = CameraControls.registerElement("laserB5Miss");
		laserB4Miss = CameraControls.registerElement("laserB4Miss");
		laserB3Miss = CameraControls.registerElement("laserB3Miss");
		laserB2Miss = CameraControls.registerElement("laserB2Miss");
		laserR3Miss = CameraControls.registerElement("laserR3Miss");
		laserR2Miss = CameraControls.registerElement("laserR2Miss");
		targetRActive = CameraControls.registerElement("targetRActive");
		targetBActive = CameraControls.registerElement("targetBActive");
		camActionLaserMidDoor = CameraControls.registerElement("camActionLaserMidDoor");
		endLastRoomZoom = CameraControls.registerElement("endLastRoomZoom");
		laserMidZoom = CameraControls.registerElement("laserMidZoom");
		laserRightZoom = CameraControls.registerElement("laserRightZoom");
		laserLeftZoom = CameraControls.registerElement("laserLeftZoom");
		templeEnter2Zoom = CameraControls.registerElement("templeEnter2Zoom");
		templeMidStartZoom = CameraControls.registerElement("templeMidStartZoom");
		buttonsZoom = CameraControls.registerElement("buttonsZoom");
		puzzle1Zoom = CameraControls.registerElement("puzzle1Zoom");
		puzzle3Zoom = CameraControls.registerElement("puzzle3Zoom");
		puzzle5Zoom = CameraControls.registerElement("puzzle5Zoom");
		puzzle2Zoom = CameraControls.registerElement("puzzle2Zoom");
		templeEnterZoom = CameraControls.registerElement("templeEnterZoom");
		chessPuzzle3Zoom = CameraControls.registerElement("chessPuzzle3Zoom");
		chessPuzzle4Zoom = CameraControls.registerElement("chessPuzzle4Zoom");
		frontStepsZoom = CameraControls.registerElement("frontStepsZoom");
		chessPuzzle2Zoom = CameraControls.registerElement("chessPuzzle2Zoom");
		chessPuzzle1Zoom = CameraControls.registerElement("chessPuzzle1Zoom");
		camEnd = CameraControls.registerElement("camEnd");
		camLaserMid = CameraControls.registerElement("camLaserMid");
		camLaserLeft = CameraControls.registerElement("camLaserLeft");
		camLaserRight = CameraControls.registerElement("camLaserRight");
		camStep4 = CameraControls.registerElement("camStep4");
		camStep3 = CameraControls.registerElement("camStep3");
		camStep2 = CameraControls.registerElement("camStep2");
		camStep1 = CameraControls.registerElement("camStep1");
		// Each step row is registered before its children, and the child strings repeat the row
		// name as a prefix, for example "step4r2.step4r2piece2".
		step4r3 = CameraControls.registerElement("step4r3");
		step4r3dsa = CameraControls.registerElement("step4r3.step4r3dsa");
		step4r2 = CameraControls.registerElement("step4r2");
		step4r2piece2 = CameraControls.registerElement("step4r2.step4r2piece2");
		step4r2piece1 = CameraControls.registerElement("step4r2.step4r2piece1");
		step4r2piece3 = CameraControls.registerElement("step4r2.step4r2piece3");
		step4r2piece4 = CameraControls.registerElement("step4r2.step4r2piece4");
		step4r1 = CameraControls.registerElement("step4r1");
		step4r1piece2 = CameraControls.registerElement("step4r1.step4r1piece2");
		step4r1piece1 = CameraControls.registerElement("step4r1.step4r1piece1");
		step4r1piece3 = CameraControls.registerElement("step4r1.step4r1piece3");
		step3r3 = CameraControls.registerElement("step3r3");
		step3r3piece2 = CameraControls.registerElement("step3r3.step3r3piece2");
		step3r3piece3 = CameraControls.registerElement("step3r3.step3r3piece3");
		step3r3piece1 = CameraControls.registerElement("step3r3.step3r3piece1");
		step3r2 = CameraControls.registerElement("step3r2");
		step3r2piece2 = CameraControls.registerElement("step3r2.step3r2piece2");
		step3r2piece1 = CameraControls.registerElement("step3r2.step3r2piece1");
		step3r2piece3 = CameraControls.registerElement("step3r2.step3r2piece3");
		step3r1 = CameraControls.registerElement("step3r1");
		step3r1dsa = CameraControls.registerElement("step3r1.step3r1dsa");
		step2r3 = CameraControls.registerElement("step2r3");
		step2r3piece2 = CameraControls.registerElement("step2r3.step2r3piece2");
		step2r3piece4 = CameraControls.registerElement("step2r3.step2r3piece4");
		step2r3piece3 = CameraControls.registerElement("step2r3.step2r3piece3");
		step2r3piece1 = CameraControls.registerElement("step2r3.step2r3piece1");
		step2r2 = CameraControls.registerElement("step2r2");
		step2r2dsa = CameraControls.registerElement("step2r2.step2r2dsa");
		step2r1 = CameraControls.registerElement("step2r1");
		step2r1piece4 = CameraControls.registerElement("step2r1.step2r1piece4");
		step2r1piece1 = CameraControls.registerElement("step2r1.step2r1piece1");
		step2r1piece3 = CameraControls.registerElement("step2r1.step2r1piece3");
		step2r1piece2 = CameraControls.registerElement("step2r1.step2r1piece2");
		step2r1piece5 = CameraControls.registerElement("step2r1.step2r1piece5");
		step1r1 = CameraControls.registerElement("step1r1");
		step1r1dsa = CameraControls.registerElement("step1r1.step1r1dsa");
		step1r3 = CameraControls.registerElement("step1r3");
		step1r3piece3 = CameraControls.registerElement("step1r3.step1r3piece3");
		step1r3piece1 = CameraControls.registerElement("step1r3.step1r3piece1");
		step1r3piece2 = CameraControls.registerElement("step1r3.step1r3piece2");
		step1r2 = CameraControls.registerElement("step1r2");
		step1r2piece2 = CameraControls.registerElement("step1r2.step1r2piece2");
		step1r2piece3 = CameraControls.registerElement("step1r2.step1r2piece3");
		step1r2piece1 = CameraControls.registerElement("step1r2.step1r2piece1");
		laserR3 = CameraControls.registerElement("laserR3");
		laserR2 = CameraControls.registerElement("laserR2");
		laserB5 = CameraControls.registerElement("laserB5");
		laserB4 = CameraControls.registerElement("laserB4");
		laserB3 = CameraControls.registerElement("laserB3");
		laserB2 = CameraControls.registerElement("laserB2");
		laserB1 = CameraControls.registerElement("laserB1");
		empDoorLast = CameraControls.registerElement("empDoorLast");
		// doorLastRight and doorLastLeft name empDoorLast as parent, which is registered on the
		// line before.
		doorLastRight = CameraControls.registerElement("empDoorLast.doorLastRight");
		doorLastLeft = CameraControls.registerElement("empDoorLast.doorLastLeft");
		camTempleMiddleStart = CameraControls.registerElement("camTempleMiddleStart");
		empButton4 = CameraControls.registerElement("empButton4");
		// Each seqb string names its own empButton as parent, so seqb4 follows empButton4, and the
		// same holds down to seqb2.
		seqb4 = CameraControls.registerElement("empButton4.seqb4");
		empButton3 = CameraControls.registerElement("empButton3");
		seqb3 = CameraControls.registerElement("empButton3.seqb3");
		empButton1 = CameraControls.registerElement("empButton1");
		seqb1 = CameraControls.registerElement("empButton1.seqb1");
		empButton2 = CameraControls.registerElement("empButton2");
		seqb2 = CameraControls.registerElement("empButton2.seqb2");
		p5Parent = CameraControls.registerElement("p5Parent");
		// puzzleRot5_Lid names p5Parent as parent, while the next line registers puzzleRot3_Lid by
		// bare name.
		puzzleRot5_Lid = CameraControls.registerElement("p5Parent.puzzleRot5_Lid");
		puzzleRot3_Lid = CameraControls.registerElement("puzzleRot3_Lid");
		p1Parent = CameraControls.registerElement("p1Parent");
		puzzleRot1_Lid = CameraControls.registerElement("p1Parent.puzzleRot1_Lid");
		empDoorTwo = CameraControls.registerElement("empDoorTwo");
		door2Left = CameraControls.registerElement("empDoorTwo.door2Left");
		door2Right = CameraControls.registerElement("empDoorTwo.door2Right");
		camPuzzle5 = CameraControls.registerElement("camPuzzle5");
		puzzle5Panel = CameraControls.registerElement("puzzle5Panel");
		// All twenty p5 children use the "puzzle5Panel." prefix. Their registration order is
		// mixed, and only the arrays at the end impose numeric order.
		p5a4 = CameraControls.registerElement("puzzle5Panel.p5a4");
		p5i4 = CameraControls.registerElement("puzzle5Panel.p5i4");
		p5r2b2 = CameraControls.registerElement("puzzle5Panel.p5r2b2");
		p5r2b1 = CameraControls.registerElement("puzzle5Panel.p5r2b1");
		p5r2b3 = CameraControls.registerElement("puzzle5Panel.p5r2b3");
		p5r1b1 = CameraControls.registerElement("puzzle5Panel.p5r1b1");
		p5r1b2 = CameraControls.registerElement("puzzle5Panel.p5r1b2");
		p5a2 = CameraControls.registerElement("puzzle5Panel.p5a2");
		p5i2 = CameraControls.registerElement("puzzle5Panel.p5i2");
		p5r3b2 = CameraControls.registerElement("puzzle5Panel.p5r3b2");
		p5i1 = CameraControls.registerElement("puzzle5Panel.p5i1");
		p5a1 = CameraControls.registerElement("puzzle5Panel.p5a1");
		p5r3b1 = CameraControls.registerElement("puzzle5Panel.p5r3b1");
		p5r3b3 = CameraControls.registerElement("puzzle5Panel.p5r3b3");
		p5r1b3 = CameraControls.registerElement("puzzle5Panel.p5r1b3");
		p5r4b3 = CameraControls.registerElement("puzzle5Panel.p5r4b3");
		p5i3 = CameraControls.registerElement("puzzle5Panel.p5i3");
		p5a3 = CameraControls.registerElement("puzzle5Panel.p5a3");
		p5r4b1 = CameraControls.registerElement("puzzle5Panel.p5r4b1");
		p5r4b2 = CameraControls.registerElement("puzzle5Panel.p5r4b2");
		camChessPuzzle4 = CameraControls.registerElement("camChessPuzzle4");
		camChessPuzzle3 = CameraControls.registerElement("camChessPuzzle3");
		camChessPuzzle2 = CameraControls.registerElement("camChessPuzzle2");
		camChessPuzzle1 = CameraControls.registerElement("camChessPuzzle1");
		empDoorFirst = CameraControls.registerElement("empDoorFirst");
		// frontDoor is registered under empDoorFirst.
		frontDoor = CameraControls.registerElement("empDoorFirst.frontDoor");
		camTempleEnter2 = CameraControls.registerElement("camTempleEnter2");
		noteRock = CameraControls.registerElement("noteRock");
		camButtonsPuzzle = CameraControls.registerElement("camButtonsPuzzle");
		pillarTwo = CameraControls.registerElement("pillarTwo");
		camTempleEnter = CameraControls.registerElement("camTempleEnter");
		camFrontSteps = CameraControls.registerElement("camFrontSteps");
		p2Parent = CameraControls.registerElement("p2Parent");
		puzzleRot2_Lid = CameraControls.registerElement("p2Parent.puzzleRot2_Lid");
		camMain = CameraControls.registerElement("camMain");
		puzzle3Panel = CameraControls.registerElement("puzzle3Panel");
		// The fifteen p3 children are registered under puzzle3Panel.
		p3r3b2 = CameraControls.registerElement("puzzle3Panel.p3r3b2");
		p3r3b1 = CameraControls.registerElement("puzzle3Panel.p3r3b1");
		p3a3 = CameraControls.registerElement("puzzle3Panel.p3a3");
		p3i3 = CameraControls.registerElement("puzzle3Panel.p3i3");
		p3r3b3 = CameraControls.registerElement("puzzle3Panel.p3r3b3");
		p3r2b3 = CameraControls.registerElement("puzzle3Panel.p3r2b3");
		p3r1b3 = CameraControls.registerElement("puzzle3Panel.p3r1b3");
		p3r1b1 = CameraControls.registerElement("puzzle3Panel.p3r1b1");
		p3a1 = CameraControls.registerElement("puzzle3Panel.p3a1");
		p3i1 = CameraControls.registerElement("puzzle3Panel.p3i1");
		p3r1b2 = CameraControls.registerElement("puzzle3Panel.p3r1b2");
		p3i2 = CameraControls.registerElement("puzzle3Panel.p3i2");
		p3a2 = CameraControls.registerElement("puzzle3Panel.p3a2");
		p3r2b2 = CameraControls.registerElement("puzzle3Panel.p3r2b2");
		p3r2b1 = CameraControls.registerElement("puzzle3Panel.p3r2b1");
		camPuzzle3 = CameraControls.registerElement("camPuzzle3");
		puzzle2Panel = CameraControls.registerElement("puzzle2Panel");
		// The eight p2 children are registered under puzzle2Panel.
		p2r2b1 = CameraControls.registerElement("puzzle2Panel.p2r2b1");
		p2r2b2 = CameraControls.registerElement("puzzle2Panel.p2r2b2");
		p2a2 = CameraControls.registerElement("puzzle2Panel.p2a2");
		p2i2 = CameraControls.registerElement("puzzle2Panel.p2i2");
		p2r1b2 = CameraControls.registerElement("puzzle2Panel.p2r1b2");
		p2i1 = CameraControls.registerElement("puzzle2Panel.p2i1");
		p2a1 = CameraControls.registerElement("puzzle2Panel.p2a1");
		p2r1b1 = CameraControls.registerElement("puzzle2Panel.p2r1b1");
		camPuzzle2 = CameraControls.registerElement("camPuzzle2");
		puzzle1Panel = CameraControls.registerElement("puzzle1Panel");
		// The nine p1 children are registered under puzzle1Panel.
		p1i3 = CameraControls.registerElement("puzzle1Panel.p1i3");
		p1i2 = CameraControls.registerElement("puzzle1Panel.p1i2");
		p1r3b1 = CameraControls.registerElement("puzzle1Panel.p1r3b1");
		p1a3 = CameraControls.registerElement("puzzle1Panel.p1a3");
		p1a2 = CameraControls.registerElement("puzzle1Panel.p1a2");
		p1r2b1 = CameraControls.registerElement("puzzle1Panel.p1r2b1");
		p1r1b1 = CameraControls.registerElement("puzzle1Panel.p1r1b1");
		p1a1 = CameraControls.registerElement("puzzle1Panel.p1a1");
		p1i1 = CameraControls.registerElement("puzzle1Panel.p1i1");
		camPuzzle1 = CameraControls.registerElement("camPuzzle1");
		Cylinder = CameraControls.registerElement("Cylinder");
		// k1 and all its o, Glow and target fields from here on are registered by bare name;
		// k1Glow10 was registered near the top.
		k1 = CameraControls.registerElement("k1");
		k1o1 = CameraControls.registerElement("k1o1");
		k1o10 = CameraControls.registerElement("k1o10");
		k1o11 = CameraControls.registerElement("k1o11");
		k1Glow11 = CameraControls.registerElement("k1Glow11");
		k1o12 = CameraControls.registerElement("k1o12");
		k1Glow12 = CameraControls.registerElement("k1Glow12");
		k1o13 = CameraControls.registerElement("k1o13");
		k1Glow13 = CameraControls.registerElement("k1Glow13");
		k1o14 = CameraControls.registerElement("k1o14");
		k1Glow14 = CameraControls.registerElement("k1Glow14");
		k1o15 = CameraControls.registerElement("k1o15");
		k1Glow15 = CameraControls.registerElement("k1Glow15");
		k1o16 = CameraControls.registerElement("k1o16");
		k1Glow16 = CameraControls.registerElement("k1Glow16");
		k1o17 = CameraControls.registerElement("k1o17");
		k1Glow17 = CameraControls.registerElement("k1Glow17");
		k1o18 = CameraControls.registerElement("k1o18");
		k1Glow18 = CameraControls.registerElement("k1Glow18");
		k1o19 = CameraControls.registerElement("k1o19");
		k1Glow19 = CameraControls.registerElement("k1Glow19");
		k1Glow1 = CameraControls.registerElement("k1Glow1");
		k1o2 = CameraControls.registerElement("k1o2");
		k1o20 = CameraControls.registerElement("k1o20");
		k1Glow20 = CameraControls.registerElement("k1Glow20");
		k1Glow2 = CameraControls.registerElement("k1Glow2");
		k1o3 = CameraControls.registerElement("k1o3");
		k1Glow3 = CameraControls.registerElement("k1Glow3");
		k1o4 = CameraControls.registerElement("k1o4");
		k1Glow4 = CameraControls.registerElement("k1Glow4");
		k1o5 = CameraControls.registerElement("k1o5");
		k1Glow5 = CameraControls.registerElement("k1Glow5");
		k1o6 = CameraControls.registerElement("k1o6");
		k1Glow6 = CameraControls.registerElement("k1Glow6");
		k1o7 = CameraControls.registerElement("k1o7");
		k1Glow7 = CameraControls.registerElement("k1Glow7");
		k1o8 = CameraControls.registerElement("k1o8");
		k1Glow8 = CameraControls.registerElement("k1Glow8");
		k1o9 = CameraControls.registerElement("k1o9");
		k1Glow9 = CameraControls.registerElement("k1Glow9");
		k1Target3 = CameraControls.registerElement("k1Target3");
		// k3 and its o and Glow fields are registered by bare name; k3o7 and k3Glow7 were
		// registered earlier.
		k3 = CameraControls.registerElement("k3");
		k3o1 = CameraControls.registerElement("k3o1");
		k3o10 = CameraControls.registerElement("k3o10");
		k3Glow10 = CameraControls.registerElement("k3Glow10");
		k3o11 = CameraControls.registerElement("k3o11");
		k3Glow11 = CameraControls.registerElement("k3Glow11");
		k3o12 = CameraControls.registerElement("k3o12");
		k3Glow12 = CameraControls.registerElement("k3Glow12");
		k3o13 = CameraControls.registerElement("k3o13");
		k3Glow13 = CameraControls.registerElement("k3Glow13");
		k3o14 = CameraControls.registerElement("k3o14");
		k3Glow14 = CameraControls.registerElement("k3Glow14");
		k3o15 = CameraControls.registerElement("k3o15");
		k3Glow15 = CameraControls.registerElement("k3Glow15");
		k3o16 = CameraControls.registerElement("k3o16");
		k3Glow16 = CameraControls.registerElement("k3Glow16");
		k3o17 = CameraControls.registerElement("k3o17");
		k3Glow17 = CameraControls.registerElement("k3Glow17");
		k3o19 = CameraControls.registerElement("k3o19");
		k3Glow19 = CameraControls.registerElement("k3Glow19");
		k3Glow1 = CameraControls.registerElement("k3Glow1");
		k3o2 = CameraControls.registerElement("k3o2");
		k3o20 = CameraControls.registerElement("k3o20");
		k3Glow20 = CameraControls.registerElement("k3Glow20");
		k3Glow2 = CameraControls.registerElement("k3Glow2");
		k3o4 = CameraControls.registerElement("k3o4");
		k3Glow4 = CameraControls.registerElement("k3Glow4");
		k3o5 = CameraControls.registerElement("k3o5");
		k3Glow5 = CameraControls.registerElement("k3Glow5");
		k3o6 = CameraControls.registerElement("k3o6");
		k3Glow6 = CameraControls.registerElement("k3Glow6");
		k3o9 = CameraControls.registerElement("k3o9");
		k3Glow9 = CameraControls.registerElement("k3Glow9");
		k3Target5 = CameraControls.registerElement("k3Target5");
		item_chestKeyPickup = CameraControls.registerElement("item_chestKeyPickup");
		
		// laserR1 is registered after laserR2 and laserR3, yet laserRList at the end still puts it
		// first.
		laserR1 = CameraControls.registerElement("laserR1");
		target = CameraControls.registerElement("target");
		laserOriginR = CameraControls.registerElement("laserOriginR");
		r1 = CameraControls.registerElement("r1");
		testBend = CameraControls.registerElement("testBend");
		p2start = CameraControls.registerElement("p2start");
		hintLeft = CameraControls.registerElement("hintLeft");
		portalGate = CameraControls.registerElement("portalGate");
		// The portal children use the "portalGate." prefix.
		chestKey = CameraControls.registerElement("portalGate.chestKey");
		portal = CameraControls.registerElement("portalGate.portal");
		portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
		placeKey = CameraControls.registerElement("portalGate.placeKey");
		camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
		// note1 is registered last of the three notes.
		note1 = CameraControls.registerElement("note1");
		// Each pot is registered before its parts.
		pot1 = CameraControls.registerElement("pot1");
		pot1_1 = CameraControls.registerElement("pot1.pot1_1");
		pot1_2 = CameraControls.registerElement("pot1.pot1_2");
		pot1_3 = CameraControls.registerElement("pot1.pot1_3");
		pot2 = CameraControls.registerElement("pot2");
		pot_2_1 = CameraControls.registerElement("pot2.pot_2_1");
		pot_2_2 = CameraControls.registerElement("pot2.pot_2_2");
		pot_2_3 = CameraControls.registerElement("pot2.pot_2_3");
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

		// Roundcube is the last registration; every line after this one only reads fields.
		Roundcube = CameraControls.registerElement("Roundcube");

		// Array building starts here. Moving any of these lines above the registration of one of
		// its members would store that field's earlier value, since an array copies each field
		// when it is built. potList[i] is pot(i+1), and its parts are in the matching pot list;
		// for example, potList[4] is pot5, whose four parts are in pot5_List.
		potList = new Element[] {pot1, pot2, pot3, pot4, pot5, pot6, pot7, pot8, pot9};
		// Collects k4Distraction1 to 6 in numeric order, even though 4 to 6 were registered under
		// the k2EmptyParent prefix.
		k4DistractionList = new Element[] {k4Distraction1, k4Distraction2, k4Distraction3, k4Distraction4, k4Distraction5, k4Distraction6};
		// k3GlowList skips 3, 8 and 18. Indices 0 to 6 hold numbers 1, 2, 4, 5, 6, 7 and 9, so
		// k3GlowList[7] is k3Glow10 and the length is 17.
		k3GlowList = new Element[] {k3Glow1, k3Glow2, k3Glow4, k3Glow5, k3Glow6, k3Glow7, k3Glow9, k3Glow10, k3Glow11, k3Glow12, k3Glow13, k3Glow14, k3Glow15, k3Glow16, k3Glow17, k3Glow19, k3Glow20};
		// step2rList[0] is step2r1, whose pieces are in step2r1pieceList; step2r2, at index 1, has
		// no piece array.
		step2rList = new Element[] {step2r1, step2r2, step2r3};
		step2r1pieceList = new Element[] {step2r1piece1, step2r1piece2, step2r1piece3, step2r1piece4, step2r1piece5};
		pot7_List = new Element[] {pot7_1, pot7_2, pot7_3};
		// k3TargetList holds five targets in order 1 to 5; their Inactive counterparts for 2 to 5
		// are not in any array.
		k3TargetList = new Element[] {k3Target1, k3Target2, k3Target3, k3Target4, k3Target5};
		// noteList orders the notes 1 to 3, even though note1 was registered after the others.
		noteList = new Element[] {note1, note2, note3};
		step1rList = new Element[] {step1r1, step1r2, step1r3};
		step3r2pieceList = new Element[] {step3r2piece1, step3r2piece2, step3r2piece3};
		// laserRList has three entries, laserR1 to laserR3, in numeric order.
		laserRList = new Element[] {laserR1, laserR2, laserR3};
		// p5aList lines up with p5iList, built further down, so both use index 0 for number 1.
		p5aList = new Element[] {p5a1, p5a2, p5a3, p5a4};
		step4rList = new Element[] {step4r1, step4r2, step4r3};
		p5r4bList = new Element[] {p5r4b1, p5r4b2, p5r4b3};
		pot4_List = new Element[] {pot4_1, pot4_2, pot4_3};
		pot5_List = new Element[] {pot5_1, pot5_2, pot5_3, pot5_4};
		// bList restores numeric order from the reverse declaration, so bList[0] is b1.
		bList = new Element[] {b1, b2, b3, b4};
		camActionChessPuzzleList = new Element[] {camActionChessPuzzle1, camActionChessPuzzle2, camActionChessPuzzle3, camActionChessPuzzle4};
		// seqbList shares its order with empButtonList, built further down, so the same index
		// gives a button parent and its child.
		seqbList = new Element[] {seqb1, seqb2, seqb3, seqb4};
		p2r2bList = new Element[] {p2r2b1, p2r2b2};
		pot9_List = new Element[] {pot9_1, pot9_2, pot9_3};
		step4r2pieceList = new Element[] {step4r2piece1, step4r2piece2, step4r2piece3, step4r2piece4};
		// k2GlowList holds numbers 1, 2, 3, 5, 7 and on, so k2GlowList[3] is k2Glow5 and
		// k2GlowList[7] is k2Glow10. It has the same numbers as k2oList, so entries at equal
		// indices share a number.
		k2GlowList = new Element[] {k2Glow1, k2Glow2, k2Glow3, k2Glow5, k2Glow7, k2Glow8, k2Glow9, k2Glow10, k2Glow11, k2Glow12, k2Glow13, k2Glow15, k2Glow16, k2Glow17, k2Glow18, k2Glow19, k2Glow20};
		// k2TargetList holds the four k2 targets in order 1 to 4.
		k2TargetList = new Element[] {k2Target1, k2Target2, k2Target3, k2Target4};
		camChessPuzzleList = new Element[] {camChessPuzzle1, camChessPuzzle2, camChessPuzzle3, camChessPuzzle4};
		// k2oList skips 4, 6 and 14, exactly as k2GlowList does, so its 17 entries line up with
		// that list by index.
		k2oList = new Element[] {k2o1, k2o2, k2o3, k2o5, k2o7, k2o8, k2o9, k2o10, k2o11, k2o12, k2o13, k2o15, k2o16, k2o17, k2o18, k2o19, k2o20};
		// p1r1bList has a single entry, as do p1r2bList and p1r3bList.
		p1r1bList = new Element[] {p1r1b1};
		// camActionPuzzleList has length 1; camActionPuzzle3Far and camActionPuzzle3Near are not
		// in it.
		camActionPuzzleList = new Element[] {camActionPuzzle5};
		p2r1bList = new Element[] {p2r1b1, p2r1b2};
		// laserBList holds laserB1 to laserB5 in numeric order.
		laserBList = new Element[] {laserB1, laserB2, laserB3, laserB4, laserB5};
		// k3oList uses the same numbers as k3GlowList, so k3oList[i] and k3GlowList[i] share a
		// number; at index 5 both are number 7.
		k3oList = new Element[] {k3o1, k3o2, k3o4, k3o5, k3o6, k3o7, k3o9, k3o10, k3o11, k3o12, k3o13, k3o14, k3o15, k3o16, k3o17, k3o19, k3o20};
		pot1_List = new Element[] {pot1_1, pot1_2, pot1_3};
		// k4oList starts at number 2 and skips 5, giving 18 entries; k4oList[16] is k4o19.
		k4oList = new Element[] {k4o2, k4o3, k4o4, k4o6, k4o7, k4o8, k4o9, k4o10, k4o11, k4o12, k4o13, k4o14, k4o15, k4o16, k4o17, k4o18, k4o19, k4o20};
		step3r3pieceList = new Element[] {step3r3piece1, step3r3piece2, step3r3piece3};
		p1r2bList = new Element[] {p1r2b1};
		p5r3bList = new Element[] {p5r3b1, p5r3b2, p5r3b3};
		step1r2pieceList = new Element[] {step1r2piece1, step1r2piece2, step1r2piece3};
		p1aList = new Element[] {p1a1, p1a2, p1a3};
		// rList holds r1 then r2.
		rList = new Element[] {r1, r2};
		// k1TargetList holds the four k1 targets in order 1 to 4.
		k1TargetList = new Element[] {k1Target1, k1Target2, k1Target3, k1Target4};
		// k1GlowList is the only Glow list with all 20 numbers, so its index is always the number
		// minus one.
		k1GlowList = new Element[] {k1Glow1, k1Glow2, k1Glow3, k1Glow4, k1Glow5, k1Glow6, k1Glow7, k1Glow8, k1Glow9, k1Glow10, k1Glow11, k1Glow12, k1Glow13, k1Glow14, k1Glow15, k1Glow16, k1Glow17, k1Glow18, k1Glow19, k1Glow20};
		// camPuzzleList skips number 4, so camPuzzleList[3] is camPuzzle5 and the length is 4.
		camPuzzleList = new Element[] {camPuzzle1, camPuzzle2, camPuzzle3, camPuzzle5};
		step4r1pieceList = new Element[] {step4r1piece1, step4r1piece2, step4r1piece3};
		p5iList = new Element[] {p5i1, p5i2, p5i3, p5i4};
		p1r3bList = new Element[] {p1r3b1};
		p3iList = new Element[] {p3i1, p3i2, p3i3};
		// empButtonList lines up index for index with seqbList.
		empButtonList = new Element[] {empButton1, empButton2, empButton3, empButton4};
		p3r2bList = new Element[] {p3r2b1, p3r2b2, p3r2b3};
		step2r3pieceList = new Element[] {step2r3piece1, step2r3piece2, step2r3piece3, step2r3piece4};
		// camStepList puts the step cameras in order 1 to 4.
		camStepList = new Element[] {camStep1, camStep2, camStep3, camStep4};
		p5r1bList = new Element[] {p5r1b1, p5r1b2, p5r1b3};
		// k4TargetList holds five targets in order 1 to 5.
		k4TargetList = new Element[] {k4Target1, k4Target2, k4Target3, k4Target4, k4Target5};
		pot_3_List = new Element[] {pot_3_1, pot_3_2, pot_3_3};
		// camTempleEnterList holds only camTempleEnter2.
		camTempleEnterList = new Element[] {camTempleEnter2};
		step1r3pieceList = new Element[] {step1r3piece1, step1r3piece2, step1r3piece3};
		p1iList = new Element[] {p1i1, p1i2, p1i3};
		// kList holds k1 to k4 in numeric order, even though k2 and k4 were registered under
		// parent prefixes and k1 and k3 by bare name.
		kList = new Element[] {k1, k2, k3, k4};
		pot6_List = new Element[] {pot6_1, pot6_2, pot6_3, pot6_4};
		p3aList = new Element[] {p3a1, p3a2, p3a3};
		pot_2_List = new Element[] {pot_2_1, pot_2_2, pot_2_3};
		// k4GlowList uses the same numbers as k4oList, 2 to 4 and 6 to 20, so equal indices share
		// a number; k4GlowList[3] is k4Glow6.
		k4GlowList = new Element[] {k4Glow2, k4Glow3, k4Glow4, k4Glow6, k4Glow7, k4Glow8, k4Glow9, k4Glow10, k4Glow11, k4Glow12, k4Glow13, k4Glow14, k4Glow15, k4Glow16, k4Glow17, k4Glow18, k4Glow19, k4Glow20};
		p2aList = new Element[] {p2a1, p2a2};
		p5r2bList = new Element[] {p5r2b1, p5r2b2, p5r2b3};
		p2iList = new Element[] {p2i1, p2i2};
		pot8_List = new Element[] {pot8_1, pot8_2, pot8_3, pot8_4};
		// k1oList has all 20 numbers and lines up with k1GlowList by index.
		k1oList = new Element[] {k1o1, k1o2, k1o3, k1o4, k1o5, k1o6, k1o7, k1o8, k1o9, k1o10, k1o11, k1o12, k1o13, k1o14, k1o15, k1o16, k1o17, k1o18, k1o19, k1o20};
		step3rList = new Element[] {step3r1, step3r2, step3r3};
		p3r3bList = new Element[] {p3r3b1, p3r3b2, p3r3b3};
		// p3r1bList to p3r3bList each hold three b fields, so row n of puzzle3Panel is found in
		// p3r(n)bList in numeric order.
		p3r1bList = new Element[] {p3r1b1, p3r1b2, p3r1b3};
	}


}
