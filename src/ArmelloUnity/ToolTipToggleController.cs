using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Opens and closes an element's tooltip by clicking the element, for input without hover.
    /// Screens that show their tooltips another way disable it; disabling also closes the tooltip.
    /// </summary>
    public class ToolTipToggleController : MonoBehaviour
    {
        public GameObject ToolTip;

        void Awake()
        {
            ToolTip.SetActive(false);
        }

        void OnDisable()
        {
            ToolTip.SetActive(false);
        }

        /// <summary>
        /// NGUI click message.
        /// </summary>
        void OnClick()
        {
            if (enabled)
            {
                ToolTip.SetActive(!ToolTip.activeSelf);
            }
        }
    }
}
