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

        /// <summary>
        /// The colour as six hex digits, RRGGBB, the form NGUI's colour markup reads.
        /// </summary>
        public static string ToHexStringRGB(this Color color)
        {
            Color32 color32 = color;
            return string.Format("{0:X2}{1:X2}{2:X2}", color32.r, color32.g, color32.b);
        }
    }
}
