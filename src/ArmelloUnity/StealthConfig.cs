using System;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// How a creature's model fades while it is stealthed, and the sounds played as stealth
    /// starts and ends.
    /// </summary>
    [Serializable]
    public class StealthConfig
    {
        public float TweenAlpha = 0.5f;
        public float TweenDuration = 0.5f;
        public GoEaseType TweenType = GoEaseType.Linear;
        public FMODAudioEvent StealthAudioOn;
        public FMODAudioEvent StealthAudioOff;
    }
}
