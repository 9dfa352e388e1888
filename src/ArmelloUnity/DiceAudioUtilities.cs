/*
 * Maps each of the six BoxFace values to its unit direction in Unity's axes. The table is built
 * once in the static constructor and read through the GetNormal extension.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;

public enum BoxFace
{
    Top, Bottom, Front, Back, Left, Right,
}

namespace RaldeRa.ArmelloUnity
{
public static class BoxFaceExtension 
{
    private static System.Collections.Generic.Dictionary<BoxFace, Vector3> s_normals;

    static BoxFaceExtension() 
    {
        s_normals = new System.Collections.Generic.Dictionary<BoxFace, Vector3>
        {
            {BoxFace.Top,Vector3.up},
            {BoxFace.Bottom,Vector3.down},
            {BoxFace.Front,Vector3.forward},
            {BoxFace.Back,Vector3.back},
            {BoxFace.Left,Vector3.left},
            {BoxFace.Right,Vector3.right},
        };
    }

    public static Vector3 GetNormal(this BoxFace face) 
    {
        // Indexing throws KeyNotFoundException for a value outside the six listed faces, such as a
        // cast integer.
        return s_normals[face];
    }
}
}
