using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Orders selection items by Order, then top to bottom and left to right on screen. Only an
    /// item compared with itself is equal, so UIControllerSelection.AddItem skips an item it
    /// already holds and keeps every other one.
    /// </summary>
    public class UIControllerSelectionItemComparer : IComparer<UIControllerSelectionItem>
    {
        public int Compare(UIControllerSelectionItem x, UIControllerSelectionItem y)
        {
            if (ReferenceEquals(x, y))
            {
                return 0;
            }

            int result = x.Order.CompareTo(y.Order);
            if (result != 0)
            {
                return result;
            }

            // Higher on screen comes first.
            result = y.transform.position.y.CompareTo(x.transform.position.y);
            if (result != 0)
            {
                return result;
            }

            result = x.transform.position.x.CompareTo(y.transform.position.x);
            if (result != 0)
            {
                return result;
            }

            return x.GetInstanceID().CompareTo(y.GetInstanceID());
        }
    }
}
