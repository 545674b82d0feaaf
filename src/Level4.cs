/*
 * Sets up one puzzle level and routes player input through its steps: lasers raise two bridges, a
 * lever code opens a box, four pieces fitted into slots move a wall to free a key, and the placed
 * key opens the exit portal. init builds the scene's state, pairs items and quests, and sets
 * sounds and cameras. processEvent then handles drags on Down and DragEnd, per-frame checks on
 * Update, and clicks, camera moves, item pickups and placements on Up. The count of placed pieces
 * is shared between processEvent and checkIfPuzzleIsCompleted, and it is the only value that save
 * and load persist.
 */
using System;
using System.IO;
using UnityEngine;

class Level4 : LevelBase4 {
    static Hotspot[] hotspots1;
    /// <summary>
    /// Order matters: initItems pairs each value by index with the offset and Element arrays passed
    /// in init, and (int)Items.X is the index given to usingItem, so Key is 4.
    /// </summary>
    enum Items {PuzzlePieceOne, PuzzlePieceTwo, PuzzlePieceThree, PuzzlePieceFour, Key}

    /// <summary>
    /// Quest ids passed to initQuests and matched by the solveQuest strings in processEvent and
    /// checkIfPuzzleIsCompleted.
    /// </summary>
    static string[] quests = new string[] {"TakeScrew2", "OpenBridge", "TakeScrew1", "OpenUpBridge", "SolveLevers", "TakeScrew4", "TakeKey", "GetKey", "PlaceKey"};
    /// <summary>
    /// Set in init; used in processEvent for both dragging and settling the levers.
    /// </summary>
    static Element[] levers;
    /// <summary>
    /// The four slots that accept puzzle pieces; scanned on every Up event.
    /// </summary>
    static Element[] puzzlePlacements;

    /// <summary>
    /// Counts fitted pieces; reaching exactly 4 opens the wall holding the key.
    /// </summary>
    static int placedPuzzlePieces;

    // SAVE IMPLEMENTATION //

    public static void load(BinaryReader reader) {
        // Reads one Int32, matching the single value that save writes, so both must change
        // together. init resets this field to 0, so a value loaded before init is overwritten.
        Level4.placedPuzzlePieces = reader.ReadInt32();
    }

    public static void save(BinaryWriter writer) { 
        writer.Write(Level4.placedPuzzlePieces);
    }

    // INITIALIZATION //


