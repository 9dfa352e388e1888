// Stands in for InControl's PlayerAction (a named action of a PlayerActionSet with its bindings) and the one- and
// two-axis actions built from two or four of them. An action's value is the strongest of its bindings each frame.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace InControl
{
    public class PlayerAction : OneAxisInputControl
    {
        private readonly List<BindingSource> _bindings = new List<BindingSource>();
        private readonly List<BindingSource> _defaultBindings = new List<BindingSource>();

        /// <summary>Creates the action and adds it to its owner's actions.</summary>
        public PlayerAction(string name, PlayerActionSet owner)
        {
            Name = name;
            Owner = owner;
            Bindings = _bindings.AsReadOnly();
            owner.AddPlayerAction(this);
        }

        public string Name { get; private set; }
        public PlayerActionSet Owner { get; private set; }
        public ReadOnlyCollection<BindingSource> Bindings { get; private set; }

        /// <summary>Options for this action's listening; null uses the set's ListenOptions.</summary>
        public BindingListenOptions ListenOptions { get; set; }

        public bool IsListeningForBinding
        {
            get { return Owner.ListeningAction == this; }
        }

        #region Bindings

        public void AddDefaultBinding(params Key[] keys)
        {
            AddDefaultBinding(new KeyBindingSource(keys));
        }

        public void AddDefaultBinding(Mouse control)
        {
            AddDefaultBinding(new MouseBindingSource(control));
        }

        public void AddDefaultBinding(InputControlType control)
        {
            AddDefaultBinding(new DeviceBindingSource(control));
        }

        public void AddDefaultBinding(BindingSource binding)
        {
            _defaultBindings.Add(binding);
            AddBinding(binding);
        }

        /// <summary>
        /// InControl refuses a source that is already bound to another action; this stub binds a
        /// copy rebuilt from the source's text instead, and the original keeps its action.
        /// </summary>
        public bool AddBinding(BindingSource binding)
        {
            if (binding == null || HasBinding(binding))
            {
                return false;
            }
            if (binding.BoundTo != null && binding.BoundTo != this)
            {
                binding = BindingSource.Load(binding.Save());
            }
            binding.BoundTo = this;
            _bindings.Add(binding);
            return true;
        }

        public bool RemoveBinding(BindingSource binding)
        {
            int index = _bindings.IndexOf(binding);
            if (index < 0)
            {
                return false;
            }
            _bindings[index].BoundTo = null;
            _bindings.RemoveAt(index);
            return true;
        }

        public bool HasBinding(BindingSource binding)
        {
            return _bindings.Contains(binding);
        }

        public void ClearBindings()
        {
            foreach (var binding in _bindings)
            {
                binding.BoundTo = null;
            }
            _bindings.Clear();
        }

        public void ResetBindings()
        {
            ClearBindings();
            foreach (var binding in _defaultBindings)
            {
                AddBinding(binding);
            }
        }

        #endregion

        #region Listening

        public void ListenForBinding()
        {
            Owner.ListeningAction = this;
        }

        public void StopListeningForBinding()
        {
            if (Owner.ListeningAction == this)
            {
                Owner.ListeningAction = null;
            }
        }

        /// <summary>Handles a binding found while listening (see BindingListenOptions).</summary>
        internal void BindingFound(BindingSource binding)
        {
            BindingListenOptions options = ListenOptions ?? Owner.ListenOptions;
            if (options.OnBindingFound != null && !options.OnBindingFound(this, binding))
            {
                return;
            }
            if (HasBinding(binding))
            {
                StopListeningForBinding();
                return;
            }

            while (options.MaxAllowedBindings > 0 && _bindings.Count >= options.MaxAllowedBindings)
            {
                RemoveBinding(_bindings[0]);
            }
            while (options.MaxAllowedBindingsPerType > 0 && _bindings.Count(b => b.GetType() == binding.GetType()) >= options.MaxAllowedBindingsPerType)
            {
                RemoveBinding(_bindings.First(b => b.GetType() == binding.GetType()));
            }
            AddBinding(binding);
            if (options.OnBindingAdded != null)
            {
                options.OnBindingAdded(this, binding);
            }
            StopListeningForBinding();
        }

        #endregion

        internal void Update(ulong tick, float time, bool enabled)
        {
            float value = 0f;
            if (enabled && !IsListeningForBinding)
            {
                foreach (var binding in _bindings)
                {
                    value = Math.Max(value, binding.GetValue());
                }
            }
            Commit(value, tick, time);
        }
    }

    public class PlayerOneAxisAction : OneAxisInputControl
    {
        private readonly PlayerAction _negativeAction;
        private readonly PlayerAction _positiveAction;

        internal PlayerOneAxisAction(PlayerAction negativeAction, PlayerAction positiveAction)
        {
            _negativeAction = negativeAction;
            _positiveAction = positiveAction;
        }

        internal void Update(ulong tick, float time)
        {
            Commit(_positiveAction.Value - _negativeAction.Value, tick, time);
        }
    }

    public class PlayerTwoAxisAction : TwoAxisInputControl
    {
        private readonly PlayerAction _negativeXAction;
        private readonly PlayerAction _positiveXAction;
        private readonly PlayerAction _negativeYAction;
        private readonly PlayerAction _positiveYAction;

        internal PlayerTwoAxisAction(PlayerAction negativeXAction, PlayerAction positiveXAction, PlayerAction negativeYAction, PlayerAction positiveYAction)
        {
            _negativeXAction = negativeXAction;
            _positiveXAction = positiveXAction;
            _negativeYAction = negativeYAction;
            _positiveYAction = positiveYAction;
        }

        internal void Update(ulong tick, float time)
        {
            Commit(_positiveXAction.Value - _negativeXAction.Value, _positiveYAction.Value - _negativeYAction.Value, tick, time);
        }
    }
}
