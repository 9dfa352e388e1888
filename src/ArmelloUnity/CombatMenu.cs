using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The combat screen: the Unity side of an interactive Combat. CombatManager hands it each
    /// battle step's transaction and it completes them as the screen goes along: opening, showing
    /// the two battlers while their dice are built, card burning (which ends once both sides have
    /// rolled, or when the timer rolls for the local player), rolling with re-rolls of exploded
    /// dice until both rolls are done, playing out the resolved dice, and closing. Activate and
    /// Deactivate tell the rest of the HUD when the screen opens and closes.
    /// </summary>
    public class CombatMenu : EncounterMenuController<CombatMenu>
    {
        public class Message
        {
            /// <summary>
            /// Force watch, local player in combat.
            /// </summary>
            public class Activate : IMessage<Activate, bool, bool> { }
            public class Deactivate : IMessage<Deactivate, bool, bool> { }
        }

        public GameObject CombatPanel;
        public GameObject LeftBattlerPanel;
        public GameObject RightBattlerPanel;
        public UISprite BackgroundTintSprite;
        public UILabel BurnCardsLabel;
        public UIButton RollButton;
        public float CardBurningTimerDuration = 30.0f;
        public float CardBurningTimerShowsAt = 10.0f;

        private MessageRegister _messageRegister;
        private SimpleTransaction _startCombatMenuTransaction;
        private SimpleTransaction _combatVisualizationTransaction;
        private SimpleTransaction _cardBurningTransaction;
        private SimpleTransaction _battleResolutionCompleteTransaction;
        private bool _localTimerRunning;
        private IDiceResolveEffect _diceResolveEffect;

        #region Singleton

        public override void InitSingletonInstance()
        {
            base.InitSingletonInstance();

            _diceResolveEffect = GetComponentInChildren<IDiceResolveEffect>(true);

            _messageRegister = new MessageRegister();
            _messageRegister.Add<DiceRollConfig.Message.SetupFinished>(OnDiceRollConfigSetupFinished);
            _messageRegister.Add<PlayerInput.Message.SelectCard, Player, Card>(OnSelectCard);

            EventDelegate.Add(RollButton.onClick, RollLocalPlayerDice);
            NGUITools.SetActive(CombatPanel, false);
            NGUITools.SetActive(RollButton.gameObject, false);
            NGUITools.SetActive(BurnCardsLabel.gameObject, false);
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        void Update()
        {
            // Burning ends as soon as both sides have thrown their dice.
            if (_cardBurningTransaction != null && AllCombatantsHaveRolled())
            {
                SimpleTransaction cardBurningTransaction = _cardBurningTransaction;
                _cardBurningTransaction = null;
                EndLocalTimer();
                NGUITools.SetActive(RollButton.gameObject, false);
                cardBurningTransaction.Complete();
            }
        }

        #endregion

        #region Opening and closing

        /// <summary>
        /// The combat has started: the screen is shown, ready for StartCombatMenu.
        /// </summary>
        public void SetCombatMenuActive()
        {
            NGUITools.SetActive(CombatPanel, true);
            SetBackgroundTint(Color.white);
        }

        /// <summary>
        /// The transaction completes once the background has faded in.
        /// </summary>
        public void StartCombatMenu(SimpleTransaction onStartCompleteTransaction, bool forceWatch)
        {
            ForceWatch = forceWatch;
            bool localPlayerInCombat = Game.Instance.Combat.LocalPlayerInCombat;

            Message.Activate.Send(forceWatch, localPlayerInCombat, LogTag.Combat);

            if (localPlayerInCombat)
            {
                UILocalPlayerHandController.CardLayer = CardLayer.All;
                NGUITools.SetLayer(UiLocalPlayerCreatureStats.gameObject, Layer.GameUI);
            }

            onStartCompleteTransaction.Accept();
            _startCombatMenuTransaction = onStartCompleteTransaction;
            TransitionBackgroundIn(forceWatch, !forceWatch, false);
        }

        protected override void OnEaseBackgroundInFinished()
        {
            base.OnEaseBackgroundInFinished();

            if (_startCombatMenuTransaction != null)
            {
                SimpleTransaction startCombatMenuTransaction = _startCombatMenuTransaction;
                _startCombatMenuTransaction = null;
                startCombatMenuTransaction.Complete();
            }
        }

        public void SetBattlePrepCompleteTransaction(SimpleTransaction transaction)
        {
            transaction.AcceptAndComplete();
        }

        /// <summary>
        /// Called after SetBattleResolutionCompleteTransaction; that transaction completes once
        /// the background has faded out.
        /// </summary>
        public void EndCombatMenu()
        {
            Message.Deactivate.Send(ForceWatch, Game.Instance.Combat.LocalPlayerInCombat, LogTag.Combat);

            if (Game.Instance.Combat.LocalPlayerInCombat)
            {
                UILocalPlayerHandController.CardLayer = CardLayer.World;
            }

            NGUITools.SetActive(CombatPanel, false);
            TransitionBackgroundOut(ForceWatch);
        }

        protected override void OnEaseBackgroundOutFinished()
        {
            base.OnEaseBackgroundOutFinished();

            DiceController.Instance.DisableAndReset();
            ForceWatch = false;

            if (_battleResolutionCompleteTransaction != null)
            {
                SimpleTransaction battleResolutionCompleteTransaction = _battleResolutionCompleteTransaction;
                _battleResolutionCompleteTransaction = null;
                battleResolutionCompleteTransaction.Complete();
            }
        }

        /// <summary>
        /// The combat was called off: everything is closed at once and the steps still open are
        /// dropped with it.
        /// </summary>
        public void AbortCombatMenu()
        {
            Go.killAllTweensWithTarget(BackgroundPanel);
            StopAllCoroutines();
            _diceResolveEffect.Abort();
            EndLocalTimer();

            _startCombatMenuTransaction = null;
            _combatVisualizationTransaction = null;
            _cardBurningTransaction = null;
            _battleResolutionCompleteTransaction = null;

            bool localPlayerInCombat = Game.Instance.Combat.LocalPlayerInCombat;
            Message.Deactivate.Send(ForceWatch, localPlayerInCombat, LogTag.Combat);

            NGUITools.SetActive(RollButton.gameObject, false);
            NGUITools.SetActive(BurnCardsLabel.gameObject, false);
            NGUITools.SetActive(CombatPanel, false);
            DiceController.Instance.DisableAndReset();

            CameraManager.Instance.WorldRenderingEnabled = true;
            CameraManager.Instance.EncounterRenderingEnabled = false;
            PlayerInput.Instance.SetCameraInputEnabled(true);
            NGUITools.SetActive(BackgroundPanel.gameObject, false);

            if (localPlayerInCombat)
            {
                UILocalPlayerHandController.CardLayer = CardLayer.World;
            }
            ForceWatch = false;
        }

        public void SetBackgroundTint(Color tint)
        {
            BackgroundTintSprite.color = tint;
        }

        #endregion

        #region Visualization

        /// <summary>
        /// Shows the two battlers, then lets the dice be built; the step's transaction completes
        /// when the dice have been set up.
        /// </summary>
        public void StartCombatVisualization(SimpleTransaction onCreaturesVisualizedTransaction, SimpleTransaction startCombatVisualizationTransaction)
        {
            Combat combat = Game.Instance.Combat;
            PhaseType phase = Game.Instance.TurnManager.CurrentPhase;
            LeftBattlerPanel.BroadcastMessage("OnBattleablePanelInfo", new BattleablePanelInfo(combat.GetPrimaryCombatant(), phase, PanelSide.Left), SendMessageOptions.DontRequireReceiver);
            RightBattlerPanel.BroadcastMessage("OnBattleablePanelInfo", new BattleablePanelInfo(combat.GetSecondaryCombatant(), phase, PanelSide.Right), SendMessageOptions.DontRequireReceiver);

            startCombatVisualizationTransaction.Accept();
            _combatVisualizationTransaction = startCombatVisualizationTransaction;

            onCreaturesVisualizedTransaction.AcceptAndComplete();
        }

        public void SetCombatVisualizationCompleteTransaction(SimpleTransaction transaction)
        {
            transaction.AcceptAndComplete();
        }

        private void OnDiceRollConfigSetupFinished()
        {
            if (_combatVisualizationTransaction != null)
            {
                SimpleTransaction combatVisualizationTransaction = _combatVisualizationTransaction;
                _combatVisualizationTransaction = null;
                combatVisualizationTransaction.Complete();
            }
        }

        #endregion

        #region Card burning

        /// <summary>
        /// Rolls are enabled while cards can be burned. The local player in the fight rolls with
        /// the roll button, or the timer rolls for them.
        /// </summary>
        public void StartCardBurning(SimpleTransaction startBattleCardBurningTransaction)
        {
            startBattleCardBurningTransaction.Accept();
            _cardBurningTransaction = startBattleCardBurningTransaction;

            DiceController.Instance.EnableRolls();

            if (Game.Instance.Combat.LocalPlayerInCombat)
            {
                NGUITools.SetActive(BurnCardsLabel.gameObject, true);
                BurnCardsLabel.text = StringTable.Strings.UI_BURN_CARD;
                NGUITools.SetActive(RollButton.gameObject, true);

                MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(CardBurningTimerDuration, CardBurningTimerShowsAt, StringTable.Strings.TIMER_OUTCOME_ROLLS_DICE, RollLocalPlayerDice);
                _localTimerRunning = true;
            }
        }

        /// <summary>
        /// Card burning is switched off here; the dice can be rolled straight away.
        /// </summary>
        public void EnableDiceRollsWithoutCardBurning()
        {
            DiceController.Instance.EnableRolls();
            NGUITools.SetActive(RollButton.gameObject, Game.Instance.Combat.LocalPlayerInCombat);
        }

        public void SetBattleCardBurningCompleteTransaction(SimpleTransaction transaction)
        {
            transaction.AcceptAndComplete();
        }

        /// <summary>
        /// The creature can burn no more cards.
        /// </summary>
        public void CompleteCardBurning(Creature creature)
        {
            if (creature == Game.Instance.LocalPlayer.Hero)
            {
                NGUITools.SetActive(BurnCardsLabel.gameObject, false);
            }
        }

        /// <summary>
        /// While cards can be burned, a card the local player in the fight selects is burned.
        /// </summary>
        private void OnSelectCard(Player player, Card card)
        {
            if (_cardBurningTransaction != null && Game.Instance.Combat.LocalPlayerInCombat && player == Game.Instance.LocalPlayer)
            {
                PlayerInput.Instance.DeselectCard();
                NetworkGameEvents.PlayerBurnCard.SendAsAuthority(player.Info.Id, card.InstanceId);
            }
        }

        private void RollLocalPlayerDice()
        {
            _localTimerRunning = false;
            Game.Instance.LocalPlayer.Hero.RollDiceEarly();
        }

        private void EndLocalTimer()
        {
            if (_localTimerRunning)
            {
                _localTimerRunning = false;
                MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer();
            }
        }

        #endregion

        #region Dice rolling

        public void CreatureRollDiceEarly(Creature creature)
        {
            DiceController.Instance.CreatureRollDiceEarly(creature);
        }

        public void CreatureRerollDice(Creature creature)
        {
            DiceController.Instance.RerollDice(creature);
        }

        /// <summary>
        /// Sides that have not rolled yet roll now; the transaction completes when both rolls are
        /// finished.
        /// </summary>
        public void StartBattleDiceRolling(SimpleTransaction startBattleDiceRollingTransaction)
        {
            startBattleDiceRollingTransaction.Accept();
            NGUITools.SetActive(RollButton.gameObject, false);
            DiceController.Instance.EnableRolls();
            StartCoroutine(RollDiceCoroutine(startBattleDiceRollingTransaction));
        }

        private IEnumerator RollDiceCoroutine(SimpleTransaction rollDiceTransaction)
        {
            foreach (Creature combatant in Game.Instance.Combat.Combatants())
            {
                if (!DiceController.Instance.CreatureHasRolled(combatant))
                {
                    DiceController.Instance.CreatureRollDiceEarly(combatant);
                }
            }

            while (!AllRollsFinished())
            {
                yield return null;
            }

            rollDiceTransaction.Complete();
        }

        public void SetBattleDiceRollingCompleteTransaction(SimpleTransaction transaction)
        {
            transaction.AcceptAndComplete();
        }

        private bool AllCombatantsHaveRolled()
        {
            foreach (Creature combatant in Game.Instance.Combat.Combatants())
            {
                if (!DiceController.Instance.CreatureHasRolled(combatant))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Dice added to a finished throw, by an explode or a steal, are thrown as they come.
        /// </summary>
        private bool AllRollsFinished()
        {
            bool finished = true;
            foreach (Creature combatant in Game.Instance.Combat.Combatants())
            {
                DiceRollConfig diceRollConfig = combatant.CurrentDiceRollConfig;
                if (diceRollConfig == null || diceRollConfig.RollResolver.IsFinished)
                {
                    continue;
                }

                finished = false;
                if (diceRollConfig.NeedsReroll && diceRollConfig.IsRollAuthority)
                {
                    DiceController.Instance.RerollDice(combatant);
                }
            }
            return finished;
        }

        #endregion

        #region Resolution

        /// <summary>
        /// Plays out the resolved dice; the transaction completes when that has finished.
        /// </summary>
        public void StartBattleResolution(SimpleTransaction startBattleResolutionTransaction)
        {
            startBattleResolutionTransaction.Accept();
            StartCoroutine(ResolveDiceCoroutine(startBattleResolutionTransaction));
        }

        private IEnumerator ResolveDiceCoroutine(SimpleTransaction resolutionTransaction)
        {
            _diceResolveEffect.Resolve();
            while (!_diceResolveEffect.IsComplete)
            {
                yield return null;
            }

            resolutionTransaction.Complete();
        }

        public void SetBattleResolutionCompleteTransaction(SimpleTransaction transaction)
        {
            transaction.Accept();
            _battleResolutionCompleteTransaction = transaction;
        }

        #endregion
    }
}
