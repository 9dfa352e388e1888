/*
 * Plays the assigned particle system when the component starts.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
  public class TestParticles : MonoBehaviour
  {
    public ParticleSystem p;

    void Start()
    {
      p.Play();
    }

    void Update()
    {
    }
  }
}
