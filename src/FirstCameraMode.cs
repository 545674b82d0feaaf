// How the first camera of a level comes in.
public enum FirstCameraMode
{
    None,
    Spin180
}
