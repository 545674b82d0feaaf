// Where an inventory item is shown in front of the camera: position, rotation and scale.
public class ItemTransformOffset
{
    public float x, y, z, rotX, rotY, rotZ, scale;

    public ItemTransformOffset(float x, float y, float z, float rotX, float rotY, float rotZ, float scale)
    {
        this.x = x;
        this.y = y;
        this.z = z;
        this.rotX = rotX;
        this.rotY = rotY;
        this.rotZ = rotZ;
        this.scale = scale;
    }
}
