/// <summary>
/// Resolves a fixed set of named scene objects for one level and keeps them in static fields, so
/// every caller in the process shares the same references. `initLevel` works in two phases. First
/// it calls `CameraControls.registerElement` once per field with a path string. Child objects use
/// dotted paths that start with their parent's registered name. Then it builds arrays that group
/// related elements for code that iterates over them. Every field and array stays null until
/// `initLevel` runs, so it must be called before any other code reads them.
/// </summary>
public class LevelBase35 :  LevelBase {
	/// <summary>
	/// `noteRock` is registered like the notes but is not in `noteList`, so code that iterates that
	/// list never touches it.
	/// </summary>
	public static Element noteRock;
	public static Element note1;
	public static Element note2;
	/// <summary>
	/// `note3Lid` is a separate element from `note3`. Only `note3` goes into `noteList`, even
	/// though it is registered much later in `initLevel`.
	/// </summary>
	public static Element note3Lid;
	public static Element aa;
	public static Element wheelCloseZoom;
	public static Element camWheel;
	public static Element item_macheteFw;
	public static Element item_GateKeyPickup;
	public static Element templeMiddleZoom2;
	/// <summary>
	/// The ivy cut fields are declared and registered in a scattered order (3_6, 3_5 ... 1_5, then
	/// 3_1 ... 1_1 further down, and 2_2 later still). The `ivyCut*_List` arrays put them back in
	/// ascending number order, so list position, not declaration order, defines the sequence.
	/// </summary>
	public static Element ivyCut3_6;

	public static Element ivyCut3_5;

	public static Element ivyCut3_4;

	public static Element ivyCut3_3;

	public static Element ivyCut3_2;

	public static Element ivyCut2_7;

	public static Element ivyCut2_6;

	public static Element ivyCut2_8;

	public static Element ivyCut1_9;

	public static Element ivyCut1_10;

	public static Element ivyCut1_7;

	public static Element ivyCut1_8;

	public static Element ivyCut1_6;

	public static Element ivyCut1_5;

	/// <summary>
	/// `templeLeft_LaserSmall`, `templeLeft_LaserRear` and `templeLeft_Laser` are three distinct
	/// registered elements. Each is looked up by its own top-level path.
	/// </summary>
	public static Element templeLeft_LaserSmall;
	public static Element Cylinder;
	public static Element templeRight_LaserSmall;
	public static Element camTempleRightAction;
	public static Element camActionLeftTemple;
	public static Element camTempleMiddleAction;
	/// <summary>
	/// Only the "Rear2" variants go into `templeLeft_LaserRearList` and
	/// `templeRight_LaserRearList`. The plain `templeLeft_LaserRear` and `templeRight_LaserRear`
	/// fields are reachable only through their own fields.
	/// </summary>
	public static Element templeRight_LaserRear2;
	public static Element templeLeft_LaserRear2;

	/// <summary>
	/// `empCircleRight`, `CircleRight` and `sensorRight` form a three-level chain of paths:
	/// "empCircleRight", then "empCircleRight.CircleRight", then
	/// "empCircleRight.CircleRight.sensorRight".
	/// </summary>
	public static Element empCircleRight;

	 public static Element CircleRight;

	  public static Element sensorRight;

	public static Element camCrossRightVia;
	public static Element camCrossLeftVia;

	/// <summary>
	/// Each `emp*` field is registered with its own bare name. The button after it is registered as
	/// "empName.buttonName", so renaming a parent in the scene means editing every child path
	/// string that starts with it.
	/// </summary>
	public static Element empButtonsLeft_UpRight;

	 public static Element buttonsLeft2;

	public static Element templeRight_LaserRear;
	public static Element templeLeft_LaserRear;

	public static Element ivyCut3_1;

	public static Element ivyCut2_5;

	public static Element ivyCut2_3;

	public static Element ivyCut2_4;

	public static Element ivyCut2_1;

	public static Element ivyCut1_3;

	public static Element ivyCut1_4;

	public static Element ivyCut1_2;

	public static Element ivyCut1_1;

	public static Element ivy;
	public static Element camActionBigRightPipe;
	public static Element camActionBigLeftPipe;

	/// <summary>
	/// `CircleLeft` has no `emp` parent field and is registered at the top-level path "CircleLeft".
	/// Its sensor uses "CircleLeft.sensorLeft", so the left and right circles are not looked up the
	/// same way.
	/// </summary>
	public static Element CircleLeft;

	  public static Element sensorLeft;

	public static Element camPortalFinish;
	public static Element da;
	public static Element camActionBigRight;
	public static Element camActionBigLeft;
	public static Element camTempleRightAction2;
	public static Element camTempleLeftAction2;
	public static Element Plane;
	public static Element ivyCutFw;

	/// <summary>
	/// No lid is registered beneath `empTempleRightMiddlePuzzle`. The matching
	/// `templeRightMiddlePuzzleLid` further down is looked up by the top-level path
	/// "templeRightMiddlePuzzleLid".
	/// </summary>
	public static Element empTempleRightMiddlePuzzle;

	 public static Element templeRightLeftPuzzleLid;

	public static Element empTempleRightLeftPuzzle;

	 public static Element templeRightRightPuzzleLid;

	public static Element empTempleRightRightPuzzle;

	 public static Element templeLeftMiddlePuzzleLid;

	public static Element empTempleLeftMiddlePuzzle;

	 /// <summary>
	 /// `empTempleLeftLeftPuzzle` is registered on its own, with no child lid path under it.
	 /// </summary>
	 public static Element empTempleLeftLeftPuzzle;

	public static Element empTempleLeftRightPuzzle;

	 public static Element templeLeftRightPuzzleLid;

