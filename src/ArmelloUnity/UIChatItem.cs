/*
 * One button in the chat menu. It passes hover changes and toggle presses on to UIChat and offers
 * helpers that UIChat uses to disable it during cooldown and to highlight it while its submenu is
 * open.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UIChatItem : MonoBehaviour
    {
        [HideInInspector]
        public PlayerId PlayerID;
        public ChatMessage ChatMessage;
        public UILabel Label;

        public UIToggle Toggle;
        UIButton _button;
        public Collider Collider
        {
            get;
            private set;
        }

        UISprite _background;
        UISprite _highlightedBackground;
        public Color EnabledLabelColor = Color.white;
        public Color DisabledLabelColor = Color.grey;

        void Awake()
        {
            // Needs UIToggle, UIButton and Collider on the same object and children named
            // Background and HighlightedBackground; if any is missing, Awake throws.
            Toggle = GetComponent<UIToggle>();
            _button = GetComponent<UIButton>();
            Collider = GetComponent<Collider>();
            _background = transform.FindChild("Background").GetComponent<UISprite>();
            _highlightedBackground = transform.FindChild("HighlightedBackground").GetComponent<UISprite>();

            EventDelegate.Set(Toggle.onChange, OnToggleChanged);
        }

        /// <summary>
        /// Reacts only when the toggle turns on. If UIChat reports it sent a message and closed,
        /// the toggle is switched back off so the next press registers as a change again.
        /// </summary>
        void OnToggleChanged()
        {
            if (Toggle.value)
            {
                if (UIChat.Instance.OnChatItemPressed(this))
                {
                    Toggle.value = false;
                    _background.spriteName = "chat_selectOFF";
                }
            }
        }

        void OnHover(bool isOver)
        {
            UIChat.Instance.OnChatItemHovered(this, isOver);
        }

        public void SetButtonInteractive(bool interactive)
        {
            Collider.enabled = interactive;
            if (interactive)
            {
                _button.SetState(UIButtonColor.State.Normal, false);
                Label.color = EnabledLabelColor;
            }
            else
            {
                _button.SetState(UIButtonColor.State.Disabled, false);
                Label.color = DisabledLabelColor;
            }
        }

        public void SetHighlighted(bool highlighted)
        {
            _highlightedBackground.gameObject.SetActive(highlighted);
        }
    }
}
