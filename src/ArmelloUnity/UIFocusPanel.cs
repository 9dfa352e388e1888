/*
 * Highlights tutorial targets by raising their NGUI draw depth above the rest of the UI, darkens
 * the screen behind them, and drives a prompt and "click to continue" buttons. Objects that
 * already have a UIPanel are shifted by HighlightOffset and their old depth is kept in
 * _highlightedPanels. Objects with no panel get a temporary one, tracked in _highlightedObjects.
 * Hide and UnhighlightObjects undo both cases. Card equip and play messages drop a card's panel
 * from the depth map. PromptObjects shows the prompt and highlights each element in one call.
 */
using UnityEngine;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	public class UIFocusPanel : MonoBehaviourSingleton< UIFocusPanel > {
		public GameObject FullDarkeningPrefab;
		public GameObject CutoutDarkeningPrefab;
		private GameObject _fullDarkening;
		private GameObject _cutoutDarkening;
		/// <summary>
		/// Maps each panel that existed before highlighting to its depth at that time, so Hide and
		/// UnhighlightObjects can shift it back by the difference.
		/// </summary>
		private Dictionary< UIPanel, int > _highlightedPanels;
		/// <summary>
		/// Holds objects that had no panel of their own and got a temporary UIPanel; unhighlighting
		/// destroys that panel instead of restoring a depth.
		/// </summary>
		private List< GameObject > _highlightedObjects;
		private SimpleTransaction _onClickTransaction;
		
		public GameObject[] ContinueButtons;
		public UIFocusPrompt Prompt;
		/// <summary>
		/// Depth added on highlight; for an object with no panel it is added on top of the parent
		/// panel's depth.
		/// </summary>
		public int HighlightOffset = 501;
		private GameObject _currentDarkening;
		
		private MessageRegister _messageRegister;

		public override void InitSingletonInstance() {
			_highlightedPanels = new Dictionary< UIPanel, int >();
			_highlightedObjects = new List<GameObject>();
			// Both overlays are created once, parented to the main UI camera, and then given the
			// prefab's local scale and position, because setting Transform.parent keeps world
			// values rather than local ones.
			_fullDarkening = MonoBehaviour.Instantiate<GameObject>( FullDarkeningPrefab );
			_fullDarkening.transform.parent = CameraManager.Instance.MainUICamera.transform;
			_fullDarkening.transform.localScale = FullDarkeningPrefab.transform.localScale;
			_fullDarkening.transform.localPosition = FullDarkeningPrefab.transform.localPosition;
			
			_cutoutDarkening = MonoBehaviour.Instantiate<GameObject>( CutoutDarkeningPrefab );
			_cutoutDarkening.transform.parent = CameraManager.Instance.MainUICamera.transform;
			_cutoutDarkening.transform.localScale = CutoutDarkeningPrefab.transform.localScale;
			_cutoutDarkening.transform.localPosition = CutoutDarkeningPrefab.transform.localPosition;
			_messageRegister = new MessageRegister();
			// When a card is equipped or played, the panel showing it is dropped from the depth
			// map without restoring its depth, so a later Hide won't adjust it.
			_messageRegister.Add<Creature.Message.EquipCard,Creature,Card,int>( (creature,card,i) => RemoveHighlightedPanel(card) );
			_messageRegister.Add<Player.Message.PlayCardOnTile,ITurnTaker,Card,Tile,SimpleTransaction>( (tt,card,tile,trans) => RemoveHighlightedPanel(card) );
			_messageRegister.Add<Player.Message.PlayCardOnCreature,ITurnTaker,Card,Creature,SimpleTransaction>( (tt,card,creature,trans) => RemoveHighlightedPanel(card) );
		}

		public override void DestroySingletonInstance() {
			// Clears the register that holds the three card message handlers.
			_messageRegister.Clear();
		}
		
		void RemoveHighlightedPanel( Card card ) {
			foreach ( UIPanel panel in _highlightedPanels.Keys ) {
				if (panel != null) {
					UICardController cardController = panel.GetComponent<UICardController>();
					if (cardController != null && cardController.Card == card) {
						// The loop breaks right after Remove, so the enumerator is never advanced
						// after the dictionary changes; only the first matching panel is removed.
						_highlightedPanels.Remove(panel);
						break;
					}
				}
			}
		}

		public void Hide( bool hideDarkening = false ) {
			// Each stored panel is shifted by stored minus current depth; e.g. stored 10, raised
			// to 511, shift by -501. Destroyed panels are skipped but still cleared below.
			foreach ( KeyValuePair< UIPanel, int > kvp in _highlightedPanels ) {
				
				UIPanel panel = kvp.Key;
				if (panel != null) {
					int currentDepth = panel.depth;
					int storedDepth = kvp.Value;
					NGUITools.AdjustDepth( panel.gameObject, ( storedDepth - currentDepth ) );
				}
			}
			_highlightedPanels.Clear();
			
			
			// Removes the temporary panels added by HighlightObject and refreshes the nearest
			// enclosing panel so the object's widgets draw under it again.
			foreach ( GameObject go in _highlightedObjects ) {
				UIPanel panel = go.GetComponent< UIPanel >();
				Destroy( panel );
				NGUITools.MarkParentAsChanged( go );
				UIPanel parentPanel = go.GetComponentInParent< UIPanel >();
				if ( parentPanel != null ) {
					parentPanel.Refresh();
				}
			}
			_highlightedObjects.Clear();
			
			Prompt.Hide();
			
			// The darkening is left as it is unless hideDarkening is true.
			if ( hideDarkening ) {
				SetDarkeningEnabled( false );
			}
		}

		/// <summary>
		/// Reverses HighlightObject only for the given elements; elements that were never
		/// highlighted are passed over except for the particle refresh.
		/// </summary>
		public void UnhighlightObjects( List<UIPrologueElement> prologueElements ) {
			foreach ( UIPrologueElement prologueElement in prologueElements ) {
				GameObject go = prologueElement.gameObject;
				if ( _highlightedObjects.Contains( go ) ) {
					UIPanel panelToDestroy = go.GetComponent< UIPanel >();
					// DestroyImmediate removes the temporary panel at once, so the
					// GetComponentInParent lookup below finds the enclosing panel rather than the
					// one being removed.
					MonoBehaviour.DestroyImmediate( panelToDestroy );
					NGUITools.MarkParentAsChanged( go );
					UIPanel parentPanel = go.GetComponentInParent< UIPanel >();
					if ( parentPanel != null ) {
						parentPanel.Refresh();
					}
					_highlightedObjects.Remove( go );
				} else {
					int storedDepth;
					UIPanel panel = go.GetComponent< UIPanel >();
					if ( panel != null && _highlightedPanels.TryGetValue( panel, out storedDepth ) ) {
						int currentDepth = panel.depth;
						NGUITools.AdjustDepth( panel.gameObject, ( storedDepth - currentDepth ) );
						_highlightedPanels.Remove( panel );
					}
				}
				// Runs for every element, highlighted or not, after any depth change.
				RefreshParticleSystemControllers( go );
			}
		}
		
		void RefreshParticleSystemControllers( GameObject go ) {
			UIParticleSystemController[] psControllers = go.GetComponentsInChildren<UIParticleSystemController>();
			foreach ( UIParticleSystemController psController in psControllers ) {
				psController.RefreshRenderQueues();
			}
		}

		public void HidePrompt() {
			Prompt.Hide();
		}

		public void SetDarkeningEnabled( bool darkeningEnabled, FocusDarkeningType darkeningType = FocusDarkeningType.Full ) {
			if ( darkeningEnabled ) {
				// Only one darkening is current; switching type while enabled hides the previous
				// one.
				GameObject nextDarkening = ( darkeningType == FocusDarkeningType.Full ) ? _fullDarkening : _cutoutDarkening;
				if ( _currentDarkening != null && _currentDarkening != nextDarkening && _currentDarkening.GetComponent<UIShowHideTween>().IsVisible ) {
					_currentDarkening.GetComponent<UIShowHideTween>().Hide( false );
				}
				_currentDarkening = nextDarkening;
				if ( _currentDarkening != null && !_currentDarkening.GetComponent<UIShowHideTween>().IsVisible ) {
					_currentDarkening.GetComponent<UIShowHideTween>().Show( false );
				}
			} else {
				if ( _currentDarkening != null && _currentDarkening.GetComponent<UIShowHideTween>().IsVisible ) {
					_currentDarkening.GetComponent<UIShowHideTween>().Hide( false );
				}
				_currentDarkening = null;
			}
		}

		/// <summary>
		/// Darkening is applied before the already-highlighted check, so a repeated call can still
		/// switch the darkening type.
		/// </summary>
		public void HighlightObject( GameObject go, FocusDarkeningType darkeningType = FocusDarkeningType.None ) {
			if ( darkeningType != FocusDarkeningType.None ) {
				SetDarkeningEnabled( true, darkeningType );
			}

			// Returning early also keeps _highlightedPanels.Add from throwing on a duplicate key.
			if ( IsHighlighted( go ) ) {
				return;
			}
			
			if ( go != null ) {
				UIPanel panel = go.GetComponent< UIPanel >();
				if ( panel == null ) {
					// Object did not have a panel to adjust, create a temporary panel and set the depth.
					UIPanel parentPanel = go.GetComponentInParent< UIPanel >();
					int parentDepth = 0;
					if ( parentPanel != null ) {
						parentDepth = parentPanel.depth;
					}
					
					// E.g. a parent at depth 3 gives 3 + 501 = 504; with no parent panel the value
					// is just the offset.
					int newDepth = parentDepth + HighlightOffset;
					
					UIPanel newPanel = go.AddComponent< UIPanel >();
					NGUITools.MarkParentAsChanged( go );
					NGUITools.AdjustDepth( go, newDepth );
					UIPanel newParentPanel = newPanel.GetComponentInParent< UIPanel >();
					if ( newParentPanel != null ) {
						newParentPanel.Refresh();
					}
					_highlightedObjects.Add( go );
				} else {
					// The original depth is cached before shifting so it can be restored exactly
					// later.
					int cachedOldDepth = panel.depth;
					NGUITools.AdjustDepth( go, HighlightOffset );
					_highlightedPanels.Add( panel, cachedOldDepth );
				}
				
				RefreshParticleSystemControllers( go );
			}
		}

		/// <summary>
		/// Darkening and the prompt are set up first, then each element is highlighted with no
		/// darkening of its own.
		/// </summary>
		public void PromptObjects( List<UIPrologueElement> prologueElements, string promptText, UIPrologueElement promptAttachElement = null, UIFocusPromptLabelLocation labelLocation = UIFocusPromptLabelLocation.Default, FocusDarkeningType darkeningType = FocusDarkeningType.None ) {
			if ( darkeningType != FocusDarkeningType.None ) {
				SetDarkeningEnabled( true, darkeningType );
			}
			
			// Null or empty text shows no prompt, which also keeps SetText from being called
			// without a first character.
			if ( !string.IsNullOrEmpty( promptText ) ) {
				Prompt.SetCamera( gameObject.layer );
				Prompt.SetText( promptText );
				Prompt.Show( promptAttachElement, labelLocation );
			}
			
			for ( int i = 0; i < prologueElements.Count; i++ ) {
				UIPrologueElement prologueElement = prologueElements[i];
				HighlightObject( prologueElement.gameObject );
			}
		}

		public void ShowClickToContinue( SimpleTransaction onClickTransaction ) {
			foreach ( GameObject continueButton in ContinueButtons ) {
				continueButton.GetComponent<UIShowHideTween>().Show( false );
			}
			_onClickTransaction = onClickTransaction;
			// Accept runs as soon as the buttons show; the transaction stays pending until
			// OnContinueSelected completes it.
			_onClickTransaction.Accept();
		}

		public void OnContinueSelected() {
			foreach ( GameObject continueButton in ContinueButtons ) {
				continueButton.GetComponent<UIShowHideTween>().Hide( false );
			}
			
			// Clearing the field means repeat clicks hide the buttons but complete nothing.
			if ( _onClickTransaction != null ) {
				_onClickTransaction.Complete();
				_onClickTransaction = null;
			}
		}

		/// <summary>
		/// Counts as highlighted if it owns a stored panel or had a temporary panel added.
		/// </summary>
		public bool IsHighlighted( GameObject go ) {
			foreach ( UIPanel panel in _highlightedPanels.Keys ) {
				// Stored panels that have since been destroyed are skipped.
				if ( panel != null && panel.gameObject == go ) {
					return true;
				}
			}
			return _highlightedObjects.Contains( go );
		}
		
		public void SetElementHighlightLocked( string focusElementKey, bool locked ) {
			
		}
	}
}