	/// <summary>
	/// Each middle button sits under its own `emp` parent whose name gives a grid position. The
	/// button's number, not that position, decides its index in `buttonsMiddleList`.
	/// </summary>
	public static Element empButtonsMiddle_UpMiddle;

	 public static Element buttonsMiddle4;

	public static Element empWater;

	 public static Element water;

	public static Element emppuzzleJigMiddle;

	 public static Element puzzleJigMiddle4;

	  public static Element puzzleJigMiddle3;

	  public static Element puzzleJigMiddle2;

	  public static Element puzzleJigMiddle1;

	public static Element empPuzzleJigLeft;

	 public static Element puzzleJigLeft2;

	  public static Element puzzleJigLeft1;

	public static Element empPuzzleJigRight;

	 public static Element puzzleJigRight4;

	  public static Element puzzleJigRight3;

	  public static Element puzzleJigRight1;

	  public static Element puzzleJigRight2;

	public static Element templeLeft_Laser;

	public static Element empButtonsRight_MiddleRight;

	 public static Element buttonsRight4;

	public static Element empButtonsRight_UpRight;

	 public static Element buttonsRight2;

	public static Element empButtonsRight_DownLeft;

	 public static Element buttonsRight5;

	public static Element empButtonsMiddle_MiddleLeft;

	 public static Element buttonsMiddle6;

	public static Element empButtonsMiddle_MiddleMiddle;

	 public static Element buttonsMiddle7;

	public static Element empButtonsMiddle_BottomMiddle;

	 public static Element buttonsMiddle10;

	/// <summary>
	/// `buttonsLeft3` has no `emp` parent and is registered at the top-level path "buttonsLeft3".
	/// The other left buttons use "parent.child" paths.
	/// </summary>
	public static Element buttonsLeft3;

	public static Element empButtonsMiddle_TopLeft;

	 public static Element buttonsMiddle1;

	public static Element empButtonsMiddle_DownMiddle;

	 public static Element buttonsMiddle9;

	public static Element empButtonsMiddle_UpRight;

	 public static Element buttonsMiddle5;

	public static Element empButtonsMiddle_MiddleRight;

	 public static Element buttonsMiddle8;

	public static Element empButtonsMiddle_UpLeft;

	 public static Element buttonsMiddle3;

	public static Element empButtonsMiddle_TopMiddle;

	 public static Element buttonsMiddle2;

	public static Element empButtonsLeft_DownRight;

	 public static Element buttonsLeft4;

	/// <summary>
	/// `empButtonsLeft_DownLeft` is registered without any child button beneath it.
	/// </summary>
	public static Element empButtonsLeft_DownLeft;
	public static Element empButtonsLeft_UpLeft;

	 public static Element buttonsLeft1;

	public static Element empButtonsRight_UpLeft;

	 public static Element buttonsRight1;

	public static Element empButtonsRight_DownRight;

	 public static Element buttonsRight6;

	public static Element empButtonsRight_MiddleLeft;

	 public static Element buttonsRight3;

	public static Element ivyCut2_2;

	public static Element gateKeyLid;

	public static Element item_machete;
	public static Element empValveRight;

	 public static Element valveRight;

	public static Element empValveLeft;

	 public static Element valveLeft;

	public static Element Cube;
	public static Element camCrossVia;
	public static Element templeRightZoom;
	public static Element templeMiddleEndZoom;
	public static Element templeMiddleCrossZoom;
	public static Element templeMiddleRightPuzzleZoom;
	public static Element templeMiddleLeftPuzzleZoom;
	public static Element templeMiddleEnterZoom;
	public static Element templeMiddleZoom;
	/// <summary>
	/// Field names and path strings here match character for character ("Foward", "coss"). The
	/// string passed to `registerElement` is what gets looked up, so a field can be renamed freely,
	/// but the string must keep the scene's exact spelling.
	/// </summary>
	public static Element crossRightFowardRightPuzzleZoom;
	public static Element cossLeftFowardLeftPuzzleZoom;
	public static Element cossRightFowardZoom;
	public static Element templeRightEnter;
	public static Element templeRightLeftPuzzleZoom;
	public static Element templeRightRightPuzzleZoom;
	public static Element templeRightMiddlePuzzleZoom;
	public static Element templeLeftMiddlePuzzleZoom;
	public static Element templeLeftRightPuzzleZoom;
	public static Element templeLeftLeftPuzzleZoom;
	public static Element templeLeftEnterZoom;
	public static Element crossLeftFowardZoom;
	public static Element templeLeftZoom;
	public static Element crossLeftZoom;
	public static Element crossRightZoom;
	public static Element crossPathZoom;
	public static Element camTempleMiddleEnd;
	public static Element camTempleMiddleCross;
	public static Element camTempleMiddleLeftPuzzle;
	public static Element camTempleMiddleRightPuzzle;
	public static Element camCrossRightFowardRightPuzzle;
	public static Element camCrossLeftFowardLeftPuzzle;
	public static Element templeRight_Laser;

	/// <summary>
	/// Each temple ring is registered under its own `emp` parent path, such as
	/// "empTempleLeft_Ring.templeLeft_Ring".
	/// </summary>
	public static Element empTempleLeft_Ring;

	 public static Element templeLeft_Ring;

	public static Element empTempleRight_Ring;

	 public static Element templeRight_Ring;
	public static Element templeRightMiddlePuzzleLid;
	public static Element camTempleLeftLeftPuzzle;
	public static Element camTempleLeftRightPuzzle;
	public static Element camTempleLeftMiddlePuzzle;
	public static Element camTempleRightMiddlePuzzle;
	public static Element camTempleRightRightPuzzle;
	public static Element camTempleRightLeftPuzzle;
	public static Element empCrystal_Right;
	public static Element camCrossRightFoward;
	public static Element camCrossLeftFoward;
	public static Element camTempleRight;
	public static Element camCrossRight;
	public static Element camCrossLeft;