    public static void init() {

        // Set before initLevel and the camera setup below, so the threshold is already in place
        // when the level builds.
        CameraControls.cameraDistanceThreshold = 110;
        LevelBase4.initLevel();
        // Each offset and Element lines up by index with the Items enum; the four puzzle pieces
        // share one offset and the key has its own.
        LevelBase.initItems(typeof(Items), new ItemTransformOffset[] {
            new ItemTransformOffset(-0.01f, -0.15f, 0f, -83.3f, 502.2f, 0f, 26f),
            new ItemTransformOffset(-0.01f, -0.15f, 0f, -83.3f, 502.2f, 0f, 26f),
            new ItemTransformOffset(-0.01f, -0.15f, 0f, -83.3f, 502.2f, 0f, 26f),
            new ItemTransformOffset(-0.01f, -0.15f, 0f, -83.3f, 502.2f, 0f, 26f),
            new ItemTransformOffset(0f, 0f, 0f, 165.1f, 127.2f, 42.8f, 25f)}, 
            new Element[] {item_puzzlePieceOne,
                        item_puzzlePieceTwo,
                        item_puzzlePieceThree,
                        item_puzzlePieceFour,
                        item_chestKeyWall
            });

        // Takes the quest id array along with a second list of the same nine names.
        LevelBase.initQuests(Level4.quests, new String [] {
            "TakeScrew2",
            "OpenBridge",
            "TakeScrew1",
            "SolveLevers",
            "OpenUpBridge",
            "TakeScrew4",
            "TakeKey",
            "GetKey",
            "PlaceKey"
        });


        placedPuzzlePieces = 0;

        // The note, the lever zoom, the levers, puzzle piece three, the key and the portal all
        // start locked, and the Update and Up handlers unlock them as the player makes progress.
        LevelBase4.note3.usable = false;

        LevelBase4.chestKey.visible = false;

        // Hotspots the levers snap to when they are not being dragged.
        Level4.hotspots1 = LevelBase.regularHotspots(1);
        LevelBase4.leversZoom.usable = false;
        LevelBase4.leverOne.usable = LevelBase4.leverTwo.usable = LevelBase4.leverThree.usable = LevelBase4.leverFour.usable = LevelBase4.leverFive.usable = false;

        // Lever order here is the drag and settle order; the target code itself is checked by name
        // in checkLevers.
        Level4.levers = new Element[] {LevelBase4.leverOne, LevelBase4.leverTwo, LevelBase4.leverThree, LevelBase4.leverFour, LevelBase4.leverFive};
        Level4.puzzlePlacements = new Element[] {LevelBase4.puzzlePieceOnePlacement, LevelBase4.puzzlePieceTwoPlacement, LevelBase4.puzzlePieceThreePlacement, LevelBase4.puzzlePieceFourPlacement};

        Debug.Log(Resources.Load("PortalParticles"));
        // portal particle instancing //
        LevelBase.portalParticles = (GameObject)GameObject.Instantiate(Resources.Load("PortalParticles"));
        // Parented with worldPositionStays false, so the particles sit at the portal energy's
        // local origin, hidden until the key is placed.
        Level4.portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
        Level4.portalParticles.SetActive(false);
        LevelBase4.portalEnergy.visible = false;

        LevelBase4.portal.usable = false;

        LevelBase4.item_puzzlePieceThree.usable = false;

        LevelBase4.item_chestKeyWall.usable = false;

        // Long reach so the beams can hit their distant targets.
        LevelBase4.smallBallLaser.laserMaxLength = 10000f;
        LevelBase4.bigBallLaser.laserMaxLength = 10000f;


        LevelBase4.smallMiddle.animateMaterialTo = -1f;
        LevelBase4.bigMiddle.animateMaterialTo = -1f;
        LevelBase4.noteMiddle.animateMaterialTo = -1f;

        //Big Ball Camera//
        LevelBase4.camBigBall.cameraType = CameraType.LookCraneFree;
        LevelBase4.camBigBall.cameraCrane = LevelBase4.bigBall;
        LevelBase4.camBigBall.cameraMinY = 320f;
        LevelBase4.camBigBall.cameraMaxY = 345f;

        //Small Ball Camera
        LevelBase4.camSmallBall.cameraType = CameraType.LookCraneFree;
        LevelBase4.camSmallBall.cameraCrane = LevelBase4.smallBall;
        LevelBase4.camSmallBall.cameraMinX = 166f;
        LevelBase4.camSmallBall.cameraMaxX = 315f;
        LevelBase4.camSmallBall.cameraMinY = 330f;
        LevelBase4.camSmallBall.cameraMaxY = 355f;


        // Both elements have invalidateLaser set; noteMiddle is also a laser target checked in
        // Update.
        LevelBase4.empNoteReciver.invalidateLaser = true;
        LevelBase4.noteMiddle.invalidateLaser = true;

        LevelBase4.chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert, false, 50, 70, 1);
        LevelBase4.portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70, 1);
        LevelBase4.portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70, 1);
        LevelBase4.smallBall.soundLoop = new Sound(AudioLib.laserLoop, true, 35, 36, 1);
        LevelBase4.bigBall.soundLoop = new Sound(AudioLib.laserLoop, true, 70, 71, 1);
        LevelBase4.item_puzzlePieceOne.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1);
        LevelBase4.item_puzzlePieceTwo.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1);
        LevelBase4.item_puzzlePieceThree.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1);
        LevelBase4.item_puzzlePieceFour.soundActivate = new Sound(AudioLib.stoneScrew, false, 50, 70, 1);
        LevelBase4.leverOne.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1);
        LevelBase4.leverTwo.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1);
        LevelBase4.leverThree.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1);
        LevelBase4.leverFour.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1);
        LevelBase4.leverFive.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1);
        // The bridges use larger distance values than the small stone pieces.
        LevelBase4.bridgeLevers.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 140, 200, 1);
        LevelBase4.bridge.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 230, 400, 1);
        LevelBase4.leversCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 1);
        LevelBase4.box.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 70, 140, 1);
        LevelBase4.movingWall.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 1);
        LevelBase4.smallMiddle.soundActivate = new Sound(AudioLib.laserDetect, false, 50, 250, 1);
        LevelBase4.bigMiddle.soundActivate = new Sound(AudioLib.laserDetect, false, 100, 300, 1);
        LevelBase4.noteMiddle.soundActivate = new Sound(AudioLib.laserDetect, false, 100, 250, 1);

        LevelBase4.flap.soundSlide = new Sound(AudioLib.stoneSlide, false, 50, 100, 1);

        // for footsteps //
        LevelBase.initMovementSounds(new CameraPairSound[] {
            new CameraPairSound(null, LevelBase4.camMain, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camMain, LevelBase4.camBigBall, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camMain, LevelBase4.camSmallBall, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camMain, LevelBase4.camLeft, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camLeft, LevelBase4.camUpVia1, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camLeft, LevelBase4.camBox, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camLeft, LevelBase4.camLevers, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camUpVia1, LevelBase4.camUp, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camUp, LevelBase4.camBridge, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camBridge, LevelBase4.camPuzzle, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase4.camBridge, LevelBase4.camChest, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),



        });


        // Makes the main view the starting camera once the setup is complete.
        CameraControls.pushCamera(LevelBase4.camMain);
    }


    public static void processEvent(InteractionEventType type) {



        if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
            // A DragEnd still applies the final offset but passes decommit true.
            bool decommit = type == InteractionEventType.DragEnd;

            // The cover follows a vertical drag scaled by 0.4. Once it is committed past 0.45 and
            // the stamp succeeds, all five levers unlock; wasStamped stops further dragging after
            // that.
            if (LevelBase4.leversCover.focused && !wasStamped(LevelBase4.leversCover)) {
                stateOffset(LevelBase4.leversCover, CameraControls.difference.y * 0.4f, decommit);
                if (LevelBase4.leversCover.commited > 0.45f && stampNow(LevelBase4.leversCover, 1f)) {
                    LevelBase4.leverOne.usable = LevelBase4.leverTwo.usable = LevelBase4.leverThree.usable = LevelBase4.leverFour.usable = LevelBase4.leverFive.usable = true;
                }
                


            }

          

            // Levers track the drag more closely than the cover, at 0.9 of the vertical movement.
            for (int i = 0; i < levers.Length; i++) {
                if (levers[i].focused) {
                    stateOffset(levers[i], CameraControls.difference.y * 0.9f, decommit);
                }
            }
        }
        // hotspot motion //
        if(type == InteractionEventType.Update) {

            // Runs only while the levers are unlocked. Released levers settle on the hotspot
            // chosen for them, then the code is tested. checkLevers clears leverOne.usable when it
            // succeeds, so this block and the box stamp do not run again.
            if(LevelBase4.leverOne.visible && LevelBase4.leverOne.usable) {
                for(int i=0;i<levers.Length;i++) {
                    if(!levers[i].focused) {
                        moveTowardsHotspot(levers[i], pickHotspot(levers[i], Level4.hotspots1), Time.deltaTime);
                    }

                
                }

            checkLevers();
            }


            // Checked every frame, so taking the big beam off its target sends the bridge back to
            // -1 and turns the middle marker off again. OpenUpBridge is solved only on the frame
            // the up stamp succeeds.
            if (LevelBase4.bigBallLaser.laserHit == LevelBase4.bigTarget) {
                if (stampNow(LevelBase4.bridge, 1f, 0.25f)) {
                    stampNow(LevelBase4.bigMiddle, 3f);
                    solveQuest("OpenUpBridge");
                }

                // The receiver rises with a third argument of 1 while hit, and falls back to 0
                // with a third argument of 0.1 when the beam moves away.
                stateTowards(LevelBase4.empNoteReciver, 1f, 1f, true);
            } else {
                if (stampNow(LevelBase4.bridge, -1f, 0.25f)) {
                    stampNow(LevelBase4.bigMiddle, -3f);
                }

                stateTowards(LevelBase4.empNoteReciver, 0f, 0.1f, true);
            }

            // The flap opens once, with a short action camera, and unlocks note3. There is no
            // reverse stamp for the flap, so it stays open, while the noteMiddle marker follows
            // the beam.
            if(LevelBase4.bigBallLaser.laserHit == LevelBase4.noteMiddle) {
                if (stampNow(LevelBase4.flap, 1f, 1f)) {
                    CameraControls.showActionCamera(LevelBase4.camActionFlap, 2f, 1f, 0.5f);
                    LevelBase4.note3.usable = true;
                }

                stampNow(LevelBase4.noteMiddle, 3f);
            } 
            else {
                stampNow(LevelBase4.noteMiddle, -3f);
            
            }

            // The small beam raises the lever bridge. leversZoom is usable only while the bridge
            // is up, so moving the beam away locks the lever view again.
            if (LevelBase4.smallBallLaser.laserHit == LevelBase4.smallTarget) {
                
                if(stampNow(LevelBase4.bridgeLevers, 1f, 0.25f)) {
                    LevelBase4.leversZoom.usable = true;
                    stampNow(LevelBase4.smallMiddle, 3f);
                    solveQuest("OpenBridge");
                }

            } else {
                if(stampNow(LevelBase4.bridgeLevers, -1f, 0.25f)) {
                    LevelBase4.leversZoom.usable = false;
                    stampNow(LevelBase4.smallMiddle, -3f);
                }



            }

            
        }

        // Checks are independent ifs, so each focused element in one Up event takes its own
        // action.
        if (type == InteractionEventType.Up) {

            if (LevelBase4.bigBallSelectZoom.focused) {
                // Passes camBallVia as an extra camera for this move.
                CameraControls.pushCamera(LevelBase4.camBigBall, LevelBase4.camBallVia);
            }

            if (LevelBase4.smallBallSelectZoom.focused) {
                CameraControls.pushCamera(LevelBase4.camSmallBall);
            }

            if (LevelBase4.leftZoom.focused) {
                CameraControls.pushCamera(LevelBase4.camLeft, null, 1.5f);
            }
            if (LevelBase4.leversZoom.focused) {
                CameraControls.pushCamera(LevelBase4.camLevers);
            }

            if (LevelBase4.boxZoom.focused) {
                CameraControls.pushCamera(LevelBase4.camBox);
            }

            if (LevelBase4.stairsZoom.focused) {
                CameraControls.pushCamera(LevelBase4.camUpVia1);
            }

            // The bridge view opens only when the bridge is more than halfway raised.
            if(LevelBase4.overBridgeZoom.focused && LevelBase4.bridge.current > 0.5f) {
                CameraControls.pushCamera(LevelBase4.camBridge);
            }
            if(LevelBase4.puzzleZoom.focused) {
                CameraControls.pushCamera(LevelBase4.camPuzzle);
            }
            if(LevelBase4.chestZoom.focused) {
                CameraControls.pushCamera(LevelBase4.camChest);
            }
            if(LevelBase4.ladders.focused) {
                CameraControls.pushCamera(LevelBase4.camUp, LevelBase4.camUpVia2);
            }


            // Each pickup solves its quest as soon as the item is taken. Piece three is tied to
            // SolveLevers because it becomes usable only after the lever code is set.
            if (LevelBase4.item_puzzlePieceOne.focused) {
                CameraControls.takeItem(Items.PuzzlePieceOne, true, true);
                solveQuest("TakeScrew1");
            }

            if (LevelBase4.item_puzzlePieceTwo.focused) {
                CameraControls.takeItem(Items.PuzzlePieceTwo, true, true);
                solveQuest("TakeScrew2");
            }

            if (LevelBase4.item_puzzlePieceThree.focused) {
                CameraControls.takeItem(Items.PuzzlePieceThree, true, true);
                solveQuest("SolveLevers");
            }

            if (LevelBase4.item_puzzlePieceFour.focused) {
                CameraControls.takeItem(Items.PuzzlePieceFour, true, true);
                solveQuest("TakeScrew4");
            }

            if (LevelBase4.item_chestKeyWall.focused) {
                CameraControls.takeItem(Items.Key, true, true);
                solveQuest("GetKey");
            }

            // finishLevel runs first and the portal loop is muted afterward.
            if (LevelBase4.portal.focused) {
                CameraControls.finishLevel(camThroughPortal);
                LevelBase4.portal.soundLoop.source.mute = true;
            }


            // Needs the key both selected and aimed at placeKey. After a successful stamp,
            // placeKey is disabled and the key leaves the inventory, so this cannot run twice.
            if (LevelBase.usingItem((int)Items.Key) && LevelBase4.placeKey.hit) {  

                if (stampNow(LevelBase4.chestKey, 2f)) {
                    LevelBase4.portal.usable = true;
                    LevelBase4.placeKey.usable = false;
                    CameraControls.removeUsedItem();
                    LevelBase4.chestKey.visible = true;
                    LevelBase4.portalEnergy.visible = true;
                    // Uses Unity's object truth test, which also fails if the particle object was
                    // destroyed.
                    if(LevelBase4.portalParticles) {
                        LevelBase4.portalParticles.SetActive(true);
                    }
                    Level4.solveQuest("PlaceKey");

                }
            }

           

            // getUsedItem is called again for each slot, so whether a piece is held is checked per
            // slot after any earlier removal. Any of the four pieces fits any slot.
            for(int i = 0; i < puzzlePlacements.Length; i++) {

                Element usedPuzzlePiece = Level4.getUsedItem();

                if(puzzlePlacements[i].hit && usedPuzzlePiece != null) {



                    // Counter first, then the item is removed. Example: the fourth piece takes the
                    // count from 3 to 4, and checkIfPuzzleIsCompleted opens the wall.
                    placedPuzzlePieces++;
                    CameraControls.removeUsedItem();
                    

                    // set return object position to original placement //
                    usedPuzzlePiece.gameObject.transform.rotation = puzzlePlacements[i].gameObject.transform.rotation;
                    usedPuzzlePiece.gameObject.transform.localPosition = puzzlePlacements[i].gameObject.transform.localPosition;
                    usedPuzzlePiece.gameObject.transform.localScale = puzzlePlacements[i].gameObject.transform.localScale; 

                    usedPuzzlePiece.visible = true;
                    usedPuzzlePiece.usable = false;
                    puzzlePlacements[i].visible = false;

                    checkIfPuzzleIsCompleted();
                }
            }




        }
    }

      
    /// <summary>
    /// Returns the Element of whichever puzzle piece is in use, testing one through four in order,
    /// or null when none is, for example while the key is in use.
    /// </summary>
    private static Element getUsedItem() {

        if (LevelBase.usingItem((int)Items.PuzzlePieceOne)) {

            return LevelBase4.item_puzzlePieceOne;
        }

        if (LevelBase.usingItem((int)Items.PuzzlePieceTwo)) {
            return LevelBase4.item_puzzlePieceTwo;

        }

        if (LevelBase.usingItem((int)Items.PuzzlePieceThree)) {
            return LevelBase4.item_puzzlePieceThree;

        }

        if (LevelBase.usingItem((int)Items.PuzzlePieceFour)) {
            return LevelBase4.item_puzzlePieceFour;

        }

        return null;
    }

    /// <summary>
    /// Tests for exactly 4. The item unlock and the TakeKey quest depend on the wall stamp
    /// succeeding.
    /// </summary>
    private static void checkIfPuzzleIsCompleted() {
        if (placedPuzzlePieces == 4) {
            if (stampNow(LevelBase4.movingWall, 1f)) {
                solveQuest("TakeKey");
                item_chestKeyWall.usable = true;
            }

        }
    }

    /// <summary>
    /// The required code is levers one to five at 1, 0, 1, 1, 0, tested with exact float equality,
    /// so a lever must settle exactly on its end value. For example, current values 1, 0, 1, 1,
    /// 0.98 fail.
    /// </summary>
    private static void checkLevers() {

        bool checkLever = true;

        if(LevelBase4.leverOne.current != 1f) {
            checkLever = false;
        }
        if(LevelBase4.leverTwo.current != 0f) {
            checkLever = false;
        }
        if(LevelBase4.leverThree.current != 1f) {
            checkLever = false;
        }
        if(LevelBase4.leverFour.current != 1f) {
            checkLever = false;
        }
        if(LevelBase4.leverFive.current != 0f) {
            checkLever = false;
        }






        // On success, the box action camera plays, the box stamp runs, piece three becomes
        // takeable, and all five levers are locked.
        if(checkLever) {
            CameraControls.showActionCamera(LevelBase4.camActionBox, 2f, 0, 0.5f);
            stampNow(LevelBase4.box, 1f, 1f);

            LevelBase4.leverOne.usable = LevelBase4.leverTwo.usable = LevelBase4.leverThree.usable = LevelBase4.leverFour.usable = LevelBase4.leverFive.usable = false; 
            LevelBase4.item_puzzlePieceThree.usable = true;

        }

    }


   

}
