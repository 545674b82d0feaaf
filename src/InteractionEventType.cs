// The input events that the game sends to a level's processEvent.
public enum InteractionEventType
{
    None,
    Down,      // every frame while the pointer is held
    DragBegin, // once, when the held pointer has moved past the threshold
    Drag,      // every frame of a drag
    DragEnd,   // on release after a drag
    Up,        // on every release
    Click,     // on a release without a drag
    Update,    // every frame
    Look
}
