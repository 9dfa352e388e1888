// Stands in for Unity's engine API: the immediate-mode GUI (GUI, GUISkin, GUIStyle, GUIContent); labels are
// measured, nothing is drawn.
namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin { get; } = new GUISkin();

        public static void Label(Rect position, string text) { }
        /// <summary>
        /// Empty here; Unity's group offsets and clips the controls inside it until EndGroup.
        /// </summary>
        public static void BeginGroup(Rect position) { }
        public static void EndGroup() { }
    }

    public sealed class GUISkin : Object
    {
        private readonly GUIStyle _label = new GUIStyle { name = "Label" };

        public GUIStyle label { get { return _label; } }

        public GUIStyle GetStyle(string styleName)
        {
            // Any name gives the label style here; Unity looks the name up in the skin.
            return _label;
        }
    }

    public sealed class GUIStyle
    {
        public string name { get; set; }
        public RectOffset margin { get; set; } = new RectOffset(4, 4, 2, 2);
        public int fontSize { get; set; } = 12;

        /// <summary>A fixed-width font: 7 px per character, 16 px per line.</summary>
        public Vector2 CalcSize(GUIContent content)
        {
            string[] lines = (content.text ?? "").Split('\n');
            int longest = 0;
            foreach (var line in lines)
                longest = System.Math.Max(longest, line.Length);
            return new Vector2(longest * 7f, lines.Length * 16f);
        }
    }

    public sealed class RectOffset
    {
        public RectOffset(int left, int right, int top, int bottom)
        {
            this.left = left;
            this.right = right;
            this.top = top;
            this.bottom = bottom;
        }

        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
        public int horizontal { get { return left + right; } }
        public int vertical { get { return top + bottom; } }
    }

    public class GUIContent
    {
        public GUIContent(string text)
        {
            this.text = text;
        }

        public string text { get; set; }
    }
}
