/*
 * Fills static Element fields for one level by passing one name string per field to
 * CameraControls.registerElement, then gathers numbered families of those fields into static
 * arrays. All of this happens in the single static method initLevel. It first assigns every field
 * and only afterwards builds the arrays from them, so each array copies whatever the fields hold
 * at that moment. Many strings are dotted, naming one or more enclosing objects before the
 * object's own name. Because of that, members of one numbered family can come from different
 * parent chains. Level logic can read both the single fields and the arrays, but none of them
 * holds a returned value until initLevel has run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// Holds only static state. Every field and array belongs to the type rather than to an instance,
/// so all code that reads LevelBase27 sees the same values. A later call to initLevel overwrites
/// those values for every reader at once.
/// </summary>
public class LevelBase27 : LevelBase
{
    /// <summary>
    /// These are declared from 3 down to 1 but gathered as bridge1, bridge2, bridge3 in bridgeList,
    /// so bridgeList[0] is bridge1. The plain bridge field and bridgeStart further down are not
    /// part of that array.
    /// </summary>
    public static Element bridge3;
    public static Element bridge2;
    public static Element bridge1;
    public static Element startZoom;
    public static Element camStartMiddle;
    /// <summary>
    /// note1 and note2 here and note3 further down are the three members of noteList, stored as
    /// note1, note2, note3. note3Lid gets its own string and is placed in no array.
    /// </summary>
    public static Element note2;
    public static Element note1;
    public static Element item_portalKey;
    public static Element note3Lid;
    public static Element crossbowDownZoom;
    public static Element overCrossbowWalkZoom;
    /// <summary>
    /// These are declared and passed to registerElement from 7 down to 1, yet
    /// item_rotatorPlacedList stores them from 1 to 7. Index k of that array therefore holds
    /// item_rotatorPlaced(k+1); for example, index 6 is item_rotatorPlaced7.
    /// </summary>
    public static Element item_rotatorPlaced7;
    public static Element item_rotatorPlaced6;
    public static Element item_rotatorPlaced5;
    public static Element item_rotatorPlaced4;
    public static Element item_rotatorPlaced3;
    public static Element item_rotatorPlaced2;
    public static Element item_rotatorPlaced1;
    /// <summary>
    /// The name empHold2 heads the strings of blocker3, holder and the twelve placed keys numbered
    /// 4 to 7 that follow. It is also the only entry of empHoldList.
    /// </summary>
    public static Element empHold2;
    public static Element blocker3;
    public static Element holder;
    /// <summary>
    /// These are the upper halves, numbers 4 to 7, of the s1, s2 and s3 placed-key families. Keys 1
    /// to 3 of the same families use the empPortalKeyOpener.portalKeyOpener prefix instead. As a
    /// result, each of item_s1PlacedKeyList, item_s2PlacedKeyList and item_s3PlacedKeyList joins
    /// two parent chains: indexes 0 to 2 come from one chain and indexes 3 to 6 from the other.
    /// </summary>
    public static Element item_s3PlacedKey5;
    public static Element item_s3PlacedKey4;
    public static Element item_s3PlacedKey6;
    public static Element item_s3PlacedKey7;
    public static Element item_s1PlacedKey7;
    public static Element item_s1PlacedKey6;
    public static Element item_s1PlacedKey4;
    public static Element item_s1PlacedKey5;
    public static Element item_s2PlacedKey5;
    public static Element item_s2PlacedKey4;
    public static Element item_s2PlacedKey6;
    public static Element item_s2PlacedKey7;
    /// <summary>
    /// Key pieces are spread across the field list and use different strings. Pieces 1, 3, 5 and 6
    /// are bare names. Piece 2 sits under the chain starting with empLeftTempleKeyRisingElement,
    /// and piece 4 under the chain starting with rmpRightTempleKeyRisingElement. item_keyPieceList
    /// still stores all six in order 1 to 6.
    /// </summary>
    public static Element item_keyPiece3;
    /// <summary>
    /// Pieces 4 to 7 of the three portal puzzle families use bare names, while pieces 1 to 3 of the
    /// same families use the empPortalKeyOpener.portalKeyOpener prefix. portalPuzzleList,
    /// portalPuzzleSecondSideList and portalPuzzleThirdSideList each join both halves in order 1 to
    /// 7, so index 3 of each is the first bare-named piece.
    /// </summary>
    public static Element portalPuzzleSecondSide6;
    public static Element portalPuzzleSecondSide7;
    public static Element portalPuzzleSecondSide5;
    public static Element portalPuzzleThirdSide7;
    public static Element portalPuzzleThirdSide6;
    public static Element portalPuzzleThirdSide4;
    public static Element portalPuzzleThirdSide5;
    public static Element portalPuzzle6;
    public static Element portalPuzzle7;
    public static Element portalPuzzle5;
    public static Element portalPuzzle4;
    public static Element portalPuzzleSecondSide4;
    public static Element item_keyPiece5;
    /// <summary>
    /// These Via cameras come in pairs. Each pair becomes its own two-entry array, with Via1 at
    /// index 0 and Via2 at index 1: camUpstairs1ViaList, camUpstairs3ViaList and
    /// camUpstairs5ViaList. No Via fields exist for numbers 2 or 4.
    /// </summary>
    public static Element camUpstairs5Via1;
    public static Element camUpstairs5Via2;
    public static Element camUpstairs3Via1;
    public static Element camUpstairs3Via2;
    public static Element camUpstairs1Via2;
    public static Element camUpstairs1Via1;
    /// <summary>
    /// The name empHolderMain prefixes the seven bridge spinners, bridgeRotatorPuzzleZoom and
    /// camBridgeRotatorPuzzle. Only the seven spinners are gathered into bridgeSpinnerList.
    /// </summary>
    public static Element empHolderMain;
    public static Element bridgeSpinner1;
    public static Element bridgeSpinner6;
    public static Element bridgeSpinner7;
    public static Element bridgeSpinner5;
    public static Element bridgeSpinner4;
    public static Element bridgeSpinner2;
    public static Element bridgeSpinner3;
    public static Element bridgeRotatorPuzzleZoom;
    public static Element camBridgeRotatorPuzzle;
    /// <summary>
    /// camCrossbowMiddle2 is the sole member of camCrossbowMiddleList. The camCrossbowMiddle field
    /// declared further down is reached only through its own field.
    /// </summary>
    public static Element camCrossbowMiddle2;
    /// <summary>
    /// Each left movable piece has an emp parent whose letter and number match its own, for example
    /// empPuzzleLeftMovableA2 over puzzleLeftMovableA2. Because of this, index i of
    /// empPuzzleLeftMovableAList and index i of puzzleLeftMovableAList name a parent and its own
    /// child.
    /// </summary>
    public static Element empPuzzleLeftMovableA2;
    public static Element puzzleLeftMovableA2;
    public static Element empPuzzleLeftMovableA4;
    public static Element puzzleLeftMovableA4;
    public static Element camPortalFinish;
    public static Element PortalKeyHitZoom;
    public static Element camTower2Action;
    public static Element camTower1Action;
    public static Element camPuzzle1Action;
    public static Element mainCrossbowZoom;
    public static Element camCrossbowEnd;
    public static Element camCrossbowMiddle;
    /// <summary>
    /// camAction1 to camAction3 are declared 1, 3, 2 but stored 1, 2, 3 in camActionList.
    /// camTower1Action, camTower2Action and camPuzzle1Action are kept out of that array.
    /// </summary>
    public static Element camAction1;
    public static Element camAction3;
    public static Element camAction2;
    public static Element empDoorPortal;
    public static Element doorPortal;
    /// <summary>
    /// The zoom points in this run all use bare names and are never gathered into an array. Level
    /// code can reach them only through these fields.
    /// </summary>
    public static Element tower3ColumnZoom;
    public static Element tower3GoToZoom;
    public static Element tower2CrossbowZoom;
    public static Element tower2PuzzleZoom;
    public static Element tower2HintZoom;
    public static Element tower2GoToZoom;
    public static Element upstairs3Zoom;
    public static Element tower2OutsideZoom;
    public static Element tower1InsidePuzzleZoom;
    public static Element tower1InsideHintZoom;
    public static Element tower1InsideKeyZoom;
    public static Element tower1GoToZoom;
    public static Element upstairs2Zoom;
    public static Element tower1OutsideZoom;
    public static Element upstairs1Zoom;
    public static Element bridgeStartAcrossZoom;
    public static Element startHintZoom;
    public static Element startPuzzleZoom;
    /// <summary>
    /// crossbowPuller is paired with the parent empCrossbowPuller, and the pair sits apart from the
    /// rotator chain below.
    /// </summary>
    public static Element empCrossbowPuller;
    public static Element crossbowPuller;
    public static Element item_keyPiece6;
    public static Element Target;
    /// <summary>
    /// The crossbow forms the deepest chain in the file. Under empCrossbowRotator, crossbowRotator
    /// and crossbowRotatorUpDown sit bow, bow2, the arrow pieces, camCrossbowLook, crossbowArrow
    /// and crossbowArrowCharger. Each of these is passed the full four-part dotted string.
    /// </summary>
    public static Element empCrossbowRotator;
    public static Element crossbowRotator;
    public static Element crossbowRotatorUpDown;
    /// <summary>
    /// Only bow2 is placed in bowList, so bowList[0] is bow2. The field bow is reached through this
    /// field alone.
    /// </summary>
    public static Element bow;
    public static Element bow2;
    /// <summary>
    /// There are twenty-five arrow pieces, numbered 1 to 3 and 5 to 26, with no arrowpiece4 field.
    /// In arrowpieceList, indexes 0 to 2 hold pieces 1 to 3. From index 3 onward, index i holds
    /// arrowpiece(i+2): index 3 is arrowpiece5 and index 24 is arrowpiece26.
    /// </summary>
    public static Element arrowpiece23;
    public static Element arrowpiece22;
    public static Element arrowpiece21;
    public static Element arrowpiece20;
    public static Element arrowpiece19;
    public static Element arrowpiece18;
    public static Element arrowpiece17;
    public static Element arrowpiece16;
    public static Element arrowpiece15;
    public static Element arrowpiece14;
    public static Element arrowpiece13;
    public static Element arrowpiece12;
    public static Element arrowpiece11;
    public static Element arrowpiece10;
    public static Element arrowpiece9;
    public static Element arrowpiece8;
    public static Element arrowpiece7;
    public static Element arrowpiece6;
    public static Element arrowpiece5;
    public static Element arrowpiece3;
    public static Element arrowpiece2;
    public static Element arrowpiece1;
    public static Element arrowpiece24;
    public static Element arrowpiece25;
    public static Element arrowpiece26;
    public static Element camCrossbowLook;
    public static Element crossbowArrow;
    public static Element crossbowArrowCharger;
    public static Element camCrossbowDown;
    public static Element camCrossbow;
    /// <summary>
    /// The camNTowerM fields are grouped into arrays by N, with M ascending inside each array.
    /// cam1TowerList and cam2TowerList hold M = 1 to 3. cam3TowerList, cam4TowerList and
    /// cam5TowerList have no M = 3 field and hold only 1 and 2.
    /// </summary>
    public static Element cam5Tower2;
    public static Element cam1Tower2;
    /// <summary>
    /// Its string starts a three-level chain: rmpRightTempleKeyRisingElement, then
    /// rightTempleKeyRisingElement, then item_keyPiece4. The left-side chain further down starts
    /// with empLeftTempleKeyRisingElement instead.
    /// </summary>
    public static Element rmpRightTempleKeyRisingElement;
    public static Element rightTempleKeyRisingElement;
    public static Element item_keyPiece4;
    public static Element cam4Tower2;
    /// <summary>
    /// Parent and child numbers differ in this group. empPuzzleRightMovable4 holds A4, 2 holds B2,
    /// 3 holds B1, 1 holds A3, 6 holds A2 and 5 holds A1. empPuzzleRightMovableList is ordered by
    /// parent number, so its index 0 is the parent of puzzleRightMovableA3. Meanwhile,
    /// puzzleRightMovableAList[0] is A1, whose parent is empPuzzleRightMovable5. Matching these
    /// arrays by index does not pair a parent with its own child.
    /// </summary>
    public static Element empPuzzleRightMovable4;
    public static Element puzzleRightMovableA4;
    public static Element empPuzzleRightMovable2;
    public static Element puzzleRightMovableB2;
    public static Element empPuzzleRightMovable3;
    public static Element puzzleRightMovableB1;
    public static Element empPuzzleRightMovable1;
    public static Element puzzleRightMovableA3;
    public static Element empPuzzleRightMovable6;
    public static Element puzzleRightMovableA2;
    public static Element empPuzzleRightMovable5;
    public static Element puzzleRightMovableA1;
    public static Element cam3Tower2;
    public static Element cam2Tower2;
    public static Element Cube;
    /// <summary>
    /// These are declared and passed in the order 5, 4, 3, 1, 2 but stored 1 to 5 in
    /// camUpstairsList. Index k therefore holds camUpstairs(k+1).
    /// </summary>
    public static Element camUpstairs5;
    public static Element camUpstairs4;
    public static Element camUpstairs3;
    public static Element camUpstairs1;
    public static Element camUpstairs2;
    public static Element cam2Tower3;
    public static Element cam1Tower3;
    public static Element camPuzzle1Hint;
    public static Element cam4Tower1;
    public static Element empLeftTempleKeyRisingElement;
    public static Element leftTempleKeyRisingElement;
    public static Element item_keyPiece2;
    public static Element item_keyPiece1;
    public static Element cam5Tower1;
    /// <summary>
    /// The B pieces are declared 3, 2, 1, 6, 5, 4, each under the parent with the same letter and
    /// number. Both B arrays store them 1 to 6, so a parent and its child share an index.
    /// </summary>
    public static Element empPuzzleLeftMovableB3;
    public static Element puzzleLeftMovableB3;
    public static Element empPuzzleLeftMovableB2;
    public static Element puzzleLeftMovableB2;
    public static Element empPuzzleLeftMovableB1;
    public static Element puzzleLeftMovableB1;
    public static Element empPuzzleLeftMovableB6;
    public static Element puzzleLeftMovableB6;
    public static Element empPuzzleLeftMovableB5;
    public static Element puzzleLeftMovableB5;
    public static Element empPuzzleLeftMovableB4;
    public static Element puzzleLeftMovableB4;
    public static Element empPuzzleLeftMovableA3;
    public static Element puzzleLeftMovableA3;
    public static Element empPuzzleLeftMovableA1;
    public static Element puzzleLeftMovableA1;
    public static Element cam3Tower1;
    public static Element cam2Tower1;
    public static Element cam1Tower1;
    public static Element cambridgeStart;
    /// <summary>
    /// bridgeStart sits under empBridgeStart, and cambridgeStart is a separate bare name. None of
    /// the three appears in any array.
    /// </summary>
    public static Element empBridgeStart;
    public static Element bridgeStart;
    /// <summary>
    /// The plain bridge field gets the chain empRotatingPlatform, rotatingPlatform, bridge. That
    /// makes it a different object from bridge1 to bridge3, which are bare names.
    /// </summary>
    public static Element empRotatingPlatform;
    public static Element rotatingPlatform;
    public static Element bridge;
    public static Element camTowerMainBottom;
    public static Element camMain;
    /// <summary>
    /// There are eight start pieces, each under the emp parent with the same number, declared from
    /// 8 down to 1. Both start arrays store them 1 to 8, so index k of one array is the parent of
    /// index k of the other.
    /// </summary>
    public static Element empPuzzleStartMovable8;
    public static Element puzzleStartMovable8;
    public static Element empPuzzleStartMovable7;
    public static Element puzzleStartMovable7;
    public static Element empPuzzleStartMovable6;
    public static Element puzzleStartMovable6;
    public static Element empPuzzleStartMovable5;
    public static Element puzzleStartMovable5;
    public static Element empPuzzleStartMovable4;
    public static Element puzzleStartMovable4;
    public static Element empPuzzleStartMovable3;
    public static Element puzzleStartMovable3;
    public static Element empPuzzleStartMovable2;
    public static Element puzzleStartMovable2;
    public static Element empPuzzleStartMovable1;
    public static Element puzzleStartMovable1;
    public static Element camPuzzle1;
    public static Element bridgeZoom;
    public static Element item_portalKeyPlaced;
    public static Element Gate;
    public static Element prednji;
    public static Element zadnji;
    /// <summary>
    /// Only the number 3 exists for the rotating tower camera. empCamRotatingTowerList and
    /// camRotatingTowerList therefore each hold a single element: this parent and its child
    /// respectively.
    /// </summary>
    public static Element empCamRotatingTower3;
    public static Element camRotatingTower3;
    /// <summary>
    /// The chain empPortalKeyOpener.portalKeyOpener prefixes 19 strings. These are blocker4, keys 1
    /// to 3 of each of the three placed-key families, and pieces 1 to 3 of each of the three portal
    /// puzzle families.
    /// </summary>
    public static Element empPortalKeyOpener;
    public static Element portalKeyOpener;
    public static Element blocker4;
    public static Element item_s3PlacedKey2;
    public static Element item_s3PlacedKey1;
    public static Element item_s3PlacedKey3;
    public static Element item_s1PlacedKey3;
    public static Element item_s1PlacedKey1;
    public static Element item_s1PlacedKey2;
    public static Element item_s2PlacedKey2;
    public static Element item_s2PlacedKey1;
    public static Element item_s2PlacedKey3;
    public static Element portalPuzzleSecondSide3;
    public static Element portalPuzzleSecondSide2;
    public static Element portalPuzzleSecondSide1;
    public static Element portalPuzzleThirdSide2;
    public static Element portalPuzzleThirdSide1;
    public static Element portalPuzzleThirdSide3;
    public static Element portalPuzzle1;
    public static Element portalPuzzle2;
    public static Element portalPuzzle3;
    public static Element note3;
    /// <summary>
    /// Each numbered pot uses a bare name and has three parts whose strings put the pot's name
    /// first. The parent pots go into potList and each trio of parts into its own potN_List in the
    /// order _1, _2, _3.
    /// </summary>
    public static Element pot47;
    public static Element pot47_1;
    public static Element pot47_2;
    public static Element pot47_3;
    public static Element pot67;
    public static Element pot67_1;
    public static Element pot67_2;
    public static Element pot67_3;
    public static Element pot43;
    public static Element pot43_1;
    public static Element pot43_2;
    public static Element pot43_3;
    public static Element pot64;
    public static Element pot64_1;
    public static Element pot64_2;
    public static Element pot64_3;
    public static Element pot58;
    public static Element pot58_1;
    public static Element pot58_2;
    public static Element pot58_3;
    public static Element pot10;
    public static Element pot10_1;
    public static Element pot10_2;
    public static Element pot10_3;
    public static Element pot44;
    public static Element pot44_1;
    public static Element pot44_2;
    public static Element pot44_3;
    public static Element pot4;
    public static Element pot4_1;
    public static Element pot4_2;
    public static Element pot4_3;
    public static Element pot2;
    public static Element pot2_1;
    public static Element pot2_2;
    public static Element pot2_3;
    public static Element pot69;
    public static Element pot69_1;
    public static Element pot69_2;
    public static Element pot69_3;
    public static Element pot70;
    public static Element pot70_1;
    public static Element pot70_2;
    public static Element pot70_3;
    /// <summary>
    /// The pot41 parts have no pot41 parent field, and their strings carry no pot41 prefix. They
    /// fill pot41_List, but potList holds only the other eleven parent pots.
    /// </summary>
    public static Element pot41_1;
    public static Element pot41_2;
    public static Element pot41_3;
    #region lists
    /// <summary>
    /// Like every static field of an array type, these stay null until initLevel assigns them.
    /// Indexing one before then throws NullReferenceException.
    /// </summary>
    public static Element[] camUpstairs3ViaList;
    public static Element[] puzzleRightMovableAList;
    public static Element[] portalPuzzleSecondSideList;
    public static Element[] pot43_List;
    public static Element[] pot70_List;
    public static Element[] puzzleStartMovableList;
    /// <summary>
    /// This array holds blocker3 and blocker4, which come from different parent chains: empHold2
    /// for blocker3 and the empPortalKeyOpener chain for blocker4.
    /// </summary>
    public static Element[] blockerList;
    public static Element[] bridgeSpinnerList;
    public static Element[] cam4TowerList;
    public static Element[] pot2_List;
    public static Element[] cam3TowerList;
    public static Element[] empPuzzleLeftMovableAList;
    public static Element[] item_rotatorPlacedList;
    public static Element[] camActionList;
    public static Element[] arrowpieceList;
    public static Element[] camUpstairsList;
    public static Element[] portalPuzzleThirdSideList;
    public static Element[] empCamRotatingTowerList;
    public static Element[] pot4_List;
    public static Element[] pot44_List;
    public static Element[] camCrossbowMiddleList;
    public static Element[] item_s2PlacedKeyList;
    public static Element[] noteList;
    public static Element[] pot69_List;
    public static Element[] puzzleLeftMovableAList;
    public static Element[] cam1TowerList;
    public static Element[] potList;
    public static Element[] camUpstairs1ViaList;
    public static Element[] cam2TowerList;
    public static Element[] empPuzzleStartMovableList;
    public static Element[] pot10_List;
    /// <summary>
    /// This array holds camPuzzle1 alone. camPuzzle1Hint and camPuzzle1Action are reached only
    /// through their own fields.
    /// </summary>
    public static Element[] camPuzzleList;
    public static Element[] empPuzzleRightMovableList;
    public static Element[] empHoldList;
    public static Element[] pot41_List;
    public static Element[] pot64_List;
    public static Element[] pot58_List;
    public static Element[] puzzleRightMovableBList;
    public static Element[] item_s3PlacedKeyList;
    public static Element[] pot67_List;
    public static Element[] empPuzzleLeftMovableBList;
    public static Element[] cam5TowerList;
    public static Element[] puzzleLeftMovableBList;
    public static Element[] bowList;
    public static Element[] camRotatingTowerList;
    public static Element[] item_keyPieceList;
    public static Element[] portalPuzzleList;
    public static Element[] item_s1PlacedKeyList;
    public static Element[] camUpstairs5ViaList;
    public static Element[] pot47_List;
    public static Element[] bridgeList;
    #endregion

        /// <summary>
        /// Works in two phases that must stay in this order. First, every registerElement call
        /// assigns its field. Then the lists region reads those fields into fresh arrays. If the
        /// lists ran first, they would capture the fields' defaults. Each array keeps the values
        /// the fields held at that instant, so reassigning a field later leaves the arrays
        /// unchanged. A second call passes every string again and replaces each array instead of
        /// editing the old one. Return values are stored and copied without any check.
        /// </summary>
        public static void initLevel()
    {
        // The order of the calls in this phase does not matter for the arrays, since no array is
        // built until the last call has returned.
        bridge3 = CameraControls.registerElement("bridge3");
        bridge2 = CameraControls.registerElement("bridge2");
        bridge1 = CameraControls.registerElement("bridge1");
        startZoom = CameraControls.registerElement("startZoom");
        camStartMiddle = CameraControls.registerElement("camStartMiddle");
        note2 = CameraControls.registerElement("note2");
        note1 = CameraControls.registerElement("note1");
        item_portalKey = CameraControls.registerElement("item_portalKey");
        note3Lid = CameraControls.registerElement("note3Lid");
        crossbowDownZoom = CameraControls.registerElement("crossbowDownZoom");
        overCrossbowWalkZoom = CameraControls.registerElement("overCrossbowWalkZoom");
        item_rotatorPlaced7 = CameraControls.registerElement("item_rotatorPlaced7");
        item_rotatorPlaced6 = CameraControls.registerElement("item_rotatorPlaced6");
        item_rotatorPlaced5 = CameraControls.registerElement("item_rotatorPlaced5");
        item_rotatorPlaced4 = CameraControls.registerElement("item_rotatorPlaced4");
        item_rotatorPlaced3 = CameraControls.registerElement("item_rotatorPlaced3");
        item_rotatorPlaced2 = CameraControls.registerElement("item_rotatorPlaced2");
        item_rotatorPlaced1 = CameraControls.registerElement("item_rotatorPlaced1");
        empHold2 = CameraControls.registerElement("empHold2");
        blocker3 = CameraControls.registerElement("empHold2.blocker3");
        holder = CameraControls.registerElement("empHold2.holder");
        // These strings name empHold2, then holder, then the key, placing each key two levels
        // below empHold2. blocker3 and holder sit one level below it.
        item_s3PlacedKey5 = CameraControls.registerElement("empHold2.holder.item_s3PlacedKey5");
        item_s3PlacedKey4 = CameraControls.registerElement("empHold2.holder.item_s3PlacedKey4");
        item_s3PlacedKey6 = CameraControls.registerElement("empHold2.holder.item_s3PlacedKey6");
        item_s3PlacedKey7 = CameraControls.registerElement("empHold2.holder.item_s3PlacedKey7");
        item_s1PlacedKey7 = CameraControls.registerElement("empHold2.holder.item_s1PlacedKey7");
        item_s1PlacedKey6 = CameraControls.registerElement("empHold2.holder.item_s1PlacedKey6");
        item_s1PlacedKey4 = CameraControls.registerElement("empHold2.holder.item_s1PlacedKey4");
        item_s1PlacedKey5 = CameraControls.registerElement("empHold2.holder.item_s1PlacedKey5");
        item_s2PlacedKey5 = CameraControls.registerElement("empHold2.holder.item_s2PlacedKey5");
        item_s2PlacedKey4 = CameraControls.registerElement("empHold2.holder.item_s2PlacedKey4");
        item_s2PlacedKey6 = CameraControls.registerElement("empHold2.holder.item_s2PlacedKey6");
        item_s2PlacedKey7 = CameraControls.registerElement("empHold2.holder.item_s2PlacedKey7");
        item_keyPiece3 = CameraControls.registerElement("item_keyPiece3");
        portalPuzzleSecondSide6 = CameraControls.registerElement("portalPuzzleSecondSide6");
        portalPuzzleSecondSide7 = CameraControls.registerElement("portalPuzzleSecondSide7");
        portalPuzzleSecondSide5 = CameraControls.registerElement("portalPuzzleSecondSide5");
        portalPuzzleThirdSide7 = CameraControls.registerElement("portalPuzzleThirdSide7");
        portalPuzzleThirdSide6 = CameraControls.registerElement("portalPuzzleThirdSide6");
        portalPuzzleThirdSide4 = CameraControls.registerElement("portalPuzzleThirdSide4");
        portalPuzzleThirdSide5 = CameraControls.registerElement("portalPuzzleThirdSide5");
        portalPuzzle6 = CameraControls.registerElement("portalPuzzle6");
        portalPuzzle7 = CameraControls.registerElement("portalPuzzle7");
        portalPuzzle5 = CameraControls.registerElement("portalPuzzle5");
        portalPuzzle4 = CameraControls.registerElement("portalPuzzle4");
        portalPuzzleSecondSide4 = CameraControls.registerElement("portalPuzzleSecondSide4");
        item_keyPiece5 = CameraControls.registerElement("item_keyPiece5");
        camUpstairs5Via1 = CameraControls.registerElement("camUpstairs5Via1");
        camUpstairs5Via2 = CameraControls.registerElement("camUpstairs5Via2");
        camUpstairs3Via1 = CameraControls.registerElement("camUpstairs3Via1");
        camUpstairs3Via2 = CameraControls.registerElement("camUpstairs3Via2");
        camUpstairs1Via2 = CameraControls.registerElement("camUpstairs1Via2");
        camUpstairs1Via1 = CameraControls.registerElement("camUpstairs1Via1");
        empHolderMain = CameraControls.registerElement("empHolderMain");
        // The spinners are passed in the order 1, 6, 7, 5, 4, 2, 3, but bridgeSpinnerList orders
        // them 1 to 7. The call order does not affect array positions.
        bridgeSpinner1 = CameraControls.registerElement("empHolderMain.bridgeSpinner1");
        bridgeSpinner6 = CameraControls.registerElement("empHolderMain.bridgeSpinner6");
        bridgeSpinner7 = CameraControls.registerElement("empHolderMain.bridgeSpinner7");
        bridgeSpinner5 = CameraControls.registerElement("empHolderMain.bridgeSpinner5");
        bridgeSpinner4 = CameraControls.registerElement("empHolderMain.bridgeSpinner4");
        bridgeSpinner2 = CameraControls.registerElement("empHolderMain.bridgeSpinner2");
        bridgeSpinner3 = CameraControls.registerElement("empHolderMain.bridgeSpinner3");
        bridgeRotatorPuzzleZoom = CameraControls.registerElement("empHolderMain.bridgeRotatorPuzzleZoom");
        camBridgeRotatorPuzzle = CameraControls.registerElement("empHolderMain.camBridgeRotatorPuzzle");
        camCrossbowMiddle2 = CameraControls.registerElement("camCrossbowMiddle2");
        empPuzzleLeftMovableA2 = CameraControls.registerElement("empPuzzleLeftMovableA2");
        puzzleLeftMovableA2 = CameraControls.registerElement("empPuzzleLeftMovableA2.puzzleLeftMovableA2");
        empPuzzleLeftMovableA4 = CameraControls.registerElement("empPuzzleLeftMovableA4");
        puzzleLeftMovableA4 = CameraControls.registerElement("empPuzzleLeftMovableA4.puzzleLeftMovableA4");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        PortalKeyHitZoom = CameraControls.registerElement("PortalKeyHitZoom");
        camTower2Action = CameraControls.registerElement("camTower2Action");
        camTower1Action = CameraControls.registerElement("camTower1Action");
        camPuzzle1Action = CameraControls.registerElement("camPuzzle1Action");
        mainCrossbowZoom = CameraControls.registerElement("mainCrossbowZoom");
        camCrossbowEnd = CameraControls.registerElement("camCrossbowEnd");
        camCrossbowMiddle = CameraControls.registerElement("camCrossbowMiddle");
        camAction1 = CameraControls.registerElement("camAction1");
        camAction3 = CameraControls.registerElement("camAction3");
        camAction2 = CameraControls.registerElement("camAction2");
        empDoorPortal = CameraControls.registerElement("empDoorPortal");
        // doorPortal is the only child string under empDoorPortal.
        doorPortal = CameraControls.registerElement("empDoorPortal.doorPortal");
        tower3ColumnZoom = CameraControls.registerElement("tower3ColumnZoom");
        tower3GoToZoom = CameraControls.registerElement("tower3GoToZoom");
        tower2CrossbowZoom = CameraControls.registerElement("tower2CrossbowZoom");
        tower2PuzzleZoom = CameraControls.registerElement("tower2PuzzleZoom");
        tower2HintZoom = CameraControls.registerElement("tower2HintZoom");
        tower2GoToZoom = CameraControls.registerElement("tower2GoToZoom");
        upstairs3Zoom = CameraControls.registerElement("upstairs3Zoom");
        tower2OutsideZoom = CameraControls.registerElement("tower2OutsideZoom");
        tower1InsidePuzzleZoom = CameraControls.registerElement("tower1InsidePuzzleZoom");
        tower1InsideHintZoom = CameraControls.registerElement("tower1InsideHintZoom");
        tower1InsideKeyZoom = CameraControls.registerElement("tower1InsideKeyZoom");
        tower1GoToZoom = CameraControls.registerElement("tower1GoToZoom");
        upstairs2Zoom = CameraControls.registerElement("upstairs2Zoom");
        tower1OutsideZoom = CameraControls.registerElement("tower1OutsideZoom");
        upstairs1Zoom = CameraControls.registerElement("upstairs1Zoom");
        bridgeStartAcrossZoom = CameraControls.registerElement("bridgeStartAcrossZoom");
        startHintZoom = CameraControls.registerElement("startHintZoom");
        startPuzzleZoom = CameraControls.registerElement("startPuzzleZoom");
        empCrossbowPuller = CameraControls.registerElement("empCrossbowPuller");
        crossbowPuller = CameraControls.registerElement("empCrossbowPuller.crossbowPuller");
        item_keyPiece6 = CameraControls.registerElement("item_keyPiece6");
        Target = CameraControls.registerElement("Target");
        empCrossbowRotator = CameraControls.registerElement("empCrossbowRotator");
        crossbowRotator = CameraControls.registerElement("empCrossbowRotator.crossbowRotator");
        // Each deeper member repeats the whole prefix. Changing the rotator chain means editing
        // every string from this one down to crossbowArrowCharger.
        crossbowRotatorUpDown = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown");
        bow = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.bow");
        bow2 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.bow2");
        arrowpiece23 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece23");
        arrowpiece22 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece22");
        arrowpiece21 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece21");
        arrowpiece20 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece20");
        arrowpiece19 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece19");
        arrowpiece18 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece18");
        arrowpiece17 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece17");
        arrowpiece16 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece16");
        arrowpiece15 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece15");
        arrowpiece14 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece14");
        arrowpiece13 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece13");
        arrowpiece12 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece12");
        arrowpiece11 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece11");
        arrowpiece10 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece10");
        arrowpiece9 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece9");
        arrowpiece8 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece8");
        arrowpiece7 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece7");
        arrowpiece6 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece6");
        arrowpiece5 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece5");
        arrowpiece3 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece3");
        arrowpiece2 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece2");
        arrowpiece1 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece1");
        arrowpiece24 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece24");
        arrowpiece25 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece25");
        arrowpiece26 = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.arrowpiece26");
        // camCrossbowLook, crossbowArrow and crossbowArrowCharger share the crossbow chain but are
        // left out of arrowpieceList and bowList.
        camCrossbowLook = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.camCrossbowLook");
        crossbowArrow = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.crossbowArrow");
        crossbowArrowCharger = CameraControls.registerElement("empCrossbowRotator.crossbowRotator.crossbowRotatorUpDown.crossbowArrowCharger");
        camCrossbowDown = CameraControls.registerElement("camCrossbowDown");
        camCrossbow = CameraControls.registerElement("camCrossbow");
        cam5Tower2 = CameraControls.registerElement("cam5Tower2");
        cam1Tower2 = CameraControls.registerElement("cam1Tower2");
        rmpRightTempleKeyRisingElement = CameraControls.registerElement("rmpRightTempleKeyRisingElement");
        // The child string repeats the rmp-prefixed parent name exactly. The field name
        // rmpRightTempleKeyRisingElement matches that string.
        rightTempleKeyRisingElement = CameraControls.registerElement("rmpRightTempleKeyRisingElement.rightTempleKeyRisingElement");
        item_keyPiece4 = CameraControls.registerElement("rmpRightTempleKeyRisingElement.rightTempleKeyRisingElement.item_keyPiece4");
        cam4Tower2 = CameraControls.registerElement("cam4Tower2");
        empPuzzleRightMovable4 = CameraControls.registerElement("empPuzzleRightMovable4");
        // Each child's string begins with its own parent's name. This is where the
        // letter-and-number mismatch between the right movable parents and pieces is fixed.
        puzzleRightMovableA4 = CameraControls.registerElement("empPuzzleRightMovable4.puzzleRightMovableA4");
        empPuzzleRightMovable2 = CameraControls.registerElement("empPuzzleRightMovable2");
        puzzleRightMovableB2 = CameraControls.registerElement("empPuzzleRightMovable2.puzzleRightMovableB2");
        empPuzzleRightMovable3 = CameraControls.registerElement("empPuzzleRightMovable3");
        puzzleRightMovableB1 = CameraControls.registerElement("empPuzzleRightMovable3.puzzleRightMovableB1");
        empPuzzleRightMovable1 = CameraControls.registerElement("empPuzzleRightMovable1");
        puzzleRightMovableA3 = CameraControls.registerElement("empPuzzleRightMovable1.puzzleRightMovableA3");
        empPuzzleRightMovable6 = CameraControls.registerElement("empPuzzleRightMovable6");
        puzzleRightMovableA2 = CameraControls.registerElement("empPuzzleRightMovable6.puzzleRightMovableA2");
        empPuzzleRightMovable5 = CameraControls.registerElement("empPuzzleRightMovable5");
        puzzleRightMovableA1 = CameraControls.registerElement("empPuzzleRightMovable5.puzzleRightMovableA1");
        cam3Tower2 = CameraControls.registerElement("cam3Tower2");
        cam2Tower2 = CameraControls.registerElement("cam2Tower2");
        Cube = CameraControls.registerElement("Cube");
        camUpstairs5 = CameraControls.registerElement("camUpstairs5");
        camUpstairs4 = CameraControls.registerElement("camUpstairs4");
        camUpstairs3 = CameraControls.registerElement("camUpstairs3");
        camUpstairs1 = CameraControls.registerElement("camUpstairs1");
        camUpstairs2 = CameraControls.registerElement("camUpstairs2");
        cam2Tower3 = CameraControls.registerElement("cam2Tower3");
        cam1Tower3 = CameraControls.registerElement("cam1Tower3");
        camPuzzle1Hint = CameraControls.registerElement("camPuzzle1Hint");
        cam4Tower1 = CameraControls.registerElement("cam4Tower1");
        empLeftTempleKeyRisingElement = CameraControls.registerElement("empLeftTempleKeyRisingElement");
        leftTempleKeyRisingElement = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement");
        // item_keyPiece2 is the only key piece placed under the left temple chain. item_keyPiece1
        // after it is a bare name.
        item_keyPiece2 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.item_keyPiece2");
        item_keyPiece1 = CameraControls.registerElement("item_keyPiece1");
        cam5Tower1 = CameraControls.registerElement("cam5Tower1");
        empPuzzleLeftMovableB3 = CameraControls.registerElement("empPuzzleLeftMovableB3");
        puzzleLeftMovableB3 = CameraControls.registerElement("empPuzzleLeftMovableB3.puzzleLeftMovableB3");
        empPuzzleLeftMovableB2 = CameraControls.registerElement("empPuzzleLeftMovableB2");
        puzzleLeftMovableB2 = CameraControls.registerElement("empPuzzleLeftMovableB2.puzzleLeftMovableB2");
        empPuzzleLeftMovableB1 = CameraControls.registerElement("empPuzzleLeftMovableB1");
        puzzleLeftMovableB1 = CameraControls.registerElement("empPuzzleLeftMovableB1.puzzleLeftMovableB1");
        empPuzzleLeftMovableB6 = CameraControls.registerElement("empPuzzleLeftMovableB6");
        puzzleLeftMovableB6 = CameraControls.registerElement("empPuzzleLeftMovableB6.puzzleLeftMovableB6");
        empPuzzleLeftMovableB5 = CameraControls.registerElement("empPuzzleLeftMovableB5");
        puzzleLeftMovableB5 = CameraControls.registerElement("empPuzzleLeftMovableB5.puzzleLeftMovableB5");
        empPuzzleLeftMovableB4 = CameraControls.registerElement("empPuzzleLeftMovableB4");
        puzzleLeftMovableB4 = CameraControls.registerElement("empPuzzleLeftMovableB4.puzzleLeftMovableB4");
        empPuzzleLeftMovableA3 = CameraControls.registerElement("empPuzzleLeftMovableA3");
        puzzleLeftMovableA3 = CameraControls.registerElement("empPuzzleLeftMovableA3.puzzleLeftMovableA3");
        empPuzzleLeftMovableA1 = CameraControls.registerElement("empPuzzleLeftMovableA1");
        puzzleLeftMovableA1 = CameraControls.registerElement("empPuzzleLeftMovableA1.puzzleLeftMovableA1");
        cam3Tower1 = CameraControls.registerElement("cam3Tower1");
        cam2Tower1 = CameraControls.registerElement("cam2Tower1");
        cam1Tower1 = CameraControls.registerElement("cam1Tower1");
        cambridgeStart = CameraControls.registerElement("cambridgeStart");
        empBridgeStart = CameraControls.registerElement("empBridgeStart");
        bridgeStart = CameraControls.registerElement("empBridgeStart.bridgeStart");
        empRotatingPlatform = CameraControls.registerElement("empRotatingPlatform");
        rotatingPlatform = CameraControls.registerElement("empRotatingPlatform.rotatingPlatform");
        // The plain bridge is the third level of the rotating platform chain, directly under
        // rotatingPlatform.
        bridge = CameraControls.registerElement("empRotatingPlatform.rotatingPlatform.bridge");
        camTowerMainBottom = CameraControls.registerElement("camTowerMainBottom");
        camMain = CameraControls.registerElement("camMain");
        empPuzzleStartMovable8 = CameraControls.registerElement("empPuzzleStartMovable8");
        puzzleStartMovable8 = CameraControls.registerElement("empPuzzleStartMovable8.puzzleStartMovable8");
        empPuzzleStartMovable7 = CameraControls.registerElement("empPuzzleStartMovable7");
        puzzleStartMovable7 = CameraControls.registerElement("empPuzzleStartMovable7.puzzleStartMovable7");
        empPuzzleStartMovable6 = CameraControls.registerElement("empPuzzleStartMovable6");
        puzzleStartMovable6 = CameraControls.registerElement("empPuzzleStartMovable6.puzzleStartMovable6");
        empPuzzleStartMovable5 = CameraControls.registerElement("empPuzzleStartMovable5");
        puzzleStartMovable5 = CameraControls.registerElement("empPuzzleStartMovable5.puzzleStartMovable5");
        empPuzzleStartMovable4 = CameraControls.registerElement("empPuzzleStartMovable4");
        puzzleStartMovable4 = CameraControls.registerElement("empPuzzleStartMovable4.puzzleStartMovable4");
        empPuzzleStartMovable3 = CameraControls.registerElement("empPuzzleStartMovable3");
        puzzleStartMovable3 = CameraControls.registerElement("empPuzzleStartMovable3.puzzleStartMovable3");
        empPuzzleStartMovable2 = CameraControls.registerElement("empPuzzleStartMovable2");
        puzzleStartMovable2 = CameraControls.registerElement("empPuzzleStartMovable2.puzzleStartMovable2");
        empPuzzleStartMovable1 = CameraControls.registerElement("empPuzzleStartMovable1");
        puzzleStartMovable1 = CameraControls.registerElement("empPuzzleStartMovable1.puzzleStartMovable1");
        camPuzzle1 = CameraControls.registerElement("camPuzzle1");
        bridgeZoom = CameraControls.registerElement("bridgeZoom");
        item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
        Gate = CameraControls.registerElement("Gate");
        prednji = CameraControls.registerElement("prednji");
        zadnji = CameraControls.registerElement("zadnji");
        empCamRotatingTower3 = CameraControls.registerElement("empCamRotatingTower3");
        camRotatingTower3 = CameraControls.registerElement("empCamRotatingTower3.camRotatingTower3");
        empPortalKeyOpener = CameraControls.registerElement("empPortalKeyOpener");
        portalKeyOpener = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener");
        // From here to portalPuzzle3, every string carries the empPortalKeyOpener.portalKeyOpener
        // prefix.
        blocker4 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.blocker4");
        item_s3PlacedKey2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s3PlacedKey2");
        item_s3PlacedKey1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s3PlacedKey1");
        item_s3PlacedKey3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s3PlacedKey3");
        item_s1PlacedKey3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s1PlacedKey3");
        item_s1PlacedKey1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s1PlacedKey1");
        item_s1PlacedKey2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s1PlacedKey2");
        item_s2PlacedKey2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s2PlacedKey2");
        item_s2PlacedKey1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s2PlacedKey1");
        item_s2PlacedKey3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.item_s2PlacedKey3");
        portalPuzzleSecondSide3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleSecondSide3");
        portalPuzzleSecondSide2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleSecondSide2");
        portalPuzzleSecondSide1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleSecondSide1");
        portalPuzzleThirdSide2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleThirdSide2");
        portalPuzzleThirdSide1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleThirdSide1");
        portalPuzzleThirdSide3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzleThirdSide3");
        portalPuzzle1 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzle1");
        portalPuzzle2 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzle2");
        portalPuzzle3 = CameraControls.registerElement("empPortalKeyOpener.portalKeyOpener.portalPuzzle3");
        note3 = CameraControls.registerElement("note3");
        pot47 = CameraControls.registerElement("pot47");
        // Each pot part is named by its parent pot and an underscore suffix, for example pot47
        // followed by pot47_1.
        pot47_1 = CameraControls.registerElement("pot47.pot47_1");
        pot47_2 = CameraControls.registerElement("pot47.pot47_2");
        pot47_3 = CameraControls.registerElement("pot47.pot47_3");
        pot67 = CameraControls.registerElement("pot67");
        pot67_1 = CameraControls.registerElement("pot67.pot67_1");
        pot67_2 = CameraControls.registerElement("pot67.pot67_2");
        pot67_3 = CameraControls.registerElement("pot67.pot67_3");
        pot43 = CameraControls.registerElement("pot43");
        pot43_1 = CameraControls.registerElement("pot43.pot43_1");
        pot43_2 = CameraControls.registerElement("pot43.pot43_2");
        pot43_3 = CameraControls.registerElement("pot43.pot43_3");
        pot64 = CameraControls.registerElement("pot64");
        pot64_1 = CameraControls.registerElement("pot64.pot64_1");
        pot64_2 = CameraControls.registerElement("pot64.pot64_2");
        pot64_3 = CameraControls.registerElement("pot64.pot64_3");
        pot58 = CameraControls.registerElement("pot58");
        pot58_1 = CameraControls.registerElement("pot58.pot58_1");
        pot58_2 = CameraControls.registerElement("pot58.pot58_2");
        pot58_3 = CameraControls.registerElement("pot58.pot58_3");
        pot10 = CameraControls.registerElement("pot10");
        pot10_1 = CameraControls.registerElement("pot10.pot10_1");
        pot10_2 = CameraControls.registerElement("pot10.pot10_2");
        pot10_3 = CameraControls.registerElement("pot10.pot10_3");
        pot44 = CameraControls.registerElement("pot44");
        pot44_1 = CameraControls.registerElement("pot44.pot44_1");
        pot44_2 = CameraControls.registerElement("pot44.pot44_2");
        pot44_3 = CameraControls.registerElement("pot44.pot44_3");
        pot4 = CameraControls.registerElement("pot4");
        pot4_1 = CameraControls.registerElement("pot4.pot4_1");
        pot4_2 = CameraControls.registerElement("pot4.pot4_2");
        pot4_3 = CameraControls.registerElement("pot4.pot4_3");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot69 = CameraControls.registerElement("pot69");
        pot69_1 = CameraControls.registerElement("pot69.pot69_1");
        pot69_2 = CameraControls.registerElement("pot69.pot69_2");
        pot69_3 = CameraControls.registerElement("pot69.pot69_3");
        pot70 = CameraControls.registerElement("pot70");
        pot70_1 = CameraControls.registerElement("pot70.pot70_1");
        pot70_2 = CameraControls.registerElement("pot70.pot70_2");
        pot70_3 = CameraControls.registerElement("pot70.pot70_3");
        // Unlike every other pot part, these use bare strings with no parent name in front.
        pot41_1 = CameraControls.registerElement("pot41_1");
        pot41_2 = CameraControls.registerElement("pot41_2");
        pot41_3 = CameraControls.registerElement("pot41_3");
        #region lists
        // The numbered families below are stored in ascending number order whatever order their
        // fields were declared or passed in.
        camUpstairs3ViaList = new Element[]{
            camUpstairs3Via1,
            camUpstairs3Via2,
        };
        
        // This array stores A1 to A4 by letter number, not by parent. Index 0 is A1, whose parent
        // is empPuzzleRightMovable5.
        puzzleRightMovableAList = new Element[]{
            puzzleRightMovableA1,
            puzzleRightMovableA2,
            puzzleRightMovableA3,
            puzzleRightMovableA4,
        };
        
        // Indexes 0 to 2 come from the portal key opener chain and indexes 3 to 6 from bare names.
        portalPuzzleSecondSideList = new Element[]{
            portalPuzzleSecondSide1,
            portalPuzzleSecondSide2,
            portalPuzzleSecondSide3,
            portalPuzzleSecondSide4,
            portalPuzzleSecondSide5,
            portalPuzzleSecondSide6,
            portalPuzzleSecondSide7,
        };
        
        pot43_List = new Element[]{
            pot43_1,
            pot43_2,
            pot43_3,
        };
        
        pot70_List = new Element[]{
            pot70_1,
            pot70_2,
            pot70_3,
        };
        
        // Index k pairs with index k of empPuzzleStartMovableList as child and parent.
        puzzleStartMovableList = new Element[]{
            puzzleStartMovable1,
            puzzleStartMovable2,
            puzzleStartMovable3,
            puzzleStartMovable4,
            puzzleStartMovable5,
            puzzleStartMovable6,
            puzzleStartMovable7,
            puzzleStartMovable8,
        };
        
        // The array has two entries, one from each of two different parents.
        blockerList = new Element[]{
            blocker3,
            blocker4,
        };
        
        // Index 0 is bridgeSpinner1 and index 6 is bridgeSpinner7. All seven share the
        // empHolderMain prefix.
        bridgeSpinnerList = new Element[]{
            bridgeSpinner1,
            bridgeSpinner2,
            bridgeSpinner3,
            bridgeSpinner4,
            bridgeSpinner5,
            bridgeSpinner6,
            bridgeSpinner7,
        };
        
        cam4TowerList = new Element[]{
            cam4Tower1,
            cam4Tower2,
        };
        
        pot2_List = new Element[]{
            pot2_1,
            pot2_2,
            pot2_3,
        };
        
        cam3TowerList = new Element[]{
            cam3Tower1,
            cam3Tower2,
        };
        
        empPuzzleLeftMovableAList = new Element[]{
            empPuzzleLeftMovableA1,
            empPuzzleLeftMovableA2,
            empPuzzleLeftMovableA3,
            empPuzzleLeftMovableA4,
        };
        
        // Index k holds item_rotatorPlaced(k+1), although the fields were passed from 7 down to 1.
        item_rotatorPlacedList = new Element[]{
            item_rotatorPlaced1,
            item_rotatorPlaced2,
            item_rotatorPlaced3,
            item_rotatorPlaced4,
            item_rotatorPlaced5,
            item_rotatorPlaced6,
            item_rotatorPlaced7,
        };
        
        camActionList = new Element[]{
            camAction1,
            camAction2,
            camAction3,
        };
        
        // Number 4 is absent. Index 3 holds arrowpiece5, so the array length is 25, not 26.
        arrowpieceList = new Element[]{
            arrowpiece1,
            arrowpiece2,
            arrowpiece3,
            arrowpiece5,
            arrowpiece6,
            arrowpiece7,
            arrowpiece8,
            arrowpiece9,
            arrowpiece10,
            arrowpiece11,
            arrowpiece12,
            arrowpiece13,
            arrowpiece14,
            arrowpiece15,
            arrowpiece16,
            arrowpiece17,
            arrowpiece18,
            arrowpiece19,
            arrowpiece20,
            arrowpiece21,
            arrowpiece22,
            arrowpiece23,
            arrowpiece24,
            arrowpiece25,
            arrowpiece26,
        };
        
        // Index k holds camUpstairs(k+1).
        camUpstairsList = new Element[]{
            camUpstairs1,
            camUpstairs2,
            camUpstairs3,
            camUpstairs4,
            camUpstairs5,
        };
        
        portalPuzzleThirdSideList = new Element[]{
            portalPuzzleThirdSide1,
            portalPuzzleThirdSide2,
            portalPuzzleThirdSide3,
            portalPuzzleThirdSide4,
            portalPuzzleThirdSide5,
            portalPuzzleThirdSide6,
            portalPuzzleThirdSide7,
        };
        
        // This array is a one-element array holding the parent, while camRotatingTowerList holds
        // its child.
        empCamRotatingTowerList = new Element[]{
            empCamRotatingTower3,
        };
        
        pot4_List = new Element[]{
            pot4_1,
            pot4_2,
            pot4_3,
        };
        
        pot44_List = new Element[]{
            pot44_1,
            pot44_2,
            pot44_3,
        };
        
        // This array is a one-element array that contains camCrossbowMiddle2 and not
        // camCrossbowMiddle.
        camCrossbowMiddleList = new Element[]{
            camCrossbowMiddle2,
        };
        
        // Indexes 0 to 2 come from the portal key opener chain and indexes 3 to 6 from the
        // empHold2.holder chain.
        item_s2PlacedKeyList = new Element[]{
            item_s2PlacedKey1,
            item_s2PlacedKey2,
            item_s2PlacedKey3,
            item_s2PlacedKey4,
            item_s2PlacedKey5,
            item_s2PlacedKey6,
            item_s2PlacedKey7,
        };
        
        noteList = new Element[]{
            note1,
            note2,
            note3,
        };
        
        pot69_List = new Element[]{
            pot69_1,
            pot69_2,
            pot69_3,
        };
        
        puzzleLeftMovableAList = new Element[]{
            puzzleLeftMovableA1,
            puzzleLeftMovableA2,
            puzzleLeftMovableA3,
            puzzleLeftMovableA4,
        };
        
        cam1TowerList = new Element[]{
            cam1Tower1,
            cam1Tower2,
            cam1Tower3,
        };
        
        // This array holds eleven parent pots in ascending number order: 2, 4, 10, 43, 44, 47, 58,
        // 64, 67, 69, 70. pot41 is absent because it has no parent field.
        potList = new Element[]{
            pot2,
            pot4,
            pot10,
            pot43,
            pot44,
            pot47,
            pot58,
            pot64,
            pot67,
            pot69,
            pot70,
        };
        
        camUpstairs1ViaList = new Element[]{
            camUpstairs1Via1,
            camUpstairs1Via2,
        };
        
        cam2TowerList = new Element[]{
            cam2Tower1,
            cam2Tower2,
            cam2Tower3,
        };
        
        empPuzzleStartMovableList = new Element[]{
            empPuzzleStartMovable1,
            empPuzzleStartMovable2,
            empPuzzleStartMovable3,
            empPuzzleStartMovable4,
            empPuzzleStartMovable5,
            empPuzzleStartMovable6,
            empPuzzleStartMovable7,
            empPuzzleStartMovable8,
        };
        
        pot10_List = new Element[]{
            pot10_1,
            pot10_2,
            pot10_3,
        };
        
        camPuzzleList = new Element[]{
            camPuzzle1,
        };
        
        // The array is ordered by parent number 1 to 6. Index 0 is the parent of A3 and index 4 is
        // the parent of A1, so its indexes do not line up with either right-piece array.
        empPuzzleRightMovableList = new Element[]{
            empPuzzleRightMovable1,
            empPuzzleRightMovable2,
            empPuzzleRightMovable3,
            empPuzzleRightMovable4,
            empPuzzleRightMovable5,
            empPuzzleRightMovable6,
        };
        
        empHoldList = new Element[]{
            empHold2,
        };
        
        // These parts are the only pot parts with bare strings and the only trio without a
        // matching entry in potList.
        pot41_List = new Element[]{
            pot41_1,
            pot41_2,
            pot41_3,
        };
        
        pot64_List = new Element[]{
            pot64_1,
            pot64_2,
            pot64_3,
        };
        
        pot58_List = new Element[]{
            pot58_1,
            pot58_2,
            pot58_3,
        };
        
        // B1 comes from empPuzzleRightMovable3 and B2 from empPuzzleRightMovable2.
        puzzleRightMovableBList = new Element[]{
            puzzleRightMovableB1,
            puzzleRightMovableB2,
        };
        
        item_s3PlacedKeyList = new Element[]{
            item_s3PlacedKey1,
            item_s3PlacedKey2,
            item_s3PlacedKey3,
            item_s3PlacedKey4,
            item_s3PlacedKey5,
            item_s3PlacedKey6,
            item_s3PlacedKey7,
        };
        
        pot67_List = new Element[]{
            pot67_1,
            pot67_2,
            pot67_3,
        };
        
        empPuzzleLeftMovableBList = new Element[]{
            empPuzzleLeftMovableB1,
            empPuzzleLeftMovableB2,
            empPuzzleLeftMovableB3,
            empPuzzleLeftMovableB4,
            empPuzzleLeftMovableB5,
            empPuzzleLeftMovableB6,
        };
        
        cam5TowerList = new Element[]{
            cam5Tower1,
            cam5Tower2,
        };
        
        puzzleLeftMovableBList = new Element[]{
            puzzleLeftMovableB1,
            puzzleLeftMovableB2,
            puzzleLeftMovableB3,
            puzzleLeftMovableB4,
            puzzleLeftMovableB5,
            puzzleLeftMovableB6,
        };
        
        // bow is not included, so bowList.Length is 1.
        bowList = new Element[]{
            bow2,
        };
        
        camRotatingTowerList = new Element[]{
            camRotatingTower3,
        };
        
        // The six pieces come from three kinds of string: bare names, the left temple chain and
        // the right temple chain. They are still stored in order 1 to 6.
        item_keyPieceList = new Element[]{
            item_keyPiece1,
            item_keyPiece2,
            item_keyPiece3,
            item_keyPiece4,
            item_keyPiece5,
            item_keyPiece6,
        };
        
        // Indexes 0 to 2 come from the portal key opener chain and indexes 3 to 6 from bare names.
        portalPuzzleList = new Element[]{
            portalPuzzle1,
            portalPuzzle2,
            portalPuzzle3,
            portalPuzzle4,
            portalPuzzle5,
            portalPuzzle6,
            portalPuzzle7,
        };
        
        // Indexes 0 to 2 come from the portal key opener chain and indexes 3 to 6 from the
        // empHold2.holder chain.
        item_s1PlacedKeyList = new Element[]{
            item_s1PlacedKey1,
            item_s1PlacedKey2,
            item_s1PlacedKey3,
            item_s1PlacedKey4,
            item_s1PlacedKey5,
            item_s1PlacedKey6,
            item_s1PlacedKey7,
        };
        
        camUpstairs5ViaList = new Element[]{
            camUpstairs5Via1,
            camUpstairs5Via2,
        };
        
        pot47_List = new Element[]{
            pot47_1,
            pot47_2,
            pot47_3,
        };
        
        // This array holds only bridge1 to bridge3. The plain bridge and bridgeStart are not in
        // any array.
        bridgeList = new Element[]{
            bridge1,
            bridge2,
            bridge3,
        };
        #endregion
    }
}
