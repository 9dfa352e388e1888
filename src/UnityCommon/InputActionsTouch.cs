/*
 * Touch input action set that adds nothing beyond InputActionsBase.
 */
using UnityEngine;


namespace RaldeRa.UnityCommon
{
    public class InputActionsTouch : InputActionsBase
    {
        public InputActionsTouch() { }
    }
}
