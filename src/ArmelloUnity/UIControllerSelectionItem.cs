using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One item a controller selection can move to. In Advanced mode the selection follows the
    /// item's Top/Bottom/Left/Right neighbours; otherwise it walks the items in Order. An item that
    /// nobody has added to a selection joins the UIControllerSelection above it: on the selection's
    /// Awake when it is already there, else on its own Start.
    /// </summary>
    public class UIControllerSelectionItem : MonoBehaviour
    {
        public UIControllerSelectionItem Top;
        public UIControllerSelectionItem Bottom;
        public UIControllerSelectionItem Left;
        public UIControllerSelectionItem Right;

        /// <summary>
        /// Sort key within the selection; items of equal Order go top to bottom, then left to
        /// right.
        /// </summary>
        public int Order;
        public bool StartsActive;

        public UIControllerSelection Selection { get; set; }

        /// <summary>
        /// World position the controller cursor moves to: the centre of the item's widget, or the
        /// item itself when it has none.
        /// </summary>
        public Vector3 MovePosition
        {
            get
            {
                UIWidget widget = GetComponent<UIWidget>();
                return widget != null ? widget.worldCenter : transform.position;
            }
        }

        void Start()
        {
            if (Selection == null)
            {
                UIControllerSelection selection = GetComponentInParent<UIControllerSelection>();
                if (selection != null)
                {
                    selection.AddItem(this);
                }
            }
        }
    }
}