	/// <summary>
	/// The right door group nests three levels deep. Both `rightDoorFw` and
	/// `templeDoor_RightHandle` are paths under "empTempleDoor_Right.templeDoor_Right", not
	/// directly under the `emp` parent.
	/// </summary>
	public static Element empTempleDoor_Right;

	 public static Element templeDoor_Right;

	  public static Element rightDoorFw;

	  public static Element templeDoor_RightHandle;

	public static Element camTempleRightEnter;
	public static Element camTempleMiddle;
	public static Element camTempleMiddleEnter;

	public static Element empTempleDoor_Middle;

	 public static Element templeDoor_Middle;
	public static Element empWaterfallLeft;
	public static Element empWaterfallRight;
	public static Element camMain;
	public static Element camTempleLeft;
	public static Element camTempleLeftEnter;
	public static Element camCrossPath;

	/// <summary>
	/// Despite the deeper indentation of `Circle`, its path is "empWheelLid.Circle". That makes it
	/// a sibling of `wheelLid` under `empWheelLid`, not a child of `wheelLid`.
	/// </summary>
	public static Element empWheelLid;

	 public static Element wheelLid;

	  public static Element Circle;

	public static Element empLakeSmall;

	/// <summary>
	/// The left door mirrors the right door's three-level layout, with `leftDoorFw` and the handle
	/// under "empTempleDoor_Left.templeDoor_Left".
	/// </summary>
	public static Element empTempleDoor_Left;

	 public static Element templeDoor_Left;

	  public static Element leftDoorFw;

	  public static Element templeDoor_LeftHandle;

	public static Element empCrystal_Left;
	public static Element portalKeyHit;
	public static Element item_portalKeyPlaced;
	public static Element Portal;
	public static Element prednji;
	public static Element zadnji;
	public static Element note3;
	/// <summary>
	/// `pot3_1` has no `pot3` parent field and is registered at the top-level path "pot3_1". It is
	/// also the only member of `pot3_List`, and no `pot3` entry appears in `potList`.
	/// </summary>
	public static Element pot3_1;
	/// <summary>
	/// Each of the eight numbered pots follows one pattern: a parent registered by its bare name
	/// and three children "potNN.potNN_1" to "potNN.potNN_3". Each child set is collected into
	/// `potNN_List`.
	/// </summary>
	public static Element pot45;

	 public static Element pot45_1;

	  public static Element pot45_2;

	  public static Element pot45_3;

	public static Element pot80;

	 public static Element pot80_1;

	  public static Element pot80_2;

	  public static Element pot80_3;

	public static Element pot12;

	 public static Element pot12_1;

	  public static Element pot12_2;

	  public static Element pot12_3;

	public static Element pot88;

	 public static Element pot88_1;

	  public static Element pot88_2;

	  public static Element pot88_3;

	public static Element pot33;

	 public static Element pot33_1;

	  public static Element pot33_2;

	  public static Element pot33_3;

	public static Element pot29;

	 public static Element pot29_1;

	  public static Element pot29_2;

	  public static Element pot29_3;

	public static Element pot35;

	 public static Element pot35_1;

	  public static Element pot35_2;

	  public static Element pot35_3;

	public static Element pot18;

	 public static Element pot18_1;

	  public static Element pot18_2;

