using System;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The dice box of the combat and peril screens. The left side belongs to the attacker or the
    /// creature in peril, the right side to the defender. Each side's rollers throw its dice once
    /// rolls are enabled; every launched die becomes a PhysicalDie, and when it comes to rest the
    /// roll authority reports its top face through the ResolveDie event. Resolved dice, burned
    /// card dice and locked dice are sorted into the side's grids.
    /// </summary>
    public class DiceController : MonoBehaviourSingleton<DiceController>
    {
        /// <summary>
        /// The die skin of creatures without a chosen one.
        /// </summary>
        private static readonly GameDatabaseAssetId DefaultDieAssetId = new GameDatabaseAssetId("Default");

        public PhysicalDie DiePrefab;
        public GridSet LeftGridSet = new GridSet();
        public GridSet RightGridSet = new GridSet();

        private DiceRoller[] _rollers;
        private List<PhysicalDie> _dice = new List<PhysicalDie>();
        private MessageRegister _messageRegister;

        /// <summary>
        /// Set by DiceBoxBuilder when the box has a wall between the two sides.
        /// </summary>
        public Collider Divider { get; set; }

        public bool RollsEnabled { get; private set; }

        /// <summary>
        /// The dice are seen only while the encounter view is drawn.
        /// </summary>
        public bool DiceVisible
        {
            get { return MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled; }
        }

        #region Singleton

        public override void InitSingletonInstance()
        {
            _rollers = GetComponentsInChildren<DiceRoller>(true);

            _messageRegister = new MessageRegister();
            _messageRegister.Add<Game.Message.NetworkLaunchDice, NetworkGameEvent, SimpleTransaction, InstanceId, Side, NetworkDiceLaunchInfo[]>(OnNetworkLaunchDice);
            _messageRegister.Add<DiceRollConfig.Message.ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction>(OnResolveDie);
            _messageRegister.Add<DiceRollConfig.Message.ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>(OnResolveBurnDie);
            _messageRegister.Add<DiceRollConfig.Message.ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction>(OnResolveExtraLockedDice);
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        #endregion

        #region Sides

        public Creature CreatureOnSide(Side side)
        {
            Combat combat = Game.Instance.Combat;
            if (combat.InCombat)
            {
                return side == Side.Left ? combat.GetPrimaryCombatant() : combat.GetSecondaryCombatant();
            }

            PerilChallenge perilChallenge = Game.Instance.ActivePerilChallenge;
            return side == Side.Left && perilChallenge != null ? perilChallenge.Player.Hero : null;
        }

        public Side SideOf(Creature creature)
        {
            Combat combat = Game.Instance.Combat;
            return combat.InCombat && creature == combat.GetSecondaryCombatant() ? Side.Right : Side.Left;
        }

        public GridSet SideGridSet(Side side)
        {
            return side == Side.Left ? LeftGridSet : RightGridSet;
        }

        /// <summary>
        /// The side's automatic roller where this client is the roll authority for the side's
        /// creature, its remote roller otherwise.
        /// </summary>
        private DiceRoller GetRoller(Creature creature)
        {
            Side side = SideOf(creature);
            bool isRollAuthority = creature.CurrentDiceRollConfig.IsRollAuthority;
            return Array.Find(_rollers, r => r.Side == side && (r is AutomaticDiceRoller) == isRollAuthority);
        }

        #endregion

        #region Rolling

        public void EnableRolls()
        {
            RollsEnabled = true;
        }

        public void DisableAndReset()
        {
            RollsEnabled = false;
            ClearDice();
        }

        public void DoRoll(Side side)
        {
            GetRoller(CreatureOnSide(side)).DoRoll();
        }

        public void CreatureRollDiceEarly(Creature creature)
        {
            GetRoller(creature).DoRoll();
        }

        /// <summary>
        /// Throws the creature's dice added since its roll, such as exploded ones.
        /// </summary>
        public void RerollDice(Creature creature)
        {
            GetRoller(creature).Reroll();
        }

        /// <summary>
        /// True once the creature has thrown its dice, or when it has no dice to throw.
        /// </summary>
        public bool CreatureHasRolled(Creature creature)
        {
            DiceRollConfig diceRollConfig = creature.CurrentDiceRollConfig;
            return diceRollConfig == null || diceRollConfig.Dice.Exists(d => d.Rolled);
        }

        /// <summary>
        /// Destroys every die, in the grids or not.
        /// </summary>
        public void ClearDice()
        {
            foreach (PhysicalDie die in _dice)
            {
                if (die != null)
                {
                    die.RemoveInstant();
                }
            }
            _dice.Clear();

            LeftGridSet.ClearDice();
            RightGridSet.ClearDice();
        }

        #endregion

        #region Dice

        private PhysicalDie CreateDie(Creature creature, InstanceId dieInstanceId)
        {
            PhysicalDie die = Instantiate(DiePrefab);
            die.transform.parent = transform;
            die.Init(GetDieAsset(creature), creature);
            die.DieInstanceId = dieInstanceId;
            die.Type = PhysicalDie.DetermineDieType(creature.CurrentDiceRollConfig.IsRollAuthority, false);
            _dice.Add(die);
            return die;
        }

        private DieAsset GetDieAsset(Creature creature)
        {
            Player player = creature.GetTurnTaker() as Player;
            GameDatabaseAssetId dieAssetId = player != null && player.PreGameConfig.ChosenDieId != GameDatabaseAssetId.Invalid ? player.PreGameConfig.ChosenDieId : DefaultDieAssetId;
            return GameDatabaseManager.Instance.GetAsset<DieAsset>(dieAssetId);
        }

        private void OnNetworkLaunchDice(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId creatureInstanceId, Side originalSide, NetworkDiceLaunchInfo[] launchInfos)
        {
            Creature creature = Game.Instance.CreatureManager.GetCreatureByInstanceId(creatureInstanceId);
            foreach (NetworkDiceLaunchInfo launchInfo in launchInfos)
            {
                PhysicalDie die = CreateDie(creature, launchInfo.DiceInstanceId);
                die.Roll(launchInfo.InitialPosition, launchInfo.InitialRotation, launchInfo.Force, launchInfo.Torque, SimpleTransaction<PhysicalDie>.Create(OnDieAtRest));
            }

            // The event is done once the dice are thrown; their results follow as ResolveDie.
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// The roll authority reports the face up; a die that came to rest on no face is taken
        /// away and reported unrolled, so it is thrown again.
        /// </summary>
        private void OnDieAtRest(PhysicalDie die)
        {
            if (die == null)
            {
                return;
            }

            DiceRollConfig diceRollConfig = die.Creature.CurrentDiceRollConfig;
            if (diceRollConfig == null || !diceRollConfig.IsRollAuthority)
            {
                return;
            }

            bool landedOnFace = die.IsLevel;
            DiceSymbol symbol = die.Value;
            if (!landedOnFace)
            {
                _dice.Remove(die);
                die.RemoveInstant();
            }

            NetworkGameEvents.ResolveDie.SendAsAuthority(die.Creature.InstanceId, die.DieInstanceId, landedOnFace, symbol);
        }

        private void OnResolveDie(Creature creature, InstanceId dieInstanceId, SymbolResolutionData resolutionData, SimpleTransaction transaction)
        {
            PhysicalDie die = _dice.Find(d => d != null && d.Creature == creature && d.DieInstanceId == dieInstanceId);
            // Quick rolls throw no physical dice.
            if (die == null)
            {
                return;
            }

            die.ResolutionData = resolutionData;
            die.PlayEffect();
            die.PlayResolutionEffect();
            PlaceInGrid(die, creature);
        }

        private void OnResolveBurnDie(Creature creature, SymbolResolutionData resolutionData, SimpleTransaction transaction)
        {
            CreateRestingDie(creature, resolutionData);
        }

        private void OnResolveExtraLockedDice(Creature creature, DiceSource source, SymbolResolutionData[] resolutionData, SimpleTransaction transaction)
        {
            foreach (SymbolResolutionData data in resolutionData)
            {
                CreateRestingDie(creature, data);
            }
        }

        /// <summary>
        /// A die that arrives already showing its symbol, as a burned card's does, appears in its
        /// grid without being thrown.
        /// </summary>
        private void CreateRestingDie(Creature creature, SymbolResolutionData resolutionData)
        {
            if (!IsInEncounter(creature))
            {
                return;
            }

            PhysicalDie die = CreateDie(creature, InstanceId.Invalid);
            die.transform.rotation = die.Rotation(resolutionData.Symbol);
            die.ResolutionData = resolutionData;
            die.Appear();
            PlaceInGrid(die, creature);
        }

        private bool IsInEncounter(Creature creature)
        {
            return Game.Instance.Combat.IsInCombat(creature) && Game.Instance.Combat.CombatType == CombatType.Interactive ||
                Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Interactive && Game.Instance.ActivePerilChallenge.Player.Hero == creature;
        }

        private void PlaceInGrid(PhysicalDie die, Creature creature)
        {
            GridSet gridSet = SideGridSet(SideOf(creature));
            switch (die.ResolutionData.Resolution)
            {
                case SymbolResolver.Resolution.Hit:
                case SymbolResolver.Resolution.Pierce:
                    gridSet[GridSet.GridType.Hit].Add(die);
                    break;
                case SymbolResolver.Resolution.Block:
                    gridSet[GridSet.GridType.Block].Add(die);
                    break;
                case SymbolResolver.Resolution.Perils:
                    gridSet.PerilsGrid.Add(die, die.ResolutionData.ResolutionIndex);
                    break;
                default:
                    gridSet[GridSet.GridType.Unresolved].Add(die);
                    break;
            }
        }

        #endregion
    }
}
