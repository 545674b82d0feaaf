/*
 * Runs one puzzle level. init builds three rotating-swap puzzles, four grid-input puzzles and six
 * laser-driven waterfalls, and sets up items, quests, sounds and camera moves. processEvent then
 * passes every interaction event to those objects before it handles clicks (Up), per-frame rules
 * (Update) and drags. All level state lives in static fields shared by these methods, and load and
 * save call into the objects init creates, so init must run before load, save or processEvent. Two
 * lasers, aimed by rotator levers and switched between hot and cold, melt or freeze a waterfall
 * once held on it for more than half a second; the frozen states then unlock climbing, hints and
 * the portal.
 */
using System.IO;
using UnityEngine;

public class Level51 : LevelBase51
{
    /// <summary>
    /// Scene object found by name in init and set inactive there; it is only activated when the
    /// portal key is placed in the Up handling of processEvent.
    /// </summary>
    private static GameObject portalEffect;
    /// <summary>
    /// Time, in the same units as LevelTime.deltaTime, that a beam must stay on one target before
    /// it acts. The counters must strictly exceed it, so at 60 frames per second, with deltaTime
    /// near 0.0167, 30 frames reach exactly 0.5 and the action fires on the 31st.
    /// </summary>
    private const float TIME_NEEDED_TO_ACTIVATE = 0.5f;

    /// <summary>
    /// Set on the first Update so the opening camera move to camMain happens once; it is written by
    /// save and read by load, so a restored game does not replay that move.
    /// </summary>
    private static bool startCamWasTriggered;
    /// <summary>
    /// The three rotating-swap puzzles form a chain in Update: solving the first opens hiderLeft
    /// and makes the second usable, solving the second opens the handle doors and makes item_Key
    /// usable, and solving the third opens door3 and makes item_Portalkey usable.
    /// </summary>
    private static RotatingSwapPuzzle rotatingSwap1;
    private static RotatingSwapPuzzle rotatingSwap2;
    private static RotatingSwapPuzzle rotatingSwap3;
    /// <summary>
    /// Solving gridInputPuzzle1 or gridInputPuzzle2 turns on waterfall L3 or R3; solving
    /// gridInputPuzzle3 or gridInputPuzzle4 raises the left or right ladders.
    /// </summary>
    private static GridInputPuzzle gridInputPuzzle1;
    private static GridInputPuzzle gridInputPuzzle2;
    private static GridInputPuzzle gridInputPuzzle3;
    private static GridInputPuzzle gridInputPuzzle4;



    /// <summary>
    /// One laser-driven waterfall: particle systems for the running water, a row of ice elements
    /// revealed in order as it freezes, and a looping water sound whose volume follows the state.
    /// waterOn, changed by TurnOn and TurnOff, and state are independent; Freeze and Melt act only
    /// while the water is on, and Process must receive every Update event for the timed transitions
    /// to advance.
    /// </summary>
    private class Waterfall
    {
        readonly ParticleSystem[] waterfall;
        /// <summary>
        /// Length of both the Freezing and the Melting transition, measured against the sum of
        /// LevelTime.deltaTime.
        /// </summary>
        const float stateChangeTime = 0.6f;
        /// <summary>
        /// Time spent in the current transition. Freeze and Melt reset it to 0, and it is saved
        /// with the state, so a transition interrupted by save and load resumes at the same point.
        /// </summary>
        float stateChangeTimer;
        WaterfallState state;
        Element[] iceElements;
        Element waterSoundSource;
        bool waterOn;

        /// <summary>
        /// Reads the fields in exactly the order save writes them. Ice elements are read into the
        /// array passed to the constructor rather than a new one, so that array must already hold
        /// at least the saved count; a count of -1 reads no elements. Only the timer, state, ice
        /// elements, sound element and waterOn are restored here.
        /// </summary>
        public void load(BinaryReader reader)
        {
            this.stateChangeTimer = reader.ReadSingle();
            this.state = (WaterfallState)(reader.ReadInt32());

            int iceElementsCount = reader.ReadInt32();
            if (iceElementsCount != -1)
            {
                for (int i = 0; i < iceElementsCount; i++)
                {
                    this.iceElements[i] = CameraControls.readElement(reader);
                }
            }
            this.waterSoundSource = CameraControls.readElement(reader);

            this.waterOn = reader.ReadBoolean();
        }

        /// <summary>
        /// Writes the timer as a float, the state as its int value, the ice count (or -1 for a null
        /// array) followed by each element, then the sound element and finally waterOn; load
        /// depends on this exact order.
        /// </summary>
        public void save(BinaryWriter writer)
        {
            writer.Write(this.stateChangeTimer);
            writer.Write((int)this.state);

            if (this.iceElements == null)
            {
                writer.Write(-1);
            }
            else
            {
                writer.Write(this.iceElements.Length);
                for (int i = 0; i < this.iceElements.Length; i++)
                {
                    CameraControls.writeElement(writer, iceElements[i]);
                }
            
            }
            CameraControls.writeElement(writer, this.waterSoundSource);



            writer.Write(this.waterOn);
        }

        /// <summary>
        /// Liquid and Frozen are resting states; Freezing and Melting are the timed transitions
        /// that Process advances. save writes each member's int value, so reordering the members
        /// changes what existing saves load as.
        /// </summary>
        enum WaterfallState
        {
            Liquid, Freezing, Frozen, Melting
        }

        /// <summary>
        /// Sets the loop sound before TurnOn or TurnOff run, sets waterOn through them, and then
        /// picks the resting state: every ice element shown for a frozen start, every one hidden
        /// for a liquid start. The timer starts at 0. With the default arguments the waterfall
        /// starts running and liquid, as L1, L2, R1 and R2 do in init.
        /// </summary>
        public Waterfall(Element[] iceElements, ParticleSystem[] waterfall, Element waterSoundSource, bool startsWithWaterOn = true, bool startsFrozen = false)
        {
            this.iceElements = iceElements;
            this.waterfall = waterfall;
            waterOn = startsWithWaterOn;
            stateChangeTimer = 0;
            this.waterSoundSource = waterSoundSource;
            this.waterSoundSource.soundLoop = new Sound(AudioLib.waterfall_F3, false, 50f, 250f, 0.5f);
            if (startsWithWaterOn)
            {
                TurnOn();
            }
            else
            {
                TurnOff();
            }
            if (startsFrozen)
            {
                state = WaterfallState.Frozen;
                for (int i = 0; i < iceElements.Length; i++)
                {
                    iceElements[i].visible = true;
                }
            }
            else
            {
                state = WaterfallState.Liquid;
                for (int i = 0; i < iceElements.Length; i++)
                {
                    iceElements[i].visible = false;
                }
            }
        }

        /// <summary>
        /// Only Update events change anything. While Freezing, ice appears front to back: element i
        /// shows once i divided by the element count is below timer divided by 0.6. With 5 elements
        /// and a timer of 0.3 the ratio is 0.5, so elements 0, 1 and 2 (0, 0.2, 0.4) show and 3 and
        /// 4 stay hidden. Melting hides the elements in the same front-to-back order.
        /// </summary>
        public void Process(InteractionEventType type)
        {
            if (type == InteractionEventType.Update)
            {
                if (this.state == WaterfallState.Freezing)
                {
                    for (int i = 0; i < this.iceElements.Length; i++)
                    {
                        if (((float)i) / ((float)this.iceElements.Length) < this.stateChangeTimer / Waterfall.stateChangeTime)
                        {
                            this.iceElements[i].visible = true;
                        }
                        else
                        {
                            this.iceElements[i].visible = false;
                        }
                    }
                    // The water sound fades from playedVolume toward 0 as the timer grows; at a
                    // timer of 0.15 it plays at three quarters of playedVolume. The volume is
                    // computed before the timer advances, so the step into Frozen sets 0
                    // explicitly.
                    waterSoundSource.soundLoop.source.volume = waterSoundSource.soundLoop.playedVolume * (1 - (stateChangeTimer / stateChangeTime));
                    this.stateChangeTimer += LevelTime.deltaTime;
                    // The timer advances after the visuals are drawn, so the frame that crosses
                    // 0.6 still shows the previous ratio; the switch to Frozen happens here and
                    // the resting-state check below runs in the same call.
                    if (this.stateChangeTimer >= Waterfall.stateChangeTime)
                    {
                        this.state = WaterfallState.Frozen;
                        waterSoundSource.soundLoop.source.volume = 0;
                    }
                }
                // This is a separate if rather than an else, so on the frame a transition ends the
                // Frozen or Liquid check further down also runs and applies the resting volume at
                // once.
                if (this.state == WaterfallState.Melting)
                {
                    for (int i = 0; i < this.iceElements.Length; i++)
                    {
                        if (((float)i) / ((float)this.iceElements.Length) < this.stateChangeTimer / Waterfall.stateChangeTime)
                        {
                            this.iceElements[i].visible = false;
                        }
                        else
                        {
                            this.iceElements[i].visible = true;
                        }
                    }
                    // Mirror of the freezing fade: the sound rises from 0 toward playedVolume, so
                    // at a timer of 0.3 out of 0.6 it plays at half of playedVolume.
                    waterSoundSource.soundLoop.source.volume = waterSoundSource.soundLoop.playedVolume * (this.stateChangeTimer / Waterfall.stateChangeTime);
                    this.stateChangeTimer += LevelTime.deltaTime;
                    if (this.stateChangeTimer >= Waterfall.stateChangeTime)
                    {
                        this.state = WaterfallState.Liquid;
                        waterSoundSource.soundLoop.source.volume = waterSoundSource.soundLoop.playedVolume;
                    }
                }
                // Both resting states set the volume on every Update, so any other change to this
                // source's volume is overwritten on the next frame while the waterfall is Frozen
                // or Liquid.
                if (state == WaterfallState.Frozen)
                {
                    waterSoundSource.soundLoop.source.volume = 0;
                }
                if (state == WaterfallState.Liquid)
                {
                    waterSoundSource.soundLoop.source.volume = waterSoundSource.soundLoop.playedVolume;
                }
            }
        }

