using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Moves a card from one card list into another as one step, for example from a deck's
    /// excluded cards into a player's hand.
    /// </summary>
    public static class AddCardTransaction
    {
        /// <summary>
        /// The card is added at the end of the target list, or at its front when addToEnd is
        /// false, and is taken out of the source list when removeFromSource is set. onCardAdded
        /// runs after the move, and the transaction, when given, completes last.
        /// </summary>
        public static void AddCardUsingTransaction(Card card, List<Card> sourceList, List<Card> targetList, SimpleTransaction transaction,
                                                   bool removeFromSource, Action<Card> onCardAdded, bool addToEnd)
        {
            Log.Assert(card != null, "AddCardTransaction.AddCardUsingTransaction - no card to add");
            Log.Trace(LogTag.Deck, "AddCardTransaction.AddCardUsingTransaction {0}", card);

            if (removeFromSource && sourceList != null)
            {
                sourceList.Remove(card);
            }

            if (addToEnd)
            {
                targetList.Add(card);
            }
            else
            {
                targetList.Insert(0, card);
            }

            if (onCardAdded != null)
            {
                onCardAdded(card);
            }

            if (transaction != null)
            {
                transaction.AcceptAndComplete();
            }
        }
    }
}
