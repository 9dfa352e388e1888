/*
 * Spins this object about its local forward axis at 90 degrees per second.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon {
  internal class ParticleRotate : MonoBehaviour {
    private void Awake() {
    }

    private void Update() {
      transform.Rotate(Vector3.forward * Time.deltaTime * 90f);
    }
  }
}
