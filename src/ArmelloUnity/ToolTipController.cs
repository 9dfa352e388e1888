using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The world tooltip of a creature or tile: shown while the mouse is over the object, or when
    /// the owner shows it for a controller selection, and only while this component is enabled.
    /// </summary>
    public class ToolTipController : MonoBehaviour
    {
        public GameObject ToolTip;

        public bool IsShown { get; private set; }

        void Awake()
        {
            ToolTip.SetActive(false);
        }

        void OnDisable()
        {
            Hide();
        }

        /// <summary>
        /// NGUI hover message.
        /// </summary>
        void OnHover(bool isOver)
        {
            if (isOver)
            {
                Show();
            }
            else
            {
                Hide();
            }
        }

        public void Show()
        {
            if (!enabled || IsShown)
            {
                return;
            }
            IsShown = true;
            ToolTip.SetActive(true);
        }

        public void Hide()
        {
            if (!IsShown)
            {
                return;
            }
            IsShown = false;
            ToolTip.SetActive(false);
        }
    }
}
