/*
 * Resolves the objects of one level through CameraControls.registerElement and keeps each returned
 * Element in a static field, then packs related fields into fixed-length Element arrays. All of it
 * happens in the single static method initLevel, which has to run before any other code reads
 * these fields, because until then every field holds its default value. Registration comes first
 * and array building second, since each array initializer copies whatever the fields hold at that
 * moment. The path strings are dotted, and the method lists every multi-segment path after the
 * shorter path it extends.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so one set of references is shared by the whole process rather than by
/// an instance. Calling initLevel again overwrites them all and builds new arrays, and any array a
/// caller kept from an earlier call still holds the values it copied then.
/// </summary>
public class LevelBase45 : LevelBase
{

    /// <summary>
    /// Runs in two phases: about two hundred registerElement calls, each storing its result in the
    /// field of the same name, then about fifty array initializers built from those fields. Nothing
    /// is checked or caught here, so whatever registerElement returns for a path, including on
    /// failure, is stored as is and flows into the arrays.
    /// </summary>
    public static void initLevel()
    {

        // Each path's text up to its last dot is itself a path registered on an earlier line. For
        // example, "pot1.pot1_3" follows "pot1", and "empKeyDoor.keyDoor.keyBase" follows
        // "empKeyDoor.keyDoor". A new entry added here should keep that order.
        pot1 = CameraControls.registerElement("pot1");
		// The three children are registered in the order 3, 2, 1. pot1_List further down puts them
		// back in numeric order, so pot1_List[0] is pot1_1 even though pot1_1 is requested last.
		pot1_3 = CameraControls.registerElement("pot1.pot1_3");
		pot1_2 = CameraControls.registerElement("pot1.pot1_2");
		pot1_1 = CameraControls.registerElement("pot1.pot1_1");
		// The key door chain runs four levels deep. Each call adds one segment to the previous
		// path, ending at "empKeyDoor.keyDoor.keyBase.keyPlaced".
		empKeyDoor = CameraControls.registerElement("empKeyDoor");
		keyDoor = CameraControls.registerElement("empKeyDoor.keyDoor");
		keyBase = CameraControls.registerElement("empKeyDoor.keyDoor.keyBase");
		keyPlaced = CameraControls.registerElement("empKeyDoor.keyDoor.keyBase.keyPlaced");
		camP4Via1 = CameraControls.registerElement("camP4Via1");
		portalZoom = CameraControls.registerElement("portalZoom");
		camGroundVia1 = CameraControls.registerElement("camGroundVia1");
		groundZoom = CameraControls.registerElement("groundZoom");
		p4Zoom = CameraControls.registerElement("p4Zoom");
		Plane = CameraControls.registerElement("Plane");
		// The p2a board sits under empP2a. The cover, the door, the two B holders and the R holder
		// are all registered under "empP2a.p2aBoard", so they share that prefix.
		empP2a = CameraControls.registerElement("empP2a");
		p2aBoard = CameraControls.registerElement("empP2a.p2aBoard");
		p2aCover = CameraControls.registerElement("empP2a.p2aBoard.p2aCover");
		p2aDoor = CameraControls.registerElement("empP2a.p2aBoard.p2aDoor");
		// Each B element is registered through its own holder path, for example
		// "empP2a.p2aBoard.empP2aB1.p2aB1". The holders and the inner elements later go into two
		// separate arrays, empP2aBList and p2aBList.
		empP2aB1 = CameraControls.registerElement("empP2a.p2aBoard.empP2aB1");
		p2aB1 = CameraControls.registerElement("empP2a.p2aBoard.empP2aB1.p2aB1");
		empP2aB2 = CameraControls.registerElement("empP2a.p2aBoard.empP2aB2");
		p2aB2 = CameraControls.registerElement("empP2a.p2aBoard.empP2aB2.p2aB2");
		empP2aR = CameraControls.registerElement("empP2a.p2aBoard.empP2aR");
		p2aR = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR");
		// The seven tokens are registered from 7 down to 1, and each token is followed at once by
		// its Test child, whose path extends the token's path by one segment. Only the tokens, not
		// the Test children, are gathered into p2aTokenList.
		p2aToken7 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken7");
		p2aToken7Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken7.p2aToken7Test");
		p2aToken6 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken6");
		p2aToken6Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken6.p2aToken6Test");
		p2aToken5 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken5");
		p2aToken5Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken5.p2aToken5Test");
		p2aToken4 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken4");
		p2aToken4Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken4.p2aToken4Test");
		p2aToken3 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken3");
		p2aToken3Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken3.p2aToken3Test");
		p2aToken2 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken2");
		p2aToken2Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken2.p2aToken2Test");
		p2aToken1 = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken1");
		p2aToken1Test = CameraControls.registerElement("empP2a.p2aBoard.empP2aR.p2aR.p2aToken1.p2aToken1Test");
		// These balcony via points are registered here, while camBalconyVia1 is registered much
		// later. camBalconyViaList brings the three together, and there is no Via2.
		camBalconyVia3 = CameraControls.registerElement("camBalconyVia3");
		camBalconyVia4 = CameraControls.registerElement("camBalconyVia4");
		jump1Zoom = CameraControls.registerElement("jump1Zoom");
		camFork5 = CameraControls.registerElement("camFork5");
		p1Zoom = CameraControls.registerElement("p1Zoom");
		camPortal = CameraControls.registerElement("camPortal");
		// The "empW1" holder and its child item_w1 are registered together. item_w1 later joins
		// item_w3 in item_wList, and empW1 is the only entry of empWList.
		empW1 = CameraControls.registerElement("empW1");
		item_w1 = CameraControls.registerElement("empW1.item_w1");
		pick2Spot = CameraControls.registerElement("pick2Spot");
		pick1Spot = CameraControls.registerElement("pick1Spot");
		camP4 = CameraControls.registerElement("camP4");
		p5Zoom = CameraControls.registerElement("p5Zoom");
		camP3Via1 = CameraControls.registerElement("camP3Via1");
		p3Zoom = CameraControls.registerElement("p3Zoom");
		camP5 = CameraControls.registerElement("camP5");
		// Everything under p5Base is registered right after its root. That covers empW1n2, the
		// door holder with four doors, and four stick holders, each with a stick and a pull.
		p5Base = CameraControls.registerElement("p5Base");
		// The path "p5Base.empW1n2" nests under p5Base, while item_w1n2 further down is registered
		// at the top level as "item_w1n2". Each of the two is the only entry of its own array.
		empW1n2 = CameraControls.registerElement("p5Base.empW1n2");
		empP5Door = CameraControls.registerElement("p5Base.empP5Door");
		// The doors are requested in the order 1, 3, 2, 4. p5DoorList reorders them to 1, 2, 3, 4,
		// so the array index plus one gives the door number.
		p5Door1 = CameraControls.registerElement("p5Base.empP5Door.p5Door1");
		p5Door3 = CameraControls.registerElement("p5Base.empP5Door.p5Door3");
		p5Door2 = CameraControls.registerElement("p5Base.empP5Door.p5Door2");
		p5Door4 = CameraControls.registerElement("p5Base.empP5Door.p5Door4");
		// Each p5 stick follows the pattern holder, then stick, then pull, three segments below
		// p5Base. The stick holders come in the order 2, 3, 1, 4, and the three matching arrays
		// all list them 1 to 4.
		empP5Stick2 = CameraControls.registerElement("p5Base.empP5Stick2");
		p5Stick2 = CameraControls.registerElement("p5Base.empP5Stick2.p5Stick2");
		p5Pull2 = CameraControls.registerElement("p5Base.empP5Stick2.p5Stick2.p5Pull2");
		empP5Stick3 = CameraControls.registerElement("p5Base.empP5Stick3");
		p5Stick3 = CameraControls.registerElement("p5Base.empP5Stick3.p5Stick3");
		p5Pull3 = CameraControls.registerElement("p5Base.empP5Stick3.p5Stick3.p5Pull3");
		empP5Stick1 = CameraControls.registerElement("p5Base.empP5Stick1");
		p5Stick1 = CameraControls.registerElement("p5Base.empP5Stick1.p5Stick1");
		p5Pull1 = CameraControls.registerElement("p5Base.empP5Stick1.p5Stick1.p5Pull1");
		empP5Stick4 = CameraControls.registerElement("p5Base.empP5Stick4");
		p5Stick4 = CameraControls.registerElement("p5Base.empP5Stick4.p5Stick4");
		p5Pull4 = CameraControls.registerElement("p5Base.empP5Stick4.p5Stick4.p5Pull4");
		// This top-level "item_w1n2" is a different path from "p5Base.empW1n2" above. Each fills
		// its own field.
		item_w1n2 = CameraControls.registerElement("item_w1n2");
		camFork5Via1 = CameraControls.registerElement("camFork5Via1");
		camFork5Via2 = CameraControls.registerElement("camFork5Via2");
		camGround = CameraControls.registerElement("camGround");
		p2aZoom = CameraControls.registerElement("p2aZoom");
		camP2a = CameraControls.registerElement("camP2a");
		fork5Zoom = CameraControls.registerElement("fork5Zoom");
		camFork3 = CameraControls.registerElement("camFork3");
		camPick2Spot = CameraControls.registerElement("camPick2Spot");
		pick2SpotZoom = CameraControls.registerElement("pick2SpotZoom");
		camPick1Spot = CameraControls.registerElement("camPick1Spot");
		pick1SpotZoom = CameraControls.registerElement("pick1SpotZoom");
		camWallDescent = CameraControls.registerElement("camWallDescent");
		wallDescentZoom = CameraControls.registerElement("wallDescentZoom");
		fork2Zoom = CameraControls.registerElement("fork2Zoom");
		pick2Placed = CameraControls.registerElement("pick2Placed");
		p2Zoom = CameraControls.registerElement("p2Zoom");
		camFork2 = CameraControls.registerElement("camFork2");
		camBalcony = CameraControls.registerElement("camBalcony");
		camBalconyVia1 = CameraControls.registerElement("camBalconyVia1");
		rockInteract = CameraControls.registerElement("rockInteract");
		balconyZoom = CameraControls.registerElement("balconyZoom");
		camFork1 = CameraControls.registerElement("camFork1");
		rocksZoom = CameraControls.registerElement("rocksZoom");
		fork1Zoom = CameraControls.registerElement("fork1Zoom");
		// The p1a board has three tokens, each registered through its own holder, for example
		// "empP1a.p1aBoard.empP1aToken3.p1aToken3", in the order 3, 2, 1. The holders and the
		// tokens later form empP1aTokenList and p1aTokenList, both ordered 1 to 3.
		empP1a = CameraControls.registerElement("empP1a");
		p1aBoard = CameraControls.registerElement("empP1a.p1aBoard");
		empP1aToken3 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken3");
		p1aToken3 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken3.p1aToken3");
		empP1aToken2 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken2");
		p1aToken2 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken2.p1aToken2");
		empP1aToken1 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken1");
		p1aToken1 = CameraControls.registerElement("empP1a.p1aBoard.empP1aToken1.p1aToken1");
		// The p3 subtree is not uniform. Stick1 sits under its own holder and has a pull, while
		// p3Stick4 and p3Stick3 hang directly from empP3. p3Stick2 is nested inside p3Stick3, so
		// its path and those of its slots carry the "p3Stick3." segment.
		p3Frame = CameraControls.registerElement("p3Frame");
		empP3 = CameraControls.registerElement("p3Frame.empP3");
		empP3Stick1 = CameraControls.registerElement("p3Frame.empP3.empP3Stick1");
		p3Stick1 = CameraControls.registerElement("p3Frame.empP3.empP3Stick1.p3Stick1");
		p3Pull1 = CameraControls.registerElement("p3Frame.empP3.empP3Stick1.p3Stick1.p3Pull1");
		empP3Stick3 = CameraControls.registerElement("p3Frame.empP3.empP3Stick3");
		empP3Stick2 = CameraControls.registerElement("p3Frame.empP3.empP3Stick2");
		p3Stick4 = CameraControls.registerElement("p3Frame.empP3.p3Stick4");
		p3Stick3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3");
		// Slot and s-element paths under p3Stick3 share the prefix "p3Frame.empP3.p3Stick3". The
		// s-elements come in pairs ending w1 and w3, and each pair is later grouped into its own
		// two-entry array, such as p3s31wList.
		p3Slot31 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Slot31");
		p3Slot32 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Slot32");
		p3s31w1 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3s31w1");
		p3s32w1 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3s32w1");
		p3s32w3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3s32w3");
		p3s31w3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3s31w3");
		p3Stick2 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2");
		p3Slot21 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3Slot21");
		p3s22w1 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3s22w1");
		p3s21w1 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3s21w1");
		p3s21w3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3s21w3");
		p3s22w3 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3s22w3");
		p3Slot22 = CameraControls.registerElement("p3Frame.empP3.p3Stick3.p3Stick2.p3Slot22");
		p3Board = CameraControls.registerElement("p3Frame.empP3.p3Board");
		// p2aRewardPickup and item_key are registered at the top level, not under the p2a board,
		// so their paths have no dots.
		p2aRewardPickup = CameraControls.registerElement("p2aRewardPickup");
		item_key = CameraControls.registerElement("item_key");
		camP2 = CameraControls.registerElement("camP2");
		// The p2 frame has three sticks directly under empP2. Sticks 1 and 3 each carry two slots
		// and four s-elements, and stick 2 carries only a pull, which is why p2SlotList has no
		// slot numbers starting with 2.
		p2Frame = CameraControls.registerElement("p2Frame");
		empP2 = CameraControls.registerElement("p2Frame.empP2");
		p2Stick3 = CameraControls.registerElement("p2Frame.empP2.p2Stick3");
		p2Slot31 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2Slot31");
		p2Slot32 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2Slot32");
		p2s31w1 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2s31w1");
		p2s32w1 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2s32w1");
		p2s32w3 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2s32w3");
		p2s31w3 = CameraControls.registerElement("p2Frame.empP2.p2Stick3.p2s31w3");
		p2Stick2 = CameraControls.registerElement("p2Frame.empP2.p2Stick2");
		p2Pull2 = CameraControls.registerElement("p2Frame.empP2.p2Stick2.p2Pull2");
		p2Stick1 = CameraControls.registerElement("p2Frame.empP2.p2Stick1");
		p2s11w3 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2s11w3");
		p2s12w3 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2s12w3");
		p2s12w1 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2s12w1");
		p2s11w1 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2s11w1");
		p2Slot12 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2Slot12");
		p2Slot11 = CameraControls.registerElement("p2Frame.empP2.p2Stick1.p2Slot11");
		p2Board = CameraControls.registerElement("p2Frame.empP2.p2Board");
		// Both pick items and p2RewardPickup are registered under "p2Frame.empP2.p2Board", in the
		// order pick2, reward, pick1. item_pickList lists pick1 first.
		item_pick2 = CameraControls.registerElement("p2Frame.empP2.p2Board.item_pick2");
		p2RewardPickup = CameraControls.registerElement("p2Frame.empP2.p2Board.p2RewardPickup");
		item_pick1 = CameraControls.registerElement("p2Frame.empP2.p2Board.item_pick1");
		// pick1Placed is registered at the top level, separate from item_pick1 under the p2 board,
		// just as pick2Placed was earlier.
		pick1Placed = CameraControls.registerElement("pick1Placed");
		item_w3 = CameraControls.registerElement("item_w3");
		camRocks = CameraControls.registerElement("camRocks");
		// The rocks holder is followed by its two children, stickPlaced and rock, whose paths
		// extend "empRocks".
		empRocks = CameraControls.registerElement("empRocks");
		stickPlaced = CameraControls.registerElement("empRocks.stickPlaced");
		rock = CameraControls.registerElement("empRocks.rock");
		camP3 = CameraControls.registerElement("camP3");
		camP1a = CameraControls.registerElement("camP1a");
		// The p1 frame registers four sticks, each followed by its pull, in the order 4, 3, 2, 1.
		// p1StickList and p1PullList then hold them in the order 1 to 4.
		p1Frame = CameraControls.registerElement("p1Frame");
		empP1 = CameraControls.registerElement("p1Frame.empP1");
		p1Stick4 = CameraControls.registerElement("p1Frame.empP1.p1Stick4");
		p1Pull4 = CameraControls.registerElement("p1Frame.empP1.p1Stick4.p1Pull4");
		p1Stick3 = CameraControls.registerElement("p1Frame.empP1.p1Stick3");
		p1Pull3 = CameraControls.registerElement("p1Frame.empP1.p1Stick3.p1Pull3");
		p1Stick2 = CameraControls.registerElement("p1Frame.empP1.p1Stick2");
		p1Pull2 = CameraControls.registerElement("p1Frame.empP1.p1Stick2.p1Pull2");
		p1Stick1 = CameraControls.registerElement("p1Frame.empP1.p1Stick1");
		p1Pull1 = CameraControls.registerElement("p1Frame.empP1.p1Stick1.p1Pull1");
		p1Board = CameraControls.registerElement("p1Frame.empP1.p1Board");
		// noteHider, item_stick, p1RewardPickup and note3 all sit under "p1Frame.empP1.p1Board".
		// note3 is the only note nested this way, while note1 and note2 at the end are top-level
		// paths.
		noteHider = CameraControls.registerElement("p1Frame.empP1.p1Board.noteHider");
		item_stick = CameraControls.registerElement("p1Frame.empP1.p1Board.item_stick");
		p1RewardPickup = CameraControls.registerElement("p1Frame.empP1.p1Board.p1RewardPickup");
		note3 = CameraControls.registerElement("p1Frame.empP1.p1Board.note3");
		camP1 = CameraControls.registerElement("camP1");
		// The p4 subtree nests deeply. p4Stick3 sits under the holder empP4Stick3, p4Stick4 and
		// p4Stick2 sit inside p4Stick3, and p4Stick1 hangs directly from empP4. The longest path
		// here has six segments.
		p4Frame = CameraControls.registerElement("p4Frame");
		empP4 = CameraControls.registerElement("p4Frame.empP4");
		empP4Stick4 = CameraControls.registerElement("p4Frame.empP4.empP4Stick4");
		empP4Stick3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3");
		p4Stick3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3");
		p4Stick4 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4");
		// Slots and s-elements of stick 4 extend the p4Stick4 path, and those of stick 3 extend
		// the p4Stick3 path. p4SlotList puts them in the order 31, 32, 41, 42.
		p4Slot41 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4Slot41");
		p4s41w3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4s41w3");
		p4s42w3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4s42w3");
		p4s42w1 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4s42w1");
		p4s41w1 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4s41w1");
		p4Slot42 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick4.p4Slot42");
		p4Slot32 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Slot32");
		p4Slot31 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Slot31");
		p4s32w3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4s32w3");
		p4s31w3 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4s31w3");
		p4s31w1 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4s31w1");
		p4s32w1 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4s32w1");
		p4Stick2 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick2");
		p4Pull2 = CameraControls.registerElement("p4Frame.empP4.empP4Stick3.p4Stick3.p4Stick2.p4Pull2");
		// empP4Stick2 is registered after stick 2's own path, which is unlike the other holders
		// here. Its path does not appear as a prefix of p4Stick2, which lives under p4Stick3.
		empP4Stick2 = CameraControls.registerElement("p4Frame.empP4.empP4Stick2");
		// p4Stick1 has no holder and no pull. That is why empP4StickList starts at 2 and
		// p4PullList holds only p4Pull2.
		p4Stick1 = CameraControls.registerElement("p4Frame.empP4.p4Stick1");
		p4Board = CameraControls.registerElement("p4Frame.empP4.p4Board");
		item_portalKey = CameraControls.registerElement("p4Frame.empP4.p4Board.item_portalKey");
		p4RewardPickup = CameraControls.registerElement("p4Frame.empP4.p4Board.p4RewardPickup");
		// The six secret elements and secretSlot all extend "hookSecret". The six are later split
		// by their first digit into secret1_List, secret2_List and secret3_List, two entries each,
		// in the order _1 then _2.
		hookSecret = CameraControls.registerElement("hookSecret");
		secret3_1 = CameraControls.registerElement("hookSecret.secret3_1");
		secret3_2 = CameraControls.registerElement("hookSecret.secret3_2");
		secret2_2 = CameraControls.registerElement("hookSecret.secret2_2");
		secret2_1 = CameraControls.registerElement("hookSecret.secret2_1");
		secret1_1 = CameraControls.registerElement("hookSecret.secret1_1");
		secret1_2 = CameraControls.registerElement("hookSecret.secret1_2");
		secretSlot = CameraControls.registerElement("hookSecret.secretSlot");
		camMain = CameraControls.registerElement("camMain");
		p1aZoom = CameraControls.registerElement("p1aZoom");
		// The four children of portalGate, including zadnji, each extend the "portalGate" path by
		// one segment.
		portalGate = CameraControls.registerElement("portalGate");
		camPortalFinish = CameraControls.registerElement("portalGate.camPortalFinish");
		portalKeyPlace = CameraControls.registerElement("portalGate.portalKeyPlace");
		portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
		zadnji = CameraControls.registerElement("portalGate.zadnji");
		// pot3 has children _2 and _3 only, and pot6 has _1 to _4. pot3_List therefore has two
		// entries and pot6_List has four.
		pot3 = CameraControls.registerElement("pot3");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");


        // From here on every line only reads fields that were assigned above, so these lines must
        // stay after the registration block. Moved earlier, each array would be filled with the
        // fields' default values.
        empW1nList = new Element[]{empW1n2};
        // The array order does not follow registration order. Here index 0 is camBalconyVia1,
        // which is registered last of the three, and the numbering skips 2.
        camBalconyViaList = new Element[]{camBalconyVia1, camBalconyVia3, camBalconyVia4};
        // Index 0 holds empP4Stick2, because no empP4Stick1 is registered. Code that maps an index
        // to a stick number must add 2 here, not 1.
        empP4StickList = new Element[]{empP4Stick2, empP4Stick3, empP4Stick4};
        // This array holds a single entry. Only stick 1 of the p3 frame is given a pull.
        p3PullList = new Element[]{p3Pull1};
        p3s31wList = new Element[]{p3s31w1, p3s31w3};
        // The four sticks come from different depths: p3Stick1 under a holder, p3Stick2 inside
        // p3Stick3, and p3Stick3 and p3Stick4 directly under empP3. The array hides those
        // differences and orders them 1 to 4.
        p3StickList = new Element[]{p3Stick1, p3Stick2, p3Stick3, p3Stick4};
        p4s42wList = new Element[]{p4s42w1, p4s42w3};
        p2aBList = new Element[]{p2aB1, p2aB2};
        // Index 0 is p4Slot31 and index 3 is p4Slot42. Stick-3 slots come before stick-4 slots
        // even though stick 4's slots were registered first.
        p4SlotList = new Element[]{p4Slot31, p4Slot32, p4Slot41, p4Slot42};
        item_pickList = new Element[]{item_pick1, item_pick2};
        // This array mixes depths. note1 and note2 are top-level paths, while note3 is nested
        // under the p1 board.
        noteList = new Element[]{note1, note2, note3};
        p4s31wList = new Element[]{p4s31w1, p4s31w3};
        p2PullList = new Element[]{p2Pull2};
        p2StickList = new Element[]{p2Stick1, p2Stick2, p2Stick3};
        // There is no camFork4, so index 3 holds camFork5. An index-to-number mapping breaks at
        // the last entry.
        camForkList = new Element[]{camFork1, camFork2, camFork3, camFork5};
        item_w1nList = new Element[]{item_w1n2};
        // The seven tokens are ordered 1 to 7, the reverse of their registration. The Test
        // children are left out.
        p2aTokenList = new Element[]{p2aToken1, p2aToken2, p2aToken3, p2aToken4, p2aToken5, p2aToken6, p2aToken7};
        secret1_List = new Element[]{secret1_1, secret1_2};
        secret3_List = new Element[]{secret3_1, secret3_2};
        empP5StickList = new Element[]{empP5Stick1, empP5Stick2, empP5Stick3, empP5Stick4};
        p3s22wList = new Element[]{p3s22w1, p3s22w3};
        pot1_List = new Element[]{pot1_1, pot1_2, pot1_3};
        // Only the three root pots are included. Their children are grouped separately in
        // pot1_List, pot3_List and pot6_List.
        potList = new Element[]{pot1, pot3, pot6};
        p1aTokenList = new Element[]{p1aToken1, p1aToken2, p1aToken3};
        // The p3 slots are indexed 0 to p3Slot21, 1 to p3Slot22, 2 to p3Slot31 and 3 to p3Slot32.
        // The stick-2 slots come first even though they sit deeper in the tree than the stick-3
        // slots.
        p3SlotList = new Element[]{p3Slot21, p3Slot22, p3Slot31, p3Slot32};
        p4s41wList = new Element[]{p4s41w1, p4s41w3};
        empP3StickList = new Element[]{empP3Stick1, empP3Stick2, empP3Stick3};
        p5DoorList = new Element[]{p5Door1, p5Door2, p5Door3, p5Door4};
        pot3_List = new Element[]{pot3_2, pot3_3};
        // The four frame holders empP1 to empP4 are included. The p5 subtree has no matching empP5
        // element and is not part of this array.
        empPList = new Element[]{empP1, empP2, empP3, empP4};
        camP4ViaList = new Element[]{camP4Via1};
        empWList = new Element[]{empW1};
        p2s31wList = new Element[]{p2s31w1, p2s31w3};
        camFork5ViaList = new Element[]{camFork5Via1, camFork5Via2};
        // item_w1 sits under empW1, while item_w3 is a top-level path. The numbering skips 2.
        item_wList = new Element[]{item_w1, item_w3};
        p2s11wList = new Element[]{p2s11w1, p2s11w3};
        empP1aTokenList = new Element[]{empP1aToken1, empP1aToken2, empP1aToken3};
        // The sticks come from four separate holders under p5Base. The array index plus one gives
        // the stick number, so p5StickList[2] is p5Stick3.
        p5StickList = new Element[]{p5Stick1, p5Stick2, p5Stick3, p5Stick4};
        // Index 2 is p2Slot31, not a stick-2 slot, because stick 2 carries no slots here.
        p2SlotList = new Element[]{p2Slot11, p2Slot12, p2Slot31, p2Slot32};
        // The entries are p4Stick1 (under empP4), p4Stick2 (inside p4Stick3), p4Stick3 (under
        // empP4Stick3) and p4Stick4 (inside p4Stick3), listed in numeric order.
        p4StickList = new Element[]{p4Stick1, p4Stick2, p4Stick3, p4Stick4};
        p2s12wList = new Element[]{p2s12w1, p2s12w3};
        p5PullList = new Element[]{p5Pull1, p5Pull2, p5Pull3, p5Pull4};
        p3s32wList = new Element[]{p3s32w1, p3s32w3};
        p3s21wList = new Element[]{p3s21w1, p3s21w3};
        p4PullList = new Element[]{p4Pull2};
        camGroundViaList = new Element[]{camGroundVia1};
        p2s32wList = new Element[]{p2s32w1, p2s32w3};
        secret2_List = new Element[]{secret2_1, secret2_2};
        p4s32wList = new Element[]{p4s32w1, p4s32w3};
        pot6_List = new Element[]{pot6_1, pot6_2, pot6_3, pot6_4};
        camP3ViaList = new Element[]{camP3Via1};
        p1PullList = new Element[]{p1Pull1, p1Pull2, p1Pull3, p1Pull4};
        // Only camP1 through camP5 are included. camP1a and camP2a are left out, so index 1 is
        // camP2.
        camPList = new Element[]{camP1, camP2, camP3, camP4, camP5};
        empP2aBList = new Element[]{empP2aB1, empP2aB2};
        p1StickList = new Element[]{p1Stick1, p1Stick2, p1Stick3, p1Stick4};

    }
    /// <summary>
    /// The fields are declared in the same order as their registration lines. Each one holds
    /// whatever registerElement returned for the path spelled with that field's name.
    /// </summary>
    public static Element pot1;
	public static Element pot1_3;
	public static Element pot1_2;
	public static Element pot1_1;
	public static Element empKeyDoor;
	public static Element keyDoor;
	public static Element keyBase;
	public static Element keyPlaced;
	public static Element camP4Via1;
	public static Element portalZoom;
	public static Element camGroundVia1;
	public static Element groundZoom;
	public static Element p4Zoom;
	public static Element Plane;
	public static Element empP2a;
	public static Element p2aBoard;
	public static Element p2aCover;
	public static Element p2aDoor;
	public static Element empP2aB1;
	public static Element p2aB1;
	public static Element empP2aB2;
	public static Element p2aB2;
	public static Element empP2aR;
	public static Element p2aR;
	/// <summary>
	/// Each token field is paired with a Test field whose path is one segment below the token's
	/// path.
	/// </summary>
	public static Element p2aToken7;
	public static Element p2aToken7Test;
	public static Element p2aToken6;
	public static Element p2aToken6Test;
	public static Element p2aToken5;
	public static Element p2aToken5Test;
	public static Element p2aToken4;
	public static Element p2aToken4Test;
	public static Element p2aToken3;
	public static Element p2aToken3Test;
	public static Element p2aToken2;
	public static Element p2aToken2Test;
	public static Element p2aToken1;
	public static Element p2aToken1Test;
	public static Element camBalconyVia3;
	public static Element camBalconyVia4;
	public static Element jump1Zoom;
	public static Element camFork5;
	public static Element p1Zoom;
	public static Element camPortal;
	public static Element empW1;
	public static Element item_w1;
	public static Element pick2Spot;
	public static Element pick1Spot;
	public static Element camP4;
	public static Element p5Zoom;
	public static Element camP3Via1;
	public static Element p3Zoom;
	public static Element camP5;
	public static Element p5Base;
	public static Element empW1n2;
	public static Element empP5Door;
	public static Element p5Door1;
	public static Element p5Door3;
	public static Element p5Door2;
	public static Element p5Door4;
	public static Element empP5Stick2;
	public static Element p5Stick2;
	public static Element p5Pull2;
	public static Element empP5Stick3;
	public static Element p5Stick3;
	public static Element p5Pull3;
	public static Element empP5Stick1;
	public static Element p5Stick1;
	public static Element p5Pull1;
	public static Element empP5Stick4;
	public static Element p5Stick4;
	public static Element p5Pull4;
	public static Element item_w1n2;
	public static Element camFork5Via1;
	public static Element camFork5Via2;
	public static Element camGround;
	public static Element p2aZoom;
	public static Element camP2a;
	public static Element fork5Zoom;
	public static Element camFork3;
	public static Element camPick2Spot;
	public static Element pick2SpotZoom;
	public static Element camPick1Spot;
	public static Element pick1SpotZoom;
	public static Element camWallDescent;
	public static Element wallDescentZoom;
	public static Element fork2Zoom;
	public static Element pick2Placed;
	public static Element p2Zoom;
	public static Element camFork2;
	public static Element camBalcony;
	public static Element camBalconyVia1;
	public static Element rockInteract;
	public static Element balconyZoom;
	public static Element camFork1;
	public static Element rocksZoom;
	public static Element fork1Zoom;
	public static Element empP1a;
	public static Element p1aBoard;
	public static Element empP1aToken3;
	public static Element p1aToken3;
	public static Element empP1aToken2;
	public static Element p1aToken2;
	public static Element empP1aToken1;
	public static Element p1aToken1;
	public static Element p3Frame;
	public static Element empP3;
	public static Element empP3Stick1;
	public static Element p3Stick1;
	public static Element p3Pull1;
	public static Element empP3Stick3;
	public static Element empP3Stick2;
	public static Element p3Stick4;
	public static Element p3Stick3;
	/// <summary>
	/// These slot and s-element fields all come from paths under p3Stick3. The four whose names
	/// start p3s2 or p3Slot2 sit one level deeper, under p3Stick2.
	/// </summary>
	public static Element p3Slot31;
	public static Element p3Slot32;
	public static Element p3s31w1;
	public static Element p3s32w1;
	public static Element p3s32w3;
	public static Element p3s31w3;
	public static Element p3Stick2;
	public static Element p3Slot21;
	public static Element p3s22w1;
	public static Element p3s21w1;
	public static Element p3s21w3;
	public static Element p3s22w3;
	public static Element p3Slot22;
	public static Element p3Board;
	public static Element p2aRewardPickup;
	public static Element item_key;
	public static Element camP2;
	public static Element p2Frame;
	public static Element empP2;
	public static Element p2Stick3;
	public static Element p2Slot31;
	public static Element p2Slot32;
	public static Element p2s31w1;
	public static Element p2s32w1;
	public static Element p2s32w3;
	public static Element p2s31w3;
	public static Element p2Stick2;
	public static Element p2Pull2;
	public static Element p2Stick1;
	public static Element p2s11w3;
	public static Element p2s12w3;
	public static Element p2s12w1;
	public static Element p2s11w1;
	public static Element p2Slot12;
	public static Element p2Slot11;
	public static Element p2Board;
	public static Element item_pick2;
	public static Element p2RewardPickup;
	public static Element item_pick1;
	public static Element pick1Placed;
	public static Element item_w3;
	public static Element camRocks;
	public static Element empRocks;
	public static Element stickPlaced;
	public static Element rock;
	public static Element camP3;
	public static Element camP1a;
	public static Element p1Frame;
	public static Element empP1;
	public static Element p1Stick4;
	public static Element p1Pull4;
	public static Element p1Stick3;
	public static Element p1Pull3;
	public static Element p1Stick2;
	public static Element p1Pull2;
	public static Element p1Stick1;
	public static Element p1Pull1;
	public static Element p1Board;
	public static Element noteHider;
	public static Element item_stick;
	public static Element p1RewardPickup;
	public static Element note3;
	public static Element camP1;
	public static Element p4Frame;
	public static Element empP4;
	public static Element empP4Stick4;
	public static Element empP4Stick3;
	public static Element p4Stick3;
	public static Element p4Stick4;
	public static Element p4Slot41;
	public static Element p4s41w3;
	public static Element p4s42w3;
	public static Element p4s42w1;
	public static Element p4s41w1;
	public static Element p4Slot42;
	public static Element p4Slot32;
	public static Element p4Slot31;
	public static Element p4s32w3;
	public static Element p4s31w3;
	public static Element p4s31w1;
	public static Element p4s32w1;
	public static Element p4Stick2;
	public static Element p4Pull2;
	public static Element empP4Stick2;
	public static Element p4Stick1;
	public static Element p4Board;
	public static Element item_portalKey;
	public static Element p4RewardPickup;
	public static Element hookSecret;
	public static Element secret3_1;
	public static Element secret3_2;
	public static Element secret2_2;
	public static Element secret2_1;
	public static Element secret1_1;
	public static Element secret1_2;
	public static Element secretSlot;
	public static Element camMain;
	public static Element p1aZoom;
	public static Element portalGate;
	public static Element camPortalFinish;
	public static Element portalKeyPlace;
	public static Element portalKeyPlaced;
	public static Element zadnji;
	public static Element pot3;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot6_4;
	public static Element note1;
	public static Element note2;


    /// <summary>
    /// These fixed-length arrays are declared in the same order in which initLevel assigns them.
    /// Each holds copies of the field values at the moment initLevel built it.
    /// </summary>
    public static Element[] empW1nList;
    public static Element[] camBalconyViaList;
    public static Element[] empP4StickList;
    public static Element[] p3PullList;
    public static Element[] p3s31wList;
    public static Element[] p3StickList;
    public static Element[] p4s42wList;
    public static Element[] p2aBList;
    public static Element[] p4SlotList;
    public static Element[] item_pickList;
    public static Element[] noteList;
    public static Element[] p4s31wList;
    public static Element[] p2PullList;
    public static Element[] p2StickList;
    public static Element[] camForkList;
    public static Element[] item_w1nList;
    public static Element[] p2aTokenList;
    public static Element[] secret1_List;
    public static Element[] secret3_List;
    public static Element[] empP5StickList;
    public static Element[] p3s22wList;
    public static Element[] pot1_List;
    public static Element[] potList;
    public static Element[] p1aTokenList;
    public static Element[] p3SlotList;
    public static Element[] p4s41wList;
    public static Element[] empP3StickList;
    public static Element[] p5DoorList;
    public static Element[] pot3_List;
    /// <summary>
    /// The four entries here are the frame holders, not the frames themselves. The frames p1Frame
    /// to p4Frame are not grouped.
    /// </summary>
    public static Element[] empPList;
    public static Element[] camP4ViaList;
    public static Element[] empWList;
    public static Element[] p2s31wList;
    public static Element[] camFork5ViaList;
    public static Element[] item_wList;
    public static Element[] p2s11wList;
    public static Element[] empP1aTokenList;
    public static Element[] p5StickList;
    public static Element[] p2SlotList;
    public static Element[] p4StickList;
    public static Element[] p2s12wList;
    public static Element[] p5PullList;
    public static Element[] p3s32wList;
    public static Element[] p3s21wList;
    public static Element[] p4PullList;
    public static Element[] camGroundViaList;
    public static Element[] p2s32wList;
    public static Element[] secret2_List;
    public static Element[] p4s32wList;
    public static Element[] pot6_List;
    public static Element[] camP3ViaList;
    public static Element[] p1PullList;
    /// <summary>
    /// The five entries here are the numbered cameras only. Via, fork, pick and other camera
    /// elements each have their own fields or arrays.
    /// </summary>
    public static Element[] camPList;
    public static Element[] empP2aBList;
    public static Element[] p1StickList;
}
