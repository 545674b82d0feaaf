using UnityEngine;

// The game's wrapper of a scene object that a level registers: its state on a range (current, the
// value that is shown; target, where a drag wants it; commited, where the last finished move left
// it), whether the player may use it and sees it, what the pointer does on it, its camera settings
// when it is a camera, and its sounds.
public class Element
{
    public string name;
    public string path;
    public GameObject gameObject;
    public Element parent;

    public bool usable = true;
    public bool focused;  // the pointer is pressed on it or on one of its registered children
    public bool hit;      // the pointer is pressed on this very element
    public bool dragPriority;

    public float current;
    public float target;
    public float commited;
    public float min = 0;
    public float max = 1;
    public RepeatMode repeatMode = RepeatMode.Clamp;
    public Vector3 axis;

    // A stamp is a move of the state to one end of its range that happens once.
    public bool stamped;
    public bool animating;
    public float animationSpeed;
    public float animationDelay;
    public float animateMaterialTo;
    public float direction;  // the speed of the last stamp, whose sign the next stamp may turn

    public CameraType cameraType = CameraType.LookX50;
    public Element cameraCrane;
    public float cameraMinX, cameraMaxX, cameraMinY, cameraMaxY;

    public Sound soundActivate;
    public Sound soundCustom;
    public Sound soundGrab;
    public Sound soundLoop;
    public Sound soundSlide;
    public int soundSkipPlays;  // how many of the next activations play no sound

    public Element laserHit;
    public float laserMaxLength;
    public bool invalidateLaser;  // a laser target: the lasers find their hits again every frame
    public Vector3 originalLocalScale;

    public bool visible
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    // One element may stand where a list of them is taken (a camera's ways through other cameras).
    public static implicit operator Element[](Element e)
    {
        return e == null ? null : new[] { e };
    }

    public override string ToString()
    {
        return path;
    }
}