        /// <summary>
        /// Starts freezing only from Liquid with the water on and returns whether it did. Update
        /// calls it on every frame a cold beam has been held long enough, and the false return
        /// means those repeat calls change nothing. StopEmitting lets particles already emitted
        /// finish their fall while the ice builds up.
        /// </summary>
        public bool Freeze()
        {
            if (this.waterOn && this.state == WaterfallState.Liquid)
            {
                this.state = WaterfallState.Freezing;
                foreach (ParticleSystem part in this.waterfall)
                {
                    part.Stop(false, ParticleSystemStopBehavior.StopEmitting);
                }
                this.stateChangeTimer = 0;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Starts melting only from the fully Frozen state, not while still Freezing, and only with
        /// the water on. prewarm is set before Play so the looping particle systems start as if
        /// they had already been running, whereas TurnOn clears prewarm and lets the flow build up
        /// from the start.
        /// </summary>
        public bool Melt()
        {
            if (this.waterOn && this.state == WaterfallState.Frozen)
            {
                this.state = WaterfallState.Melting;
                foreach (ParticleSystem part in this.waterfall)
                {
                    ParticleSystem.MainModule main = part.main;
                    main.prewarm = true;
                    part.Play(false);
                }
                this.stateChangeTimer = 0;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Restarts the particles with prewarm off and sets waterOn. The state is left unchanged,
        /// so turning on a Frozen waterfall leaves it Frozen with its ice shown.
        /// </summary>
        public void TurnOn()
        {
            foreach (ParticleSystem part in this.waterfall)
            {
                ParticleSystem.MainModule main = part.main;
                main.prewarm = false;
                part.Play(false);
            }
            this.waterOn = true;
        }

        /// <summary>
        /// Stops emission and clears waterOn without touching state; from then on Freeze and Melt
        /// return false until TurnOn is called.
        /// </summary>
        public void TurnOff()
        {
            foreach (ParticleSystem part in this.waterfall)
            {
                part.Stop(false, ParticleSystemStopBehavior.StopEmitting);
            }
            this.waterOn = false;
        }

        public bool IsOn()
        {
            return waterOn;
        }

        /// <summary>
        /// Melting counts as frozen, so anything that needs the ice, such as climbing or the
        /// portal, stays available until the melt finishes; Freezing does not count.
        /// </summary>
        public bool IsFrozen()
        {
            return (this.state == WaterfallState.Frozen || this.state == WaterfallState.Melting);
        }

    }








    /// <summary>
    /// Three waterfalls on each side. Each has its own slot in laserTimeOnWaterfall: 0 to 2 for L1
    /// to L3 and 3 to 5 for R1 to R3.
    /// </summary>
    static Waterfall waterfallL1, waterfallL2, waterfallL3, waterfallR1, waterfallR2, waterfallR3;

    /// <summary>
    /// Order matters: initItems pairs each member with the offset and element at the same position,
    /// and the numbers passed to usingItem in processEvent follow it (0 and 1 for the gears, 2 key,
    /// 3 lever, 4 portal key, 5 pick). Reordering the members means changing both lists and those
    /// numbers together.
    /// </summary>
    enum Items
    {
        GearLeft, GearRight, Key, Lever, PortalKey, PickPlaced
    }


    /// <summary>
    /// Target level for the back pool. It goes from 0 to 0.5 once either L3 or R3 is on, and to 1
    /// once both are. Only these exact values are ever assigned, which is what makes the ==
    /// comparisons in Update dependable.
    /// </summary>
    static float portalWaterHeight;

    /// <summary>
    /// Per-target beam timers, indexed as listed for the waterfalls. Index 2 is also used by the
    /// note2 ice branch. init allocates six slots, and load writes into that array instead of
    /// replacing it.
    /// </summary>
    static float[] laserTimeOnWaterfall;

    /// <summary>
    /// These flags make each back-waterfall freeze action camera play only once. Both are saved, so
    /// the camera does not play again after a reload.
    /// </summary>
    static bool L3ActionCameraFreezeShown;
    static bool R3ActionCameraFreezeShown;

    /// <summary>
    /// Snap targets for the two hot/cold levers when they are released, created by
    /// regularHotspots(2) in init.
    /// </summary>
    static Hotspot[] hotspot3;

    /// <summary>
    /// Restores level state in the same order save writes it. It calls load on the puzzles and
    /// waterfalls and fills laserTimeOnWaterfall in place, so init must already have created all of
    /// them. A stored count of -1 leaves the timer array as it was.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        startCamWasTriggered = reader.ReadBoolean();
        rotatingSwap1.load(reader);
        rotatingSwap2.load(reader);
        rotatingSwap3.load(reader);
        gridInputPuzzle1.load(reader);
        gridInputPuzzle2.load(reader);
        gridInputPuzzle3.load(reader);
        gridInputPuzzle4.load(reader);

        waterfallL1.load(reader);
        waterfallL2.load(reader);
        waterfallL3.load(reader);
        waterfallR1.load(reader);
        waterfallR2.load(reader);
        waterfallR3.load(reader);

        portalWaterHeight = reader.ReadSingle();

        int laserTimeOnWaterfallCount = reader.ReadInt32();
        if (laserTimeOnWaterfallCount != -1)
        {
            for (int i = 0; i < laserTimeOnWaterfallCount; i++)
            {
                laserTimeOnWaterfall[i] = reader.ReadSingle();
            }
        }

        L3ActionCameraFreezeShown = reader.ReadBoolean();
        R3ActionCameraFreezeShown = reader.ReadBoolean();
    }

    /// <summary>
    /// Writes the start flag, the seven puzzles, the six waterfalls (L1 to L3, then R1 to R3),
    /// portalWaterHeight, the timer count (or -1 when the array is null) and each timer, then the
    /// two action-camera flags.
    /// </summary>
    public static void save(BinaryWriter writer)
    {
        writer.Write(startCamWasTriggered);
        rotatingSwap1.save(writer);
        rotatingSwap2.save(writer);
        rotatingSwap3.save(writer);
        gridInputPuzzle1.save(writer);
        gridInputPuzzle2.save(writer);
        gridInputPuzzle3.save(writer);
        gridInputPuzzle4.save(writer);

        waterfallL1.save(writer);
        waterfallL2.save(writer);
        waterfallL3.save(writer);
        waterfallR1.save(writer);
        waterfallR2.save(writer);
        waterfallR3.save(writer);

        writer.Write(portalWaterHeight);

        if (laserTimeOnWaterfall == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(laserTimeOnWaterfall.Length);
            for (int i = 0; i < laserTimeOnWaterfall.Length; i++)
            {
                writer.Write(laserTimeOnWaterfall[i]);
            }

        }

        writer.Write(L3ActionCameraFreezeShown);
        writer.Write(R3ActionCameraFreezeShown);
    }

    /// <summary>
    /// Quest ids registered with initQuests. Every string passed to solveQuest in processEvent is
    /// one of these twelve, so renaming an id here requires the matching call to change too.
    /// </summary>
    static string[] quests = new string[]
    {
        "SolveKeypadLeft", "TakeGearLeft", "SolveKeypadRight", "TakeGearRight", "OpenBridge", "TakeHandle", "SolveKeypadLeft2", "SolveKeypadRight2", "SolvePuzzle1",
        "TakeDoorKey", "TakeKey", "UseKey"
    };

    /// <summary>
    /// Builds the level from scratch: items, beam lengths, the puzzles, the waterfalls, starting
    /// visibility and usability, then sounds and movement sounds. It assigns every static field
    /// that load and save touch, so it has to run before them and before processEvent.
    /// </summary>
    public static void init()
    {
        initLevel();

        LevelBase.initQuests(quests, Level51.quests);

        // Starts with ice shown at the left start. Update sets these two from waterfallL1 on every
        // frame, and L1 starts liquid, so this only lasts until the first Update.
        LevelBase51.leftWaterStart.visible = false;
        LevelBase51.leftIceStart.visible = true;

        // Six offsets and six elements, listed in the same order as the Items members.
        LevelBase.initItems(typeof(Items), new ItemTransformOffset[]
        {
            new ItemTransformOffset(0,0,0, -168.5f,-154.8f,-51.0f, 7),
            new ItemTransformOffset(0,0,0, -168.5f,-154.8f,-51.0f, 9),
            new ItemTransformOffset(0,0,0, -57.5f,-123.1f,-62.2f, 18),
            new ItemTransformOffset(0,0,0, 24.9f,-186.3f,-227.8f, 13),
            new ItemTransformOffset(0,0,0, -25.495f, 100.191f, -160.275f, 17.5f),
            new ItemTransformOffset(0,0,0, -133.993f, 207.585f, 114.024f, 35.74088f),
        }, new Element[]
        {
            LevelBase51.item_gearPickupLeft,
            LevelBase51.item_gearRightPickup,
            LevelBase51.item_Key,
            LevelBase51.item_LeverLeft,
            LevelBase51.item_Portalkey,
            LevelBase51.item_pickPlaced
        });

        // All four beams get the same maximum length. Update shows at most one beam per side at a
        // time, chosen by that side's hot/cold lever.
        LevelBase51.laserBeamRightCold.laserMaxLength = 500;
        LevelBase51.laserBeamLeftCold.laserMaxLength = 500;

        LevelBase51.laserBeamRightHot.laserMaxLength = 500;
        LevelBase51.laserBeamLeftHot.laserMaxLength = 500;

        // A 3 by 3 grid of pieces paired with a 2 by 2 grid of controls; in each of the three
        // rotating puzzles the control grid is one smaller in both directions than the piece grid.
        Element[,] rotator1Elements = new Element[,]
        {
            {
                LevelBase51.rotator1_1,
                LevelBase51.rotator1_2,
                LevelBase51.rotator1_3
            },
            {
                LevelBase51.rotator1_4,
                LevelBase51.rotator1_5,
                LevelBase51.rotator1_6
            },
            {
                LevelBase51.rotator1_7,
                LevelBase51.rotator1_8,
                LevelBase51.rotator1_9
            }
        };

        Element[,] rotator1bElements = new Element[,]
{
            {
                LevelBase51.rotator1b1,
                LevelBase51.rotator1b2
            },
            {
                LevelBase51.rotator1b3,
                LevelBase51.rotator1b4
            }
};
        // startingSlot1 has one row of two numbers for each entry in movedElements1, two here;
        // puzzles 2 and 3 follow the same shape with three and four entries.
        Element[] movedElements1 = { LevelBase51.rotator1_7, LevelBase51.rotator1_9 };
        int[,] startingSlot1 = new int[,]
        {
            {
                2,0
            },
            {
                1,1
            }
        };
        rotatingSwap1 = new RotatingSwapPuzzle(rotator1Elements, rotator1bElements, movedElements1, startingSlot1);


        Element[,] rotator2Elements = new Element[,]
{
            {
                LevelBase51.rotator2_1,
                LevelBase51.rotator2_2,
                LevelBase51.rotator2_3
            },
            {
                LevelBase51.rotator2_4,
                LevelBase51.rotator2_5,
                LevelBase51.rotator2_6
            },
            {
                LevelBase51.rotator2_7,
                LevelBase51.rotator2_8,
                LevelBase51.rotator2_9
            }
};

        Element[,] rotator2bElements = new Element[,]
{
            {
                LevelBase51.rotator2b1,
                LevelBase51.rotator2b2
            },
            {
                LevelBase51.rotator2b3,
                LevelBase51.rotator2b4
            }
};
        Element[] movedElements2 = { LevelBase51.rotator2_2, LevelBase51.rotator2_8, LevelBase51.rotator2_9 };
        int[,] startingSlot2 = new int[,]
{
            {
                2,0
            },
            {
                1,1
            },
            {
                2,1
            }
};

        rotatingSwap2 = new RotatingSwapPuzzle(rotator2Elements, rotator2bElements, movedElements2, startingSlot2);


        // The third puzzle is the largest: 4 by 4 pieces with 3 by 3 controls, and four moved
        // elements.
        Element[,] rotator3Elements = new Element[,]
{
            {
                LevelBase51.rotator3_1,
                LevelBase51.rotator3_2,
                LevelBase51.rotator3_3,
                LevelBase51.rotator3_4
            },
            {
                LevelBase51.rotator3_5,
                LevelBase51.rotator3_6,
                LevelBase51.rotator3_7,
                LevelBase51.rotator3_8
            },
            {
                LevelBase51.rotator3_9,
                LevelBase51.rotator3_10,
                LevelBase51.rotator3_11,
                LevelBase51.rotator3_12
            },
            {
                LevelBase51.rotator3_13,
                LevelBase51.rotator3_14,
                LevelBase51.rotator3_15,
                LevelBase51.rotator3_16
            }
};

        Element[,] rotator3bElements = new Element[,]
{
            {
                LevelBase51.rotator3b1,
                LevelBase51.rotator3b2,
                LevelBase51.rotator3b3
            },
            {
                LevelBase51.rotator3b4,
                LevelBase51.rotator3b5,
                LevelBase51.rotator3b6
            },
            {
                LevelBase51.rotator3b7,
                LevelBase51.rotator3b8,
                LevelBase51.rotator3b9
            }
};
        Element[] movedElements3 = { LevelBase51.rotator3_3, LevelBase51.rotator3_6, LevelBase51.rotator3_8 , LevelBase51.rotator3_13 };
        int[,] startingSlot3 = new int[,]
{
            {
                2,1
            },
            {
                1,2
            },
            {
                2,2
            },
            {
                3,3
            }
};

        rotatingSwap3 = new RotatingSwapPuzzle(rotator3Elements, rotator3bElements, movedElements3, startingSlot3);




        // Six rows of three buttons for the first grid-input puzzle; each solution registered for
        // it has the same six-by-three shape.
        Element[,] lbElements = new Element[,]
{
            {
                LevelBase51.lb1,
                LevelBase51.lb2,
                LevelBase51.lb3
            },
            {
                LevelBase51.lb4,
                LevelBase51.lb5,
                LevelBase51.lb6
            },
            {
                LevelBase51.lb7,
                LevelBase51.lb8,
                LevelBase51.lb9
            },
            {
                LevelBase51.lb10,
                LevelBase51.lb11,
                LevelBase51.lb12
            },
            {
                LevelBase51.lb13,
                LevelBase51.lb14,
                LevelBase51.lb15
            },
            {
                LevelBase51.lb16,
                LevelBase51.lb17,
                LevelBase51.lb18
            }
};

        bool[,] lbSolution1 = new bool[,]
{
            {
                true, true, true
            },
            {
                false, false, false
            },
            {
                true, false, true
            },
            {
                true, false, true
            },
            {
                false, false, false
            },
            {
                true, true, true
            }
};

        // Cell by cell this is the inverse of lbSolution1. Each of the four grid puzzles registers
        // a pair of solutions that are complements of each other.
        bool[,] lbSolution2 = new bool[,]
{
            {
                false, false, false
            },
            {
                true, true, true
            },
            {
                false, true, false
            },
            {
                false, true, false
            },
            {
                true, true, true
            },
            {
                false, false, false
            }
};

        // Both patterns are registered. Update only asks IsSolved, so which of the two the player
        // matched makes no difference here.
        gridInputPuzzle1 = new GridInputPuzzle(lbElements);
        gridInputPuzzle1.RegisterSolution(lbSolution1);
        gridInputPuzzle1.RegisterSolution(lbSolution2);



        Element[,] rbElements = new Element[,]
{
            {
                LevelBase51.rb1,
                LevelBase51.rb2,
                LevelBase51.rb3
            },
            {
                LevelBase51.rb4,
                LevelBase51.rb5,
                LevelBase51.rb6
            },
            {
                LevelBase51.rb7,
                LevelBase51.rb8,
                LevelBase51.rb9
            },
            {
                LevelBase51.rb10,
                LevelBase51.rb11,
                LevelBase51.rb12
            },
            {
                LevelBase51.rb13,
                LevelBase51.rb14,
                LevelBase51.rb15
            },
            {
                LevelBase51.rb16,
                LevelBase51.rb17,
                LevelBase51.rb18
            }
};

        bool[,] rbSolution1 = new bool[,]
{
            {
                false, false, false
            },
            {
                false, true, false
            },
            {
                true, false, true
            },
            {
                true, false, true
            },
            {
                false, true, false
            },
            {
                false, false, false
            }
};


        bool[,] rbSolution2 = new bool[,]
{
            {
                true, true, true
            },
            {
                true, false, true
            },
            {
                false, true, false
            },
            {
                false, true, false
            },
            {
                true, false, true
            },
            {
                true, true, true
            }
};

        // rbSolution1 and rbSolution2 are also complements of each other. Solving this puzzle
        // turns on waterfall R3 in Update.
        gridInputPuzzle2 = new GridInputPuzzle(rbElements);
        gridInputPuzzle2.RegisterSolution(rbSolution1);
        gridInputPuzzle2.RegisterSolution(rbSolution2);




        Element[,] mirrorPBElements = new Element[,]
{
            {
                LevelBase51.mirrorPB1,
                LevelBase51.mirrorPB2,
                LevelBase51.mirrorPB3
            },
            {
                LevelBase51.mirrorPB4,
                LevelBase51.mirrorPB5,
                LevelBase51.mirrorPB6
            }
};

        bool[,] mirrorPBSolution1 = new bool[,]
{
            {
                false, true, false
            },
            {
                false, true, false
            }
};


        bool[,] mirrorPBSolution2 = new bool[,]
{
            {
                true, false, true
            },
            {
                true, false, true
            }
};

        // The two 2 by 3 mirror puzzles raise the left ladders (gridInputPuzzle3) and the right
        // ladders (gridInputPuzzle4) when solved.
        gridInputPuzzle3 = new GridInputPuzzle(mirrorPBElements);
        gridInputPuzzle3.RegisterSolution(mirrorPBSolution1);
        gridInputPuzzle3.RegisterSolution(mirrorPBSolution2);



        Element[,] mirror2PBElements = new Element[,]
{
            {
                LevelBase51.mirror2PB1,
                LevelBase51.mirror2PB2,
                LevelBase51.mirror2PB3
            },
            {
                LevelBase51.mirror2PB4,
                LevelBase51.mirror2PB5,
                LevelBase51.mirror2PB6
            }
};

        bool[,] mirror2PBSolution1 = new bool[,]
{
            {
                true, true, false
            },
            {
                true, false, true
            }
};


        bool[,] mirror2PBSolution2 = new bool[,]
{
            {
                false, false, true
            },
            {
                false, true, false
            }
};

        gridInputPuzzle4 = new GridInputPuzzle(mirror2PBElements);
        gridInputPuzzle4.RegisterSolution(mirror2PBSolution1);
        gridInputPuzzle4.RegisterSolution(mirror2PBSolution2);



        // Each waterfall's particles come from a scene object found by name. GameObject.Find
        // returns null for a missing or inactive object, and the GetComponentsInChildren call on
        // that null would then throw.
        ParticleSystem[] watterFallSystemL1 = GameObject.Find("F2WaterfallBigL1").GetComponentsInChildren<ParticleSystem>();
        ParticleSystem[] watterFallSystemL2 = GameObject.Find("F2WaterfallBigL2").GetComponentsInChildren<ParticleSystem>();
        ParticleSystem[] watterFallSystemL3 = GameObject.Find("F2WaterfallBigL3").GetComponentsInChildren<ParticleSystem>();
        ParticleSystem[] watterFallSystemR1 = GameObject.Find("F2WaterfallBigR1").GetComponentsInChildren<ParticleSystem>();
        ParticleSystem[] watterFallSystemR2 = GameObject.Find("F2WaterfallBigR2").GetComponentsInChildren<ParticleSystem>();
        ParticleSystem[] watterFallSystemR3 = GameObject.Find("F2WaterfallBigR3").GetComponentsInChildren<ParticleSystem>();
        // L1, L2, R1 and R2 start running and liquid. L3 and R3 start off and are only turned on
        // when gridInputPuzzle1 and gridInputPuzzle2 are solved.
        waterfallL1 = new Waterfall(LevelBase51.frozenLList, watterFallSystemL1, LevelBase51.WaterInTubeL1);
        waterfallL2 = new Waterfall(LevelBase51.frozen2lList, watterFallSystemL2, LevelBase51.WaterInTubeL2);
        waterfallL3 = new Waterfall(LevelBase51.frozenBLList, watterFallSystemL3, LevelBase51.WaterInTubeL3, false);
        waterfallR1 = new Waterfall(LevelBase51.frozenRList, watterFallSystemR1, LevelBase51.WaterInTubeR1);
        waterfallR2 = new Waterfall(LevelBase51.frozen2rList, watterFallSystemR2, LevelBase51.WaterInTubeR2);
        waterfallR3 = new Waterfall(LevelBase51.frozenBRList, watterFallSystemR3, LevelBase51.WaterInTubeR3, false);

        // Six timers, one per beam target, all starting at 0.
        laserTimeOnWaterfall = new float[6];

        hotspot3 = regularHotspots(2);

        // Reset so the opening camera move runs on the first Update and the back pool starts
        // empty.
        startCamWasTriggered = false;
        portalWaterHeight = 0;








        LevelBase51.camMain.cameraType = CameraType.LookX50;
        LevelBase51.camOverBridge.cameraType = CameraType.LookX100;
        LevelBase51.camOverBridge2.cameraType = CameraType.LookX150;

        LevelBase51.camLeftInside.cameraType = CameraType.LookX50;

        // Zooms and items that later steps unlock start unusable: the ladder zooms until the
        // mirror puzzles are solved, insideLeftZoom until the left door opens, insideRightZoom
        // until the key door opens, gearPickupZoom until L1 melts, and portalZoom while L3 and R3
        // are not both frozen.
        LevelBase51.laddersLeftZoom.usable = false;
        LevelBase51.laddersRightZoom.usable = false;
        LevelBase51.insideLeftZoom.usable = false;
        LevelBase51.insideRightZoom.usable = false;
        LevelBase51.gearPickupZoom.usable = false;
        LevelBase51.portalZoom.usable = false;
        // takePick, zadnji and portalEffect stay hidden or inactive until the portal key is
        // placed.
        LevelBase51.takePick.visible = false;
        LevelBase51.zadnji.visible = false;
        portalEffect = GameObject.Find("portalF3Effect");
        portalEffect.SetActive(false);
        LevelBase51.item_Portalkey.usable = false;
        LevelBase51.item_LeverLeft.usable = false;
        LevelBase51.item_Key.usable = false;
        LevelBase51.note2.usable = false;


        // Placed-item visuals start hidden. Placing an item in processEvent makes its element
        // visible, and the gear and key checks later read those visible flags to know what has
        // been placed.
        LevelBase51.rotatorLaserLeftLever.visible = false;
        LevelBase51.leftGearPlaced.visible = false;
        LevelBase51.rightGearPlaced.visible = false;
        LevelBase51.keyPlaced.visible = false;
        LevelBase51.portalKeyPlaced.visible = false;
        LevelBase51.item_pickPlaced.visible = false;
        // Both left controls start at 1. The left rotator then sits in its above-0.9 window aimed
        // at L1, and the hot/cold lever is above 0.9, so the cold beam is the one shown.
        LevelBase51.laserLeftRotator.commited = LevelBase51.laserLeftRotator.current = 1;

        LevelBase51.lLHotCold.commited = LevelBase51.lLHotCold.current = 1;
        // The second rotating puzzle stays locked until the first one is solved in Update.
        rotatingSwap2.usable = false;

        LevelBase51.leftIceHint.visible = false;
        LevelBase51.rightIceHint.visible = false;
        LevelBase51.iceLeft.visible = false;
        LevelBase51.iceLeft1.visible = false;
        LevelBase51.waterLeft.visible = true;
        LevelBase51.waterLeft1.visible = true;
        LevelBase51.iceRight.visible = false;
        LevelBase51.iceRight1.visible = false;
        LevelBase51.waterRight.visible = true;
        LevelBase51.waterRight1.visible = true;
        L3ActionCameraFreezeShown = false;
        R3ActionCameraFreezeShown = false;

        // The level opens at camStart; the first Update then moves the view on to camMain by way
        // of camStart.
        CameraControls.pushCamera(LevelBase51.camStart, null, 1);



        // Several of these Sound objects are used elsewhere through the element:
        // waterBack2.soundCustom plays when the back pool rises, frozenL1.soundCustom plays when
        // climbing, and the gear soundActivate is stopped once a wheel locks.
        LevelBase51.note2Ice1.soundActivate = new Sound(AudioLib.iceCracks, false, 50f, 500f, 1f);
        LevelBase51.waterBack2.soundCustom = new Sound(AudioLib.waterFill, false, 50f, 500f, 1f);

        LevelBase51.frozenL1.soundCustom = new Sound(AudioLib.icePick_F3, false, 50f, 70f, 1f);

        LevelBase51.laddersRiseLeft.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 70f, 1f);
        LevelBase51.laserLeftRotator.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        LevelBase51.rotatorLaserLeftLever.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        LevelBase51.laserLeftSphere.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);
        LevelBase51.lLHotCold.soundSlide = new Sound(AudioLib.lever_01_F3, false, 50f, 70f, 1f);
        LevelBase51.frozenL1.soundActivate = new Sound(AudioLib.waterfallIce, false, 50f, 220f, 1f);
        LevelBase51.leftGearPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        LevelBase51.rightGearPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        LevelBase51.leftWheelStart.soundSlide = new Sound(AudioLib.weirdMotor, false, 50f, 70f, 1f);
        // Every button in the mirror, lb and rb grids gets the same short drag sound through these
        // loops.
        foreach (Element Element in LevelBase51.mirror2PBList)
        {
            Element.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); ;
        }



