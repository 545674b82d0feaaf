/// <summary>
/// Binds every scene object this level uses to a static Element field, then bundles related fields
/// into arrays that the level's game logic can index. initLevel is the single entry point. It calls
/// CameraControls.registerElement once per object with a dot-separated path, in which each segment
/// is a child of the one before it, and stores the returned Element. Only after every object is
/// bound does it build the arrays, so each array copies the references already sitting in the
/// fields. Because everything is static, all state lives on the class itself and stays null until
/// initLevel has run.
/// </summary>
public class LevelBase53 : LevelBase
{
	/// <summary>
	/// These fields are static. Any code that reads them before initLevel runs gets null, and a
	/// second initLevel call overwrites them all with whatever registerElement returns that time.
	/// </summary>
	public static Element snowRov2;
	public static Element snowRov1;
	public static Element explode2;
	public static Element explode3;
	public static Element explode1;
	public static Element note3Hider;
	public static Element note3;
	public static Element camTempleDoorAction;
	public static Element camTempleDoor;
	public static Element column3MoveZoom;
	public static Element column3MidZoom;
	public static Element camMover3;
	public static Element camMover2;
	public static Element column2MidZoom;
	public static Element column2MoveZoom;
	public static Element camMover1;
	public static Element column1MoveZoom;
	/// <summary>
	/// camBone1 and camBone2 can also be reached through camBoneList, in that order. The same two
	/// ways of reaching an object hold for every object that initLevel later places in an array.
	/// </summary>
	public static Element camBone2;
	public static Element camBone1;
	public static Element column1;
	public static Element column2;
	public static Element column3;
	public static Element Cube;
	public static Element portalZoom;
	public static Element camTempleInside;
	public static Element templeInsideZoom;
	public static Element bonePuzzleZoom;
	public static Element camP1Via1;
	public static Element camMawVia1;
	public static Element camP3Action;
	/// <summary>
	/// The bones form three groups of two. Each bone is nested under its own emp holder, and that
	/// holder sits under empBonesP1, empBonesP2 or empBones3, as spelled out in the paths initLevel
	/// passes.
	/// </summary>
	public static Element empBonesP1;
	public static Element empBone12;
	public static Element bone12;
	public static Element empBone11;
	public static Element bone11;
	public static Element empBonesP2;
	public static Element empBone22;
	public static Element bone22;
	public static Element empBone21;
	public static Element bone21;
	public static Element empBones3;
	public static Element empBone32;
	public static Element bone32;
	public static Element empBone31;
	public static Element bone31;
	/// <summary>
	/// boneWithKey is the parent of item_portalKey. explodeBones and keyPickup both sit one level
	/// deeper, under item_portalKey.
	/// </summary>
	public static Element boneWithKey;
	public static Element item_portalKey;
	public static Element explodeBones;
	public static Element keyPickup;
	/// <summary>
	/// The panels p1, p2 and p3 share one layout: a top-level emp holder, the panel beneath it,
	/// then a reset holder, a buttons holder, a handle and a hint door under the panel. Each button
	/// sits inside its own slot object, so a button and its slot are separate Elements.
	/// </summary>
	public static Element empP1;
	public static Element p1;
	public static Element empP1Reset;
	public static Element p1Reset;
	public static Element empP1Buttons;
	/// <summary>
	/// p1 has four buttons, p2 has eight and p3 has eleven. These fields appear in scene order
	/// rather than numeric order, but the button arrays put them back into numeric order.
	/// </summary>
	public static Element p1b4slot;
	public static Element p1b4;
	public static Element p1b3slot;
	public static Element p1b3;
	public static Element p1b2slot;
	public static Element p1b2;
	public static Element p1b1slot;
	public static Element p1b1;
	public static Element p1hintDoor;
	public static Element p1handle;
	public static Element empP3;
	public static Element p3;
	public static Element p3handle;
	public static Element p3hintDoor;
	public static Element empP3Buttons;
	public static Element p3b11slot;
	public static Element p3b11;
	public static Element p3b10slot;
	public static Element p3b10;
	public static Element p3b9slot;
	public static Element p3b9;
	public static Element p3b1slot;
	public static Element p3b1;
	public static Element p3b2slot;
	public static Element p3b2;
	public static Element p3b3slot;
	public static Element p3b3;
	public static Element p3b4slot;
	public static Element p3b4;
	public static Element p3b6slot;
	public static Element p3b6;
	public static Element p3b7slot;
	public static Element p3b7;
	public static Element p3b8slot;
	public static Element p3b8;
	public static Element p3b5slot;
	public static Element p3b5;
	public static Element empP3Reset;
	public static Element p3Reset;
	public static Element empP2;
	public static Element p2;
	public static Element p2handle;
	public static Element p2hintDoor;
	public static Element empP2Buttons;
	public static Element p2b1slot;
	public static Element p2b1;
	public static Element p2b2slot;
	public static Element p2b2;
	public static Element p2b3slot;
	public static Element p2b3;
	public static Element p2b4slot;
	public static Element p2b4;
	public static Element p2b6slot;
	public static Element p2b6;
	public static Element p2b7slot;
	public static Element p2b7;
	public static Element p2b8slot;
	public static Element p2b8;
	public static Element p2b5slot;
	public static Element p2b5;
	public static Element empP2Reset;
	public static Element p2Reset;
	public static Element camPortal;
	public static Element column1MidZoom;
	public static Element camP2Action;
	public static Element camP1Action;
	public static Element camTempleOutsideVia1;
	public static Element camTempleOutside;
	public static Element camObstacle2Via1;
	public static Element camObstacle2Via2;
	public static Element camP1;
	public static Element p1Zoom;
	public static Element camP2;
	public static Element p2Zoom;
	public static Element p3Zoom;
	public static Element camP3;
	public static Element templeOutsideZoom;
	public static Element obstacle3Zoom;
	public static Element obstacle2Zoom;
	public static Element camBonePuzzle;
	public static Element camObstacle3;
	public static Element camObstacle2;
	public static Element camMaw;
	public static Element mawZoom;
	public static Element camMain;
	public static Element empTempleDoor;
	public static Element templeDoor;
	public static Element placeKey;
	public static Element camPortalFinish;
	public static Element gate;
	public static Element portalGate;
	public static Element portalKeyPlaced;
	/// <summary>
	/// zadnji and portalKeyPlaced are both children of portalGate.
	/// </summary>
	public static Element zadnji;
	/// <summary>
	/// Pots 2, 3 and 5 each hold three numbered children, while pot6 holds four. There is no pot1
	/// or pot4 among these fields.
	/// </summary>
	public static Element pot2;
	public static Element pot2_1;
	public static Element pot2_2;
	public static Element pot2_3;
	public static Element pot3;
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot5;
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element note2;
	public static Element pot6_3;
	public static Element pot6_4;
	public static Element note1;

