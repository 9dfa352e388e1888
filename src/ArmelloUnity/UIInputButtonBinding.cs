/*
 * Shows the keyboard or mouse binding of a named input action on this object's label, and starts
 * or stops listening for a new binding. Init must run first, because it caches the label and looks
 * up Action.
 */
using System;
using InControl;
using RaldeRa.UnityCommon;
using UnityEngine;
using BindingSource = InControl.BindingSource;

namespace RaldeRa.ArmelloUnity {
	internal class UIInputButtonBinding : MonoBehaviour {
		public string ActionName = string.Empty;
        private UILabel _label;

        public void Init() {
			_label = GetComponent<UILabel>();

			// Leaves Action null and the label unchanged if no action has that name.
			Action = RaldeRa.UnityCommon.MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.CurrentActions.LookupAction( ActionName ) as PlayerAction;
			if ( Action == null ) {
				Log.Error( "Could not find action: {0}", ActionName );
				return;
			}

			foreach ( BindingSource bindingSource in Action.Bindings ) {
				// Only the first keyboard or mouse binding is shown; other sources are skipped.
				if ( bindingSource is KeyBindingSource || bindingSource is MouseBindingSource ) {
					UpdateLabelText( bindingSource );
					break;
				}
			}
		}

		public PlayerAction Action {
			get;
			private set;
		}

		public void UpdateLabelText( BindingSource bindingSource ) {
				// Null clears the label.
				_label.text = bindingSource != null ? bindingSource.Name : string.Empty;
		}

		public void ListenForBinding() {
			Action.ListenForBinding();
		}

		public void StopListeningForBinding() {
			Action.StopListeningForBinding();
		}
	}
}
