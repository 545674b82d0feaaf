/*
 * Writes a Vector3 as three floats and a Quaternion as four, in x, y, z (then w) order, and reads
 * them back in that same order, so each read must meet the values exactly where its matching write
 * put them.
 */
using System.IO;
using UnityEngine;

// Saving and loading of Unity values.
public static class UnityUtils
{
    public static void writeVector3(BinaryWriter writer, Vector3 v)
    {
        writer.Write(v.x);
        writer.Write(v.y);
        writer.Write(v.z);
    }

    public static Vector3 readVector3(BinaryReader reader)
    {
        return new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
    }

    public static void writeQuaternion(BinaryWriter writer, Quaternion q)
    {
        writer.Write(q.x);
        writer.Write(q.y);
        writer.Write(q.z);
        writer.Write(q.w);
    }

    public static Quaternion readQuaternion(BinaryReader reader)
    {
        return new Quaternion(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
    }
}