	/// <summary>
	/// Each array holds the Element references that were in the fields at the moment initLevel
	/// built it. The arrays stay null until then.
	/// </summary>
	public static Element[] camBoneList;
	public static Element[] pot2_List;
	public static Element[] camMoverList;
	public static Element[] p1bList;
	public static Element[] noteList;
	public static Element[] camP1ViaList;
	public static Element[] camMawViaList;
	public static Element[] camTempleOutsideViaList;
	public static Element[] pot5_List;
	public static Element[] empBonesList;
	/// <summary>
	/// empBoneList and boneList are parallel arrays: entry i of boneList is the bone whose path
	/// runs through entry i of empBoneList.
	/// </summary>
	public static Element[] empBoneList;
	public static Element[] camObstacle2ViaList;
	public static Element[] potList;
	public static Element[] pList;
	public static Element[] pot3_List;
	public static Element[] snowRovList;
	public static Element[] empBonesPList;
	public static Element[] columnList;
	public static Element[] pot6_List;
	public static Element[] p2bList;
	public static Element[] camObstacleList;
	public static Element[] boneList;
	public static Element[] empPList;
	public static Element[] explodeList;
	public static Element[] p3bList;
	public static Element[] camPList;

	/// <summary>
	/// Must run before any other code reads this class's fields or arrays. It makes one
	/// registerElement call per field, then builds the arrays from those fields in a second pass.
	/// Nothing here checks the returned values, so whatever registerElement yields for a path goes
	/// straight into the field and from there into any array that includes it.
	/// </summary>
	public static void initLevel()
	{
		// The order of these calls does not match the order inside the arrays built later. Each
		// array lists its members in its own order, so reordering the calls here changes no array
		// index.
		snowRov2 = CameraControls.registerElement("snowRov2");
		snowRov1 = CameraControls.registerElement("snowRov1");
		explode2 = CameraControls.registerElement("explode2");
		explode3 = CameraControls.registerElement("explode3");
		explode1 = CameraControls.registerElement("explode1");
		note3Hider = CameraControls.registerElement("note3Hider");
		note3 = CameraControls.registerElement("note3");
		camTempleDoorAction = CameraControls.registerElement("camTempleDoorAction");
		camTempleDoor = CameraControls.registerElement("camTempleDoor");
		column3MoveZoom = CameraControls.registerElement("column3MoveZoom");
		column3MidZoom = CameraControls.registerElement("column3MidZoom");
		camMover3 = CameraControls.registerElement("camMover3");
		camMover2 = CameraControls.registerElement("camMover2");
		column2MidZoom = CameraControls.registerElement("column2MidZoom");
		column2MoveZoom = CameraControls.registerElement("column2MoveZoom");
		camMover1 = CameraControls.registerElement("camMover1");
		column1MoveZoom = CameraControls.registerElement("column1MoveZoom");
		camBone2 = CameraControls.registerElement("camBone2");
		camBone1 = CameraControls.registerElement("camBone1");
		column1 = CameraControls.registerElement("column1");
		column2 = CameraControls.registerElement("column2");
		column3 = CameraControls.registerElement("column3");
		Cube = CameraControls.registerElement("Cube");
		portalZoom = CameraControls.registerElement("portalZoom");
		camTempleInside = CameraControls.registerElement("camTempleInside");
		templeInsideZoom = CameraControls.registerElement("templeInsideZoom");
		bonePuzzleZoom = CameraControls.registerElement("bonePuzzleZoom");
		camP1Via1 = CameraControls.registerElement("camP1Via1");
		camMawVia1 = CameraControls.registerElement("camMawVia1");
		camP3Action = CameraControls.registerElement("camP3Action");
		empBonesP1 = CameraControls.registerElement("empBonesP1");
		// Paths grow by one segment per nesting level. empBone12 lives under empBonesP1 and bone12
		// lives under empBone12, so the string for a bone always repeats the full chain of its
		// parents.
		empBone12 = CameraControls.registerElement("empBonesP1.empBone12");
		bone12 = CameraControls.registerElement("empBonesP1.empBone12.bone12");
		empBone11 = CameraControls.registerElement("empBonesP1.empBone11");
		bone11 = CameraControls.registerElement("empBonesP1.empBone11.bone11");
		empBonesP2 = CameraControls.registerElement("empBonesP2");
		empBone22 = CameraControls.registerElement("empBonesP2.empBone22");
		bone22 = CameraControls.registerElement("empBonesP2.empBone22.bone22");
		empBone21 = CameraControls.registerElement("empBonesP2.empBone21");
		bone21 = CameraControls.registerElement("empBonesP2.empBone21.bone21");
		empBones3 = CameraControls.registerElement("empBones3");
		empBone32 = CameraControls.registerElement("empBones3.empBone32");
		bone32 = CameraControls.registerElement("empBones3.empBone32.bone32");
		empBone31 = CameraControls.registerElement("empBones3.empBone31");
		bone31 = CameraControls.registerElement("empBones3.empBone31.bone31");
		boneWithKey = CameraControls.registerElement("boneWithKey");
		// item_portalKey gets a two-segment path, while explodeBones and keyPickup share the same
		// three-segment prefix, which makes them siblings.
		item_portalKey = CameraControls.registerElement("boneWithKey.item_portalKey");
		explodeBones = CameraControls.registerElement("boneWithKey.item_portalKey.explodeBones");
		keyPickup = CameraControls.registerElement("boneWithKey.item_portalKey.keyPickup");
		empP1 = CameraControls.registerElement("empP1");
		p1 = CameraControls.registerElement("empP1.p1");
		// The reset button p1Reset sits two levels below p1, under empP1Reset, and its path
		// therefore carries four segments rooted at empP1.
		empP1Reset = CameraControls.registerElement("empP1.p1.empP1Reset");
		p1Reset = CameraControls.registerElement("empP1.p1.empP1Reset.p1Reset");
		empP1Buttons = CameraControls.registerElement("empP1.p1.empP1Buttons");
		// p1's buttons are registered from b4 down to b1, each slot first and then the button
		// inside it.
		p1b4slot = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b4slot");
		p1b4 = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b4slot.p1b4");
		p1b3slot = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b3slot");
		p1b3 = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b3slot.p1b3");
		p1b2slot = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b2slot");
		p1b2 = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b2slot.p1b2");
		p1b1slot = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b1slot");
		p1b1 = CameraControls.registerElement("empP1.p1.empP1Buttons.p1b1slot.p1b1");
		p1hintDoor = CameraControls.registerElement("empP1.p1.p1hintDoor");
		p1handle = CameraControls.registerElement("empP1.p1.p1handle");
		empP3 = CameraControls.registerElement("empP3");
		p3 = CameraControls.registerElement("empP3.p3");
		p3handle = CameraControls.registerElement("empP3.p3.p3handle");
		p3hintDoor = CameraControls.registerElement("empP3.p3.p3hintDoor");
		empP3Buttons = CameraControls.registerElement("empP3.p3.empP3Buttons");
		p3b11slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b11slot");
		p3b11 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b11slot.p3b11");
		p3b10slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b10slot");
		p3b10 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b10slot.p3b10");
		p3b9slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b9slot");
		p3b9 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b9slot.p3b9");
		p3b1slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b1slot");
		p3b1 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b1slot.p3b1");
		p3b2slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b2slot");
		p3b2 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b2slot.p3b2");
		p3b3slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b3slot");
		p3b3 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b3slot.p3b3");
		p3b4slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b4slot");
		p3b4 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b4slot.p3b4");
		// For p3, the slot for b5 is registered after b8, yet p3bList is built in numeric order
		// later, so the call order here does not affect indexing.
		p3b6slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b6slot");
		p3b6 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b6slot.p3b6");
		p3b7slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b7slot");
		p3b7 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b7slot.p3b7");
		p3b8slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b8slot");
		p3b8 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b8slot.p3b8");
		p3b5slot = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b5slot");
		p3b5 = CameraControls.registerElement("empP3.p3.empP3Buttons.p3b5slot.p3b5");
		empP3Reset = CameraControls.registerElement("empP3.p3.empP3Reset");
		p3Reset = CameraControls.registerElement("empP3.p3.empP3Reset.p3Reset");
		empP2 = CameraControls.registerElement("empP2");
		p2 = CameraControls.registerElement("empP2.p2");
		p2handle = CameraControls.registerElement("empP2.p2.p2handle");
		p2hintDoor = CameraControls.registerElement("empP2.p2.p2hintDoor");
		empP2Buttons = CameraControls.registerElement("empP2.p2.empP2Buttons");
		p2b1slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b1slot");
		p2b1 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b1slot.p2b1");
		p2b2slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b2slot");
		p2b2 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b2slot.p2b2");
		p2b3slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b3slot");
		p2b3 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b3slot.p2b3");
		p2b4slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b4slot");
		p2b4 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b4slot.p2b4");
		// p2 repeats the same pattern, with b5 registered last among its buttons.
		p2b6slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b6slot");
		p2b6 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b6slot.p2b6");
		p2b7slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b7slot");
		p2b7 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b7slot.p2b7");
		p2b8slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b8slot");
		p2b8 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b8slot.p2b8");
		p2b5slot = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b5slot");
		p2b5 = CameraControls.registerElement("empP2.p2.empP2Buttons.p2b5slot.p2b5");
		empP2Reset = CameraControls.registerElement("empP2.p2.empP2Reset");
		p2Reset = CameraControls.registerElement("empP2.p2.empP2Reset.p2Reset");
		camPortal = CameraControls.registerElement("camPortal");
		column1MidZoom = CameraControls.registerElement("column1MidZoom");
		camP2Action = CameraControls.registerElement("camP2Action");
		camP1Action = CameraControls.registerElement("camP1Action");
		camTempleOutsideVia1 = CameraControls.registerElement("camTempleOutsideVia1");
		camTempleOutside = CameraControls.registerElement("camTempleOutside");
		camObstacle2Via1 = CameraControls.registerElement("camObstacle2Via1");
		camObstacle2Via2 = CameraControls.registerElement("camObstacle2Via2");
		camP1 = CameraControls.registerElement("camP1");
		p1Zoom = CameraControls.registerElement("p1Zoom");
		camP2 = CameraControls.registerElement("camP2");
		p2Zoom = CameraControls.registerElement("p2Zoom");
		p3Zoom = CameraControls.registerElement("p3Zoom");
		camP3 = CameraControls.registerElement("camP3");
		templeOutsideZoom = CameraControls.registerElement("templeOutsideZoom");
		obstacle3Zoom = CameraControls.registerElement("obstacle3Zoom");
		obstacle2Zoom = CameraControls.registerElement("obstacle2Zoom");
		camBonePuzzle = CameraControls.registerElement("camBonePuzzle");
		camObstacle3 = CameraControls.registerElement("camObstacle3");
		camObstacle2 = CameraControls.registerElement("camObstacle2");
		camMaw = CameraControls.registerElement("camMaw");
		mawZoom = CameraControls.registerElement("mawZoom");
		camMain = CameraControls.registerElement("camMain");
		empTempleDoor = CameraControls.registerElement("empTempleDoor");
		// templeDoor is the only child registered under empTempleDoor.
		templeDoor = CameraControls.registerElement("empTempleDoor.templeDoor");
		placeKey = CameraControls.registerElement("placeKey");
		camPortalFinish = CameraControls.registerElement("camPortalFinish");
		// gate is registered as its own top-level object, separate from portalGate and its
		// children.
		gate = CameraControls.registerElement("gate");
		portalGate = CameraControls.registerElement("portalGate");
		portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
		zadnji = CameraControls.registerElement("portalGate.zadnji");
		pot2 = CameraControls.registerElement("pot2");
		pot2_1 = CameraControls.registerElement("pot2.pot2_1");
		pot2_2 = CameraControls.registerElement("pot2.pot2_2");
		pot2_3 = CameraControls.registerElement("pot2.pot2_3");
		pot3 = CameraControls.registerElement("pot3");
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot5 = CameraControls.registerElement("pot5");
		pot5_1 = CameraControls.registerElement("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement("pot5.pot5_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		// note2 is registered inside pot6_2, between pot6_2 and pot6_3, so its Element belongs to
		// that pot's subtree rather than the top level.
		note2 = CameraControls.registerElement("pot6.pot6_2.note2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		note1 = CameraControls.registerElement("note1");
		// Arrays are built only after every field above has been assigned. Building one earlier
		// would copy null for any member whose registerElement call had not yet run, and that null
		// would stay in the array even after the field was set.
		camBoneList = new Element[]{camBone1, camBone2};
		pot2_List = new Element[]{pot2_1, pot2_2, pot2_3};
		camMoverList = new Element[]{camMover1, camMover2, camMover3};
		// p1bList index i holds button i+1, so p1bList[0] is p1b1 and p1bList[3] is p1b4, even
		// though p1b4 was registered first.
		p1bList = new Element[]{p1b1, p1b2, p1b3, p1b4};
		// noteList orders the notes 1 to 3 even though they sit at different depths: note1 and
		// note3 are top-level, while note2 is inside pot6_2.
		noteList = new Element[]{note1, note2, note3};
		// The Via lists for camP1, camMaw and camTempleOutside each hold a single element, while
		// camObstacle2ViaList holds two.
		camP1ViaList = new Element[]{camP1Via1};
		camMawViaList = new Element[]{camMawVia1};
		camTempleOutsideViaList = new Element[]{camTempleOutsideVia1};
		pot5_List = new Element[]{pot5_1, pot5_2, pot5_3};
		// empBonesList holds only empBones3, while empBonesP1 and empBonesP2 go into empBonesPList
		// further down. Together the two lists cover all three bone holders.
		empBonesList = new Element[]{empBones3};
		// Entries run group by group, two per group: indices 0 and 1 are under empBonesP1, indices
		// 2 and 3 under empBonesP2, and indices 4 and 5 under empBones3.
		empBoneList = new Element[]{empBone11, empBone12, empBone21, empBone22, empBone31, empBone32};
		camObstacle2ViaList = new Element[]{camObstacle2Via1, camObstacle2Via2};
		// A potList index does not equal the pot number: potList[0] is pot2, [1] is pot3, [2] is
		// pot5 and [3] is pot6.
		potList = new Element[]{pot2, pot3, pot5, pot6};
		// pList, empPList and camPList share one order, so index 0 in each refers to panel 1,
		// index 1 to panel 2 and index 2 to panel 3.
		pList = new Element[]{p1, p2, p3};
		pot3_List = new Element[]{pot3_1, pot3_2, pot3_3};
		snowRovList = new Element[]{snowRov1, snowRov2};
		empBonesPList = new Element[]{empBonesP1, empBonesP2};
		columnList = new Element[]{column1, column2, column3};
		pot6_List = new Element[]{pot6_1, pot6_2, pot6_3, pot6_4};
		// p2bList runs from b1 to b8 in numeric order, so p2bList[4] is p2b5, even though p2b5 was
		// the last p2 button registered.
		p2bList = new Element[]{p2b1, p2b2, p2b3, p2b4, p2b5, p2b6, p2b7, p2b8};
		// camObstacleList starts at camObstacle2: index 0 is camObstacle2 and index 1 is
		// camObstacle3.
		camObstacleList = new Element[]{camObstacle2, camObstacle3};
		// boneList follows the same order as empBoneList, which keeps the two arrays
		// index-aligned.
		boneList = new Element[]{bone11, bone12, bone21, bone22, bone31, bone32};
		empPList = new Element[]{empP1, empP2, empP3};
		explodeList = new Element[]{explode1, explode2, explode3};
		// p3bList holds eleven buttons in numeric order, so p3bList[4] is p3b5 and p3bList[10] is
		// p3b11.
		p3bList = new Element[]{p3b1, p3b2, p3b3, p3b4, p3b5, p3b6, p3b7, p3b8, p3b9, p3b10, p3b11};
		camPList = new Element[]{camP1, camP2, camP3};
	}
}
