using RaldeRa.UnityCommon;
using UnityEngine;

/// <summary>
/// The project's copy of the retinaPro NGUI add-on: it keeps the UI atlases at the pixel density that suits the
/// screen. After a resolution change the options screens call refreshAll, one frame after the new screen size has
/// taken effect. This build carries no alternative atlas sets, so refreshing rebuilds the UI panels at the new
/// size with the atlases they have.
/// </summary>
public class retinaProAtlasController : MonoBehaviourSingleton<retinaProAtlasController>
{
    public void refreshAll()
    {
        foreach (UIPanel panel in FindObjectsOfType<UIPanel>())
        {
            panel.Refresh();
        }
    }
}
