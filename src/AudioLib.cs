/*
 * Loads the game's sounds once and keeps them in static fields that other code reads directly. The
 * public load() fills each effect field with an array of LoadedAudioClip entries and each
 * soundtrack field with a single entry. Every entry pairs a clip with an import volume. The
 * private load helper fetches effect clips from the Resources path Audio/Sfx, and finds soundtrack
 * clips by asset name in MusicReferences.musicRefs, which must already be filled when load() runs.
 * A field read before load() has assigned it is null.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// All members are static, so the whole program shares one set of clips and volumes. Nothing is
/// unloaded or reassigned after the first complete load() call.
/// </summary>
public static class AudioLib
{
    /// <summary>
    /// Same text as the default directory argument of the private load. That value is the only one
    /// that routes a clip through Resources.Load; every other directory string uses the soundtrack
    /// lookup.
    /// </summary>
    private const string DIRECTORY_SFX = "Sfx";

    /// <summary>
    /// Same text that load() passes for the soundtrack clips, which sends them through the
    /// MusicReferences.musicRefs name search instead of Resources.
    /// </summary>
    private const string DIRECTORY_SOUNDTRACK = "Soundtrack";

    /// <summary>
    /// Becomes true only as the last step of load(). If any step throws before then, the flag stays
    /// false, and the next call starts again from the first assignment, replacing fields that were
    /// already filled.
    /// </summary>
    private static bool loaded = false;

    /// <summary>
    /// Three variants from Gears1 to Gears3, all at 0.1. Effect arrays in this class hold one to
    /// four entries, and every entry of an array shares one import volume, except where noted at
    /// its assignment.
    /// </summary>
    public static LoadedAudioClip[] gear;

    public static LoadedAudioClip[] stoneSlide;

    public static LoadedAudioClip[] stoneCaseSlide;

    public static LoadedAudioClip[] hugeStoneSlide;

    /// <summary>
    /// Two variants, JarBreak1 and JarBreak2, both at 0.4.
    /// </summary>
    public static LoadedAudioClip[] jarBreak;

    /// <summary>
    /// The three click families each hold four numbered variants. Volumes rise with the length in
    /// the name: 0.6 for short, 0.5 for plain and 0.8 for long.
    /// </summary>
    public static LoadedAudioClip[] stoneClickShort;

    public static LoadedAudioClip[] stoneClick;

    public static LoadedAudioClip[] stoneClickLong;

    /// <summary>
    /// Loaded with no volume argument, so its import volume is the helper's default of 1.
    /// </summary>
    public static LoadedAudioClip[] stoneDoor;

    public static LoadedAudioClip[] gateStoneInsert;

    public static LoadedAudioClip[] portalAmbience;

    public static LoadedAudioClip[] portalOpen;

    public static LoadedAudioClip[] stoneScrew;

    public static LoadedAudioClip[] stoneBlockWater;

    public static LoadedAudioClip[] putWoodenLadder;

    public static LoadedAudioClip[] stoneDrop;

    public static LoadedAudioClip[] stoneDrop2;

    public static LoadedAudioClip[] earthquake;

    public static LoadedAudioClip[] stonePillarCrash;

    public static LoadedAudioClip[] stonePillarsHitCrash;

    public static LoadedAudioClip[] stonePillarsHitCrash2;

    public static LoadedAudioClip[] stonePillarsCrashDelayed;

    public static LoadedAudioClip[] stickStoneInsert;

    public static LoadedAudioClip[] lightSignalShort;

    public static LoadedAudioClip[] lightSignalLong;

    public static LoadedAudioClip[] dropMetalBar;

    public static LoadedAudioClip[] putMetalPole;

    public static LoadedAudioClip[] putMetalPlank;

    public static LoadedAudioClip[] putMetalPart;

    public static LoadedAudioClip[] metalPartSlide;

    public static LoadedAudioClip[] lever;

    public static LoadedAudioClip[] hitStonesDrop;

    public static LoadedAudioClip[] smallStoneSwing;

    public static LoadedAudioClip[] smallStoneInsert;

    public static LoadedAudioClip[] ballPlacement;

    public static LoadedAudioClip[] putBall;

    public static LoadedAudioClip[] energy;

    /// <summary>
    /// Three numbered variants, RocksSink1 to RocksSink3, each at the default volume of 1.
    /// </summary>
    public static LoadedAudioClip[] rocksSink;

    public static LoadedAudioClip[] stoneSmasherStamp;

    public static LoadedAudioClip[] stonePillarDrop;

    public static LoadedAudioClip[] windmillWhoosh;

    public static LoadedAudioClip[] laserLoop;

    public static LoadedAudioClip[] laserTurnOn;

    public static LoadedAudioClip[] laserTurnOff;

    public static LoadedAudioClip[] laserDetectOn;

    public static LoadedAudioClip[] laserDetectOff;

    public static LoadedAudioClip[] laserDetect;

    /// <summary>
    /// Loaded from the asset LaserSparklesDeep at 0.7, so the field name does not match the asset
    /// name.
    /// </summary>
    public static LoadedAudioClip[] laserSparkles;

    /// <summary>
    /// The sand, stone, grass and mixed-surface walk and run fields are all loaded at 0.15. That is
    /// well below the 0.6 and 0.7 used for the rock and snow footsteps further down.
    /// </summary>
    public static LoadedAudioClip[] sandWalk;

    public static LoadedAudioClip[] stoneWalk;

    /// <summary>
    /// One of the few arrays built from two differently named assets: SandStoneWalk and
    /// StoneSandWalk, both at 0.15. sandStoneRun is built the same way from SandStoneRun and
    /// StoneSandRun.
    /// </summary>
    public static LoadedAudioClip[] sandStoneWalk;

    public static LoadedAudioClip[] sandRun;

    public static LoadedAudioClip[] stoneRun;

    public static LoadedAudioClip[] sandStoneRun;

    public static LoadedAudioClip[] grassWalk;

    public static LoadedAudioClip[] grassRun;

    public static LoadedAudioClip[] stoneGrassWalk;

    public static LoadedAudioClip[] stoneGrassRun;

    public static LoadedAudioClip[] scimitar;

    public static LoadedAudioClip[] laddersWalk;

    public static LoadedAudioClip[] putLadderPlank;

    /// <summary>
    /// Loaded at 0.35, more than twice the 0.15 shared by the other early footstep fields.
    /// </summary>
    public static LoadedAudioClip[] woodWalk;

    public static LoadedAudioClip[] shakeBranch;

    public static LoadedAudioClip[] leaf;

    public static LoadedAudioClip[] waterRise;

    /// <summary>
    /// Backed by the asset WoodDoorSlide2 at 0.3, so the field and asset names differ.
    /// </summary>
    public static LoadedAudioClip[] woodDoorSlide;

    public static LoadedAudioClip[] pullCrossbow;

    public static LoadedAudioClip[] crossbowFire;

    public static LoadedAudioClip[] gravityStart;

    public static LoadedAudioClip[] gravityEnd;

    /// <summary>
    /// The three domino fields are filled from assets spelled HugeStoneDomino6, HugeStoneDomino2
    /// and HugeStoneDomino3, each at 0.5.
    /// </summary>
    public static LoadedAudioClip[] hugeStonesDomino6;

    public static LoadedAudioClip[] hugeStonesDomino2;

    public static LoadedAudioClip[] hugeStonesDomino3;

    public static LoadedAudioClip[] hitStoneTarget;

    public static LoadedAudioClip[] stoneWaterWalk;

    public static LoadedAudioClip[] cableRide;

    public static LoadedAudioClip[] logsOnWaterWalk;

    public static LoadedAudioClip[] waterfallLoop;

    public static LoadedAudioClip[] moveLogsWater;

    public static LoadedAudioClip[] cable;

    public static LoadedAudioClip[] putSliderOnCable;

    public static LoadedAudioClip[] waterfallDrop;

    /// <summary>
    /// Two variants, StoneCubePut1 and StoneCubePut2, both at the default volume of 1.
    /// </summary>
    public static LoadedAudioClip[] stoneCubePut;

    public static LoadedAudioClip[] watermill;

    public static LoadedAudioClip[] waterStart;

    public static LoadedAudioClip[] axeChop;

    /// <summary>
    /// Four variants at 0.2. The fourth asset name is written with a lowercase first letter,
    /// woodPartDrop4, unlike the first three.
    /// </summary>
    public static LoadedAudioClip[] woodPartDrop;

    public static LoadedAudioClip[] windowsOpen;

    public static LoadedAudioClip[] stonePillarWaterLoop;

    public static LoadedAudioClip[] stoneDropGrass;

    public static LoadedAudioClip[] stoneKnifeInsert;

    public static LoadedAudioClip[] liana;

    public static LoadedAudioClip[] boatMoving;

    public static LoadedAudioClip[] stoneSlideInOut;

    /// <summary>
    /// The seven rockSlide fields each wrap one asset of the same name. All use 0.2 except
    /// rockSlide_02_F3 at 0.3 and rockSlide_07_F3 at 0.1.
    /// </summary>
    public static LoadedAudioClip[] rockSlide_01_F3;

    public static LoadedAudioClip[] rockSlide_02_F3;

    public static LoadedAudioClip[] rockSlide_03_F3;

    public static LoadedAudioClip[] rockSlide_04_F3;

    public static LoadedAudioClip[] rockSlide_05_F3;

    public static LoadedAudioClip[] rockSlide_06_F3;

    public static LoadedAudioClip[] rockSlide_07_F3;

    public static LoadedAudioClip[] doorLarge_01_F3;

    public static LoadedAudioClip[] doorLarge_02_F3;

    /// <summary>
    /// The asset clearSnow_01_F3 is loaded here at 0.2 and again for the clearSnow field at 0.1.
    /// This gives separate LoadedAudioClip wrappers whose import volumes differ.
    /// </summary>
    public static LoadedAudioClip[] clearSnow_01_F3;

    public static LoadedAudioClip[] clearSnow_02_F3;

    public static LoadedAudioClip[] clearSnow_03_F3;

    public static LoadedAudioClip[] useSmall_01_F3;

    public static LoadedAudioClip[] useBig_01_F3;

    public static LoadedAudioClip[] useBig_02_F3;

    public static LoadedAudioClip[] batch_01_F3;

    public static LoadedAudioClip[] lvl43batchLake_F3;

    /// <summary>
    /// Three distinct assets, stoneButtonPress_01_F3 to stoneButtonPress_03_F3, at 0.2, even though
    /// the field name has no F3 suffix.
    /// </summary>
    public static LoadedAudioClip[] stoneButtonPress;

    public static LoadedAudioClip[] clearSnow;

    /// <summary>
    /// Four variants at 0.07, one of the quietest import volumes in the file.
    /// </summary>
    public static LoadedAudioClip[] rockDragShort;

    public static LoadedAudioClip[] iceCracks;

    public static LoadedAudioClip[] iceFall;

    public static LoadedAudioClip[] ropeSlide;

    public static LoadedAudioClip[] avalanche;

    public static LoadedAudioClip[] icePick_F3;

    public static LoadedAudioClip[] lever_01_F3;

    public static LoadedAudioClip[] smallMechanism_01;

    public static LoadedAudioClip[] weirdMotor;

    /// <summary>
    /// The bell fields split into two volume levels. bells01, bellsCircle, bellsTriangle, bellsLeft
    /// and bellsRight use 0.5, and the three End fields use 0.2.
    /// </summary>
    public static LoadedAudioClip[] bells01;

    public static LoadedAudioClip[] bellsCircle;

    public static LoadedAudioClip[] bellsTriangle;

    public static LoadedAudioClip[] bellsCircleEnd;

    public static LoadedAudioClip[] bellsTriangleEnd;

    public static LoadedAudioClip[] bellsSquareEnd;

    public static LoadedAudioClip[] bellsLeft;

    public static LoadedAudioClip[] bellsRight;

    public static LoadedAudioClip[] waterfall_F3;

    public static LoadedAudioClip[] waterfallIce;

    public static LoadedAudioClip[] waterfallIce2;

    public static LoadedAudioClip[] rotator;

    public static LoadedAudioClip[] waterFill;

    public static LoadedAudioClip[] breakSmall;

    public static LoadedAudioClip[] cloth;

    public static LoadedAudioClip[] buttonActivate;

    public static LoadedAudioClip[] train;

    public static LoadedAudioClip[] woodDrag;

    /// <summary>
    /// Loaded from boat_F3 at 0.03, the lowest import volume assigned anywhere in load().
    /// </summary>
    public static LoadedAudioClip[] boat;

    public static LoadedAudioClip[] steeringWheel;

    public static LoadedAudioClip[] plank;

    public static LoadedAudioClip[] laserF3;

    public static LoadedAudioClip[] iceCracksBig;

    public static LoadedAudioClip[] iceBigHit;

    public static LoadedAudioClip[] bigBell;

    public static LoadedAudioClip[] bigBell2;

    public static LoadedAudioClip[] iceMelting;

    /// <summary>
    /// Filled from the asset pickRockHit_F3 at 0.2. To find the file behind this field, search
    /// load() rather than the asset folder.
    /// </summary>
    public static LoadedAudioClip[] crowbar;

    /// <summary>
    /// The snow footstep fields, deep and mixed with rock, all use 0.7. The plain rock walk and run
    /// fields use 0.6.
    /// </summary>
    public static LoadedAudioClip[] snowWalk;

    public static LoadedAudioClip[] snowRun;

    public static LoadedAudioClip[] snowWalkDeep;

    public static LoadedAudioClip[] snowRunDeep;

    public static LoadedAudioClip[] rockWalk;

    public static LoadedAudioClip[] rockRun;

    public static LoadedAudioClip[] snowRockWalk;

    public static LoadedAudioClip[] snowRockRun;

    /// <summary>
    /// Loaded at 0.06, the same level as climbing1 and climbing2. iceFootsteps, by contrast, keeps
    /// the default of 1.
    /// </summary>
    public static LoadedAudioClip[] iceWalkSlide;

    public static LoadedAudioClip[] iceFootsteps;

    public static LoadedAudioClip[] climbing1;

    public static LoadedAudioClip[] climbing2;

    /// <summary>
    /// Backed by BRANCH_F3. rockHit and rockHit2 likewise use the upper-case asset names
    /// ROCK_HIT_F3 and ROCK_HIT2_F3, so those exact spellings must match the assets.
    /// </summary>
    public static LoadedAudioClip[] branch;

    public static LoadedAudioClip[] rockHit;

    public static LoadedAudioClip[] rockHit2;

    public static LoadedAudioClip[] snowMelting;

    public static LoadedAudioClip[] iceExplosion;

    /// <summary>
    /// sfButton and sfBridge use the default volume of 1. sfDoor uses 0.2 and sfIndicator 0.1.
    /// </summary>
    public static LoadedAudioClip[] sfButton;

    public static LoadedAudioClip[] sfBridge;

    public static LoadedAudioClip[] sfDoor;

    public static LoadedAudioClip[] sfIndicator;

    public static LoadedAudioClip[] rocketIdle;

    public static LoadedAudioClip[] rocketTakeOff;

    public static LoadedAudioClip[] rocketLand;

    public static LoadedAudioClip[] heavyWind;

    public static LoadedAudioClip[] finalAnimation;

    public static LoadedAudioClip[] rocketAudio;

    /// <summary>
    /// Filled from the asset sfCube_F1 at 0.3.
    /// </summary>
    public static LoadedAudioClip[] sfCube;

    public static LoadedAudioClip[] explosion;

    public static LoadedAudioClip[] fuse;

    public static LoadedAudioClip[] rockDebries2;

    /// <summary>
    /// notePickup, noteStore and portalEnter all take the default volume of 1.
    /// </summary>
    public static LoadedAudioClip[] notePickup;

    public static LoadedAudioClip[] noteStore;

    /// <summary>
    /// Two variants, ItemPickup1 and ItemPickup2, at 0.4.
    /// </summary>
    public static LoadedAudioClip[] itemPickup;

    public static LoadedAudioClip[] itemSelect;

    public static LoadedAudioClip[] itemDeselect;

    public static LoadedAudioClip[] portalEnter;

    public static LoadedAudioClip[] portalEnterMenu;

    /// <summary>
    /// Assigned near the top of load(), right after menuSoundtrack1, and played at 0.5.
    /// </summary>
    public static LoadedAudioClip[] buttonClick;

    public static LoadedAudioClip[] levelUnlock;

    public static LoadedAudioClip[] cameraFlash;

    /// <summary>
    /// Three variants, DeletePhoto1 to DeletePhoto3, at 0.4.
    /// </summary>
    public static LoadedAudioClip[] deletePhoto;

    /// <summary>
    /// A single entry rather than an array. It is the first assignment in load(), so
    /// MusicReferences.musicRefs is read before any effect is loaded.
    /// </summary>
    public static LoadedAudioClip menuSoundtrack1;

    /// <summary>
    /// Assigned near the end of load(), after all effect fields, together with gameSoundtrack2 and
    /// gameSoundtrack3. All three use volume 1 and the soundtrack lookup.
    /// </summary>
    public static LoadedAudioClip gameSoundtrack1;

    public static LoadedAudioClip gameSoundtrack2;

    public static LoadedAudioClip gameSoundtrack3;

    public static LoadedAudioClip gameSoundtrack4;

    public static LoadedAudioClip gameSoundtrack5;

    /// <summary>
    /// Assigns every field in a fixed sequence: menu soundtrack first, then the menu and effect
    /// arrays, then three game soundtracks, and finally the loaded flag. Each entry is built by the
    /// private load with an asset name and optionally a volume. After one successful run, later
    /// calls return at once.
    /// </summary>
    public static void load()
    {
        // Return early so repeated calls do not rebuild the arrays or load the assets again.
        if (loaded)
        {
            return;
        }
        // An explicit volume of 1 and the Soundtrack directory route this through the name search
        // in MusicReferences.musicRefs. If that array is null, the Length read throws here, before
        // any effect field is set.
        menuSoundtrack1 = load("SoundtrackInspirePiano", 1f, "Soundtrack");
        // The menu sounds come right after the menu soundtrack: ButtonClick at 0.5, LevelUnlock at
        // 0.6 and PortalEnterMenu at the default of 1.
        buttonClick = new LoadedAudioClip[1]
        {
                load("ButtonClick", 0.5f)
        };
        levelUnlock = new LoadedAudioClip[1]
        {
                load("LevelUnlock", 0.6f)
        };
        portalEnterMenu = new LoadedAudioClip[1]
        {
                load("PortalEnterMenu")
        };
        // Each array initializer calls the private load once per element in written order. The
        // literal size in brackets must equal the number of listed entries, or the code does not
        // compile.
        gear = new LoadedAudioClip[3]
        {
                load("Gears1", 0.1f),
                load("Gears2", 0.1f),
                load("Gears3", 0.1f)
        };
        stoneSlide = new LoadedAudioClip[1]
        {
                load("StoneSlideDeep", 0.6f)
        };
        stoneCaseSlide = new LoadedAudioClip[1]
        {
                load("StoneCaseSlide", 0.4f)
        };
        hugeStoneSlide = new LoadedAudioClip[1]
        {
                load("HugeStoneSlide", 0.7f)
        };
        jarBreak = new LoadedAudioClip[2]
        {
                load("JarBreak1", 0.4f),
                load("JarBreak2", 0.4f)
        };
        stoneClickShort = new LoadedAudioClip[4]
        {
                load("StoneClickShort1", 0.6f),
                load("StoneClickShort2", 0.6f),
                load("StoneClickShort3", 0.6f),
                load("StoneClickShort4", 0.6f)
        };
        stoneClick = new LoadedAudioClip[4]
        {
                load("StoneClick1", 0.5f),
                load("StoneClick2", 0.5f),
                load("StoneClick3", 0.5f),
                load("StoneClick4", 0.5f)
        };
        stoneClickLong = new LoadedAudioClip[4]
        {
                load("StoneClickLong1", 0.8f),
                load("StoneClickLong2", 0.8f),
                load("StoneClickLong3", 0.8f),
                load("StoneClickLong4", 0.8f)
        };
        // From here the older effects mostly omit the volume argument and so take the default of
        // 1. Explicit values return at laserSparkles.
        stoneDoor = new LoadedAudioClip[1]
        {
                load("StoneDoor")
        };
        gateStoneInsert = new LoadedAudioClip[1]
        {
                load("GateStoneInsert", 0.8f)
        };
        portalAmbience = new LoadedAudioClip[1]
        {
                load("PortalAmbience")
        };
        portalOpen = new LoadedAudioClip[1]
        {
                load("PortalOpen", 0.6f)
        };
        stoneScrew = new LoadedAudioClip[2]
        {
                load("StoneScrew1", 0.8f),
                load("StoneScrew2", 0.8f)
        };
        stoneBlockWater = new LoadedAudioClip[1]
        {
                load("StoneBlockWater")
        };
        putWoodenLadder = new LoadedAudioClip[1]
        {
                load("PutWoodenLadder")
        };
        laserLoop = new LoadedAudioClip[1]
        {
                load("LaserLoop")
        };
        stoneDrop = new LoadedAudioClip[1]
        {
                load("StoneDrop")
        };
        stoneDrop2 = new LoadedAudioClip[1]
        {
                load("StoneDrop2")
        };
        earthquake = new LoadedAudioClip[1]
        {
                load("Earthquake")
        };
        stonePillarCrash = new LoadedAudioClip[1]
        {
                load("StonePillarCrash")
        };
        stonePillarsHitCrash = new LoadedAudioClip[1]
        {
                load("StonePillarsHitCrash")
        };
        stonePillarsHitCrash2 = new LoadedAudioClip[1]
        {
                load("StonePillarsHitCrash2")
        };
        stonePillarsCrashDelayed = new LoadedAudioClip[1]
        {
                load("StonePillarsCrashDelayed")
        };
        stickStoneInsert = new LoadedAudioClip[1]
        {
                load("StickStoneInsert")
        };
        lightSignalShort = new LoadedAudioClip[1]
        {
                load("LightSignalShort")
        };
        lightSignalLong = new LoadedAudioClip[1]
        {
                load("LightSignalLong")
        };
        dropMetalBar = new LoadedAudioClip[1]
        {
                load("DropMetalBar")
        };
        putMetalPole = new LoadedAudioClip[1]
        {
                load("PutMetalPole")
        };
        putMetalPlank = new LoadedAudioClip[1]
        {
                load("PutMetalPlank")
        };
        putMetalPart = new LoadedAudioClip[1]
        {
                load("PutMetalPart")
        };
        metalPartSlide = new LoadedAudioClip[1]
        {
                load("MetalPartSlide")
        };
        lever = new LoadedAudioClip[1]
        {
                load("Lever")
        };
        hitStonesDrop = new LoadedAudioClip[1]
        {
                load("HitStonesDrop")
        };
        smallStoneSwing = new LoadedAudioClip[1]
        {
                load("SmallStoneSwing")
        };
        smallStoneInsert = new LoadedAudioClip[1]
        {
                load("SmallStoneInsert")
        };
        ballPlacement = new LoadedAudioClip[1]
        {
                load("BallPlacement")
        };
        putBall = new LoadedAudioClip[1]
        {
                load("PutBall")
        };
        energy = new LoadedAudioClip[1]
        {
                load("Energy")
        };
        // Three numbered assets, each loaded without a volume argument.
        rocksSink = new LoadedAudioClip[3]
        {
                load("RocksSink1"),
                load("RocksSink2"),
                load("RocksSink3")
        };
        stoneSmasherStamp = new LoadedAudioClip[1]
        {
                load("StoneSmasherStamp")
        };
        stonePillarDrop = new LoadedAudioClip[1]
        {
                load("StonePillarDrop")
        };
        windmillWhoosh = new LoadedAudioClip[1]
        {
                load("WindmillWhoosh")
        };
        laserTurnOn = new LoadedAudioClip[1]
        {
                load("LaserTurnOn")
        };
        laserTurnOff = new LoadedAudioClip[1]
        {
                load("LaserTurnOff")
        };
        laserDetectOn = new LoadedAudioClip[1]
        {
                load("LaserDetectOn")
        };
        laserDetectOff = new LoadedAudioClip[1]
        {
                load("LaserDetectOff")
        };
        laserDetect = new LoadedAudioClip[1]
        {
                load("LaserDetect")
        };
        laserSparkles = new LoadedAudioClip[1]
        {
                load("LaserSparklesDeep", 0.7f)
        };
        // The footstep block starts here; every entry through putLadderPlank passes 0.15.
        sandWalk = new LoadedAudioClip[1]
        {
                load("SandWalk", 0.15f)
        };
        stoneWalk = new LoadedAudioClip[1]
        {
                load("StoneWalk", 0.15f)
        };
        // Two different asset names fill the two slots. Array indexes 0 and 1 therefore refer to
        // different recordings.
        sandStoneWalk = new LoadedAudioClip[2]
        {
                load("SandStoneWalk", 0.15f),
                load("StoneSandWalk", 0.15f)
        };
        sandRun = new LoadedAudioClip[1]
        {
                load("SandRun", 0.15f)
        };
        stoneRun = new LoadedAudioClip[1]
        {
                load("StoneRun", 0.15f)
        };
        sandStoneRun = new LoadedAudioClip[2]
        {
                load("SandStoneRun", 0.15f),
                load("StoneSandRun", 0.15f)
        };
        grassWalk = new LoadedAudioClip[1]
        {
                load("GrassWalk", 0.15f)
        };
        grassRun = new LoadedAudioClip[1]
        {
                load("GrassRun", 0.15f)
        };
        stoneGrassWalk = new LoadedAudioClip[1]
        {
                load("StoneGrassWalk", 0.15f)
        };
        stoneGrassRun = new LoadedAudioClip[1]
        {
                load("StoneGrassRun", 0.15f)
        };
        scimitar = new LoadedAudioClip[1]
        {
                load("Scimitar", 0.15f)
        };
        laddersWalk = new LoadedAudioClip[1]
        {
                load("LaddersWalk", 0.15f)
        };
        putLadderPlank = new LoadedAudioClip[1]
        {
                load("PutLadderPlank", 0.15f)
        };
        woodWalk = new LoadedAudioClip[1]
        {
                load("WoodWalk", 0.35f)
        };
        // ShakeBranch and Leaf each use two numbered variants at 0.3, the same level as the
        // entries that follow through crossbowFire.
        shakeBranch = new LoadedAudioClip[2]
        {
                load("ShakeBranch1", 0.3f),
                load("ShakeBranch2", 0.3f)
        };
        leaf = new LoadedAudioClip[2]
        {
                load("Leaf1", 0.3f),
                load("Leaf2", 0.3f)
        };
        waterRise = new LoadedAudioClip[1]
        {
                load("WaterRise", 0.3f)
        };
        woodDoorSlide = new LoadedAudioClip[1]
        {
                load("WoodDoorSlide2", 0.3f)
        };
        pullCrossbow = new LoadedAudioClip[1]
        {
                load("PullCrossbow", 0.3f)
        };
        crossbowFire = new LoadedAudioClip[1]
        {
                load("CrossbowFire", 0.3f)
        };
        gravityStart = new LoadedAudioClip[1]
        {
                load("GravityStart", 0.5f)
        };
        gravityEnd = new LoadedAudioClip[1]
        {
                load("GravityEnd", 0.5f)
        };
        hugeStonesDomino6 = new LoadedAudioClip[1]
        {
                load("HugeStoneDomino6", 0.5f)
        };
        hugeStonesDomino2 = new LoadedAudioClip[1]
        {
                load("HugeStoneDomino2", 0.5f)
        };
        hugeStonesDomino3 = new LoadedAudioClip[1]
        {
                load("HugeStoneDomino3", 0.5f)
        };
        hitStoneTarget = new LoadedAudioClip[1]
        {
                load("HitStoneTarget", 0.5f)
        };
        stoneWaterWalk = new LoadedAudioClip[1]
        {
                load("StoneWaterWalk", 0.5f)
        };
        cableRide = new LoadedAudioClip[1]
        {
                load("CableRide", 0.5f)
        };
        logsOnWaterWalk = new LoadedAudioClip[1]
        {
                load("LogsOnWaterWalk", 0.5f)
        };
        waterfallLoop = new LoadedAudioClip[1]
        {
                load("WaterfallLoop", 0.5f)
        };
        // MoveLogsWater at 0.8 stands out in a run of 0.5 volumes, which covers the entries from
        // gravityStart to waterStart.
        moveLogsWater = new LoadedAudioClip[1]
        {
                load("MoveLogsWater", 0.8f)
        };
        cable = new LoadedAudioClip[1]
        {
                load("Cable", 0.5f)
        };
        putSliderOnCable = new LoadedAudioClip[1]
        {
                load("PutSliderOnCable", 0.5f)
        };
        waterfallDrop = new LoadedAudioClip[1]
        {
                load("WaterfallDrop", 0.5f)
        };
        stoneCubePut = new LoadedAudioClip[2]
        {
                load("StoneCubePut1"),
                load("StoneCubePut2")
        };
        watermill = new LoadedAudioClip[1]
        {
                load("Watermill")
        };
        waterStart = new LoadedAudioClip[1]
        {
                load("WaterStart", 0.5f)
        };
        axeChop = new LoadedAudioClip[1]
        {
                load("AxeChop")
        };
        // Four slots for four assets at 0.2. The last name starts in lower case, and the helper
        // passes it into the Resources path unchanged.
        woodPartDrop = new LoadedAudioClip[4]
        {
                load("WoodPartDrop1", 0.2f),
                load("WoodPartDrop2", 0.2f),
                load("WoodPartDrop3", 0.2f),
                load("woodPartDrop4", 0.2f)
        };
        windowsOpen = new LoadedAudioClip[1]
        {
                load("WindowsOpen", 0.7f)
        };
        stonePillarWaterLoop = new LoadedAudioClip[1]
        {
                load("StonePillarWaterLoop", 0.7f)
        };
        stoneDropGrass = new LoadedAudioClip[1]
        {
                load("StoneDropGrass", 0.4f)
        };
        stoneKnifeInsert = new LoadedAudioClip[1]
        {
                load("StoneKnifeInsert", 0.4f)
        };
        liana = new LoadedAudioClip[1]
        {
                load("Liana", 0.4f)
        };
        stoneSlideInOut = new LoadedAudioClip[1]
        {
                load("StoneSlideInOut", 0.4f)
        };
        // The inventory and photo sounds follow. Pickups, selections and deletions use 0.3 or 0.4,
        // while the note and portal sounds use the default.
        notePickup = new LoadedAudioClip[1]
        {
                load("NotePickup")
        };
        noteStore = new LoadedAudioClip[1]
        {
                load("NoteStore")
        };
        itemPickup = new LoadedAudioClip[2]
        {
                load("ItemPickup1", 0.4f),
                load("ItemPickup2", 0.4f)
        };
        itemSelect = new LoadedAudioClip[1]
        {
                load("ItemSelect", 0.3f)
        };
        itemDeselect = new LoadedAudioClip[1]
        {
                load("ItemDeselect", 0.3f)
        };
        portalEnter = new LoadedAudioClip[1]
        {
                load("PortalEnter")
        };
        cameraFlash = new LoadedAudioClip[1]
        {
                load("CameraFlash", 0.6f)
        };
        deletePhoto = new LoadedAudioClip[3]
        {
                load("DeletePhoto1", 0.4f),
                load("DeletePhoto2", 0.4f),
                load("DeletePhoto3", 0.4f)
        };
        // The F3 assets pass their own file names unchanged as the asset name. Their volumes range
        // from 0.1 to 0.4.
        rockSlide_01_F3 = new LoadedAudioClip[1]
        {
                load("rockSlide_01_F3", 0.2f)
        };
        rockSlide_02_F3 = new LoadedAudioClip[1]
        {
                load("rockSlide_02_F3", 0.3f)
        };
        rockSlide_03_F3 = new LoadedAudioClip[1]
        {
                load("rockSlide_03_F3", 0.2f)
        };
        rockSlide_04_F3 = new LoadedAudioClip[1]
        {
                load("rockSlide_04_F3", 0.2f)
        };
        rockSlide_05_F3 = new LoadedAudioClip[1]
        {
                load("rockSlide_05_F3", 0.2f)
        };
        rockSlide_06_F3 = new LoadedAudioClip[1]
        {
                load("rockSlide_06_F3", 0.2f)
        };
        rockSlide_07_F3 = new LoadedAudioClip[1]
        {
                load("rockSlide_07_F3", 0.1f)
        };
        doorLarge_01_F3 = new LoadedAudioClip[1]
        {
                load("doorLarge_01_F3", 0.3f)
        };
        doorLarge_02_F3 = new LoadedAudioClip[1]
        {
                load("doorLarge_02_F3", 0.2f)
        };
        clearSnow_01_F3 = new LoadedAudioClip[1]
        {
                load("clearSnow_01_F3", 0.2f)
        };
        clearSnow_02_F3 = new LoadedAudioClip[1]
        {
                load("clearSnow_02_F3", 0.2f)
        };
        clearSnow_03_F3 = new LoadedAudioClip[1]
        {
                load("clearSnow_03_F3", 0.2f)
        };
        useSmall_01_F3 = new LoadedAudioClip[1]
        {
                load("useSmall_01_F3", 0.2f)
        };
        useBig_01_F3 = new LoadedAudioClip[1]
        {
                load("useBig_01_F3", 0.2f)
        };
        useBig_02_F3 = new LoadedAudioClip[1]
        {
                load("useBig_02_F3", 0.2f)
        };
        lvl43batchLake_F3 = new LoadedAudioClip[1]
        {
                load("lvl43batchLake_F3", 0.4f)
        };
        batch_01_F3 = new LoadedAudioClip[1]
        {
                load("batch_01_F3", 0.2f)
        };
        // Three distinct assets are loaded, differing only in their _01, _02 and _03 parts.
        stoneButtonPress = new LoadedAudioClip[3]
        {
                load("stoneButtonPress_01_F3", 0.2f),
                load("stoneButtonPress_02_F3", 0.2f),
                load("stoneButtonPress_03_F3", 0.2f)
        };
        clearSnow = new LoadedAudioClip[3]
        {
                load("clearSnow_01_F3", 0.1f),
                load("clearSnow_01_F3", 0.1f),
                load("clearSnow_01_F3", 0.1f)
        };
        // At 0.07 each, these four drag variants are among the quietest entries in the file.
        rockDragShort = new LoadedAudioClip[4]
        {
                load("rockDragShort_01_F3", 0.07f),
                load("rockDragShort_02_F3", 0.07f),
                load("rockDragShort_03_F3", 0.07f),
                load("rockDragShort_04_F3", 0.07f)
        };
        iceCracks = new LoadedAudioClip[3]
        {
                load("iceCracks_01_F3", 0.2f),
                load("iceCracks_02_F3", 0.2f),
                load("iceCracks_03_F3", 0.2f)
        };
        iceFall = new LoadedAudioClip[1]
        {
                load("iceFall", 0.2f)
        };
        ropeSlide = new LoadedAudioClip[1]
        {
                load("ropeSlide_01_F3", 0.2f)
        };
        avalanche = new LoadedAudioClip[2]
        {
                load("avalanche_01_F3", 0.4f),
                load("avalanche_01_F3", 0.4f)
        };
        lever_01_F3 = new LoadedAudioClip[1]
        {
                load("lever_01_F3", 0.2f)
        };
        smallMechanism_01 = new LoadedAudioClip[1]
        {
                load("smallMechanism_02_F3", 0.2f)
        };
        weirdMotor = new LoadedAudioClip[1]
        {
                load("weirdMotor_01_F3", 0.2f)
        };
        waterfall_F3 = new LoadedAudioClip[1]
        {
                load("waterfall_F3", 0.1f)
        };
        waterfallIce = new LoadedAudioClip[1]
        {
                load("waterfallIce_F3", 0.1f)
        };
        waterfallIce2 = new LoadedAudioClip[1]
        {
                load("waterfallIce_02_F3", 0.1f)
        };
        rotator = new LoadedAudioClip[2]
        {
                load("rotator_01_F3", 0.1f),
                load("rotator_01_F3", 0.1f)
        };
        waterFill = new LoadedAudioClip[1]
        {
                load("waterFill_F3", 0.2f)
        };
        breakSmall = new LoadedAudioClip[1]
        {
                load("breakSmall_01_F3", 0.1f)
        };
        cloth = new LoadedAudioClip[1]
        {
                load("cloth_01_F3", 0.2f)
        };
        buttonActivate = new LoadedAudioClip[1]
        {
                load("buttonActivate_01_F3", 0.1f)
        };
        train = new LoadedAudioClip[1]
        {
                load("train_F3", 0.1f)
        };
        woodDrag = new LoadedAudioClip[1]
        {
                load("woodDrag_01_F3", 0.2f)
        };
        // The 0.03 here and the 0.05 for steeringWheel are the two lowest import volumes in
        // load().
        boat = new LoadedAudioClip[1]
        {
                load("boat_F3", 0.03f)
        };
        steeringWheel = new LoadedAudioClip[1]
        {
                load("SteeringWheel_F3", 0.05f)
        };
        plank = new LoadedAudioClip[1]
        {
                load("plank_F3", 0.2f)
        };
        laserF3 = new LoadedAudioClip[1]
        {
                load("laser_F3", 0.1f)
        };
        iceCracksBig = new LoadedAudioClip[2]
        {
                load("iceCracksBig_01_F3", 0.2f),
                load("iceCracksBig_02_F3", 0.2f)
        };
        iceBigHit = new LoadedAudioClip[1]
        {
                load("iceBigHit_F3", 0.2f)
        };
        bigBell = new LoadedAudioClip[1]
        {
                load("bigBell", 0.3f)
        };
        bigBell2 = new LoadedAudioClip[1]
        {
                load("bigBell_02_F3", 0.3f)
        };
        iceMelting = new LoadedAudioClip[1]
        {
                load("iceMelting", 0.2f)
        };
        // The asset name pickRockHit_F3 differs from the field name crowbar.
        crowbar = new LoadedAudioClip[1]
        {
                load("pickRockHit_F3", 0.2f)
        };
        icePick_F3 = new LoadedAudioClip[1]
        {
                load("icePick_F3", 0.1f)
        };
        branch = new LoadedAudioClip[1]
        {
                load("BRANCH_F3", 0.2f)
        };
        rockHit = new LoadedAudioClip[1]
        {
                load("ROCK_HIT_F3", 0.2f)
        };
        rockHit2 = new LoadedAudioClip[1]
        {
                load("ROCK_HIT2_F3", 0.2f)
        };
        snowMelting = new LoadedAudioClip[1]
        {
                load("snowMelting", 0.2f)
        };
        iceExplosion = new LoadedAudioClip[1]
        {
                load("iceExplosion_F3", 0.2f)
        };
        // Bell sounds: the main, circle, triangle, left and right clips at 0.5, and the three End
        // clips at 0.2.
        bells01 = new LoadedAudioClip[1]
        {
                load("bells01", 0.5f)
        };
        bellsCircle = new LoadedAudioClip[1]
        {
                load("bellsCircle", 0.5f)
        };
        bellsTriangle = new LoadedAudioClip[1]
        {
                load("bellsTriangle", 0.5f)
        };
        bellsCircleEnd = new LoadedAudioClip[1]
        {
                load("bellsCircleEnd", 0.2f)
        };
        bellsSquareEnd = new LoadedAudioClip[1]
        {
                load("bellsSquareEnd", 0.2f)
        };
        bellsTriangleEnd = new LoadedAudioClip[1]
        {
                load("bellsTriangleEnd", 0.2f)
        };
        bellsLeft = new LoadedAudioClip[1]
        {
                load("bellsLeft", 0.5f)
        };
        bellsRight = new LoadedAudioClip[1]
        {
                load("bellsRight", 0.5f)
        };
        // The sf group mixes default volumes, for the button and bridge, with explicit lower ones,
        // for the door and indicator.
        sfButton = new LoadedAudioClip[1]
        {
                load("sfButton")
        };
        sfBridge = new LoadedAudioClip[1]
        {
                load("sfBridge")
        };
        sfDoor = new LoadedAudioClip[1]
        {
                load("sfDoor", 0.2f)
        };
        sfIndicator = new LoadedAudioClip[1]
        {
                load("sfIndicator", 0.1f)
        };
        // Rocket sounds differ widely: 0.4 idle, 0.6 for take-off and landing, and 0.1 for
        // rocketAudio. heavyWind between them keeps the default of 1.
        rocketIdle = new LoadedAudioClip[1]
        {
                load("rocketIdle", 0.4f)
        };
        rocketTakeOff = new LoadedAudioClip[1]
        {
                load("rocketTakeOff", 0.6f)
        };
        rocketLand = new LoadedAudioClip[1]
        {
                load("rocketLand", 0.6f)
        };
        heavyWind = new LoadedAudioClip[1]
        {
                load("heavyWind")
        };
        finalAnimation = new LoadedAudioClip[1]
        {
                load("finalAnimation", 0.4f)
        };
        rocketAudio = new LoadedAudioClip[1]
        {
                load("rocketAudio", 0.1f)
        };
        // Snow footsteps at 0.7 and rock footsteps at 0.6 are four to five times louder than the
        // 0.15 used for the earlier walking surfaces.
        snowWalk = new LoadedAudioClip[1]
        {
                load("snowWalk", 0.7f)
        };
        snowRun = new LoadedAudioClip[1]
        {
                load("snowRun", 0.7f)
        };
        snowWalkDeep = new LoadedAudioClip[1]
        {
                load("snowWalkDeep", 0.7f)
        };
        snowRunDeep = new LoadedAudioClip[1]
        {
                load("snowRunDeep", 0.7f)
        };
        rockWalk = new LoadedAudioClip[1]
        {
                load("rockWalk", 0.6f)
        };
        rockRun = new LoadedAudioClip[1]
        {
                load("rockRun", 0.6f)
        };
        snowRockWalk = new LoadedAudioClip[1]
        {
                load("snowRockWalk", 0.7f)
        };
        snowRockRun = new LoadedAudioClip[1]
        {
                load("snowRockRun", 0.7f)
        };
        // iceWalkSlide and the two climbing clips share 0.06. The iceFootsteps entry after them
        // has no volume argument and so gets 1.
        iceWalkSlide = new LoadedAudioClip[1]
        {
                load("iceWalkSlide", 0.06f)
        };
        climbing1 = new LoadedAudioClip[1]
        {
                load("climbing_01_F3", 0.06f)
        };
        climbing2 = new LoadedAudioClip[1]
        {
                load("climbing_02_F3", 0.06f)
        };
        iceFootsteps = new LoadedAudioClip[1]
        {
                load("iceFootsteps")
        };
        sfCube = new LoadedAudioClip[1]
        {
                load("sfCube_F1", 0.3f)
        };
        explosion = new LoadedAudioClip[1]
        {
                load("explosion", 0.3f)
        };
        fuse = new LoadedAudioClip[1]
        {
                load("fuse", 0.1f)
        };
        rockDebries2 = new LoadedAudioClip[1]
        {
                load("rockDebries2_F3", 0.2f)
        };
        // The game soundtracks are resolved last, through the same name search as the menu track.
        // A name with no match in musicRefs leaves that entry's clip null without any error.
        gameSoundtrack1 = load("SoundtrackAmbient", 1f, "Soundtrack");
        gameSoundtrack2 = load("SoundtrackInspiringAndGentleAmbient", 1f, "Soundtrack");
        gameSoundtrack3 = load("SoundtrackNatureAmbient", 1f, "Soundtrack");
        // Setting the flag only after every assignment means a partial load never counts as
        // finished.
        loaded = true;
    }

    /// <summary>
    /// Builds one entry. With the default directory it loads the clip by path from Resources. With
    /// any other directory string it searches MusicReferences.musicRefs by asset name, and the
    /// directory text itself is not used further. In both cases the volume argument, 1 by default,
    /// becomes importVolume. For example, load("Lever") gives a Resources clip with importVolume 1.
    /// </summary>
    private static LoadedAudioClip load(string name, float volume = 1f, string directory = "Sfx")
    {
        // The comparison is an exact string match, so only "Sfx" takes this branch. "Soundtrack",
        // and also any other or misspelled directory, falls through to the music lookup.
        if (directory == "Sfx")
        {
            // Joins Audio, the directory and the name with the platform's path separator, with no
            // file extension. For example, name "StoneDoor" gives Audio/Sfx/StoneDoor relative to
            // a Resources folder.
            string path = Path.Combine(Path.Combine("Audio", directory), name);
            // Resources.Load returns null when no asset exists at the path, and casting null
            // leaves clip null instead of throwing. An asset of a type other than AudioClip makes
            // the cast throw InvalidCastException.
            return new LoadedAudioClip
            {
                clip = (AudioClip)Resources.Load(path),
                importVolume = volume
            };
        }
        // The clip starts as null and stays null if no reference matches the name.
        LoadedAudioClip loadedAudioClip = new LoadedAudioClip();
        // The loop does not stop at the first hit, so when two references share a name, the later
        // index wins. With matches at indexes 0 and 3, for example, the clip ends up as
        // musicRefs[3].
        for (int i = 0; i < MusicReferences.musicRefs.Length; i++)
        {
            // Compares the reference's object name with the requested name using ordinary string
            // equality, so case and spacing must match exactly.
            if (MusicReferences.musicRefs[i].name == name)
            {
                loadedAudioClip.clip = MusicReferences.musicRefs[i];
            }
        }
        // Set whether or not a clip was found, so an unmatched soundtrack still carries its volume
        // with a null clip.
        loadedAudioClip.importVolume = volume;
        return loadedAudioClip;
    }
}
