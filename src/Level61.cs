/*
 * Runs one puzzle level built on the elements that LevelBase61 exposes. init wires quests,
 * inventory items, element bounds, door renderers, cameras, two balance puzzles and sounds, and it
 * must run before load, save or processEvent, because the balance puzzle fields are created there.
 * processEvent is the single entry point for input and per-frame ticks: Down and DragEnd move
 * sliders and dials, Up handles camera moves, item pickups and item use, and Update advances
 * stamps and the domino physics. Progress lives in static fields plus element stamps. save and
 * load persist only the portal gate flag and the two balance puzzles, in a fixed order.
 */
using UnityEngine;
using System.IO;
public class Level61:LevelBase61{
	/// <summary>
	/// Sign for each left-puzzle mover's drag, indexed like leftPuzzleMoverList, so that list can
	/// have at most four entries.
	/// </summary>
	private static readonly int[] leftPuzzleMoverDirections = new int[]{1,-1,-1,1};
	/// <summary>
	/// Sign for each key-puzzle mover's drag, indexed like keyPuzzleMoverList, so that list can
	/// have at most six entries.
	/// </summary>
	private static readonly int[] keyPuzzleMoverDirections = new int[]{1,1,-1,-1,-1,1};
	/// <summary>
	/// Lower bounds for the grav puzzle elements: index 0 is used only for the first element and
	/// index 1 for all others. The domino sound also plays when an element lands exactly on one of
	/// these values.
	/// </summary>
	private static readonly float[] dominoMins = new float[]{0,.13f};
	/// <summary>
	/// Upper bounds: index 1 applies only to the last grav element and index 0 to all others. The
	/// domino sound also checks these values.
	/// </summary>
	private static readonly float[] dominoMaxs = new float[]{.88f,1};
	/// <summary>
	/// Passed as both arguments of initQuests. Every name here is later given to solveQuest
	/// somewhere in processEvent.
	/// </summary>
	private static string[] quests = new string[]{"GetKeyLeft","GetKeyRight","OpenDoor","GetTriangle","SetDominos","GetPortalKey","UseTriangleAndPortalKey"};
	private static GameObject portalEffect;
	/// <summary>
	/// Sized for four grav elements. processEvent reads gravPuzList indices 0 to 3, so that list is
	/// expected to hold exactly four.
	/// </summary>
	private static float[] gravPuzzleLastCurrent = new float[4];
	/// <summary>
	/// Set when a neighbour pushed this element during the current handleDominoPuzzle pass. A flag
	/// is rewritten only while its neighbour is outside the middle band, so otherwise it keeps its
	/// last value.
	/// </summary>
	private static bool[] gravPuzInfluenced = new bool[4];
	/// <summary>
	/// Three rows of seven renderers, filled from mList, sList and tList in that order. Each list
	/// may hold at most seven elements.
	/// </summary>
	private static Renderer[][] doorRenderers;
	private static bool portalGateUsable;
	private static BalancePuzzle balancePuzzle1;
	private static BalancePuzzle balancePuzzle2;
	private static bool dominoSolved;
	/// <summary>
	/// Must read in exactly the order save writes: the gate flag, then balancePuzzle1, then
	/// balancePuzzle2. The puzzles must already exist, so init has to run first.
	/// </summary>
	public static void load(BinaryReader reader){
		portalGateUsable = reader.ReadBoolean();
		balancePuzzle1.load(reader);
		balancePuzzle2.load(reader);
	}
	public static void save(BinaryWriter writer){
		writer.Write(portalGateUsable);
		balancePuzzle1.save(writer);
		balancePuzzle2.save(writer);
	}
	public static void init(){
		// Base level setup runs before anything here touches LevelBase61 elements.
		LevelBase61.initLevel();
		LevelBase.initQuests(quests,quests);
		// The four offsets and the four elements are listed in the same order as the Items enum
		// values.
		LevelBase.initItems(typeof(Items),new ItemTransformOffset[]{
				new ItemTransformOffset(0.079108f,-0.12996f,0.15989f,-23.397f,203.96f,-222.372f,21.97783f),
				new ItemTransformOffset(0.079108f,-0.12996f,0.15989f,-23.397f,203.96f,-222.372f,21.97783f),
				new ItemTransformOffset(0.002f,0.038f,0.032f,-38.136f,205.141f,-15.368f,33.88792f),
				new ItemTransformOffset(0,0,0,-38.556f,81.553f,-159.457f,21.77833f),
			},
			new Element[]{
				LevelBase61.item_keyLeft,
				LevelBase61.item_keyRight,
				LevelBase61.item_triAnimated,
				LevelBase61.item_portalKey
			});
		// Creates both BalancePuzzle instances; load, save and processEvent depend on them.
		initBalancePuzzles();
		// The left key stays unusable until the last left-puzzle mover is stamped in processEvent.
		LevelBase61.item_keyLeft.usable = false;
		LevelBase61.leftTopPlaced.visible = LevelBase61.rightTopPlaced.visible = false;
		LevelBase61.trianglePlaced.visible = false;
		LevelBase61.portalKeyPlaced.visible = false;
		dominoSolved = false;
		portalGateUsable = false;
		LevelBase61.item_triAnimated.visible = false;
		LevelBase61.zadnji.visible = false;
		LevelBase61.note2.usable =  LevelBase61.note3.usable = false;
		// With four elements the bounds become [0,.88], [.13,.88], [.13,.88] and [.13,1]. Only the
		// outer ends of the chain can reach 0 and 1.
		for(int i=0;i<LevelBase61.gravPuzList.Length;i++){
			float min = i == 0? dominoMins[0]: dominoMins[1];
			float max = i == LevelBase61.gravPuzList.Length-1? dominoMaxs[1]: dominoMaxs[0];
			LevelBase.boundsSet(LevelBase61.gravPuzList[i],min,max);
		}

		// Each row maps an element index to the renderer hideElements toggles for that door part.
		doorRenderers = new Renderer[][]{new Renderer[7],new Renderer[7],new Renderer[7]};
		for(int i=0;i<LevelBase61.mList.Length;i++){
			doorRenderers[0][i] = LevelBase61.mList[i].gameObject.GetComponent<Renderer>();
		}
		for(int i=0;i<LevelBase61.sList.Length;i++){
			doorRenderers[1][i] = LevelBase61.sList[i].gameObject.GetComponent<Renderer>();
		}
		for(int i=0;i<LevelBase61.tList.Length;i++){
			doorRenderers[2][i] = LevelBase61.tList[i].gameObject.GetComponent<Renderer>();
		}
		// GameObject.Find returns only active objects, so the effect must be active in the scene
		// at load; it is switched off here until the portal key is used.
		portalEffect = GameObject.Find("portalF3Effect");
		portalEffect.SetActive(false);
		LevelBase61.camMain.cameraType = CameraType.LookX50;
		LevelBase61.camMiddleChoose.cameraType = CameraType.LookX100;
		LevelBase61.camChooseGravPuzzle.cameraType = CameraType.LookX50;
		// Starts the level on the main camera.
		CameraControls.pushCamera(LevelBase61.camMain,null,1);

		LevelBase61.note3Hider.soundSlide			= new Sound(AudioLib.rockSlide_04_F3,false,50,70,1);
		foreach(Element e in LevelBase61.leftPuzzleMoverList){
			e.soundActivate						 = new Sound(AudioLib.cloth,0.5f);
		}
		LevelBase61.leftTopPlaced.soundActivate		= new Sound(AudioLib.useSmall_01_F3,false,50,70,1);
		LevelBase61.rightTopPlaced.soundActivate	= new Sound(AudioLib.useSmall_01_F3,false,50,70,1);
		LevelBase61.rightTopPlaced.soundSlide		= new Sound(AudioLib.rockSlide_03_F3,false,50,70,1);
		LevelBase61.doorMainPart1.soundSlide		= new Sound(AudioLib.rockSlide_05_F3,false,50,70,1);
		LevelBase61.triangleDoor.soundSlide			= new Sound(AudioLib.rockSlide_05_F3,false,50,70,1);
		LevelBase61.m1.soundSlide					= new Sound(AudioLib.rockSlide_02_F3,false,50,70,1);
		LevelBase61.s1.soundSlide					= new Sound(AudioLib.rockSlide_02_F3,false,50,70,1);
		LevelBase61.t1.soundSlide					= new Sound(AudioLib.rockSlide_02_F3,false,50,70,1);
		LevelBase61.rock1.soundActivate				= new Sound(AudioLib.rockHit,false,50,70,1);
		
		foreach(Element e in LevelBase61.gravPuzList){
			e.soundSlide		= new Sound(AudioLib.rockSlide_04_F3,false,50,70,1);
			e.soundCustom		= new Sound(AudioLib.plank,false,50,70,1);
		}

		LevelBase61.bridgeKeyPortal.soundSlide		= new Sound(AudioLib.rockSlide_05_F3,false,50,500,1);
		LevelBase61.portalDoor2.soundSlide			= new Sound(AudioLib.rockSlide_04_F3,false,50,70,1);
		foreach(Element e in LevelBase61.keyPuzzleMoverList){
			e.soundSlide	= new Sound(AudioLib.rockSlide_03_F3,false,50,70,1);
		}
		LevelBase61.trianglePlaced.soundActivate	= new Sound(AudioLib.useSmall_01_F3,false,50,70,1);
		LevelBase61.bridgePortal.soundSlide			= new Sound(AudioLib.rockSlide_05_F3,false,50,500,1);
		LevelBase.registerPortalSounds(LevelBase61.portalGate,LevelBase61.portalKeyPlaced,LevelBase61.zadnji);
		// Each pair gives the looping walk sound for a move from the first camera to the second;
		// the first entry has null as its source and ends at camMain.
		LevelBase.initMovementSounds(new CameraPairSound[]{
			new CameraPairSound(null,LevelBase61.camMain,new Sound(AudioLib.snowWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camMain,LevelBase61.camPuzzleLeft,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camMain,LevelBase61.camDoorCenter,new Sound(AudioLib.snowWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camMain,LevelBase61.camPuzzleRight,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camDoorCenter,LevelBase61.camMiddleChoose,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camMiddleChoose,LevelBase61.camSojenica,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camMiddleChoose,LevelBase61.camChooseGravPuzzle,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camChooseGravPuzzle,LevelBase61.camHintGrav,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camChooseGravPuzzle,LevelBase61.camGravPuzzle,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camChooseGravPuzzle,LevelBase61.camPkeyPuzzle,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camMiddleChoose,LevelBase61.camRightBridge,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camRightBridge,LevelBase61.camPortal,new Sound(AudioLib.rockWalk,true,50,70,1)),
			new CameraPairSound(LevelBase61.camPortal,LevelBase61.camEnd,new Sound(AudioLib.rockWalk,true,50,70,1)),
		});
	}
	
	/// <summary>
	/// Both balance puzzles see every event first, balancePuzzle2 before balancePuzzle1. The rest
	/// of the method branches on the event type.
	/// </summary>
	public static void processEvent(InteractionEventType type){
		balancePuzzle2.process(type); balancePuzzle1.process(type);
		// Down and DragEnd share one path. usedByDragEnd is passed to stateOffset, and a stamp can
		// be set only when the drag finishes.
		if(type == InteractionEventType.Down || type == InteractionEventType.DragEnd){
			bool usedByDragEnd = type == InteractionEventType.DragEnd;
			// Breaking the stone is one-shot: it locks itself, unlocks note2 and starts the three
			// rock stamps.
			if(LevelBase61.breakStone.focused){
				LevelBase61.breakStone.usable = false;
				LevelBase61.note2.usable = true;
				LevelBase.stampNow(LevelBase61.rock1);
				LevelBase.stampNow(LevelBase61.rock2);
				LevelBase.stampNow(LevelBase61.rock3);
			}
			for(int i=0;i<LevelBase61.leftPuzzleMoverList.Length;i++){
				if(LevelBase61.leftPuzzleMoverList[i].focused){
					// Movers unlock in sequence: one responds only after the previous one has been
					// stamped, so they must be solved in list order.
					if(i == 0 || LevelBase.wasStamped(LevelBase61.leftPuzzleMoverList[i-1])){
						// Even movers follow horizontal drag and odd movers follow vertical drag,
						// scaled by the direction sign and halved.
						float difference = i%2 == 0? CameraControls.difference.x:CameraControls.difference.y;
						LevelBase.stateOffset(LevelBase61.leftPuzzleMoverList[i],difference*leftPuzzleMoverDirections[i]*0.5f,usedByDragEnd);
						// Releasing a mover past 0.2 stamps it and locks it. Stamping the last one
						// makes the left key usable.
						if(usedByDragEnd && LevelBase61.leftPuzzleMoverList[i].current > 0.2f){
							LevelBase.stampNow(LevelBase61.leftPuzzleMoverList[i]);
							LevelBase61.leftPuzzleMoverList[i].usable = false;
							if(i == LevelBase61.leftPuzzleMoverList.Length-1){
								LevelBase61.item_keyLeft.usable = true;
							}
						}
					}

				}
			}
			for(int i=0;i<LevelBase61.keyPuzzleMoverList.Length;i++){
				if(LevelBase61.keyPuzzleMoverList[i].focused){
					// Movers 1 and 4 follow vertical drag and the rest follow horizontal drag at
					// full scale, in any order.
					float difference = i == 4 || i == 1?CameraControls.difference.y:CameraControls.difference.x;
					LevelBase.stateOffset(LevelBase61.keyPuzzleMoverList[i],difference*keyPuzzleMoverDirections[i],usedByDragEnd);
					if(usedByDragEnd && LevelBase61.keyPuzzleMoverList[i].current > 0.2f){
						LevelBase.stampNow(LevelBase61.keyPuzzleMoverList[i]);
						LevelBase61.keyPuzzleMoverList[i].usable = false;
					}
				}
			}
			// The three dial groups react only after doorMainPart1 has been stamped, which Update
			// does once the placed key finishes animating.
			if(LevelBase.wasStamped(LevelBase61.doorMainPart1)){
				if(LevelBase61.m7Zoom.focused){
					// The rotation delta is negated and applied, then hideElements updates which
					// renderers in row 0 are shown. Releasing past 0.6 stamps m1 and locks it.
					float delta = LevelBase.dragRotate(type,LevelBase61.m1,false,1,20);
					LevelBase.stateOffset(LevelBase61.m1,-delta,true);
					hideElements(LevelBase61.m1,LevelBase61.mList,0);
					if(usedByDragEnd && LevelBase61.m1.current > 0.6f){
						LevelBase.stampNow(LevelBase61.m1);
						LevelBase61.m1.usable = false;
					}
				}
				if(LevelBase61.s7.focused){
					float delta = LevelBase.dragRotate(type,LevelBase61.s1,false,1,20);
					LevelBase.stateOffset(LevelBase61.s1,-delta,true);
					hideElements(LevelBase61.s1,LevelBase61.sList,1);
					if(usedByDragEnd && LevelBase61.s1.current > 0.6f){
						LevelBase.stampNow(LevelBase61.s1);
						LevelBase61.s1.usable = false;
					}
				}
				if(LevelBase61.t7.focused){
					float delta = LevelBase.dragRotate(type,LevelBase61.t1,false,1,20);
					LevelBase.stateOffset(LevelBase61.t1,-delta,true);
					hideElements(LevelBase61.t1,LevelBase61.tList,2);
					if(usedByDragEnd && LevelBase61.t1.current > 0.6f){
						LevelBase.stampNow(LevelBase61.t1);
						LevelBase61.t1.usable = false;
					}
				}
			}
			// The applied change from stateOffset is undone if it would break the chain. For
			// example, raising element 1 while element 2 is below 0.2 is reverted, and lowering
			// element 2 while element 1 is above 0.8 is reverted.
			for(int i=0;i<LevelBase61.gravPuzList.Length;i++){
				if(LevelBase61.gravPuzList[i].focused){
					float deltaFill = LevelBase.stateOffset(LevelBase61.gravPuzList[i],CameraControls.difference.x*-0.3f,usedByDragEnd);
					if(deltaFill > 0){
						if(i+1 <= LevelBase61.gravPuzList.Length-1 && LevelBase61.gravPuzList[i+1].current < 0.2f){
							LevelBase.stateOffset(LevelBase61.gravPuzList[i],-deltaFill,usedByDragEnd);
						}
					}else if(deltaFill < 0){
						if(i-1 >= 0 && LevelBase61.gravPuzList[i-1].current > 0.8f){
							LevelBase.stateOffset(LevelBase61.gravPuzList[i],-deltaFill,usedByDragEnd);
						}
					}
				}
			}
		}
		// Up handles taps: camera moves, pickups and item use. The focus checks are independent
		// ifs, so more than one can fire on the same event.
		if(type == InteractionEventType.Up){
			if(LevelBase61.leftStartZoom.focused){
				CameraControls.pushCamera(LevelBase61.camPuzzleLeft);
			}
			if(LevelBase61.middleStartZoom.focused){
				CameraControls.pushCamera(LevelBase61.camDoorCenter);
			}
			if(LevelBase61.rightStartZoom.focused){
				CameraControls.pushCamera(LevelBase61.camPuzzleRight);
			}
			if(LevelBase61.middleGoZoom.focused && LevelBase.wasStamped(LevelBase61.triangleDoor)){
				CameraControls.pushCamera(LevelBase61.camMiddleChoose);
			}
			// Before bridgePortal is stamped this zone leads to the bridge view. Afterwards it
			// goes to the portal, passing camRightBridgeAction as the second argument.
			if(LevelBase61.goRightZoom.focused && !LevelBase.wasStamped(LevelBase61.bridgePortal)){
				CameraControls.pushCamera(LevelBase61.camRightBridge);
			}
			if(LevelBase61.goRightZoom.focused && LevelBase.wasStamped(LevelBase61.bridgePortal)){
				CameraControls.pushCamera(LevelBase61.camPortal,LevelBase61.camRightBridgeAction);
			}
			if(LevelBase61.goLeftZoom.focused){
				CameraControls.pushCamera(LevelBase61.camChooseGravPuzzle);
			}
			if(LevelBase61.goSojenicaZoom.focused){
				CameraControls.pushCamera(LevelBase61.camSojenica);
			}
			if(LevelBase61.portalZoom.focused && LevelBase.wasStamped(LevelBase61.bridgePortal)){
				CameraControls.pushCamera(LevelBase61.camPortal);
			}
			if(LevelBase61.gravHintZoom.focused){
				CameraControls.pushCamera(LevelBase61.camHintGrav);
			}
			if(LevelBase61.gravPuzzleZoom.focused){
				CameraControls.pushCamera(LevelBase61.camGravPuzzle);
			}
			if(LevelBase61.portalKeyPuzzleZoom.focused && LevelBase.wasStamped(LevelBase61.bridgeKeyPortal)){
				CameraControls.pushCamera(LevelBase61.camPkeyPuzzle);
			}
			// The gate ends the level only after the portal key has set portalGateUsable.
			if(portalGateUsable && LevelBase61.portalGate.focused){
				CameraControls.finishLevel(LevelBase61.camEnd);
			}

			if(LevelBase61.item_keyLeft.focused){
				CameraControls.takeItem(LevelBase61.item_keyLeft,(int)Items.KeyLeft);
				LevelBase.solveQuest("GetKeyLeft");
			}
			// The right key can be taken only once balancePuzzle1 is solved. That puzzle is then
			// switched off and its four elements are locked.
			if(LevelBase61.item_keyRight.focused && balancePuzzle1.isSolved()){
				CameraControls.takeItem(LevelBase61.item_keyRight,(int)Items.KeyRight);
				balancePuzzle1.togglePuzzle(false);
				LevelBase61.rightNagni1.usable = LevelBase61.rightNagni2.usable = LevelBase61.rightNagni3.usable = LevelBase61.rightNagni4.usable = false;
				LevelBase.solveQuest("GetKeyRight");
			}
			if(LevelBase61.item_triAnimated.focused && balancePuzzle2.isSolved()){
				CameraControls.takeItem(LevelBase61.item_triAnimated,(int)Items.Triangle);
				balancePuzzle2.togglePuzzle(false);
				LevelBase.solveQuest("GetTriangle");
			}
			// The portal key can be taken only once portalDoor1 has opened past 0.9, which Update
			// starts after every key-puzzle mover is stamped.
			if(LevelBase61.item_portalKey.focused && LevelBase61.portalDoor1.current > 0.9f){
				CameraControls.takeItem(LevelBase61.item_portalKey,(int)Items.Key);
				LevelBase.solveQuest("GetPortalKey");
			}

			// Because | binds tighter than &&, this reads as focused && (either key in use), and
			// both usingItem calls run. Either key fits either slot.
			if(LevelBase61.leftPlacement.focused && LevelBase.usingItem((int)Items.KeyLeft) | LevelBase.usingItem((int)Items.KeyRight)){
				LevelBase61.leftTopPlaced.visible = true;
				LevelBase61.leftPlacement.usable = false;
				CameraControls.removeUsedItem();
				// This check appears in both placement branches, so whichever slot is filled
				// second stamps both placed keys. The wasStamped test keeps that from happening
				// twice.
				if(LevelBase61.leftTopPlaced.visible && LevelBase61.rightTopPlaced.visible && !LevelBase.wasStamped(LevelBase61.leftTopPlaced)){
					LevelBase.stampNow(LevelBase61.leftTopPlaced);
					LevelBase.stampNow(LevelBase61.rightTopPlaced);
				}
			}
			if(LevelBase61.rightPlacement.focused && LevelBase.usingItem((int)Items.KeyLeft) | LevelBase.usingItem((int)Items.KeyRight)){
				LevelBase61.rightTopPlaced.visible = true;
				LevelBase61.rightPlacement.usable = false;
				CameraControls.removeUsedItem();
				if(LevelBase61.leftTopPlaced.visible && LevelBase61.rightTopPlaced.visible && !LevelBase.wasStamped(LevelBase61.leftTopPlaced)){
					LevelBase.stampNow(LevelBase61.leftTopPlaced);
					LevelBase.stampNow(LevelBase61.rightTopPlaced);
				}
			}
			if(LevelBase61.trianglePlace.hit && LevelBase.usingItem((int)Items.Triangle)){
				CameraControls.removeUsedItem();
				
				LevelBase61.trianglePlaced.visible = true;
				LevelBase.stampNow(LevelBase61.bridgePortal,1,0.5f);

			}
			if(LevelBase61.portalKey.hit && LevelBase.usingItem((int)Items.Key)){
				// Using the key shows the effect and the final element. It also sets the gate flag
				// that save persists and that the gate check above reads.
				portalEffect.SetActive(true);

				LevelBase61.portalKey.usable = false;
				CameraControls.removeUsedItem();
				LevelBase61.portalKeyPlaced.visible = true;
				portalGateUsable = true;
				LevelBase61.zadnji.visible = true;
				LevelBase.solveQuest("UseTriangleAndPortalKey");
			}
		}
		if(type == InteractionEventType.Update){
			// && short-circuits, so stampNow on note3Hider runs only when all four committed
			// values match 0, 0.5, 0.5 and 1 within 0.02. note3 unlocks only when that call
			// returns true.
			if(LevelBase.closeEnough(LevelBase61.gravPuzList[0].commited,0,0.02f) && 
				LevelBase.closeEnough(LevelBase61.gravPuzList[1].commited,0.5f,0.02f) && 
				LevelBase.closeEnough(LevelBase61.gravPuzList[2].commited,0.5f,0.02f) && 
				LevelBase.closeEnough(LevelBase61.gravPuzList[3].commited,1,0.02f) && 
				LevelBase.stampNow(LevelBase61.note3Hider))
			{
				LevelBase61.note3.usable = true;
			}

			// Waiting until the placed key stops animating delays the main door until its
			// placement animation ends.
			if(LevelBase.wasStamped(LevelBase61.leftTopPlaced) && !LevelBase.isAnimating(LevelBase61.leftTopPlaced)){
				LevelBase.stampNow(LevelBase61.doorMainPart1);
			}
			handleDominoPuzzle();
			// The door opens only when all three dials are past 0.9 and none of m7, s7 or t7 is
			// focused, so it waits for release.
			if(LevelBase61.m1.current > 0.9f && LevelBase61.s1.current > 0.9f && LevelBase61.t1.current > 0.9f && !LevelBase61.m7.focused && !LevelBase61.s7.focused && !LevelBase61.t7.focused){
				LevelBase.stampNow(LevelBase61.triangleDoor);
				LevelBase.solveQuest("OpenDoor");
			}
			// Stamped dials can still move below 0.98 after the drag ends, so their renderers are
			// refreshed every frame.
			if(LevelBase.wasStamped(LevelBase61.m1) && LevelBase61.m1.current < 0.98){
				hideElements(LevelBase61.m1,LevelBase61.mList,0);
			}
			if(LevelBase.wasStamped(LevelBase61.s1) && LevelBase61.s1.current < 0.98){
				hideElements(LevelBase61.s1,LevelBase61.sList,1);
			}
			if(LevelBase.wasStamped(LevelBase61.t1) && LevelBase61.t1.current < 0.98){
				hideElements(LevelBase61.t1,LevelBase61.tList,2);
			}

			// Reveals the animated triangle once, when balancePuzzle2 first reports solved. It
			// also hides the static triangle and locks the four handles.
			if(balancePuzzle2.isSolved() && !LevelBase.wasStamped(LevelBase61.item_triAnimated)){
				LevelBase61.item_triAnimated.visible = true;
				LevelBase.stampNow(LevelBase61.item_triAnimated,3);
				LevelBase61.triangle.visible = false;
				LevelBase61.sojenicaHandle1.usable = LevelBase61.sojenicaHandle2.usable = LevelBase61.sojenicaHandle3.usable = LevelBase61.sojenicaHandle4.usable = false;
			}

			// dominoSolved stays true once set, so this branch runs once, guarded by the bridge
			// stamp.
			if(dominoSolved && !LevelBase.wasStamped(LevelBase61.bridgeKeyPortal)){
				CameraControls.showActionCamera(LevelBase61.camActionLeftBridge,1.5f,0.25f,0.5f);
				LevelBase.stampNow(LevelBase61.bridgeKeyPortal,1,0.5f);
				LevelBase.solveQuest("SetDominos");
			}
			// The portal doors open only after every key-puzzle mover has been stamped.
			bool puzzleSolved = true;
			for(int i=0;i<LevelBase61.keyPuzzleMoverList.Length;i++){
				if(!LevelBase.wasStamped(LevelBase61.keyPuzzleMoverList[i])){
					puzzleSolved = false;
				}
			}
			if(puzzleSolved && !LevelBase.wasStamped(LevelBase61.portalDoor1)){
				LevelBase.stampNow(LevelBase61.portalDoor1);
				LevelBase.stampNow(LevelBase61.portalDoor2);
			}
		}
	}
	/// <summary>
	/// Splits the handle's range into equal slices with a 0.06 margin. With seven elements the
	/// slice is about 0.143, so renderer 0 hides above about 0.203. Renderer 6 needs more than
	/// 1.06, so it stays shown while current is at most 1.
	/// </summary>
	private static void hideElements(Element handle,Element[] arr,int rendererIndex){
		int length = arr.Length;
		float delta = 1f/length;
		for(int i=0;i<arr.Length;i++){
			if(handle.current > delta*(i+1)+0.06f){
				doorRenderers[rendererIndex][i].enabled = false;
			}else{
				doorRenderers[rendererIndex][i].enabled = true;
			}
		}
	}
	/// <summary>
	/// Runs every Update. It gives each grav element a gravity-like settle and neighbour push,
	/// keeps elements near the middle centred, plays a landing sound, and latches dominoSolved.
	/// </summary>
	private static void handleDominoPuzzle(){
		bool solved = true;
		for(int i=0;i<LevelBase61.gravPuzList.Length;i++){
			// Snapshot taken before any movement this frame; the third loop compares against it to
			// detect motion.
			gravPuzzleLastCurrent[i] = LevelBase61.gravPuzList[i].current;
			// "Middle" means within 0.05 of 0.5. Elements outside it fall toward their max or min
			// unless held.
			bool inMiddle = LevelBase.closeEnough(LevelBase61.gravPuzList[i].current,0.5f,0.05f);
			if(!inMiddle){
				if(LevelBase61.gravPuzList[i].current > 0.5f){
					if(!LevelBase61.gravPuzList[i].focused){
						LevelBase.stateTowards(LevelBase61.gravPuzList[i],LevelBase61.gravPuzList[i].max,1,true);
					}
					if(i+1 <= LevelBase61.gravPuzList.Length-1){
						// For example, element 1 at 0.7 unfocused drifts toward 0.88, and because
						// 0.7 > 0.65 it also pushes element 2 toward its max.
						if(LevelBase61.gravPuzList[i].current > 0.65f){
							LevelBase.stateTowards(LevelBase61.gravPuzList[i+1],LevelBase61.gravPuzList[i+1].max,1,true);
							gravPuzInfluenced[i+1] = true;
						}else{
							gravPuzInfluenced[i+1] = false;
						}
					}
				}else{
					if(!LevelBase61.gravPuzList[i].focused){
						LevelBase.stateTowards(LevelBase61.gravPuzList[i],LevelBase61.gravPuzList[i].min,1,true);
					}
					if(i-1 >= 0){
						// Mirror of the push above: falling below 0.35 drags the previous element
						// toward its min.
						if(LevelBase61.gravPuzList[i].current < 0.35f){
							LevelBase.stateTowards(LevelBase61.gravPuzList[i-1],LevelBase61.gravPuzList[i-1].min,1,true);
							gravPuzInfluenced[i-1] = true;
						}else{
							gravPuzInfluenced[i-1] = false;
						}
					}
				}
			}
			// Solved requires every element in the middle band and none being held.
			if(!inMiddle || LevelBase61.gravPuzList[i].focused){
				solved = false;
			}
		}
		for(int i=0;i<LevelBase61.gravPuzList.Length;i++){
			// Middle elements not pushed by a neighbour and not held are eased to exactly 0.5 at
			// half speed.
			if(LevelBase.closeEnough(LevelBase61.gravPuzList[i].current,0.5f,0.05f) && !gravPuzInfluenced[i] && !LevelBase61.gravPuzList[i].focused){
				
				LevelBase.stateTowards(LevelBase61.gravPuzList[i],0.5f,.5f,true);
			}			
		}
		// The plank sound plays only on a frame where an element moved and landed exactly on one
		// of the bound values.
		for(int i=0;i<LevelBase61.gravPuzList.Length;i++){
			if(gravPuzzleLastCurrent[i] != LevelBase61.gravPuzList[i].current){
				foreach(float m in dominoMins){
					if(LevelBase61.gravPuzList[i].current == m){
						AudioPlayer.play(LevelBase61.gravPuzList[i].soundCustom);
					}
				}
				foreach(float m in dominoMaxs){
					if(LevelBase61.gravPuzList[i].current == m){
						AudioPlayer.play(LevelBase61.gravPuzList[i].soundCustom);
					}
				}
			}
		}
		
		// dominoSolved is never cleared here; only init resets it.
		if(solved){
			dominoSolved = true;
		}
	}
	private static void initBalancePuzzles(){
		LevelBase61.rightHolderBoard.soundCustom = new Sound(AudioLib.rockSlide_07_F3,false,50,70,1);
		LevelBase61.sojenicaBoard.soundCustom = new Sound(AudioLib.rockSlide_07_F3,false,50,70,1);
		// The four tilt elements for the right puzzle, in the order passed to BalancePuzzle. The
		// crossings link empRight1 and empRight2 both ways.
		Element[] r1 = new Element[]{LevelBase61.rightNagni2,LevelBase61.rightNagni4,LevelBase61.rightNagni3,LevelBase61.rightNagni1};
		Crossing[] c1 = new Crossing[]{
			new Crossing(LevelBase61.empRight1).addRight(LevelBase61.empRight2),
			new Crossing(LevelBase61.empRight2).addLeft(LevelBase61.empRight1),
		};
		balancePuzzle1 = new BalancePuzzle(LevelBase61.rightHolderBoard,r1,LevelBase61.item_keyRight,c1,0,LevelBase61.empRight2);

		Element[] r2 = new Element[]{LevelBase61.sojenicaHandle2,LevelBase61.sojenicaHandle4,LevelBase61.sojenicaHandle1,LevelBase61.sojenicaHandle3};
		// A chain of ten points, empSoj1 to empSoj10, where each link is declared from both ends
		// with opposite directions.
		Crossing[] c2 = new Crossing[]{
			new Crossing(LevelBase61.empSoj1).addUp(LevelBase61.empSoj2),
			new Crossing(LevelBase61.empSoj2).addRight(LevelBase61.empSoj3).addDown(LevelBase61.empSoj1),
			new Crossing(LevelBase61.empSoj3).addLeft(LevelBase61.empSoj2).addDown(LevelBase61.empSoj4),
			new Crossing(LevelBase61.empSoj4).addUp(LevelBase61.empSoj3).addLeft(LevelBase61.empSoj5),
			new Crossing(LevelBase61.empSoj5).addRight(LevelBase61.empSoj4).addDown(LevelBase61.empSoj6),
			new Crossing(LevelBase61.empSoj6).addUp(LevelBase61.empSoj5).addRight(LevelBase61.empSoj7),
			new Crossing(LevelBase61.empSoj7).addLeft(LevelBase61.empSoj6).addDown(LevelBase61.empSoj8),
			new Crossing(LevelBase61.empSoj8).addUp(LevelBase61.empSoj7).addLeft(LevelBase61.empSoj9),
			new Crossing(LevelBase61.empSoj9).addRight(LevelBase61.empSoj8).addUp(LevelBase61.empSoj10),
		};
		// Passes the static triangle as the puzzle's element and empSoj10 as its last argument.
		// Update swaps the static triangle for the animated one when the puzzle is solved.
		balancePuzzle2 = new BalancePuzzle(LevelBase61.sojenicaBoard,r2,LevelBase61.triangle,c2,0,LevelBase61.empSoj10);
	}
	/// <summary>
	/// Values are cast to int for takeItem and usingItem, and their order matches the item list
	/// given to initItems.
	/// </summary>
	private enum Items{
		KeyLeft,KeyRight,Triangle,Key
	}
}
