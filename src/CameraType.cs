// How the player may look around from a camera element.
public enum CameraType
{
    LookX50,
    LookX80,
    LookX100,
    LookX150,
    LookX200,
    LookX250,
    LookX360,
    PanLookX100,
    RotX1,
    LookAlign,
    LookCraneFree,
    LookCraneFree2,
    LookCraneHorizontal,
    LookLeftST,
    LookRightST,
    LookMagnet,
    LookMagnetZoom
}
