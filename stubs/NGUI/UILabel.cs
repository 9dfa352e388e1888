// Stand-in for NGUI's UILabel: a widget holding a text. Nothing is drawn; sizes that depend on the
// printed text are measured as if every visible character were half the font size wide and every
// line font size plus spacing high, wrapping at the widget width. NGUI markup ([rrggbb], [-], [b],
// [url=...], ...) takes no room.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : UIWidget
{
    [SerializeField] protected string mText = "";
    [SerializeField] protected int mFontSize = 16;
    [SerializeField] protected int mSpacingY = 0;
    [SerializeField] protected NGUIText.Alignment mAlignment = NGUIText.Alignment.Left;

    public string text
    {
        get { return mText; }
        set { mText = value ?? ""; }
    }

    public int fontSize
    {
        get { return mFontSize; }
        set { mFontSize = value; }
    }

    public NGUIText.Alignment alignment
    {
        get { return mAlignment; }
        set { mAlignment = value; }
    }

    /// <summary>Space between lines in pixels.</summary>
    public int effectiveSpacingY { get { return mSpacingY; } }

    /// <summary>Size the current text takes when printed.</summary>
    public Vector2 printedSize
    {
        get
        {
            List<List<int>> lines = LayOut(mText);
            int longest = 0;
            foreach (List<int> line in lines)
            {
                longest = Mathf.Max(longest, line.Count);
            }
            float heightOfLines = lines.Count * LineHeight - (lines.Count > 0 ? mSpacingY : 0);
            return new Vector2(longest * CharWidth, heightOfLines);
        }
    }

    /// <summary>How many characters of text, from its start, fit in this label's rectangle.</summary>
    public int CalculateCharacterCountToFit(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return 0;
        }
        List<List<int>> lines = LayOut(text);
        int fittingLines = Mathf.Max(0, (int)((height + mSpacingY) / LineHeight));
        if (lines.Count <= fittingLines)
        {
            return text.Length;
        }
        // Everything before the first character of the first line that no longer fits.
        for (int i = fittingLines; i < lines.Count; ++i)
        {
            if (lines[i].Count > 0)
            {
                return lines[i][0];
            }
        }
        return text.Length;
    }

    /// <summary>The url of the [url=...] link printed at that world position, or null.</summary>
    public string GetUrlAtPosition(Vector3 worldPos)
    {
        Vector3 local = transform.InverseTransformPoint(worldPos);
        Vector3[] corners = localCorners;
        int lineIndex = Mathf.FloorToInt((corners[1].y - local.y) / LineHeight);
        int column = Mathf.FloorToInt((local.x - corners[0].x) / CharWidth);
        List<List<int>> lines = LayOut(mText);
        if (lineIndex < 0 || lineIndex >= lines.Count || column < 0 || column >= lines[lineIndex].Count)
        {
            return null;
        }
        int index = lines[lineIndex][column];
        int open = mText.LastIndexOf("[url=", index, System.StringComparison.Ordinal);
        if (open < 0)
        {
            return null;
        }
        int close = mText.LastIndexOf("[/url]", index, System.StringComparison.Ordinal);
        if (close > open)
        {
            return null;
        }
        int end = mText.IndexOf(']', open);
        return end < 0 ? null : mText.Substring(open + 5, end - open - 5);
    }

    float CharWidth { get { return mFontSize * 0.5f; } }

    float LineHeight { get { return mFontSize + mSpacingY; } }

    /// <summary>The indices into text of the visible characters, line by line.</summary>
    List<List<int>> LayOut(string text)
    {
        var lines = new List<List<int>>();
        var line = new List<int>();
        lines.Add(line);
        int perLine = Mathf.Max(1, (int)(width / CharWidth));
        for (int i = 0; i < text.Length; ++i)
        {
            char c = text[i];
            if (c == '[')
            {
                int tagLength = MarkupLength(text, i);
                if (tagLength > 0)
                {
                    i += tagLength - 1;
                    continue;
                }
            }
            if (c == '\n')
            {
                line = new List<int>();
                lines.Add(line);
                continue;
            }
            if (line.Count >= perLine)
            {
                line = new List<int>();
                lines.Add(line);
            }
            line.Add(i);
        }
        return lines;
    }

    static readonly string[] Tags = { "-", "b", "/b", "i", "/i", "u", "/u", "s", "/s", "sub", "/sub", "sup", "/sup", "c", "/c", "/url" };

    /// <summary>Length of the markup tag starting at index, or 0 when no tag starts there.</summary>
    static int MarkupLength(string text, int index)
    {
        int end = text.IndexOf(']', index);
        if (end < 0)
        {
            return 0;
        }
        string tag = text.Substring(index + 1, end - index - 1);
        bool isTag = System.Array.IndexOf(Tags, tag) >= 0 || tag.StartsWith("url=") || IsHexColour(tag);
        return isTag ? end - index + 1 : 0;
    }

    static bool IsHexColour(string tag)
    {
        if (tag.Length != 6 && tag.Length != 8)
        {
            return false;
        }
        foreach (char c in tag)
        {
            if (!System.Uri.IsHexDigit(c))
            {
                return false;
            }
        }
        return true;
    }
}
