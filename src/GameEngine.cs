/*
 * Shares static state with CameraControls, LevelBase and LevelTime. onSceneLoaded clears that
 * state, runs the level's table and script, and finds the script's processEvent, save and load by
 * reflection. Update then advances level time, follows the press and its drag, and sends events in
 * a fixed order. Once a level is finished, it waits finishDelay seconds before loading the next
 * level found. save and load must write and read the same fields in the same order, and both end
 * with the level script's own part.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// The game's driver, the behaviour that stays across scenes. When a level's scene ("LevelN") loads,
// it registers the scene's elements (LevelBaseN.initLevel) and starts the level script (LevelN.init),
// resuming it from the save file when the save is of this level. Each frame it turns the pointer into
// events on the element under it, sends them and an Update to the level's processEvent, and runs the
// stamps. The level's progress is saved when the pointer is released and when the level ends.
public class GameEngine : MonoBehaviour
{
    /// <summary>
    /// Seconds of level time between the finish first being seen and the next scene loading.
    /// </summary>
    public const float finishDelay = 1.5f;

    /// <summary>
    /// Stays -1 while no level scene is loaded, and Update does nothing then.
    /// </summary>
    public static int level = -1;
    /// <summary>
    /// These are null when no level is loaded or the script lacks them; send and save then skip the
    /// call.
    /// </summary>
    static MethodInfo processEvent;
    static MethodInfo saveLevel;

    static bool pressed;
    static bool dragging;
    static Vector2 pressPosition;
    /// <summary>
    /// The level time at which the finish was first seen, or -1 until then.
    /// </summary>
    static float finishTime = -1;

    public static string savePath
    {
        // There is one save file for the whole game, holding only the last level saved, so load
        // checks the level number first.
        get { return Path.Combine(Application.persistentDataPath, "save.dat"); }
    }

    // The game's start: the engine object, then the level's scene.
    public static void start(int levelNumber)
    {
        // Only one engine object is made, and it is kept across scene loads, so its Awake
        // subscribes to sceneLoaded once.
        if (!FindObjectsOfType<GameEngine>().Any())
        {
            var engine = new GameObject("GameEngine").AddComponent<GameEngine>();
            DontDestroyOnLoad(engine.gameObject);
        }
        SceneManager.LoadScene("Level" + levelNumber);
    }

    void Awake()
    {
        SceneManager.sceneLoaded += onSceneLoaded;
    }

    static Type levelClass(string name)
    {
        // Returns null when this assembly has no class of that name, which is also how a missing
        // level number is detected.
        return typeof(GameEngine).Assembly.GetType(name);
    }

    static void onSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        int number;
        level = -1;
        processEvent = saveLevel = null;
        // Only scenes named Level followed by a number are levels, so "Level12" gives 12. Any
        // other scene, such as MainMenu, leaves level at -1 and every handler null.
        if (!scene.name.StartsWith("Level") || !int.TryParse(scene.name.Substring(5), out number)) return;
        level = number;

        // The shared state is cleared before the table runs, because registerElement returns an
        // already registered path unchanged.
        CameraControls.reset();
        LevelBase.reset();
        LevelTime.time = LevelTime.deltaTime = 0;
        pressed = dragging = false;
        finishTime = -1;
        AudioLib.load();
        AudioPlayer.soundtrack = AudioPlayer.play2D(new Sound(new[] { AudioLib.gameSoundtrack1, AudioLib.gameSoundtrack2, AudioLib.gameSoundtrack3 }, true));
        InGameUI.init();

        var table = levelClass("LevelBase" + number);
        var script = levelClass("Level" + number);
        // The table registers elements before the script's init and before the save is read. That
        // way load finds the paths, and saved paths that are not registered are skipped.
        if (table != null) table.GetMethod("initLevel", BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
        if (script == null) return;
        script.GetMethod("init", BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
        processEvent = script.GetMethod("processEvent", BindingFlags.Public | BindingFlags.Static);
        saveLevel = script.GetMethod("save", BindingFlags.Public | BindingFlags.Static);
        // The save is read after init, so the saved states overwrite what init set up.
        load(script.GetMethod("load", BindingFlags.Public | BindingFlags.Static));
    }

    void Update()
    {
        if (level < 0) return;
        LevelTime.deltaTime = Time.deltaTime;
        LevelTime.time += Time.deltaTime;

        Vector2 position = Input.mousePosition;
        CameraControls.pointerPreviousPosition = CameraControls.pointerPosition;
        CameraControls.pointerPosition = position;
        // Pointer moves are measured in quarters of the screen's height: on a 1080-pixel screen, a
        // 270-pixel move is 1.
        float unit = Screen.height / 4f;

        // No press starts while an action camera is showing, but a press begun earlier carries on.
        if (Input.GetMouseButtonDown(0) && !CameraControls.showingActionCamera())
        {
            pressed = true;
            dragging = false;
            // Setting the previous position here makes differenceFrame zero on the press's first
            // frame.
            pressPosition = CameraControls.pointerPreviousPosition = position;
            CameraControls.pointerPath.Clear();
            focus(elementUnderPointer());
        }

        if (pressed)
        {
            CameraControls.pointerPath.Add(position);
            CameraControls.difference = (pressPosition - position) / unit;
            CameraControls.differenceFrame = (CameraControls.pointerPreviousPosition - position) / unit;
            // The threshold is in pixels, not screen units. With 100, a press becomes a drag once
            // the pointer is more than 100 pixels from where it began, and it stays a drag until
            // release.
            if (!dragging && (position - pressPosition).magnitude > CameraControls.cameraDistanceThreshold)
            {
                dragging = true;
                send(InteractionEventType.DragBegin);
            }
            if (dragging)
            {
                send(InteractionEventType.Drag);
                if (!anyFocused()) look(CameraControls.differenceFrame);
                send(InteractionEventType.Look);
            }

            // Down is sent every frame the button is held, including the frame the press began.
            if (Input.GetMouseButton(0)) send(InteractionEventType.Down);
            else
            {
                // On release the order is DragEnd, Up, then Click only when no drag began, so
                // DragEnd is sent even for a press that never dragged. Focus and the differences
                // are cleared only after these events, so handlers can still read them.
                pressed = false;
                send(InteractionEventType.DragEnd);
                send(InteractionEventType.Up);
                if (!dragging) send(InteractionEventType.Click);
                focus(null);
                CameraControls.difference = CameraControls.differenceFrame = Vector2.zero;
                save();
            }
        }

        // Animations advance every frame, pressed or not, before the Update event is sent.
        LevelBase.updateAnimations(Time.deltaTime);
        // Laser hits are found again every frame for as long as any element is marked
        // invalidateLaser.
        if (CameraControls.elements.Values.Any(e => e.invalidateLaser)) CameraControls.invalidateLaserCache();
        // an element's loop sound plays while it is shown
        foreach (var e in CameraControls.elements.Values.Where(e => e.soundLoop != null && e.visible != e.soundLoop.isPlaying()))
            if (e.visible) AudioPlayer.play(e.soundLoop); else AudioPlayer.stop(e.soundLoop);
        send(InteractionEventType.Update);

        if (CameraControls.finished && finishTime < 0)
        {
            save();
            finishTime = LevelTime.time;
        }
        if (finishTime >= 0 && LevelTime.time - finishTime >= finishDelay)
        {
            // Searches the next 200 level numbers for one with a table class; FirstOrDefault gives
            // 0 when none has one, and then MainMenu loads. For example, from level 3, with
            // LevelBase4 missing and LevelBase5 present, it loads Level5.
            var next = Enumerable.Range(level + 1, 200).FirstOrDefault(n => levelClass("LevelBase" + n) != null);
            SceneManager.LoadScene(next > 0 ? "Level" + next : "MainMenu");
        }
    }

    // The registered element that the pointer is on, found by a ray from the camera.
    static Element elementUnderPointer()
    {
        RaycastHit hit;
        // The nearest collider hit counts, and a hit object with no registered self or parent
        // gives null.
        if (!Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit)) return null;
        return CameraControls.findElement(hit.transform);
    }

    // The pressed element is hit; it and its registered parents are focused, where usable and visible.
    static void focus(Element pressedElement)
    {
        // Every element's flags are cleared first, so passing null on release unfocuses all of
        // them.
        foreach (var e in CameraControls.elements.Values) e.focused = e.hit = false;
        if (pressedElement == null) return;
        // An unusable or hidden pressed element stays unfocused, yet each of its parents is still
        // judged on its own.
        pressedElement.hit = pressedElement.usable && pressedElement.visible;
        for (var e = pressedElement; e != null; e = e.parent)
            e.focused = e.usable && e.visible;
    }

    static bool anyFocused()
    {
        return CameraControls.elements.Values.Any(e => e.focused);
    }

    // Dragging where nothing is focused turns the view, within the camera's limits, by degrees (a
    // quarter of the screen's height is a quarter of the field of view). From a crane camera it turns
    // the crane instead (x about its up axis, y about its right axis) within the camera's limits in
    // degrees, and the lasers find their hits again.
    static void look(Vector2 delta)
    {
        var cam = CameraControls.getCurrentCamera();
        if (cam == null) return;
        // Screen units become degrees: with a 60° field of view, one unit is 15°.
        delta *= Camera.main.fieldOfView / 4;
        if (cam.cameraType == CameraType.LookCraneFree && cam.cameraCrane != null)
        {
            var t = cam.cameraCrane.gameObject.transform;
            Vector3 right = t.localRotation * Vector3.right, forward = t.localRotation * Vector3.forward;
            // Yaw and pitch are read back from the crane's rotation and wrapped into 0 to 360
            // before the limits apply, so a pitch of -10° is compared as 350°. Roll is always set
            // to zero.
            float yaw = Mathf.Repeat((float)Math.Atan2(-right.z, right.x) * Mathf.Rad2Deg, 360);
            float pitch = Mathf.Repeat((float)Math.Asin(Mathf.Clamp(-forward.y, -1, 1)) * Mathf.Rad2Deg, 360);
            t.localRotation = Quaternion.Euler(Mathf.Clamp(pitch + delta.y, cam.cameraMinY, cam.cameraMaxY), Mathf.Clamp(yaw + delta.x, cam.cameraMinX, cam.cameraMaxX), 0);
            CameraControls.invalidateLaserCache();
            return;
        }
        var offset = CameraControls.lookOffset + delta;
        // A limit pair applies only when min is below max, so equal limits, such as both zero,
        // leave that axis free.
        if (cam.cameraMinX < cam.cameraMaxX) offset.x = Mathf.Clamp(offset.x, cam.cameraMinX, cam.cameraMaxX);
        if (cam.cameraMinY < cam.cameraMaxY) offset.y = Mathf.Clamp(offset.y, cam.cameraMinY, cam.cameraMaxY);
        CameraControls.lookOffset = offset;
    }

    static void send(InteractionEventType type)
    {
        if (processEvent != null) processEvent.Invoke(null, new object[] { type });
    }

    // SAVE FILE: the level, its elements' states, quests, inventory and cameras, then the level script's own.

    public static void save()
    {
        // Nothing is saved outside a level, for example in the menu.
        if (level < 0) return;
        Directory.CreateDirectory(Path.GetDirectoryName(savePath));
        using (var writer = new BinaryWriter(File.Create(savePath)))
        {
            writer.Write(level);
            writer.Write(CameraControls.elements.Count);
            foreach (var e in CameraControls.elements.Values)
            {
                // An animating element is saved at the end its speed points to: max for a positive
                // speed, otherwise min. That value is written as both current and commited, so a
                // reload skips the rest of the animation.
                float end = e.animating ? (e.animationSpeed > 0 ? e.max : e.min) : e.current;
                writer.Write(e.path);
                writer.Write(end);
                writer.Write(e.animating ? end : e.commited);
                writer.Write(e.usable);
                writer.Write(e.visible);
                writer.Write(e.stamped);
            }
            writer.Write(LevelBase.quests.Count);
            foreach (var quest in LevelBase.quests)
            {
                writer.Write(quest.Key);
                writer.Write(quest.Value);
            }
            writer.Write(CameraControls.inventory.Length);
            foreach (var item in CameraControls.inventory)
            {
                // An empty slot is written as -1 with no element after it, and load reads it the
                // same way.
                writer.Write(item == null ? -1 : item.itemId);
                if (item != null) CameraControls.writeElement(writer, item.sceneItem);
            }
            writer.Write(CameraControls.selectedItemIndex);
            writer.Write(CameraControls.cameraStack.Count);
            // Only each camera's element is saved. The via lists and speeds are not, so load
            // restores every speed as 1 with no via.
            foreach (var cam in CameraControls.cameraStack) CameraControls.writeElement(writer, cam.reference);
            writer.Write(CameraControls.cameraStackLockIndex);
            // The level script's data comes last, and its load reads it from where the engine's
            // part ends.
            if (saveLevel != null) saveLevel.Invoke(null, new object[] { writer });
        }
    }

    static void load(MethodInfo loadLevel)
    {
        if (!File.Exists(savePath)) return;
        using (var reader = new BinaryReader(File.OpenRead(savePath)))
        {
            // A save of another level is ignored as a whole and stays in the file until the next
            // save overwrites it.
            if (reader.ReadInt32() != level) return;
            for (int n = reader.ReadInt32(); n > 0; n--)
            {
                Element e;
                // Each record is read in full even when its path is no longer registered, which
                // keeps the reader in step; such records are then dropped.
                CameraControls.elements.TryGetValue(reader.ReadString(), out e);
                float current = reader.ReadSingle(), commited = reader.ReadSingle();
                bool usable = reader.ReadBoolean(), visible = reader.ReadBoolean(), stamped = reader.ReadBoolean();
                if (e == null) continue;
                e.current = e.target = current;
                e.commited = commited;
                e.usable = usable;
                e.visible = visible;
                e.stamped = stamped;
            }
            // Saved quests are merged into those the level set up: keys in the file overwrite, and
            // the others stay.
            for (int n = reader.ReadInt32(); n > 0; n--) LevelBase.quests[reader.ReadString()] = reader.ReadBoolean();
            // The inventory is replaced as a whole, at the saved length.
            CameraControls.inventory = new CameraControls.InventoryItem[reader.ReadInt32()];
            for (int i = 0; i < CameraControls.inventory.Length; i++)
            {
                int id = reader.ReadInt32();
                if (id >= 0) CameraControls.inventory[i] = new CameraControls.InventoryItem { itemId = id, sceneItem = CameraControls.readElement(reader) };
            }
            CameraControls.selectedItemIndex = reader.ReadInt32();
            CameraControls.cameraStack.Clear();
            for (int n = reader.ReadInt32(); n > 0; n--)
                CameraControls.cameraStack.Add(new CameraControls.EscapeCamera { reference = CameraControls.readElement(reader), speed = 1 });
            CameraControls.cameraStackLockIndex = reader.ReadInt32();
            if (loadLevel != null) loadLevel.Invoke(null, new object[] { reader });
        }
    }
}
