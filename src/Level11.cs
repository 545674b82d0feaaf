/*
 * Runs one puzzle level as a set of static state and handlers: init builds the level's element
 * groups, sounds and cameras, processEvent turns player input and per-frame updates into ring
 * motion, door openings and quest progress, and load and save persist the same fields. The four
 * groups of rings in p1 to p4 (collected in p) each open one building door when all their rings
 * reach 0, and all sixteen rings together open a hidden flap when they match secretSuccessMask.
 * The rings in r gate a chain of four lasers whose last beam opens the fifth door. The key item
 * then activates the portal that ends the level. load and save must read and write the fields in
 * exactly the same order.
 */
using System;
using System.IO;
using UnityEngine;

public class Level11 : LevelBase11
{
    /// <summary>
    /// Built by init with LevelBase.regularHotspots; rings in p use the six-stop set and rings in r
    /// the four-stop set. They are not part of the saved data.
    /// </summary>
    private static Hotspot[] hotspots4, hotspots6;

    /// <summary>
    /// Quest identifiers passed to solveQuest; they must match the names registered in init.
    /// </summary>
    private static string[] quests = new string[] {
        "OpenDoor1", "OpenDoor2", "OpenDoor3", "OpenDoor4",
        "SetLaserPillar1", "SetLaserPillar2", "SetLaserPillar3", "SetLaserPillar4",
        "GetKey", "UseKey"
    };

    /// <summary>
    /// The enum position is the item index: Key is 0, which matches the first entry of the offset
    /// and element arrays in init and the cast in usingItem.
    /// </summary>
    private enum Items
    {
        Key,
    }

    /// <summary>
    /// Found by name in init and kept stopped until the fifth door opens.
    /// </summary>
    private static ParticleSystem pParticlesSand;

    private static Element[] p1, p2, p3, p4;
    /// <summary>
    /// Holds the four ring groups so the update and flap checks can loop over every ring; p[i] is
    /// compared with row i of secretSuccessMask.
    /// </summary>
    private static Element[][] p;
    /// <summary>
    /// Rings on the laser path, rotating about the forward axis; r3, r4 and r2, in that order, gate
    /// the second to fourth laser.
    /// </summary>
    private static Element[] r;
    private static Element[] lasers;

    /// <summary>
    /// Target rotation for each ring when solving the flap pattern, indexed [group][ring] in the
    /// same shape as p.
    /// </summary>
    private static float[][] secretSuccessMask;

    /// <summary>
    /// One flag per SetLaserPillar quest so that each is solved once, even though its laser's
    /// visibility is recomputed every frame.
    /// </summary>
    private static bool[] setLaserQuestsDone;

