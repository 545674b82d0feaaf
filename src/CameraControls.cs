using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

// The player's side of a level: the registered elements, the stack of cameras the player has gone
// through (going back pops it), the pointer's drag, the inventory, notes and the end of the level.
public static class CameraControls
{
    public class EscapeCamera
    {
        public Element reference;
        public Element[] via;
        public float speed;
    }

    public class InventoryItem
    {
        public int itemId;
        public Element sceneItem;
    }

    public static List<EscapeCamera> cameraStack = new List<EscapeCamera>();
    public static int cameraStackLockIndex;
    public static FirstCameraMode firstCameraMode;

    // Pointer movement, in units of a quarter of the screen's height, from where the press began
    // (difference) and since the last frame (differenceFrame); dragging down or left is positive.
    public static Vector2 difference;
    public static Vector2 differenceFrame;
    public static Vector2 pointerPosition;
    public static Vector2 pointerPreviousPosition;
    public static List<Vector2> pointerPath = new List<Vector2>();  // the pointer's position in each frame of the press
    public static float cameraDistanceThreshold = 100;  // pixels the pointer moves before a drag begins
    public static Vector2 lookOffset;                   // degrees the player has looked away from the camera's centre

    public static InventoryItem[] inventory = new InventoryItem[0];
    public static int selectedItemIndex = -1;
    public static List<Element> notes = new List<Element>();

    public static Element actionCamera;
    public static float actionCameraStart;
    public static float actionCameraEnd;
    public static float shake;
    public static float faraway3endingOverlay;
    public static Element finishCamera;
    public static bool finished;

    public static readonly Dictionary<string, Element> elements = new Dictionary<string, Element>();
    static readonly Dictionary<GameObject, Element> elementsByObject = new Dictionary<GameObject, Element>();

    // Empties everything that belongs to the last level.
    public static void reset()
    {
        elements.Clear();
        elementsByObject.Clear();
        cameraStack.Clear();
        cameraStackLockIndex = 0;
        inventory = new InventoryItem[0];
        selectedItemIndex = -1;
        notes.Clear();
        actionCamera = null;
        shake = 0;
        finishCamera = null;
        finished = false;
        lookOffset = difference = differenceFrame = Vector2.zero;
    }

    // Registers the scene object at a dotted path ("parent.child"); the same path gives the same element.
    public static Element registerElement(string path)
    {
        Element e;
        if (elements.TryGetValue(path, out e)) return e;
        int dot = path.LastIndexOf('.');
        e = new Element
        {
            name = path.Substring(dot + 1),
            path = path,
            gameObject = GameObject.Find(path.Replace('.', '/')),
        };
        if (dot >= 0) elements.TryGetValue(path.Substring(0, dot), out e.parent);
        e.originalLocalScale = e.gameObject.transform.localScale;
        elements[path] = e;
        elementsByObject[e.gameObject] = e;
        return e;
    }

    // The registered element that a scene object belongs to: itself or its nearest registered parent.
    public static Element findElement(Transform t)
    {
        for (; t != null; t = t.parent)
        {
            Element e;
            if (elementsByObject.TryGetValue(t.gameObject, out e)) return e;
        }
        return null;
    }

    public static Element getCurrentCamera()
    {
        return cameraStack.Count == 0 ? null : cameraStack[cameraStack.Count - 1].reference;
    }

    // Goes to a camera (through the via cameras, at a speed), which the player can go back from. The
    // view starts turned by lookAngle degrees, when one is given.
    public static void pushCamera(Element cam, Element[] via = null, float snapSpeed = 1, bool recenter = true, bool movementSound = true, float lookAngle = float.NaN)
    {
        pushCamera(cam, via, snapSpeed, recenter, movementSound, false, lookAngle);
    }

    // With limitStack, the player cannot go back from the new camera.
    public static void pushCamera(Element cam, Element[] via, float speed, bool recenter, bool movementSound, bool limitStack, float lookAngle = float.NaN)
    {
        if (cam == getCurrentCamera()) return;
        playMovementSound(getCurrentCamera(), cam, movementSound);
        cameraStack.Add(new EscapeCamera { reference = cam, via = via, speed = speed });
        if (recenter) lookOffset = Vector2.zero;
        if (!float.IsNaN(lookAngle)) lookOffset = new Vector2(lookAngle, 0);
        if (limitStack) limitCameraStackFromHere();
    }

    public static void replaceCamera(Element cam, Element[] via = null, float speed = 1, bool recenter = true, bool movementSound = true)
    {
        if (cameraStack.Count == 0) { pushCamera(cam, via, speed, recenter, movementSound); return; }
        playMovementSound(getCurrentCamera(), cam, movementSound);
        cameraStack[cameraStack.Count - 1] = new EscapeCamera { reference = cam, via = via, speed = speed };
        if (recenter) lookOffset = Vector2.zero;
    }

