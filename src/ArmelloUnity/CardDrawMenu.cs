using System;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The decks the local player draws from at the start of a turn. Starting the menu slides the
    /// decks in and hands each the draw action; ending it slides them out and reports back once
    /// the last one is gone. The instruction label says how many cards are still to draw.
    /// </summary>
    public class CardDrawMenu : MonoBehaviourSingleton<CardDrawMenu>
    {
        public UIDeck[] Decks = new UIDeck[0];
        public UILabel InstructionLabel;
        public float EndTransitionOutDelay = 1.0f;

        private bool _selectionEnabled = true;

        public bool Active { get; private set; }

        public void StartCardDrawMenu(Action<UIDeck, CardDisplayState> drawCardAction)
        {
            Active = true;
            NGUITools.SetActive(InstructionLabel.gameObject, true);

            foreach (UIDeck deck in Decks)
            {
                deck.DrawCardAction = drawCardAction;
                deck.Enabled = false;
                deck.UpdateVisibility();
                // A deck takes draws once it has slid in, if the menu is still open then.
                deck.StartSlideIn(d => { d.Enabled = Active; }, deck.transform.localPosition.y);
            }

            SetSelectionEnabled(_selectionEnabled);
        }

        public void EndCardDrawMenu(Action onEndComplete)
        {
            Active = false;
            SetDecksEnabled(false);
            NGUITools.SetActive(InstructionLabel.gameObject, false);

            // The menu is done when the last deck has slid out.
            List<UIDeck> decksSlidingOut = new List<UIDeck>(Decks);
            if (decksSlidingOut.Count == 0)
            {
                onEndComplete();
                return;
            }

            foreach (UIDeck deck in Decks)
            {
                deck.DrawCardAction = null;
                deck.StartSlideOut(d =>
                {
                    decksSlidingOut.Remove(d);
                    if (decksSlidingOut.Count == 0)
                    {
                        onEndComplete();
                    }
                }, deck.transform.localPosition.y);
            }

            if (InputController.Instance.SelectedGameObject != null && Array.Exists(Decks, d => d.gameObject == InputController.Instance.SelectedGameObject))
            {
                InputController.Instance.SetSelection(null);
            }
        }

        public void UpdateInstructionText(int numCardsToDraw)
        {
            if (numCardsToDraw == 1)
            {
                InstructionLabel.text = StringTable.Strings.UI_CARD_DRAW_ONE;
            }
            else if (numCardsToDraw > 1)
            {
                InstructionLabel.text = StringTable.FormatText(StringTable.Strings.UI_CARD_DRAW_MANY, numCardsToDraw);
            }
            else
            {
                InstructionLabel.text = StringTable.Strings.UI_CARD_DRAW_DRAWING_CARDS;
            }
        }

        /// <summary>
        /// Decks of a type that has no deck left are hidden.
        /// </summary>
        public void UpdateDeckVisibility()
        {
            foreach (UIDeck deck in Decks)
            {
                deck.UpdateVisibility();
            }
        }

        public void SetDecksEnabled(bool decksEnabled)
        {
            foreach (UIDeck deck in Decks)
            {
                deck.Enabled = decksEnabled;
            }
        }

        /// <summary>
        /// Controller selection: enabled, the first shown deck is selected; disabled, a selected
        /// deck is let go.
        /// </summary>
        public void SetSelectionEnabled(bool selectionEnabled)
        {
            _selectionEnabled = selectionEnabled;
            if (!Active)
            {
                return;
            }

            GameObject selected = InputController.Instance.SelectedGameObject;
            bool deckSelected = selected != null && Array.Exists(Decks, d => d.gameObject == selected);
            if (selectionEnabled && !deckSelected)
            {
                UIDeck deck = Array.Find(Decks, d => d.Deck != null);
                if (deck != null)
                {
                    InputController.Instance.SetSelection(deck.gameObject);
                }
            }
            else if (!selectionEnabled && deckSelected)
            {
                InputController.Instance.SetSelection(null);
            }
        }

        /// <summary>
        /// A random deck among those that have one to draw from.
        /// </summary>
        public UIDeck GetRandomDeck()
        {
            List<UIDeck> decks = new List<UIDeck>(Array.FindAll(Decks, d => d.Deck != null));
            return decks[UnityEngine.Random.Range(0, decks.Count)];
        }
    }
}
