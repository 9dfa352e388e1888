/*
 * Scales a Light's intensity so it shows only at night. The light's own intensity, read in Awake,
 * is multiplied by a caller-set factor and by a time-of-day factor that the night and day phase
 * messages set to 1 or 0. When NightOnly is false no messages are registered and the time-of-day
 * factor stays 1.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class DayNightLightController : MonoBehaviour, IIntensityController
    {
        public bool NightOnly = true;

        private MessageRegister _messageRegister = null;
        private float _initialIntensity = 0;

        private float _intensity = 1;
        private float _timeOfDayIntensity = 1;

        public Light Light { get; private set; }
        public float Intensity
        {
            get { return _intensity; }
            set
            {
                _intensity = Mathf.Clamp01(value);
                // Example: initial intensity 2 and Intensity 0.5 give 2 * 0.5 * 1 = 1 at night and
                // 0 by day.
                Light.intensity = _initialIntensity * _intensity * _timeOfDayIntensity;
            }
        }

        protected void Awake()
        {
            Light = GetComponent<Light>();
            _initialIntensity = Light.intensity;

            if (NightOnly)
            {
                _messageRegister = new MessageRegister();
                _messageRegister.Add<TurnManager.Message.NightPhaseStart>(OnNightStart);
                _messageRegister.Add<TurnManager.Message.DayPhaseStart>(OnDayStart);
                _timeOfDayIntensity = Game.Instance.TurnManager.CurrentPhase == PhaseType.Night ? 1.0f : 0.0f;
                // Reapplies through the setter so a daytime light goes dark at once.
                Intensity = _intensity;
            }
        }

        protected void OnDestroy()
        {
            // _messageRegister stays null when NightOnly was false, hence the guard.
            if (_messageRegister != null)
                _messageRegister.Clear();
        }

        private void OnNightStart() 
        {
            _timeOfDayIntensity = 1;
            Intensity = _intensity;
        }

        private void OnDayStart() 
        {
            _timeOfDayIntensity = 0;
            Intensity = _intensity;
        }
    }
}