    // Goes back one camera, but not below the first one nor below a locked place in the stack.
    public static void popCamera()
    {
        if (cameraStack.Count <= 1 || cameraStack.Count - 1 <= cameraStackLockIndex) return;
        var from = getCurrentCamera();
        cameraStack.RemoveAt(cameraStack.Count - 1);
        playMovementSound(getCurrentCamera(), from, true);
        lookOffset = Vector2.zero;
    }

    public static void limitCameraStackFromHere()
    {
        cameraStackLockIndex = cameraStack.Count - 1;
    }

    public static void unlockCameraStackLimit()
    {
        cameraStackLockIndex = 0;
    }

    // A tap recentres the view when the player has looked away from the camera's centre.
    public static bool canBeRecentered()
    {
        return lookOffset != Vector2.zero;
    }

    static void playMovementSound(Element from, Element to, bool play)
    {
        if (!play) return;
        var pair = LevelBase.movementSounds.FirstOrDefault(p => p.to == to && (p.from == from || p.from == null))
                ?? LevelBase.movementSounds.FirstOrDefault(p => p.from == to && p.to == from);
        if (pair != null) AudioPlayer.play(pair.sound);
    }

    // Shows a camera for a while (after a delay) to let the player see what an action did.
    public static void showActionCamera(Element cam, float duration = 2, float delay = 0, float blend = 0.5f)
    {
        actionCamera = cam;
        actionCameraStart = LevelTime.time + delay;
        actionCameraEnd = actionCameraStart + duration + blend * 2;
    }

    public static bool showingActionCamera()
    {
        return actionCamera != null && LevelTime.time >= actionCameraStart && LevelTime.time < actionCameraEnd;
    }

    public static void shakeCamera(float amount = 1)
    {
        shake = amount;
    }

    public static void stopShake()
    {
        shake = 0;
    }

    // The level is done: the camera goes through the portal and the next level follows.
    public static void finishLevel(Element cam)
    {
        if (cam != null) pushCamera(cam);
        finishCamera = cam;
        finished = true;
    }

    public static void takeNote(Element note)
    {
        if (notes.Contains(note)) return;
        notes.Add(note);
        note.visible = false;
    }

    // Takes one of the level's items (initItems) into its slot of the inventory.
    // False when the item is in the inventory already.
    public static bool takeItem<T>(T item, bool select = false, bool storeItemSound = true) where T : struct, Enum
    {
        return takeItem(Convert.ToInt32(item), select, storeItemSound);
    }

    public static bool takeItem(int itemId, bool select = false, bool storeItemSound = true)
    {
        var sceneItem = LevelBase.items[itemId];
        if (itemId < inventory.Length && inventory[itemId] != null) return false;
        storeItem(sceneItem, itemId);
        if (select) selectedItemIndex = itemId;
        if (storeItemSound && sceneItem.soundGrab != null) AudioPlayer.play(sceneItem.soundGrab);
        return true;
    }

    // Takes a scene element into an inventory slot; false when it is not there to be taken. The element
    // leaves the scene; a level shows it again where the item is put back.
    public static bool takeItem(Element item, int itemId = 0, bool placeAfterStored = false, bool storeItemSound = true)
    {
        if (item == null || !item.visible) return false;
        if (itemId >= inventory.Length) Array.Resize(ref inventory, itemId + 1);
        if (inventory[itemId] != null && inventory[itemId].sceneItem == item) return false;
        storeItem(item, itemId);
        if (storeItemSound && item.soundGrab != null) AudioPlayer.play(item.soundGrab);
        return true;
    }

    static void storeItem(Element sceneItem, int itemId)
    {
        if (itemId >= inventory.Length) Array.Resize(ref inventory, itemId + 1);
        inventory[itemId] = new InventoryItem { itemId = itemId, sceneItem = sceneItem };
        if (sceneItem != null) sceneItem.visible = false;
    }

    // The selected item has been used: it leaves the inventory.
    public static void removeUsedItem()
    {
        if (selectedItemIndex >= 0 && selectedItemIndex < inventory.Length) inventory[selectedItemIndex] = null;
        selectedItemIndex = -1;
    }

    public static void setElementAxis(Element e, Vector3 axis, RepeatMode repeatMode = RepeatMode.Clamp, float min = 0, float max = 1)
    {
        e.axis = axis;
        e.repeatMode = repeatMode;
        if (!float.IsNaN(min)) e.min = min;
        if (!float.IsNaN(max)) e.max = max;
    }

    // Lasers (elements with a laserMaxLength) find again what their beam hits first.
    public static void invalidateLaserCache()
    {
        foreach (var laser in elements.Values.Where(e => e.laserMaxLength > 0))
        {
            var t = laser.gameObject.transform;
            laser.laserHit = Physics.RaycastAll(new Ray(t.position, t.forward), laser.laserMaxLength)
                .Select(h => findElement(h.transform))
                .FirstOrDefault(e => e != null && e != laser && e.parent != laser);
        }
    }

    public static void writeElement(BinaryWriter writer, Element e)
    {
        writer.Write(e == null ? "" : e.path);
    }

    public static Element readElement(BinaryReader reader)
    {
        Element e;
        return elements.TryGetValue(reader.ReadString(), out e) ? e : null;
    }
}
