// Named by the scene tables' `using static` lines; nothing in them is called.
public static class AudioControls
{
}
