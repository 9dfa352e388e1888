using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A creature's dice pool for one combat or peril: the dice to throw, each with the source it
    /// came from, and the resolver that collects their results. Dice thrown by hand resolve
    /// through the ResolveDie network event; quick rolls resolve on the roll authority; burned
    /// cards and locked dice resolve at once. Exploding dice add new dice to throw.
    /// </summary>
    public class DiceRollConfig
    {
        public class Message
        {
            public class SetupFinished : IMessage<SetupFinished> { }
            public class VisualizeRot : IMessage<VisualizeRot, int, int, SimpleTransaction> { }
            public class CompleteRotVisualization : IMessage<CompleteRotVisualization, int, int, SimpleTransaction> { }
            public class ResolveDie : IMessage<ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction> { }
            public class ResolveBurnDie : IMessage<ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction> { }
            public class ResolveExtraLockedDice : IMessage<ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction> { }
        }

        /// <summary>
        /// A die of the pool. Ids count up from 1 in the order dice are added, which is the same
        /// on every client, so a die id can be sent over the network.
        /// </summary>
        public class Die
        {
            public InstanceId InstanceId;
            public DiceSource Source;
            public CombatantType Combatant;
            public bool Rolled;
            public bool Resolved;

            public override string ToString()
            {
                return string.Format("[Die {0}: {1} rolled:{2} resolved:{3}]", InstanceId, Source, Rolled, Resolved);
            }
        }

        private readonly List<Die> _dice = new List<Die>();
        private readonly List<DiceSymbol> _explodingSymbols;
        private readonly List<DiceSymbol> _limitedExplodes;
        private readonly Peril _peril;
        private int _nextDieId = 1;

        private DiceRollConfig(Creature creature, CombatConfig combatConfig, Peril peril, bool isRollAuthority,
                               List<DiceSymbol> explodingSymbols, List<DiceSymbol> limitedExplodes)
        {
            Creature = creature;
            CombatConfig = combatConfig;
            IsRollAuthority = isRollAuthority;
            _peril = peril;
            _explodingSymbols = explodingSymbols;
            _limitedExplodes = limitedExplodes;
        }

        public static DiceRollConfig CreateCombatDiceConfig(Creature creature, CombatConfig combatConfig, PhaseType phase, bool isRollAuthority,
                                                            List<DiceSymbol> explodingSymbols, List<DiceSymbol> limitedExplodes, List<DiceSymbol> limitedPierces,
                                                            ResolveSymbolDelegate resolveSymbolDelegate, BonusExplodeDelegate bonusExplodeDelegate)
        {
            DiceRollConfig diceRollConfig = new DiceRollConfig(creature, combatConfig, null, isRollAuthority, explodingSymbols, limitedExplodes);
            diceRollConfig.RollResolver = new DiceRollResolver(resolveSymbolDelegate, bonusExplodeDelegate, combatConfig, phase, explodingSymbols, limitedExplodes, limitedPierces);
            return diceRollConfig;
        }

        public static DiceRollConfig CreatePerilsDiceConfig(Peril peril, Creature creature, PhaseType phase, bool isRollAuthority,
                                                            List<DiceSymbol> explodingSymbols, List<DiceSymbol> limitedExplodes,
                                                            BonusExplodeDelegate bonusExplodeDelegate)
        {
            DiceRollConfig diceRollConfig = new DiceRollConfig(creature, null, peril, isRollAuthority, explodingSymbols, limitedExplodes);
            diceRollConfig.RollResolver = new PerilsDiceRollResolver(bonusExplodeDelegate, phase, explodingSymbols, limitedExplodes, peril);
            return diceRollConfig;
        }

        #region Properties
        public Creature Creature { get; private set; }
        /// <summary>
        /// Null for a peril roll.
        /// </summary>
        public CombatConfig CombatConfig { get; private set; }
        public DiceRollResolver RollResolver { get; private set; }
        /// <summary>
        /// Only the roll authority throws quick rolls; the others take its results from the
        /// network.
        /// </summary>
        public bool IsRollAuthority { get; private set; }
        public List<Die> Dice { get { return _dice; } }

        CombatantType OwnCombatantType
        {
            get { return CombatConfig != null ? CombatConfig.CombatantType : CombatantType.PrimaryCombatant; }
        }

        /// <summary>
        /// True once the pool has been thrown and still holds dice that have not been, for example
        /// dice added by an explode or a steal.
        /// </summary>
        public bool NeedsReroll
        {
            get { return !RollResolver.IsFinished && _dice.Exists(d => d.Rolled) && _dice.Exists(d => !d.Rolled); }
        }
        #endregion

        #region Building the pool
        public void AddDice(DiceSource source, CombatantType combatant, int count = 1, SimpleTransaction transaction = null)
        {
            for (int i = 0; i < count; i++)
            {
                _dice.Add(new Die { InstanceId = (InstanceId)_nextDieId++, Source = source, Combatant = combatant });
            }
            RollResolver.UnresolvedCount += count;

            Log.Trace(LogTag.Dice, "DiceRollConfig.AddDice {0} x{1} to {2}, {3} unresolved", source, count, Creature, RollResolver.UnresolvedCount);

            if (transaction != null)
            {
                transaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Takes away dice not yet thrown, newest first. A pool cannot go below no dice.
        /// </summary>
        public void RemoveDice(int count)
        {
            for (int i = _dice.Count - 1; i >= 0 && count > 0; i--)
            {
                if (!_dice[i].Rolled)
                {
                    _dice.RemoveAt(i);
                    RollResolver.UnresolvedCount--;
                    count--;
                }
            }

            Log.Trace(LogTag.Dice, "DiceRollConfig.RemoveDice from {0}, {1} unresolved", Creature, RollResolver.UnresolvedCount);
        }

        /// <summary>
        /// The symbols no longer explode in this roll.
        /// </summary>
        public void PreventExplodes(List<DiceSymbol> symbols)
        {
            foreach (DiceSymbol symbol in symbols)
            {
                _explodingSymbols.RemoveAll(s => s == symbol);
                _limitedExplodes.RemoveAll(s => s == symbol);
            }
        }
        #endregion

        #region Rolling and resolving
        /// <summary>
        /// Throws every die not yet thrown with the resolver's instant roll, dice added by
        /// explodes included, and resolves them here, until the roll is finished. Only the roll authority quick-rolls; the
        /// other clients take the outcome from its result event.
        /// </summary>
        public void QuickRollDice()
        {
            Die die;
            while (!RollResolver.IsFinished && (die = _dice.Find(d => !d.Rolled)) != null)
            {
                die.Rolled = true;
                ResolveRolledDie(die, RollResolver.InstantRollDie(), SimpleTransaction.Create());
            }

            CheckPerilFinished();
        }

        /// <summary>
        /// The ResolveDie event for one of this pool's dice thrown by hand. A die that landed on
        /// no face is thrown again.
        /// </summary>
        public void ResolveDie(InstanceId dieInstanceId, bool rolled, DiceSymbol symbol, SimpleTransaction networkEventProcessedTransaction)
        {
            Die die = _dice.Find(d => d.InstanceId == dieInstanceId);
            if (die == null || die.Resolved)
            {
                Log.Warn(LogTag.Dice, "DiceRollConfig.ResolveDie: {0} has no unresolved die {1}", Creature, dieInstanceId);
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            die.Rolled = rolled;
            if (!rolled)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            ResolveRolledDie(die, symbol, networkEventProcessedTransaction);
        }

        /// <summary>
        /// The result is pushed to the resolver first, then shown through ResolveDie.
        /// </summary>
        void ResolveRolledDie(Die die, DiceSymbol symbol, SimpleTransaction transaction)
        {
            die.Resolved = true;
            SymbolResolutionData data = RollResolver.ResolveSymbol(symbol, RollResolveType.Normal, CardType.Invalid);
            PushResolution(data);

            IMessage<Message.ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction>.Send(Creature, die.InstanceId, data, transaction, LogTag.Dice);
            if (!transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// A burned card adds one die already showing the card's symbol.
        /// </summary>
        public void ResolveBurnDie(Card card, SimpleTransaction transaction)
        {
            RollResolver.UnresolvedCount++;
            SymbolResolutionData data = RollResolver.ResolveSymbol(card.CurrentSymbol, RollResolveType.Burned, card.Type);
            PushResolution(data);

            IMessage<Message.ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>.Send(Creature, data, transaction, LogTag.Dice);
            if (!transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Adds dice that arrive already showing the given symbols.
        /// </summary>
        public void ResolveExtraLockedDice(DiceSource source, List<DiceSymbol> symbols, SimpleTransaction transaction)
        {
            SymbolResolutionData[] results = new SymbolResolutionData[symbols.Count];
            for (int i = 0; i < symbols.Count; i++)
            {
                RollResolver.UnresolvedCount++;
                results[i] = RollResolver.ResolveSymbol(symbols[i], RollResolveType.Locked, CardType.Invalid);
                PushResolution(results[i]);
            }

            IMessage<Message.ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction>.Send(Creature, source, results, transaction, LogTag.Dice);
            if (!transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Pushes one result. The resolver counts an explode as more dice to resolve; they are
        /// added here as dice to throw, and a limited explode is used up.
        /// </summary>
        void PushResolution(SymbolResolutionData data)
        {
            bool wasFinished = RollResolver.IsFinished;
            RollResolver.PushResolution(data);

            if (!wasFinished && !RollResolver.IsFinished)
            {
                int explodes = RollResolver.ResolveExplode(data, true);
                for (int i = 0; i < explodes; i++)
                {
                    _dice.Add(new Die { InstanceId = (InstanceId)_nextDieId++, Source = DiceSource.Explode, Combatant = OwnCombatantType });
                }
            }

            CheckPerilFinished();
        }

        /// <summary>
        /// Once a peril roll is over, every symbol left unmatched has failed.
        /// </summary>
        void CheckPerilFinished()
        {
            if (_peril != null && RollResolver.IsFinished)
            {
                _peril.FailUnfulfilledSlots();
            }
        }
        #endregion

        public override string ToString()
        {
            return string.Format("[DiceRollConfig: {0} dice:{1} unresolved:{2} results:{3}]", Creature, _dice.Count, RollResolver.UnresolvedCount, string.Join(",", RollResolver.Results));
        }
    }
}
