using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Extension helpers for menus built from NGUI widgets.
    /// </summary>
    public static class GameObjectExtensions
    {
        /// <summary>
        /// Makes the menu's widgets visible again. The object stays active either way, so its
        /// scripts keep running while it is hidden.
        /// </summary>
        public static void ShowMenu(this GameObject menu)
        {
            SetWidgetsEnabled(menu, true);
        }

        public static void HideMenu(this GameObject menu)
        {
            SetWidgetsEnabled(menu, false);
        }

        private static void SetWidgetsEnabled(GameObject menu, bool enabled)
        {
            foreach (UIWidget widget in menu.GetComponentsInChildren<UIWidget>(true))
            {
                widget.enabled = enabled;
            }
        }
    }
}
