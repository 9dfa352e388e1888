/*
 * Runs one player's peril challenge through a fixed chain of stages: Start, BuildDiceRollConfig,
 * StartCardBurning, RollDice, VisualizeResolution, then Resolve and OnResolve. On the authority,
 * each stage's transaction gets a completion action that sends the network event for the next
 * stage, so every client moves forward together through authority events. Each stage sets State
 * and sends a Message, and listeners can accept the transaction to hold the chain until they
 * complete it. The game-flow transaction given to Start is completed with the result once the end
 * transaction finishes, and aborting it runs AbortPeril. Game.Instance.ActivePerilChallenge points
 * at this challenge from Start until the end or the abort.
 */
using System;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    public class PerilChallenge
    {
        /// <summary>
        /// Only the id is kept; the Player property looks the player up from Game.Instance on each
        /// access.
        /// </summary>
        private PlayerId _playerId;
        private GameFlowTransaction<PerilChallengeResult> _gameFlowTransaction;

        /// <summary>
        /// Stage notifications. Messages that carry a SimpleTransaction let listeners accept it and
        /// delay the next stage until they complete it.
        /// </summary>
        public static class Message
        {
            public class Start : IMessage<Start, PerilChallenge, SimpleTransaction> { }
            public class BuildDiceRollConfig : IMessage<BuildDiceRollConfig, SimpleTransaction> { }
            public class BurnCards : IMessage<BurnCards, SimpleTransaction> { }
            public class RollDice : IMessage<RollDice, SimpleTransaction> { }
            public class VisualizeResolution : IMessage<VisualizeResolution, SimpleTransaction> { }
            public class Resolve : IMessage<Resolve, PerilChallenge, PerilChallengeResult> { }
            public class End : IMessage<End, PerilChallenge, SimpleTransaction> { }
            public class Abort : IMessage<Abort, PerilChallenge> { }

            public class HighlightStat : IMessage<HighlightStat, Creature, CreatureStatsType> {}
        }

        public PerilChallenge()
        {
            State = PerilChallengeState.None;
        }
        
        #region Info
        public PerilChallengeType PerilChallengeType { get; private set; }
        public PerilChallengeState State { get; private set; }
        public bool InProgress { get { return State != PerilChallengeState.None; } }
        /// <summary>
        /// The setter stores the player's id, and a null player gives PlayerId.Invalid.
        /// </summary>
        public Player Player { get { return Game.Instance.GetPlayer(_playerId); } private set { _playerId = value != null ? value.Info.Id : PlayerId.Invalid; } }
        public PhaseType Phase { get; private set; }
        public Tile Tile { get; private set; }
        public TileEncounter TileEncounter { get; private set; }
        public Peril Peril { get; private set; }
        public PerilChallengeResult Result { get; private set; }
        public DiceRollConfig DiceConfig { get; private set; }
        public bool LocalPlayerInPeril { get; private set; }
        public bool RemotePlayerInPeril { get; private set; }
        public bool HumanPlayerInPeril { get { return LocalPlayerInPeril || RemotePlayerInPeril; } }
        #endregion

        #region State Management
        public void Start(Player player, PhaseType currentPhase, Tile tile, TileEncounter tileEncounter, GameFlowTransaction<PerilChallengeResult> gameFlowTransaction, SimpleTransaction perilStartTransaction)
        {
            // Set first because the timer check below reads HumanPlayerInPeril through
            // Game.Instance.ActivePerilChallenge.
            Game.Instance.ActivePerilChallenge = this;

            Log.Assert(player != null);
            Log.Assert(tile != null);
            Log.Assert(!InProgress, "Peril already in progress");

            _gameFlowTransaction = gameFlowTransaction;
            // Accepted at once but completed only in OnResolve's deferred action; on an abort,
            // AbortPeril cleans up instead.
            _gameFlowTransaction.Accept();
            _gameFlowTransaction.AppendAbortAction(AbortPeril);

            LocalPlayerInPeril = player is LocalPlayer;
            RemotePlayerInPeril = player is RemotePlayer;
            
            Player = player;
            Phase = currentPhase;
            Tile = tile;
            TileEncounter = tileEncounter;
            Peril = Tile.Peril;
            Log.Assert(Peril != null);

            // The dice config uses the peril, the creature, the phase, the authority flag and the
            // creature's peril explode effects for the current phase.
            DiceConfig = DiceRollConfig.CreatePerilsDiceConfig(
                Peril,
                player.Creature, Phase, Game.Instance.IsAuthority,
                player.Creature.GetExplodes(Phase, StatusEffectContext.Perils, StatusEffectCombatRole.All),
                player.Creature.GetLimitedExplodes(Phase, StatusEffectContext.Perils, StatusEffectCombatRole.All),
                player.Creature.ResolveBonusExplode);
            
            Log.Trace(LogTag.Peril, "{0} is in peril {1}", player.Info.Name, Peril);
            State = PerilChallengeState.Start;

            player.Creature.BeginPerilChallenge(DiceConfig);

            // Timers show when a human is in the peril, or in a network game with quick AI
            // encounters turned off. So an AI player in a non-network game always gets
            // WithoutTimers, whatever the option is.
            bool isShowTimers =
                Game.Instance.ActivePerilChallenge.HumanPlayerInPeril ||
                (Game.Instance.GameMode == GameMode.Network &&
                !MonoBehaviourSingleton<OptionsController>.Instance.QuickAIEncountersEnabled);

            PerilChallengeType = isShowTimers ? PerilChallengeType.WithTimers : PerilChallengeType.WithoutTimers;

            // Only the authority moves the challenge forward; other clients wait for the
            // authority's BuildDiceRollConfig event.
            if (Game.Instance.IsAuthority)
            {
                perilStartTransaction.InsertCompleteAction(() =>
                {
                    NetworkGameEvent<NetworkGameEvents.PerilChallengeBuildDiceRollConfig>.SendAsAuthority();
                });
            }

            IMessage<Message.Start, PerilChallenge, SimpleTransaction>.Send(this, perilStartTransaction, LogTag.Peril);

            // If no listener took the transaction, it is completed here so the chain still
            // advances.
            if (!perilStartTransaction.Accepted)
            {
                perilStartTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Tells listeners about the abort, ends the creature's challenge and clears the active
        /// challenge.
        /// </summary>
        private void AbortPeril()
        {
            IMessage<Message.Abort, PerilChallenge>.Send(this, LogTag.None);
            Player.Creature.EndPerilChallenge();
            Game.Instance.ActivePerilChallenge = null;
        }

        public void BuildDiceRollConfig(SimpleTransaction buildDiceRollConfigTransaction)
        {
            if (Game.Instance.IsAuthority)
            {
                buildDiceRollConfigTransaction.InsertCompleteAction(() =>
                {
                    NetworkGameEvent<NetworkGameEvents.PerilChallengeBurnCards>.SendAsAuthority();
                });
            }

            State = PerilChallengeState.BuildDiceRollConfig;

            IMessage<Message.BuildDiceRollConfig, SimpleTransaction>.Send(
                buildDiceRollConfigTransaction,
                LogTag.Peril);
        }

        /// <summary>
        /// Unlike the other stages, this one creates its own transaction rather than receiving one.
        /// </summary>
        public void StartCardBurning()
        {
            SimpleTransaction burnCardsTransaction = SimpleTransaction.Create();

            if (Game.Instance.IsAuthority)
            {
                burnCardsTransaction.InsertCompleteAction(() =>
                {
                    NetworkGameEvent<NetworkGameEvents.PerilChallengeRollDice>.SendAsAuthority();
                });
            }

            State = PerilChallengeState.CardBurning;
            Player.Creature.StartCardBurning(CardBurnContext.Perils);
            IMessage<Message.BurnCards, SimpleTransaction>.Send(burnCardsTransaction, LogTag.Peril);
        }

        public void RollDice()
        {
            // Card burning is finalized before the dice are rolled, so burned cards are settled
            // first.
            Player.Creature.CompleteCardBurning(CardBurnContext.Perils);
            SimpleTransaction rollDiceTransaction = SimpleTransaction.Create();

            if (Game.Instance.IsAuthority)
            {
                rollDiceTransaction.InsertCompleteAction(() =>
                {
                    NetworkGameEvent<NetworkGameEvents.PerilChallengeVisualizeResolution>.SendAsAuthority();
                });
            }

            State = PerilChallengeState.DiceRolling;

            IMessage<Message.RollDice, SimpleTransaction>.Send(
                rollDiceTransaction,
                LogTag.Peril);
        }

        public void VisualizeResolution(SimpleTransaction visualizeResolutionTransaction)
        {
            if (Game.Instance.IsAuthority)
            {
                // The authority decides the outcome only after the resolution has been visualized.
                visualizeResolutionTransaction.InsertCompleteAction(Resolve);
            }

            State = PerilChallengeState.Resolution;

            IMessage<Message.VisualizeResolution, SimpleTransaction>.Send(
                visualizeResolutionTransaction,
                LogTag.Peril);
        }

        public void ClearPerilFromTile()
        {
            Log.Trace(LogTag.Peril, "Clearing peril");

            Tile.RemovePeril();
        }

        public bool RequirementsMet()
        {
            // Every slot not yet fulfilled counts as a failure, so an unrolled slot loses the peril.
            return CalculateFailAmount() == 0;
        }

        /// <summary>
        /// Counts every die slot that is not Fulfilled. For example, slots Fulfilled, Failed,
        /// Pending, Unfulfilled give 3.
        /// </summary>
        public int CalculateFailAmount()
        {
            int failAmount = 0;

            foreach (var dieSlot in Peril.DieSlots)
            {
                if (dieSlot != Peril.PerilDieSlot.Fulfilled)
                {
                    ++failAmount;
                }
            }

            return failAmount;
        }

        public void Resolve()
        {
            Log.Trace(LogTag.Peril, "PerilChallenge::Resolve");

            // A win needs zero failed slots, so one Pending or Unfulfilled slot is enough to lose.
            PerilChallengeResult result = RequirementsMet() ? PerilChallengeResult.Win : PerilChallengeResult.Lose;

            // On a loss, the authority works out the card effect in advance and sends it with the
            // fail count. The resolve event for a loss is sent by OnPlayerTakePerilEffectComplete
            // rather than here.
            if (result == PerilChallengeResult.Lose)
            {
                PrecalculatedEffectResult calculatedResult = Player.Hero.PrecalculateCardEffectResult(Peril.Card, true);
                NetworkGameEvent<NetworkGameEvents.PlayerTakePerilEffect, PlayerId, InstanceId, InstanceId, InstanceId, int, PrecalculatedEffectResult>.SendAsAuthority(
                    Player.Info.Id,
                    Peril.Card.InstanceId,
                    Peril.Owner.Creature.InstanceId,
                    TileEncounter.InstanceId,
                    CalculateFailAmount(),
                    calculatedResult);
            }
            else
            {
                // A win skips the effect and sends the resolve event straight away.
                NetworkGameEvent<NetworkGameEvents.PerilChallengeResolve, PerilChallengeResult>.SendAsAuthority(result);
            }
        }

        public void OnResolve(SimpleTransaction networkEventProcessedTransaction, PerilChallengeResult result)
        {
            Result = result;

            IMessage<Message.Resolve, PerilChallenge, PerilChallengeResult>.Send(this, Result, LogTag.Peril);

            // Palace perils stay on the tile when failed; every other peril is removed whether it
            // is passed or failed.
            if (Result == PerilChallengeResult.Win)
            {
                Log.Trace(LogTag.Peril, "Passed peril");
                ClearPerilFromTile();
            }
            else
            {
                Log.Trace(LogTag.Peril, "Failed peril");

                if (Peril.Card.Type != CardType.PalacePeril)
                {
                    ClearPerilFromTile();
                }
            }

            State = PerilChallengeState.Result;

            // The creature's challenge ends before the end message, while State already reads
            // Result.
            Player.Creature.EndPerilChallenge();

            // Deferred until the end transaction completes, so End listeners still see
            // ActivePerilChallenge set. Setting _gameFlowTransaction to null means the game flow
            // is completed only once.
            networkEventProcessedTransaction.InsertCompleteAction(() =>
            {
                Game.Instance.DeckManager.GiveDiscardedCard(Peril.Card);
                Game.Instance.ActivePerilChallenge = null;

                if (_gameFlowTransaction != null)
                {
                    _gameFlowTransaction.Complete(Result);
                    _gameFlowTransaction = null;
                }
            });

            IMessage<Message.End, PerilChallenge, SimpleTransaction>.Send(this, networkEventProcessedTransaction, LogTag.Peril);

            // If no End listener accepted the transaction, it is completed here so the deferred
            // cleanup runs.
            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }
        #endregion

        #region Network Commands
        public void OnPlayerTakePerilEffectComplete(CardEffectResult cardEffectResult)
        {
            // Effect outcomes that are not mapped below stay a plain Lose; death, being moved off
            // the tile and a forced turn end each get their own result.
            PerilChallengeResult result = PerilChallengeResult.Lose;
            switch (cardEffectResult)
            {
                case CardEffectResult.TargetDied:
                    result = PerilChallengeResult.Death;
                    break;
                case CardEffectResult.TargetMovedOffTile:
                    result = PerilChallengeResult.MovedOffTile;
                    break;
                case CardEffectResult.TargetForceEndTurn:
                    result = PerilChallengeResult.ForceEndTurn;
                    break;
            }
            NetworkGameEvent<NetworkGameEvents.PerilChallengeResolve, PerilChallengeResult>.SendAsAuthority(result);
        }
        #endregion
    }
}
