using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The base of every level's scene table (LevelBaseN) and so of every level script: the rules that
// move an element's state (stamps, offsets, hotspots, drags), the level's quests and items, timers.
public class LevelBase : MonoBehaviour
{
    public static GameObject portalParticles;

    public static Dictionary<string, bool> quests = new Dictionary<string, bool>();
    public static Type itemType;
    public static Element[] items = new Element[0];
    public static Element[] itemAltObjects = new Element[0];
    public static ItemTransformOffset[] itemOffsets = new ItemTransformOffset[0];
    public static CameraPairSound[] movementSounds = new CameraPairSound[0];

    public static void initLevel()
    {
    }

    public static void init()
    {
    }

    // Empties everything that belongs to the last level.
    public static void reset()
    {
        quests = new Dictionary<string, bool>();
        itemType = null;
        items = new Element[0];
        itemOffsets = new ItemTransformOffset[0];
        movementSounds = new CameraPairSound[0];
        portalParticles = null;
    }

    // QUESTS

    public static void initQuests(string[] names, params string[] descriptions)
    {
        quests = names.ToDictionary(n => n, n => false);
    }

    public static void solveQuest(string name)
    {
        quests[name] = true;
    }

    // ITEMS

    // The level's items: the enum's values are their inventory slots, in the order of the offsets
    // and scene elements given.
    public static void initItems(Type type, ItemTransformOffset[] offsets, params Element[] sceneItems)
    {
        itemType = type;
        itemOffsets = offsets;
        items = sceneItems;
        itemAltObjects = new Element[sceneItems.Length];
        CameraControls.inventory = new CameraControls.InventoryItem[sceneItems.Length];
    }

    // The player holds the item of this slot, selected to be used.
    public static bool usingItem(int itemId)
    {
        var inventory = CameraControls.inventory;
        return CameraControls.selectedItemIndex == itemId && itemId >= 0 && itemId < inventory.Length && inventory[itemId] != null;
    }

    public static bool usingItem(uint itemId)
    {
        return usingItem((int)itemId);
    }

    // SOUNDS

    public static void initMovementSounds(params CameraPairSound[] sounds)
    {
        movementSounds = sounds;
    }