    /// <summary>
    /// Reads the level state in the same order that save writes it: each array is stored as an
    /// Int32 length followed by its entries, and jagged arrays store a length per row.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        int pale = reader.ReadInt32();
        p1 = new Element[pale];
        for (int i = 0; i < pale; i++)
        {
            p1[i] = CameraControls.readElement(reader);
        }
        pale = reader.ReadInt32();
        p2 = new Element[pale];
        for (int i = 0; i < pale; i++)
        {
            p2[i] = CameraControls.readElement(reader);
        }
        pale = reader.ReadInt32();
        p3 = new Element[pale];
        for (int i = 0; i < pale; i++)
        {
            p3[i] = CameraControls.readElement(reader);
        }
        pale = reader.ReadInt32();
        p4 = new Element[pale];
        for (int i = 0; i < pale; i++)
        {
            p4[i] = CameraControls.readElement(reader);
        }
        pale = reader.ReadInt32();
        // The outer length is the number of ring groups and each inner length is read separately,
        // so the row sizes come from the stream.
        p = new Element[pale][];
        for (int i = 0; i < pale; i++)
        {
            int pale2 = reader.ReadInt32();
            p[i] = new Element[pale2];
            for (int j = 0; j < pale2; j++)
            {
                p[i][j] = CameraControls.readElement(reader);
            }
        }
        pale = reader.ReadInt32();
        r = new Element[pale];
        for (int i = 0; i < pale; i++)
        {
            r[i] = CameraControls.readElement(reader);
        }
        pale = reader.ReadInt32();
        lasers = new Element[pale];
        for (int i = 0; i < pale; i++)
        {
            lasers[i] = CameraControls.readElement(reader);
        }
        pale = reader.ReadInt32();
        secretSuccessMask = new float[pale][];
        for (int i = 0; i < pale; i++)
        {
            int pale2 = reader.ReadInt32();
            secretSuccessMask[i] = new float[pale2];
            for (int j = 0; j < pale2; j++)
            {
                secretSuccessMask[i][j] = reader.ReadSingle();
            }
        }
        pale = reader.ReadInt32();
        setLaserQuestsDone = new bool[pale];
        for (int i = 0; i < pale; i++)
        {
            setLaserQuestsDone[i] = reader.ReadBoolean();
        }
    }

    /// <summary>
    /// Writes every array as its length followed by its entries, in the order load expects; a null
    /// field here throws, so init or load must run first.
    /// </summary>
    public static void save(BinaryWriter writer)
    {
        writer.Write(p1.Length);
        for (int i = 0; i < p1.Length; i++)
        {
            CameraControls.writeElement(writer, p1[i]);
        }
        writer.Write(p2.Length);
        for (int i = 0; i < p2.Length; i++)
        {
            CameraControls.writeElement(writer, p2[i]);
        }
        writer.Write(p3.Length);
        for (int i = 0; i < p3.Length; i++)
        {
            CameraControls.writeElement(writer, p3[i]);
        }
        writer.Write(p4.Length);
        for (int i = 0; i < p4.Length; i++)
        {
            CameraControls.writeElement(writer, p4[i]);
        }
        writer.Write(p.Length);
        for (int i = 0; i < p.Length; i++)
        {
            writer.Write(p[i].Length);
            for (int j = 0; j < p[i].Length; j++)
            {
                CameraControls.writeElement(writer, p[i][j]);
            }
        }
        writer.Write(r.Length);
        for (int i = 0; i < r.Length; i++)
        {
            CameraControls.writeElement(writer, r[i]);
        }
        writer.Write(lasers.Length);
        for (int i = 0; i < lasers.Length; i++)
        {
            CameraControls.writeElement(writer, lasers[i]);
        }
        writer.Write(secretSuccessMask.Length);
        for (int i = 0; i < secretSuccessMask.Length; i++)
        {
            writer.Write(secretSuccessMask[i].Length);
            for (int j = 0; j < secretSuccessMask[i].Length; j++)
            {
                writer.Write(secretSuccessMask[i][j]);
            }
        }
        writer.Write(setLaserQuestsDone.Length);
        for (int i = 0; i < setLaserQuestsDone.Length; i++)
        {
            writer.Write(setLaserQuestsDone[i]);
        }
    }

    /// <summary>
    /// Sets up the level on entry: registers the item and quests, randomizes the ring positions,
    /// hides the lasers and the entrance zooms, then attaches sounds and starts on the middle
    /// camera.
    /// </summary>
    public static void init()
    {
        initLevel();
        
        LevelBase.initItems
        (
            typeof(Items),
            new ItemTransformOffset[]
            {
                new ItemTransformOffset(0f, 0f, 0f, 165.1f, 127.2f, 42.8f, 25f),
            },
            new Element[]
            {
                item_chestKeyFloor,
            }
        );

        LevelBase.initQuests
        (
            quests,
            new string[]
            {
                "OpenDoor1", "OpenDoor2", "OpenDoor3", "OpenDoor4",
                "SetLaserPillar1", "SetLaserPillar2", "SetLaserPillar3", "SetLaserPillar4",
                "GetKey", "UseKey"
            }
        );

        // The laser quests always start unsolved; load replaces this array with the saved flags.
        setLaserQuestsDone = new bool[] {false, false, false, false};

        hotspots4 = LevelBase.regularHotspots(4);
        hotspots6 = LevelBase.regularHotspots(6);

        p1 = new Element[]
        {
            p1c1, p1c2, p1c4, p1c5,
        };
        p2 = new Element[]
        {
            p2c1, p2c2, p2c4, p2c5,
        };
        p3 = new Element[]
        {
            p3c1, p3c2, p3c4, p3c5,
        };
        p4 = new Element[]
        {
            p4c1, p4c2, p4c4, p4c5,
        };
        p = new Element[][]
        {
            p1, p2, p3, p4,
        };
        // Assigned through the chained assignments but never read afterwards.
        int i, j;
        float t;
        for (i = 0; i < p.Length; i++)
        {
            for (j = 0; j < p[i].Length; j++)
            {
                CameraControls.setElementAxis(p[i][j], Vector3.up, RepeatMode.Repeat);
                // Random.Range with int arguments excludes its upper bound, so each ring starts on
                // stop 1 to Length-2 of the six-stop set (1 to 4), never on the first or last
                // stop. All three of its values start equal, so it is at rest.
                p[i][j].commited = p[i][j].target = p[i][j].current = t = hotspots6[UnityEngine.Random.Range(1, hotspots6.Length - 1)].position;
            }
        }
        r = new Element[]
        {
            r2, r3, r4,
        };
        for (i = 0; i < r.Length; i++)
        {
            CameraControls.setElementAxis(r[i], Vector3.forward, RepeatMode.Repeat);
            // Same scheme with the four-stop set: the start index is 1 or 2.
            r[i].commited = r[i].target = r[i].current = t = hotspots4[UnityEngine.Random.Range(1, hotspots4.Length - 1)].position;
        }

        lasers = new Element[]
        {
            laser1, laser2, laser3, laser4,
        };
        // The lasers start hidden; the Update branch shows them one by one as the chain connects.
        for (i = 0; i < lasers.Length; i++)
        {
            lasers[i].visible = false;
        }

        camBuildingThreeTop.cameraType = CameraType.LookX50;
        camMiddle.cameraType = CameraType.LookX360;
        camBuildingTwoTop.cameraType = CameraType.LookX50;
        camBuildingFourTop.cameraType = CameraType.LookX50;

        // The building entrances stay hidden until the matching door is at least 0.9 open.
        buildingOneEnterZoom.visible = buildingTwoEnterZoom.visible = buildingThreeEnterZoom.visible = buildingFourEnterZoom.visible = buildingFiveEnterZoom.visible = false;

        secretSuccessMask = new float[][]
        {
            new float[]{0.67f, 0.17f, 0.33f, 0.50f},
            new float[]{0.17f, 0.50f, 0.67f, 0.00f},
            new float[]{0.00f, 0.33f, 0.83f, 0.67f},
            new float[]{0.67f, 0.17f, 0.33f, 0.17f},
        };

        // The note is locked until the flap pattern is solved.
        note3.usable = false;

        // The portal particles are parented to portalEnergy and left inactive until the key is
        // placed.
        LevelBase.portalParticles = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("PortalParticles"));
        LevelBase.portalParticles.transform.SetParent(portalEnergy.gameObject.transform, false);
        LevelBase.portalParticles.SetActive(false);

        // chestKey and portalEnergy appear and the portal becomes usable only after the key is
        // used in processEvent.
        chestKey.visible = portalEnergy.visible = false;
        portal.usable = false;

        chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert);
        portal.soundLoop = new Sound(AudioLib.portalAmbience, true);
        portalEnergy.soundActivate = new Sound(AudioLib.portalOpen);

        foreach (Element element in p1cList)
        {
            element.soundSlide = new Sound(AudioLib.stoneSlide, true, 20f, 50f);
        }
        foreach (Element element in p2cList)
        {
            element.soundSlide = new Sound(AudioLib.stoneSlide, true, 20f, 50f);
        }
        foreach (Element element in p3cList)
        {
            element.soundSlide = new Sound(AudioLib.stoneSlide, true, 20f, 50f);
        }
        foreach (Element element in p4cList)
        {
            element.soundSlide = new Sound(AudioLib.stoneSlide, true, 20f, 50f);
        }
        p5Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
        p1Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
        p3Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
        p2Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
        p4Door.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
        laserOrigin.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.5f);
        symHint.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.7f);
        flap.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.7f);
        foreach (Element element in rList)
        {
            element.soundSlide = new Sound(AudioLib.stoneSlide, true);
        }
        foreach (Element element in laserList)
        {
            element.soundLoop = new Sound(AudioLib.laserLoop, true, 35f, 36f);
        }
        laser1.soundActivate = new Sound(AudioLib.laserTurnOn, 0.7f);

        // Each pair gives the footstep sound played when moving between two cameras; a null start
        // is used for the first move to camMiddle.
        LevelBase.initMovementSounds(new CameraPairSound[]
        {
            new CameraPairSound(null, camMiddle, new Sound(AudioLib.sandWalk, true, 50f, 70f)),
            new CameraPairSound(camMiddle, camBuildingOne, new Sound(AudioLib.sandWalk, true, 50f, 70f)),
            new CameraPairSound(camMiddle, camBuildingTwo, new Sound(AudioLib.sandWalk, true, 50f, 70f)),
            new CameraPairSound(camMiddle, camBuildingThree, new Sound(AudioLib.sandWalk, true, 50f, 70f)),
            new CameraPairSound(camMiddle, camBuildingFour, new Sound(AudioLib.sandWalk, true, 50f, 70f)),
            new CameraPairSound(camBuildingOne, camBuildingOneTop, new Sound(AudioLib.stoneWalk, true, 50f, 70f)),
            new CameraPairSound(camBuildingThree, camBuildingThreeTop, new Sound(AudioLib.stoneWalk, true, 50f, 70f)),
            new CameraPairSound(camBuildingTwo, camBuildingTwoTop, new Sound(AudioLib.stoneRun, true, 50f, 70f)),
            new CameraPairSound(camBuildingFour, camBuildingFourTop, new Sound(AudioLib.stoneWalk, true, 50f, 70f)),
            new CameraPairSound(camMiddle, camBuildingFive, new Sound(AudioLib.sandWalk, true, 50f, 70f)),
            new CameraPairSound(camBuildingFive, camBuildingFiveTop, new Sound(AudioLib.stoneWalk, true, 50f, 70f)),
        });
        // Throws if no object named PParticlesSand with a ParticleSystem exists in the scene.
        pParticlesSand = GameObject.Find("PParticlesSand").GetComponent<ParticleSystem>();
        pParticlesSand.Stop();
        CameraControls.pushCamera(camMiddle);
    }

    /// <summary>
    /// Dispatches on the event type: Down and DragEnd drive the draggable laser origin, Up handles
    /// clicks (items, portal, camera moves, ring turns), and Update animates the rings and
    /// re-checks every puzzle condition each frame.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {
        if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
        {
            // Only DragEnd commits the offset; Down moves it without committing.
            bool commit = (type == InteractionEventType.DragEnd);
            if (laserOrigin.focused)
            {
                // A vertical drag moves the origin by -0.4 times the pointer difference in y, so
                // dragging down raises the value.
                stateOffset(laserOrigin, CameraControls.difference.y * -0.4f, commit);
                // When the committed value passes 0.65, stampNow animates the origin the rest of
                // the way to 1 and locks it. The laser appears only once current is exactly 1.
                if (laserOrigin.commited > 0.65f)
                {
                    stampNow(laserOrigin, 1f, 0f);
                    laserOrigin.usable = false;
                }
            }
        }
        if (type == InteractionEventType.Up)
        {
            if (symHint.focused)
            {
                stampNow(symHint, 1f, 0f);
            }
            // Entering the portal finishes the level through camThroughPortal and mutes the
            // portal's looping sound.
            if (portal.focused)
            {
                CameraControls.finishLevel(camThroughPortal);
                portal.soundLoop.source.mute = true;
            }

            if (item_chestKeyFloor.focused)
            {
                CameraControls.takeItem(item_chestKeyFloor);
                solveQuest("GetKey");
            }
            // The key goes in only when it is used on placeKey and stampNow accepts the chest-key
            // animation; then the portal, its energy and its particles switch on, and the key is
            // removed from the inventory.
            if (usingItem((int)Items.Key))
            {
                if (placeKey.hit)
                {
                    if (stampNow(chestKey, 2f, 0f))
                    {
                        portal.usable = true;
                        placeKey.usable = false;
                        CameraControls.removeUsedItem();
                        chestKey.visible = portalEnergy.visible = true;
                        if (LevelBase.portalParticles)
                        {
                            LevelBase.portalParticles.SetActive(true);
                        }
                        solveQuest("UseKey");
                    }
                }
            }

            if (middleZoom.focused)
            {
                CameraControls.pushCamera(camMiddle);
            }

            if (buildingOneZoom.focused)
            {
                CameraControls.pushCamera(camBuildingOne);
            }
            if (buildingTwoZoom.focused)
            {
                CameraControls.pushCamera(camBuildingTwo);
            }
            if (buildingThreeZoom.focused)
            {
                CameraControls.pushCamera(camBuildingThree);
            }
            if (buildingFourZoom.focused)
            {
                CameraControls.pushCamera(camBuildingFour);
            }
            if (buildingFiveZoom.focused)
            {
                CameraControls.pushCamera(camBuildingFive);
            }

            if (rightMidZoom.focused)
            {
                CameraControls.pushCamera(camRightMid);
            }
            if (midRightDownZoom.focused)
            {
                CameraControls.pushCamera(camMidRightDownUnder);
            }
            if (leftMidZoom.focused)
            {
                CameraControls.pushCamera(camLeftMid);
            }

            // Entrance moves pass through one or more via cameras before reaching the top view.
            if (buildingOneEnterZoom.focused)
            {
                CameraControls.pushCamera(camBuildingOneTop, camBuildingOneTopVia);
            }
            if (buildingTwoEnterZoom.focused)
            {
                CameraControls.pushCamera(camBuildingTwoTop, new Element[] {camBuildingTwoTopVia1, camBuildingTwoTopVia2});
            }
            if (buildingThreeEnterZoom.focused)
            {
                CameraControls.pushCamera(camBuildingThreeTop, camBuildingThreeTopVia);
            }
            if (buildingFourEnterZoom.focused)
            {
                CameraControls.pushCamera(camBuildingFourTop, camBuildingFourTopVia);
            }
            if (buildingFiveEnterZoom.focused)
            {
                CameraControls.pushCamera(camBuildingFiveTop, camBuildingFiveTopVia);
            }

            // A group ring turns only when it is clicked at rest (current equals target), so
            // clicks during motion are ignored.
            for (int i = 0; i < p.Length; i++)
            {
                for (int j = 0; j < p[i].Length; j++)
                {
                    if (p[i][j].focused && p[i][j].current == p[i][j].target)
                    {
                        setNextHotspot6(p[i][j]);
                    }
                }
            }
            // Unlike the group rings, r rings accept a click while moving, which retargets them
            // from the current position.
            for (int i = 0; i < r.Length; i++)
            {
                if (r[i].focused)
                {
                    setNextHotspot4(r[i]);
                }
            }
        }
        if (type == InteractionEventType.Update)
        {
            // laser1 needs the origin fully raised; it is never hidden again once shown.
            if (!laser1.visible && laserOrigin.current == 1f)
            {
                laser1.visible = true;
            }

            // Moves each ring toward its target by Time.deltaTime, one unit per second. When
            // current overshoots the target it snaps to the target, and a target of 1 means a full
            // turn, so all three values wrap to 0. Example: target 1 and current 0.995; adding
            // 0.016 gives 1.011 > 1, so the ring resets to 0.
            for (int i = 0; i < p.Length; i++)
            {
                for (int j = 0; j < p[i].Length; j++)
                {
                    if (p[i][j].current < p[i][j].target)
                    {
                        p[i][j].current += Time.deltaTime;
                    }
                    if (p[i][j].current > p[i][j].target)
                    {
                        if (p[i][j].target != 1f)
                        {
                            p[i][j].current = p[i][j].commited = p[i][j].target;
                        }
                        else
                        {
                            p[i][j].target = p[i][j].current = p[i][j].commited = 0f;
                        }
                    }
                }
            }
            for (int i = 0; i < r.Length; i++)
            {
                if (r[i].current < r[i].target)
                {
                    r[i].current += Time.deltaTime;
                }
                if (r[i].current > r[i].target)
                {
                    if (r[i].target != 1f)
                    {
                        r[i].current = r[i].commited = r[i].target;
                    }
                    else
                    {
                        r[i].target = r[i].current = r[i].commited = 0f;
                    }
                }
            }

            // Each door opens once, when all four rings of its group rest exactly at 0; wasStamped
            // prevents repeating the stamp and the quest.
            if (!wasStamped(p1Door))
            {
                bool success = true;
                for (int i = 0; i < p1.Length; i++)
                {
                    if (p1[i].current != 0f)
                    {
                        success = false;
                    }
                }
                if (success)
                {
                    stampNow(p1Door, 1f, 0f);
                    solveQuest("OpenDoor1");
                }
            }
            if (!wasStamped(p2Door))
            {
                bool success = true;
                for (int i = 0; i < p2.Length; i++)
                {
                    if (p2[i].current != 0f)
                    {
                        success = false;
                    }
                }
                if (success)
                {
                    stampNow(p2Door, 1f, 0f);
                    solveQuest("OpenDoor2");
                }
            }
            if (!wasStamped(p3Door))
            {
                bool success = true;
                for (int i = 0; i < p3.Length; i++)
                {
                    if (p3[i].current != 0f)
                    {
                        success = false;
                    }
                }
                // The third door also opens on a second combination, with each ring within 0.01 of
                // its value: 0.1666667, 0.6666667, 0.8333334 and 0.3333333.
                bool success2 =
                    closeEnough(p3[0].current, 0.1666667f, 0.01f) &&
                    closeEnough(p3[1].current, 0.6666667f, 0.01f) &&
                    closeEnough(p3[2].current, 0.8333334f, 0.01f) &&
                    closeEnough(p3[3].current, 0.3333333f, 0.01f);

                if (success || success2)
                {
                    stampNow(p3Door, 1f, 0f);
                    solveQuest("OpenDoor3");
                }
            }
            if (!wasStamped(p4Door))
            {
                bool success = true;
                for (int i = 0; i < p4.Length; i++)
                {
                    if (p4[i].current != 0f)
                    {
                        success = false;
                    }
                }
                if (success)
                {
                    stampNow(p4Door, 1f, 0f);
                    solveQuest("OpenDoor4");
                }
            }
            // The flap opens when every ring's position, rounded to two decimals, matches
            // secretSuccessMask. Example: a ring at 0.6666667 rounds to 0.67 and matches a 0.67
            // entry. Once one ring fails, the outer loop keeps going but skips the remaining
            // groups.
            if (!wasStamped(flap))
            {
                bool success = true;
                for (int i = 0; i < p.Length; i++)
                {
                    if (success)
                    {
                        for (int j = 0; j < p[i].Length; j++)
                        {
                            if (!Mathf.Approximately((float)System.Math.Round(p[i][j].current, 2), secretSuccessMask[i][j]))
                            {
                                success = false;
                                break;
                            }
                        }
                    }
                }
                if (success)
                {
                    stampNow(flap, 1f, 0.5f);
                    // The flap is shown through the building-three camera, and then note3 becomes
                    // usable.
                    CameraControls.showActionCamera(camBuildingThree, 1f, 0.25f);
                    note3.usable = true;
                }
            }

            // The entrance zooms appear once a door is 90% open and are never hidden again.
            if (p1Door.current >= 0.9f)
            {
                buildingOneEnterZoom.visible = true;
            }
            if (p2Door.current >= 0.9f)
            {
                buildingTwoEnterZoom.visible = true;
            }
            if (p3Door.current >= 0.9f)
            {
                buildingThreeEnterZoom.visible = true;
            }
            if (p4Door.current >= 0.9f)
            {
                buildingFourEnterZoom.visible = true;
            }
            if (p5Door.current >= 0.9f)
            {
                buildingFiveEnterZoom.visible = true;
            }

            // Each laser shows only if the previous one is visible and its gating ring rests at
            // exactly 0, so turning any one of r3, r4 or r2 away breaks the rest of the chain.
            laser2.visible = laser1.visible && r3.current == 0f;
            laser3.visible = laser2.visible && r4.current == 0f;
            laser4.visible = laser3.visible && r2.current == 0f;
            // The fifth door opens once, when the full chain reaches laser4. The player is shown
            // it through camBuildingFive, and the sand particles start.
            if (laser4.visible && !wasStamped(p5Door))
            {
                stampNow(p5Door, 1f, 0f);
                CameraControls.showActionCamera(camBuildingFive, 2f, 0f);
                pParticlesSand.Play();
            }
            // The flags keep each laser quest solved once, even if a beam later breaks and
            // reconnects.
            if (!setLaserQuestsDone[0] && laser1.visible == true)
            {
                solveQuest("SetLaserPillar1");
                setLaserQuestsDone[0] = true;
            }
            if (!setLaserQuestsDone[1] && laser2.visible == true)
            {
                solveQuest("SetLaserPillar2");
                setLaserQuestsDone[1] = true;
            }
            if (!setLaserQuestsDone[2] && laser3.visible == true)
            {
                solveQuest("SetLaserPillar3");
                setLaserQuestsDone[2] = true;
            }
            if (!setLaserQuestsDone[3] && laser4.visible == true)
            {
                solveQuest("SetLaserPillar4");
                setLaserQuestsDone[3] = true;
            }
        }
    }

    /// <summary>
    /// Advances a ring to its next stop. The index from pickHotspotIndex is incremented, and
    /// reaching the last stop sets target 1, a full turn that the Update branch wraps to 0. Example
    /// with six stops: a returned index of 4 gives 5 &gt;= 5, so the target becomes 1, while an
    /// index of 2 gives 3 and targets the position of hotspots6[3].
    /// </summary>
    private static void setNextHotspot6(Element element)
    {
        int ind = LevelBase.pickHotspotIndex(element, hotspots6) + 1;
        if (ind >= hotspots6.Length - 1)
        {
            element.target = 1f;
        }
        else
        {
            element.target = hotspots6[ind].position;
        }
    }
    /// <summary>
    /// Same stepping as setNextHotspot6 over the four-stop set: an index of 2 gives 3 &gt;= 3, so
    /// the ring turns on to 1 and wraps to 0.
    /// </summary>
    private static void setNextHotspot4(Element element)
    {
        int ind = LevelBase.pickHotspotIndex(element, hotspots4) + 1;
        if (ind >= hotspots4.Length - 1)
        {
            element.target = 1f;
        }
        else
        {
            element.target = hotspots4[ind].position;
        }
    }
}
