/*
 * Binds this level's scene objects to public static Element fields by passing a path string to
 * CameraControls.registerElement and storing each result. All state is static, so the class works
 * as one shared table that other game code reads, and nothing in it is usable until initLevel has
 * run. initLevel sets every single field in one long sequence, then builds the array fields in a
 * final statement that copies those field values. The arrays list members in ascending numeric
 * order, which often differs from the order they were registered. A nested object's path begins
 * with its parent's path, so the strings also record the scene hierarchy.
 */
using UnityEngine;

/// <summary>
/// LevelBase55 adds only static members, so all code shares one set of fields and no instance is
/// needed to use them. initLevel is static, so callers reach it as LevelBase55.initLevel() and not
/// through a LevelBase reference.
/// </summary>
public class LevelBase55 : LevelBase
{

    /// <summary>
    /// Each single Element field is assigned only inside initLevel and holds its type's default
    /// value until then. Fields are declared in the same order initLevel registers them, so a
    /// field's position here shows where its path string is set.
    /// </summary>
    public static Element note3;
    public static Element note3Hider;
    public static Element item_portalKey;
    public static Element finishClick;
    public static Element portal;
    /// <summary>
    /// The four secret buttons are declared and registered in the order 2, 3, 4, 1, but
    /// secretButtonList puts them in ascending order: secretButtonList[0] is secretButton1 and
    /// secretButtonList[3] is secretButton4. Their paths begin with "portal.", so they are
    /// registered after portal, which is their parent.
    /// </summary>
    public static Element secretButton2;
    public static Element secretButton3;
    public static Element secretButton4;
    public static Element secretButton1;
    public static Element camNote3;
    /// <summary>
    /// empColumnPieces is registered as an element of its own, and then its five children from
    /// columnPiece5 down to columnPiece1. columnPieceList reverses that order, so
    /// columnPieceList[i] is columnPiece(i+1). For example, columnPieceList[4] is columnPiece5, the
    /// first piece registered.
    /// </summary>
    public static Element empColumnPieces;
    public static Element columnPiece5;
    public static Element columnPiece4;
    public static Element columnPiece3;
    public static Element columnPiece2;
    public static Element columnPiece1;
    /// <summary>
    /// keyColumn is the parent of item_key2 and key2Pickup. item_key2 is placed at index 1 of
    /// item_keyList, after item_key1, whose path lies under p3gate. The two entries of that array
    /// therefore sit under different parents.
    /// </summary>
    public static Element keyColumn;
    public static Element item_key2;
    public static Element key2Pickup;
    public static Element note2;
    public static Element handleTake;
    public static Element Cube;
    /// <summary>
    /// Cameras whose names end in ViaN are gathered into small per-target arrays built at the end
    /// of initLevel. For example, camFork3ViaList holds camFork3Via1 and then camFork3Via2, even
    /// though Via2 is registered before Via1. Their declarations are spread across the class, so a
    /// new Via camera needs its field, its registration and its array entry each added separately.
    /// </summary>
    public static Element camFork3RVia1;
    public static Element camFork3Via2;
    public static Element camHintGateAction;
    public static Element camPortal;
    public static Element camPortalVia1;
    public static Element puzzle5Zoom;
    public static Element portalZoom;
    public static Element camKey2;
    public static Element camKey2Via1;
    public static Element camKeysGate;
    public static Element key2Zoom;
    public static Element puzzle2Zoom;
    /// <summary>
    /// p5Base is the root of the largest subtree in this class. Every field from empP5Base through
    /// p5s1b3 has a path starting with "p5Base.". camPuzzle5 sits three segments deep under
    /// p5Base.empP5Base. camPuzzle5Action, registered straight after that subtree, has a top-level
    /// path and is outside it.
    /// </summary>
    public static Element p5Base;
    public static Element empP5Base;
    public static Element camPuzzle5;
    public static Element portalKeyPickup;
    public static Element empP5Door;
    public static Element p5Door;
    /// <summary>
    /// The four containers empP5B1 to empP5B4 each hold four pieces named p5sNb1 to p5sNb4. N
    /// matches the container number, so empP5B2 holds the p5s2b pieces. empP5BList holds the
    /// containers in order 1 to 4, and p5s1bList through p5s4bList each hold one container's pieces
    /// as b1, b2, b3, b4. For example, p5s3bList[1] is p5s3b2.
    /// </summary>
    public static Element empP5B4;
    public static Element p5s4b3;
    public static Element p5s4b2;
    public static Element p5s4b1;
    public static Element p5s4b4;
    public static Element empP5B3;
    public static Element p5s3b3;
    public static Element p5s3b2;
    public static Element p5s3b1;
    public static Element p5s3b4;
    public static Element empP5B2;
    public static Element p5s2b3;
    public static Element p5s2b2;
    public static Element p5s2b1;
    public static Element p5s2b4;
    /// <summary>
    /// The sixteen edge fields are declared in blocks of four: 13 to 16, 12 down to 9, 5 to 8, then
    /// 4 down to 1. empP5EdgeList puts them back in ascending order, so empP5EdgeList[k] is
    /// empP5Edge(k+1). For example, index 8 is empP5Edge9, which is the eighth edge registered.
    /// </summary>
    public static Element empP5Edge13;
    public static Element empP5Edge14;
    public static Element empP5Edge15;
    public static Element empP5Edge16;
    public static Element empP5Edge12;
    public static Element empP5Edge11;
    public static Element empP5Edge10;
    public static Element empP5Edge9;
    public static Element empP5Edge5;
    public static Element empP5Edge6;
    public static Element empP5Edge7;
    public static Element empP5Edge8;
    public static Element empP5Edge4;
    public static Element empP5Edge3;
    public static Element empP5Edge2;
    public static Element empP5Edge1;
    /// <summary>
    /// The 64 slot fields are declared and registered in blocks of four that alternate direction:
    /// 17 to 20, 24 down to 21, 25 to 28, 32 down to 29, and so on. empP5SlotList orders them as 1
    /// to 64, so index k holds empP5Slot(k+1). For example, index 20 is empP5Slot21, the eighth
    /// slot registered. Index 63 is empP5Slot64.
    /// </summary>
    public static Element empP5Slot17;
    public static Element empP5Slot18;
    public static Element empP5Slot19;
    public static Element empP5Slot20;
    public static Element empP5Slot24;
    public static Element empP5Slot23;
    public static Element empP5Slot22;
    public static Element empP5Slot21;
    public static Element empP5Slot25;
    public static Element empP5Slot26;
    public static Element empP5Slot27;
    public static Element empP5Slot28;
    public static Element empP5Slot32;
    public static Element empP5Slot31;
    public static Element empP5Slot30;
    public static Element empP5Slot29;
    public static Element empP5Slot13;
    public static Element empP5Slot14;
    public static Element empP5Slot15;
    public static Element empP5Slot16;
    public static Element empP5Slot12;
    public static Element empP5Slot11;
    public static Element empP5Slot10;
    public static Element empP5Slot9;
    public static Element empP5Slot5;
    public static Element empP5Slot6;
    public static Element empP5Slot7;
    public static Element empP5Slot8;
    public static Element empP5Slot4;
    public static Element empP5Slot3;
    public static Element empP5Slot2;
    public static Element empP5Slot1;
    public static Element empP5Slot49;
    public static Element empP5Slot50;
    public static Element empP5Slot51;
    public static Element empP5Slot52;
    public static Element empP5Slot56;
    public static Element empP5Slot55;
    public static Element empP5Slot54;
    public static Element empP5Slot53;
    public static Element empP5Slot57;
    public static Element empP5Slot58;
    public static Element empP5Slot59;
    public static Element empP5Slot60;
    public static Element empP5Slot64;
    public static Element empP5Slot63;
    public static Element empP5Slot62;
    public static Element empP5Slot61;
    public static Element empP5Slot45;
    public static Element empP5Slot46;
    public static Element empP5Slot47;
    public static Element empP5Slot48;
    public static Element empP5Slot44;
    public static Element empP5Slot43;
    public static Element empP5Slot42;
    public static Element empP5Slot41;
    public static Element empP5Slot37;
    public static Element empP5Slot38;
    public static Element empP5Slot39;
    public static Element empP5Slot40;
    public static Element empP5Slot36;
    public static Element empP5Slot35;
    public static Element empP5Slot34;
    public static Element empP5Slot33;
    /// <summary>
    /// p5movable is registered under p5Base but goes into no array, so it can be reached only
    /// through this field.
    /// </summary>
    public static Element p5movable;
    public static Element empP5B1;
    public static Element p5s1b4;
    public static Element p5s1b1;
    public static Element p5s1b2;
    public static Element p5s1b3;
    public static Element camPuzzle5Action;
    /// <summary>
    /// The keys gate is a four-level chain: keysGateFrame, then keysGate, then key1Base or
    /// key2Base, then key1Placed or key2Placed. Each Placed path has four segments. The key2 branch
    /// is registered before the key1 branch. None of these fields goes into an array.
    /// </summary>
    public static Element keysGateFrame;
    public static Element keysGate;
    public static Element key2Base;
    public static Element key2Placed;
    public static Element key1Base;
    public static Element key1Placed;
    /// <summary>
    /// pick, Icosphere and ice have top-level paths. item_Pick is a separate field, registered much
    /// later with its own top-level path.
    /// </summary>
    public static Element pick;
    public static Element Icosphere;
    public static Element ice;
    /// <summary>
    /// empIce has seven children. iceList takes ice1, ice2 and ice3. ice1_List holds only ice1_2,
    /// and ice2_List holds only ice2_2. iceCube and item_handle go into no array. The top-level ice
    /// element is a different field from every empIce child.
    /// </summary>
    public static Element empIce;
    public static Element ice2_2;
    public static Element ice1_2;
    public static Element ice3;
    public static Element ice2;
    public static Element ice1;
    public static Element iceCube;
    public static Element item_handle;
    /// <summary>
    /// rotator2 holds the pentagon and the triangle, each inside its own container, plus eight
    /// slots and the camera camFork3R. rotatorList is {rotator1, rotator2}, so rotator2 sits at
    /// index 1 even though it is registered before rotator1.
    /// </summary>
    public static Element rotator2;
    public static Element empR2Pentagon;
    public static Element pentagon;
    public static Element empR2Triangle;
    public static Element triangle;
    public static Element empR2Slot1;
    public static Element empR2Slot2;
    public static Element empR2Slot3;
    public static Element empR2Slot4;
    public static Element empR2Slot5;
    public static Element empR2Slot6;
    public static Element empR2Slot7;
    public static Element empR2Slot8;
    public static Element camFork3R;
    public static Element hintGateZoom;
    public static Element camHintGate;
    public static Element camPuzzle3Via1;
    public static Element camKeysGateVia1;
    public static Element camFork3Via1;
    public static Element camFork3LVia1;
    /// <summary>
    /// portalGate, under portalGateFrame, holds Cylinder, four hint fields named pentagonHint,
    /// triangleHint, circleHint and squareHint, and eight slots. Those shape names match the shapes
    /// held by rotator2 (pentagon, triangle) and rotator1 (square, circle). The hint slots are
    /// declared 1 to 8, and empHSlotList keeps that order.
    /// </summary>
    public static Element portalGateFrame;
    public static Element portalGate;
    public static Element Cylinder;
    public static Element pentagonHint;
    public static Element triangleHint;
    public static Element circleHint;
    public static Element squareHint;
    public static Element empHSlot1;
    public static Element empHSlot2;
    public static Element empHSlot3;
    public static Element empHSlot4;
    public static Element empHSlot5;
    public static Element empHSlot6;
    public static Element empHSlot7;
    public static Element empHSlot8;
    public static Element fork3RZoom;
    public static Element fork3LZoom;
    public static Element camFork3;
    /// <summary>
    /// Under p3gateFrame.p3gate sit key1Pickup, item_key1, the piece container empP3B and the board
    /// p3board. The board holds 35 slots and p3movable. The pieces are declared in the order 3, 2,
    /// 1, 4, but p3bList holds them as 1, 2, 3, 4.
    /// </summary>
    public static Element p3gateFrame;
    public static Element p3gate;
    public static Element key1Pickup;
    public static Element item_key1;
    public static Element empP3B;
    public static Element p3b3;
    public static Element p3b2;
    public static Element p3b1;
    public static Element p3b4;
    public static Element p3board;
    /// <summary>
    /// The 35 board slots are declared and registered from 35 down to 1. empP3SlotList reverses
    /// this, so empP3SlotList[0] is empP3Slot1, the last slot registered, and empP3SlotList[34] is
    /// empP3Slot35, the first.
    /// </summary>
    public static Element empP3Slot35;
    public static Element empP3Slot34;
    public static Element empP3Slot33;
    public static Element empP3Slot32;
    public static Element empP3Slot31;
    public static Element empP3Slot30;
    public static Element empP3Slot29;
    public static Element empP3Slot28;
    public static Element empP3Slot27;
    public static Element empP3Slot26;
    public static Element empP3Slot25;
    public static Element empP3Slot24;
    public static Element empP3Slot23;
    public static Element empP3Slot22;
    public static Element empP3Slot21;
    public static Element empP3Slot20;
    public static Element empP3Slot19;
    public static Element empP3Slot18;
    public static Element empP3Slot17;
    public static Element empP3Slot16;
    public static Element empP3Slot15;
    public static Element empP3Slot14;
    public static Element empP3Slot13;
    public static Element empP3Slot12;
    public static Element empP3Slot11;
    public static Element empP3Slot10;
    public static Element empP3Slot9;
    public static Element empP3Slot8;
    public static Element empP3Slot7;
    public static Element empP3Slot6;
    public static Element empP3Slot5;
    public static Element empP3Slot4;
    public static Element empP3Slot3;
    public static Element empP3Slot2;
    public static Element empP3Slot1;
    public static Element p3movable;
    public static Element fork3Zoom;
    /// <summary>
    /// The p2 group has the deepest paths in this class. p2HandleSlot and item_handlePlaced each
    /// have five segments under p2gateFrame.p2gate.empP2Door.p2door. item_handlePlaced is a
    /// separate field from item_handle, whose path lies under empIce.
    /// </summary>
    public static Element p2gateFrame;
    public static Element p2gate;
    public static Element empP2Door;
    public static Element p2door;
    public static Element p2HandleSlot;
    public static Element item_handlePlaced;
    public static Element p2board;
    /// <summary>
    /// The 25 slots are declared from 25 down to 1, and empP2SlotList reverses them: index 0 is
    /// empP2Slot1 and index 24 is empP2Slot25. The pieces container empP2B is registered after the
    /// board. Its pieces come in the order 4, 1, 2, 3, but p2bList orders them 1 to 4.
    /// </summary>
    public static Element empP2Slot25;
    public static Element empP2Slot24;
    public static Element empP2Slot23;
    public static Element empP2Slot22;
    public static Element empP2Slot21;
    public static Element empP2Slot20;
    public static Element empP2Slot19;
    public static Element empP2Slot18;
    public static Element empP2Slot17;
    public static Element empP2Slot16;
    public static Element empP2Slot15;
    public static Element empP2Slot14;
    public static Element empP2Slot13;
    public static Element empP2Slot12;
    public static Element empP2Slot11;
    public static Element empP2Slot10;
    public static Element empP2Slot9;
    public static Element empP2Slot8;
    public static Element empP2Slot7;
    public static Element empP2Slot6;
    public static Element empP2Slot5;
    public static Element empP2Slot4;
    public static Element empP2Slot3;
    public static Element empP2Slot2;
    public static Element empP2Slot1;
    public static Element p2movable;
    public static Element empP2B;
    public static Element p2b4;
    public static Element p2b1;
    public static Element p2b2;
    public static Element p2b3;
    /// <summary>
    /// Every field whose name ends in Zoom has a top-level path and goes into no array. Each one is
    /// reachable only through its own field.
    /// </summary>
    public static Element puzzle3Zoom;
    public static Element keysGateZoom;
    public static Element camKeysGateVia2;
    public static Element camPuzzle3Via2;
    /// <summary>
    /// camPuzzleList is {camPuzzle1, camPuzzle2, camPuzzle3, camPuzzle5}. Puzzle number minus one
    /// gives the array index only for puzzles 1 to 3; camPuzzle5 is at index 3. camForkList holds
    /// camFork1, camFork2 and camFork3 only, so camFork1L, camFork3L and camFork3R are not in it.
    /// </summary>
    public static Element camPuzzle2;
    public static Element camPuzzle3;
    public static Element camFork2Via1;
    public static Element camFork2;
    public static Element fork2Zoom;
    public static Element camFork1LVia1;
    public static Element camFork1L;
    public static Element camPuzzle1;
    public static Element fork1LZoom;
    public static Element fork1Zoom;
    public static Element camFork1;
    public static Element puzzle1Zoom;
    /// <summary>
    /// Under p1gateFrame.p1gate sit the pieces container empP1B and the board p1board. The board's
    /// nine slots are registered in the order 9, 8, 6, 5, 4, 3, 2, 1, 7. empP1SlotList is
    /// ascending, so empP1SlotList[6] is empP1Slot7, even though that slot is registered last. The
    /// pieces go from the order 3, 2, 1, 4 into p1bList as 1 to 4.
    /// </summary>
    public static Element p1gateFrame;
    public static Element p1gate;
    public static Element empP1B;
    public static Element p1b3;
    public static Element p1b2;
    public static Element p1b1;
    public static Element p1b4;
    public static Element p1board;
    public static Element empP1Slot9;
    public static Element empP1Slot8;
    public static Element empP1Slot6;
    public static Element empP1Slot5;
    public static Element empP1Slot4;
    public static Element empP1Slot3;
    public static Element empP1Slot2;
    public static Element empP1Slot1;
    public static Element empP1Slot7;
    public static Element p1movable;
    /// <summary>
    /// rotator1 holds camFork3L, the square and the circle (each inside its own container) and
    /// eight slots. The slots are declared 8 down to 1, and empR1SlotList reverses them to 1 to 8.
    /// camFork3L sits under rotator1, just as camFork3R sits under rotator2, so each of those
    /// cameras is registered after its rotator.
    /// </summary>
    public static Element rotator1;
    public static Element camFork3L;
    public static Element empR1Square;
    public static Element square;
    public static Element empR1Slot8;
    public static Element empR1Slot7;
    public static Element empR1Slot6;
    public static Element empR1Slot5;
    public static Element empR1Slot4;
    public static Element empR1Slot3;
    public static Element empR1Slot2;
    public static Element empR1Slot1;
    public static Element empR1Circle;
    public static Element circle;
    public static Element Cone;
    public static Element camMain;
    public static Element item_Pick;
    public static Element camPortalFinish;
    /// <summary>
    /// portalKeyPlaced holds pSecretMovable and 25 slots. The slots are declared in rows of five
    /// that alternate direction: 25 to 21, 16 to 20, 15 to 11, 6 to 10, then 5 to 1. empPSList is
    /// ascending, so index 15 is empPS16, the sixth slot registered, and index 24 is empPS25, the
    /// first.
    /// </summary>
    public static Element portalKeyPlaced;
    public static Element empPS25;
    public static Element empPS24;
    public static Element empPS23;
    public static Element empPS22;
    public static Element empPS21;
    public static Element empPS16;
    public static Element empPS17;
    public static Element empPS18;
    public static Element empPS19;
    public static Element empPS20;
    public static Element empPS15;
    public static Element empPS14;
    public static Element empPS13;
    public static Element empPS12;
    public static Element empPS11;
    public static Element empPS6;
    public static Element empPS7;
    public static Element empPS8;
    public static Element empPS9;
    public static Element empPS10;
    public static Element empPS5;
    public static Element empPS4;
    public static Element empPS3;
    public static Element empPS2;
    public static Element empPS1;
    public static Element pSecretMovable;
    public static Element placeKey;
    public static Element zadnji;
    /// <summary>
    /// Each pot is a parent with its own children: pot01 and pot02 have three each, and pot03 has
    /// four. potList holds the three parents in order, and each pot0N_List holds one pot's children
    /// in suffix order. pot03_List has Length 4 while the other two have 3, so code that walks them
    /// needs each array's own Length.
    /// </summary>
    public static Element pot01;
    public static Element pot01_1;
    public static Element pot01_2;
    public static Element pot01_3;
    public static Element pot02;
    public static Element pot02_1;
    public static Element pot02_2;
    public static Element pot02_3;
    public static Element pot03;
    public static Element pot03_1;
    public static Element pot03_2;
    public static Element pot03_3;
    public static Element pot03_4;
    /// <summary>
    /// note1 is the last single field registered, yet noteList puts it first as {note1, note2,
    /// note3}. note3 is registered first of all. camNoteList holds only camNote3.
    /// </summary>
    public static Element note1;
    /// <summary>
    /// Every array field is null until initLevel runs, because array fields default to null. The
    /// arrays are created only in initLevel's final statement, and the order of these declarations
    /// does not affect their contents.
    /// </summary>
    public static Element[] pot01_List;
    public static Element[] p5s1bList;
    public static Element[] empP1SlotList;
    public static Element[] rotatorList;
    public static Element[] empP3SlotList;
    public static Element[] camPuzzleList;
    public static Element[] pot03_List;
    public static Element[] camFork1LViaList;
    public static Element[] iceList;
    public static Element[] empHSlotList;
    /// <summary>
    /// Several arrays hold exactly one element: camFork1LViaList, camFork3RViaList, camKeyList,
    /// camFork3LViaList, camKey2ViaList, camFork2ViaList, camPortalViaList, ice1_List, ice2_List
    /// and camNoteList. Only index 0 is valid in any of them.
    /// </summary>
    public static Element[] camFork3RViaList;
    public static Element[] potList;
    public static Element[] camPuzzle3ViaList;
    public static Element[] empR1SlotList;
    public static Element[] empP5BList;
    public static Element[] camKeysGateViaList;
    public static Element[] ice1_List;
    public static Element[] p5s2bList;
    public static Element[] empPSList;
    public static Element[] camForkList;
    public static Element[] p2bList;
    public static Element[] ice2_List;
    public static Element[] p3bList;
    public static Element[] camFork3ViaList;
    public static Element[] secretButtonList;
    public static Element[] camKeyList;
    public static Element[] pot02_List;
    public static Element[] p5s4bList;
    public static Element[] empP5SlotList;
    public static Element[] item_keyList;
    public static Element[] p5s3bList;
    public static Element[] camNoteList;
    public static Element[] noteList;
    public static Element[] empP2SlotList;
    public static Element[] empP5EdgeList;
    public static Element[] camFork3LViaList;
    public static Element[] camKey2ViaList;
    public static Element[] columnPieceList;
    public static Element[] empR2SlotList;
    public static Element[] camFork2ViaList;
    public static Element[] p1bList;
    public static Element[] camPortalViaList;