    // The portal hums, the placed key clicks in, and the portal opens.
    public static void registerPortalSounds(Element portal, Element keyPlaced, Element portalOpen)
    {
        portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 20, 70, 1);
        keyPlaced.soundActivate = new Sound(AudioLib.gateStoneInsert, false, 50, 70, 1);
        portalOpen.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70, 1);
    }

    // STAMPS

    // Moves the state to the end of its range (max when speed is positive, min when negative) after a
    // delay. A stamp towards the end that the element rests at or moves to already changes nothing.
    // True when the call starts a new move or is the element's first stamp, so what follows it happens once.
    public static bool stampNow(Element e, float speed = 1, float delay = 0, bool playSound = true)
    {
        bool first = !e.stamped;
        e.stamped = true;
        e.direction = speed;
        if (e.animating ? Math.Sign(e.animationSpeed) == Math.Sign(speed) : e.current == (speed > 0 ? e.max : e.min)) return first;
        e.animating = true;
        e.animationSpeed = speed;
        e.animationDelay = delay;
        if (playSound && e.soundActivate != null && e.soundSkipPlays-- <= 0) AudioPlayer.play(e.soundActivate);
        return true;
    }

    public static bool wasStamped(Element e)
    {
        return e.stamped;
    }

    // Ends the element's stamp and its move: it stays where it is.
    public static void unstamp(Element e)
    {
        e.stamped = false;
        e.animating = false;
    }

    public static bool isAnimating(Element e)
    {
        return e.animating;
    }

    // One frame of the running stamps.
    public static void updateAnimations(float deltaTime)
    {
        foreach (var e in CameraControls.elements.Values)
        {
            if (!e.animating) continue;
            if (e.animationDelay > 0)
            {
                e.animationDelay -= deltaTime;
                continue;
            }
            float end = e.animationSpeed > 0 ? e.max : e.min;
            e.current = e.target = Mathf.MoveTowards(e.current, end, Math.Abs(e.animationSpeed) * deltaTime);
            if (e.current == end)
            {
                e.animating = false;
                e.commited = end;
            }
        }
    }

    // STATES

    static float limit(Element e, float value)
    {
        if (e.repeatMode == RepeatMode.Repeat) return e.min + Mathf.Repeat(value - e.min, e.max - e.min);
        return Mathf.Clamp(value, e.min, e.max);
    }

    // Moves the state by an offset from where the last finished move left it; commit finishes the move.
    // Returns how far the state moved.
    public static float stateOffset(Element e, float offset, bool commit = true)
    {
        float before = e.current;
        e.target = e.current = limit(e, e.commited + offset);
        if (commit) e.commited = e.target;
        return e.current - before;
    }

    public static void stateSet(Element e, float value, bool commit = true)
    {
        e.target = e.current = limit(e, value);
        if (commit) e.commited = e.target;
    }

    // Moves the state a step (speed per second) towards a value; true once it is there.
    public static bool stateTowards(Element e, float value, float speed, bool commit = true, bool playSound = true)
    {
        float before = e.current;
        e.target = e.current = Mathf.MoveTowards(e.current, value, speed * LevelTime.deltaTime);
        if (commit) e.commited = e.current;
        if (playSound && before != e.current && e.soundSlide != null) AudioPlayer.play(e.soundSlide);
        return e.current == value;
    }

    // Sets the range that the state moves in.
    public static void boundsSet(Element e, float min = 0, float max = 1)
    {
        e.min = min;
        e.max = max;
    }

    public static bool closeEnough(float a, float b, float epsilon = 0.01f)
    {
        return Math.Abs(a - b) <= epsilon;
    }

    // The turn of the pointer around the element on screen in this frame, in turns times direction;
    // dragAmp is how many twentieths of a turn make one whole turn of the state. With apply, the
    // element's own state follows the whole turn since the press, committed when the press ends.
    public static float dragRotate(InteractionEventType type, Element e, bool apply, float direction = 1, float dragAmp = 20)
    {
        if (type != InteractionEventType.Down && type != InteractionEventType.DragBegin && type != InteractionEventType.Drag && type != InteractionEventType.DragEnd) return 0;
        Vector2 center = Camera.main.WorldToScreenPoint(e.gameObject.transform.position);
        var path = CameraControls.pointerPath;
        float turn = 0, angle = 0;
        for (int i = 1; i < path.Count; i++)
        {
            Vector2 a = path[i - 1] - center, b = path[i] - center;
            angle = a.magnitude < 1 || b.magnitude < 1 ? 0 : (float)Math.Atan2(a.x * b.y - a.y * b.x, a.x * b.x + a.y * b.y) * Mathf.Rad2Deg;
            turn += angle;
        }
        float scale = direction / 360f * dragAmp / 20f;
        if (apply) stateOffset(e, turn * scale, type == InteractionEventType.DragEnd);
        return angle * scale;
    }

    // HOTSPOTS

    // n + 1 hotspots spread evenly from 0 to 1.
    public static Hotspot[] regularHotspots(int n)
    {
        var hotspots = new Hotspot[n + 1];
        for (int i = 0; i <= n; i++) hotspots[i] = new Hotspot((float)i / n);
        return hotspots;
    }

    public static int pickHotspotIndex(Element e, Hotspot[] hotspots)
    {
        int best = 0;
        for (int i = 1; i < hotspots.Length; i++)
            if (Math.Abs(hotspots[i].position - e.current) < Math.Abs(hotspots[best].position - e.current)) best = i;
        return best;
    }

    // The hotspot nearest to the element's state.
    public static Hotspot pickHotspot(Element e, Hotspot[] hotspots)
    {
        return hotspots[pickHotspotIndex(e, hotspots)];
    }

    // The hotspot that the element rests on, or -1 while it is between them.
    public static int selectedHotspot(Element e, Hotspot[] hotspots)
    {
        for (int i = 0; i < hotspots.Length; i++)
            if (closeEnough(hotspots[i].position, e.current, 0.001f)) return i;
        return -1;
    }

    public static void moveTowardsHotspot(Element e, Hotspot hotspot, float delta)
    {
        float value = Mathf.MoveTowards(e.current, hotspot.position, delta);
        e.target = e.current = e.repeatMode == RepeatMode.Repeat ? limit(e, value) : value;
        e.commited = e.current;
    }

    public static void currentToHotspot(Element e, Hotspot hotspot)
    {
        e.target = e.current = e.commited = e.repeatMode == RepeatMode.Repeat ? limit(e, hotspot.position) : hotspot.position;
    }

    public static void showActionCamera(Element cam, float duration = 2, float delay = 0, float blend = 0.5f)
    {
        CameraControls.showActionCamera(cam, duration, delay, blend);
    }

    // TIMERS (a timer holds the time it was started at, or -1 while it is not running)

    // Starts the timer unless it is running already: a running timer keeps its start.
    public static void stampTimer(ref float timer)
    {
        if (timer < 0) timer = LevelTime.time;
    }

    // True once the timer has run for the duration; then it stops. The third argument, which some
    // levels pass, changes nothing: no level wants a timer that fires on every frame.
    public static bool waitForTimer(ref float timer, float duration = 1, bool _ = false)
    {
        if (timer < 0 || LevelTime.time - timer < duration) return false;
        timer = -1;
        return true;
    }

    // TUTORIAL HINTS

    // Shows a hint at a place in the world, sliding by a screen offset again and again, at an alpha.
    public static void animateTutorialObject(Image image, Vector3 position, Vector2 slide, float alpha)
    {
        float t = Mathf.Repeat(LevelTime.time, 1);
        image.transform.position = Camera.main.WorldToScreenPoint(position) + (Vector3)(slide * t * 20);
        image.color = new Color(1, 1, 1, alpha);
    }

    // Shows a hint at a place in the world, pulsing in size, at an alpha.
    public static void animateTutorialObjectScale(Image image, Vector3 position, float alpha)
    {
        image.transform.position = Camera.main.WorldToScreenPoint(position);
        image.transform.localScale = Vector3.one * (1 + 0.1f * Mathf.Sin(LevelTime.time * 6));
        image.color = new Color(1, 1, 1, alpha);
    }
}
