using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A menu button with a text label. Id is free for the owning screen to tell the button's
    /// current role apart (e.g. Ready / Unready). A button that is not interactive takes no clicks
    /// and shows its label in DisabledLabelColor.
    /// </summary>
    [RequireComponent(typeof(UIButton))]
    public class UILabelButton : MonoBehaviour
    {
        public UILabel Label;
        public Color EnabledLabelColor = Color.white;
        public Color DisabledLabelColor = Color.grey;

        private bool _isInteractive = true;

        public int Id { get; set; }

        public bool IsInteractive
        {
            get { return _isInteractive; }
            set
            {
                _isInteractive = value;
                GetComponent<UIButton>().isEnabled = value;
                Label.color = value ? EnabledLabelColor : DisabledLabelColor;
            }
        }
    }
}
