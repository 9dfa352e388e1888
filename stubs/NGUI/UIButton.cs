// Stand-in for NGUI's UIButton: a clickable control. A click (the OnClick message) runs onClick while
// the button is enabled; the sprite of the button's UISprite follows its state.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : UIButtonColor
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    [SerializeField] protected string mNormalSprite;
    [SerializeField] protected string mHoverSprite;
    [SerializeField] protected string mPressedSprite;
    [SerializeField] protected string mDisabledSprite;

    public string normalSprite
    {
        get { return mNormalSprite; }
        set { mNormalSprite = value; }
    }

    public string hoverSprite
    {
        get { return mHoverSprite; }
        set { mHoverSprite = value; }
    }

    public string pressedSprite
    {
        get { return mPressedSprite; }
        set { mPressedSprite = value; }
    }

    /// <summary>
    /// Whether the button takes clicks: the behaviour is enabled and its collider, if it has one, too.
    /// Setting it switches the collider (or, without one, the behaviour) and shows the matching state.
    /// </summary>
    public bool isEnabled
    {
        get
        {
            if (!enabled)
            {
                return false;
            }
            Collider col = GetComponent<Collider>();
            return col == null || col.enabled;
        }
        set
        {
            Collider col = GetComponent<Collider>();
            if (col != null)
            {
                col.enabled = value;
            }
            else
            {
                enabled = value;
            }
            SetState(value ? State.Normal : State.Disabled, false);
        }
    }

    public override void SetState(State state, bool instant)
    {
        base.SetState(state, instant);
        switch (state)
        {
            case State.Normal: ShowSprite(mNormalSprite); break;
            case State.Hover: ShowSprite(mHoverSprite); break;
            case State.Pressed: ShowSprite(mPressedSprite); break;
            case State.Disabled: ShowSprite(mDisabledSprite); break;
        }
    }

    void ShowSprite(string sprite)
    {
        UISprite target = GetComponent<UISprite>();
        if (target != null && !string.IsNullOrEmpty(sprite))
        {
            target.spriteName = sprite;
        }
    }

    void OnClick()
    {
        if (isEnabled)
        {
            EventDelegate.Execute(onClick);
        }
    }
}
