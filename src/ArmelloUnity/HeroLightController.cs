/*
 * Lights a hero with one point light that fades between three template lights: day, night and
 * corrupted. Init copies the config prefab under this object, disables its template lights, adds
 * the live light and picks a starting target. Phase and corruption messages then start fades, and
 * corruption takes priority over the time of day. Each fade is a coroutine that moves colour,
 * intensity, range and height from the live light's current values. Once a fade ends, LateUpdate
 * keeps the light on the hero's root node.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class HeroLightController : MonoBehaviour, IIntensityController
    {
        private Hero _hero = null;
        private MessageRegister _messageRegister = null;
        private HeroLightConfig _config = null;

        private Light _light;
        private Light _dayLight;
        private Light _nightLight;
        private Light _corruptedLight;
        private Light _currLight;
        private Transform _rootNode;

        /// <summary>
        /// Holds the running fade so that a new fade can stop it first.
        /// </summary>
        private IEnumerator _lerpCoroutine = null;

        private float _intensity = 1f;

        public float Intensity
        {
            get { return _intensity; }
            set
            {
                // _currLight is null while a fade runs; during that time the coroutine applies
                // _intensity itself on each frame.
                _intensity = Mathf.Clamp01(value);
                if (_currLight != null)
                    _light.intensity = _currLight.intensity * _intensity;
            }
        }

        public void Init(HeroController heroController, HeroLightConfig config)
        {
            _hero = heroController.Hero;

            _messageRegister = new MessageRegister();
            
            _messageRegister.Add<TurnManager.Message.NightPhaseStart>(NightStart);
            _messageRegister.Add<TurnManager.Message.DayPhaseStart>(DayStart);
            _messageRegister.Add<Corrupted.Message.CorruptedChanged, Creature, Corrupted>(OnCreatureCorruptedStateChanged);

            // The copy's lights act as disabled templates whose settings are read during fades.
            _config = GameObject.Instantiate<HeroLightConfig>(config);
            _config.transform.parent = transform;
            _config.transform.localPosition = Vector3.zero;
            _config.DayLight.enabled = false;
            _config.NightLight.enabled = false;
            _config.CorruptedLight.enabled = false;

            _currLight = _dayLight = _config.DayLight;
            _nightLight = _config.NightLight;
            _corruptedLight = _config.CorruptedLight;

            // The live light covers the layers of both the day and night templates; the corrupted
            // template's mask is not included.
            int cullingMask = _dayLight.cullingMask | _nightLight.cullingMask;

            _light = _config.gameObject.AddComponent<Light>();
            _light.type = LightType.Point;
            _light.cullingMask = cullingMask;
            _light.enabled = false;
            _light.renderMode = LightRenderMode.ForcePixel;
            // The light starts dark, with zero range and intensity, so a normal fade ramps up from
            // nothing.
            _light.color = Color.clear;
            _light.range = 0;
            _light.intensity = 0;
            _light.bounceIntensity = 0;

            _rootNode = heroController.Locators.RootNode;

            // Corruption wins over the time of day; SetLight jumps straight to the target.
            if (_hero.Corrupted.IsActive)
                SetLight(_corruptedLight);
            else if (Game.Instance.TurnManager.CurrentPhase == PhaseType.Day)
                SetLight(_dayLight);
            else
                SetLight(_nightLight);
        }

        private void OnDestroy()
        {
            if (_messageRegister != null)
                _messageRegister.Clear();
        }

        private void LateUpdate()
        {
            if (_currLight != null)
            {
                // Follows the root node in world space, then restores the target light's local
                // height.
                _light.transform.position = _rootNode.position;
                Vector3 pos = _light.transform.localPosition;
                pos.y = _currLight.transform.localPosition.y;
                _light.transform.localPosition = pos;
            }
        }

        private void NightStart()
        {
            // While the hero is corrupted the corrupted light stays on; the phase light is picked
            // again when corruption ends.
            if (_hero.Corrupted.IsActive)
                return;
            LerpLight(_nightLight, MonoBehaviourSingleton<TimeOfDay>.Instance.LerpTime);
        }

        private void DayStart()
        {
            if (_hero.Corrupted.IsActive)
                return;
            LerpLight(_dayLight, MonoBehaviourSingleton<TimeOfDay>.Instance.LerpTime);
        }

        private void OnCreatureCorruptedStateChanged(Creature creature, Corrupted corrupted)
        {
            if (creature != _hero)
                return;

            if (corrupted.IsActive)
                LerpLight(_corruptedLight, _config.CorruptedLerpTime);
            else
            {
                // When corruption ends, fades back to the light for the current phase.
                LerpLight(Game.Instance.TurnManager.CurrentPhase == PhaseType.Day ? _dayLight : _nightLight, _config.CorruptedLerpTime);
            }
        }

        private void SetLight(Light toLight)
        {
            // A currTime equal to time makes alpha 1 on the first frame, so the coroutine sets the
            // target values at once and finishes on its next step.
            LerpLight(toLight, 1, 1);
        }

        private void LerpLight(Light toLight, float time, float currTime = 0)
        {
            // Stopping the old fade keeps two coroutines from writing to the light; the new fade
            // starts from wherever the old one left off.
            if (_lerpCoroutine != null)
                StopCoroutine(_lerpCoroutine);
            _lerpCoroutine = LerpLightCoroutine(toLight, time, currTime);
            StartCoroutine(_lerpCoroutine);
        }

        private IEnumerator LerpLightCoroutine(Light toLight, float time, float currTime)
        {
            _light.enabled = true;
            Color fromColor = _light.color;
            float fromIntensity = _light.intensity;
            float fromRange = _light.range;
            float fromHeight = _light.transform.localPosition.y;

            // Clearing _currLight stops LateUpdate and the Intensity setter from overwriting the
            // light mid-fade.
            _currLight = null;

            while (currTime <= time)
            {
                // Example: time 2 s with currTime 0.5 gives alpha 0.25, a quarter of the way to
                // the target.
                float alpha = currTime / time;
                _light.color = Color.Lerp(fromColor, toLight.color, alpha);
                _light.intensity = Mathf.Lerp(fromIntensity, toLight.intensity, alpha) * _intensity;
                _light.range = Mathf.Lerp(fromRange, toLight.range, alpha);
                _light.transform.position = _rootNode.position;
                Vector3 pos = _light.transform.localPosition;
                pos.y = Mathf.Lerp(fromHeight, toLight.transform.localPosition.y, alpha);
                _light.transform.localPosition = pos;

                currTime += Time.deltaTime;
                yield return null;
            }

            // From here on, LateUpdate tracks this light's height and the Intensity setter scales
            // this light's intensity.
            _currLight = toLight;
        }
    }
}
