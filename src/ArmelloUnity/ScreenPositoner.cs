using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
  /// <summary>
  /// On Awake, places the object so its mesh bounds' corner sits at the screen's top-left plus
  /// padding.
  /// </summary>
  public class ScreenPositoner : MonoBehaviour
  {
    public Camera cam;
    public Vector2 padding = Vector2.zero;

    // Use this for initialization
    void Awake ()  
    {
      if(cam == null)
      {
        cam = Camera.main;
      }

      //works only when the cards have a mesh filter
      Bounds bounds = new Bounds();
      foreach (MeshFilter mf in GetComponentsInChildren<MeshFilter>())
      {
        bounds.Encapsulate(mf.sharedMesh.bounds);
      }
      bounds.Expand(transform.localScale);

      print("Bounds: "+bounds);

      // Determine the top left of the screen
      Vector2 topLeftScreen = new Vector2(0, Screen.height) + padding;
      // transform.position.y is used as the depth from the camera, which only fits a camera
      // looking along the world Y axis.
      Vector3 topLeftWorld = cam.ScreenToWorldPoint(new Vector3(topLeftScreen.x, topLeftScreen.y,transform.position.y));

      print("Top Left: "+topLeftWorld);

      // Set the position of the object such that its top left is in the top left of the screen
      transform.position = topLeftWorld + new Vector3(bounds.extents.x, 0, bounds.extents.z);
    }
  }
}