	  public static Element pot18_3;
	/// <summary>
	/// These arrays are null until `initLevel` assigns them. Each holds the element references
	/// taken at the moment its initializer runs, not live links to the fields.
	/// </summary>
	public static Element[] buttonsRightList;
	public static Element[] templeLeft_LaserRearList;
	public static Element[] pot88_List;
	public static Element[] ivyCut1_List;
	public static Element[] puzzleJigRightList;
	public static Element[] pot33_List;
	public static Element[] buttonsMiddleList;
	public static Element[] pot12_List;
	public static Element[] noteList;
	/// <summary>
	/// `templeMiddleZoomList` holds one entry, `templeMiddleZoom2`. The plain `templeMiddleZoom`
	/// field is not part of it.
	/// </summary>
	public static Element[] templeMiddleZoomList;
	public static Element[] pot80_List;
	public static Element[] puzzleJigLeftList;
	public static Element[] pot35_List;
	public static Element[] pot3_List;
	public static Element[] pot29_List;
	/// <summary>
	/// The two camera action lists each hold a single element, the "Action2" variant of their
	/// temple.
	/// </summary>
	public static Element[] camTempleRightActionList;
	public static Element[] templeRight_LaserRearList;
	public static Element[] camTempleLeftActionList;
	public static Element[] pot18_List;
	public static Element[] buttonsLeftList;
	public static Element[] ivyCut2_List;
	public static Element[] ivyCut3_List;
	public static Element[] pot45_List;
	/// <summary>
	/// `potList` groups the eight pot parents, not their children. The per-pot child arrays are the
	/// separate `potNN_List` fields.
	/// </summary>
	public static Element[] potList;
	public static Element[] puzzleJigMiddleList;
    /// <summary>
    /// Calling `initLevel` again reassigns every field and creates new arrays. Arrays handed out
    /// earlier keep the element references from the earlier call.
    /// </summary>
    public static void initLevel() {
		// Registration phase: each field gets the result of `registerElement` for its path. All of
		// these calls must finish before the array phase at the end reads the fields.
		noteRock = CameraControls.registerElement("noteRock");
		note1= CameraControls.registerElement("note1");
		note2= CameraControls.registerElement("note2");
		note3Lid= CameraControls.registerElement("note3Lid");
		aa= CameraControls.registerElement("aa");
		wheelCloseZoom= CameraControls.registerElement("wheelCloseZoom");
		camWheel= CameraControls.registerElement("camWheel");
		item_macheteFw= CameraControls.registerElement("item_macheteFw");
		item_GateKeyPickup= CameraControls.registerElement("item_GateKeyPickup");
		templeMiddleZoom2= CameraControls.registerElement("templeMiddleZoom2");
		ivyCut3_6= CameraControls.registerElement("ivyCut3_6");
		 ivyCut3_5= CameraControls.registerElement("ivyCut3_5");
		 ivyCut3_4= CameraControls.registerElement("ivyCut3_4");
		 ivyCut3_3= CameraControls.registerElement("ivyCut3_3");
		 ivyCut3_2= CameraControls.registerElement("ivyCut3_2");
		 ivyCut2_7= CameraControls.registerElement("ivyCut2_7");
		 ivyCut2_6= CameraControls.registerElement("ivyCut2_6");
		 ivyCut2_8= CameraControls.registerElement("ivyCut2_8");
		 ivyCut1_9= CameraControls.registerElement("ivyCut1_9");
		 ivyCut1_10= CameraControls.registerElement("ivyCut1_10");
		 ivyCut1_7= CameraControls.registerElement("ivyCut1_7");
		 ivyCut1_8= CameraControls.registerElement("ivyCut1_8");
		 ivyCut1_6= CameraControls.registerElement("ivyCut1_6");
		 ivyCut1_5= CameraControls.registerElement("ivyCut1_5");
		templeLeft_LaserSmall= CameraControls.registerElement("templeLeft_LaserSmall");
		Cylinder= CameraControls.registerElement("Cylinder");
		templeRight_LaserSmall= CameraControls.registerElement("templeRight_LaserSmall");
		camTempleRightAction= CameraControls.registerElement("camTempleRightAction");
		camActionLeftTemple= CameraControls.registerElement("camActionLeftTemple");
		camTempleMiddleAction= CameraControls.registerElement("camTempleMiddleAction");
		templeRight_LaserRear2= CameraControls.registerElement("templeRight_LaserRear2");
		templeLeft_LaserRear2= CameraControls.registerElement("templeLeft_LaserRear2");
		// Two statements share this line. The parent "empCircleRight" is registered first, then
		// its child path "empCircleRight.CircleRight".
		empCircleRight= CameraControls.registerElement("empCircleRight");CircleRight= CameraControls.registerElement("empCircleRight.CircleRight");
		  sensorRight= CameraControls.registerElement("empCircleRight.CircleRight.sensorRight");
		camCrossRightVia= CameraControls.registerElement("camCrossRightVia");
		camCrossLeftVia= CameraControls.registerElement("camCrossLeftVia");
		empButtonsLeft_UpRight= CameraControls.registerElement("empButtonsLeft_UpRight");
		buttonsLeft2= CameraControls.registerElement("empButtonsLeft_UpRight.buttonsLeft2");
		templeRight_LaserRear= CameraControls.registerElement("templeRight_LaserRear");
		templeLeft_LaserRear= CameraControls.registerElement("templeLeft_LaserRear");
		ivyCut3_1= CameraControls.registerElement("ivyCut3_1");
		 ivyCut2_5= CameraControls.registerElement("ivyCut2_5");
		 ivyCut2_3= CameraControls.registerElement("ivyCut2_3");
		 ivyCut2_4= CameraControls.registerElement("ivyCut2_4");
		 ivyCut2_1= CameraControls.registerElement("ivyCut2_1");
		 ivyCut1_3= CameraControls.registerElement("ivyCut1_3");
		 ivyCut1_4= CameraControls.registerElement("ivyCut1_4");
		 ivyCut1_2= CameraControls.registerElement("ivyCut1_2");
		 ivyCut1_1= CameraControls.registerElement("ivyCut1_1");
		ivy= CameraControls.registerElement("ivy");
		camActionBigRightPipe= CameraControls.registerElement("camActionBigRightPipe");
		// Two unrelated registrations share this line: the camera element `camActionBigLeftPipe`,
		// then the top-level "CircleLeft".
		camActionBigLeftPipe= CameraControls.registerElement("camActionBigLeftPipe");CircleLeft= CameraControls.registerElement("CircleLeft");
		  sensorLeft= CameraControls.registerElement("CircleLeft.sensorLeft");
		camPortalFinish= CameraControls.registerElement("camPortalFinish");
		da= CameraControls.registerElement("da");
		camActionBigRight= CameraControls.registerElement("camActionBigRight");
		camActionBigLeft= CameraControls.registerElement("camActionBigLeft");
		camTempleRightAction2= CameraControls.registerElement("camTempleRightAction2");
		camTempleLeftAction2= CameraControls.registerElement("camTempleLeftAction2");
		Plane= CameraControls.registerElement("Plane");
		ivyCutFw= CameraControls.registerElement("ivyCutFw");
		// Three registrations sit on this line. `empTempleRightMiddlePuzzle` gets no child here,
		// while `empTempleRightLeftPuzzle` is followed by its lid path.
		empTempleRightMiddlePuzzle= CameraControls.registerElement("empTempleRightMiddlePuzzle");empTempleRightLeftPuzzle= CameraControls.registerElement("empTempleRightLeftPuzzle");templeRightLeftPuzzleLid= CameraControls.registerElement("empTempleRightLeftPuzzle.templeRightLeftPuzzleLid");
		empTempleRightRightPuzzle= CameraControls.registerElement("empTempleRightRightPuzzle");templeRightRightPuzzleLid= CameraControls.registerElement("empTempleRightRightPuzzle.templeRightRightPuzzleLid");
		empTempleLeftMiddlePuzzle= CameraControls.registerElement("empTempleLeftMiddlePuzzle");templeLeftMiddlePuzzleLid= CameraControls.registerElement("empTempleLeftMiddlePuzzle.templeLeftMiddlePuzzleLid");
		empTempleLeftLeftPuzzle= CameraControls.registerElement("empTempleLeftLeftPuzzle");
		empTempleLeftRightPuzzle= CameraControls.registerElement("empTempleLeftRightPuzzle");templeLeftRightPuzzleLid= CameraControls.registerElement("empTempleLeftRightPuzzle.templeLeftRightPuzzleLid");
		empButtonsMiddle_UpMiddle= CameraControls.registerElement("empButtonsMiddle_UpMiddle");buttonsMiddle4= CameraControls.registerElement("empButtonsMiddle_UpMiddle.buttonsMiddle4");
		empWater= CameraControls.registerElement("empWater");water= CameraControls.registerElement("empWater.water");
		// The middle jig pieces are registered 4, 3, 2, 1 under "emppuzzleJigMiddle". That parent
		// path starts with a lowercase "puzzle", unlike "empPuzzleJigLeft" and
		// "empPuzzleJigRight", and the string must match the scene as written.
		emppuzzleJigMiddle= CameraControls.registerElement("emppuzzleJigMiddle");puzzleJigMiddle4= CameraControls.registerElement("emppuzzleJigMiddle.puzzleJigMiddle4");
		  puzzleJigMiddle3= CameraControls.registerElement("emppuzzleJigMiddle.puzzleJigMiddle3");
		  puzzleJigMiddle2= CameraControls.registerElement("emppuzzleJigMiddle.puzzleJigMiddle2");
		  puzzleJigMiddle1= CameraControls.registerElement("emppuzzleJigMiddle.puzzleJigMiddle1");
		empPuzzleJigLeft= CameraControls.registerElement("empPuzzleJigLeft");puzzleJigLeft2= CameraControls.registerElement("empPuzzleJigLeft.puzzleJigLeft2");
		  puzzleJigLeft1= CameraControls.registerElement("empPuzzleJigLeft.puzzleJigLeft1");
		empPuzzleJigRight= CameraControls.registerElement("empPuzzleJigRight");puzzleJigRight4= CameraControls.registerElement("empPuzzleJigRight.puzzleJigRight4");
		  puzzleJigRight3= CameraControls.registerElement("empPuzzleJigRight.puzzleJigRight3");
		  // The right jig pieces are registered in the order 4, 3, 1, 2. `puzzleJigRightList`
		  // later reorders them as 1 to 4.
		  puzzleJigRight1= CameraControls.registerElement("empPuzzleJigRight.puzzleJigRight1");
		  puzzleJigRight2= CameraControls.registerElement("empPuzzleJigRight.puzzleJigRight2");
		templeLeft_Laser= CameraControls.registerElement("templeLeft_Laser");
		empButtonsRight_MiddleRight= CameraControls.registerElement("empButtonsRight_MiddleRight");buttonsRight4= CameraControls.registerElement("empButtonsRight_MiddleRight.buttonsRight4");
		empButtonsRight_UpRight= CameraControls.registerElement("empButtonsRight_UpRight");buttonsRight2= CameraControls.registerElement("empButtonsRight_UpRight.buttonsRight2");
		empButtonsRight_DownLeft= CameraControls.registerElement("empButtonsRight_DownLeft");buttonsRight5= CameraControls.registerElement("empButtonsRight_DownLeft.buttonsRight5");
		empButtonsMiddle_MiddleLeft= CameraControls.registerElement("empButtonsMiddle_MiddleLeft");buttonsMiddle6= CameraControls.registerElement("empButtonsMiddle_MiddleLeft.buttonsMiddle6");
		empButtonsMiddle_MiddleMiddle= CameraControls.registerElement("empButtonsMiddle_MiddleMiddle");buttonsMiddle7= CameraControls.registerElement("empButtonsMiddle_MiddleMiddle.buttonsMiddle7");
		empButtonsMiddle_BottomMiddle= CameraControls.registerElement("empButtonsMiddle_BottomMiddle");buttonsMiddle10= CameraControls.registerElement("empButtonsMiddle_BottomMiddle.buttonsMiddle10");
		// Registered by its bare name with no parent prefix; the other left buttons use
		// "parent.child" strings.
		buttonsLeft3= CameraControls.registerElement("buttonsLeft3");
		empButtonsMiddle_TopLeft= CameraControls.registerElement("empButtonsMiddle_TopLeft");buttonsMiddle1= CameraControls.registerElement("empButtonsMiddle_TopLeft.buttonsMiddle1");
		empButtonsMiddle_DownMiddle= CameraControls.registerElement("empButtonsMiddle_DownMiddle");buttonsMiddle9= CameraControls.registerElement("empButtonsMiddle_DownMiddle.buttonsMiddle9");
		empButtonsMiddle_UpRight= CameraControls.registerElement("empButtonsMiddle_UpRight");buttonsMiddle5= CameraControls.registerElement("empButtonsMiddle_UpRight.buttonsMiddle5");
		empButtonsMiddle_MiddleRight= CameraControls.registerElement("empButtonsMiddle_MiddleRight");buttonsMiddle8= CameraControls.registerElement("empButtonsMiddle_MiddleRight.buttonsMiddle8");
		empButtonsMiddle_UpLeft= CameraControls.registerElement("empButtonsMiddle_UpLeft");buttonsMiddle3= CameraControls.registerElement("empButtonsMiddle_UpLeft.buttonsMiddle3");
		empButtonsMiddle_TopMiddle= CameraControls.registerElement("empButtonsMiddle_TopMiddle");buttonsMiddle2= CameraControls.registerElement("empButtonsMiddle_TopMiddle.buttonsMiddle2");
		empButtonsLeft_DownRight= CameraControls.registerElement("empButtonsLeft_DownRight");buttonsLeft4= CameraControls.registerElement("empButtonsLeft_DownRight.buttonsLeft4");
		// This registers only the parent; no left button is looked up beneath
		// "empButtonsLeft_DownLeft".
		empButtonsLeft_DownLeft= CameraControls.registerElement("empButtonsLeft_DownLeft");
		empButtonsLeft_UpLeft= CameraControls.registerElement("empButtonsLeft_UpLeft");buttonsLeft1= CameraControls.registerElement("empButtonsLeft_UpLeft.buttonsLeft1");
		empButtonsRight_UpLeft= CameraControls.registerElement("empButtonsRight_UpLeft");buttonsRight1= CameraControls.registerElement("empButtonsRight_UpLeft.buttonsRight1");
		empButtonsRight_DownRight= CameraControls.registerElement("empButtonsRight_DownRight");buttonsRight6= CameraControls.registerElement("empButtonsRight_DownRight.buttonsRight6");
		empButtonsRight_MiddleLeft= CameraControls.registerElement("empButtonsRight_MiddleLeft");buttonsRight3= CameraControls.registerElement("empButtonsRight_MiddleLeft.buttonsRight3");
		ivyCut2_2= CameraControls.registerElement("ivyCut2_2");
		gateKeyLid= CameraControls.registerElement("gateKeyLid");
		item_machete= CameraControls.registerElement("item_machete");
		empValveRight= CameraControls.registerElement("empValveRight");valveRight= CameraControls.registerElement("empValveRight.valveRight");
		empValveLeft= CameraControls.registerElement("empValveLeft");valveLeft= CameraControls.registerElement("empValveLeft.valveLeft");
		Cube= CameraControls.registerElement("Cube");
		camCrossVia= CameraControls.registerElement("camCrossVia");
		templeRightZoom= CameraControls.registerElement("templeRightZoom");
		templeMiddleEndZoom= CameraControls.registerElement("templeMiddleEndZoom");
		templeMiddleCrossZoom= CameraControls.registerElement("templeMiddleCrossZoom");
		templeMiddleRightPuzzleZoom= CameraControls.registerElement("templeMiddleRightPuzzleZoom");
		templeMiddleLeftPuzzleZoom= CameraControls.registerElement("templeMiddleLeftPuzzleZoom");
		templeMiddleEnterZoom= CameraControls.registerElement("templeMiddleEnterZoom");
		templeMiddleZoom= CameraControls.registerElement("templeMiddleZoom");
		crossRightFowardRightPuzzleZoom= CameraControls.registerElement("crossRightFowardRightPuzzleZoom");
		cossLeftFowardLeftPuzzleZoom= CameraControls.registerElement("cossLeftFowardLeftPuzzleZoom");
		cossRightFowardZoom= CameraControls.registerElement("cossRightFowardZoom");
		templeRightEnter= CameraControls.registerElement("templeRightEnter");
		templeRightLeftPuzzleZoom= CameraControls.registerElement("templeRightLeftPuzzleZoom");
		templeRightRightPuzzleZoom= CameraControls.registerElement("templeRightRightPuzzleZoom");
		templeRightMiddlePuzzleZoom= CameraControls.registerElement("templeRightMiddlePuzzleZoom");
		templeLeftMiddlePuzzleZoom= CameraControls.registerElement("templeLeftMiddlePuzzleZoom");
		templeLeftRightPuzzleZoom= CameraControls.registerElement("templeLeftRightPuzzleZoom");
		templeLeftLeftPuzzleZoom= CameraControls.registerElement("templeLeftLeftPuzzleZoom");
		templeLeftEnterZoom= CameraControls.registerElement("templeLeftEnterZoom");
		crossLeftFowardZoom= CameraControls.registerElement("crossLeftFowardZoom");
		templeLeftZoom= CameraControls.registerElement("templeLeftZoom");
		crossLeftZoom= CameraControls.registerElement("crossLeftZoom");
		crossRightZoom= CameraControls.registerElement("crossRightZoom");
		crossPathZoom= CameraControls.registerElement("crossPathZoom");
		camTempleMiddleEnd= CameraControls.registerElement("camTempleMiddleEnd");
		camTempleMiddleCross= CameraControls.registerElement("camTempleMiddleCross");
		camTempleMiddleLeftPuzzle= CameraControls.registerElement("camTempleMiddleLeftPuzzle");
		camTempleMiddleRightPuzzle= CameraControls.registerElement("camTempleMiddleRightPuzzle");
		camCrossRightFowardRightPuzzle= CameraControls.registerElement("camCrossRightFowardRightPuzzle");
		camCrossLeftFowardLeftPuzzle= CameraControls.registerElement("camCrossLeftFowardLeftPuzzle");
		templeRight_Laser= CameraControls.registerElement("templeRight_Laser");
		empTempleLeft_Ring= CameraControls.registerElement("empTempleLeft_Ring");templeLeft_Ring= CameraControls.registerElement("empTempleLeft_Ring.templeLeft_Ring");
		empTempleRight_Ring= CameraControls.registerElement("empTempleRight_Ring");templeRight_Ring= CameraControls.registerElement("empTempleRight_Ring.templeRight_Ring");
		// The middle right-temple lid is looked up at the top level here rather than under
		// "empTempleRightMiddlePuzzle", which is registered earlier with no children.
		templeRightMiddlePuzzleLid= CameraControls.registerElement("templeRightMiddlePuzzleLid");
		camTempleLeftLeftPuzzle= CameraControls.registerElement("camTempleLeftLeftPuzzle");
		camTempleLeftRightPuzzle= CameraControls.registerElement("camTempleLeftRightPuzzle");
		camTempleLeftMiddlePuzzle= CameraControls.registerElement("camTempleLeftMiddlePuzzle");
		camTempleRightMiddlePuzzle= CameraControls.registerElement("camTempleRightMiddlePuzzle");
		camTempleRightRightPuzzle= CameraControls.registerElement("camTempleRightRightPuzzle");
		camTempleRightLeftPuzzle= CameraControls.registerElement("camTempleRightLeftPuzzle");
		empCrystal_Right= CameraControls.registerElement("empCrystal_Right");
		camCrossRightFoward= CameraControls.registerElement("camCrossRightFoward");
		camCrossLeftFoward= CameraControls.registerElement("camCrossLeftFoward");
		camTempleRight= CameraControls.registerElement("camTempleRight");
		camCrossRight= CameraControls.registerElement("camCrossRight");
		camCrossLeft= CameraControls.registerElement("camCrossLeft");
		// Parent, door and then the two door children are registered in that order. Each child
		// string repeats the full two-level prefix "empTempleDoor_Right.templeDoor_Right".
		empTempleDoor_Right= CameraControls.registerElement("empTempleDoor_Right");templeDoor_Right= CameraControls.registerElement("empTempleDoor_Right.templeDoor_Right");
		  rightDoorFw= CameraControls.registerElement("empTempleDoor_Right.templeDoor_Right.rightDoorFw");
		  templeDoor_RightHandle= CameraControls.registerElement("empTempleDoor_Right.templeDoor_Right.templeDoor_RightHandle");
		camTempleRightEnter= CameraControls.registerElement("camTempleRightEnter");
		camTempleMiddle= CameraControls.registerElement("camTempleMiddle");
		camTempleMiddleEnter= CameraControls.registerElement("camTempleMiddleEnter");
		empTempleDoor_Middle= CameraControls.registerElement("empTempleDoor_Middle");templeDoor_Middle= CameraControls.registerElement("empTempleDoor_Middle.templeDoor_Middle");
		empWaterfallLeft= CameraControls.registerElement("empWaterfallLeft");
		empWaterfallRight= CameraControls.registerElement("empWaterfallRight");
		camMain= CameraControls.registerElement("camMain");
		camTempleLeft= CameraControls.registerElement("camTempleLeft");
		camTempleLeftEnter= CameraControls.registerElement("camTempleLeftEnter");
		camCrossPath= CameraControls.registerElement("camCrossPath");
		empWheelLid= CameraControls.registerElement("empWheelLid");wheelLid= CameraControls.registerElement("empWheelLid.wheelLid");
		  // The path "empWheelLid.Circle" makes `Circle` a direct child of `empWheelLid`,
		  // alongside `wheelLid`.
		  Circle= CameraControls.registerElement("empWheelLid.Circle");
		empLakeSmall= CameraControls.registerElement("empLakeSmall");
		empTempleDoor_Left= CameraControls.registerElement("empTempleDoor_Left");templeDoor_Left= CameraControls.registerElement("empTempleDoor_Left.templeDoor_Left");
		  leftDoorFw= CameraControls.registerElement("empTempleDoor_Left.templeDoor_Left.leftDoorFw");
		  templeDoor_LeftHandle= CameraControls.registerElement("empTempleDoor_Left.templeDoor_Left.templeDoor_LeftHandle");
		empCrystal_Left= CameraControls.registerElement("empCrystal_Left");
		portalKeyHit= CameraControls.registerElement("portalKeyHit");
		item_portalKeyPlaced= CameraControls.registerElement("item_portalKeyPlaced");
		Portal= CameraControls.registerElement("Portal");
		prednji= CameraControls.registerElement("prednji");
		zadnji= CameraControls.registerElement("zadnji");
		note3= CameraControls.registerElement("note3");
		// A lone top-level registration; unlike the other pots, there is no "pot3" parent string.
		pot3_1= CameraControls.registerElement("pot3_1");
		// The pot parent is registered before its three children on the same and following lines.
		// The child strings all start with "pot45.".
		pot45= CameraControls.registerElement("pot45");pot45_1= CameraControls.registerElement("pot45.pot45_1");
		  pot45_2= CameraControls.registerElement("pot45.pot45_2");
		  pot45_3= CameraControls.registerElement("pot45.pot45_3");
		pot80= CameraControls.registerElement("pot80");pot80_1= CameraControls.registerElement("pot80.pot80_1");
		  pot80_2= CameraControls.registerElement("pot80.pot80_2");
		  pot80_3= CameraControls.registerElement("pot80.pot80_3");
		pot12= CameraControls.registerElement("pot12");pot12_1= CameraControls.registerElement("pot12.pot12_1");
		  pot12_2= CameraControls.registerElement("pot12.pot12_2");
		  pot12_3= CameraControls.registerElement("pot12.pot12_3");
		pot88= CameraControls.registerElement("pot88");pot88_1= CameraControls.registerElement("pot88.pot88_1");
		  pot88_2= CameraControls.registerElement("pot88.pot88_2");
		  pot88_3= CameraControls.registerElement("pot88.pot88_3");
		pot33= CameraControls.registerElement("pot33");pot33_1= CameraControls.registerElement("pot33.pot33_1");
		  pot33_2= CameraControls.registerElement("pot33.pot33_2");
		  pot33_3= CameraControls.registerElement("pot33.pot33_3");
		pot29= CameraControls.registerElement("pot29");pot29_1= CameraControls.registerElement("pot29.pot29_1");
		  pot29_2= CameraControls.registerElement("pot29.pot29_2");
		  pot29_3= CameraControls.registerElement("pot29.pot29_3");
		pot35= CameraControls.registerElement("pot35");pot35_1= CameraControls.registerElement("pot35.pot35_1");
		  pot35_2= CameraControls.registerElement("pot35.pot35_2");
		  pot35_3= CameraControls.registerElement("pot35.pot35_3");
		pot18= CameraControls.registerElement("pot18");pot18_1= CameraControls.registerElement("pot18.pot18_1");
		  pot18_2= CameraControls.registerElement("pot18.pot18_2");
		  pot18_3= CameraControls.registerElement("pot18.pot18_3");
		 // Array phase: each initializer copies the fields' current values. If any of these lines
		 // moved above the registration it depends on, that slot would hold null. The trailing
		 // comma inside each brace is legal C# and adds no extra element.
		 buttonsRightList= new Element[]{buttonsRight1, buttonsRight2, buttonsRight3, buttonsRight4, buttonsRight5, buttonsRight6,};
		 templeLeft_LaserRearList= new Element[]{templeLeft_LaserRear2,};
		 pot88_List= new Element[]{pot88_1, pot88_2, pot88_3,};
		 // Index i holds `ivyCut1_(i+1)`: index 0 is `ivyCut1_1` and index 9 is `ivyCut1_10`. This
		 // ordering differs from the order the ten were registered (9, 10, 7, 8, 6, 5, then 3, 4,
		 // 2, 1).
		 ivyCut1_List= new Element[]{ivyCut1_1, ivyCut1_2, ivyCut1_3, ivyCut1_4, ivyCut1_5, ivyCut1_6, ivyCut1_7, ivyCut1_8, ivyCut1_9, ivyCut1_10,};
		 puzzleJigRightList= new Element[]{puzzleJigRight1, puzzleJigRight2, puzzleJigRight3, puzzleJigRight4,};
		 pot33_List= new Element[]{pot33_1, pot33_2, pot33_3,};
		 // Ten middle buttons in number order, so `buttonsMiddle4` (path
		 // "empButtonsMiddle_UpMiddle.buttonsMiddle4") lands at index 3. `buttonsMiddle10` lands
		 // at index 9.
		 buttonsMiddleList= new Element[]{buttonsMiddle1, buttonsMiddle2, buttonsMiddle3, buttonsMiddle4, buttonsMiddle5, buttonsMiddle6, buttonsMiddle7, buttonsMiddle8, buttonsMiddle9, buttonsMiddle10,};
		 pot12_List= new Element[]{pot12_1, pot12_2, pot12_3,};
		 // Three entries in number order; `noteRock` and `note3Lid` are left out.
		 noteList= new Element[]{note1, note2, note3,};
		 templeMiddleZoomList= new Element[]{templeMiddleZoom2,};
		 pot80_List= new Element[]{pot80_1, pot80_2, pot80_3,};
		 // Only two left jig pieces exist, so this array has length 2 against four for the middle
		 // and right jig lists.
		 puzzleJigLeftList= new Element[]{puzzleJigLeft1, puzzleJigLeft2,};
		 pot35_List= new Element[]{pot35_1, pot35_2, pot35_3,};
		 // A single-element array holding the top-level `pot3_1`. Code that indexes it beyond 0
		 // would go out of range.
		 pot3_List= new Element[]{pot3_1,};
		 pot29_List= new Element[]{pot29_1, pot29_2, pot29_3,};
		 camTempleRightActionList= new Element[]{camTempleRightAction2,};
		 templeRight_LaserRearList= new Element[]{templeRight_LaserRear2,};
		 camTempleLeftActionList= new Element[]{camTempleLeftAction2,};
		 pot18_List= new Element[]{pot18_1, pot18_2, pot18_3,};
		 // Four left buttons in number order. `buttonsLeft3` at index 2 is the one registered
		 // without a parent path.
		 buttonsLeftList= new Element[]{buttonsLeft1, buttonsLeft2, buttonsLeft3, buttonsLeft4,};
		 // Eight entries, `ivyCut2_1` at index 0 through `ivyCut2_8` at index 7. `ivyCut2_2` is
		 // included even though it is registered much later than the rest of its group.
		 ivyCut2_List= new Element[]{ivyCut2_1, ivyCut2_2, ivyCut2_3, ivyCut2_4, ivyCut2_5, ivyCut2_6, ivyCut2_7, ivyCut2_8,};
		 // Six entries, `ivyCut3_1` at index 0 through `ivyCut3_6` at index 5.
		 ivyCut3_List= new Element[]{ivyCut3_1, ivyCut3_2, ivyCut3_3, ivyCut3_4, ivyCut3_5, ivyCut3_6,};
		 pot45_List= new Element[]{pot45_1, pot45_2, pot45_3,};
		 // The pot parents in ascending numeric order (12, 18, 29, 33, 35, 45, 80, 88), which
		 // differs from their registration order (45, 80, 12, 88, 33, 29, 35, 18). For example,
		 // `pot45` sits at index 5 here.
		 potList= new Element[]{pot12, pot18, pot29, pot33, pot35, pot45, pot80, pot88,};
		 // Four middle jig pieces reordered 1 to 4, the reverse of the 4, 3, 2, 1 order they were
		 // registered in.
		 puzzleJigMiddleList= new Element[]{puzzleJigMiddle1, puzzleJigMiddle2, puzzleJigMiddle3, puzzleJigMiddle4,};
    }
}
