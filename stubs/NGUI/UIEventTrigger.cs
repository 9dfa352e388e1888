// Stand-in for NGUI's UIEventTrigger: runs event lists when its object is clicked or hovered.
using System.Collections.Generic;
using UnityEngine;

public class UIEventTrigger : MonoBehaviour
{
    /// <summary>The trigger whose lists are running, else null.</summary>
    public static UIEventTrigger current;

    public List<EventDelegate> onClick = new List<EventDelegate>();
    public List<EventDelegate> onHoverOver = new List<EventDelegate>();
    public List<EventDelegate> onHoverOut = new List<EventDelegate>();

    void OnClick()
    {
        Run(onClick);
    }

    void OnHover(bool isOver)
    {
        Run(isOver ? onHoverOver : onHoverOut);
    }

    void Run(List<EventDelegate> list)
    {
        UIEventTrigger previous = current;
        current = this;
        try
        {
            EventDelegate.Execute(list);
        }
        finally
        {
            current = previous;
        }
    }
}