    /// <summary>
    /// Fills every static field of the class, and must run before any of them is read. All
    /// registrations come first and the arrays are built last. If a registration call throws, the
    /// method stops at that point: later fields keep their previous values and no arrays are built
    /// on that run, so on a first run they stay null. Calling initLevel again repeats every
    /// registration and replaces every array with a new instance, while code that kept an older
    /// array still sees its old contents.
    /// </summary>
    public static void initLevel()
    {
        // Paths without a dot are top-level names. In a dotted path, the text before the last dot
        // matches the path of an element registered earlier in this method. For example,
        // "keyColumn.item_key2" follows the registration of "keyColumn". The string is the only
        // link between a field and its object, so renaming a scene object means changing its
        // string here.
        note3 = CameraControls.registerElement("note3");
        note3Hider = CameraControls.registerElement("note3Hider");
        item_portalKey = CameraControls.registerElement("item_portalKey");
        finishClick = CameraControls.registerElement("finishClick");
        portal = CameraControls.registerElement("portal");
        // These four paths start with "portal.", which was registered just before. They run in the
        // order 2, 3, 4, 1, the same order as the declarations.
        secretButton2= CameraControls.registerElement("portal.secretButton2");
        secretButton3= CameraControls.registerElement("portal.secretButton3");
        secretButton4= CameraControls.registerElement("portal.secretButton4");
        secretButton1= CameraControls.registerElement("portal.secretButton1");
        camNote3 = CameraControls.registerElement("camNote3");
        empColumnPieces = CameraControls.registerElement("empColumnPieces");
        columnPiece5= CameraControls.registerElement("empColumnPieces.columnPiece5");
        columnPiece4= CameraControls.registerElement("empColumnPieces.columnPiece4");
        columnPiece3= CameraControls.registerElement("empColumnPieces.columnPiece3");
        columnPiece2= CameraControls.registerElement("empColumnPieces.columnPiece2");
        columnPiece1= CameraControls.registerElement("empColumnPieces.columnPiece1");
        keyColumn = CameraControls.registerElement("keyColumn");
        item_key2= CameraControls.registerElement("keyColumn.item_key2");
        key2Pickup= CameraControls.registerElement("keyColumn.key2Pickup");
        note2 = CameraControls.registerElement("note2");
        handleTake = CameraControls.registerElement("handleTake");
        Cube = CameraControls.registerElement("Cube");
        camFork3RVia1 = CameraControls.registerElement("camFork3RVia1");
        camFork3Via2 = CameraControls.registerElement("camFork3Via2");
        camHintGateAction = CameraControls.registerElement("camHintGateAction");
        camPortal = CameraControls.registerElement("camPortal");
        camPortalVia1 = CameraControls.registerElement("camPortalVia1");
        puzzle5Zoom = CameraControls.registerElement("puzzle5Zoom");
        portalZoom = CameraControls.registerElement("portalZoom");
        camKey2 = CameraControls.registerElement("camKey2");
        camKey2Via1 = CameraControls.registerElement("camKey2Via1");
        camKeysGate = CameraControls.registerElement("camKeysGate");
        key2Zoom = CameraControls.registerElement("key2Zoom");
        puzzle2Zoom = CameraControls.registerElement("puzzle2Zoom");
        p5Base = CameraControls.registerElement("p5Base");
        empP5Base= CameraControls.registerElement("p5Base.empP5Base");
        // This path has three segments, so camPuzzle5 is a grandchild of p5Base and is registered
        // right after both of its ancestors.
        camPuzzle5 = CameraControls.registerElement("p5Base.empP5Base.camPuzzle5");
        portalKeyPickup= CameraControls.registerElement("p5Base.portalKeyPickup");
        empP5Door= CameraControls.registerElement("p5Base.empP5Door");
        p5Door = CameraControls.registerElement("p5Base.empP5Door.p5Door");
        empP5B4 = CameraControls.registerElement("p5Base.empP5B4");
        p5s4b3 = CameraControls.registerElement("p5Base.empP5B4.p5s4b3");
        p5s4b2 = CameraControls.registerElement("p5Base.empP5B4.p5s4b2");
        p5s4b1 = CameraControls.registerElement("p5Base.empP5B4.p5s4b1");
        p5s4b4 = CameraControls.registerElement("p5Base.empP5B4.p5s4b4");
        empP5B3 = CameraControls.registerElement("p5Base.empP5B3");
        p5s3b3 = CameraControls.registerElement("p5Base.empP5B3.p5s3b3");
        p5s3b2 = CameraControls.registerElement("p5Base.empP5B3.p5s3b2");
        p5s3b1 = CameraControls.registerElement("p5Base.empP5B3.p5s3b1");
        p5s3b4 = CameraControls.registerElement("p5Base.empP5B3.p5s3b4");
        empP5B2 = CameraControls.registerElement("p5Base.empP5B2");
        p5s2b3 = CameraControls.registerElement("p5Base.empP5B2.p5s2b3");
        p5s2b2 = CameraControls.registerElement("p5Base.empP5B2.p5s2b2");
        p5s2b1 = CameraControls.registerElement("p5Base.empP5B2.p5s2b1");
        p5s2b4 = CameraControls.registerElement("p5Base.empP5B2.p5s2b4");
        // The edges are registered in the same blocked order as they are declared. Their ascending
        // order is restored only when empP5EdgeList is built at the end.
        empP5Edge13= CameraControls.registerElement("p5Base.empP5Edge13");
        empP5Edge14= CameraControls.registerElement("p5Base.empP5Edge14");
        empP5Edge15= CameraControls.registerElement("p5Base.empP5Edge15");
        empP5Edge16= CameraControls.registerElement("p5Base.empP5Edge16");
        empP5Edge12= CameraControls.registerElement("p5Base.empP5Edge12");
        empP5Edge11= CameraControls.registerElement("p5Base.empP5Edge11");
        empP5Edge10= CameraControls.registerElement("p5Base.empP5Edge10");
        empP5Edge9= CameraControls.registerElement("p5Base.empP5Edge9");
        empP5Edge5= CameraControls.registerElement("p5Base.empP5Edge5");
        empP5Edge6= CameraControls.registerElement("p5Base.empP5Edge6");
        empP5Edge7= CameraControls.registerElement("p5Base.empP5Edge7");
        empP5Edge8= CameraControls.registerElement("p5Base.empP5Edge8");
        empP5Edge4= CameraControls.registerElement("p5Base.empP5Edge4");
        empP5Edge3= CameraControls.registerElement("p5Base.empP5Edge3");
        empP5Edge2= CameraControls.registerElement("p5Base.empP5Edge2");
        empP5Edge1= CameraControls.registerElement("p5Base.empP5Edge1");
        // These 64 registrations follow the alternating four-slot blocks of the declarations.
        // Adding or removing a slot means changing the field, this call and the empP5SlotList
        // initializer together, or the array index would no longer equal the slot number minus
        // one.
        empP5Slot17= CameraControls.registerElement("p5Base.empP5Slot17");
        empP5Slot18= CameraControls.registerElement("p5Base.empP5Slot18");
        empP5Slot19= CameraControls.registerElement("p5Base.empP5Slot19");
        empP5Slot20= CameraControls.registerElement("p5Base.empP5Slot20");
        empP5Slot24= CameraControls.registerElement("p5Base.empP5Slot24");
        empP5Slot23= CameraControls.registerElement("p5Base.empP5Slot23");
        empP5Slot22= CameraControls.registerElement("p5Base.empP5Slot22");
        empP5Slot21= CameraControls.registerElement("p5Base.empP5Slot21");
        empP5Slot25= CameraControls.registerElement("p5Base.empP5Slot25");
        empP5Slot26= CameraControls.registerElement("p5Base.empP5Slot26");
        empP5Slot27= CameraControls.registerElement("p5Base.empP5Slot27");
        empP5Slot28= CameraControls.registerElement("p5Base.empP5Slot28");
        empP5Slot32= CameraControls.registerElement("p5Base.empP5Slot32");
        empP5Slot31= CameraControls.registerElement("p5Base.empP5Slot31");
        empP5Slot30= CameraControls.registerElement("p5Base.empP5Slot30");
        empP5Slot29= CameraControls.registerElement("p5Base.empP5Slot29");
        empP5Slot13= CameraControls.registerElement("p5Base.empP5Slot13");
        empP5Slot14= CameraControls.registerElement("p5Base.empP5Slot14");
        empP5Slot15= CameraControls.registerElement("p5Base.empP5Slot15");
        empP5Slot16= CameraControls.registerElement("p5Base.empP5Slot16");
        empP5Slot12= CameraControls.registerElement("p5Base.empP5Slot12");
        empP5Slot11= CameraControls.registerElement("p5Base.empP5Slot11");
        empP5Slot10= CameraControls.registerElement("p5Base.empP5Slot10");
        empP5Slot9= CameraControls.registerElement("p5Base.empP5Slot9");
        empP5Slot5= CameraControls.registerElement("p5Base.empP5Slot5");
        empP5Slot6= CameraControls.registerElement("p5Base.empP5Slot6");
        empP5Slot7= CameraControls.registerElement("p5Base.empP5Slot7");
        empP5Slot8= CameraControls.registerElement("p5Base.empP5Slot8");
        empP5Slot4= CameraControls.registerElement("p5Base.empP5Slot4");
        empP5Slot3= CameraControls.registerElement("p5Base.empP5Slot3");
        empP5Slot2= CameraControls.registerElement("p5Base.empP5Slot2");
        empP5Slot1= CameraControls.registerElement("p5Base.empP5Slot1");
        empP5Slot49= CameraControls.registerElement("p5Base.empP5Slot49");
        empP5Slot50= CameraControls.registerElement("p5Base.empP5Slot50");
        empP5Slot51= CameraControls.registerElement("p5Base.empP5Slot51");
        empP5Slot52= CameraControls.registerElement("p5Base.empP5Slot52");
        empP5Slot56= CameraControls.registerElement("p5Base.empP5Slot56");
        empP5Slot55= CameraControls.registerElement("p5Base.empP5Slot55");
        empP5Slot54= CameraControls.registerElement("p5Base.empP5Slot54");
        empP5Slot53= CameraControls.registerElement("p5Base.empP5Slot53");
        empP5Slot57= CameraControls.registerElement("p5Base.empP5Slot57");
        empP5Slot58= CameraControls.registerElement("p5Base.empP5Slot58");
        empP5Slot59= CameraControls.registerElement("p5Base.empP5Slot59");
        empP5Slot60= CameraControls.registerElement("p5Base.empP5Slot60");
        empP5Slot64= CameraControls.registerElement("p5Base.empP5Slot64");
        empP5Slot63= CameraControls.registerElement("p5Base.empP5Slot63");
        empP5Slot62= CameraControls.registerElement("p5Base.empP5Slot62");
        empP5Slot61= CameraControls.registerElement("p5Base.empP5Slot61");
        empP5Slot45= CameraControls.registerElement("p5Base.empP5Slot45");
        empP5Slot46= CameraControls.registerElement("p5Base.empP5Slot46");
        empP5Slot47= CameraControls.registerElement("p5Base.empP5Slot47");
        empP5Slot48= CameraControls.registerElement("p5Base.empP5Slot48");
        empP5Slot44= CameraControls.registerElement("p5Base.empP5Slot44");
        empP5Slot43= CameraControls.registerElement("p5Base.empP5Slot43");
        empP5Slot42= CameraControls.registerElement("p5Base.empP5Slot42");
        empP5Slot41= CameraControls.registerElement("p5Base.empP5Slot41");
        empP5Slot37= CameraControls.registerElement("p5Base.empP5Slot37");
        empP5Slot38= CameraControls.registerElement("p5Base.empP5Slot38");
        empP5Slot39= CameraControls.registerElement("p5Base.empP5Slot39");
        empP5Slot40= CameraControls.registerElement("p5Base.empP5Slot40");
        empP5Slot36= CameraControls.registerElement("p5Base.empP5Slot36");
        empP5Slot35= CameraControls.registerElement("p5Base.empP5Slot35");
        empP5Slot34= CameraControls.registerElement("p5Base.empP5Slot34");
        empP5Slot33= CameraControls.registerElement("p5Base.empP5Slot33");
        p5movable= CameraControls.registerElement("p5Base.p5movable");
        empP5B1 = CameraControls.registerElement("p5Base.empP5B1");
        p5s1b4 = CameraControls.registerElement("p5Base.empP5B1.p5s1b4");
        p5s1b1 = CameraControls.registerElement("p5Base.empP5B1.p5s1b1");
        p5s1b2 = CameraControls.registerElement("p5Base.empP5B1.p5s1b2");
        p5s1b3 = CameraControls.registerElement("p5Base.empP5B1.p5s1b3");
        camPuzzle5Action = CameraControls.registerElement("camPuzzle5Action");
        keysGateFrame = CameraControls.registerElement("keysGateFrame");
        // The keys gate chain is registered from the outside in, so each path extends one
        // registered just before it. The key2 branch comes before the key1 branch.
        keysGate= CameraControls.registerElement("keysGateFrame.keysGate");
        key2Base= CameraControls.registerElement("keysGateFrame.keysGate.key2Base");
        key2Placed= CameraControls.registerElement("keysGateFrame.keysGate.key2Base.key2Placed");
        key1Base= CameraControls.registerElement("keysGateFrame.keysGate.key1Base");
        key1Placed= CameraControls.registerElement("keysGateFrame.keysGate.key1Base.key1Placed");
        pick = CameraControls.registerElement("pick");
        Icosphere = CameraControls.registerElement("Icosphere");
        ice = CameraControls.registerElement("ice");
        empIce= CameraControls.registerElement("empIce");
        // The empIce children are registered in the order ice2_2, ice1_2, ice3, ice2, ice1,
        // iceCube, item_handle. The ice arrays built later regroup them by name, not by this
        // order.
        ice2_2= CameraControls.registerElement("empIce.ice2_2");
        ice1_2= CameraControls.registerElement("empIce.ice1_2");
        ice3= CameraControls.registerElement("empIce.ice3");
        ice2= CameraControls.registerElement("empIce.ice2");
        ice1= CameraControls.registerElement("empIce.ice1");
        iceCube= CameraControls.registerElement("empIce.iceCube");
        item_handle= CameraControls.registerElement("empIce.item_handle");
        rotator2 = CameraControls.registerElement("rotator2");
        empR2Pentagon= CameraControls.registerElement("rotator2.empR2Pentagon");
        pentagon= CameraControls.registerElement("rotator2.empR2Pentagon.pentagon");
        empR2Triangle= CameraControls.registerElement("rotator2.empR2Triangle");
        triangle= CameraControls.registerElement("rotator2.empR2Triangle.triangle");
        empR2Slot1= CameraControls.registerElement("rotator2.empR2Slot1");
        empR2Slot2= CameraControls.registerElement("rotator2.empR2Slot2");
        empR2Slot3= CameraControls.registerElement("rotator2.empR2Slot3");
        empR2Slot4= CameraControls.registerElement("rotator2.empR2Slot4");
        empR2Slot5= CameraControls.registerElement("rotator2.empR2Slot5");
        empR2Slot6= CameraControls.registerElement("rotator2.empR2Slot6");
        empR2Slot7= CameraControls.registerElement("rotator2.empR2Slot7");
        empR2Slot8= CameraControls.registerElement("rotator2.empR2Slot8");
        // camFork3R is registered under rotator2, after that rotator's shapes and eight slots.
        camFork3R = CameraControls.registerElement("rotator2.camFork3R");
        hintGateZoom = CameraControls.registerElement("hintGateZoom");
        camHintGate = CameraControls.registerElement("camHintGate");
        camPuzzle3Via1 = CameraControls.registerElement("camPuzzle3Via1");
        camKeysGateVia1 = CameraControls.registerElement("camKeysGateVia1");
        camFork3Via1 = CameraControls.registerElement("camFork3Via1");
        camFork3LVia1 = CameraControls.registerElement("camFork3LVia1");
        portalGateFrame = CameraControls.registerElement("portalGateFrame");
        portalGate= CameraControls.registerElement("portalGateFrame.portalGate");
        Cylinder= CameraControls.registerElement("portalGateFrame.portalGate.Cylinder");
        pentagonHint= CameraControls.registerElement("portalGateFrame.portalGate.pentagonHint");
        triangleHint= CameraControls.registerElement("portalGateFrame.portalGate.triangleHint");
        circleHint= CameraControls.registerElement("portalGateFrame.portalGate.circleHint");
        squareHint= CameraControls.registerElement("portalGateFrame.portalGate.squareHint");
        // The eight hint slots under portalGate are registered in ascending order, the same order
        // empHSlotList uses.
        empHSlot1= CameraControls.registerElement("portalGateFrame.portalGate.empHSlot1");
        empHSlot2= CameraControls.registerElement("portalGateFrame.portalGate.empHSlot2");
        empHSlot3= CameraControls.registerElement("portalGateFrame.portalGate.empHSlot3");
        empHSlot4= CameraControls.registerElement("portalGateFrame.portalGate.empHSlot4");
        empHSlot5= CameraControls.registerElement("portalGateFrame.portalGate.empHSlot5");
        empHSlot6= CameraControls.registerElement("portalGateFrame.portalGate.empHSlot6");
        empHSlot7= CameraControls.registerElement("portalGateFrame.portalGate.empHSlot7");
        empHSlot8= CameraControls.registerElement("portalGateFrame.portalGate.empHSlot8");
        fork3RZoom = CameraControls.registerElement("fork3RZoom");
        fork3LZoom = CameraControls.registerElement("fork3LZoom");
        camFork3 = CameraControls.registerElement("camFork3");
        p3gateFrame = CameraControls.registerElement("p3gateFrame");
        p3gate= CameraControls.registerElement("p3gateFrame.p3gate");
        key1Pickup= CameraControls.registerElement("p3gateFrame.p3gate.key1Pickup");
        item_key1= CameraControls.registerElement("p3gateFrame.p3gate.item_key1");
        empP3B= CameraControls.registerElement("p3gateFrame.p3gate.empP3B");
        p3b3= CameraControls.registerElement("p3gateFrame.p3gate.empP3B.p3b3");
        p3b2= CameraControls.registerElement("p3gateFrame.p3gate.empP3B.p3b2");
        p3b1= CameraControls.registerElement("p3gateFrame.p3gate.empP3B.p3b1");
        p3b4= CameraControls.registerElement("p3gateFrame.p3gate.empP3B.p3b4");
        p3board= CameraControls.registerElement("p3gateFrame.p3gate.p3board");
        // The 35 p3 board slots are registered from 35 down to 1. empP3SlotList reverses this to
        // ascending order at the end.
        empP3Slot35= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot35");
        empP3Slot34= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot34");
        empP3Slot33= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot33");
        empP3Slot32= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot32");
        empP3Slot31= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot31");
        empP3Slot30= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot30");
        empP3Slot29= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot29");
        empP3Slot28= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot28");
        empP3Slot27= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot27");
        empP3Slot26= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot26");
        empP3Slot25= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot25");
        empP3Slot24= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot24");
        empP3Slot23= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot23");
        empP3Slot22= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot22");
        empP3Slot21= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot21");
        empP3Slot20= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot20");
        empP3Slot19= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot19");
        empP3Slot18= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot18");
        empP3Slot17= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot17");
        empP3Slot16= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot16");
        empP3Slot15= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot15");
        empP3Slot14= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot14");
        empP3Slot13= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot13");
        empP3Slot12= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot12");
        empP3Slot11= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot11");
        empP3Slot10= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot10");
        empP3Slot9= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot9");
        empP3Slot8= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot8");
        empP3Slot7= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot7");
        empP3Slot6= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot6");
        empP3Slot5= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot5");
        empP3Slot4= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot4");
        empP3Slot3= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot3");
        empP3Slot2= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot2");
        empP3Slot1= CameraControls.registerElement("p3gateFrame.p3gate.p3board.empP3Slot1");
        p3movable= CameraControls.registerElement("p3gateFrame.p3gate.p3board.p3movable");
        fork3Zoom = CameraControls.registerElement("fork3Zoom");
        p2gateFrame = CameraControls.registerElement("p2gateFrame");
        p2gate= CameraControls.registerElement("p2gateFrame.p2gate");
        empP2Door= CameraControls.registerElement("p2gateFrame.p2gate.empP2Door");
        p2door= CameraControls.registerElement("p2gateFrame.p2gate.empP2Door.p2door");
        // This path and the next each have five segments, the deepest in this method. They are
        // registered right after p2door, their parent.
        p2HandleSlot= CameraControls.registerElement("p2gateFrame.p2gate.empP2Door.p2door.p2HandleSlot");
        item_handlePlaced= CameraControls.registerElement("p2gateFrame.p2gate.empP2Door.p2door.item_handlePlaced");
        p2board= CameraControls.registerElement("p2gateFrame.p2gate.p2board");
        // These 25 board slots run from 25 down to 1. empP2SlotList reverses them, so slot numbers
        // map to index plus one.
        empP2Slot25= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot25");
        empP2Slot24= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot24");
        empP2Slot23= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot23");
        empP2Slot22= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot22");
        empP2Slot21= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot21");
        empP2Slot20= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot20");
        empP2Slot19= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot19");
        empP2Slot18= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot18");
        empP2Slot17= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot17");
        empP2Slot16= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot16");
        empP2Slot15= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot15");
        empP2Slot14= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot14");
        empP2Slot13= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot13");
        empP2Slot12= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot12");
        empP2Slot11= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot11");
        empP2Slot10= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot10");
        empP2Slot9= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot9");
        empP2Slot8= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot8");
        empP2Slot7= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot7");
        empP2Slot6= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot6");
        empP2Slot5= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot5");
        empP2Slot4= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot4");
        empP2Slot3= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot3");
        empP2Slot2= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot2");
        empP2Slot1= CameraControls.registerElement("p2gateFrame.p2gate.p2board.empP2Slot1");
        p2movable= CameraControls.registerElement("p2gateFrame.p2gate.p2board.p2movable");
        empP2B= CameraControls.registerElement("p2gateFrame.p2gate.empP2B");
        p2b4= CameraControls.registerElement("p2gateFrame.p2gate.empP2B.p2b4");
        p2b1= CameraControls.registerElement("p2gateFrame.p2gate.empP2B.p2b1");
        p2b2= CameraControls.registerElement("p2gateFrame.p2gate.empP2B.p2b2");
        p2b3= CameraControls.registerElement("p2gateFrame.p2gate.empP2B.p2b3");
        puzzle3Zoom = CameraControls.registerElement("puzzle3Zoom");
        keysGateZoom = CameraControls.registerElement("keysGateZoom");
        camKeysGateVia2 = CameraControls.registerElement("camKeysGateVia2");
        camPuzzle3Via2 = CameraControls.registerElement("camPuzzle3Via2");
        camPuzzle2 = CameraControls.registerElement("camPuzzle2");
        camPuzzle3 = CameraControls.registerElement("camPuzzle3");
        camFork2Via1 = CameraControls.registerElement("camFork2Via1");
        camFork2 = CameraControls.registerElement("camFork2");
        fork2Zoom = CameraControls.registerElement("fork2Zoom");
        camFork1LVia1 = CameraControls.registerElement("camFork1LVia1");
        camFork1L = CameraControls.registerElement("camFork1L");
        camPuzzle1 = CameraControls.registerElement("camPuzzle1");
        fork1LZoom = CameraControls.registerElement("fork1LZoom");
        fork1Zoom = CameraControls.registerElement("fork1Zoom");
        camFork1 = CameraControls.registerElement("camFork1");
        puzzle1Zoom = CameraControls.registerElement("puzzle1Zoom");
        p1gateFrame = CameraControls.registerElement("p1gateFrame");
        p1gate= CameraControls.registerElement("p1gateFrame.p1gate");
        empP1B= CameraControls.registerElement("p1gateFrame.p1gate.empP1B");
        p1b3= CameraControls.registerElement("p1gateFrame.p1gate.empP1B.p1b3");
        p1b2= CameraControls.registerElement("p1gateFrame.p1gate.empP1B.p1b2");
        p1b1= CameraControls.registerElement("p1gateFrame.p1gate.empP1B.p1b1");
        p1b4= CameraControls.registerElement("p1gateFrame.p1gate.empP1B.p1b4");
        p1board= CameraControls.registerElement("p1gateFrame.p1gate.p1board");
        // The nine p1 slots are registered as 9, 8, 6, 5, 4, 3, 2, 1, 7. Only empP1SlotList
        // restores the ascending order, so code that relies on slot order should read that array.
        empP1Slot9= CameraControls.registerElement("p1gateFrame.p1gate.p1board.empP1Slot9");
        empP1Slot8= CameraControls.registerElement("p1gateFrame.p1gate.p1board.empP1Slot8");
        empP1Slot6= CameraControls.registerElement("p1gateFrame.p1gate.p1board.empP1Slot6");
        empP1Slot5= CameraControls.registerElement("p1gateFrame.p1gate.p1board.empP1Slot5");
        empP1Slot4= CameraControls.registerElement("p1gateFrame.p1gate.p1board.empP1Slot4");
        empP1Slot3= CameraControls.registerElement("p1gateFrame.p1gate.p1board.empP1Slot3");
        empP1Slot2= CameraControls.registerElement("p1gateFrame.p1gate.p1board.empP1Slot2");
        empP1Slot1= CameraControls.registerElement("p1gateFrame.p1gate.p1board.empP1Slot1");
        empP1Slot7= CameraControls.registerElement("p1gateFrame.p1gate.p1board.empP1Slot7");
        p1movable= CameraControls.registerElement("p1gateFrame.p1gate.p1board.p1movable");
        rotator1 = CameraControls.registerElement("rotator1");
        // camFork3L is registered under rotator1, mirroring camFork3R under rotator2.
        camFork3L = CameraControls.registerElement("rotator1.camFork3L");
        empR1Square= CameraControls.registerElement("rotator1.empR1Square");
        square= CameraControls.registerElement("rotator1.empR1Square.square");
        empR1Slot8= CameraControls.registerElement("rotator1.empR1Slot8");
        empR1Slot7= CameraControls.registerElement("rotator1.empR1Slot7");
        empR1Slot6= CameraControls.registerElement("rotator1.empR1Slot6");
        empR1Slot5= CameraControls.registerElement("rotator1.empR1Slot5");
        empR1Slot4= CameraControls.registerElement("rotator1.empR1Slot4");
        empR1Slot3= CameraControls.registerElement("rotator1.empR1Slot3");
        empR1Slot2= CameraControls.registerElement("rotator1.empR1Slot2");
        empR1Slot1= CameraControls.registerElement("rotator1.empR1Slot1");
        empR1Circle= CameraControls.registerElement("rotator1.empR1Circle");
        circle= CameraControls.registerElement("rotator1.empR1Circle.circle");
        Cone = CameraControls.registerElement("Cone");
        camMain = CameraControls.registerElement("camMain");
        item_Pick = CameraControls.registerElement("item_Pick");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced");
        // The 25 empPS paths follow the declarations' rows of five that alternate direction.
        // empPSList restores the order 1 to 25.
        empPS25= CameraControls.registerElement("portalKeyPlaced.empPS25");
        empPS24= CameraControls.registerElement("portalKeyPlaced.empPS24");
        empPS23= CameraControls.registerElement("portalKeyPlaced.empPS23");
        empPS22= CameraControls.registerElement("portalKeyPlaced.empPS22");
        empPS21= CameraControls.registerElement("portalKeyPlaced.empPS21");
        empPS16= CameraControls.registerElement("portalKeyPlaced.empPS16");
        empPS17= CameraControls.registerElement("portalKeyPlaced.empPS17");
        empPS18= CameraControls.registerElement("portalKeyPlaced.empPS18");
        empPS19= CameraControls.registerElement("portalKeyPlaced.empPS19");
        empPS20= CameraControls.registerElement("portalKeyPlaced.empPS20");
        empPS15= CameraControls.registerElement("portalKeyPlaced.empPS15");
        empPS14= CameraControls.registerElement("portalKeyPlaced.empPS14");
        empPS13= CameraControls.registerElement("portalKeyPlaced.empPS13");
        empPS12= CameraControls.registerElement("portalKeyPlaced.empPS12");
        empPS11= CameraControls.registerElement("portalKeyPlaced.empPS11");
        empPS6= CameraControls.registerElement("portalKeyPlaced.empPS6");
        empPS7= CameraControls.registerElement("portalKeyPlaced.empPS7");
        empPS8= CameraControls.registerElement("portalKeyPlaced.empPS8");
        empPS9= CameraControls.registerElement("portalKeyPlaced.empPS9");
        empPS10= CameraControls.registerElement("portalKeyPlaced.empPS10");
        empPS5= CameraControls.registerElement("portalKeyPlaced.empPS5");
        empPS4= CameraControls.registerElement("portalKeyPlaced.empPS4");
        empPS3= CameraControls.registerElement("portalKeyPlaced.empPS3");
        empPS2= CameraControls.registerElement("portalKeyPlaced.empPS2");
        empPS1= CameraControls.registerElement("portalKeyPlaced.empPS1");
        pSecretMovable= CameraControls.registerElement("portalKeyPlaced.pSecretMovable");
        placeKey = CameraControls.registerElement("placeKey");
        zadnji = CameraControls.registerElement("zadnji");
        pot01 = CameraControls.registerElement("pot01");
        // Each pot parent is registered before its children, and every child's path repeats its
        // parent's name before the dot.
        pot01_1= CameraControls.registerElement("pot01.pot01_1");
        pot01_2= CameraControls.registerElement("pot01.pot01_2");
        pot01_3= CameraControls.registerElement("pot01.pot01_3");
        pot02 = CameraControls.registerElement("pot02");
        pot02_1= CameraControls.registerElement("pot02.pot02_1");
        pot02_2= CameraControls.registerElement("pot02.pot02_2");
        pot02_3= CameraControls.registerElement("pot02.pot02_3");
        pot03 = CameraControls.registerElement("pot03");
        pot03_1= CameraControls.registerElement("pot03.pot03_1");
        pot03_2= CameraControls.registerElement("pot03.pot03_2");
        pot03_3= CameraControls.registerElement("pot03.pot03_3");
        pot03_4= CameraControls.registerElement("pot03.pot03_4");
        note1 = CameraControls.registerElement("note1");
        // Builds every array in one statement after all fields are set, so each slot copies the
        // value its field holds at this moment. Reassigning a field later does not change the
        // array. Member order follows numeric suffixes, not registration order; for example,
        // empP5SlotList[20] is empP5Slot21 and rotatorList[0] is rotator1. The lengths are fixed
        // here, for example 64 in empP5SlotList, 35 in empP3SlotList, 25 in empP2SlotList and
        // empPSList, 16 in empP5EdgeList and 9 in empP1SlotList, so code indexing these arrays
        // depends on these initializers.
        pot01_List = new Element[]{pot01_1,pot01_2,pot01_3};p5s1bList = new Element[]{p5s1b1,p5s1b2,p5s1b3,p5s1b4};empP1SlotList = new Element[]{empP1Slot1,empP1Slot2,empP1Slot3,empP1Slot4,empP1Slot5,empP1Slot6,empP1Slot7,empP1Slot8,empP1Slot9};rotatorList = new Element[]{rotator1,rotator2};empP3SlotList = new Element[]{empP3Slot1,empP3Slot2,empP3Slot3,empP3Slot4,empP3Slot5,empP3Slot6,empP3Slot7,empP3Slot8,empP3Slot9,empP3Slot10,empP3Slot11,empP3Slot12,empP3Slot13,empP3Slot14,empP3Slot15,empP3Slot16,empP3Slot17,empP3Slot18,empP3Slot19,empP3Slot20,empP3Slot21,empP3Slot22,empP3Slot23,empP3Slot24,empP3Slot25,empP3Slot26,empP3Slot27,empP3Slot28,empP3Slot29,empP3Slot30,empP3Slot31,empP3Slot32,empP3Slot33,empP3Slot34,empP3Slot35};camPuzzleList = new Element[]{camPuzzle1,camPuzzle2,camPuzzle3,camPuzzle5};pot03_List = new Element[]{pot03_1,pot03_2,pot03_3,pot03_4};camFork1LViaList = new Element[]{camFork1LVia1};iceList = new Element[]{ice1,ice2,ice3};empHSlotList = new Element[]{empHSlot1,empHSlot2,empHSlot3,empHSlot4,empHSlot5,empHSlot6,empHSlot7,empHSlot8};camFork3RViaList = new Element[]{camFork3RVia1};potList = new Element[]{pot01,pot02,pot03};camPuzzle3ViaList = new Element[]{camPuzzle3Via1,camPuzzle3Via2};empR1SlotList = new Element[]{empR1Slot1,empR1Slot2,empR1Slot3,empR1Slot4,empR1Slot5,empR1Slot6,empR1Slot7,empR1Slot8};empP5BList = new Element[]{empP5B1,empP5B2,empP5B3,empP5B4};camKeysGateViaList = new Element[]{camKeysGateVia1,camKeysGateVia2};ice1_List = new Element[]{ice1_2};p5s2bList = new Element[]{p5s2b1,p5s2b2,p5s2b3,p5s2b4};empPSList = new Element[]{empPS1,empPS2,empPS3,empPS4,empPS5,empPS6,empPS7,empPS8,empPS9,empPS10,empPS11,empPS12,empPS13,empPS14,empPS15,empPS16,empPS17,empPS18,empPS19,empPS20,empPS21,empPS22,empPS23,empPS24,empPS25};camForkList = new Element[]{camFork1,camFork2,camFork3};p2bList = new Element[]{p2b1,p2b2,p2b3,p2b4};ice2_List = new Element[]{ice2_2};p3bList = new Element[]{p3b1,p3b2,p3b3,p3b4};camFork3ViaList = new Element[]{camFork3Via1,camFork3Via2};secretButtonList = new Element[]{secretButton1,secretButton2,secretButton3,secretButton4};camKeyList = new Element[]{camKey2};pot02_List = new Element[]{pot02_1,pot02_2,pot02_3};p5s4bList = new Element[]{p5s4b1,p5s4b2,p5s4b3,p5s4b4};empP5SlotList = new Element[]{empP5Slot1,empP5Slot2,empP5Slot3,empP5Slot4,empP5Slot5,empP5Slot6,empP5Slot7,empP5Slot8,empP5Slot9,empP5Slot10,empP5Slot11,empP5Slot12,empP5Slot13,empP5Slot14,empP5Slot15,empP5Slot16,empP5Slot17,empP5Slot18,empP5Slot19,empP5Slot20,empP5Slot21,empP5Slot22,empP5Slot23,empP5Slot24,empP5Slot25,empP5Slot26,empP5Slot27,empP5Slot28,empP5Slot29,empP5Slot30,empP5Slot31,empP5Slot32,empP5Slot33,empP5Slot34,empP5Slot35,empP5Slot36,empP5Slot37,empP5Slot38,empP5Slot39,empP5Slot40,empP5Slot41,empP5Slot42,empP5Slot43,empP5Slot44,empP5Slot45,empP5Slot46,empP5Slot47,empP5Slot48,empP5Slot49,empP5Slot50,empP5Slot51,empP5Slot52,empP5Slot53,empP5Slot54,empP5Slot55,empP5Slot56,empP5Slot57,empP5Slot58,empP5Slot59,empP5Slot60,empP5Slot61,empP5Slot62,empP5Slot63,empP5Slot64};item_keyList = new Element[]{item_key1,item_key2};p5s3bList = new Element[]{p5s3b1,p5s3b2,p5s3b3,p5s3b4};camNoteList = new Element[]{camNote3};noteList = new Element[]{note1,note2,note3};empP2SlotList = new Element[]{empP2Slot1,empP2Slot2,empP2Slot3,empP2Slot4,empP2Slot5,empP2Slot6,empP2Slot7,empP2Slot8,empP2Slot9,empP2Slot10,empP2Slot11,empP2Slot12,empP2Slot13,empP2Slot14,empP2Slot15,empP2Slot16,empP2Slot17,empP2Slot18,empP2Slot19,empP2Slot20,empP2Slot21,empP2Slot22,empP2Slot23,empP2Slot24,empP2Slot25};empP5EdgeList = new Element[]{empP5Edge1,empP5Edge2,empP5Edge3,empP5Edge4,empP5Edge5,empP5Edge6,empP5Edge7,empP5Edge8,empP5Edge9,empP5Edge10,empP5Edge11,empP5Edge12,empP5Edge13,empP5Edge14,empP5Edge15,empP5Edge16};camFork3LViaList = new Element[]{camFork3LVia1};camKey2ViaList = new Element[]{camKey2Via1};columnPieceList = new Element[]{columnPiece1,columnPiece2,columnPiece3,columnPiece4,columnPiece5};empR2SlotList = new Element[]{empR2Slot1,empR2Slot2,empR2Slot3,empR2Slot4,empR2Slot5,empR2Slot6,empR2Slot7,empR2Slot8};camFork2ViaList = new Element[]{camFork2Via1};p1bList = new Element[]{p1b1,p1b2,p1b3,p1b4};camPortalViaList = new Element[]{camPortalVia1};

    }
}
