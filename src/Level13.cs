/*
 * Runs one level of a Unity puzzle game, with all of its state kept in static fields. init builds
 * that state from the scene elements exposed by LevelBase13, and processEvent reacts to
 * interaction events. Down and DragEnd events turn dragged dials and chest lids. Up events push
 * cameras, use items, pull levers and step the knight pieces, while Update events move elements
 * toward hotspots and test each puzzle's solved condition. Solving one puzzle often unlocks the
 * next through stamped elements, and load and save persist part of the static state in one fixed
 * order.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.IO;

/// <summary>
/// All state is static and shared, so init or load must fill the arrays before processEvent or save
/// dereferences them.
/// </summary>
public class Level13 : LevelBase13 {
	/// <summary>
	/// The values double as item slot indices: Key is 0 and Block is 1. This matches the order of
	/// the offset and pickup arrays passed to initItems and the casts used with takeItem and
	/// usingItem.
	/// </summary>
	private enum Items { Key = 0, Block }
	/// <summary>
	/// These quest names are passed to initQuests and solved through solveQuest with the same
	/// string literals, so renaming one means changing every matching solveQuest call.
	/// </summary>
	private static string[] quests = new string[] {
		"OpenFirstDoor", "SolveKnight1", "SolveKnight2", "OpenLiftButton", "SolvePillars", "GetKnightPiece", "GetKey", "SolveKnight4", "UseKnightPiece", "SolveKnight3", "UseKey"
	};
	/// <summary>
	/// Hotspot sets built by regularHotspots(2) and regularHotspots(4). The code indexes hotspots3
	/// up to 2 and hotspots4 up to 4, and pickHotspot chooses from hotspots4 for the front dials
	/// and the six lower rotations.
	/// </summary>
	private static Hotspot[] hotspots3;
	private static Hotspot[] hotspots4;

	/// <summary>
	/// Pending target for each rotating element; a null entry means the element is idle. Update
	/// moves each element with a non-null entry toward it and clears the entry on arrival. This
	/// array serves r1–r3, and the next three serve the inner objects of each.
	/// </summary>
	private static Hotspot[] rObjectsNextHotspots;
	private static Hotspot[] r1ObjectNextHotspots;
	private static Hotspot[] r2ObjectNextHotspots;
	private static Hotspot[] r3ObjectNextHotspots;

	/// <summary>
	/// Found by name in init and stopped there; it plays once, when the third chest lid first
	/// passes 0.3.
	/// </summary>
	private static ParticleSystem pParticlesSand;
	private static bool didParticles;
	/// <summary>
	/// Set when the rising floor reaches its end, so the trapdoor camera is pushed only one time;
	/// both flags are saved.
	/// </summary>
	private static bool didTrapdorCameraSwitch;

	/// <summary>
	/// The outer elements r1–r3 and, for each one, its three inner objects. setNextRObjectHotspot
	/// picks which inner object turns from the position of its outer element.
	/// </summary>
	private static Element[] rObjects;
	private static Element[] r1Objects;
	private static Element[] r2Objects;
	private static Element[] r3Objects;

	/// <summary>
	/// State of the first knight board: the piece shown now, the ordered targets and their hint
	/// markers, and the inactive markers for targets 2 and later (inactive[j-1] belongs to target
	/// j). It also holds the 20 board cells and one glow overlay per cell. Cell i is board number
	/// i+1 on a grid 5 columns wide and 4 rows high.
	/// </summary>
	private static Element k1CurrentElement;
	private static Element[] k1TargetElements;
	private static Element[] k1TargetElementsHints;
	private static Element[] k1TargetElementsHintsInactive;
	private static Element[] k1Elements;
	private static Element[] k1GlowElements;

	/// <summary>
	/// Same layout for the second board; it only takes input once puzzleCoverLid has been stamped.
	/// </summary>
	private static Element k2CurrentElement;
	private static Element[] k2TargetElements;
	private static Element[] k2TargetElementsHints;
	private static Element[] k2TargetElementsHintsInactive;
	private static Element[] k2Elements;
	private static Element[] k2GlowElements;

	/// <summary>
	/// Third board. k3CurrentElement is set only when the block item is placed, and null entries
	/// mark squares missing from this board.
	/// </summary>
	private static Element k3CurrentElement;
	private static Element[] k3TargetElements;
	private static Element[] k3TargetElementsHints;
	private static Element[] k3TargetElementsHintsInactive;
	private static Element[] k3Elements;
	private static Element[] k3GlowElements;

	/// <summary>
	/// Fourth board, with six ordered targets and a missing square at number 7.
	/// </summary>
	private static Element k4CurrentElement;
	private static Element[] k4TargetElements;
	private static Element[] k4TargetElementsHints;
	private static Element[] k4TargetElementsHintsInactive;
	private static Element[] k4Elements;
	private static Element[] k4GlowElements;

	/// <summary>
	/// Levers that must be tapped in this order; currentSecretIndex counts how many have been
	/// matched so far.
	/// </summary>
	private static Element[] secretSequence;
	private static int currentSecretIndex;

	/// <summary>
	/// Reads fields in exactly the order save writes them: two flags, then four length-prefixed
	/// element arrays. For each board it then reads the current piece followed by five
	/// length-prefixed arrays (targets, hints, inactive hints, cells, glows). It ends with the
	/// secret sequence and its index. A field added to one method must go at the same position in
	/// the other. Hotspot sets, pending moves and the particle system are not read here.
	/// </summary>
	public static void load(BinaryReader reader) {
		didParticles = reader.ReadBoolean();
		didTrapdorCameraSwitch = reader.ReadBoolean();
		rObjects = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < rObjects.Length; i++) {
			rObjects [i] = CameraControls.readElement (reader);
		}
		r1Objects = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < r1Objects.Length; i++) {
			r1Objects [i] = CameraControls.readElement (reader);
		}
		r2Objects = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < r2Objects.Length; i++) {
			r2Objects [i] = CameraControls.readElement (reader);
		}
		r3Objects = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < r3Objects.Length; i++) {
			r3Objects [i] = CameraControls.readElement (reader);
		}
		k1CurrentElement = CameraControls.readElement (reader);
		k1TargetElements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k1TargetElements.Length; i++) {
			k1TargetElements [i] = CameraControls.readElement (reader);
		}
		k1TargetElementsHints = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k1TargetElementsHints.Length; i++) {
			k1TargetElementsHints [i] = CameraControls.readElement (reader);
		}
		k1TargetElementsHintsInactive = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k1TargetElementsHintsInactive.Length; i++) {
			k1TargetElementsHintsInactive [i] = CameraControls.readElement (reader);
		}
		k1Elements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k1Elements.Length; i++) {
			k1Elements [i] = CameraControls.readElement (reader);
		}
		k1GlowElements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k1GlowElements.Length; i++) {
			k1GlowElements [i] = CameraControls.readElement (reader);
		}
		k2CurrentElement = CameraControls.readElement (reader);
		k2TargetElements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k2TargetElements.Length; i++) {
			k2TargetElements [i] = CameraControls.readElement (reader);
		}
		k2TargetElementsHints = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k2TargetElementsHints.Length; i++) {
			k2TargetElementsHints [i] = CameraControls.readElement (reader);
		}
		k2TargetElementsHintsInactive = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k2TargetElementsHintsInactive.Length; i++) {
			k2TargetElementsHintsInactive [i] = CameraControls.readElement (reader);
		}
		k2Elements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k2Elements.Length; i++) {
			k2Elements [i] = CameraControls.readElement (reader);
		}
		k2GlowElements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k2GlowElements.Length; i++) {
			k2GlowElements [i] = CameraControls.readElement (reader);
		}
		k3CurrentElement = CameraControls.readElement (reader);
		k3TargetElements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k3TargetElements.Length; i++) {
			k3TargetElements [i] = CameraControls.readElement (reader);
		}
		k3TargetElementsHints = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k3TargetElementsHints.Length; i++) {
			k3TargetElementsHints [i] = CameraControls.readElement (reader);
		}
		k3TargetElementsHintsInactive = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k3TargetElementsHintsInactive.Length; i++) {
			k3TargetElementsHintsInactive [i] = CameraControls.readElement (reader);
		}
		k3Elements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k3Elements.Length; i++) {
			k3Elements [i] = CameraControls.readElement (reader);
		}
		k3GlowElements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k3GlowElements.Length; i++) {
			k3GlowElements [i] = CameraControls.readElement (reader);
		}
		k4CurrentElement = CameraControls.readElement (reader);
		k4TargetElements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k4TargetElements.Length; i++) {
			k4TargetElements [i] = CameraControls.readElement (reader);
		}
		k4TargetElementsHints = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k4TargetElementsHints.Length; i++) {
			k4TargetElementsHints [i] = CameraControls.readElement (reader);
		}
		k4TargetElementsHintsInactive = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k4TargetElementsHintsInactive.Length; i++) {
			k4TargetElementsHintsInactive [i] = CameraControls.readElement (reader);
		}
		k4Elements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k4Elements.Length; i++) {
			k4Elements [i] = CameraControls.readElement (reader);
		}
		k4GlowElements = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < k4GlowElements.Length; i++) {
			k4GlowElements [i] = CameraControls.readElement (reader);
		}
		secretSequence = new Element[reader.ReadInt32 ()];
		for (int i = 0; i < secretSequence.Length; i++) {
			secretSequence [i] = CameraControls.readElement (reader);
		}
		currentSecretIndex = reader.ReadInt32 ();
	}

	/// <summary>
	/// Mirror of load: every array is written as its Int32 length followed by each entry through
	/// CameraControls.writeElement, and the flags and the secret index are written directly.
	/// </summary>
	public static void save(BinaryWriter writer) {
		writer.Write (didParticles);
		writer.Write (didTrapdorCameraSwitch);
		writer.Write (rObjects.Length);
		for (int i = 0; i < rObjects.Length; i++) {
			CameraControls.writeElement (writer, rObjects [i]);
		}
		writer.Write (r1Objects.Length);
		for (int i = 0; i < r1Objects.Length; i++) {
			CameraControls.writeElement (writer, r1Objects [i]);
		}
		writer.Write (r2Objects.Length);
		for (int i = 0; i < r2Objects.Length; i++) {
			CameraControls.writeElement (writer, r2Objects [i]);
		}
		writer.Write (r3Objects.Length);
		for (int i = 0; i < r3Objects.Length; i++) {
			CameraControls.writeElement (writer, r3Objects [i]);
		}
		CameraControls.writeElement (writer, k1CurrentElement);
		writer.Write (k1TargetElements.Length);
		for (int i = 0; i < k1TargetElements.Length; i++) {
			CameraControls.writeElement (writer, k1TargetElements [i]);
		}
		writer.Write (k1TargetElementsHints.Length);
		for (int i = 0; i < k1TargetElementsHints.Length; i++) {
			CameraControls.writeElement (writer, k1TargetElementsHints [i]);
		}
		writer.Write (k1TargetElementsHintsInactive.Length);
		for (int i = 0; i < k1TargetElementsHintsInactive.Length; i++) {
			CameraControls.writeElement (writer, k1TargetElementsHintsInactive [i]);
		}
		writer.Write (k1Elements.Length);
		for (int i = 0; i < k1Elements.Length; i++) {
			CameraControls.writeElement (writer, k1Elements [i]);
		}
		writer.Write (k1GlowElements.Length);
		for (int i = 0; i < k1GlowElements.Length; i++) {
			CameraControls.writeElement (writer, k1GlowElements [i]);
		}
		CameraControls.writeElement (writer, k2CurrentElement);
		writer.Write (k2TargetElements.Length);
		for (int i = 0; i < k2TargetElements.Length; i++) {
			CameraControls.writeElement (writer, k2TargetElements [i]);
		}
		writer.Write (k2TargetElementsHints.Length);
		for (int i = 0; i < k2TargetElementsHints.Length; i++) {
			CameraControls.writeElement (writer, k2TargetElementsHints [i]);
		}
		writer.Write (k2TargetElementsHintsInactive.Length);
		for (int i = 0; i < k2TargetElementsHintsInactive.Length; i++) {
			CameraControls.writeElement (writer, k2TargetElementsHintsInactive [i]);
		}
		writer.Write (k2Elements.Length);
		for (int i = 0; i < k2Elements.Length; i++) {
			CameraControls.writeElement (writer, k2Elements [i]);
		}
		writer.Write (k2GlowElements.Length);
		for (int i = 0; i < k2GlowElements.Length; i++) {
			CameraControls.writeElement (writer, k2GlowElements [i]);
		}
		CameraControls.writeElement (writer, k3CurrentElement);
		writer.Write (k3TargetElements.Length);
		for (int i = 0; i < k3TargetElements.Length; i++) {
			CameraControls.writeElement (writer, k3TargetElements [i]);
		}
		writer.Write (k3TargetElementsHints.Length);
		for (int i = 0; i < k3TargetElementsHints.Length; i++) {
			CameraControls.writeElement (writer, k3TargetElementsHints [i]);
		}
		writer.Write (k3TargetElementsHintsInactive.Length);
		for (int i = 0; i < k3TargetElementsHintsInactive.Length; i++) {
			CameraControls.writeElement (writer, k3TargetElementsHintsInactive [i]);
		}
		writer.Write (k3Elements.Length);
		for (int i = 0; i < k3Elements.Length; i++) {
			CameraControls.writeElement (writer, k3Elements [i]);
		}
		writer.Write (k3GlowElements.Length);
		for (int i = 0; i < k3GlowElements.Length; i++) {
			CameraControls.writeElement (writer, k3GlowElements [i]);
		}
		CameraControls.writeElement (writer, k4CurrentElement);
		writer.Write (k4TargetElements.Length);
		for (int i = 0; i < k4TargetElements.Length; i++) {
			CameraControls.writeElement (writer, k4TargetElements [i]);
		}
		writer.Write (k4TargetElementsHints.Length);
		for (int i = 0; i < k4TargetElementsHints.Length; i++) {
			CameraControls.writeElement (writer, k4TargetElementsHints [i]);
		}
		writer.Write (k4TargetElementsHintsInactive.Length);
		for (int i = 0; i < k4TargetElementsHintsInactive.Length; i++) {
			CameraControls.writeElement (writer, k4TargetElementsHintsInactive [i]);
		}
		writer.Write (k4Elements.Length);
		for (int i = 0; i < k4Elements.Length; i++) {
			CameraControls.writeElement (writer, k4Elements [i]);
		}
		writer.Write (k4GlowElements.Length);
		for (int i = 0; i < k4GlowElements.Length; i++) {
			CameraControls.writeElement (writer, k4GlowElements [i]);
		}
		writer.Write (secretSequence.Length);
		for (int i = 0; i < secretSequence.Length; i++) {
			CameraControls.writeElement (writer, secretSequence [i]);
		}
		writer.Write (currentSecretIndex);
	}

	public static void init() {
		CameraControls.cameraDistanceThreshold = 150f;
		initLevel();

		// Slot n takes offset n and pickup element n, so both arrays must follow the order of the
		// Items enum.
		initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset(0, 0, 0, 165.1f, 127.2f, 42.8f, 25), //key
			new ItemTransformOffset(0, 0, 0, -83.3f, 142.2f, 0, 38) //block
		}, new Element[] {
			item_portalKeyPickup,
			item_block3,
		});

		initQuests(quests, new string[] {
			"OpenFirstDoor", "SolveKnight1", "SolveKnight2", "OpenLiftButton", "SolvePillars", "GetKnightPiece", "GetKey", "SolveKnight4", "UseKnightPiece", "SolveKnight3", "UseKey"
		});

		//Fix fttf zoomout
		frontInZoom.usable = false;

		// Cleared so that the trapdoor camera switch can fire once the floor rises.
		didTrapdorCameraSwitch = false;

		// hotspots3 indices 0 to 2 serve the outer pillar elements. hotspots4 indices 1 to 4 serve
		// the inner objects and the random start of the lower rotations.
		hotspots3 = regularHotspots(2);
		hotspots4 = regularHotspots(4);

		//RObject set-up
		rObjects = new Element[] { r1, r2, r3 };
		r1Objects = new Element[] { r1o1, r1o2, r1o3 };
		r2Objects = new Element[] { r2o1, r2o2, r2o3 };
		r3Objects = new Element[] { r3o1, r3o2, r3o3 };

		// Every pending slot starts null, meaning nothing moves. The lengths follow the element
		// arrays (3 each), which the Update loop relies on when it walks the r1, r2 and r3 slots
		// with one index.
		rObjectsNextHotspots = new Hotspot[rObjects.Length];
		r1ObjectNextHotspots = new Hotspot[r1Objects.Length];
		r2ObjectNextHotspots = new Hotspot[r2Objects.Length];
		r3ObjectNextHotspots = new Hotspot[r3Objects.Length];

		//Front Door Rotations
		CameraControls.setElementAxis(fd1, Vector3.up, RepeatMode.Repeat);
		// The four front dials turn about the up axis, and the six lower rotations below turn
		// about the forward axis.
		CameraControls.setElementAxis(fd2, Vector3.up, RepeatMode.Repeat);
		CameraControls.setElementAxis(fd3, Vector3.up, RepeatMode.Repeat);
		CameraControls.setElementAxis(fd4, Vector3.up, RepeatMode.Repeat);

		CameraControls.setElementAxis(LRotation1, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis(LRotation2, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis(LRotation3, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis(LRotation4, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis(LRotation5, Vector3.forward, RepeatMode.Repeat);
		CameraControls.setElementAxis(LRotation6, Vector3.forward, RepeatMode.Repeat);

		//Set Up Random
		LRotation1.current = LRotation1.commited = hotspots4[UnityEngine.Random.Range(1, 3)].position;
		// Random.Range with int arguments excludes its upper bound, so each rotation starts on
		// hotspots4[1] or hotspots4[2], never on index 0. The lift puzzle is solved only when all
		// six read current 0.
		LRotation2.current = LRotation2.commited = hotspots4[UnityEngine.Random.Range(1, 3)].position;
		LRotation3.current = LRotation3.commited = hotspots4[UnityEngine.Random.Range(1, 3)].position;
		LRotation4.current = LRotation4.commited = hotspots4[UnityEngine.Random.Range(1, 3)].position;
		LRotation5.current = LRotation5.commited = hotspots4[UnityEngine.Random.Range(1, 3)].position;
		LRotation6.current = LRotation6.commited = hotspots4[UnityEngine.Random.Range(1, 3)].position;

		//Knight puzzle 1
		k1CurrentElement = k1o19;
		// One target and no inactive markers, so reaching k1o1 finishes this board on the spot:
		// index 0 is also the last hint.
		k1TargetElements = new Element[] {k1o1};
		k1TargetElementsHints = new Element[] {k1Target1};
		k1TargetElementsHintsInactive = new Element[] {};
		k1Elements = new Element[] {k1o1, k1o2, k1o3, k1o4, k1o5, k1o6, k1o7, k1o8, k1o9, k1o10, k1o11, k1o12, k1o13, k1o14, k1o15, k1o16, k1o17, k1o18, k1o19, k1o20};
		k1GlowElements = new Element[] {k1o1Glow, k1o2Glow, k1o3Glow, k1o4Glow, k1o5Glow, k1o6Glow, k1o7Glow, k1o8Glow, k1o9Glow, k1o10Glow, k1o11Glow, k1o12Glow, k1o13Glow, k1o14Glow, k1o15Glow, k1o16Glow, k1o17Glow, k1o18Glow, k1o19Glow, k1o20Glow};

		// Hides every cell except the starting piece and every glow overlay before the first set
		// of moves is lit.
		for (int i = 0; i < k1Elements.Length; i++) {
			if (k1Elements [i] != k1CurrentElement) {
				k1Elements [i].visible = false;
			}
			k1GlowElements [i].visible = false;

		}

		// Worked example: from 19 (row 3, column 4) the offsets give 8, 10, 12, 16, 22, 26, 28 and
		// 30. 16 shares row 3 and the last four exceed 20, so glows 8, 10 and 12 light.
		setGlowingPiecesknightBoard(19, k1GlowElements, k1Elements, k1TargetElementsHintsInactive, k1TargetElements);

		//Knight puzzle 2
		k2CurrentElement = k2o8;
		// Two ordered targets. Only the first hint starts visible, and k2Target2Inactive stays
		// visible until k2o3 is reached, which keeps k2o18 from glowing before then.
		k2TargetElements = new Element[] {k2o3, k2o18};
		k2TargetElementsHints = new Element[] {k2Target1, k2Target2};
		// Starting at 1 keeps the first hint visible; handleKnightPuzzle counts a target only
		// while its hint is visible.
		for (int i = 1; i < k2TargetElementsHints.Length; i++) {
			k2TargetElementsHints [i].visible = false;
		}
		k2TargetElementsHintsInactive = new Element[] {k2Target2Inactive};
		k2Elements = new Element[] {k2o1, k2o2, k2o3, k2o4, k2o5, k2o6, k2o7, k2o8, k2o9, k2o10, k2o11, k2o12, k2o13, k2o14, k2o15, k2o16, k2o17, k2o18, k2o19, k2o20};
		k2GlowElements = new Element[] {k2o1Glow, k2o2Glow, k2o3Glow, k2o4Glow, k2o5Glow, k2o6Glow, k2o7Glow, k2o8Glow, k2o9Glow, k2o10Glow, k2o11Glow, k2o12Glow, k2o13Glow, k2o14Glow, k2o15Glow, k2o16Glow, k2o17Glow, k2o18Glow, k2o19Glow, k2o20Glow};

		for (int i = 0; i < k2Elements.Length; i++) {
			if (k2Elements [i] != k2CurrentElement) {
				k2Elements [i].visible = false;
			}
			k2GlowElements [i].visible = false;

		}

		// From 8 (row 1, column 3) the candidates are -3, -1, 1, 5, 11, 15, 17 and 19. The two
		// non-positive ones are dropped, leaving six glows, none of which is a target yet.
		setGlowingPiecesknightBoard(8, k2GlowElements, k2Elements, k2TargetElementsHintsInactive, k2TargetElements);


		//Knight puzzle 3
		k3TargetElements = new Element[] {k3o8};
		// No current piece and no glow call here: the board stays blank until the block item is
		// placed on blockPlacement.
		k3TargetElementsHints = new Element[] {k3Target1};
		k3TargetElementsHintsInactive = new Element[] {};
		// Null entries are squares absent from this board (numbers 4, 5, 6, 11, 12, 18 and 20).
		// Every loop over these arrays checks for null, and setGlowingPiecesknightBoard never
		// lights a null glow.
		k3Elements = new Element[] {k3o1, k3o2, k3o3, null, null, null, k3o7,k3o8, k3o9, k3o10, null, null, k3o13, k3o14, k3o15, k3o16, k3o17, null, k3o19, null};
		k3GlowElements = new Element[] {k3o1Glow, k3o2Glow, k3o3Glow, null, null, null, k3o7Glow, k3o8Glow, k3o9Glow, k3o10Glow, null, null, k3o13Glow, k3o14Glow, k3o15Glow, k3o16Glow, k3o17Glow, null, k3o19Glow, null};

		// No cell is exempt from hiding, since this board has no current piece yet.
		for (int i = 0; i < k3Elements.Length; i++) {
			if (k3Elements [i] != null) {
				k3Elements [i].visible = false;
			}
			if (k3GlowElements [i] != null) {
				k3GlowElements [i].visible = false;
			}
		}

		//Knight puzzle 4
		k4CurrentElement = k4o18;
		// Six ordered targets: target j (j of 1 or more) cannot glow until target j-1 has been
		// reached and the marker at inactive[j-1] hidden.
		k4TargetElements = new Element[] {k4o17, k4o6, k4o13, k4o14, k4o10, k4o3};
		k4TargetElementsHints = new Element[] {k4Target1, k4Target2, k4Target3, k4Target4, k4Target5, k4Target6};
		k4TargetElementsHintsInactive = new Element[] {k4Target2Inactive, k4Target3Inactive, k4Target4Inactive, k4Target5Inactive, k4Target6Inactive};
		for (int i = 1; i < k4TargetElementsHints.Length; i++) {
			k4TargetElementsHints [i].visible = false;
		}
		k4Elements = new Element[] {k4o1, k4o2, k4o3, k4o4, k4o5, k4o6, null, k4o8, k4o9, k4o10, k4o11, k4o12, k4o13, k4o14, k4o15, k4o16, k4o17, k4o18, k4o19, k4o20};
		k4GlowElements = new Element[] {k4o1Glow, k4o2Glow, k4o3Glow, k4o4Glow, k4o5Glow, k4o6Glow, null, k4o8Glow, k4o9Glow, k4o10Glow, k4o11Glow, k4o12Glow, k4o13Glow, k4o14Glow, k4o15Glow, k4o16Glow, k4o17Glow, k4o18Glow, k4o19Glow, k4o20Glow};

		for (int i = 0; i < k4Elements.Length; i++) {
			if (k4Elements [i] != null && k4Elements [i] != k4CurrentElement) {
				k4Elements [i].visible = false;
			}
			if (k4GlowElements [i] != null) {
				k4GlowElements [i].visible = false;
			}
		}

		// From 18 (row 3, column 3) the candidates are 7, 9, 11 and 15. Cell 7 is null on this
		// board, so only 9, 11 and 15 glow.
		setGlowingPiecesknightBoard(18, k4GlowElements, k4Elements, k4TargetElementsHintsInactive, k4TargetElements);

		//Cameras
		camDownMiddle.cameraType = camDownMiddle2.cameraType = camChestsDown.cameraType = CameraType.LookLeftST;
		camRotPuzzleHint.cameraType = camRotPuzzle.cameraType = CameraType.LookRightST;
		camMiddleUp.cameraType = CameraType.LookX200;

		//Special Interactions
		buttonLift.usable = false;

		secretSequence = new Element[] {l2Down, l2Up, l3Down, l3Up, l1Up, l1Down};
		currentSecretIndex = 0;

		// note3 stays unusable until the whole lever sequence has been matched.
		note3.usable = false;

		//Portal Room
		LevelBase.portalParticles = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("PortalParticles"));
		// Instantiated from the Resources folder and attached under portalEnergy with local values
		// kept (SetParent with false). It stays inactive until the key is placed.
		LevelBase.portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
		LevelBase.portalParticles.SetActive(false);

		// The chest key, the portal energy and the portal stay hidden or disabled until the key
		// item is used on placeKey.
		chestKey.visible = false;
		portalEnergy.visible = false;
		portal.usable = false;

		//Sounds
		chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert, false, 50, 70);
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70);

		foreach (Element e in fdList) {
			e.soundSlide = new Sound (AudioLib.stoneSlide, true, 50, 70);
		}

		frontDoor2.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 70, 90);

		//k1oList
		for (int i = 0; i < k1oList.Length; i++) {
			k1oList[i].soundActivate = new Sound (AudioLib.stoneClickShort, false, 50, 70);
		}
		// Only glows whose index leaves 0 or 3 when divided by 6 get a click from this loop.
		// Indices 0, 6, 12 and 18 take the 0.1–0.2 variant, and 3, 9 and 15 take the 0.25–0.35
		// variant. The same pattern is repeated for the other three boards.
		for (int i = 0; i < k1GlowElements.Length; i++) {
			if (k1GlowElements[i]!= null) {
				if (i % 6 == 0) {
					k1GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.1F, 0.2F);
				} else if (i % 6 == 3) {
					k1GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.25F, 0.35F);
				} 
			}
		}

		puzzleCoverLid.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 90, 150);

		//k2oList
		for (int i = 0; i < k2oList.Length; i++) {
			k2oList[i].soundActivate = new Sound (AudioLib.stoneClickShort, false, 50, 70);
		}
		for (int i = 0; i < k2GlowElements.Length; i++) {
			if (k2GlowElements[i]!= null) {
				if (i % 6 == 0) {
					k2GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.1F, 0.2F);
				} else if (i % 6 == 3) {
					k2GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.25F, 0.35F);
				} 
			}
		}

		bridge2.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 70, 100);

		//R
		foreach (Element e in LRotationList) {
			e.soundSlide = new Sound (AudioLib.stoneSlide, true, 5, 30);
		}

		buttonLift.soundSlide = new Sound (AudioLib.stoneSlide, true, 50, 100);
		movingMiddleUpFloor.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 50, 70);

		//Lever
		l1Up.soundSlide = new Sound (AudioLib.lever, true, 50, 70, 0.6f);
		l2Up.soundSlide = new Sound (AudioLib.lever, true, 50, 70, 0.6f);
		l3Up.soundSlide = new Sound (AudioLib.lever, true, 50, 70, 0.6f);
		l3Down.soundSlide = new Sound (AudioLib.lever, true, 50, 70, 0.6f);
		l2Down.soundSlide = new Sound (AudioLib.lever, true, 50, 70, 0.6f);
		l1Down.soundSlide = new Sound (AudioLib.lever, true, 50, 70, 0.6f);

		//Button
		foreach (Element e in bList) {
			e.soundSlide = new Sound (AudioLib.stoneSlide, true, 20, 70);
		}

		//rObjects
		r1o2.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200, 0.6F);
		r1o1.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200, 0.6F);
		r1o3.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200, 0.6F);

		r2o3.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200, 0.6F);
		r2o1.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200, 0.6F);
		r2o2.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200, 0.6F);

		r3o2.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200, 0.6F);
		r3o1.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200, 0.6F);
		r3o3.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200, 0.6F);

		r1.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 30, 170);
		r2.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 30, 170);
		r3.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 30, 170);

		//k3oList
		for (int i = 0; i < k3oList.Length; i++) {
			k3oList[i].soundActivate = new Sound (AudioLib.stoneClickShort, false, 50, 70);
		}
		for (int i = 0; i < k3GlowElements.Length; i++) {
			if (k3GlowElements[i]!= null) {
				if (i % 6 == 0) {
					k3GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.1F, 0.2F);
				} else if (i % 6 == 3) {
					k3GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.25F, 0.35F);
				} 
			}
		}
			
		//k4oList
		for (int i = 0; i < k4oList.Length; i++) {
			k4oList[i].soundActivate = new Sound (AudioLib.stoneClickShort, false, 50, 70);
		}
		for (int i = 0; i < k4GlowElements.Length; i++) {
			if (k4GlowElements[i]!= null) {
				if (i % 6 == 0) {
					k4GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.1F, 0.2F);
				} else if (i % 6 == 3) {
					k4GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort, 0.25F, 0.35F);
				} 
			}
		}

		lock1.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200);
		lock3.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200);
		lock4.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 100, 200);

		chestLid_2.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.7F);
		chestLid_3.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.7F);
		chestLid_4.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 70, 0.7F);

		door2.soundSlide = new Sound (AudioLib.hugeStoneSlide, true, 100, 200);
		flap.soundSlide = new Sound (AudioLib.stoneCaseSlide, true, 50, 200, 0.6F);
			
		//Particles
		pParticlesSand = GameObject.Find("PParticlesSand").GetComponent<ParticleSystem>();
		// Stopped straight away so the sand only appears when the third chest lid opens, with
		// didParticles cleared alongside.
		pParticlesSand.Stop();
		didParticles = false;

		//Footsteps
		initMovementSounds (new CameraPairSound(null, camMain, new Sound (AudioLib.sandWalk, true, 50, 70)),
							new CameraPairSound(camMain, camFrontDoor, new Sound (AudioLib.sandRun, true, 50, 70)),
							new CameraPairSound(camFrontDoor, camMiddleUp, new Sound (AudioLib.sandRun, true, 50, 70)),
							new CameraPairSound(camMiddleUp, camk2, new Sound (AudioLib.sandWalk, true, 50, 70)),
							new CameraPairSound(camMiddleUp, camk1, new Sound (AudioLib.sandWalk, true, 50, 70)),
							new CameraPairSound(camMiddleUp, camOverTheBridge, new Sound (AudioLib.stoneRun, true, 50, 70)),
							new CameraPairSound(camOverTheBridge, camLRotation, new Sound (AudioLib.sandStoneWalk, true, 50, 70)),
							new CameraPairSound(camOverTheBridge, camChestForward, new Sound (AudioLib.sandStoneWalk, true, 50, 70)),
							
							new CameraPairSound(camChestForward, camDownMiddle, new Sound (AudioLib.sandStoneWalk, true, 50, 70)),
							new CameraPairSound(camDownMiddle, camRotPuzzle, new Sound (AudioLib.sandWalk, true, 50, 70)),
							new CameraPairSound(camDownMiddle, camRotPuzzleHint, new Sound (AudioLib.sandRun, true, 50, 70)),
							new CameraPairSound(camDownMiddle, camDownMiddle2, new Sound (AudioLib.sandWalk, true, 50, 70)),
							new CameraPairSound(camDownMiddle2, camk3, new Sound (AudioLib.sandStoneRun, true, 50, 70)),
							new CameraPairSound(camDownMiddle2, camChestsRoomEnter, new Sound (AudioLib.sandWalk, true, 50, 70)),
							new CameraPairSound(camChestsRoomEnter, camChestsDown, new Sound (AudioLib.sandRun, true, 50, 70)),
							new CameraPairSound(camChestsDown, camChest_2, new Sound (AudioLib.sandRun, true, 50, 70)),
							new CameraPairSound(camChestsDown, camChest_3, new Sound (AudioLib.sandRun, true, 50, 70)),
							new CameraPairSound(camChestsDown, camChest_4, new Sound (AudioLib.sandRun, true, 50, 70)),
							new CameraPairSound(camChestsRoomEnter, camChestsTop, new Sound (AudioLib.stoneWalk, true, 50, 70)),
							new CameraPairSound(camChestsTop, camk4, new Sound (AudioLib.stoneWalk, true, 50, 70)),
							new CameraPairSound(camDownMiddle2, camEnd, new Sound (AudioLib.stoneRun, true, 50, 70)),
							new CameraPairSound(camTrapdorDown, camDownMiddle, new Sound (AudioLib.stoneWalk, true, 50, 70))
			);

		// Each footstep entry above pairs two cameras with a looped walk or run sound, and the
		// first entry has no first camera. camMain then becomes the first camera on the stack.
		CameraControls.pushCamera (camMain);
	}

	/// <summary>
	/// The three type checks are independent. Down and DragEnd turn dragged elements, Up handles
	/// taps, and Update runs per-frame movement and the solved checks.
	/// </summary>
	public static void processEvent(InteractionEventType type) {
		if(type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
			// True only for DragEnd, and passed along to each stateOffset call.
			bool end = type == InteractionEventType.DragEnd;

			if(fd1.focused) {
				// Horizontal pointer movement, scaled by 0.3 and negated, becomes the offset for
				// the four front dials and the six lower rotations.
				stateOffset(fd1, -CameraControls.difference.x * 0.3f, end);
			}
			if(fd2.focused) {
				stateOffset(fd2, -CameraControls.difference.x * 0.3f, end);
			}
			if(fd3.focused) {
				stateOffset(fd3, -CameraControls.difference.x * 0.3f, end);
			}
			if(fd4.focused) {
				stateOffset(fd4, -CameraControls.difference.x * 0.3f, end);
			}
				
			if(LRotation1.focused) {
				stateOffset(LRotation1, -CameraControls.difference.x * 0.3f, end);
			}
			if(LRotation2.focused) {
				stateOffset(LRotation2, -CameraControls.difference.x * 0.3f, end);
			}
			if(LRotation3.focused) {
				stateOffset(LRotation3, -CameraControls.difference.x * 0.3f, end);
			}
			if(LRotation4.focused) {
				stateOffset(LRotation4, -CameraControls.difference.x * 0.3f, end);
			}
			if(LRotation5.focused) {
				stateOffset(LRotation5, -CameraControls.difference.x * 0.3f, end);
			}
			if(LRotation6.focused) {
				stateOffset(LRotation6, -CameraControls.difference.x * 0.3f, end);
			}

			if(chestLid_2.focused) {
				// Lids 2 and 4 follow negated vertical movement and lid 3 follows horizontal
				// movement. Once commited passes 0.6, the lid is stamped fully open to 1 and made
				// unusable, so it cannot be dragged back.
				stateOffset(chestLid_2, -CameraControls.difference.y, end);

				if(chestLid_2.commited > 0.6F) {
					stampNow (chestLid_2, 1, 0);
					chestLid_2.usable = false;
				}
			}

			if(chestLid_3.focused) {
				stateOffset(chestLid_3, CameraControls.difference.x, end);

				if(chestLid_3.commited > 0.6F) {
					stampNow (chestLid_3, 1, 0);
					chestLid_3.usable = false;
				}

				// Fires the first time lid 3's current exceeds 0.3, which can happen before the
				// lid commits; didParticles stops a second Play.
				if(!didParticles && chestLid_3.current > 0.3F) {
					didParticles = true;
					pParticlesSand.Play();
				}
			}

			if(chestLid_4.focused) {
				stateOffset(chestLid_4, -CameraControls.difference.y, end);

				if (chestLid_4.commited > 0.6F) {
					stampNow (chestLid_4, 1, 0);
					chestLid_4.usable = false;
				}
			}
		}

		if(type == InteractionEventType.Up) {

			// Each zoom spot pushes its camera. The bridge and secret door spots also need bridge2
			// or door1 to be stamped, which happens when the second knight board is solved or all
			// four locks reach 1.
			if(frontDoorZoom.focused) {
				CameraControls.pushCamera (camFrontDoor);
			}
				
			if(frontInZoom.focused) {
				CameraControls.pushCamera (camMiddleUp);
			}
				
			if(downMiddleZoom.focused) {
				CameraControls.pushCamera(camDownMiddle);
			}
				
			if (downMiddle2Zoom.focused) {
				CameraControls.pushCamera (camDownMiddle2);
			}

			if(rotPuzzleHintZoom.focused) {
				CameraControls.pushCamera (camRotPuzzleHint, rotPuzzleHintZoomVia);
			}

			if(rotPuzzleZoom.focused) {
				CameraControls.pushCamera (camRotPuzzle, rotPuzzleZoomVia);
			}

			if(k1Zoom.focused) {
				CameraControls.pushCamera (camk1);
			}

			if(k2Zoom.focused) {
				CameraControls.pushCamera (camk2);
			}

			if(overTheBridgeZoom.focused && wasStamped(bridge2)) {
				CameraControls.pushCamera (camOverTheBridge);
			}

			if(LRotationZoom.focused) {
				CameraControls.pushCamera (camLRotation);
			}

			if(chestForwardZoom.focused) {
				CameraControls.pushCamera (camChestForward);
			}

			if (chestRoomEnterZoom.focused) {
				CameraControls.pushCamera (camChestsRoomEnter);
			}

			if(chestsDownZoom.focused) {
				CameraControls.pushCamera (camChestsDown);
			}

			if(chestsStepsLeftZoom.focused) {
				CameraControls.pushCamera (camChestsTop, camChestsTopVia, 0.7f);
			}

			if(cubesPuzzleEnterZoom.focused) {
				CameraControls.pushCamera (camk3, null, 1.5f);
			}

			if(secretDoorZoom.focused && wasStamped(door1)) {
				CameraControls.pushCamera (camEnd, camEndVia, 1.5f);
			}

			if(chests_2_Zoom.focused) {
				CameraControls.pushCamera (camChest_2);
			}

			if(chests_3_Zoom.focused) {
				CameraControls.pushCamera (camChest_3);
			}

			if(chests_4_Zoom.focused) {
				CameraControls.pushCamera (camChest_4);
			}

			if(k4Zoom.focused) {
				CameraControls.pushCamera (camk4);
			}


			// Picking up the block solves GetKnightPiece; using it on blockPlacement puts the
			// third board's piece on number 16.
			if(item_block3.focused) {
				CameraControls.takeItem (item_block3, (int) Items.Block);
				solveQuest ("GetKnightPiece");
			}

			if(usingItem((int) Items.Block) && blockPlacement.hit) {
				blockPlacement.visible = false;
				k3CurrentElement = k3o16;
				k3CurrentElement.visible = true;
				// From 16 (row 3, column 1): 5 is four columns away, 9 is three columns away and
				// 19 shares the row, so only 7 and 13 light, and neither is the target k3o8.
				setGlowingPiecesknightBoard(16, k3GlowElements, k3Elements, k3TargetElementsHintsInactive, k3TargetElements);

				CameraControls.removeUsedItem();

				solveQuest("UseKnightPiece");
			}

			// Picking up the key fills the Key slot and solves GetKey.
			if (item_portalKeyPickup.focused) {
				CameraControls.takeItem (item_portalKeyPickup, (int)Items.Key);
				solveQuest ("GetKey");
			}

			if(portal.focused) {
				CameraControls.finishLevel(camThroughPortal);

				//Prevent sound fro the portal
				portal.soundLoop.source.mute = true;
			}


			// The key counts only if placeKey was hit and stampNow on chestKey reports success.
			// The portal then becomes usable, placeKey is disabled so the key cannot be placed
			// twice, the item is removed, and the portal visuals turn on.
			if(usingItem((int) Items.Key)) {
				if(placeKey.hit && stampNow(chestKey, 2, 0)) {
					portal.usable = true;
					placeKey.usable = false;

					CameraControls.removeUsedItem();

					chestKey.visible = true;
					portalEnergy.visible = true;

					// Unity's object-to-bool test skips activation when the particle object is
					// missing or destroyed.
					if(LevelBase.portalParticles) {
						LevelBase.portalParticles.SetActive(true);
					}

					solveQuest ("UseKey");
				}
			}
				
			if(buttonLift.focused) {
				// The cap rises from 0.5, set when the lower rotations were solved, to 1 before
				// the stamp. The floor is raised only when stampNow reports success.
				buttonLift.max = 1;
				if(stampNow(buttonLift, 1, 0)) {
					//Trapdor coming up (needed limit because of 2 camera calls)
					stampNow(movingMiddleUpFloor, 0.25f, 0.75f);
					CameraControls.limitCameraStackFromHere ();
				}
			}

			//Lever Pull
			if(l1Down.focused) {
				// Each lever or button toggles: below 0.5 it is stamped toward +1, otherwise
				// toward -1. Levers l2, l1 and l3 step outer elements r1, r2 and r3 down or up,
				// and buttons b2, b1 and b3 turn an inner object of the same outer element. The
				// else-if chain handles one of them per event.
				stampNow(l1Down,l1Down.current < 0.5f ? +1: -1);
				setNextRHotspot (1, false);
			} else if(b1.focused) {
				stampNow(b1,b1.current <   0.5f ? +1: -1);
				setNextRObjectHotspot (1);
			} else if(l1Up.focused) {
				stampNow(l1Up,l1Up.current <   0.5f ? +1: -1);
				setNextRHotspot (1, true);
			} else if(l2Down.focused) {
				stampNow(l2Down,l2Down.current < 0.5f ? +1: -1);
				setNextRHotspot (0, false);
			} else if(b2.focused) {
				stampNow(b2,b2.current <  0.5f ? +1: -1);
				setNextRObjectHotspot (0);
			} else if(l2Up.focused) {
				stampNow(l2Up,l2Up.current <   0.5f ? +1: -1);
				setNextRHotspot (0, true);
			} else if(l3Down.focused) {
				stampNow(l3Down,l3Down.current <   0.5f ? +1: -1);
				setNextRHotspot (2, false);
			} else if(b3.focused) {
				stampNow(b3,b3.current <   0.5f ? +1: -1);
				setNextRObjectHotspot (2);
			} else if(l3Up.focused) {
				stampNow(l3Up,l3Up.current <   0.5f ? +1: -1);
				setNextRHotspot (2, true);
			}
			// Takes the first focused lever of the sequence. If its position equals the number
			// already matched, the count grows; otherwise it resets to 0, even when the lever is
			// the sequence's first one. For example, l2Down, l2Up and then l2Down again gives 1, 2
			// and then 0.
			for (int i = 0; i < secretSequence.Length; i++) {
			if(secretSequence[i].focused) {
					if (currentSecretIndex == i) {
						currentSecretIndex++;
					} else {
						currentSecretIndex = 0;
					}
					break;
				}
			}

			//Left-side Lever puzzle
			if(currentSecretIndex == secretSequence.Length && !wasStamped(flap)) {
				stampNow(flap, 1, 0.5F);
				CameraControls.showActionCamera(camActionFlap, 2, 0.25F, 0.5F);

				note3.usable = true;
			}

			// Knight input is handled only when the camera on top of the stack is a board camera,
			// matched by the name of its reference.
			if(CameraControls.cameraStack.Count > 0) {
				string stackCheck = CameraControls.cameraStack[CameraControls.cameraStack.Count-1].reference.name;

				if (stackCheck == "camk1") {
					//Puzzle
					int targetIndex;
					int currentElementIndex;
					// targetIndex is the ordered target just reached, or -1. currentElementIndex
					// is the cell of the tapped glow, or -1 when none was tapped.
					targetIndex = handleKnightPuzzle(k1GlowElements, k1Elements, out currentElementIndex, k1TargetElements, k1TargetElementsHints);

					// change stays true only for the last target. An earlier target instead
					// reveals the next hint and hides the inactive marker that kept the next
					// target from glowing.
					bool change = true;
					if (targetIndex != -1) {
						// Hiding the hint means handleKnightPuzzle cannot return this target index
						// again.
						k1TargetElementsHints [targetIndex].visible = false;
						if (targetIndex < k1TargetElementsHints.Length - 1) {
							k1TargetElementsHints [targetIndex + 1].visible = true;
							k1TargetElementsHintsInactive [targetIndex].visible = false;
							change = false;
						}

						if (change) {
							//Solved (but you may still need to complete the next one)
							for (int i = 0; i < k1GlowElements.Length; i++) {
								k1GlowElements [i].visible = false;
							}
							// Solving the first board stamps puzzleCoverLid, which the camk2
							// branch requires before it takes input.
							stampNow (puzzleCoverLid, 1, 0.75f);

							CameraControls.showActionCamera(camActionk1, 2, 0.25F, 0.5F);

							solveQuest ("SolveKnight1");
						}
					}


					// The piece moves to the tapped cell. Glows are relit from its 1-based number
					// unless this move just solved the board, in which case they stay hidden.
					if (currentElementIndex != -1) {
						k1CurrentElement.visible = false;
						k1CurrentElement = k1Elements [currentElementIndex];
						k1CurrentElement.visible = true;

						if (change && targetIndex != -1) {
							//Solved
						} else {
							setGlowingPiecesknightBoard (currentElementIndex + 1, k1GlowElements, k1Elements, k1TargetElementsHintsInactive, k1TargetElements);
						}
					}

				} else if (stackCheck == "camk2") {
					// The second board ignores taps until the first board's lid is stamped.
					if (wasStamped (puzzleCoverLid)) {
						//Puzzle
						int targetIndex;
						int currentElementIndex;
						targetIndex = handleKnightPuzzle (k2GlowElements, k2Elements, out currentElementIndex, k2TargetElements, k2TargetElementsHints);

						bool change = true;
						if (targetIndex != -1) {
							k2TargetElementsHints [targetIndex].visible = false;
							if (targetIndex < k2TargetElementsHints.Length - 1) {
								k2TargetElementsHints [targetIndex + 1].visible = true;
								k2TargetElementsHintsInactive [targetIndex].visible = false;
								change = false;
							}

							if (change) {
								//Solved (but you may still need to complete the next one)
								for (int i = 0; i < k2GlowElements.Length; i++) {
									k2GlowElements [i].visible = false;
								}
								// bridge2 is the element that overTheBridgeZoom checks before
								// pushing its camera.
								stampNow (bridge2, 1, 2);

								CameraControls.showActionCamera(camActionk2, 2, 0.25F, 0.5F);

								solveQuest ("SolveKnight2");
							}
						}

						if (currentElementIndex != -1) {
							k2CurrentElement.visible = false;
							k2CurrentElement = k2Elements [currentElementIndex];
							k2CurrentElement.visible = true;

							if (change && targetIndex != -1) {
								//Solved
							} else {
								setGlowingPiecesknightBoard (currentElementIndex + 1, k2GlowElements, k2Elements, k2TargetElementsHintsInactive, k2TargetElements);
							}
						}
					}
				} else if (stackCheck == "camk3") {
					//Puzzle
					int targetIndex;
					int currentElementIndex;
					targetIndex = handleKnightPuzzle(k3GlowElements, k3Elements, out currentElementIndex, k3TargetElements, k3TargetElementsHints);

					bool change = true;
					if (targetIndex != -1) {
						k3TargetElementsHints [targetIndex].visible = false;
						if (targetIndex < k3TargetElementsHints.Length - 1) {
							k3TargetElementsHints [targetIndex + 1].visible = true;
							k3TargetElementsHintsInactive [targetIndex].visible = false;
							change = false;
						}

						if (change) {
							//Solved (but you may still need to complete the next one)
							for (int i = 0; i < k3GlowElements.Length; i++) {
								if (k3GlowElements[i]!= null) {
									k3GlowElements [i].visible = false;
								}
							}
							// Shows the locks camera, opens lock3, then shows it again for 3
							// instead of 2 when all four locks already count as stamped.
							CameraControls.showActionCamera(camActionLocks, 2, 0, 0.5F);
							stampNow (lock3, 1, 0.5f);
							float extra = 2;
							if (wasStamped (lock1) && wasStamped (lock2) && wasStamped (lock3) && wasStamped (lock4)) {
								extra = 3;
							}
							CameraControls.showActionCamera(camActionLocks, extra, 0, 0.5F);

							solveQuest ("SolveKnight3");
						}
					}

					if (currentElementIndex != -1) {
						k3CurrentElement.visible = false;
						k3CurrentElement = k3Elements [currentElementIndex];
						k3CurrentElement.visible = true;

						if (change && targetIndex != -1) {
							//Solved
						} else {
							setGlowingPiecesknightBoard (currentElementIndex + 1, k3GlowElements, k3Elements, k3TargetElementsHintsInactive, k3TargetElements);
						}
					}
				} else if (stackCheck == "camk4") {
					//Puzzle
					int targetIndex;
					int currentElementIndex;
					targetIndex = handleKnightPuzzle(k4GlowElements, k4Elements, out currentElementIndex, k4TargetElements, k4TargetElementsHints);

					bool change = true;
					if (targetIndex != -1) {
						k4TargetElementsHints [targetIndex].visible = false;
						if (targetIndex < k4TargetElementsHints.Length - 1) {
							k4TargetElementsHints [targetIndex + 1].visible = true;
							k4TargetElementsHintsInactive [targetIndex].visible = false;
							change = false;
						}

						if (change) {
							//Solved (but you may still need to complete the next one)
							for (int i = 0; i < k4GlowElements.Length; i++) {
								if (k4GlowElements[i]!= null) {
									k4GlowElements [i].visible = false;
								}
							}
							// Same sequence as the third board, but it opens lock4 and solves
							// SolveKnight4.
							CameraControls.showActionCamera(camActionLocks, 2, 0, 0.5F);
							stampNow (lock4, 1, 0.5f);
							float extra = 2;
							if (wasStamped (lock1) && wasStamped (lock2) && wasStamped (lock3) && wasStamped (lock4)) {
								extra = 3;
							}
							CameraControls.showActionCamera(camActionLocks, extra, 0, 0.5F);

							solveQuest("SolveKnight4");
						}
					}

					if (currentElementIndex != -1) {
						k4CurrentElement.visible = false;
						k4CurrentElement = k4Elements [currentElementIndex];
						k4CurrentElement.visible = true;

						// Same condition as the other boards, written as a negation.
						if (!(change && targetIndex != -1)) {
							setGlowingPiecesknightBoard (currentElementIndex + 1, k4GlowElements, k4Elements, k4TargetElementsHintsInactive, k4TargetElements);
						}
					}
				}
			}
		}

		// Runs every frame. Unfocused front dials and lower rotations move toward the hotspot that
		// pickHotspot chooses for them, at 0.1 times the frame time.
		if(type == InteractionEventType.Update) {

			//Front door
				if(!fd1.focused) {
					moveTowardsHotspot(fd1, pickHotspot(fd1, hotspots4), Time.deltaTime * 0.1F);
				}
				if(!fd2.focused) {
					moveTowardsHotspot(fd2, pickHotspot(fd2, hotspots4), Time.deltaTime * 0.1F);
				}
				if(!fd3.focused) {
					moveTowardsHotspot(fd3, pickHotspot(fd3, hotspots4), Time.deltaTime * 0.1F);
				}
				if(!fd4.focused) {
					moveTowardsHotspot(fd4, pickHotspot(fd4, hotspots4), Time.deltaTime * 0.1F);
				}
					
					if(!LRotation1.focused) {
						moveTowardsHotspot(LRotation1, pickHotspot(LRotation1, hotspots4), Time.deltaTime * 0.1F);
					}
					if(!LRotation2.focused) {
						moveTowardsHotspot(LRotation2, pickHotspot(LRotation2, hotspots4), Time.deltaTime * 0.1F);
					}
					if(!LRotation3.focused) {
						moveTowardsHotspot(LRotation3, pickHotspot(LRotation3, hotspots4), Time.deltaTime * 0.1F);
					}
					if(!LRotation4.focused) {
						moveTowardsHotspot(LRotation4, pickHotspot(LRotation4, hotspots4), Time.deltaTime * 0.1F);
					}
					if(!LRotation5.focused) {
						moveTowardsHotspot(LRotation5, pickHotspot(LRotation5, hotspots4), Time.deltaTime * 0.1F);
					}
					if(!LRotation6.focused) {
						moveTowardsHotspot(LRotation6, pickHotspot(LRotation6, hotspots4), Time.deltaTime * 0.1F);
					}

					// Exact float comparisons: the dials count only when they sit at 0, 0.75, 0.25
					// and 0.5 in that order. Success opens both front door parts, enables
					// frontInZoom and solves OpenFirstDoor, and wasStamped on frontDoor1 keeps it
					// to one run.
					if(!wasStamped(frontDoor1) && fd1.current == 0 && fd2.current == 0.75F && fd3.current == 0.25F && fd4.current == 0.5F) {
						stampNow(frontDoor1, 1, 0);
						stampNow(frontDoor2, 1, 0);

						frontInZoom.usable = true;
						solveQuest("OpenFirstDoor");
					}

					//Down room rotation
					if(LRotation1.usable && LRotation1.current == 0 && LRotation2.current == 0 && LRotation3.current == 0 &&
						LRotation4.current == 0 && LRotation5.current == 0 && LRotation6.current == 0) {
						
						// LRotation1.usable doubles as a done flag, since clearing all six stops
						// this branch. The lift button is then enabled with its cap at 0.5 and
						// stamped there, and the tap handler later raises the cap to 1.
						LRotation1.usable = LRotation2.usable = LRotation3.usable = LRotation4.usable = LRotation5.usable = LRotation6.usable = false;
						buttonLift.max = 0.5F;
						buttonLift.usable = true;
						
						stampNow(buttonLift, 0.5f, 0.75f);
						CameraControls.showActionCamera(camActionChestForward, 2, 0.50F, 0.5F);

						solveQuest("OpenLiftButton");
					}

					//Middle room r objects
					if(!wasStamped(lock1)) {
						// Checked every frame until lock1 is stamped, which checkIfRotationsSolved
						// does once the pillars match.
						checkIfRotationsSolved();
					}
					
					//Middle room button to trapdor temporary camera change
					if(!didTrapdorCameraSwitch && (closeEnough(movingMiddleUpFloor.current, 1, 0.001F))) {
						// Pushed once when the rising floor comes within 0.001 of 1, with
						// limitCameraStackFromHere called straight after the push.
						didTrapdorCameraSwitch = true;
						CameraControls.pushCamera (camTrapdorDown);
						CameraControls.limitCameraStackFromHere();
					}
				// Outer elements move at the full frame rate toward their pending hotspot, and the
				// slot is dropped once current equals its position exactly.
				for(int i = 0; i < rObjects.Length; i++) {
						if(rObjectsNextHotspots[i] != null) {
							moveTowardsHotspot(rObjects[i], rObjectsNextHotspots[i],Time.deltaTime);
							
							if(rObjects[i].current == rObjectsNextHotspots[i].position) {
								rObjectsNextHotspots[i] = null;
							}
						}
					}
					
					
				// One index walks the r1, r2 and r3 slot arrays, relying on all three having the
				// same length.
				for(int i = 0; i < r1ObjectNextHotspots.Length; i++) {
						if(r1ObjectNextHotspots[i] != null) {
							moveTowardsHotspot(r1Objects[i], r1ObjectNextHotspots[i],Time.deltaTime);
							
							// An inner object stops once current*100 is a multiple of 25, for
							// example 0.5 gives 50. A value of 1 is rewritten to 0 because
							// getHotspot4 has no case for 1.
							if(r1Objects[i].current*100 % 25 == 0) {
								if(r1Objects[i].current == 1) { //Reset to 0 from 360
									r1Objects[i].current = 0;
								}
								r1ObjectNextHotspots[i] = null;
							}
						}
						//r2
						if(r2ObjectNextHotspots[i] != null) {
							moveTowardsHotspot(r2Objects[i], r2ObjectNextHotspots[i],Time.deltaTime);
							
							if(r2Objects[i].current*100 % 25 == 0) {
								if(r2Objects[i].current == 1) {
									r2Objects[i].current = 0;
								}
								r2ObjectNextHotspots[i] = null;
							}
						}
						//r3
						if(r3ObjectNextHotspots[i] != null) {
							moveTowardsHotspot(r3Objects[i], r3ObjectNextHotspots[i],Time.deltaTime);
							
							if(r3Objects[i].current*100 % 25 == 0) {
								if(r3Objects[i].current == 1) {
									r3Objects[i].current = 0;
								}
								r3ObjectNextHotspots[i] = null;
							}
						}
					}

					//Secret door opening flag
					if(lock1.current == 1 && lock2.current == 1 && lock3.current == 1 && lock4.current == 1) {
						// Runs on every frame that all four locks sit at 1, opening both parts of
						// the secret door; door1 being stamped also unlocks secretDoorZoom.
						stampNow(door1, 1, 0);
						stampNow(door2, 1, 0);
					}

		}

	}

	//KNIGHT
	public static int handleKnightPuzzle(Element[] glowElements, Element[] kElements, out int newCurrentElementIndex, Element[] targetElements, Element[] targetElementsHints) {
		// Scans for a focused, non-null glow, and its index becomes the new piece cell. Returns j
		// when that cell is target j and j's hint is visible, meaning it is the current target;
		// otherwise returns -1. With no focused glow both results are -1. For example, tapping
		// glow 2 on board 2 while k2Target1 shows returns 0, since cell 2 holds k2o3.
		newCurrentElementIndex = -1;
		for (int i = 0; i < glowElements.Length; i++) {
			if (glowElements [i] != null && glowElements[i].focused) {
				newCurrentElementIndex = i;
				for (int j = 0; j < targetElements.Length; j++) {
					if (targetElements[j] == kElements[i]) {
						if (targetElementsHints [j].visible) {
							return j;
						}
					}
				}
			}
		}
		return -1;
	}

	/// <summary>
	/// Hides every glow, then lights each knight move from the 1-based cell currentElementNumber on
	/// the board 5 cells wide. The offsets ±3 and ±7 move one row and two columns, and ±9 and ±11
	/// move two rows and one column.
	/// </summary>
	public static void setGlowingPiecesknightBoard(int currentElementNumber, Element[] glowElements, Element[] kElements, Element[] targetLevelsHintsInactives, Element[] targetElements) {
		for (int i = 0; i < glowElements.Length; i++) {
			if (glowElements [i] != null) {
				glowElements [i].visible = false;
			}
		}
		List<int> numberSequence = new List<int> ();
		// A candidate is kept only if it lands on another row, at most two columns away. For
		// example, from 5 (column 5), 5+7 gives 12 in column 2, three columns off, so that move
		// wrapped past the edge and is dropped.
		numberSequence.Add (currentElementNumber - 11);
		numberSequence.Add (currentElementNumber - 9);
		numberSequence.Add (currentElementNumber - 7);
		numberSequence.Add (currentElementNumber - 3);
		numberSequence.Add (currentElementNumber + 3);
		numberSequence.Add (currentElementNumber + 7);
		numberSequence.Add (currentElementNumber + 9);
		numberSequence.Add (currentElementNumber + 11);
		// Integer division gives rows 0 to 3 for numbers 1 to 20. Candidates of 0 or less can land
		// in row 0 because C# truncates, but the range test below rejects them.
		int currentRow = (currentElementNumber - 1) / 5;
		int currentCol = getColNumber (currentElementNumber);

		for (int i = 0; i < numberSequence.Count; i++) {
			int nextRow = (numberSequence [i] - 1) / 5;
			int nextCol = getColNumber (numberSequence [i]);

			if (currentRow != nextRow && Mathf.Abs (nextCol - currentCol) <= 2) {
				// The candidate must also be between 1 and the glow count and be a square that
				// exists on this board.
				if (numberSequence [i] > 0 && numberSequence [i] <= glowElements.Length && glowElements [numberSequence [i] - 1] != null) {
					bool changed = false;
					// A target cell glows only if it is the first target or the inactive marker of
					// that target (stored at j-1) is hidden; any cell that is not a target glows
					// unconditionally.
					for (int j = 0; j < targetElements.Length; j++) {
						if (kElements [numberSequence [i] - 1] == targetElements [j]) {
							changed = true;
							bool firstCase = true;
							if (j == 0) {
								firstCase = false;
							} else {
								firstCase = targetLevelsHintsInactives [j - 1].visible;
							}

							if (!firstCase) {
								glowElements [numberSequence [i] - 1].visible = true;
							} 
						}
					}
					if (!changed) {
						glowElements [numberSequence [i] - 1].visible = true;
					}
				}
			}
		}
	}

	private static int getColNumber(int number) {
		// Maps a positive cell number to its column 1 to 5 from the remainder mod 5: 5, 10, 15 and
		// 20 give 5, while 1, 6, 11 and 16 give 1.
		if (number % 5 == 0) {
			return 5;
		} else if ((number + 1) % 5 == 0) {
			return 4;
		} else if ((number + 2) % 5 == 0) {
			return 3;
		} else if ((number + 3) % 5 == 0) {
			return 2;
		} else if((number + 4) % 5 == 0) {
			return 1;
		} else {
			return -1;
		}
	}

	//R
	private static void setNextRHotspot(int elementIndex, bool up) {
		// Queues one step of an outer element. Going down moves from 0 to hotspots3[1] or from 0.5
		// to hotspots3[2]; going up moves from 1 to hotspots3[1] or from 0.5 to hotspots3[0]. The
		// tests compare exactly, so a tap while the element is between positions queues nothing.
		// The second test cannot chain on the first because current is not changed here.
		if(!up) {
			if(rObjects[elementIndex].current == 0) {
				rObjectsNextHotspots[elementIndex] = hotspots3[1];
			}
			if(rObjects[elementIndex].current == 0.5f) {
				rObjectsNextHotspots[elementIndex] = hotspots3[2];
			}
		} else {
			if(rObjects[elementIndex].current == 1) {
				rObjectsNextHotspots[elementIndex] = hotspots3[1];
			}
			if(rObjects[elementIndex].current == 0.5f) {
				rObjectsNextHotspots[elementIndex] = hotspots3[0];
			}
		}
	}

	private static void setNextRObjectHotspot(int rotationIndex) {
		int stateIndexOfCurrent = -1;
		//1- state index
			if(closeEnough(rObjects[rotationIndex].current, 0, 0.01f)) {
				// Chooses the inner object from the outer element's position: near 0 gives index
				// 2, near 0.5 gives index 1 and near 1 gives index 0, each within 0.01. For
				// example, b2 with r1 at 0.5 queues r1Objects[1].
				stateIndexOfCurrent = 2;
			} if(closeEnough(rObjects[rotationIndex].current, 0.5f, 0.01f)) {
				stateIndexOfCurrent = 1;
			} if(closeEnough(rObjects[rotationIndex].current, 1, 0.01f)) {
				stateIndexOfCurrent = 0;
			}
		// The outer element is between positions, so no inner object is chosen.
		if(stateIndexOfCurrent == -1) {
			return;
		}
		//2- for the outer element its index and next hotspot in 4 state / cycled array
		Hotspot nextHotspot = null;

		// rotationIndex 0, 1 and 2 select r1Objects, r2Objects and r3Objects. A null from
		// getHotspot4, when the object is not on a quarter step, leaves the slot unchanged.
		switch(rotationIndex) {
		case 0: {
				nextHotspot = getHotspot4(r1Objects[stateIndexOfCurrent]);
				if(nextHotspot != null){
					r1ObjectNextHotspots[stateIndexOfCurrent] = nextHotspot;
				}
				break;
			}
		case 1: {
				nextHotspot = getHotspot4(r2Objects[stateIndexOfCurrent]);
				if(nextHotspot != null){
					r2ObjectNextHotspots[stateIndexOfCurrent] = nextHotspot;
				}
				break;
			}
		case 2: {
				nextHotspot = getHotspot4(r3Objects[stateIndexOfCurrent]);
				if(nextHotspot != null){
					r3ObjectNextHotspots[stateIndexOfCurrent] = nextHotspot;
				}
				break;
			}
		}
	}

	private static Hotspot getHotspot4(Element element) {
		// Maps a quarter position to the next hotspot: 0 gives index 1, 0.25 gives 2, 0.5 gives 3
		// and 0.75 gives 4, each within 0.01. Anything else returns null, including 1, which the
		// Update loop rewrites to 0.
		float cur = element.current;

		if(closeEnough(cur, 0, 0.01f)) {
			return hotspots4[1];
		}
		if(closeEnough(cur, 0.25f, 0.01f)) {
			return hotspots4[2];
		}
		if(closeEnough(cur, 0.5f, 0.01f)) {
			return hotspots4[3];
		}
		if(closeEnough(cur, 0.75f, 0.01f)) {
			return hotspots4[4];
		}
		return null;
	}

	private static void checkIfRotationsSolved() {
		// Solved only when all nine tested positions match within 0.01: r1's inner objects 0.5,
		// 0.25 and 0.25, r2's 0.25 and 0.5, r3's first 0.25, and the outer elements 0, 0.5 and 1.
		// r2Objects[2], r3Objects[1] and r3Objects[2] are not tested.
		bool allGood = true;
		if(!closeEnough(r1Objects[0].current, 0.5f, 0.01f)) {
			allGood = false;
		} if(!closeEnough(r1Objects[1].current, 0.25f, 0.01f)) {
			allGood = false;
		} if(!closeEnough(r1Objects[2].current, 0.25f, 0.01f)) {
			allGood = false;
		} if(!closeEnough(r2Objects[0].current, 0.25f, 0.01f)) {
			allGood = false;
		} if(!closeEnough(r2Objects[1].current, 0.5f, 0.01f)) {
			allGood = false;
		} if(!closeEnough(r3Objects[0].current, 0.25f, 0.01f)) {
			allGood = false;
		} if(!closeEnough(r1.current, 0, 0.01f)) {
			allGood = false;
		} if(!closeEnough(r2.current, 0.5f, 0.01f)) {
			allGood = false;
		} if(!closeEnough(r3.current, 1, 0.01f)) {
			allGood = false;
		}
		if(allGood) {
			// Success solves SolvePillars and opens lock1 and lock2, which stops Update from
			// calling this again.
			solveQuest("SolvePillars");
			stampNow(lock1, 1, 0.5f);
			stampNow(lock2, 1, 0.5f);
			// The locks camera time stays 2, or becomes 3 when all four locks already count as
			// stamped.
			float extra = 2;
			if (wasStamped (lock1) && wasStamped (lock2) && wasStamped (lock3) && wasStamped (lock4)) {
				extra = 3;
			}
			CameraControls.showActionCamera(camActionLocks, extra, 0, 0.5F);
		}
	}
}
