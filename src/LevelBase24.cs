/*
 * Fills one level's scene objects into public static fields in a single pass through initLevel.
 * For each object, initLevel passes a dot-separated path to CameraControls.registerElement and
 * stores whatever comes back. A path names its whole parent chain, so "empSnake4.snake4.receiver3"
 * sits two levels below empSnake4, and each parent path is registered before the paths that extend
 * it. Once every single field is set, initLevel bundles related fields into arrays that level
 * logic can walk by index. All of this state is static and shared, so initLevel has to run before
 * any field or array here is read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Every member shown is static, so the fields form one shared table for this level, and reading
/// them needs no instance of LevelBase24. A second call to initLevel overwrites every field and
/// builds new arrays, so an array reference taken before that call keeps the earlier contents.
/// </summary>
public class LevelBase24 : LevelBase 
{

    /// <summary>
    /// Fields are declared in the same order as their registrations in initLevel, which makes the
    /// matching path easy to find. The extra indentation of the two fields below does not mean
    /// nesting: camRightPieceAction and camHidersAction are registered at bare root paths, the same
    /// as camLeftPieceAction. Until initLevel runs, each field holds the default value of Element.
    /// </summary>
    public static Element camLeftPieceAction;
        public static Element camRightPieceAction;
        public static Element camHidersAction;
    public static Element hider1;
    public static Element hider2;
    public static Element hider3;
    /// <summary>
    /// The three children of pot50 carry the pot51 prefix in both field name and path, and they are
    /// gathered into pot51_List. No array is named after pot50 itself, so code that looks for its
    /// balls by the parent's number will not find them.
    /// </summary>
    public static Element pot50;
    
        public static Element pot51_1;
    
        public static Element pot51_2;
    
        public static Element pot51_3;
    /// <summary>
    /// Children of pot81 are declared and registered in the order 3, 2, 1. pot81_List stores them
    /// as 1, 2, 3, so pot81_List[0] is pot81_1 and pot81_List[2] is pot81_3.
    /// </summary>
    public static Element pot81;
    
        public static Element pot81_3;
    
        public static Element pot81_2;
    
        public static Element pot81_1;
    public static Element pot48;
    
        public static Element pot48_3;
    
        public static Element pot48_2;
    
        public static Element pot48_1;
    /// <summary>
    /// note1 and note2 are grouped with note3, which is declared much further down at the start of
    /// the second block of pots. noteList holds the three of them in number order.
    /// </summary>
    public static Element note1;
    public static Element note2;
    public static Element pot64;
    
        public static Element pot64_3;
    
        public static Element pot64_2;
    
        public static Element pot64_1;
    /// <summary>
    /// note3Lid is registered under its own root path and stays out of noteList, so a loop over
    /// noteList never reaches it.
    /// </summary>
    public static Element note3Lid;
    /// <summary>
    /// camHint2Via, like camHint1Via further down, is a root-level field that joins no array.
    /// Neither of them appears in camHintList.
    /// </summary>
    public static Element camHint2Via;
    /// <summary>
    /// BezierCurve, like Cube, Plane and Cylinder below, is registered by its bare name and joins
    /// no array, so this field is the only way to reach it.
    /// </summary>
    public static Element BezierCurve;
    /// <summary>
    /// cliff3 and cliff2 make up cliffList in numeric order, and plain cliff, declared later, is
    /// left out. As a result cliffList[0] is cliff2 and cliffList[1] is cliff3, so index i holds
    /// cliff number i+2.
    /// </summary>
    public static Element cliff3;
    /// <summary>
    /// rightDoorCube2 and leftDoorCube1 each end up as the only member of their own array. That
    /// means rightDoorCubeList[0] is rightDoorCube2 even though its name ends in 2.
    /// </summary>
    public static Element rightDoorCube2;
    public static Element leftDoorCube1;
    public static Element rightCenterZoom;
    public static Element leftCenterZoom;
    public static Element camRightPiece;
    public static Element camLeftPiece;
    public static Element camPortalDoorAction;
    /// <summary>
    /// Each camPuzzleN sits under its own empCamPuzzleN parent, and the two matching arrays keep
    /// the same order. For i from 0 to 2, empCamPuzzleList[i] is the parent node of
    /// camPuzzleList[i].
    /// </summary>
    public static Element empCamPuzzle3;
    
        public static Element camPuzzle3;
    /// <summary>
    /// camActionLastPuzzle is kept apart from camActionPuzzleList, which holds only the entries
    /// numbered 1 and 2. No camActionPuzzle3 field is declared, so the array is one shorter than
    /// camPuzzleList.
    /// </summary>
    public static Element camActionLastPuzzle;
    public static Element empCamPuzzle2;
    
        public static Element camPuzzle2;
    public static Element camActionPuzzle2;
    public static Element empCamPuzzle1;
    
        public static Element camPuzzle1;
    public static Element camActionPuzzle1;
    public static Element camSnakesAction;
    public static Element cliff2;
    public static Element camPortalFinish;
    public static Element portalKeyZoom;
    public static Element camPortalKey;
    public static Element fourthPuzzleZoom;
    /// <summary>
    /// empRiserPuzzle roots the deepest group outside the snakes. Riser, directly under it, holds
    /// four locks, four lockers, both rdoor parts, item_PortalKey and the Empty node that carries
    /// the eight last-puzzle buttons.
    /// </summary>
    public static Element empRiserPuzzle;
    
        public static Element Riser;
        
            public static Element lock3;
            
            public static Element lock2;
            
            public static Element lock1;
            
            public static Element lock4;
            
            /// <summary>
            /// Despite its name, Empty is registered like any other node. Its path
            /// "empRiserPuzzle.Riser.Empty" is the parent segment of all eight lastPuzzleButton
            /// paths.
            /// </summary>
            public static Element Empty;
            
                public static Element lastPuzzleButton5;
                
                public static Element lastPuzzleButton6;
                
                public static Element lastPuzzleButton7;
                
                public static Element lastPuzzleButton8;
                
                public static Element lastPuzzleButton4;
                
                public static Element lastPuzzleButton3;
                
                public static Element lastPuzzleButton2;
                
                public static Element lastPuzzleButton1;
        
            /// <summary>
            /// The lockers drop back one level. Their paths pass through Riser directly rather than
            /// through Empty, so they are siblings of Empty, not of the buttons.
            /// </summary>
            public static Element puzzleLastLocker3;
            
            public static Element puzzleLastLocker4;
            
            public static Element puzzleLastLocker2;
            
            public static Element puzzleLastLocker1;
            
            /// <summary>
            /// rdoor2 and rdoor1 are declared and registered in that order, but rdoorList puts
            /// rdoor1 first.
            /// </summary>
            public static Element rdoor2;
            
            /// <summary>
            /// item_PortalKey lives under Riser, whereas item_portalKeyPlaced and portalKeyHit are
            /// separate root-level fields declared further down.
            /// </summary>
            public static Element item_PortalKey;
            
            public static Element rdoor1;
    public static Element camActionSnakes;
    public static Element camFourthPuzzle;
    /// <summary>
    /// Cubes 7, 8 and 6 are declared here and cubes 5, 4, 2, 1 and 3 much later. item_cubeList sees
    /// all eight only because it is built after both groups, and it stores them ordered 1 through
    /// 8.
    /// </summary>
    public static Element item_cube7;
    public static Element item_cube8;
    public static Element item_cube6;
    public static Element thirdPuzzleZoom;
    public static Element secondPuzzleZoom;
    public static Element firstPuzzleZoom;
    /// <summary>
    /// This branch is for the fourth snake. Unlike snakes 2 and 3, snake4 holds the third puzzle's
    /// rotator group and button group directly, with no holder node between, and it also holds
    /// receiver3 and glava4.
    /// </summary>
    public static Element empSnake4;
    
        public static Element snake4;
        
            public static Element empPuzzle3;
            
                public static Element puzzle3Rotator2;
                
                public static Element puzzle3Rotator1;
                
                public static Element puzzle3Rotator3;
                
                public static Element puzzle3Rotator4;
            
            /// <summary>
            /// The third puzzle has eleven buttons, against eight, seven and eight for the first,
            /// second and last puzzles. Loops over these arrays need each array's own Length rather
            /// than one shared count.
            /// </summary>
            public static Element empPuzzle3Buttons;
            
                public static Element puzzle3Button11;
                
                public static Element puzzle3Button1;
                
                public static Element puzzle3Button6;
                
                public static Element puzzle3Button10;
                
                public static Element puzzle3Button9;
                
                public static Element puzzle3Button8;
                
                public static Element puzzle3Button7;
                
                public static Element puzzle3Button2;
                
                public static Element puzzle3Button3;
                
                public static Element puzzle3Button5;
                
                public static Element puzzle3Button4;
            
            /// <summary>
            /// receiver3 sits on snake4, so receiverList index i maps to snake i+2. For example,
            /// receiverList[0] is receiver1 under snake2, and receiverList[2] is receiver3 under
            /// snake4.
            /// </summary>
            public static Element receiver3;
            
            /// <summary>
            /// glava4 is the last of the three entries in glavaList, at index 2.
            /// </summary>
            public static Element glava4;
    /// <summary>
    /// puzzle3Holder is registered at the root, not under empSnake4, and the third puzzle's
    /// rotators and buttons are not under it. By contrast, puzzle1Holder and puzzle2Holder sit
    /// inside snake2 and snake3 and do contain their puzzles.
    /// </summary>
    public static Element puzzle3Holder;
    /// <summary>
    /// This branch is for the third snake. puzzle2Holder is a child of snake3, and both of the
    /// second puzzle's groups are inside that holder, one level deeper than the matching groups
    /// under snake4.
    /// </summary>
    public static Element empSnake3;
    
        /// <summary>
        /// laserSnake3 is a direct child of snake3, the same depth as laserSnake2 under snake2.
        /// snake4 has no laser field, so laserSnakeList stops at three.
        /// </summary>
        public static Element snake3;
        
            public static Element receiver2;
            
            public static Element laserSnake3;
            
            public static Element puzzle2Holder;
            
                public static Element empPuzzle2;
                
                    public static Element puzzle2Rotator3;
                    
                    public static Element puzzle2Rotator4;
                    
                    public static Element puzzle2Rotator2;
                    
                    public static Element puzzle2Rotator1;
                
                public static Element empPuzzle2Buttons;
                
                    public static Element puzzle2Button7;
                    
                    public static Element puzzle2Button6;
                    
                    public static Element puzzle2Button4;
                    
                    public static Element puzzle2Button5;
                    
                    public static Element puzzle2Button1;
                    
                    public static Element puzzle2Button3;
                    
                    public static Element puzzle2Button2;
            
            /// <summary>
            /// glava3 owns something3, and the same pairing repeats as glava2 with something2 and
            /// glava with something1. That is why somethingList[i] is the child of glava, glava2 or
            /// glava3 in turn.
            /// </summary>
            public static Element glava3;
            
                public static Element something3;
    /// <summary>
    /// This branch is for the second snake. receiver1, laserSnake2 and puzzle1Holder hang directly
    /// from snake2, and the first puzzle's buttons and rotators sit inside puzzle1Holder.
    /// </summary>
    public static Element empSnake2;
    
        public static Element snake2;
        
            public static Element receiver1;
        
            public static Element laserSnake2;
        
            /// <summary>
            /// Inside puzzle1Holder the button group comes before the rotator group, the reverse of
            /// the order under puzzle2Holder. Each path is still written out in full, so the
            /// declaration order does not change which node a field names.
            /// </summary>
            public static Element puzzle1Holder;
            
                public static Element empPuzzle1Buttons;
                
                    public static Element puzzle1Button3;
                    
                    public static Element puzzle1Button4;
                    
                    public static Element puzzle1Button2;
                    
                    public static Element puzzle1Button1;
                    
                    public static Element puzzle1Button8;
                    
                    public static Element puzzle1Button7;
                    
                    public static Element puzzle1Button6;
                    
                    public static Element puzzle1Button5;
                
                public static Element empPuzzle1;
                
                    public static Element puzzle1Rotator3;
                    
                    public static Element puzzle1Rotator4;
                    
                    public static Element puzzle1Rotator2;
                    
                    public static Element puzzle1Rotator1;
            
            /// <summary>
            /// glava2 is glavaList[0], so glavaList index i belongs to snake i+2, while snakeList
            /// index i is snake i+1.
            /// </summary>
            public static Element glava2;
            
                public static Element something2;
    public static Element camActionPortalGate;
    public static Element item_cube5;
    public static Element item_cube4;
    public static Element item_cube2;
    public static Element item_cube1;
    public static Element item_cube3;
    /// <summary>
    /// portalDoor is registered under empPortalDoor, whereas camPortalDoor, camPortalDoorAction and
    /// portalDoorZoom are separate root paths with no parent in common.
    /// </summary>
    public static Element empPortalDoor;
    
        public static Element portalDoor;
    public static Element portalZoom;
    public static Element camPortal;
    public static Element camPortalDoor;
    public static Element portalDoorZoom;
    public static Element templeInsideZoom;
    /// <summary>
    /// camTempleInside sits under empCamTempleInside, the same parent-child pattern used for
    /// camHint1 and the camPuzzle fields. empCamTempleInside joins no array, unlike empCamHint1 and
    /// the empCamPuzzle fields.
    /// </summary>
    public static Element empCamTempleInside;
    
        public static Element camTempleInside;
    /// <summary>
    /// The hint-2 views around the temple (left, right, left back, right back and behind) and their
    /// zoom fields join no array. camHintList holds only camHint1 and camHint2.
    /// </summary>
    public static Element camHint2LeftBack;
    public static Element camHint2RightBack;
    public static Element hint2RightBackZoom;
    public static Element hint2LeftBackZoom;
    public static Element hint2LeftZoom;
    public static Element hint2RightZoom;
    public static Element camHint2Left;
    public static Element camHint2Behind;
    public static Element camHint2Right;
    public static Element templeZoom;
    public static Element camTempleFront;
    /// <summary>
    /// lastPuzzleHolder is the direct parent of the two door-cube holders, the six extra spots and
    /// all nine placer holders.
    /// </summary>
    public static Element lastPuzzleHolder;
    
        /// <summary>
        /// empDoorCubeHolder2 is declared before empDoorCubeHolder1. empDoorCubeHolderList swaps
        /// them back, so index 0 is holder 1.
        /// </summary>
        public static Element empDoorCubeHolder2;
        public static Element empDoorCubeHolder1;
        /// <summary>
        /// There are six extra spots. They are declared in the order 1, 5, 6, 4, 3, 2 and stored 1
        /// to 6 in lastPuzzleExtraSpotList, so lastPuzzleExtraSpotList[4] is lastPuzzleExtraSpot5.
        /// </summary>
        public static Element lastPuzzleExtraSpot1;
        public static Element lastPuzzleExtraSpot5;
        public static Element lastPuzzleExtraSpot6;
        public static Element lastPuzzleExtraSpot4;
        public static Element lastPuzzleExtraSpot3;
        public static Element lastPuzzleExtraSpot2;
        
        /// <summary>
        /// The deeper indentation of holders 1 to 8 below holder 9 does not match their paths. Each
        /// path starts with "lastPuzzleHolder." and names the holder directly, so holders 1 to 9
        /// are siblings under lastPuzzleHolder.
        /// </summary>
        public static Element lastPuzzlePlacerHolder9;
        
            public static Element lastPuzzlePlacerHolder4;
            public static Element lastPuzzlePlacerHolder7;
            public static Element lastPuzzlePlacerHolder5;
            public static Element lastPuzzlePlacerHolder8;
            public static Element lastPuzzlePlacerHolder2;
            public static Element lastPuzzlePlacerHolder1;
            public static Element lastPuzzlePlacerHolder3;
            public static Element lastPuzzlePlacerHolder6;
    /// <summary>
    /// Cube, Plane and Cylinder are registered by their bare names and kept only as single fields.
    /// </summary>
    public static Element Cube;
    public static Element hint2Zoom;
    public static Element camHint2;
    /// <summary>
    /// empCamHint1 is the only entry of empCamHintList, because camHint2 has no parent node of its
    /// own and is registered at the root.
    /// </summary>
    public static Element empCamHint1;
    
        public static Element camHint1;
    public static Element camHint1Via;
    public static Element Plane;
    public static Element Cylinder;


    /// <summary>
    /// camMain is set off by blank lines but is registered at the root like its neighbours and
    /// joins no array.
    /// </summary>
    public static Element camMain;

    public static Element hint1Zoom;
    /// <summary>
    /// The four rotSymbPuzzle children sit directly under empRotSymbPuzzle. Unlike most groups
    /// here, they are declared and registered in number order, and rotSymbPuzzleList keeps that
    /// order.
    /// </summary>
    public static Element empRotSymbPuzzle;
    
        public static Element rotSymbPuzzle1;
        public static Element rotSymbPuzzle2;
        public static Element rotSymbPuzzle3;
        public static Element rotSymbPuzzle4;
    public static Element cliff;
    /// <summary>
    /// This branch is for the first snake, and its chain is the deepest in the level: empSnake1,
    /// snake1, glava, something1, laserSnake1. It has no receiver and no puzzle holder, which is
    /// why receiverList and empPuzzleList begin with parts of the second snake.
    /// </summary>
    public static Element empSnake1;
    
        public static Element snake1;
        
            /// <summary>
            /// glava is left out of glavaList, which starts at glava2. It is reachable only through
            /// this field and as the parent of somethingList[0].
            /// </summary>
            public static Element glava;
            
                public static Element something1;
                
                    /// <summary>
                    /// laserSnake1 is four levels below empSnake1, whereas laserSnake2 and
                    /// laserSnake3 are direct children of their snakes. laserSnakeList still lists
                    /// all three by number, so index i is laserSnake i+1 whatever its depth.
                    /// </summary>
                    public static Element laserSnake1;
    public static Element camTempleEnter;
    public static Element item_portalKeyPlaced;
    public static Element Portal;
    /// <summary>
    /// prednji and zadnji are root-level fields that join no array.
    /// </summary>
    public static Element prednji;
    public static Element zadnji;
    public static Element portalKeyHit;

    /// <summary>
    /// note3 opens the second block of registrations and becomes the third member of noteList,
    /// after note1 and note2 from the first block.
    /// </summary>
    public static Element note3;
    /// <summary>
    /// In the second block of pots, each pot is registered first and its children follow with paths
    /// of the form potN.potN_k. Every pot here gets a potN_List holding its children in k order.
    /// </summary>
    public static Element pot42;
    
        public static Element pot42_1;
    
        public static Element pot42_2;
    
        public static Element pot42_3;
    public static Element pot67;
    
        public static Element pot67_1;
    
        public static Element pot67_2;
    
        public static Element pot67_3;
    public static Element pot39;
    
        public static Element pot39_1;
    
        public static Element pot39_2;
    
        public static Element pot39_3;
    public static Element pot54;
    
        public static Element pot54_1;
    
        public static Element pot54_2;
    
        public static Element pot54_3;
    /// <summary>
    /// pot57 has four children, as do pot7 and pot9, while every other pot has three. The per-pot
    /// arrays therefore differ in Length: 4 for these three pots and 3 for the other sixteen.
    /// </summary>
    public static Element pot57;
    
        public static Element pot57_1;
    
        public static Element pot57_2;
    
        public static Element pot57_3;
    
        public static Element pot57_4;
    public static Element pot47;
    
        public static Element pot47_1;
    
        public static Element pot47_2;
    
        public static Element pot47_3;
    public static Element pot58;
    
        public static Element pot58_1;
    
        public static Element pot58_2;
    
        public static Element pot58_3;
    /// <summary>
    /// pot7 is the lowest-numbered pot and comes first in potList, even though it is registered
    /// near the end.
    /// </summary>
    public static Element pot7;
    
        public static Element pot7_1;
    
        public static Element pot7_2;
    
        public static Element pot7_3;
    
        public static Element pot7_4;
    public static Element pot8;
    
        public static Element pot8_1;
    
        public static Element pot8_2;
    
        public static Element pot8_3;
    public static Element pot36;
    
        public static Element pot36_1;
    
        public static Element pot36_2;
    
        public static Element pot36_3;
    public static Element pot43;
    
        public static Element pot43_1;
    
        public static Element pot43_2;
    
        public static Element pot43_3;
    public static Element pot63;
    
        public static Element pot63_1;
    
        public static Element pot63_2;
    
        public static Element pot63_3;
    public static Element pot66;
    
        public static Element pot66_1;
    
        public static Element pot66_2;
    
        public static Element pot66_3;
    public static Element pot10;
    
        public static Element pot10_1;
    
        public static Element pot10_2;
    
        public static Element pot10_3;
    /// <summary>
    /// pot9 closes the declarations of single fields. Its four children end up in pot9_List, and
    /// pot9 itself sits at index 2 of potList.
    /// </summary>
    public static Element pot9;
    
        public static Element pot9_1;
    
        public static Element pot9_2;
    
        public static Element pot9_3;
    
        public static Element pot9_4;

    /// <summary>
    /// These arrays are filled at the end of initLevel from the fields above. Each one stores the
    /// field values as they are at that moment, so assigning a field later does not change an array
    /// that already contains it.
    /// </summary>
    public static Element[] lockList;
    public static Element[] camActionPuzzleList;
    public static Element[] puzzle2RotatorList;
    public static Element[] pot8_List;
    /// <summary>
    /// potList holds the 19 parent pots, not their children. The children are in the potN_List
    /// arrays, and pot50's children are in pot51_List.
    /// </summary>
    public static Element[] potList;
    public static Element[] puzzle2ButtonList;
    public static Element[] puzzle1RotatorList;
    public static Element[] camHintList;
    public static Element[] pot43_List;
    public static Element[] empCamHintList;
    public static Element[] empPuzzleList;
    public static Element[] leftDoorCubeList;
    public static Element[] pot9_List;
    public static Element[] pot67_List;
    public static Element[] lastPuzzleButtonList;
    public static Element[] rotSymbPuzzleList;
    public static Element[] pot63_List;
    public static Element[] pot58_List;
    public static Element[] laserSnakeList;
    public static Element[] somethingList;
    public static Element[] pot66_List;
    public static Element[] empSnakeList;
    public static Element[] pot42_List;
    public static Element[] pot51_List;
    public static Element[] puzzle3ButtonList;
    public static Element[] empCamPuzzleList;
    public static Element[] noteList;
    public static Element[] pot57_List;
    public static Element[] pot7_List;
    public static Element[] snakeList;
    public static Element[] hiderList;
    public static Element[] pot39_List;
    public static Element[] puzzle3RotatorList;
    public static Element[] pot48_List;
    public static Element[] item_cubeList;
    public static Element[] pot54_List;
    public static Element[] camPuzzleList;
    public static Element[] empDoorCubeHolderList;
    public static Element[] lastPuzzleExtraSpotList;
    public static Element[] cliffList;
    public static Element[] receiverList;
    public static Element[] pot64_List;
    public static Element[] rightDoorCubeList;
    public static Element[] pot10_List;
    public static Element[] puzzleLastLockerList;
    public static Element[] puzzle1ButtonList;
    public static Element[] pot47_List;
    /// <summary>
    /// glavaList has three entries, glava2 to glava4. Its index does not line up with snakeList:
    /// glavaList[0] belongs to snakeList[1].
    /// </summary>
    public static Element[] glavaList;
    public static Element[] rdoorList;
    public static Element[] lastPuzzlePlacerHolderList;
    public static Element[] pot81_List;
    public static Element[] pot36_List;


    /// <summary>
    /// Must run before anything reads this class. It first assigns every single field through
    /// CameraControls.registerElement and only then builds the arrays from those fields. Calling it
    /// again calls registerElement again for every path and replaces all arrays.
    /// </summary>
    public static void initLevel()
    {
        // Root-level objects use their bare name as the path. No return value is checked here, so
        // whatever registerElement returns for a path is stored as it is.
        camLeftPieceAction                      = CameraControls.registerElement("camLeftPieceAction");
            camRightPieceAction                 = CameraControls.registerElement("camRightPieceAction");
            camHidersAction                     = CameraControls.registerElement("camHidersAction");
        hider1                                  = CameraControls.registerElement("hider1");
        hider2                                  = CameraControls.registerElement("hider2");
        hider3                                  = CameraControls.registerElement("hider3");
        pot50                                   = CameraControls.registerElement("pot50");
        
            // Child paths join names with dots, parent first, so this path is pot51_1 one level
            // under pot50.
            pot51_1                             = CameraControls.registerElement("pot50.pot51_1");
        
            pot51_2                             = CameraControls.registerElement("pot50.pot51_2");
        
            pot51_3                             = CameraControls.registerElement("pot50.pot51_3");
        pot81                                   = CameraControls.registerElement("pot81");
        
            pot81_3                             = CameraControls.registerElement("pot81.pot81_3");
        
            pot81_2                             = CameraControls.registerElement("pot81.pot81_2");
        
            pot81_1                             = CameraControls.registerElement("pot81.pot81_1");
        pot48                                   = CameraControls.registerElement("pot48");
        
            pot48_3                             = CameraControls.registerElement("pot48.pot48_3");
        
            pot48_2                             = CameraControls.registerElement("pot48.pot48_2");
        
            pot48_1                             = CameraControls.registerElement("pot48.pot48_1");
        note1                                   = CameraControls.registerElement("note1");
        note2                                   = CameraControls.registerElement("note2");
        pot64                                   = CameraControls.registerElement("pot64");
        
            pot64_3                             = CameraControls.registerElement("pot64.pot64_3");
        
            pot64_2                             = CameraControls.registerElement("pot64.pot64_2");
        
            pot64_1                             = CameraControls.registerElement("pot64.pot64_1");
        note3Lid                                = CameraControls.registerElement("note3Lid");
        camHint2Via                             = CameraControls.registerElement("camHint2Via");
        BezierCurve                             = CameraControls.registerElement("BezierCurve");
        cliff3                                  = CameraControls.registerElement("cliff3");
        rightDoorCube2                          = CameraControls.registerElement("rightDoorCube2");
        leftDoorCube1                           = CameraControls.registerElement("leftDoorCube1");
        rightCenterZoom                         = CameraControls.registerElement("rightCenterZoom");
        leftCenterZoom                          = CameraControls.registerElement("leftCenterZoom");
        camRightPiece                           = CameraControls.registerElement("camRightPiece");
        camLeftPiece                            = CameraControls.registerElement("camLeftPiece");
        camPortalDoorAction                     = CameraControls.registerElement("camPortalDoorAction");
        empCamPuzzle3                           = CameraControls.registerElement("empCamPuzzle3");
        
            camPuzzle3                          = CameraControls.registerElement("empCamPuzzle3.camPuzzle3");
        camActionLastPuzzle                     = CameraControls.registerElement("camActionLastPuzzle");
        empCamPuzzle2                           = CameraControls.registerElement("empCamPuzzle2");
        
            camPuzzle2                          = CameraControls.registerElement("empCamPuzzle2.camPuzzle2");
        camActionPuzzle2                        = CameraControls.registerElement("camActionPuzzle2");
        empCamPuzzle1                           = CameraControls.registerElement("empCamPuzzle1");
        
            camPuzzle1                          = CameraControls.registerElement("empCamPuzzle1.camPuzzle1");
        camActionPuzzle1                        = CameraControls.registerElement("camActionPuzzle1");
        camSnakesAction                         = CameraControls.registerElement("camSnakesAction");
        cliff2                                  = CameraControls.registerElement("cliff2");
        camPortalFinish                         = CameraControls.registerElement("camPortalFinish");
        portalKeyZoom                           = CameraControls.registerElement("portalKeyZoom");
        camPortalKey                            = CameraControls.registerElement("camPortalKey");
        fourthPuzzleZoom                        = CameraControls.registerElement("fourthPuzzleZoom");
        empRiserPuzzle                          = CameraControls.registerElement("empRiserPuzzle");
        
            // Every path in this group contains "empRiserPuzzle.Riser": 21 strings counting this
            // one. Renaming either node means editing each of them.
            Riser                               = CameraControls.registerElement("empRiserPuzzle.Riser");
            
                lock3                           = CameraControls.registerElement("empRiserPuzzle.Riser.lock3");
                
                lock2                           = CameraControls.registerElement("empRiserPuzzle.Riser.lock2");
                
                lock1                           = CameraControls.registerElement("empRiserPuzzle.Riser.lock1");
                
                lock4                           = CameraControls.registerElement("empRiserPuzzle.Riser.lock4");
                
                Empty                           = CameraControls.registerElement("empRiserPuzzle.Riser.Empty");
                
                    // Buttons are registered in the order 5, 6, 7, 8, 4, 3, 2, 1.
                    // lastPuzzleButtonList later puts them in order 1 to 8, so
                    // lastPuzzleButtonList[0] is lastPuzzleButton1.
                    lastPuzzleButton5           = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton5");
                    
                    lastPuzzleButton6           = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton6");
                    
                    lastPuzzleButton7           = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton7");
                    
                    lastPuzzleButton8           = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton8");
                    
                    lastPuzzleButton4           = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton4");
                    
                    lastPuzzleButton3           = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton3");
                    
                    lastPuzzleButton2           = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton2");
                    
                    lastPuzzleButton1           = CameraControls.registerElement("empRiserPuzzle.Riser.Empty.lastPuzzleButton1");
                
                // Lockers are registered 3, 4, 2, 1 and stored 1 to 4 in puzzleLastLockerList. The
                // four locks above go into the separate lockList.
                puzzleLastLocker3               = CameraControls.registerElement("empRiserPuzzle.Riser.puzzleLastLocker3");
                
                puzzleLastLocker4               = CameraControls.registerElement("empRiserPuzzle.Riser.puzzleLastLocker4");
                
                puzzleLastLocker2               = CameraControls.registerElement("empRiserPuzzle.Riser.puzzleLastLocker2");
                
                puzzleLastLocker1               = CameraControls.registerElement("empRiserPuzzle.Riser.puzzleLastLocker1");
                
                rdoor2                          = CameraControls.registerElement("empRiserPuzzle.Riser.rdoor2");
                
                // item_PortalKey is registered between the two rdoor parts, all three as direct
                // children of Riser.
                item_PortalKey                  = CameraControls.registerElement("empRiserPuzzle.Riser.item_PortalKey");
                
                rdoor1                          = CameraControls.registerElement("empRiserPuzzle.Riser.rdoor1");
        camActionSnakes                         = CameraControls.registerElement("camActionSnakes");
        camFourthPuzzle                         = CameraControls.registerElement("camFourthPuzzle");
        // Only three of the eight item cubes are registered here. The other five follow after the
        // second snake, and item_cubeList is built once both groups are set.
        item_cube7                              = CameraControls.registerElement("item_cube7");
        item_cube8                              = CameraControls.registerElement("item_cube8");
        item_cube6                              = CameraControls.registerElement("item_cube6");
        thirdPuzzleZoom                         = CameraControls.registerElement("thirdPuzzleZoom");
        secondPuzzleZoom                        = CameraControls.registerElement("secondPuzzleZoom");
        firstPuzzleZoom                         = CameraControls.registerElement("firstPuzzleZoom");
        empSnake4                               = CameraControls.registerElement("empSnake4");
        
            // Every path in the fourth-snake branch repeats "empSnake4.snake4" in full, down to
            // the individual buttons.
            snake4                              = CameraControls.registerElement("empSnake4.snake4");
            
                // Rotators of the third puzzle are registered 2, 1, 3, 4 and stored 1 to 4 in
                // puzzle3RotatorList.
                empPuzzle3                      = CameraControls.registerElement("empSnake4.snake4.empPuzzle3");
                
                    puzzle3Rotator2             = CameraControls.registerElement("empSnake4.snake4.empPuzzle3.puzzle3Rotator2");
                    
                    puzzle3Rotator1             = CameraControls.registerElement("empSnake4.snake4.empPuzzle3.puzzle3Rotator1");
                    
                    puzzle3Rotator3             = CameraControls.registerElement("empSnake4.snake4.empPuzzle3.puzzle3Rotator3");
                    
                    puzzle3Rotator4             = CameraControls.registerElement("empSnake4.snake4.empPuzzle3.puzzle3Rotator4");
                
                // Buttons of the third puzzle are registered in a shuffled order that starts with
                // 11. puzzle3ButtonList stores them 1 to 11, so puzzle3ButtonList[10] is
                // puzzle3Button11.
                empPuzzle3Buttons               = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons");
                
                    puzzle3Button11             = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button11");
                    
                    puzzle3Button1              = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button1");
                    
                    puzzle3Button6              = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button6");
                    
                    puzzle3Button10             = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button10");
                    
                    puzzle3Button9              = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button9");
                    
                    puzzle3Button8              = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button8");
                    
                    puzzle3Button7              = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button7");
                    
                    puzzle3Button2              = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button2");
                    
                    puzzle3Button3              = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button3");
                    
                    puzzle3Button5              = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button5");
                    
                    puzzle3Button4              = CameraControls.registerElement("empSnake4.snake4.empPuzzle3Buttons.puzzle3Button4");
                
                // receiver3 and glava4 are direct children of snake4, siblings of the two puzzle
                // groups.
                receiver3                       = CameraControls.registerElement("empSnake4.snake4.receiver3");
                
                glava4                          = CameraControls.registerElement("empSnake4.snake4.glava4");
        // This path is a bare name with no snake prefix, so it names a node outside the
        // fourth-snake branch.
        puzzle3Holder                           = CameraControls.registerElement("puzzle3Holder");
        empSnake3                               = CameraControls.registerElement("empSnake3");
        
            snake3                              = CameraControls.registerElement("empSnake3.snake3");
            
                receiver2                       = CameraControls.registerElement("empSnake3.snake3.receiver2");
                
                laserSnake3                     = CameraControls.registerElement("empSnake3.snake3.laserSnake3");
                
                // puzzle2Holder adds one more path segment, so the second puzzle's rotators are
                // five segments deep, e.g.
                // "empSnake3.snake3.puzzle2Holder.empPuzzle2.puzzle2Rotator3".
                puzzle2Holder                   = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder");
                
                    empPuzzle2                  = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2");
                    
                        puzzle2Rotator3         = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2.puzzle2Rotator3");
                        
                        puzzle2Rotator4         = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2.puzzle2Rotator4");
                        
                        puzzle2Rotator2         = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2.puzzle2Rotator2");
                        
                        puzzle2Rotator1         = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2.puzzle2Rotator1");
                    
                    empPuzzle2Buttons           = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons");
                    
                        puzzle2Button7          = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button7");
                        
                        puzzle2Button6          = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button6");
                        
                        puzzle2Button4          = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button4");
                        
                        puzzle2Button5          = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button5");
                        
                        puzzle2Button1          = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button1");
                        
                        puzzle2Button3          = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button3");
                        
                        puzzle2Button2          = CameraControls.registerElement("empSnake3.snake3.puzzle2Holder.empPuzzle2Buttons.puzzle2Button2");
                
                // glava3 and something3 close the third-snake branch. Unlike the first snake, the
                // laser here is a direct child of snake3 and not of something3.
                glava3                          = CameraControls.registerElement("empSnake3.snake3.glava3");
                
                    something3                  = CameraControls.registerElement("empSnake3.snake3.glava3.something3");
        empSnake2                               = CameraControls.registerElement("empSnake2");
        
            snake2                              = CameraControls.registerElement("empSnake2.snake2");
            
                receiver1                       = CameraControls.registerElement("empSnake2.snake2.receiver1");
                
                laserSnake2                     = CameraControls.registerElement("empSnake2.snake2.laserSnake2");
                
                // The first puzzle's holder mirrors the second puzzle's, with a button group and a
                // rotator group as its two children.
                puzzle1Holder                   = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder");
                
                    empPuzzle1Buttons           = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons");
                    
                        puzzle1Button3          = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button3");
                        
                        puzzle1Button4          = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button4");
                        
                        puzzle1Button2          = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button2");
                        
                        puzzle1Button1          = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button1");
                        
                        puzzle1Button8          = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button8");
                        
                        puzzle1Button7          = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button7");
                        
                        puzzle1Button6          = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button6");
                        
                        puzzle1Button5          = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1Buttons.puzzle1Button5");
                    
                    // Rotators of the first puzzle are registered 3, 4, 2, 1 and stored 1 to 4 in
                    // puzzle1RotatorList.
                    empPuzzle1                  = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1");
                    
                        puzzle1Rotator3         = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1.puzzle1Rotator3");
                        
                        puzzle1Rotator4         = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1.puzzle1Rotator4");
                        
                        puzzle1Rotator2         = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1.puzzle1Rotator2");
                        
                        puzzle1Rotator1         = CameraControls.registerElement("empSnake2.snake2.puzzle1Holder.empPuzzle1.puzzle1Rotator1");
                
                glava2                          = CameraControls.registerElement("empSnake2.snake2.glava2");
                
                    something2                  = CameraControls.registerElement("empSnake2.snake2.glava2.something2");
        // After camActionPortalGate, the remaining item cubes are registered in the order 5, 4, 2,
        // 1, 3.
        camActionPortalGate                     = CameraControls.registerElement("camActionPortalGate");
        item_cube5                              = CameraControls.registerElement("item_cube5");
        item_cube4                              = CameraControls.registerElement("item_cube4");
        item_cube2                              = CameraControls.registerElement("item_cube2");
        item_cube1                              = CameraControls.registerElement("item_cube1");
        item_cube3                              = CameraControls.registerElement("item_cube3");
        empPortalDoor                           = CameraControls.registerElement("empPortalDoor");
        
            // portalDoor is the only child of empPortalDoor.
            portalDoor                          = CameraControls.registerElement("empPortalDoor.portalDoor");
        portalZoom                              = CameraControls.registerElement("portalZoom");
        camPortal                               = CameraControls.registerElement("camPortal");
        camPortalDoor                           = CameraControls.registerElement("camPortalDoor");
        portalDoorZoom                          = CameraControls.registerElement("portalDoorZoom");
        templeInsideZoom                        = CameraControls.registerElement("templeInsideZoom");
        empCamTempleInside                      = CameraControls.registerElement("empCamTempleInside");
        
            // camTempleInside is the only child of empCamTempleInside.
            camTempleInside                     = CameraControls.registerElement("empCamTempleInside.camTempleInside");
        camHint2LeftBack                        = CameraControls.registerElement("camHint2LeftBack");
        camHint2RightBack                       = CameraControls.registerElement("camHint2RightBack");
        hint2RightBackZoom                      = CameraControls.registerElement("hint2RightBackZoom");
        hint2LeftBackZoom                       = CameraControls.registerElement("hint2LeftBackZoom");
        hint2LeftZoom                           = CameraControls.registerElement("hint2LeftZoom");
        hint2RightZoom                          = CameraControls.registerElement("hint2RightZoom");
        camHint2Left                            = CameraControls.registerElement("camHint2Left");
        camHint2Behind                          = CameraControls.registerElement("camHint2Behind");
        camHint2Right                           = CameraControls.registerElement("camHint2Right");
        templeZoom                              = CameraControls.registerElement("templeZoom");
        camTempleFront                          = CameraControls.registerElement("camTempleFront");
        lastPuzzleHolder                        = CameraControls.registerElement("lastPuzzleHolder");
        
            // The door-cube holders are registered 2 then 1, each directly under lastPuzzleHolder.
            empDoorCubeHolder2                  = CameraControls.registerElement("lastPuzzleHolder.empDoorCubeHolder2");
            empDoorCubeHolder1                  = CameraControls.registerElement("lastPuzzleHolder.empDoorCubeHolder1");
            lastPuzzleExtraSpot1                = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot1");
            lastPuzzleExtraSpot5                = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot5");
            lastPuzzleExtraSpot6                = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot6");
            lastPuzzleExtraSpot4                = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot4");
            lastPuzzleExtraSpot3                = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot3");
            lastPuzzleExtraSpot2                = CameraControls.registerElement("lastPuzzleHolder.lastPuzzleExtraSpot2");
            
            // Holder 9 is registered first, but its path gives it no children. The eight holders
            // after it use the same "lastPuzzleHolder." prefix.
            lastPuzzlePlacerHolder9             = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder9");
            
                // Holders 1 to 8 are registered in the order 4, 7, 5, 8, 2, 1, 3, 6.
                // lastPuzzlePlacerHolderList stores them 1 to 9, with holder 9 at index 8.
                lastPuzzlePlacerHolder4         = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder4");
                lastPuzzlePlacerHolder7         = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder7");
                lastPuzzlePlacerHolder5         = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder5");
                lastPuzzlePlacerHolder8         = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder8");
                lastPuzzlePlacerHolder2         = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder2");
                lastPuzzlePlacerHolder1         = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder1");
                lastPuzzlePlacerHolder3         = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder3");
                lastPuzzlePlacerHolder6         = CameraControls.registerElement("lastPuzzleHolder.lastPuzzlePlacerHolder6");
        // Cube, Plane and Cylinder are single root-level registrations with no array.
        Cube                                    = CameraControls.registerElement("Cube");
        hint2Zoom                               = CameraControls.registerElement("hint2Zoom");
        camHint2                                = CameraControls.registerElement("camHint2");
        empCamHint1                             = CameraControls.registerElement("empCamHint1");
        
            // camHint1 is the first entry of camHintList, and its parent empCamHint1 is the only
            // entry of empCamHintList.
            camHint1                            = CameraControls.registerElement("empCamHint1.camHint1");
        camHint1Via                             = CameraControls.registerElement("camHint1Via");
        Plane                                   = CameraControls.registerElement("Plane");
        Cylinder                                = CameraControls.registerElement("Cylinder");
        // camMain is registered between Cylinder and hint1Zoom, in the same relative place as its
        // declaration.
        camMain                                 = CameraControls.registerElement("camMain");
        hint1Zoom                               = CameraControls.registerElement("hint1Zoom");
        empRotSymbPuzzle                        = CameraControls.registerElement("empRotSymbPuzzle");
        
            // The four rotSymbPuzzle paths differ only in their final digit and are registered 1
            // to 4.
            rotSymbPuzzle1                      = CameraControls.registerElement("empRotSymbPuzzle.rotSymbPuzzle1");
            rotSymbPuzzle2                      = CameraControls.registerElement("empRotSymbPuzzle.rotSymbPuzzle2");
            rotSymbPuzzle3                      = CameraControls.registerElement("empRotSymbPuzzle.rotSymbPuzzle3");
            rotSymbPuzzle4                      = CameraControls.registerElement("empRotSymbPuzzle.rotSymbPuzzle4");
        cliff                                   = CameraControls.registerElement("cliff");
        empSnake1                               = CameraControls.registerElement("empSnake1");
        
            // The first snake's chain is written out at every depth, so laserSnake1's path below
            // has five segments.
            snake1                              = CameraControls.registerElement("empSnake1.snake1");
            
                glava                           = CameraControls.registerElement("empSnake1.snake1.glava");
                
                    something1                  = CameraControls.registerElement("empSnake1.snake1.glava.something1");
                    
                        // This is the longest path in the first-snake branch. A rename of glava or
                        // something1 changes it, together with the paths of those two nodes.
                        laserSnake1             = CameraControls.registerElement("empSnake1.snake1.glava.something1.laserSnake1");
        camTempleEnter                          = CameraControls.registerElement("camTempleEnter");
        // item_portalKeyPlaced, Portal, prednji, zadnji and portalKeyHit are all root-level
        // registrations with no array.
        item_portalKeyPlaced                    = CameraControls.registerElement("item_portalKeyPlaced");
        Portal                                  = CameraControls.registerElement("Portal");
        prednji                                 = CameraControls.registerElement("prednji");
        zadnji                                  = CameraControls.registerElement("zadnji");
        portalKeyHit                            = CameraControls.registerElement("portalKeyHit");

        // note3 is registered after the other two notes and after note3Lid, but noteList still
        // orders the notes 1, 2, 3.
        note3                                   = CameraControls.registerElement("note3");
        // Each pot in this block follows the same shape: the parent at its bare name, then three
        // or four children under it.
        pot42                                   = CameraControls.registerElement("pot42");
        
            pot42_1                             = CameraControls.registerElement("pot42.pot42_1");
        
            pot42_2                             = CameraControls.registerElement("pot42.pot42_2");
        
            pot42_3                             = CameraControls.registerElement("pot42.pot42_3");
        pot67                                   = CameraControls.registerElement("pot67");
        
            pot67_1                             = CameraControls.registerElement("pot67.pot67_1");
        
            pot67_2                             = CameraControls.registerElement("pot67.pot67_2");
        
            pot67_3                             = CameraControls.registerElement("pot67.pot67_3");
        pot39                                   = CameraControls.registerElement("pot39");
        
            pot39_1                             = CameraControls.registerElement("pot39.pot39_1");
        
            pot39_2                             = CameraControls.registerElement("pot39.pot39_2");
        
            pot39_3                             = CameraControls.registerElement("pot39.pot39_3");
        pot54                                   = CameraControls.registerElement("pot54");
        
            pot54_1                             = CameraControls.registerElement("pot54.pot54_1");
        
            pot54_2                             = CameraControls.registerElement("pot54.pot54_2");
        
            pot54_3                             = CameraControls.registerElement("pot54.pot54_3");
        // pot57 is the first pot in this block with a fourth child, pot57_4, so pot57_List has
        // Length 4.
        pot57                                   = CameraControls.registerElement("pot57");
        
            pot57_1                             = CameraControls.registerElement("pot57.pot57_1");
        
            pot57_2                             = CameraControls.registerElement("pot57.pot57_2");
        
            pot57_3                             = CameraControls.registerElement("pot57.pot57_3");
        
            pot57_4                             = CameraControls.registerElement("pot57.pot57_4");
        pot47                                   = CameraControls.registerElement("pot47");
        
            pot47_1                             = CameraControls.registerElement("pot47.pot47_1");
        
            pot47_2                             = CameraControls.registerElement("pot47.pot47_2");
        
            pot47_3                             = CameraControls.registerElement("pot47.pot47_3");
        pot58                                   = CameraControls.registerElement("pot58");
        
            pot58_1                             = CameraControls.registerElement("pot58.pot58_1");
        
            pot58_2                             = CameraControls.registerElement("pot58.pot58_2");
        
            pot58_3                             = CameraControls.registerElement("pot58.pot58_3");
        // pot7 also has four children, registered 1 to 4 in order.
        pot7                                    = CameraControls.registerElement("pot7");
        
            pot7_1                              = CameraControls.registerElement("pot7.pot7_1");
        
            pot7_2                              = CameraControls.registerElement("pot7.pot7_2");
        
            pot7_3                              = CameraControls.registerElement("pot7.pot7_3");
        
            pot7_4                              = CameraControls.registerElement("pot7.pot7_4");
        pot8                                    = CameraControls.registerElement("pot8");
        
            pot8_1                              = CameraControls.registerElement("pot8.pot8_1");
        
            pot8_2                              = CameraControls.registerElement("pot8.pot8_2");
        
            pot8_3                              = CameraControls.registerElement("pot8.pot8_3");
        pot36                                   = CameraControls.registerElement("pot36");
        
            pot36_1                             = CameraControls.registerElement("pot36.pot36_1");
        
            pot36_2                             = CameraControls.registerElement("pot36.pot36_2");
        
            pot36_3                             = CameraControls.registerElement("pot36.pot36_3");
        pot43                                   = CameraControls.registerElement("pot43");
        
            pot43_1                             = CameraControls.registerElement("pot43.pot43_1");
        
            pot43_2                             = CameraControls.registerElement("pot43.pot43_2");
        
            pot43_3                             = CameraControls.registerElement("pot43.pot43_3");
        pot63                                   = CameraControls.registerElement("pot63");
        
            pot63_1                             = CameraControls.registerElement("pot63.pot63_1");
        
            pot63_2                             = CameraControls.registerElement("pot63.pot63_2");
        
            pot63_3                             = CameraControls.registerElement("pot63.pot63_3");
        pot66                                   = CameraControls.registerElement("pot66");
        
            pot66_1                             = CameraControls.registerElement("pot66.pot66_1");
        
            pot66_2                             = CameraControls.registerElement("pot66.pot66_2");
        
            pot66_3                             = CameraControls.registerElement("pot66.pot66_3");
        pot10                                   = CameraControls.registerElement("pot10");
        
            pot10_1                             = CameraControls.registerElement("pot10.pot10_1");
        
            pot10_2                             = CameraControls.registerElement("pot10.pot10_2");
        
            pot10_3                             = CameraControls.registerElement("pot10.pot10_3");
        // pot9 is the last registration and has four children. Only after this call are all fields
        // set, so the arrays below can be built.
        pot9                                    = CameraControls.registerElement("pot9");
        
            pot9_1                              = CameraControls.registerElement("pot9.pot9_1");
        
            pot9_2                              = CameraControls.registerElement("pot9.pot9_2");
        
            pot9_3                              = CameraControls.registerElement("pot9.pot9_3");
        
            pot9_4                              = CameraControls.registerElement("pot9.pot9_4");


        // The arrays are built only after every single field has been assigned, because each array
        // copies the field values present at that moment. Most arrays list their members by
        // ascending number, whatever order the registrations used.
        lockList = new Element[]{lock1,lock2,lock3,lock4};
        // camActionPuzzleList has two entries, against three in camPuzzleList and
        // empCamPuzzleList, so an index of 2 is valid for those two arrays but not for this one.
        camActionPuzzleList = new Element[]{camActionPuzzle1,camActionPuzzle2};
        puzzle2RotatorList = new Element[]{puzzle2Rotator1,puzzle2Rotator2,puzzle2Rotator3,puzzle2Rotator4};
        pot8_List = new Element[]{pot8_1,pot8_2,pot8_3};
        // The 19 pots are ordered by number, not by registration, so potList[0] is pot7 and
        // potList[18] is pot81.
        potList = new Element[]{pot7,pot8,pot9,pot10,pot36,pot39,pot42,pot43,pot47,pot48,pot50,pot54,pot57,pot58,pot63,pot64,pot66,pot67,pot81};
        // The second puzzle has seven buttons, so puzzle2ButtonList[6] is puzzle2Button7 and the
        // last valid index is 6.
        puzzle2ButtonList = new Element[]{puzzle2Button1,puzzle2Button2,puzzle2Button3,puzzle2Button4,puzzle2Button5,puzzle2Button6,puzzle2Button7};
        puzzle1RotatorList = new Element[]{puzzle1Rotator1,puzzle1Rotator2,puzzle1Rotator3,puzzle1Rotator4};
        // camHintList mixes depths: camHint1 sits under empCamHint1, while camHint2 is a
        // root-level node.
        camHintList = new Element[]{camHint1,camHint2};
        pot43_List = new Element[]{pot43_1,pot43_2,pot43_3};
        // This array has a single member; camHint2 has no parent node that could be added to it.
        empCamHintList = new Element[]{empCamHint1};
        // empPuzzleList[i] is puzzle i+1 and lives under snake i+2. For example, empPuzzleList[2]
        // is empPuzzle3 under snake4.
        empPuzzleList = new Element[]{empPuzzle1,empPuzzle2,empPuzzle3};
        // leftDoorCubeList and rightDoorCubeList each hold one element, so each has Length 1.
        leftDoorCubeList = new Element[]{leftDoorCube1};
        pot9_List = new Element[]{pot9_1,pot9_2,pot9_3,pot9_4};
        pot67_List = new Element[]{pot67_1,pot67_2,pot67_3};
        // The eight last-puzzle buttons are all children of Empty under Riser.
        lastPuzzleButtonList = new Element[]{lastPuzzleButton1,lastPuzzleButton2,lastPuzzleButton3,lastPuzzleButton4,lastPuzzleButton5,lastPuzzleButton6,lastPuzzleButton7,lastPuzzleButton8};
        // rotSymbPuzzleList holds the four children of empRotSymbPuzzle by number.
        rotSymbPuzzleList = new Element[]{rotSymbPuzzle1,rotSymbPuzzle2,rotSymbPuzzle3,rotSymbPuzzle4};
        pot63_List = new Element[]{pot63_1,pot63_2,pot63_3};
        pot58_List = new Element[]{pot58_1,pot58_2,pot58_3};
        // laserSnakeList holds three lasers for four snakes; snake4 has none, so laserSnakeList[i]
        // pairs with snakeList[i] only for i from 0 to 2.
        laserSnakeList = new Element[]{laserSnake1,laserSnake2,laserSnake3};
        // somethingList[0] is under glava, which is not in glavaList, so somethingList[i] is the
        // child of glavaList[i-1] only for i of 1 or 2.
        somethingList = new Element[]{something1,something2,something3};
        pot66_List = new Element[]{pot66_1,pot66_2,pot66_3};
        // empSnakeList and snakeList line up one to one: empSnakeList[i] is the parent of
        // snakeList[i].
        empSnakeList = new Element[]{empSnake1,empSnake2,empSnake3,empSnake4};
        pot42_List = new Element[]{pot42_1,pot42_2,pot42_3};
        // pot51_List holds the three children of pot50.
        pot51_List = new Element[]{pot51_1,pot51_2,pot51_3};
        // puzzle3ButtonList holds eleven entries, the largest button array here.
        puzzle3ButtonList = new Element[]{puzzle3Button1,puzzle3Button2,puzzle3Button3,puzzle3Button4,puzzle3Button5,puzzle3Button6,puzzle3Button7,puzzle3Button8,puzzle3Button9,puzzle3Button10,puzzle3Button11};
        empCamPuzzleList = new Element[]{empCamPuzzle1,empCamPuzzle2,empCamPuzzle3};
        // noteList excludes note3Lid.
        noteList = new Element[]{note1,note2,note3};
        pot57_List = new Element[]{pot57_1,pot57_2,pot57_3,pot57_4};
        pot7_List = new Element[]{pot7_1,pot7_2,pot7_3,pot7_4};
        // snakeList[i] is snake i+1.
        snakeList = new Element[]{snake1,snake2,snake3,snake4};
        // hiderList holds the three hiders; camHidersAction is kept apart as its own field.
        hiderList = new Element[]{hider1,hider2,hider3};
        pot39_List = new Element[]{pot39_1,pot39_2,pot39_3};
        puzzle3RotatorList = new Element[]{puzzle3Rotator1,puzzle3Rotator2,puzzle3Rotator3,puzzle3Rotator4};
        pot48_List = new Element[]{pot48_1,pot48_2,pot48_3};
        // item_cubeList is ordered 1 to 8 even though the cubes are registered in two separate
        // groups.
        item_cubeList = new Element[]{item_cube1,item_cube2,item_cube3,item_cube4,item_cube5,item_cube6,item_cube7,item_cube8};
        pot54_List = new Element[]{pot54_1,pot54_2,pot54_3};
        camPuzzleList = new Element[]{camPuzzle1,camPuzzle2,camPuzzle3};
        // empDoorCubeHolderList reverses the registration order so that index 0 is holder 1.
        empDoorCubeHolderList = new Element[]{empDoorCubeHolder1,empDoorCubeHolder2};
        lastPuzzleExtraSpotList = new Element[]{lastPuzzleExtraSpot1,lastPuzzleExtraSpot2,lastPuzzleExtraSpot3,lastPuzzleExtraSpot4,lastPuzzleExtraSpot5,lastPuzzleExtraSpot6};
        // plain cliff is not in cliffList, so cliffList[0] is cliff2.
        cliffList = new Element[]{cliff2,cliff3};
        // receiverList[i] is under snake i+2, as receiver1 first appears on snake2.
        receiverList = new Element[]{receiver1,receiver2,receiver3};
        pot64_List = new Element[]{pot64_1,pot64_2,pot64_3};
        // rightDoorCubeList holds only rightDoorCube2, at index 0.
        rightDoorCubeList = new Element[]{rightDoorCube2};
        pot10_List = new Element[]{pot10_1,pot10_2,pot10_3};
        // puzzleLastLockerList and lockList both have four entries but name different nodes under
        // Riser.
        puzzleLastLockerList = new Element[]{puzzleLastLocker1,puzzleLastLocker2,puzzleLastLocker3,puzzleLastLocker4};
        puzzle1ButtonList = new Element[]{puzzle1Button1,puzzle1Button2,puzzle1Button3,puzzle1Button4,puzzle1Button5,puzzle1Button6,puzzle1Button7,puzzle1Button8};
        pot47_List = new Element[]{pot47_1,pot47_2,pot47_3};
        // glavaList leaves out glava, the first snake's node, and starts at glava2.
        glavaList = new Element[]{glava2,glava3,glava4};
        // rdoorList stores rdoor1 then rdoor2, the reverse of their registration.
        rdoorList = new Element[]{rdoor1,rdoor2};
        // lastPuzzlePlacerHolderList has nine entries, with holder 9 last at index 8, although
        // holder 9 is the first one registered.
        lastPuzzlePlacerHolderList = new Element[]{lastPuzzlePlacerHolder1,lastPuzzlePlacerHolder2,lastPuzzlePlacerHolder3,lastPuzzlePlacerHolder4,lastPuzzlePlacerHolder5,lastPuzzlePlacerHolder6,lastPuzzlePlacerHolder7,lastPuzzlePlacerHolder8,lastPuzzlePlacerHolder9};
        pot81_List = new Element[]{pot81_1,pot81_2,pot81_3};
        // pot36_List is the last array built. Because each array is independent, their order among
        // themselves does not change any contents.
        pot36_List = new Element[]{pot36_1,pot36_2,pot36_3};
    }
}
