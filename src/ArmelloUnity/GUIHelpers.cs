/*
 * Immediate-mode GUI helpers that draw labels sized to their own text with the skin's "Label"
 * style, so like any GUI.Label call they belong in an OnGUI pass. ListStrings stacks several such
 * labels vertically inside a clipping group.
 */
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public static class GUIHelpers
	{
        public static void DrawLabel(string label)
        {
            DrawLabel(label, Vector2.zero);
        }

	    public static void DrawLabel(string label, Vector2 offset)
	    {
            var style = GUI.skin.GetStyle("Label");
            var size = style.CalcSize(new GUIContent(label));
            // The style's margins are added so the rect is not cut to the bare text size.
            size += new Vector2(style.margin.horizontal, style.margin.vertical);
			GUI.Label(new Rect(offset.x, offset.y, size.x, size.y), label);
	    }

        public static void ListStrings(int startXOffset, int startYOffset, List<string> strings)
        {
            // The group is a fixed 400 pixels wide and allows 20 pixels per string; content wider
            // or taller than that is clipped by the group.
            int height = 20 * strings.Count;
            GUI.BeginGroup(new Rect(startXOffset, startYOffset, 400, height));

            var yOffset = 0;
            var style = GUI.skin.GetStyle("Label");
            foreach(var s in strings)
            {
                var size = style.CalcSize(new GUIContent(s));
                size += new Vector2(style.margin.horizontal, 0);
                GUI.Label(new Rect(0, yOffset, size.x, size.y), s);
                // Each next line starts below the previous label's measured height, truncated to
                // an int, not at a fixed 20-pixel step.
                yOffset += (int)size.y;
            }

            GUI.EndGroup();
        }
	}
}
