using System;
using Newtonsoft.Json;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The player at this machine. Its choices come from the screens: the card draw and the rumour
    /// choice are handed to them through messages, and the player's actions come from input, so
    /// the AI action hooks do nothing.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LocalPlayer : Player
    {
        #region Nested Types
        public new class Message
        {
            public class DrawCardsFromDecks : IMessage<DrawCardsFromDecks, SimpleTransaction> { }
            public class ForceChooseRumour : IMessage<ForceChooseRumour, SimpleTransaction> { }
        }
        #endregion

        #region Constructors
        private LocalPlayer()
        {
        }

        public LocalPlayer(PlayerConfig config)
            : base(PlayerType.Local, config, new AIConfig())
        {
        }
        #endregion

        #region Overrides
        /// <summary>
        /// The draw screen completes the transaction when the hand is full; the completion is then
        /// sent to every machine.
        /// </summary>
        public override void DrawCardsFromDecks(GameFlowTransaction drawCardsTransaction)
        {
            base.DrawCardsFromDecks(drawCardsTransaction);

            if (NeedsToDrawCards)
            {
                var localDrawTransaction = SimpleTransaction.Create(() =>
                {
                    NetworkGameEvents.PlayerDrawCardsFromDecksComplete.SendAsAuthority();
                });

                Message.DrawCardsFromDecks.Send(localDrawTransaction, LogTag.Player);

                if (!localDrawTransaction.Accepted)
                {
                    localDrawTransaction.AcceptAndComplete();
                }
            }
        }

        /// <summary>
        /// The rumour screen completes the transaction once a rumour has been chosen.
        /// </summary>
        public override void ForceChooseRumour(GameFlowTransaction forceChooseRumourTransaction = null)
        {
            base.ForceChooseRumour(forceChooseRumourTransaction);

            if (NeedsToChooseRumour)
            {
                var localChooseTransaction = SimpleTransaction.Create(() =>
                {
                    NetworkGameEvents.PlayerForceChooseRumourComplete.SendAsAuthority(Info.Id);
                });

                Message.ForceChooseRumour.Send(localChooseTransaction, LogTag.Player);

                if (!localChooseTransaction.Accepted)
                {
                    localChooseTransaction.AcceptAndComplete();
                }
            }
        }

        //called when the default game flow is waiting for AI to prepare to deal with an AI control, but it's not an AI control
        public override void PrepareToTakeAction(Action onComplete)
        {
            onComplete?.Invoke();
        }

        //called when the default game flow is waiting for AI to take an action, but it's not an AI control
        public override void TakeAction()
        {
        }
        #endregion
    }
}
