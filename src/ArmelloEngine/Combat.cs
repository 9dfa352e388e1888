using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Runs one combat between an attacker and a defender through its steps: battle prep, combat
    /// visualization, card burning, dice rolling and resolution. Each step is a Start/Complete
    /// pair of network events; every client sends the step's message with the event's
    /// transaction, and on the authority that transaction's completion sends the next event, so
    /// all clients move through the steps together. Resolution turns both dice results into a
    /// CombatResult, and the combat ends with Message.End once the result has been applied.
    /// </summary>
    public class Combat
    {
        /// <summary>
        /// Damage the prologue sets for a combat in place of the dice.
        /// </summary>
        public class PresetCombatResult
        {
            public int DamageToAttacker;
            public int DamageToDefender;
        }

        public class Message
        {
            public class Start : IMessage<Start, CombatType> { }
            public class Abort : IMessage<Abort> { }
            public class End : IMessage<End, CombatResult> { }
            public class Result : IMessage<Result, CombatResult, SimpleTransaction> { }

            public class StartBattlePrep : IMessage<StartBattlePrep, SimpleTransaction> { }
            public class CompleteBattlePrep : IMessage<CompleteBattlePrep, SimpleTransaction> { }
            public class StartCombatVisualization : IMessage<StartCombatVisualization, SimpleTransaction> { }
            public class CompleteCombatVisualization : IMessage<CompleteCombatVisualization, SimpleTransaction> { }
            public class StartBattleCardBurning : IMessage<StartBattleCardBurning, SimpleTransaction> { }
            public class CompleteBattleCardBurning : IMessage<CompleteBattleCardBurning, SimpleTransaction> { }
            public class StartBattleDiceRolling : IMessage<StartBattleDiceRolling, SimpleTransaction> { }
            public class CompleteBattleDiceRolling : IMessage<CompleteBattleDiceRolling, SimpleTransaction> { }
            public class StartBattleResolution : IMessage<StartBattleResolution, SimpleTransaction> { }
            public class CompleteBattleResolution : IMessage<CompleteBattleResolution, SimpleTransaction> { }

            public class CopyItem : IMessage<CopyItem, TurnTakerId, Card, SimpleTransaction> { }
            /// <summary>
            /// Striker, victim, signed health change, then the state and damage transactions; the
            /// damage lands when the damage transaction completes.
            /// </summary>
            public class Attack : IMessage<Attack, Creature, Creature, int, SimpleTransaction, SimpleTransaction> { }
            public class ActivatedSquire : IMessage<ActivatedSquire, Card, Creature, Creature> { }
            public class HighlightStat : IMessage<HighlightStat, Creature, CreatureStatsType> { }
            public class KilledKingsGuard : IMessage<KilledKingsGuard, Creature> { }
        }

        private Creature _attacker;
        private Creature _defender;
        private CombatConfig _attackerConfig;
        private CombatConfig _defenderConfig;
        private bool _ambushed;
        private CombatResult _combatResult;
        private GameFlowTransaction<CombatResult> _gameFlowTransaction;

        public Combat()
        {
            State = CombatState.None;
            PresetCombatResults = new List<PresetCombatResult>();
        }

        #region Info
        public CombatType CombatType { get; private set; }
        public CombatState State { get; private set; }
        public bool InCombat { get { return State != CombatState.None; } }

        /// <summary>
        /// The game's authority drives the combat: it sends the step events, rolls quick combats
        /// and works out the result.
        /// </summary>
        public bool IsCombatAuthority { get { return Game.Instance.IsAuthority; } }

        public bool LocalPlayerInCombat
        {
            get { return InCombat && (_attacker.GetTurnTaker() is LocalPlayer || _defender.GetTurnTaker() is LocalPlayer); }
        }

        public bool KingInCombat
        {
            get { return InCombat && (_attacker is King || _defender is King); }
        }

        /// <summary>
        /// Taken in order by the prologue's combats; see TakeNextPresetCombatResult.
        /// </summary>
        public List<PresetCombatResult> PresetCombatResults { get; private set; }

        public Creature GetAttacker()
        {
            return _attacker;
        }

        public Creature GetDefender()
        {
            return _defender;
        }

        /// <summary>
        /// The attacker is the primary combatant, shown on the left.
        /// </summary>
        public Creature GetPrimaryCombatant()
        {
            return _attacker;
        }

        public Creature GetSecondaryCombatant()
        {
            return _defender;
        }

        public IEnumerable<Creature> Combatants()
        {
            if (_attacker != null)
            {
                yield return _attacker;
            }
            if (_defender != null)
            {
                yield return _defender;
            }
        }

        public Creature GetOpponent(Creature creature)
        {
            if (creature == null)
            {
                return null;
            }
            if (creature == _attacker)
            {
                return _defender;
            }
            if (creature == _defender)
            {
                return _attacker;
            }
            return null;
        }

        public bool IsInCombat(Creature creature)
        {
            return InCombat && creature != null && (creature == _attacker || creature == _defender);
        }

        public bool IsAttacker(Creature creature)
        {
            return InCombat && creature != null && creature == _attacker;
        }

        /// <summary>
        /// Only the defender of an ambush was ambushed.
        /// </summary>
        public bool WasAmbushed(Creature creature)
        {
            return InCombat && _ambushed && creature != null && creature == _defender;
        }

        /// <summary>
        /// Returns the next preset and removes it, or null when none is left.
        /// </summary>
        public PresetCombatResult TakeNextPresetCombatResult()
        {
            if (PresetCombatResults.Count == 0)
            {
                return null;
            }

            PresetCombatResult presetCombatResult = PresetCombatResults[0];
            PresetCombatResults.RemoveAt(0);
            return presetCombatResult;
        }
        #endregion

        #region Setup
        public void Init()
        {
            NetworkGameEvent<NetworkGameEvents.StartBattlePrep>.RegisterCallback(OnStartBattlePrep);
            NetworkGameEvent<NetworkGameEvents.CopyItemDuringBattlePrep, TurnTakerId, InstanceId>.RegisterCallback(OnCopyItemDuringBattlePrep);
            NetworkGameEvent<NetworkGameEvents.CompleteBattlePrep>.RegisterCallback(OnCompleteBattlePrep);
            NetworkGameEvent<NetworkGameEvents.StartCombatVisualization>.RegisterCallback(OnStartCombatVisualization);
            NetworkGameEvent<NetworkGameEvents.CompleteCombatVisualization>.RegisterCallback(OnCompleteCombatVisualization);
            NetworkGameEvent<NetworkGameEvents.StartBattleCardBurning>.RegisterCallback(OnStartBattleCardBurning);
            NetworkGameEvent<NetworkGameEvents.CompleteBattleCardBurning>.RegisterCallback(OnCompleteBattleCardBurning);
            NetworkGameEvent<NetworkGameEvents.StartBattleDiceRolling>.RegisterCallback(OnStartBattleDiceRolling);
            NetworkGameEvent<NetworkGameEvents.CompleteBattleDiceRolling>.RegisterCallback(OnCompleteBattleDiceRolling);
            NetworkGameEvent<NetworkGameEvents.StartBattleResolution>.RegisterCallback(OnStartBattleResolution);
            NetworkGameEvent<NetworkGameEvents.CombatResolve, CombatResultData, CombatResultData>.RegisterCallback(OnCombatResolve);
            NetworkGameEvent<NetworkGameEvents.CompleteBattleResolution>.RegisterCallback(OnCompleteBattleResolution);
        }

        public void Reset()
        {
            Clear();
            PresetCombatResults.Clear();
        }

        void Clear()
        {
            State = CombatState.None;
            _attacker = null;
            _defender = null;
            _attackerConfig = null;
            _defenderConfig = null;
            _ambushed = false;
            _combatResult = null;
            _gameFlowTransaction = null;
        }
        #endregion

        #region Flow
        /// <summary>
        /// Starts the combat on every client. The game flow transaction completes with the result
        /// when the combat ends; if the game flow is aborted, the combat is aborted with it.
        /// </summary>
        public void Start(Creature attacker, Creature defender, PhaseType phase, bool ambushed, GameFlowTransaction<CombatResult> gameFlowTransaction)
        {
            Log.Assert(attacker != null && defender != null);
            Log.Assert(!InCombat, "Combat already in progress");

            _attacker = attacker;
            _defender = defender;
            _ambushed = ambushed;
            _gameFlowTransaction = gameFlowTransaction;
            if (_gameFlowTransaction != null)
            {
                _gameFlowTransaction.Accept();
                _gameFlowTransaction.AppendAbortAction(Abort);
            }

            CombatType = IsInteractive() ? CombatType.Interactive : CombatType.Quick;
            State = CombatState.BattlePrep;

            Log.Trace(LogTag.Combat, "Combat.Start {0} attacks {1}, ambushed:{2} type:{3}", attacker, defender, ambushed, CombatType);

            _attackerConfig = new CombatConfig(CombatRole.Attacker, CombatantType.PrimaryCombatant, IsCombatAuthority, attacker, defender, phase, ambushed);
            _defenderConfig = new CombatConfig(CombatRole.Defender, CombatantType.SecondaryCombatant, IsCombatAuthority, defender, attacker, phase, ambushed);
            attacker.BeginCombat(_attackerConfig);
            defender.BeginCombat(_defenderConfig);

            IMessage<Message.Start, CombatType>.Send(CombatType, LogTag.Combat);

            if (IsCombatAuthority)
            {
                NetworkGameEvent<NetworkGameEvents.StartBattlePrep>.SendAsAuthority();
            }
        }

        /// <summary>
        /// A human in the fight makes it interactive, and so does a network game unless quick AI
        /// encounters are switched on.
        /// </summary>
        bool IsInteractive()
        {
            bool humanInCombat = IsHuman(_attacker) || IsHuman(_defender);
            return humanInCombat ||
                (Game.Instance.GameMode == GameMode.Network &&
                !MonoBehaviourSingleton<OptionsController>.Instance.QuickAIEncountersEnabled);
        }

        static bool IsHuman(Creature creature)
        {
            ITurnTaker turnTaker = creature.GetTurnTaker();
            return turnTaker is LocalPlayer || turnTaker is RemotePlayer;
        }

        void Abort()
        {
            if (!InCombat)
            {
                return;
            }

            Log.Trace(LogTag.Combat, "Combat.Abort");
            foreach (Creature combatant in Combatants())
            {
                combatant.AbortCombat();
            }

            IMessage<Message.Abort>.Send(LogTag.Combat);
            Clear();
        }

        /// <summary>
        /// Sends a step's message with the event's transaction. On the authority, next runs when
        /// the transaction completes; a transaction no listener took is completed here.
        /// </summary>
        void RunStep(SimpleTransaction networkEventProcessedTransaction, Action<SimpleTransaction> sendMessage, Action next)
        {
            if (!InCombat)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            if (IsCombatAuthority && next != null)
            {
                networkEventProcessedTransaction.InsertCompleteAction(next);
            }

            sendMessage(networkEventProcessedTransaction);

            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        void OnStartBattlePrep(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            State = InCombat ? CombatState.BattlePrep : CombatState.None;
            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.StartBattlePrep, SimpleTransaction>.Send(t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.CompleteBattlePrep>.SendAsAuthority());
        }

        void OnCopyItemDuringBattlePrep(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TurnTakerId copierId, InstanceId cardInstanceId)
        {
            Card copiedCard = Game.Instance.DeckManager.GetCardByInstanceId(cardInstanceId);
            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.CopyItem, TurnTakerId, Card, SimpleTransaction>.Send(copierId, copiedCard, t, LogTag.Combat),
                null);
        }

        void OnCompleteBattlePrep(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.CompleteBattlePrep, SimpleTransaction>.Send(t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.StartCombatVisualization>.SendAsAuthority());
        }

        void OnStartCombatVisualization(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            State = InCombat ? CombatState.CombatVisualization : CombatState.None;
            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.StartCombatVisualization, SimpleTransaction>.Send(t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.CompleteCombatVisualization>.SendAsAuthority());
        }

        void OnCompleteCombatVisualization(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.CompleteCombatVisualization, SimpleTransaction>.Send(t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.StartBattleCardBurning>.SendAsAuthority());
        }

        /// <summary>
        /// The event is processed at once: the burns and early rolls sent while cards can be burned are events
        /// too, and would otherwise wait behind this one. The burning ends when its own transaction completes.
        /// </summary>
        void OnStartBattleCardBurning(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            networkEventProcessedTransaction.AcceptAndComplete();
            if (!InCombat)
            {
                return;
            }

            State = CombatState.CardBurning;
            foreach (Creature combatant in Combatants())
            {
                combatant.StartCardBurning(CardBurnContext.Battle);
            }

            RunStep(SimpleTransaction.Create(),
                t => IMessage<Message.StartBattleCardBurning, SimpleTransaction>.Send(t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.CompleteBattleCardBurning>.SendAsAuthority());
        }

        /// <summary>
        /// Burning is closed before the dice are rolled, so burned cards count in this roll.
        /// </summary>
        void OnCompleteBattleCardBurning(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            if (InCombat)
            {
                foreach (Creature combatant in Combatants())
                {
                    combatant.CompleteCardBurning(CardBurnContext.Battle);
                }
            }

            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.CompleteBattleCardBurning, SimpleTransaction>.Send(t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.StartBattleDiceRolling>.SendAsAuthority());
        }

        void OnStartBattleDiceRolling(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            State = InCombat ? CombatState.DiceRolling : CombatState.None;
            // The thrown dice come to rest through their own events (ResolveDie), so the event is
            // done at once and the rolling step waits on a transaction of its own.
            networkEventProcessedTransaction.AcceptAndComplete();
            RunStep(SimpleTransaction.Create(),
                t => IMessage<Message.StartBattleDiceRolling, SimpleTransaction>.Send(t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.CompleteBattleDiceRolling>.SendAsAuthority());
        }

        void OnCompleteBattleDiceRolling(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.CompleteBattleDiceRolling, SimpleTransaction>.Send(t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.StartBattleResolution>.SendAsAuthority());
        }

        /// <summary>
        /// Once the step completes, the authority counts both rolls and sends them with the
        /// combatants' health, so every client builds the same result.
        /// </summary>
        void OnStartBattleResolution(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            State = InCombat ? CombatState.Resolution : CombatState.None;
            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.StartBattleResolution, SimpleTransaction>.Send(t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.CombatResolve, CombatResultData, CombatResultData>.SendAsAuthority(
                    MakeResultData(_attackerConfig), MakeResultData(_defenderConfig)));
        }

        static CombatResultData MakeResultData(CombatConfig combatConfig)
        {
            CombatRollResult rollResult = new CombatRollResult(combatConfig.DiceRollConfig.RollResolver.Results);
            Log.Trace(LogTag.Combat, "Combat roll of {0}: {1}", combatConfig.Creature, rollResult);

            return new CombatResultData
            {
                Hits = rollResult.Hits,
                Pierces = rollResult.Pierces,
                Shields = rollResult.Shields,
                Health = combatConfig.Creature.CreatureStats.Health
            };
        }

        /// <summary>
        /// Result listeners apply the damage, deaths and movement; the authority moves on once
        /// they have.
        /// </summary>
        void OnCombatResolve(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CombatResultData attackerData, CombatResultData defenderData)
        {
            if (InCombat)
            {
                _combatResult = new CombatResult(_attacker, attackerData, _defender, defenderData);
                Log.Trace(LogTag.Combat, "Combat result: attacker {0} ({1} damage), defender {2} ({3} damage)",
                    _combatResult.AttackingPlayerResult, _combatResult.DamageToAttacker, _combatResult.DefendingPlayerResult, _combatResult.DamageToDefender);
            }

            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.Result, CombatResult, SimpleTransaction>.Send(_combatResult, t, LogTag.Combat),
                () => NetworkGameEvent<NetworkGameEvents.CompleteBattleResolution>.SendAsAuthority());
        }

        /// <summary>
        /// Every client ends the combat when the step's transaction completes.
        /// </summary>
        void OnCompleteBattleResolution(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            if (InCombat)
            {
                networkEventProcessedTransaction.InsertCompleteAction(End);
            }

            RunStep(networkEventProcessedTransaction,
                t => IMessage<Message.CompleteBattleResolution, SimpleTransaction>.Send(t, LogTag.Combat),
                null);
        }

        void End()
        {
            CombatResult combatResult = _combatResult;
            GameFlowTransaction<CombatResult> gameFlowTransaction = _gameFlowTransaction;

            foreach (Creature combatant in Combatants())
            {
                combatant.EndCombat(combatResult);
            }

            Log.Trace(LogTag.Combat, "Combat.End {0}", combatResult);
            IMessage<Message.End, CombatResult>.Send(combatResult, LogTag.Combat);

            Clear();

            if (gameFlowTransaction != null)
            {
                gameFlowTransaction.Complete(combatResult);
            }
        }
        #endregion
    }
}
