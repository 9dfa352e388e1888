using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A page of the pause menu's game guide. The guide builds its page bodies from the page
    /// assets at run time, so a page needs nothing of its own here.
    /// </summary>
    public class GameGuidePageController : MonoBehaviour
    {
    }
}
