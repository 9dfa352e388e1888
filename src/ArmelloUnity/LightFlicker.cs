using UnityEngine;

namespace RaldeRa.ArmelloUnity {
  public class LightFlicker : MonoBehaviour {
    public LightFlicker() {
    }

    // Use this for initialization
    private void Start() {
    }

    // Update is called once per frame
    private void Update() {
      // Random.value lies in [0,1], so the light toggles on about one frame in ten, which ties the
      // rate to frame rate.
      if (Random.value > 0.9) {
        if (GetComponent<Light>().enabled) {
          GetComponent<Light>().enabled = false;
        } else {
          GetComponent<Light>().enabled = true;
        }
      }
    }
  }
}
