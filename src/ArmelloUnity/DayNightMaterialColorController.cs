/*
 * Fades the colour alpha of materials on this object's renderers, or also on its children's when
 * IncludeChildren is set. Alpha is 1 in the night phase and 0 in the day phase. Awake gathers the
 * renderers, registers for the phase messages and sets the starting alpha from the current phase.
 * Each message then writes the alpha to every renderer whose material has the named colour
 * property.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class DayNightMaterialColorController : MonoBehaviour, IIntensityController
    {
        public bool IncludeChildren = false;
        public string MaterialParameter = "_MainColor";

        private Renderer[] _renderers = null;
        private MessageRegister _messageRegister = null;

        private float _intensity = 1;

        public float Intensity 
        {
            get { return _intensity; }
            set
            {
                _intensity = Mathf.Clamp01(value);
                foreach (Renderer r in _renderers)
                {
                    // The check reads sharedMaterial, so renderers without the property are
                    // skipped. The write goes through r.material, which gives this renderer its
                    // own material instance, so other renderers sharing the asset keep their
                    // colour.
                    if (r.sharedMaterial.HasProperty(MaterialParameter))
                    {
                        Material m = r.material;
                        Color c = r.material.GetColor(MaterialParameter);
                        // Only alpha changes; RGB keeps its current value.
                        c.a = _intensity;
                        m.SetColor(MaterialParameter, c);
                    }
                }
            }
        }

        protected void Awake()
        {
            if (IncludeChildren)
                _renderers = GetComponentsInChildren<Renderer>();
            else
                _renderers = GetComponents<Renderer>();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<TurnManager.Message.NightPhaseStart>(OnNightStart);
            _messageRegister.Add<TurnManager.Message.DayPhaseStart>(OnDayStart);
            Intensity = Game.Instance.TurnManager.CurrentPhase == PhaseType.Night ? 1.0f : 0.0f;
        }

        protected void OnDestroy()
        {
            if (_messageRegister != null)
                _messageRegister.Clear();
        }

        private void OnNightStart() 
        {
            Intensity = 1;
        }

        private void OnDayStart() 
        {
            Intensity = 0;
        }
    }
}
