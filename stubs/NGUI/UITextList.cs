// Stand-in for NGUI's UITextList: a label showing the last paragraphs added, one a line.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
    public UILabel textLabel;

    /// <summary>How many paragraphs are kept.</summary>
    public int paragraphHistory = 100;

    readonly List<string> _paragraphs = new List<string>();

    void Awake()
    {
        if (textLabel == null)
        {
            textLabel = GetComponentInChildren<UILabel>();
        }
    }

    public void Add(string text)
    {
        _paragraphs.Add(text);
        while (_paragraphs.Count > paragraphHistory && _paragraphs.Count > 0)
        {
            _paragraphs.RemoveAt(0);
        }
        Show();
    }

    public void Clear()
    {
        _paragraphs.Clear();
        Show();
    }

    void Show()
    {
        if (textLabel != null)
        {
            textLabel.text = string.Join("\n", _paragraphs);
        }
    }
}