        LevelBase51.laddersRiseRight.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 70f, 1f);
        LevelBase51.laserRightRotator.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        LevelBase51.laseRightHotCold.soundSlide = new Sound(AudioLib.lever_01_F3, false, 50f, 70f, 1f);
        LevelBase51.laserRightSphere.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);
        LevelBase51.rotatorLaserRightLever.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 70f, 1f);
        LevelBase51.frozenR1.soundActivate = new Sound(AudioLib.waterfallIce, false, 50f, 220f, 1f);
        LevelBase51.rightWheelStart.soundSlide = new Sound(AudioLib.weirdMotor, false, 50f, 70f, 1f);
        LevelBase51.rightGearPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        foreach (Element Element in LevelBase51.mirrorPBList)
        {
            Element.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); ;
        }



        foreach (Element Element in LevelBase51.lbList)
        {
            Element.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); ;
        }
        LevelBase51.damLeftWheel.soundSlide = new Sound(AudioLib.weirdMotor, false, 50f, 70f, 1f);
        LevelBase51.frozen2l1.soundActivate = new Sound(AudioLib.waterfallIce2, false, 50f, 1000f, 1f);


        foreach (Element Element in LevelBase51.rbList)
        {
            Element.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); ;
        }



        foreach (Element Element in LevelBase51.rbList)
        {
            Element.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f); ;
        }
        LevelBase51.damRightWheel.soundSlide = new Sound(AudioLib.weirdMotor, false, 50f, 70f, 1f);
        LevelBase51.frozen2r1.soundActivate = new Sound(AudioLib.waterfallIce2, false, 50f, 1000f, 1f);


        LevelBase51.doorLeft.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        LevelBase51.hiderLeft.soundSlide = new Sound(AudioLib.rockSlide_02_F3, false, 50f, 70f, 1f);
        LevelBase51.handle2door2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        foreach (Element Element in LevelBase51.rotator1bList)
        {
            Element.soundActivate = new Sound(AudioLib.rotator, false, 50f, 70f, 1f); ;
        }
        foreach (Element Element in LevelBase51.rotator2bList)
        {
            Element.soundActivate = new Sound(AudioLib.rotator, false, 50f, 70f, 1f); ;
        }
        LevelBase51.keyPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        LevelBase51.keyPlaced.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50f, 70f, 1f);
        LevelBase51.doorRight.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 70f, 1f);
        LevelBase51.door3.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        foreach (Element Element in LevelBase51.rotator3bList)
        {
            Element.soundActivate = new Sound(AudioLib.rotator, false, 50f, 70f, 1f);
        }
        LevelBase51.frozenBL1.soundActivate = new Sound(AudioLib.waterfallIce2, false, 50f, 1000f, 1f);
        LevelBase51.frozenBR1.soundActivate = new Sound(AudioLib.waterfallIce2, false, 50f, 1000f, 1f);







        LevelBase.registerPortalSounds(LevelBase51.portalGate, LevelBase51.portalKeyPlaced, LevelBase51.zadnji);

        // One walking sound per camera pair; the moves from camClimb1 onward use ice footsteps
        // instead of rock. The first pair has null as its starting camera.
        initMovementSounds(new CameraPairSound[]
        {
            new CameraPairSound(null, LevelBase51.camStart, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camStart, LevelBase51.camMain, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camMain, LevelBase51.camBottomleft, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camBottomleft, LevelBase51.camPuzzle1Left, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camBottomleft, LevelBase51.camLeftLaser, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camBottomleft, LevelBase51.camGearPickup, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camMain, LevelBase51.camLeftMechaStart, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camMain, LevelBase51.camRightMechaStart, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camMain, LevelBase51.camBottomRight, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camBottomRight, LevelBase51.camPuzzle1Right, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camBottomRight, LevelBase51.camRightLaser, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),


            new CameraPairSound(LevelBase51.camMain, LevelBase51.camOverBridge, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverBridge, LevelBase51.camOverLeftChoose, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverLeftChoose, LevelBase51.camLeftWheel, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverBridge, LevelBase51.camPrijepis1, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverLeftChoose, LevelBase51.camLeftHint, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverBridge, LevelBase51.camPrijepis2, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverBridge, LevelBase51.camOverRightChoose, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverRightChoose, LevelBase51.camRightHint, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverRightChoose, LevelBase51.camRightWheel, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverBridge, LevelBase51.camOverBridge2, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverBridge2, LevelBase51.camLeftDoor, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camLeftDoor, LevelBase51.camLeftInside, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camLeftInside, LevelBase51.camLeftRotator, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camLeftInside, LevelBase51.camRightRotator, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camLeftInside, LevelBase51.camKey, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camOverBridge2, LevelBase51.camRightDoor, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camRightDoor, LevelBase51.camRotator3, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),

            new CameraPairSound(LevelBase51.camOverBridge2, LevelBase51.camPortal, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camGearPickup, LevelBase51.camClimb1, new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camClimb1, LevelBase51.camClimb2, new Sound(AudioLib.iceFootsteps, true, 50f, 70f, 1f)),

            new CameraPairSound(LevelBase51.camClimb2, LevelBase51.camNote3, new Sound(AudioLib.iceFootsteps, true, 50f, 70f, 1f)),
            new CameraPairSound(LevelBase51.camClimb2, LevelBase51.camPortal, new Sound(AudioLib.iceFootsteps, true, 50f, 70f, 1f)),
        });
    }




    /// <summary>
    /// Entry point for every interaction event. The puzzles and waterfalls get the event first,
    /// then Up handles clicks, Update runs the per-frame rules and Drag or DragEnd moves levers and
    /// wheels. These blocks test different event types, so a single call runs at most one of them.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {
        rotatingSwap1.Process(type);
        rotatingSwap2.Process(type);
        rotatingSwap3.Process(type);
        gridInputPuzzle1.Process(type);
        gridInputPuzzle2.Process(type);
        gridInputPuzzle3.Process(type);
        gridInputPuzzle4.Process(type);



        waterfallL1.Process(type);
        waterfallL2.Process(type);
        waterfallL3.Process(type);
        waterfallR1.Process(type);
        waterfallR2.Process(type);
        waterfallR3.Process(type);

        // Click handling. Taking any of the five pickups also solves its quest on the same click.
        if (type == InteractionEventType.Up)
        {
            if (LevelBase51.item_gearPickupLeft.focused)
            {
                CameraControls.takeItem<Items>(Items.GearLeft, true, true);
                LevelBase.solveQuest("TakeGearLeft");
            }
            if (LevelBase51.item_gearRightPickup.focused)
            {
                CameraControls.takeItem<Items>(Items.GearRight, true, true);
                LevelBase.solveQuest("TakeGearRight");
            }
            if (LevelBase51.item_Key.focused)
            {
                CameraControls.takeItem<Items>(Items.Key, true, true);
                LevelBase.solveQuest("TakeDoorKey");
            }
            if (LevelBase51.item_Portalkey.focused)
            {
                CameraControls.takeItem<Items>(Items.PortalKey, true, true);
                LevelBase.solveQuest("TakeKey");
            }
            if (LevelBase51.item_LeverLeft.focused)
            {
                CameraControls.takeItem<Items>(Items.Lever, true, true);
                LevelBase.solveQuest("TakeHandle");
            }

            // Either gear can go into either socket. The visible check keeps a filled socket from
            // taking a second gear, and removeUsedItem takes the held gear away.
            if (LevelBase.usingItem(0) || LevelBase.usingItem(1))
            {
                if (!LevelBase51.rightGearPlaced.visible)
                {
                    if (LevelBase51.rightGear.focused)
                    {
                        LevelBase51.rightGearPlaced.visible = true;
                        CameraControls.removeUsedItem();
                    }
                }
                if (!LevelBase51.leftGearPlaced.visible)
                {
                    if (LevelBase51.leftGear.focused)
                    {
                        LevelBase51.leftGearPlaced.visible = true;
                        CameraControls.removeUsedItem();
                    }
                }
            }

            // The key is stamped as well as shown; Update waits for that stamp's animation to
            // finish before it opens doorRight.
            if (LevelBase.usingItem(2))
            {
                if (LevelBase51.leftTopPlacement.focused)
                {
                    LevelBase51.keyPlaced.visible = true;
                    LevelBase.stampNow(LevelBase51.keyPlaced, 1, 0, false);
                    CameraControls.removeUsedItem();
                }
            }
            // Placing the lever shows the rotator handle and disables the placement spot, so it
            // cannot take a second lever.
            if (LevelBase.usingItem(3))
            {
                if (LevelBase51.placeLeverLaser.focused)
                {
                    LevelBase51.rotatorLaserLeftLever.visible = true;
                    LevelBase51.placeLeverLaser.usable = false;
                    LevelBase51.placeLeftHandle.visible = false;
                    CameraControls.removeUsedItem();
                }
            }
            // Placing the portal key makes the pick available to take, shows zadnji, activates
            // portalEffect and makes the portalGate check below able to finish the level.
            if (LevelBase.usingItem(4))
            {
                if (LevelBase51.portalKeyPlace.focused)
                {
                    LevelBase51.portalKeyPlaced.visible = true;
                    LevelBase51.item_pickPlaced.visible = true;
                    CameraControls.removeUsedItem();
                    LevelBase51.takePick.visible = true;
                    LevelBase51.zadnji.visible = true;
                    portalEffect.SetActive(true);
                    LevelBase.solveQuest("UseKey");
                }
            }
            // item_pickPlaced is hidden as the pick is taken, so a second click on takePick gives
            // nothing.
            if (LevelBase51.takePick.focused)
            {
                if (LevelBase51.item_pickPlaced.visible)
                {
                    LevelBase51.item_pickPlaced.visible = false;
                    CameraControls.takeItem<Items>(Items.PickPlaced, true, true);
                }
            }

            if (LevelBase51.startLeftZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camBottomleft, null, 2);
            }

            if (LevelBase51.puzzle1LeftZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camPuzzle1Left, null, 2);
            }
            if (LevelBase51.laddersLeftZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camLeftLaser, new Element[] { LevelBase51.camLeftLadderVia1, LevelBase51.camLeftLadderVia2 }, 1.5f, false, false, false);
            }
            if (LevelBase51.gearPickupZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camGearPickup, null, 2);
            }
            // Crossing needs bridgeStart above 0.9. Update halves the sum of both wheels, so with
            // one wheel fully turned at 1 and no second gear the target is only 0.5.
            if (LevelBase51.overBridge1Zoom.focused)
            {
                if (LevelBase51.bridgeStart.current > 0.9f)
                {
                    CameraControls.pushCamera(LevelBase51.camOverBridge, null, 2);
                }
            }
            if (LevelBase51.startLeftMechZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camLeftMechaStart, null, 2);
            }
            if (LevelBase51.startRightMechZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camRightMechaStart, null, 2);
            }
            if (LevelBase51.startRightZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camBottomRight, null, 2);
            }
            if (LevelBase51.puzle1RightZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camPuzzle1Right, null, 2);
            }
            if (LevelBase51.laddersRightZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camRightLaser, new Element[] { LevelBase51.camRightLadderVia1, LevelBase51.camRightLadderVia2 }, 1.5f, false, false, false);
            }

            if (LevelBase51.afterBridgeForwardZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camOverBridge2, null, 2);
            }
            if (LevelBase51.afterBridgeLeftZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camOverLeftChoose, null, 2);
            }
            if (LevelBase51.afterBridgeRightZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camOverRightChoose, null, 2);
            }
            if (LevelBase51.leftButtonsZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camPrijepis1, null, 2);
            }
            if (LevelBase51.rightButtonsZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camPrijepis2, null, 2);
            }
            if (LevelBase51.rightRotatorZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camRightWheel, null, 2);
            }
            if (LevelBase51.rightHintBoxZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camRightHint, null, 2);
            }
            if (LevelBase51.leftHintBoxZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camLeftHint, null, 2);
            }
            if (LevelBase51.leftRotatorZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camLeftWheel, null, 2);
            }
            if (LevelBase51.portalZoom.focused)
            {
                {
                    CameraControls.pushCamera(LevelBase51.camPortal, new Element[] { LevelBase51.camPortalVia }, 2, false, false, false);
                }
            }
            if (LevelBase51.portalRightZoom.focused)
            {
                {
                    CameraControls.pushCamera(LevelBase51.camRightDoor, null, 2);
                }
            }
            if (LevelBase51.portalLeftZoom.focused)
            {
                {
                    CameraControls.pushCamera(LevelBase51.camLeftDoor, null, 2);
                }
            }
            if (LevelBase51.insideRightZoom.focused)
            {
                {
                    CameraControls.pushCamera(LevelBase51.camRotator3, null, 2);
                }
            }
            if (LevelBase51.insideLeftZoom.focused)
            {
                {
                    CameraControls.pushCamera(LevelBase51.camLeftInside, null, 2);
                }
            }
            if (LevelBase51.insideLeftLeftZoom.focused)
            {
                {
                    CameraControls.pushCamera(LevelBase51.camLeftRotator, null, 2);
                }
            }
            if (LevelBase51.insideLeftMidZoom.focused)
            {
                {
                    CameraControls.pushCamera(LevelBase51.camKey, null, 2);
                }
            }
            if (LevelBase51.topGoZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camNote3, null, 2);
            }
            if (LevelBase51.insideLeftRightZoom.focused)
            {
                CameraControls.pushCamera(LevelBase51.camRightRotator, null, 2);
            }

            // Finishing the level requires both a click on the gate and the portal key already
            // placed.
            if (LevelBase51.portalGate.focused && LevelBase51.portalKeyPlaced.visible)
            {
                CameraControls.finishLevel(LevelBase51.camPortalFinish);
            }

            // Climbing needs the pick held (item 5) and waterfall L1 frozen or still melting; if
            // L1 is liquid or freezing the click does nothing.
            if (LevelBase51.climbPickZoom.focused && LevelBase.usingItem(5))
            {
                if (waterfallL1.IsFrozen())
                {
                    CameraControls.pushCamera(LevelBase51.camClimb1, null, 2);
                    AudioPlayer.play2D(LevelBase51.frozenL1.soundCustom);
                }
            }
            if (LevelBase51.climbPick2Zoom.focused && LevelBase.usingItem(5))
            {
                if (waterfallL1.IsFrozen())
                {
                    CameraControls.pushCamera(LevelBase51.camClimb2, LevelBase51.camClimbVia, 1.5f, false, false);
                    AudioPlayer.play2D(LevelBase51.frozenL1.soundCustom);
                }
            }
        }


        if (type == InteractionEventType.Update)
        {
            // Checked on every frame once the key is placed, but it only acts after the key's
            // stamp animation has finished; from then on doorRight is stamped and the right inside
            // zoom is usable.
            if (LevelBase.wasStamped(LevelBase51.keyPlaced))
            {
                if (!LevelBase.isAnimating(LevelBase51.keyPlaced))
                {
                    LevelBase.stampNow(LevelBase51.doorRight, 1, 0, false);
                    LevelBase51.insideRightZoom.usable = true;
                }
            }

            // Turning a dam wheel past 0.8 in the drag code stamps it, and from the next Update
            // the matching ice hint becomes visible.
            if (LevelBase.wasStamped(LevelBase51.damLeftWheel))
            {
                if (!LevelBase51.leftIceHint.visible)
                {
                    LevelBase51.leftIceHint.visible = true;
                }
            }

            if (LevelBase.wasStamped(LevelBase51.damRightWheel))
            {
                if (!LevelBase51.rightIceHint.visible)
                {
                    LevelBase51.rightIceHint.visible = true;
                }
            }


            // First Update only: move from camStart to camMain and call limitCameraStackFromHere
            // at that point. Because startCamWasTriggered is saved, a loaded game skips this.
            if (!startCamWasTriggered)
            {
                startCamWasTriggered = true;
                CameraControls.pushCamera(LevelBase51.camMain, new Element[] { LevelBase51.camStart }, 1, false, false, false);
                CameraControls.limitCameraStackFromHere();
            }


            // Each ladder rises once, when its mirror puzzle is solved; the wasStamped guard skips
            // the block after the ladder has been stamped, so the action camera and quest do not
            // repeat.
            if (!LevelBase.wasStamped(LevelBase51.laddersRiseLeft))
            {
                if (gridInputPuzzle3.IsSolved())
                {
                    LevelBase.stampNow(LevelBase51.laddersRiseLeft, 1, 0.5f, false);
                    CameraControls.showActionCamera(LevelBase51.camPuzzle1LeftAction, 1.5f, 0, 0.5f);
                    LevelBase51.laddersLeftZoom.usable = true;
                    LevelBase.solveQuest("SolveKeypadLeft");
                }
            }


            if (!LevelBase.wasStamped(LevelBase51.laddersRiseRight))
            {
                if (gridInputPuzzle4.IsSolved())
                {
                    LevelBase.stampNow(LevelBase51.laddersRiseRight, 1, 0.5f, false);
                    CameraControls.showActionCamera(LevelBase51.camPuzzle1RightAction, 1.5f, 0, 0.5f);
                    LevelBase51.laddersRightZoom.usable = true;
                    LevelBase.solveQuest("SolveKeypadRight");
                }
            }
            // The left start wheel is only handled while it is released and not yet stamped.
            // Released above 0.8 with its gear placed, it locks: the wheel and gear pieces are
            // stamped, the wheel becomes unusable, and OpenBridge is solved when stampNow succeeds
            // and the right wheel is already stamped, so whichever wheel locks second solves it.
            // Otherwise the wheel and both gear pieces ease back toward 0, so a partial turn
            // undoes itself.
            if (!LevelBase.wasStamped(LevelBase51.leftWheelStart))
            {
                if (!LevelBase51.leftWheelStart.focused)
                {
                    if (LevelBase51.leftGearPlaced.visible && LevelBase51.leftWheelStart.current > 0.8f)
                    {
                        if (LevelBase.stampNow(LevelBase51.leftWheelStart, 1, 0))
                        {
                            if (LevelBase.wasStamped(LevelBase51.rightWheelStart))
                            {
                                LevelBase.solveQuest("OpenBridge");
                            }
                        }
                        LevelBase.stampNow(LevelBase51.leftGearPlaced, 1, 0);
                        LevelBase.stampNow(LevelBase51.leftGearExist, 1, 0);
                        LevelBase51.leftWheelStart.usable = false;
                        // If the gear placement sound is still playing when the wheel locks, it is
                        // stopped here.
                        if (LevelBase51.leftGearPlaced.soundActivate.isPlaying())
                        {
                            AudioPlayer.stop(LevelBase51.leftGearPlaced.soundActivate);
                        }
                    }
                    else
                    {
                        LevelBase.stateTowards(LevelBase51.leftWheelStart, 0, 1);
                        LevelBase.stateTowards(LevelBase51.leftGearPlaced, 0, 1);
                        LevelBase.stateTowards(LevelBase51.leftGearExist, 0, 1);
                    }
                }
            }

            // Same rules as the left wheel, with the roles of the two wheels swapped for the
            // OpenBridge check.
            if (!LevelBase.wasStamped(LevelBase51.rightWheelStart))
            {
                if (!LevelBase51.rightWheelStart.focused)
                {
                    if (LevelBase51.rightGearPlaced.visible && LevelBase51.rightWheelStart.current > 0.8f)
                    {
                        if (LevelBase.stampNow(LevelBase51.rightWheelStart, 1, 0))
                        {
                            if (LevelBase.wasStamped(LevelBase51.leftWheelStart))
                            {
                                LevelBase.solveQuest("OpenBridge");
                            }
                        }
                        LevelBase.stampNow(LevelBase51.rightGearPlaced, 1, 0);
                        LevelBase.stampNow(LevelBase51.rightGearExist, 1, 0);
                        LevelBase51.rightWheelStart.usable = false;
                        if (LevelBase51.rightGearPlaced.soundActivate.isPlaying())
                        {
                            AudioPlayer.stop(LevelBase51.rightGearPlaced.soundActivate);
                        }
                    }
                    else
                    {
                        LevelBase.stateTowards(LevelBase51.rightWheelStart, 0, 1);
                        LevelBase.stateTowards(LevelBase51.rightGearPlaced, 0, 1);
                        LevelBase.stateTowards(LevelBase51.rightGearExist, 0, 1);
                    }
                }
            }

            // The water and ice at each start follow waterfalls L1 and R1 on every frame, with
            // Melting shown as ice because IsFrozen includes it.
            if (waterfallL1.IsFrozen())
            {
                LevelBase51.leftWaterStart.visible = false;
                LevelBase51.leftIceStart.visible = true;
            }
            else
            {
                LevelBase51.leftWaterStart.visible = true;
                LevelBase51.leftIceStart.visible = false;
            }

            if (waterfallR1.IsFrozen())
            {
                LevelBase51.rightWaterStart.visible = false;
                LevelBase51.rightIceStart.visible = true;
            }
            else
            {
                LevelBase51.rightWaterStart.visible = true;
                LevelBase51.rightIceStart.visible = false;
            }



            // The bridge target is the sum of the wheels whose gear is placed, always divided by
            // 2. With only the right gear placed and that wheel at 0.8 the target is 0.4; with
            // both gears placed and both wheels at 1 it is 1. bridgeStart then eases toward the
            // target at rate 1.
            float bridgeStartingPos = 0;

            if (LevelBase51.rightGearPlaced.visible)
            {
                bridgeStartingPos += LevelBase51.rightWheelStart.current;
            }
            if (LevelBase51.leftGearPlaced.visible)
            {
                bridgeStartingPos += LevelBase51.leftWheelStart.current;
            }
            bridgeStartingPos /= 2;

            LevelBase.stateTowards(LevelBase51.bridgeStart, bridgeStartingPos, 1);

            // Each rotating puzzle's reward fires once: the wasStamped guard on the element it
            // opens keeps the action camera, quest and unlock from repeating on later frames.
            if (!LevelBase.wasStamped(LevelBase51.hiderLeft))
            {
                if (rotatingSwap1.IsSolved())
                {
                    LevelBase.stampNow(LevelBase51.hiderLeft, 1, 1);
                    CameraControls.showActionCamera(LevelBase51.camRotatorAction, 2, 0, 0.5f);
                    rotatingSwap2.usable = true;
                    LevelBase.solveQuest("SolvePuzzle1");
                }
            }

            if (!LevelBase.wasStamped(LevelBase51.handle2door1))
            {
                if (rotatingSwap2.IsSolved())
                {
                    LevelBase.stampNow(LevelBase51.handle2door1, 1, 1);
                    LevelBase.stampNow(LevelBase51.handle2door2, 1, 1);
                    CameraControls.showActionCamera(LevelBase51.camActionKey, 2, 0, 0.5f);
                    LevelBase51.item_Key.usable = true;
                }
            }

            if (!LevelBase.wasStamped(LevelBase51.door3))
            {
                if (rotatingSwap3.IsSolved())
                {
                    LevelBase.stampNow(LevelBase51.door3, 1, 0);
                    LevelBase51.item_Portalkey.usable = true;
                }
            }

            // The hot/cold lever picks the left beam: below 0.1 shows the hot beam, above 0.9 the
            // cold beam, and anywhere between shows neither. The laser rules further down use the
            // same thresholds.
            if (LevelBase51.lLHotCold.current < 0.1f)
            {
                LevelBase51.laserBeamLeftHot.visible = true;
                LevelBase51.laserBeamLeftCold.visible = false;
            }
            else if (LevelBase51.lLHotCold.current > 0.9f)
            {
                LevelBase51.laserBeamLeftHot.visible = false;
                LevelBase51.laserBeamLeftCold.visible = true;
            }
            else
            {

                LevelBase51.laserBeamLeftHot.visible = false;
                LevelBase51.laserBeamLeftCold.visible = false;
            }


            // When released, the lever slides toward the hotspot that pickHotspot chooses from
            // hotspot3, at a rate of twice deltaTime, so it settles at one of those positions.
            if (!LevelBase51.lLHotCold.focused)
            {
                {
                    LevelBase.moveTowardsHotspot(LevelBase51.lLHotCold, LevelBase.pickHotspot(LevelBase51.lLHotCold, hotspot3), LevelTime.deltaTime * 2);
                }
            }



            if (LevelBase51.laseRightHotCold.current < 0.1f)
            {
                LevelBase51.laserBeamRightHot.visible = true;
                LevelBase51.laserBeamRightCold.visible = false;
            }
            else if (LevelBase51.laseRightHotCold.current > 0.9f)
            {
                LevelBase51.laserBeamRightHot.visible = false;
                LevelBase51.laserBeamRightCold.visible = true;
            }
            else
            {
                LevelBase51.laserBeamRightHot.visible = false;
                LevelBase51.laserBeamRightCold.visible = false;
            }

            if (!LevelBase51.laseRightHotCold.focused)
            {
                {
                    LevelBase.moveTowardsHotspot(LevelBase51.laseRightHotCold, LevelBase.pickHotspot(LevelBase51.laseRightHotCold, hotspot3), LevelTime.deltaTime * 2);
                }
            }

            // L3 and R3 are turned on by their grid puzzles once; the IsOn guard stops the action
            // camera and quest from repeating after that.
            if (!waterfallL3.IsOn())
            {
                if (gridInputPuzzle1.IsSolved())
                {
                    waterfallL3.TurnOn();
                    CameraControls.showActionCamera(LevelBase51.camWaterfallsAction, 0.7f, 0, 0.5f);
                    LevelBase.solveQuest("SolveKeypadLeft2");
                }
            }

            if (!waterfallR3.IsOn())
            {
                if (gridInputPuzzle2.IsSolved())
                {
                    waterfallR3.TurnOn();
                    CameraControls.showActionCamera(LevelBase51.camWaterfallsAction, 0.7f, 0, 0.5f);
                    LevelBase.solveQuest("SolveKeypadRight2");
                }
            }

            // The near pool (iceLeft1, waterLeft1) follows waterfall L2 right away. The far pair
            // (iceLeft, waterLeft) only follows after the left dam wheel has been stamped; until
            // then it keeps the state init gave it, with water shown.
            if (waterfallL2.IsOn() && waterfallL2.IsFrozen())
            {
                LevelBase51.iceLeft1.visible = true;
                LevelBase51.waterLeft1.visible = false;

                if (LevelBase.wasStamped(LevelBase51.damLeftWheel))
                {
                    LevelBase51.iceLeft.visible = true;
                    LevelBase51.waterLeft.visible = false;
                }
            }
            else
            {
                LevelBase51.iceLeft1.visible = false;
                LevelBase51.waterLeft1.visible = true;

                if (LevelBase.wasStamped(LevelBase51.damLeftWheel))
                {
                    LevelBase51.iceLeft.visible = false;
                    LevelBase51.waterLeft.visible = true;
                }
            }

            // Same as the left side, using waterfall R2 and the right dam wheel.
            if (waterfallR2.IsOn() && waterfallR2.IsFrozen())
            {
                LevelBase51.iceRight1.visible = true;
                LevelBase51.waterRight1.visible = false;

                if (LevelBase.wasStamped(LevelBase51.damRightWheel))
                {
                    LevelBase51.iceRight.visible = true;
                    LevelBase51.waterRight.visible = false;
                }
            }
            else
            {
                LevelBase51.iceRight1.visible = false;
                LevelBase51.waterRight1.visible = true;

                if (LevelBase.wasStamped(LevelBase51.damRightWheel))
                {
                    LevelBase51.iceRight.visible = false;
                    LevelBase51.waterRight.visible = true;
                }
            }

            // Left laser aiming: the rotator position chooses the target by window (above 0.9 for
            // L1, 0.47 to 0.57 for L2, 0.17 to 0.25 for L3, below 0.01 for the note2 ice). In each
            // window a hot lever melts and a cold lever freezes once the window's counter exceeds
            // TIME_NEEDED_TO_ACTIVATE. The counter is cleared only when the lever is between 0.1
            // and 0.9 while the rotator is still in that window.
            if (LevelBase51.laserLeftRotator.current > 0.9f)
            {
                if (LevelBase51.lLHotCold.current < 0.1f)
                {
                    laserTimeOnWaterfall[0] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[0] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        // Called on every frame after the threshold; Melt only acts on a fully
                        // frozen, running L1. iceTop is hidden on each of these frames whether or
                        // not Melt changed the state.
                        waterfallL1.Melt();
                        LevelBase51.iceTop.visible = false;


                        // The first time the hot beam holds on L1, the left gear is revealed and
                        // made takeable with its zoom; the stamp on item_gearPickupLeft keeps this
                        // from running twice.
                        if (!LevelBase.wasStamped(LevelBase51.item_gearPickupLeft))
                        {
                            CameraControls.showActionCamera(LevelBase51.camGearLeftAction, 1.5f, 0, 0.5f);
                            LevelBase.stampNow(LevelBase51.item_gearPickupLeft, 1, 0.25f, false);
                            LevelBase51.item_gearPickupLeft.usable = true;
                            LevelBase51.gearPickupZoom.usable = true;
                        }
                    }



                }
                else if (LevelBase51.lLHotCold.current > 0.9f)
                {
                    laserTimeOnWaterfall[0] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[0] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        // Freeze only acts on a liquid, running L1; iceTop is shown on each of
                        // these frames either way.
                        waterfallL1.Freeze();
                        LevelBase51.iceTop.visible = true;
                    }


                }
                else
                {
                    laserTimeOnWaterfall[0] = 0;
                }
            }
            if (LevelBase51.laserLeftRotator.current > 0.47f && LevelBase51.laserLeftRotator.current < 0.57f)
            {
                if (LevelBase51.lLHotCold.current < 0.1f)
                {

                    laserTimeOnWaterfall[1] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[1] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallL2.Melt();
                    }


                }
                else if (LevelBase51.lLHotCold.current > 0.9f)
                {
                    laserTimeOnWaterfall[1] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[1] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallL2.Freeze();
                    }


                }
                else
                {
                    laserTimeOnWaterfall[1] = 0;
                }
            }

            if (LevelBase51.laserLeftRotator.current > 0.17f && LevelBase51.laserLeftRotator.current < 0.25f)
            {
                if (LevelBase51.lLHotCold.current < 0.1f)
                {
                    laserTimeOnWaterfall[2] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[2] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallL3.Melt();
                    }


                }
                else if (LevelBase51.lLHotCold.current > 0.9f)
                {
                    laserTimeOnWaterfall[2] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[2] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallL3.Freeze();

                        // The back-left action camera plays on the first freeze frame while L3 is
                        // on. With L3 still off, Freeze does nothing and the camera waits until L3
                        // has been turned on.
                        if (!L3ActionCameraFreezeShown)
                        {
                            if (waterfallL3.IsOn())
                            {
                                CameraControls.showActionCamera(LevelBase51.camBackActionL, 2, 0, 0.5f);
                                L3ActionCameraFreezeShown = true;
                            }
                        }
                    }



                }
                else
                {
                    laserTimeOnWaterfall[2] = 0;
                }
            }

            // The note2 ice reacts only to the hot beam and only until note2 is stamped. Any other
            // lever position clears counter 2. This window shares counter 2 with the L3 window and
            // nothing clears it between the two, so time gathered in one carries into the other.
            if (LevelBase51.laserLeftRotator.current < 0.01f)
            {
                if (!LevelBase.wasStamped(LevelBase51.note2))
                {
                    if (LevelBase51.lLHotCold.current < 0.1f)
                    {
                        laserTimeOnWaterfall[2] += LevelTime.deltaTime;

                        if (laserTimeOnWaterfall[2] > Level51.TIME_NEEDED_TO_ACTIVATE)
                        {
                            LevelBase.stampNow(LevelBase51.note2Ice1, 1, 0);
                            LevelBase.stampNow(LevelBase51.note2Ice2, 1, 0);
                            LevelBase.stampNow(LevelBase51.note2Ice3, 1, 0);
                            CameraControls.showActionCamera(LevelBase51.camNote2Action, 3.5f, 0, 0.5f);
                            LevelBase51.note2.usable = true;
                            LevelBase.stampNow(LevelBase51.note2, 0.3f, 0.6f, false);
                        }
                    }
                    else
                    {
                        laserTimeOnWaterfall[2] = 0;
                    }
                }
            }




            // Right laser aiming, with the same hot and cold rules: above 0.9 for R1, 0.33 to 0.44
            // for R2, below 0.05 for R3. Unlike the left side, the rotator here follows its lever
            // directly in the drag code.
            if (LevelBase51.laserRightRotator.current > 0.9f)
            {
                if (LevelBase51.laseRightHotCold.current < 0.1f)
                {
                    laserTimeOnWaterfall[3] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[3] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallR1.Melt();
                    }


                }
                else if (LevelBase51.laseRightHotCold.current > 0.9f)
                {
                    laserTimeOnWaterfall[3] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[3] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallR1.Freeze();
                    }


                }
                else
                {
                    laserTimeOnWaterfall[3] = 0;
                }
            }

            if (LevelBase51.laserRightRotator.current > 0.33f && LevelBase51.laserRightRotator.current < 0.44f)
            {
                if (LevelBase51.laseRightHotCold.current < 0.1f)
                {
                    laserTimeOnWaterfall[4] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[4] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallR2.Melt();
                    }


                }
                else if (LevelBase51.laseRightHotCold.current > 0.9f)
                {
                    laserTimeOnWaterfall[4] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[4] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallR2.Freeze();
                    }


                }
                else
                {
                    laserTimeOnWaterfall[4] = 0;
                }
            }

            if (LevelBase51.laserRightRotator.current < 0.05f)
            {
                if (LevelBase51.laseRightHotCold.current < 0.1f)
                {
                    laserTimeOnWaterfall[5] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[5] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallR3.Melt();
                    }


                }
                else if (LevelBase51.laseRightHotCold.current > 0.9f)
                {
                    laserTimeOnWaterfall[5] += LevelTime.deltaTime;

                    if (laserTimeOnWaterfall[5] > Level51.TIME_NEEDED_TO_ACTIVATE)
                    {
                        waterfallR3.Freeze();
                        // The back-right action camera shows once, on the first freeze frame while
                        // R3 is on, just as on the left side.
                        if (!R3ActionCameraFreezeShown)
                        {
                            if (waterfallR3.IsOn())
                            {
                                CameraControls.showActionCamera(LevelBase51.camBackActionR, 2, 0, 0.5f);
                                R3ActionCameraFreezeShown = true;
                            }
                        }
                    }


                }
                else
                {
                    laserTimeOnWaterfall[5] = 0;
                }
            }

            // Pool height steps. If L3 and R3 both turn on in the same frame, the first test fails
            // because the height is still 0, so the else branch raises it to 0.5; on the next
            // frame the first test raises it to 1. The fill sound plays once per step.
            if (portalWaterHeight == 0.5f && waterfallR3.IsOn() && waterfallL3.IsOn())
            {
                portalWaterHeight = 1;
                AudioPlayer.play(LevelBase51.waterBack2.soundCustom);
            }
            else if (portalWaterHeight == 0)
            {
                if (waterfallR3.IsOn() || waterfallL3.IsOn())
                {
                    portalWaterHeight = 0.5f;
                    AudioPlayer.play(LevelBase51.waterBack2.soundCustom);
                }
            }

            // The three water and three ice back elements all ease toward the same height, so the
            // visible one matches whichever of each pair the code below shows.
            LevelBase.stateTowards(LevelBase51.waterBack1, portalWaterHeight, 1);
            LevelBase.stateTowards(LevelBase51.waterBack2, portalWaterHeight, 1);
            LevelBase.stateTowards(LevelBase51.waterBack3, portalWaterHeight, 1);
            LevelBase.stateTowards(LevelBase51.iceBack1, portalWaterHeight, 1);
            LevelBase.stateTowards(LevelBase51.iceBack2, portalWaterHeight, 1);
            LevelBase.stateTowards(LevelBase51.iceBack3, portalWaterHeight, 1);

            // Each side of the back pool shows ice while its back waterfall is frozen or melting,
            // and water otherwise.
            if (waterfallL3.IsFrozen())
            {
                LevelBase51.waterBack1.visible = false;
                LevelBase51.iceBack1.visible = true;
            }
            else
            {
                LevelBase51.waterBack1.visible = true;
                LevelBase51.iceBack1.visible = false;
            }

            if (waterfallR3.IsFrozen())
            {
                LevelBase51.waterBack3.visible = false;
                LevelBase51.iceBack3.visible = true;
            }
            else
            {
                LevelBase51.waterBack3.visible = true;
                LevelBase51.iceBack3.visible = false;
            }

            // The middle section freezes only when both back waterfalls count as frozen, and that
            // is also the only time the portal zoom is usable. It is recomputed every frame, so
            // melting either one locks the portal zoom again.
            if (waterfallR3.IsFrozen() && waterfallL3.IsFrozen())
            {
                LevelBase51.waterBack2.visible = false;
                LevelBase51.iceBack2.visible = true;
                LevelBase51.portalZoom.usable = true;
            }
            else
            {
                LevelBase51.portalZoom.usable = false;
                LevelBase51.waterBack2.visible = true;
                LevelBase51.iceBack2.visible = false;
            }

        }

        // Drags. DragEnd goes through the same code with dragEnd set, which stateOffset receives
        // for the hot/cold levers, the rotator levers and the left door.
        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
        {
            bool dragEnd = type == InteractionEventType.DragEnd;
            if (LevelBase51.lLHotCold.focused)
            {
                // The vertical drag difference is doubled, so the hot/cold lever moves twice as
                // fast as the left door's 0.4 factor below.
                LevelBase.stateOffset(LevelBase51.lLHotCold, CameraControls.difference.y * 2, dragEnd);
            }
            if (LevelBase51.laseRightHotCold.focused)
            {
                LevelBase.stateOffset(LevelBase51.laseRightHotCold, CameraControls.difference.y * 2, dragEnd);
            }

            if (LevelBase51.rotatorLaserLeftLever.focused)
            {
                // The left rotator moves opposite to its lever: with the lever at 0.2 the rotator
                // is at 0.8. Dragging the lever to 0 puts the rotator at 1, inside the L1 window.
                LevelBase.stateOffset(LevelBase51.rotatorLaserLeftLever, -CameraControls.difference.x, dragEnd);
                LevelBase51.laserLeftRotator.current = 1 - LevelBase51.rotatorLaserLeftLever.current;
            }

            if (LevelBase51.rotatorLaserRightLever.focused)
            {
                LevelBase.stateOffset(LevelBase51.rotatorLaserRightLever, -CameraControls.difference.x, dragEnd);
                // The right rotator copies its lever directly, so the right windows in Update are
                // measured in lever positions.
                LevelBase51.laserRightRotator.current = LevelBase51.rotatorLaserRightLever.current;
            }

            if (LevelBase51.leftWheelStart.focused)
            {
                // The start wheel always turns, but its gear pieces only follow while the gear is
                // placed; without a gear the wheel value still feeds nothing, because the bridge
                // sum in Update skips that side.
                LevelBase.dragRotate(type, LevelBase51.leftWheelStart, true, -1.25f, 20);

                if (LevelBase51.leftGearPlaced.visible)
                {
                    LevelBase51.leftGearPlaced.current = LevelBase51.leftWheelStart.current;
                    LevelBase51.leftGearExist.current = LevelBase51.leftWheelStart.current;
                    
                }
            }

            if (LevelBase51.rightWheelStart.focused)
            {
                LevelBase.dragRotate(type, LevelBase51.rightWheelStart, true, -1.25f, 20);

                if (LevelBase51.rightGearPlaced.visible)
                {
                    LevelBase51.rightGearPlaced.current = LevelBase51.rightWheelStart.current;
                    LevelBase51.rightGearExist.current = LevelBase51.rightWheelStart.current;
                }
            }

            // The left dam wheel can only be turned while waterfall L2 is not frozen or melting.
            // The dam and item_LeverLeft follow the wheel; past 0.8 the wheel and dam are stamped,
            // the wheel becomes unusable and the lever can be taken.
            if (!waterfallL2.IsFrozen())
            {
                if (LevelBase51.damLeftWheel.focused)
                {
                    LevelBase.dragRotate(type, LevelBase51.damLeftWheel, true, -1.25f, 20);
                    LevelBase51.damLeft.current = LevelBase51.damLeftWheel.current;
                    LevelBase51.item_LeverLeft.current = LevelBase51.damLeftWheel.current;
                    if (LevelBase51.damLeftWheel.current > 0.8f)
                    {
                        LevelBase.stampNow(LevelBase51.damLeftWheel, 1, 0);
                        LevelBase.stampNow(LevelBase51.damLeft, 1, 0);
                        LevelBase51.damLeftWheel.usable = false;
                        LevelBase51.item_LeverLeft.usable = true;
                    }
                }
            }

            // The right dam wheel has no waterfall condition. Past 0.8 it is stamped with the dam,
            // and both the wheel and rightRotatorZoom become unusable.
            if (LevelBase51.damRightWheel.focused)
            {
                LevelBase.dragRotate(type, LevelBase51.damRightWheel, true, -1.25f, 20);
                LevelBase51.damRight.current = LevelBase51.damRightWheel.current;
                if (LevelBase51.damRightWheel.current > 0.8f)
                {
                    LevelBase.stampNow(LevelBase51.damRightWheel, 1, 0);
                    LevelBase.stampNow(LevelBase51.damRight, 1, 0);
                    LevelBase51.rightRotatorZoom.usable = false;
                    LevelBase51.damRightWheel.usable = false;
                }
            }

            // The left door opens by vertical drag at 0.4 times the difference. Once it passes 0.8
            // it is stamped, which ends further dragging through the wasStamped guard, and the
            // left inside zoom becomes usable.
            if (!LevelBase.wasStamped(LevelBase51.doorLeft))
            {
                if (LevelBase51.doorLeft.focused)
                {
                    LevelBase.stateOffset(LevelBase51.doorLeft, CameraControls.difference.y * 0.4f, dragEnd);

                    if (LevelBase51.doorLeft.current > 0.8f)
                    {
                        LevelBase.stampNow(LevelBase51.doorLeft, 1, 0);

                        LevelBase51.insideLeftZoom.usable = true;
                    }
                }
            }

        }
    }
}
