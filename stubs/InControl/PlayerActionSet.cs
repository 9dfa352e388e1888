// Stands in for InControl's PlayerActionSet, the base of the project's own action sets: it creates and looks up
// actions, holds the listen options, updates its actions once per frame (InputManager) and saves its bindings to a
// string and loads them back. The saved text is this stand-in's own: one line per action, the action name, a tab,
// then its bindings (BindingSource text) separated by tabs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace InControl
{
    public abstract class PlayerActionSet
    {
        private readonly List<PlayerAction> _actions = new List<PlayerAction>();
        private readonly List<PlayerOneAxisAction> _oneAxisActions = new List<PlayerOneAxisAction>();
        private readonly List<PlayerTwoAxisAction> _twoAxisActions = new List<PlayerTwoAxisAction>();

        protected PlayerActionSet()
        {
            Enabled = true;
            ListenOptions = new BindingListenOptions();
            Actions = _actions.AsReadOnly();
            InputManager.AddActionSet(this);
        }

        public ReadOnlyCollection<PlayerAction> Actions { get; private set; }
        public BindingListenOptions ListenOptions { get; set; }
        public bool Enabled { get; set; }

        /// <summary>The action listening for a new binding, if any; only one listens at a time.</summary>
        internal PlayerAction ListeningAction { get; set; }

        public bool IsListeningForBinding
        {
            get { return ListeningAction != null; }
        }

        internal void AddPlayerAction(PlayerAction action)
        {
            _actions.Add(action);
        }

        public PlayerOneAxisAction CreateOneAxisPlayerAction(PlayerAction negativeAction, PlayerAction positiveAction)
        {
            var action = new PlayerOneAxisAction(negativeAction, positiveAction);
            _oneAxisActions.Add(action);
            return action;
        }

        public PlayerTwoAxisAction CreateTwoAxisPlayerAction(PlayerAction negativeXAction, PlayerAction positiveXAction, PlayerAction negativeYAction, PlayerAction positiveYAction)
        {
            var action = new PlayerTwoAxisAction(negativeXAction, positiveXAction, negativeYAction, positiveYAction);
            _twoAxisActions.Add(action);
            return action;
        }

        public PlayerAction LookupAction(string name)
        {
            return _actions.FirstOrDefault(a => a.Name == name);
        }

        public void Destroy()
        {
            InputManager.RemoveActionSet(this);
        }

        #region Save / Load

        public string Save()
        {
            var text = new StringBuilder();
            foreach (var action in _actions)
            {
                text.Append(action.Name);
                foreach (var binding in action.Bindings)
                {
                    text.Append('\t').Append(binding.Save());
                }
                text.Append('\n');
            }
            return text.ToString();
        }

        /// <summary>Replaces the bindings of every action named in the data; other actions keep theirs.</summary>
        public void Load(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return;
            }
            foreach (string line in data.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split('\t');
                PlayerAction action = LookupAction(parts[0]);
                if (action == null)
                {
                    continue;
                }
                action.ClearBindings();
                for (int i = 1; i < parts.Length; ++i)
                {
                    action.AddBinding(BindingSource.Load(parts[i]));
                }
            }
        }

        #endregion

        internal void Update(ulong tick, float time)
        {
            if (ListeningAction != null)
            {
                BindingSource found = DetectBinding();
                if (found != null)
                {
                    ListeningAction.BindingFound(found);
                }
            }

            foreach (var action in _actions)
            {
                action.Update(tick, time, Enabled);
            }
            foreach (var action in _oneAxisActions)
            {
                action.Update(tick, time);
            }
            foreach (var action in _twoAxisActions)
            {
                action.Update(tick, time);
            }
        }

        /// <summary>A key or mouse button pressed this frame, as a binding (a key with the modifiers held with it).</summary>
        private static BindingSource DetectBinding()
        {
            var modifiers = new[] { Key.Shift, Key.Alt, Key.Control };
            foreach (Key key in Enum.GetValues(typeof(Key)))
            {
                if (key == Key.None || key < Key.Escape || !KeyBindingSource.IsKeyDown(key))
                {
                    continue;
                }
                var keys = modifiers.Where(KeyBindingSource.IsKeyHeld).ToList();
                keys.Add(key);
                return new KeyBindingSource(keys.ToArray());
            }

            Mouse button = MouseBindingSource.ButtonDown();
            return button != Mouse.None ? new MouseBindingSource(button) : null;
        }
    }
}
