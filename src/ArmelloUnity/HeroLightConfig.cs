/*
 * Holds a hero's day, night and corrupted template lights and the corrupted fade time in seconds.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class HeroLightConfig : MonoBehaviour
    {
        public Light DayLight;
        public Light NightLight;
        public Light CorruptedLight;
        public float CorruptedLerpTime = 0.1f;
    }
}
