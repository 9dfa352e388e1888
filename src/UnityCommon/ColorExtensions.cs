using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Colour helpers for the Color32 type.
    /// </summary>
    public static class ColorExtensions
    {
        public static UInt32 ToUInt32(this Color32 color)
        {
            // Packs the channels as ARGB, e.g. a=255, r=1, g=2, b=3 gives 0xFF010203.
            return (UInt32)((color.a << 24) | (color.r << 16) | (color.g << 8) | color.b);
        }
    }
}
