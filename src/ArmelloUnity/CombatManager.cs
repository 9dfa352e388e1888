    /*
     * Presents a combat between two creatures by reacting to the engine's combat messages
     * registered at startup. Each combat phase arrives as a start or complete message carrying a
     * SimpleTransaction. For interactive combat that transaction is handed to the CombatMenu
     * singleton, which finishes it when its UI step ends; for other combat types it is accepted
     * and completed at once, or after scripted animations. Between phases the manager builds both
     * combatants' dice roll configs from stats, rot and sorted status effects, quick-rolls the
     * dice when this client is the combat authority, and plays damage, death, retreat and advance
     * animations for the result. Long steps run as coroutines that poll transactions each frame,
     * and items copied during battle prep are kept per turn taker until the combat ends.
     */
    using UnityEngine;
    using System.Collections;
    using System.Collections.Generic;
    using RaldeRa.Common;
    using RaldeRa.UnityCommon;
    using RaldeRa.ArmelloEngine;

    namespace RaldeRa.ArmelloUnity
    {
        /// <summary>
        /// Reached through MonoBehaviourSingleton&lt;CombatManager&gt;.Instance.
        /// InitSingletonInstance and DestroySingletonInstance bracket the lifetime of the message
        /// handlers, and coroutines started here run on this behaviour, so StopAllCoroutines in
        /// AbortCombat halts every one of them.
        /// </summary>
        public class CombatManager : MonoBehaviourSingleton<CombatManager>
        {
            /// <summary>
            /// Messages sent by this manager. Those that carry a SimpleTransaction let a listener
            /// accept it to hold the combat flow until the listener completes it. When no listener
            /// accepts, the sender accepts and completes the transaction itself, so the flow does
            /// not stall.
            /// </summary>
            public static class Message
            {
                // Fired just before the interactive combat gui is triggered, so that other systems can set
                // up first if needed
                public class PreBattleAnimationsComplete : IMessage<Message.PreBattleAnimationsComplete, SimpleTransaction>
                {
                }

                // Fired when starting interactive combat
                public class InteractiveCombatStart : IMessage<Message.InteractiveCombatStart>
                {
                }

                // Fired to disable the peeking request, and make peeking triggerable by the user
                // when they start constructing dice configs.
                public class ActivateCombatPeeking : IMessage<Message.ActivateCombatPeeking>
                {
                }

                // Fired upon a stat die being completely present for interrupts to be processed
                // before combat gets processed
                public class StatDiceComplete : IMessage<Message.StatDiceComplete, Creature, SimpleTransaction>
                {
                }

                // Fired before the combat finalizes the flow into beginning death timings, or return to the pool.
                public class ApplyBattleResultComplete : IMessage<Message.ApplyBattleResultComplete, SimpleTransaction>
                {
                }
            }
            
            /// <summary>
            /// Spawned only when an interactive combat is watched by a client whose local player
            /// and king are both not fighting. It is destroyed and set to null, together with the
            /// controller icon, on abort and when battle resolution completes in interactive
            /// combat.
            /// </summary>
            GameObject _peekCombatGameObject;
            /// <summary>
            /// Built once in InitSingletonInstance, so the same delegate instance is added to the
            /// button of each peek object that gets spawned.
            /// </summary>
            EventDelegate _onClickPeekCombatDelegate;
            /// <summary>
            /// Taken from the spawned peek object's children and null while no peek object exists.
            /// While it is non-null, OnSelectedTilePosChanged enables it only when the selected
            /// tile holds the defender.
            /// </summary>
            UIControllerIcon _peekCombatControllerIcon;
            
            /// <summary>
            /// Assigned outside this code. Its own position acts as an offset added to the computed
            /// spawn point, and its scale is copied onto each instance.
            /// </summary>
            public GameObject PeekCombatPrefab;
            MessageRegister _messageRegister;
            /// <summary>
            /// Holds at most one copied card per turn taker for the current combat. CopyItem fills
            /// it, BuildStatusEffectLists reads it, and EndCombat clears it. A second copy for the
            /// same turn taker within one combat is treated as an error.
            /// </summary>
            Dictionary<TurnTakerId, Card> _copiedCards;

            /// <summary>
            /// Creates the peek delegate and the copied-card map before any handler can run,
            /// because CopyItem and BuildStatusEffectLists use the map without a null check.
            /// </summary>
            public override void InitSingletonInstance()
            {
                _onClickPeekCombatDelegate = new EventDelegate(PeekIntoCombat);
                _copiedCards = new Dictionary<TurnTakerId, Card>();

                _messageRegister = new MessageRegister();
                // The engine's combat phases arrive as Start/Complete pairs (battle prep,
                // visualization, card burning, dice rolling, resolution). Each handler below
                // branches on interactive versus other combat types.
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.Start, CombatType>(StartCombat);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.Abort>(AbortCombat);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.End, CombatResult>(EndCombat);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.StartBattlePrep, SimpleTransaction>(StartBattlePrep);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.CopyItem, TurnTakerId, Card, SimpleTransaction>(CopyItem);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.CompleteBattlePrep, SimpleTransaction>(CompleteBattlePrep);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.StartCombatVisualization, SimpleTransaction>(StartCombatVisualization);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.CompleteCombatVisualization, SimpleTransaction>(CompleteCombatVisualization);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.StartBattleCardBurning, SimpleTransaction>(StartBattleCardBurning);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.CompleteBattleCardBurning, SimpleTransaction>(CompleteBattleCardBurning);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.StartBattleDiceRolling, SimpleTransaction>(StartBattleDiceRolling);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.CompleteBattleDiceRolling, SimpleTransaction>(CompleteBattleDiceRolling);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.StartBattleResolution, SimpleTransaction>(StartBattleResolution);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.CompleteBattleResolution, SimpleTransaction>(CompleteBattleResolution);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Combat.Message.Result, CombatResult, SimpleTransaction>(ApplyCombat);

                // Creature-level dice and card-burning messages are forwarded to the CombatMenu
                // only while an interactive combat is running.
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Creature.Message.CompleteCardBurning, Creature, CardBurnContext>(CreatureCompleteCardBurning);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Creature.Message.RollDiceEarly, Creature>(CreatureRollDiceEarly);
                _messageRegister.Add<global::RaldeRa.ArmelloEngine.Creature.Message.RerollDice, Creature>(CreatureRerollDice);

                // Tile selection only affects the peek icon's enabled state.
                _messageRegister.Add<PlayerInput.Message.SelectedTilePosChanged, Pos>(OnSelectedTilePosChanged);
            }

            /// <summary>
            /// Unregisters every handler added in InitSingletonInstance, so messages sent after
            /// teardown no longer reach this instance.
            /// </summary>
            public override void DestroySingletonInstance()
            {
                _messageRegister.Clear();
            }

            /// <summary>
            /// Only interactive combat shows the combat menu and announces InteractiveCombatStart.
            /// Any other combat type does nothing here and runs entirely through the phase handlers
            /// below.
            /// </summary>
            public void StartCombat(CombatType combatType)
            {
                if (combatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.SetCombatMenuActive();
                    IMessage<Message.InteractiveCombatStart>.Send(LogTag.Combat);
                }
            }

            /// <summary>
            /// Does nothing while no peek icon exists. For example, with the defender on tile
            /// (3,4), selecting (3,4) enables the icon and selecting any other tile disables it.
            /// Outside combat the icon is always disabled.
            /// </summary>
            void OnSelectedTilePosChanged(Pos pos)
            {
                if (_peekCombatControllerIcon != null)
                {
                    Combat combat = Game.Instance.Combat;
                    if (combat.InCombat)
                    {
                        Creature defender = combat.GetDefender();
                        Pos defendingCreaturePos = defender.MapPos;

                        _peekCombatControllerIcon.enabled = defendingCreaturePos == pos;
                    }
                    else
                    {
                        _peekCombatControllerIcon.enabled = false;
                    }
                }
            }

            #region Triggered when dragging from Peek -> DiceConfig
            /// <summary>
            /// Called through the peek button's click delegate. The peek activation message is sent
            /// only while the play game state has focus, and the trace records whether encounter
            /// and world rendering were on at that moment.
            /// </summary>
            void PeekIntoCombat()
            {
                if (MonoBehaviourSingleton<GameController>.Instance.PlayGameState.InFocus)
                {
                    IMessage<CombatManager.Message.ActivateCombatPeeking>.Send(LogTag.UI);
            
                    Log.Trace(LogTag.GameplayVisualization,
                        "CombatManager.PeekIntoCombat triggered - encounter render: {0} world render: {1}",
                        MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled,
                        MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled);
                }
            }
            #endregion

            /// <summary>
            /// Abort tears down the interactive UI and peek object first, then stops running
            /// coroutines, then plays a retreat for the attacker and ends every combatant's combat
            /// animation.
            /// </summary>
            private void AbortCombat()
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    if (_peekCombatGameObject != null)
                    {
                        Destroy(_peekCombatGameObject);
                        _peekCombatGameObject = null;
                        _peekCombatControllerIcon = null;
                    }
                    
                    MonoBehaviourSingleton<CombatMenu>.Instance.AbortCombatMenu();
                }
                // Stops every coroutine on this behaviour, including dice building, quick rolling,
                // intro animations and result application, so none of them resumes and completes
                // its transaction after the abort.
                StopAllCoroutines();

                // The retreat transaction is created here but never polled, so the abort returns
                // without waiting for the retreat animation to finish.
                SimpleTransaction retreatTransaction = SimpleTransaction.Create();
                CreatureController attackerController =
                    MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(
                        Game.Instance.Combat.GetAttacker());
                if (attackerController != null)
                {
                    attackerController.AnimationController.Retreat(retreatTransaction);
                }

                // Controllers that cannot be found are skipped here rather than dereferenced.
                foreach (Creature combatant in Game.Instance.Combat.Combatants())
                {
                    CreatureController combatantController =
                        MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(combatant);
                    if (combatantController != null)
                    {
                        combatantController.AnimationController.DeactivateCombatAnim();
                    }
                }
            }

            /// <summary>
            /// Dropping copied cards here means a later combat starts with an empty map, and
            /// CopyItem's duplicate assert only concerns copies within one combat.
            /// </summary>
            void EndCombat(CombatResult result)
            {
                _copiedCards.Clear();
            }

            /// <summary>
            /// Looks only at the first CopyItem status on the copier (the loop breaks after it) and
            /// picks one of the target's equipped items that allows copying, using the gameplay
            /// random source. The choice is broadcast as a network game event sent as authority.
            /// Nothing is recorded locally here: _copiedCards is filled only by CopyItem.
            /// </summary>
            void CopyRandomOpponentItem(Creature copier, Creature target)
            {
                foreach (StatusEffect effect in copier.StatusEffectList.StatusEffects)
                {
                    if (effect.Type == StatusEffectType.CopyItem)
                    {
                        List<Card> validCards = new List<Card>();

                        foreach(Card card in target.EquippedItems)
                        {
                            if(card.IsValidToCopy)
                            {
                                validCards.Add(card);
                            }
                        }
                        
                        // When the pick yields null, for instance because no equipped item is
                        // valid to copy, no event is sent and the copier ends up with no copied
                        // card.
                        Card copiedCard = validCards.Random(Game.Instance.GameplayRandom);
                        if (copiedCard != null)
                        {
                            NetworkGameEvent<NetworkGameEvents.CopyItemDuringBattlePrep, TurnTakerId, InstanceId>.SendAsAuthority(copier.TurnTakerId, copiedCard.InstanceId);
                        }
                        // Stops after the first CopyItem status, so a creature with several such
                        // statuses still copies at most one item per call.
                        break;
                    }
                }
            }

            /// <summary>
            /// Only the combat authority picks copied items, so the random choice is made once and
            /// shared. In interactive combat the start transaction is held open through a chain:
            /// intro animations, then the PreBattleAnimationsComplete message, then the combat
            /// menu, whose completion finally completes the start transaction.
            /// </summary>
            void StartBattlePrep(SimpleTransaction startBattlePrepTransaction)
            {
                if(Game.Instance.Combat.IsCombatAuthority)
                {
                    Creature primaryCombatant = Game.Instance.Combat.GetPrimaryCombatant();
                    Creature secondaryCombatant = Game.Instance.Combat.GetSecondaryCombatant();

                    // If we did this after the secondary combatant battle prep, their copied cards would not be available when copying the new item
                    // to our local list, and this would throw an assert about not being able to find the correct turntaker's copied card.
                    CopyRandomOpponentItem(primaryCombatant, secondaryCombatant);
                    CopyRandomOpponentItem(secondaryCombatant, primaryCombatant);
                }

                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    // Accepted before any animation starts, so the caller knows the transaction is
                    // pending and waits for Complete from the chained callback.
                    startBattlePrepTransaction.Accept();

                    // When the combat menu completes this transaction, its callback completes the
                    // outer battle prep transaction.
                    SimpleTransaction combatMenuCompleteTransaction = SimpleTransaction.Create(() => startBattlePrepTransaction.Complete());
                    // Its callback runs once this transaction is completed, either by a
                    // PreBattleAnimationsComplete listener or by the fallback below, so the menu
                    // opens only after listeners have had their turn.
                    SimpleTransaction combatMenuStartTransaction = SimpleTransaction.Create(() =>
                    {
                        // The second argument is true when the local player or the king is one of
                        // the fighters, which is also the condition under which no peek object is
                        // spawned.
                        MonoBehaviourSingleton<CombatMenu>.Instance.StartCombatMenu(combatMenuCompleteTransaction, Game.Instance.Combat.LocalPlayerInCombat || Game.Instance.Combat.KingInCombat);

                        // Watching clients get a peek object placed between the two fighters so
                        // they can open the combat view.
                        if (!Game.Instance.Combat.LocalPlayerInCombat && !Game.Instance.Combat.KingInCombat)
                        {
                            CreatureController attackerController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(Game.Instance.Combat.GetAttacker());
                            CreatureController defenderController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(Game.Instance.Combat.GetDefender());
                            if (attackerController != null && defenderController != null)
                            {
                                Vector3 attackerWorldPos = attackerController.WorldPos;
                                Vector3 defenderWorldPos = defenderController.WorldPos;
                                Vector3 attackerToDefenderVector = attackerWorldPos - defenderWorldPos;
                                // The spawn point lies one eighth of the way from the defender
                                // toward the attacker. Example: defender at (0,0,0) and attacker
                                // at (8,0,0) give an offset of (8,0,0) times 0.125, which places
                                // the point at (1,0,0).
                                Vector3 vectorToSpawn = defenderWorldPos + attackerToDefenderVector * .125f;
                                _peekCombatGameObject = Instantiate(PeekCombatPrefab);
                                // The point is added to the instance's own position, so any
                                // position stored in the prefab shifts the result.
                                _peekCombatGameObject.transform.position += vectorToSpawn;

                                _peekCombatControllerIcon = _peekCombatGameObject.GetComponentInChildren<UIControllerIcon>();
                            }
                        
                            _peekCombatGameObject.transform.localScale = PeekCombatPrefab.transform.localScale;
                        
                            UIButton button = _peekCombatGameObject.GetComponentInChildren<UIButton>();
                            // Clicking the spawned button calls PeekIntoCombat through the shared
                            // delegate.
                            button.onClick.Add(_onClickPeekCombatDelegate);
                        }
                    });

                    // Completed by InitiateCombatAnims when every combatant's intro animation has
                    // finished. It then lets listeners set up before the menu starts.
                    SimpleTransaction onCombatAnimsComplete = SimpleTransaction.Create(() =>
                    {
                        IMessage<CombatManager.Message.PreBattleAnimationsComplete, SimpleTransaction>.Send(combatMenuStartTransaction);
                        // If no listener accepted the transaction, it is accepted and completed
                        // here, which runs the menu start callback straight away.
                        if(!combatMenuStartTransaction.Accepted)
                        {
                            combatMenuStartTransaction.AcceptAndComplete();
                        }
                    });

                    StartCoroutine(InitiateCombatAnims(onCombatAnimsComplete));
                }
                else
                {
                    // Non-interactive combat has no battle prep UI, so the phase ends immediately;
                    // its intro animations play in CompleteBattlePrep instead.
                    startBattlePrepTransaction.AcceptAndComplete();
                }
            }
            
            /// <summary>
            /// Records the card a turn taker copied so that BuildStatusEffectLists can add that
            /// card's combat effects to the copier's dice. The transaction completes synchronously
            /// within this call.
            /// </summary>
            void CopyItem(TurnTakerId copierId, Card copiedCard, SimpleTransaction copyItemTransaction)
            {
                copyItemTransaction.Accept();

                Log.Assert(!_copiedCards.ContainsKey(copierId), "TurnTaker {0} has already attempted to copy a card in this combat", copierId);
                // Dictionary.Add throws on a duplicate key, so a second copy by the same turn
                // taker fails here even when the assert does not stop execution.
                _copiedCards.Add(copierId, copiedCard);

                copyItemTransaction.Complete();
            }

            #region State Complete - BattlePrep
            /// <summary>
            /// Interactive combat gives the transaction to the menu, which completes it when its
            /// battle prep step ends. Other combat types play the intro animations here, because
            /// StartBattlePrep skipped them, and complete the transaction after
            /// PreBattleAnimationsComplete listeners finish.
            /// </summary>
            void CompleteBattlePrep(SimpleTransaction completeBattlePrepTransaction)
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.SetBattlePrepCompleteTransaction(completeBattlePrepTransaction);
                }
                else
                {
                    completeBattlePrepTransaction.Accept();

                    SimpleTransaction preBattleAnimationsCompleteTransaction = SimpleTransaction.Create(() => completeBattlePrepTransaction.Complete());
                    SimpleTransaction onCombatAnimsComplete = SimpleTransaction.Create(() =>
                    {
                        IMessage<CombatManager.Message.PreBattleAnimationsComplete, SimpleTransaction>.Send(preBattleAnimationsCompleteTransaction);
                        // Same fallback as in StartBattlePrep: an unaccepted transaction is
                        // completed at once so the phase can advance.
                        if (!preBattleAnimationsCompleteTransaction.Accepted)
                        {
                            preBattleAnimationsCompleteTransaction.AcceptAndComplete();
                        }
                    });

                    StartCoroutine(InitiateCombatAnims(onCombatAnimsComplete));
                }
            }
            #endregion

            #region State Visualization - CombatVisualization
            /// <summary>
            /// Both branches build the dice configs. Interactive combat defers building until the
            /// menu reports the creatures as visualized, and leaves the phase transaction to the
            /// menu. Other types build at once and pass the phase transaction, so the phase
            /// completes when building ends.
            /// </summary>
            void StartCombatVisualization(SimpleTransaction startCombatVisualizationTransaction)
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    // BuildDiceRollConfigs runs without a transaction here, because the menu owns
                    // the phase transaction.
                    SimpleTransaction onCreaturesVisualizedTransaction = SimpleTransaction.Create(() => StartCoroutine(BuildDiceRollConfigs()));
                    MonoBehaviourSingleton<CombatMenu>.Instance.StartCombatVisualization(onCreaturesVisualizedTransaction, startCombatVisualizationTransaction);
                }
                else
                {
                    StartCoroutine(BuildDiceRollConfigs(startCombatVisualizationTransaction));
                }
            }

            /// <summary>
            /// Interactive combat lets the menu decide when visualization is over. Any other type
            /// finishes the phase at once.
            /// </summary>
            void CompleteCombatVisualization(SimpleTransaction completeCombatVisualizationTransaction)
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.SetCombatVisualizationCompleteTransaction(completeCombatVisualizationTransaction);
                }
                else
                {
                    completeCombatVisualizationTransaction.AcceptAndComplete();
                }
            }
            #endregion

            #region State Enter - BattleCardBurning
            /// <summary>
            /// In the prologue with combat card burning switched off, the menu enables dice rolling
            /// directly and the phase ends at once, skipping the card burning UI.
            /// </summary>
            void StartBattleCardBurning(SimpleTransaction startBattleCardBurningTransaction)
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    bool combatCardBurningDisabled = Game.Instance.GameMode == GameMode.Prologue && !Game.Instance.CombatCardBurningEnabled;
                    if(combatCardBurningDisabled)
                    {
                        MonoBehaviourSingleton<CombatMenu>.Instance.EnableDiceRollsWithoutCardBurning();
                        startBattleCardBurningTransaction.AcceptAndComplete();
                    }
                    else
                    {
                        MonoBehaviourSingleton<CombatMenu>.Instance.StartCardBurning(startBattleCardBurningTransaction);
                    }

                }
                else
                {
                    startBattleCardBurningTransaction.AcceptAndComplete();
                }
            }

            /// <summary>
            /// Same split as the other Complete handlers: the menu holds the transaction in
            /// interactive combat, and any other type completes it immediately.
            /// </summary>
            void CompleteBattleCardBurning(SimpleTransaction completeBattleCardBurningTransaction)
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.SetBattleCardBurningCompleteTransaction(completeBattleCardBurningTransaction);
                }
                else
                {
                    completeBattleCardBurningTransaction.AcceptAndComplete();
                }
            }
            #endregion

            #region State Enter -BattleDiceRolling
            /// <summary>
            /// Interactive combat rolls through the menu. Otherwise only the combat authority rolls
            /// the dice, with QuickRollDice, and every other client completes the phase
            /// immediately.
            /// </summary>
            void StartBattleDiceRolling(SimpleTransaction startBattleDiceRollingTransaction)
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.StartBattleDiceRolling(startBattleDiceRollingTransaction);
                }
                else
                {
                    if (Game.Instance.Combat.IsCombatAuthority)
                    {
                        StartCoroutine(QuickRollDice(startBattleDiceRollingTransaction));
                    }
                    else
                    {
                        startBattleDiceRollingTransaction.AcceptAndComplete();
                    }
                }
            }

            /// <summary>
            /// Rolls both fighters' configs at once, then polls the attacker's resolver until it
            /// finishes, rerolling whenever a reroll is needed, and only after that polls the
            /// defender's. A fighter without a current dice config is skipped. The transaction
            /// completes only when both resolvers are finished.
            /// </summary>
            private IEnumerator QuickRollDice(SimpleTransaction rollDiceTransaction)
            {
                rollDiceTransaction.Accept();

                Creature attacker = Game.Instance.Combat.GetAttacker();
                Creature defender = Game.Instance.Combat.GetDefender();

                if (attacker.CurrentDiceRollConfig != null)
                {
                    attacker.CurrentDiceRollConfig.QuickRollDice();
                }

                if (defender.CurrentDiceRollConfig != null)
                {
                    defender.CurrentDiceRollConfig.QuickRollDice();
                }

                // Checked once per frame. The config is re-read on each pass, so the loop also
                // ends if the config becomes null.
                while(attacker.CurrentDiceRollConfig != null && !attacker.CurrentDiceRollConfig.RollResolver.IsFinished)
                {
                    if(attacker.CurrentDiceRollConfig.NeedsReroll)
                    {
                        attacker.CurrentDiceRollConfig.QuickRollDice();
                    }
                    yield return null;
                }

                while(defender.CurrentDiceRollConfig != null && !defender.CurrentDiceRollConfig.RollResolver.IsFinished)
                {
                    if(defender.CurrentDiceRollConfig.NeedsReroll)
                    {
                        defender.CurrentDiceRollConfig.QuickRollDice();
                    }
                    yield return null;
                }

                // Reached only after both loops have ended.
                rollDiceTransaction.Complete();
            }

            /// <summary>
            /// In interactive combat the menu completes the dice rolling phase. Otherwise it
            /// completes here without waiting.
            /// </summary>
            void CompleteBattleDiceRolling(SimpleTransaction completeBattleDiceRollingTransaction)
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.SetBattleDiceRollingCompleteTransaction(completeBattleDiceRollingTransaction);
                }
                else
                {
                    completeBattleDiceRollingTransaction.AcceptAndComplete();
                }
            }
            #endregion

            #region State Enter - BattleResolution
            /// <summary>
            /// Resolution needs UI only in interactive combat. Any other type finishes the phase at
            /// once.
            /// </summary>
            void StartBattleResolution(SimpleTransaction startBattleResolutionTransaction)
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.StartBattleResolution(startBattleResolutionTransaction);
                }
                else
                {
                    startBattleResolutionTransaction.AcceptAndComplete();
                }
            }

            /// <summary>
            /// Interactive combat hands over the completion transaction, closes the combat menu and
            /// removes any peek object along with its icon.
            /// </summary>
            void CompleteBattleResolution(SimpleTransaction completeBattleResolutionTransaction)
            {
                if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.SetBattleResolutionCompleteTransaction(completeBattleResolutionTransaction);
                    MonoBehaviourSingleton<CombatMenu>.Instance.EndCombatMenu();

                    if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                    {
                        // The peek combat object was left over, which was causing the peek button to still appear
                        // when active combat wasn't generally happening
                        if (_peekCombatGameObject != null)
                        {
                            Destroy(_peekCombatGameObject);
                            _peekCombatGameObject = null;
                            _peekCombatControllerIcon = null;
                        }
                    }
                }
                else
                {
                    completeBattleResolutionTransaction.AcceptAndComplete();
                }
            }
            #endregion

            /// <summary>
            /// Builds both fighters' dice configs in a fixed order: stat dice for primary then
            /// secondary, contested rot dice, each side's dice-adding then dice-reducing statuses,
            /// self and enemy detrimental statuses, and finally special abilities. Each step waits
            /// for its animations to finish. The optional transaction is accepted at the start and
            /// completed after SetupFinished is sent. It is null when the menu owns the phase.
            /// </summary>
            private IEnumerator BuildDiceRollConfigs(SimpleTransaction transaction = null)
            {
                if(transaction != null)
                {
                    transaction.Accept();
                }

                Creature primaryCombatant = Game.Instance.Combat.GetPrimaryCombatant();
                Creature secondaryCombatant = Game.Instance.Combat.GetSecondaryCombatant();

                // SetCombatStat returns the statuses that already count toward the combat stat.
                // BuildStatusEffectLists appends further ones to this list, which BuildStatDice
                // then applies.
                List<StatusEffect> combatStatStatusesLeft = primaryCombatant.SetCombatStat(secondaryCombatant);
                List<StatusEffect> combatStatStatusesRight = secondaryCombatant.SetCombatStat(primaryCombatant);

                //Use these for status effects and converting them to dice on the fighters platforms
                List<StatusEffect> diceAddingStatusesLeft = new List<StatusEffect>();
                List<StatusEffect> diceReducingStatusesLeft = new List<StatusEffect>();
                List<StatusEffect> detrimentalStatusesEnemyPenaltyLeft = new List<StatusEffect>();
                List<StatusEffect> detrimentalStatusesNoEnemyPenaltyLeft = new List<StatusEffect>();

                // Sorts each fighter's own statuses into the lists, with the opponent needed to
                // check enemy stat penalties.
                BuildStatusEffectLists(primaryCombatant.StatusEffectList.StatusEffects, primaryCombatant, secondaryCombatant,
                    ref combatStatStatusesLeft, ref diceAddingStatusesLeft, ref diceReducingStatusesLeft,
                    ref detrimentalStatusesEnemyPenaltyLeft, ref detrimentalStatusesNoEnemyPenaltyLeft);

                List<StatusEffect> diceAddingStatusesRight = new List<StatusEffect>();
                List<StatusEffect> diceReducingStatusesRight = new List<StatusEffect>();
                List<StatusEffect> detrimentalStatusesEnemyPenaltyRight = new List<StatusEffect>();
                List<StatusEffect> detrimentalStatusesNoEnemyPenaltyRight = new List<StatusEffect>();

                BuildStatusEffectLists(secondaryCombatant.StatusEffectList.StatusEffects, secondaryCombatant, primaryCombatant,
                    ref combatStatStatusesRight, ref diceAddingStatusesRight, ref diceReducingStatusesRight,
                    ref detrimentalStatusesEnemyPenaltyRight, ref detrimentalStatusesNoEnemyPenaltyRight);

                //Roll the fighters' stat dice

                yield return StartCoroutine(BuildStatDice(primaryCombatant, combatStatStatusesLeft, CombatantType.PrimaryCombatant));

                // The secondary's stat dice are built only after the primary's stat dice and the
                // StatDiceComplete interrupt for the primary have finished.
                yield return StartCoroutine(BuildStatDice(secondaryCombatant, combatStatStatusesRight, CombatantType.SecondaryCombatant));

                // Rot dice come after both stat dice and before any status dice.
                yield return StartCoroutine(BuildRotDice(primaryCombatant, secondaryCombatant));
                
                // Adding statuses are applied before reducing ones on the same fighter.
                yield return StartCoroutine(ApplyStatusesToFighter(primaryCombatant, diceAddingStatusesLeft, CombatantType.PrimaryCombatant));
                yield return StartCoroutine(ApplyStatusesToFighter(primaryCombatant, diceReducingStatusesLeft, CombatantType.PrimaryCombatant));

                yield return StartCoroutine(ApplyStatusesToFighter(secondaryCombatant, diceAddingStatusesRight, CombatantType.SecondaryCombatant));
                yield return StartCoroutine(ApplyStatusesToFighter(secondaryCombatant, diceReducingStatusesRight, CombatantType.SecondaryCombatant));

                // Detrimental statuses that penalise only the owner go to the owner, with the
                // owner as the source.
                yield return StartCoroutine(ApplyStatusesToFighter(primaryCombatant, detrimentalStatusesNoEnemyPenaltyLeft, CombatantType.PrimaryCombatant));
                // The primary's enemy-penalty statuses are applied to the secondary's dice, but
                // with the primary as the source combatant, because the primary caused them.
                yield return StartCoroutine(ApplyStatusesToFighter(secondaryCombatant, detrimentalStatusesEnemyPenaltyLeft, CombatantType.PrimaryCombatant));
                yield return StartCoroutine(ApplyStatusesToFighter(secondaryCombatant, detrimentalStatusesNoEnemyPenaltyRight, CombatantType.SecondaryCombatant));
                // Mirror of the step above: the secondary's enemy-penalty statuses land on the
                // primary, with the secondary as the source.
                yield return StartCoroutine(ApplyStatusesToFighter(primaryCombatant, detrimentalStatusesEnemyPenaltyRight, CombatantType.SecondaryCombatant));

                // Special statuses are applied last, once every status effect has changed the
                // dice.
                yield return StartCoroutine(ApplyAbilitiesToFighter(primaryCombatant, CombatantType.PrimaryCombatant));
                yield return StartCoroutine(ApplyAbilitiesToFighter(secondaryCombatant, CombatantType.SecondaryCombatant));

                Log.Trace(LogTag.Dice, "CombatManager.BuildDiceRollConfigs complete - primary combatant diceConfig: {0}", primaryCombatant.CurrentDiceRollConfig);
                Log.Trace(LogTag.Dice, "CombatManager.BuildDiceRollConfigs complete - rightFighter diceConfig: {0}", secondaryCombatant.CurrentDiceRollConfig);

                // Sent once both configs are complete, before the optional transaction completes.
                IMessage<RaldeRa.ArmelloEngine.DiceRollConfig.Message.SetupFinished>.Send();

                if(transaction != null)
                {
                    transaction.Complete();
                }
            }
            
            /// <summary>
            /// Assigns each relevant status to one list, and the first matching branch wins. For
            /// example, a status that lowers the opponent's stat and also has a dice buff lands
            /// only in the enemy-penalty list. The lists are appended in place. For a CopyItem
            /// status with a recorded copied card the method recurses over statuses built from that
            /// card's effects.
            /// </summary>
            void BuildStatusEffectLists(List<StatusEffect> statuses, Creature creature, Creature opponent, ref List<StatusEffect> combatStatStatuses,
                ref List<StatusEffect> diceAddingStatuses, ref List<StatusEffect> diceReducingStatuses, ref List<StatusEffect> detrimentalStatusesEnemyPenalty,
                ref List<StatusEffect> detrimentalStatusesNoEnemyPenalty)
            {
                // The opponent's combat stat must already be set, because enemy stat penalties are
                // matched against it.
                CreatureStatsType opponentStatType = opponent.CurrentCombatConfig.CombatStat;

                foreach(StatusEffect statusEffect in statuses)
                {
                    // Inactive statuses and statuses not marked relevant in combat are ignored
                    // before any other check.
                    if(!statusEffect.IsRelevantInCombat || !statusEffect.IsActive())
                    {
                        // Skip status effects that shouldn't be relevant to combat
                        continue;
                    }
                    else if(statusEffect.DoesGrantSpecialStatus(SpecialStatusType.Scarcasting))
                    {
                        // A scarcasting status only counts when the creature fights with Fight and
                        // its current scarcasting fight bonus is nonzero. The creature is treated
                        // as a Hero here.
                        if(creature.CurrentCombatConfig.CombatStat == CreatureStatsType.Fight && (creature as Hero).Scarcasting.CurrentFightBonus != 0)
                        {
                            combatStatStatuses.Add(statusEffect);
                        }
                    }
                    else if (statusEffect.Type == StatusEffectType.CharacterStats)
                    {
                        // Determine if the character stat effect pertains to our current combat stat
                        if(statusEffect.GetSelfStatChange(creature.CurrentCombatConfig.CombatStat) != 0)
                        {
                            // A stat change that carries the World context is treated like part of
                            // the combat stat itself, so it is applied during BuildStatDice
                            // instead of as a separate status die.
                            if((statusEffect.Context & StatusEffectContext.World) != 0)
                            {
                                // If the effect is for the world, then emulate a change to the current combat stat.
                                combatStatStatuses.Add(statusEffect);
                            }
                            else if(statusEffect.GetSelfStatChange(creature.CurrentCombatConfig.CombatStat) > 0)
                            {
                                // Positive changes to the current combat stat add dice; negative
                                // ones, such as -1, go to the owner-only detrimental list.
                                diceAddingStatuses.Add(statusEffect);
                            }
                            else
                            {
                                detrimentalStatusesNoEnemyPenalty.Add(statusEffect);
                            }
                        }
                    }
                    else if(statusEffect.GetEnemyStatChange(opponentStatType) != 0)
                    {
                        // Any status that changes the opponent's current combat stat is applied to
                        // the opponent.
                        detrimentalStatusesEnemyPenalty.Add(statusEffect);
                    }
                    else if (statusEffect.DoesHaveDiceBuff())
                    {
                        // Dice buffs are split by the sign of ExtraDiceCount. A buff with no extra
                        // dice but with non-exploding dice counts as detrimental, and a buff with
                        // neither still goes to the adding list.
                        if(statusEffect.Type == StatusEffectType.EnemyPenalty)
                        {
                            // An EnemyPenalty dice buff is applied to the opponent, whatever its
                            // dice counts.
                            detrimentalStatusesEnemyPenalty.Add(statusEffect);
                        }
                        else if (statusEffect.DiceBuff.ExtraDiceCount < 0)
                        {
                            diceReducingStatuses.Add(statusEffect);
                        }
                        else if (statusEffect.DiceBuff.ExtraDiceCount > 0)
                        {
                            diceAddingStatuses.Add(statusEffect);
                        }
                        else if (statusEffect.DiceBuff.NonExplodingDice.Count > 0)
                        {
                            detrimentalStatusesNoEnemyPenalty.Add(statusEffect);
                        }
                        else
                        {
                            // A dice buff with zero extra dice and no non-exploding dice still
                            // gets applied, through the adding list.
                            diceAddingStatuses.Add(statusEffect);
                        }
                    }
                    else if (statusEffect.DoesHaveBonusDiceBuff())
                    {
                        // Same sign-based split as the dice buff above, applied to the bonus dice
                        // buff.
                        if (statusEffect.BonusDiceBuff.ExtraDiceCount < 0)
                        {
                            diceReducingStatuses.Add(statusEffect);
                        }
                        else if (statusEffect.BonusDiceBuff.ExtraDiceCount > 0)
                        {
                            diceAddingStatuses.Add(statusEffect);
                        }
                        else if (statusEffect.BonusDiceBuff.NonExplodingDice.Count > 0)
                        {
                            detrimentalStatusesNoEnemyPenalty.Add(statusEffect);
                        }
                        else
                        {
                            diceAddingStatuses.Add(statusEffect);
                        }
                    }
                    else if(statusEffect.Type == StatusEffectType.KilledCombatOpponentEffect)
                    {
                        // Killed-opponent effects are applied to the owner alongside the other
                        // detrimental statuses.
                        detrimentalStatusesNoEnemyPenalty.Add(statusEffect);
                    }
                    else if (statusEffect.Type == StatusEffectType.CopyItem)
                    {
                        // The CopyItem status itself is applied as a dice-adding status whether or
                        // not a card was copied.
                        diceAddingStatuses.Add(statusEffect);

                        // Only present when the authority picked a card for this turn taker and
                        // CopyItem recorded it.
                        if (_copiedCards.ContainsKey(creature.TurnTakerId))
                        {
                            Card copiedCard = _copiedCards[creature.TurnTakerId];
                            List<StatusEffect> statusEffects = new List<StatusEffect>();
                            foreach(CardEffect effect in copiedCard.Effects)
                            {
                                // A fresh config is built from each card effect, and the copied
                                // card's statuses are created with the copier as both owner and
                                // target.
                                StatusEffectConfig statusEffectConfig = new StatusEffectConfig(effect.StatusEffectConfig);
                                // Skipping CopyItem configs keeps the recursion below from copying
                                // again. Effects not relevant in combat are dropped before they
                                // can be sorted.
                                if (statusEffectConfig.Type == StatusEffectType.CopyItem || !statusEffectConfig.IsRelevantInCombat)
                                {
                                    continue;
                                }

                                statusEffects.Add(new StatusEffect(statusEffectConfig, copiedCard, creature, creature, null));
                            }

                            // The copied statuses go through the same sorting, so they land in the
                            // copier's lists exactly as if they were the copier's own.
                            BuildStatusEffectLists(statusEffects, creature, opponent, ref combatStatStatuses, ref diceAddingStatuses, ref diceReducingStatuses,
                                ref detrimentalStatusesEnemyPenalty, ref detrimentalStatusesNoEnemyPenalty);
                        }
                    }
                    else if(statusEffect.Type == StatusEffectType.ChangeCombatStat)
                    {
                        // No longer relying on ChangeCombatStat status effects for this
                        continue;
                    }
                    else if((statusEffect.Context & StatusEffectContext.Combat) != 0)
                    {
                        // Any remaining status that carries the Combat context is applied as a
                        // dice-adding status. Statuses that match no branch are dropped.
                        diceAddingStatuses.Add(statusEffect);
                    }
                }
            }
            
            /// <summary>
            /// Highlights the fighter's combat stat and adds dice equal to that stat's value (for
            /// example Wits 4 gives four Wits dice). While those dice animate it applies the
            /// statuses that modify the combat stat, then waits for the stat dice. Finally it sends
            /// StatDiceComplete so listeners can interrupt before combat continues.
            /// </summary>
            private IEnumerator BuildStatDice(Creature fighter, List<StatusEffect> combatStatStatuses, CombatantType combatant)
            {
                IMessage<global::RaldeRa.ArmelloEngine.Combat.Message.HighlightStat, Creature, CreatureStatsType>.Send(fighter, fighter.CurrentCombatConfig.CombatStat, LogTag.UI);

                SimpleTransaction statDiceTransaction = SimpleTransaction.Create();
                // Only Fight, Wits and Spirit produce stat dice here.
                switch (fighter.CurrentCombatConfig.CombatStat)
                {
                    case CreatureStatsType.Fight:
                    {
                        fighter.CurrentDiceRollConfig.AddDice(DiceSource.Fight, combatant, fighter.CreatureStats.Fight, statDiceTransaction);
                        break;
                    }
                    case CreatureStatsType.Wits:
                    {
                        fighter.CurrentDiceRollConfig.AddDice(DiceSource.Wits, combatant, fighter.CreatureStats.Wits, statDiceTransaction);
                        break;
                    }
                    case CreatureStatsType.Spirit:
                    {
                        fighter.CurrentDiceRollConfig.AddDice(DiceSource.Spirit, combatant, fighter.CreatureStats.Spirit, statDiceTransaction);
                        break;
                    }
                }

                // Runs before the wait on the stat dice transaction, so status application
                // overlaps with the stat dice arriving.
                yield return StartCoroutine(ApplyStatusesToFighter(fighter, combatStatStatuses, combatant));

                while (!statDiceTransaction.Completed)
                {
                    yield return null;
                }

                // Interrupt listeners may accept this transaction to pause dice building; if none
                // does, it completes at once and the loop below exits on its first check.
                SimpleTransaction statDiceInterruptTransaction = SimpleTransaction.Create();
                IMessage<Message.StatDiceComplete, Creature, SimpleTransaction>.Send(fighter, statDiceInterruptTransaction);
                if(!statDiceInterruptTransaction.Accepted)
                {
                    statDiceInterruptTransaction.AcceptAndComplete();
                }
                while (!statDiceInterruptTransaction.Completed)
                {
                    yield return null;
                }
            }

            /// <summary>
            /// Rot dice are contested only when both fighters have rot above zero. Otherwise
            /// nothing happens, not even the rot visualization.
            /// </summary>
            private IEnumerator BuildRotDice(Creature primaryCombatant, Creature secondaryCombatant)
            {
                int primaryCombatantRot = primaryCombatant.CreatureStats.Rot;
                int secondaryCombatantRot = secondaryCombatant.CreatureStats.Rot;

                if(primaryCombatantRot > 0 && secondaryCombatantRot > 0)
                {
                    // Visualization listeners may hold the flow; an unaccepted transaction is
                    // completed immediately.
                    SimpleTransaction rotVisualizationTransaction = SimpleTransaction.Create();
                    IMessage<DiceRollConfig.Message.VisualizeRot, int, int, SimpleTransaction>.Send(primaryCombatantRot, secondaryCombatantRot, rotVisualizationTransaction);
                    if (!rotVisualizationTransaction.Accepted)
                    {
                        rotVisualizationTransaction.AcceptAndComplete();
                    }
                    while(!rotVisualizationTransaction.Completed)
                    {
                        yield return null;
                    }

                    SimpleTransaction rotDiceTransaction = SimpleTransaction.Create();

                    // If we have an actual contest of rot with dice being added to both combatants,
                    // only add a die for the higher rot combatant.
                    if (primaryCombatantRot > secondaryCombatantRot)
                    {
                        // Only the fighter with strictly higher rot receives rot dice, and the
                        // other fighter's rot is passed as the value. Example: primary rot 3 and
                        // secondary rot 2 add Rot dice to the primary with value 2. Equal rot adds
                        // no dice.
                        primaryCombatant.CurrentDiceRollConfig.AddDice(DiceSource.Rot, CombatantType.PrimaryCombatant, secondaryCombatantRot, rotDiceTransaction);
                    }
                    else if(secondaryCombatantRot > primaryCombatantRot)
                    {
                        secondaryCombatant.CurrentDiceRollConfig.AddDice(DiceSource.Rot, CombatantType.SecondaryCombatant, primaryCombatantRot, rotDiceTransaction);
                    }

                    // An accepted transaction means dice are being added, so a fixed 1.5 second
                    // pause follows. When equal rot left it unaccepted, it is completed at once so
                    // the wait below does not hang.
                    if(rotDiceTransaction.Accepted)
                    {
                        yield return new WaitForSeconds(1.5f);
                    }
                    else
                    {
                        rotDiceTransaction.AcceptAndComplete();
                    }

                    while(!rotDiceTransaction.Completed)
                    {
                        yield return null;
                    }

                    // Closes the rot visualization with the same optional-listener pattern used
                    // above.
                    SimpleTransaction completeRotVisualizationTransaction = SimpleTransaction.Create();
                    IMessage<DiceRollConfig.Message.CompleteRotVisualization, int, int, SimpleTransaction>.Send(primaryCombatantRot, secondaryCombatantRot, completeRotVisualizationTransaction);
                    if (!completeRotVisualizationTransaction.Accepted)
                    {
                        completeRotVisualizationTransaction.AcceptAndComplete();
                    }
                    while (!completeRotVisualizationTransaction.Completed)
                    {
                        yield return null;
                    }
                }
            }

            /// <summary>
            /// Applies each status to the fighter's current dice config one after another, waiting
            /// for each status's transaction to complete before starting the next. An empty list
            /// returns at once.
            /// </summary>
            private IEnumerator ApplyStatusesToFighter(Creature fighter, List<StatusEffect> statusList, CombatantType sourceCombatant)
            {
                //Apply status dice to fighter
                foreach (StatusEffect status in statusList)
                {
                    SimpleTransaction statusTransaction = SimpleTransaction.Create();

                    // The source combatant may be the opponent of the fighter, as with
                    // enemy-penalty statuses.
                    status.BeginApplyToDiceConfig(fighter.CurrentDiceRollConfig, fighter.CurrentCombatConfig.CombatStat, sourceCombatant, statusTransaction);

                    while (!statusTransaction.Completed)
                    {
                        yield return null;
                    }
                }
            }

            /// <summary>
            /// Applies the fighter's active, combat-relevant special statuses one at a time, each
            /// against the fighter's current combat config, and skips null entries.
            /// </summary>
            private IEnumerator ApplyAbilitiesToFighter(Creature fighter, CombatantType sourceCombatant)
            {
                foreach (SpecialStatus specialStatus in fighter.SpecialStatuses)
                {
                    if (specialStatus != null && specialStatus.IsRelevantInCombat && specialStatus.IsActive)
                    {
                        SimpleTransaction specialStatusTransaction = SimpleTransaction.Create();

                        specialStatus.BeginApplyToDiceConfig(fighter.CurrentCombatConfig, sourceCombatant, specialStatusTransaction);

                        while (!specialStatusTransaction.Completed)
                        {
                            yield return null;
                        }
                    }
                }
            }

            #region State Complete - ApplyBattleResult Message
            /// <summary>
            /// The result is applied in a coroutine because it waits on several animations, and the
            /// transaction is accepted as soon as that coroutine first runs.
            /// </summary>
            void ApplyCombat(CombatResult combatResult, SimpleTransaction resultTransaction)
            {
                StartCoroutine(DoApplyCombat(combatResult, resultTransaction));
            }
                        
            /// <summary>
            /// Forwarded to the menu only during an interactive combat that is running.
            /// </summary>
            void CreatureRollDiceEarly(Creature creature)
            {
                if (Game.Instance.Combat.InCombat && Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.CreatureRollDiceEarly(creature);
                }
            }

            /// <summary>
            /// Same gating as CreatureRollDiceEarly.
            /// </summary>
            void CreatureRerollDice(Creature creature)
            {
                if (Game.Instance.Combat.InCombat && Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.CreatureRerollDice(creature);
                }
            }
            
            /// <summary>
            /// Only card burning done for a battle, in interactive combat, is forwarded to the
            /// menu.
            /// </summary>
            void CreatureCompleteCardBurning(Creature creature, CardBurnContext cardBurnContext)
            {
                if (cardBurnContext == CardBurnContext.Battle && Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    MonoBehaviourSingleton<CombatMenu>.Instance.CompleteCardBurning(creature);
                }
            }

            /// <summary>
            /// Plays out a resolved combat in stages: optional delay, damage in both directions,
            /// the pickpocket reaction, death animations, then the attacker's retreat or advance
            /// depending on the outcome. It ends by sending ApplyBattleResultComplete and
            /// completing the result transaction. Each stage waits on its transactions, so the
            /// stages never overlap.
            /// </summary>
            IEnumerator DoApplyCombat(CombatResult combatResult, SimpleTransaction resultTransaction)
            {
                resultTransaction.Accept();

                Creature attacker = combatResult.Attacker;
                CreatureStats attackerStats = attacker.CreatureStats;

                Creature defender = combatResult.Defender;
                CreatureStats defenderStats = defender.CreatureStats;

                Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat attackerStats: {0} defenderStats: {1}", attackerStats, defenderStats);

            // Interactive combat pauses two seconds before applying the result.
            if (Game.Instance.Combat.CombatType == CombatType.Interactive)
                {
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat delay because this combat is interactive");
                    yield return new WaitForSeconds(2.0f);
                }

                // Each combatant's last combat result is stored before any damage is dealt.
                combatResult.Attacker.LastCombatResult = combatResult.AttackingPlayerResult;
                combatResult.Defender.LastCombatResult = combatResult.DefendingPlayerResult;

                // When the defender was defeated, the defender's damage to the attacker is
                // processed first and the attacker's blow second. In every other case the attacker
                // strikes first. ProcessDamage takes striker, victim and amount in that order.
                if (combatResult.DefendingPlayerResult == CombatResult.Result.Defeat)
                {
                    yield return StartCoroutine(ProcessDamage(defenderStats, attackerStats, combatResult.DamageToAttacker));
                    yield return StartCoroutine(ProcessDamage(attackerStats, defenderStats, combatResult.DamageToDefender));
                }
                else
                {
                    yield return StartCoroutine(ProcessDamage(attackerStats, defenderStats, combatResult.DamageToDefender));
                    yield return StartCoroutine(ProcessDamage(defenderStats, attackerStats, combatResult.DamageToAttacker));
                }
            
                // Pickpocket Case
                if (combatResult.DefenderEvaded && combatResult.Attacker is Hero && combatResult.Defender is Hero)
                {
                    Hero defendingHero = combatResult.Defender as Hero;
                    Player attackingPlayer = combatResult.Attacker.GetTurnTaker() as Player;

                    // Only applies when the defending hero's power has this exact asset id and the
                    // attacking player holds at least one card. The animation is expected to
                    // accept the transaction, which the assert checks.
                    if(defendingHero.HeroPower != null && defendingHero.HeroPower.AssetId == new Serialization.GameDatabaseAssetId("POW09") && attackingPlayer.Cards.Count > 0)
                    {
                        SimpleTransaction pickPocketTransaction = SimpleTransaction.Create();

                        CreatureController creatureController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(defendingHero);
                        creatureController.AnimationController.TriggerPickpocketAnimation(pickPocketTransaction);
                        Log.Assert(pickPocketTransaction.Accepted);

                        while(!pickPocketTransaction.Completed)
                        {
                            yield return null;
                        }
                    }
                }

                // Both stood their ground.
                if (combatResult.DamageToAttacker == 0 && combatResult.DamageToDefender == 0)
                {
                    // When neither side took damage, every combatant's combat animation is
                    // switched off here, because no death will do so.
                    foreach (Creature combatant in Game.Instance.Combat.Combatants())
                    {
                        CreatureController creatureController =
                            MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(combatant);
                        creatureController.AnimationController.DeactivateCombatAnim();
                    }
                }

                // Each death runs with a callback that clears its flag. Both deaths start before
                // the wait, so they play at the same time and the loop ends when both callbacks
                // have fired.
                bool waitForAttackerDeath = false;
                if (attackerStats.IsDead)
                {
                    waitForAttackerDeath = true;
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat starting to wait for attacker death to complete");
                    attackerStats.Creature.BeginDeath(() => waitForAttackerDeath = false);
                }

                bool waitForDefenderDeath = false;
                if (defenderStats.IsDead)
                {
                    waitForDefenderDeath = true;
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat starting to wait for defender death to complete");
                    defenderStats.Creature.BeginDeath(() => waitForDefenderDeath = false);
                }

                while (waitForAttackerDeath || waitForDefenderDeath)
                {
                    yield return null;
                }

                Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat completed attacker/defender death anims, continue");

                // The first matching outcome decides the follow-up animation. BothDead and an
                // attacker Defeat need no movement because the deaths above already played.
                if (combatResult.AttackingPlayerResult == CombatResult.Result.BothDead)
                {
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.AttackingPlayerResult == CombatResult.Result.BothDead");

                    Log.Trace(LogTag.Combat, "combat can just complete");
                }
                else if (combatResult.AttackingPlayerResult == CombatResult.Result.Defeat)
                {
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.AttackingPlayerResult == CombatResult.Result.Defeat");

                    Log.Trace(LogTag.Combat, "combat can just complete");

                    // A defeated kings guard attacker reports the defender as its killer.
                    if (combatResult.Attacker is KingsGuard)
                    {
                        IMessage<RaldeRa.ArmelloEngine.Combat.Message.KilledKingsGuard, Creature>.Send(combatResult.Defender);
                    }
                }
                else if (combatResult.AttackingPlayerResult == CombatResult.Result.Lose || 
                    combatResult.AttackingPlayerResult == CombatResult.Result.Undecided ||
                    (combatResult.AttackingPlayerResult == CombatResult.Result.Win && combatResult.Defender is King))
                {
                    // The attacker retreats when it lost, when the result is undecided, or when it
                    // won against the King. The coroutine waits for the retreat to finish.
                    SimpleTransaction retreatTransaction = SimpleTransaction.Create();

                    CreatureController creatureController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(attacker);
                    creatureController.AnimationController.Retreat(retreatTransaction);

                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.AttackingPlayerResult == CombatResult.Result.Lose || combatResult.AttackingPlayerResult == CombatResult.Result.Undecided");
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat Waiting for retreat to complete");
                    while (!retreatTransaction.Completed)
                    {
                        yield return null;
                    }
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat Retreat complete, continuing");
                }
                else if (combatResult.DefendingPlayerResult == CombatResult.Result.PushedBack)
                {
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.DefendingPlayerResult == CombatResult.Result.PushedBack");
                }
                else if (combatResult.DefendingPlayerResult == CombatResult.Result.Defeat)
                {
                    // On a defender Defeat the attacker advances onto the opponent's position, and
                    // a killed kings guard defender is reported with the attacker as killer before
                    // the advance is awaited.
                    SimpleTransaction advanceTransaction = SimpleTransaction.Create();

                    CreatureController creatureController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(attacker);
                    creatureController.AnimationController.Advance(attacker.CurrentCombatConfig.OpponentPos, advanceTransaction);

                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.DefendingPlayerResult == CombatResult.Result.Defeat");
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat Waiting for advance to complete");

                    if (combatResult.Defender is KingsGuard)
                    {
                        IMessage<RaldeRa.ArmelloEngine.Combat.Message.KilledKingsGuard, Creature>.Send(combatResult.Attacker);
                    }

                    while (!advanceTransaction.Completed)
                    {
                        yield return null;
                    }

                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat Advance complete, continuing");
                }
                else if (combatResult.DefendingPlayerResult == CombatResult.Result.Routed)
                {
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.DefendingPlayerResult == CombatResult.Result.Routed");

                    // Advance and retreat to the edge of the tile run at once, and the loop below
                    // waits until both transactions are completed.
                    SimpleTransaction advanceTransaction = SimpleTransaction.Create();

                    CreatureController attackerCreatureController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(attacker);
                    attackerCreatureController.AnimationController.Advance(attacker.CurrentCombatConfig.OpponentPos, advanceTransaction);
                    
                    SimpleTransaction retreatToEdgeTransaction = SimpleTransaction.Create();

                    CreatureController defenderCreatureController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(defender);
                    defenderCreatureController.AnimationController.RetreatToEdgeOfTile(defender.CurrentCombatConfig.OpponentPos, retreatToEdgeTransaction);
                    
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat waiting for attacker advance to complete and defender to retreat to edge of tile");
                    while (!advanceTransaction.Completed || !retreatToEdgeTransaction.Completed)
                    {
                        yield return null;
                    }

                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat attacker has advanced and defender has retreated to edge of tile, continue");

                    // A relative change of minus the current health leaves the defender at zero.
                    // For example, 4 health gives a change of -4, recorded with the Routed source.
                    defenderStats.ChangeStatRelative(CreatureStatsType.Health, -defenderStats.Health,
                    CreatureHealthChangeSource.Routed, CreatureResourceChangeSource.None, null, null);

                    bool deathFinished = false;
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat begin rout death");
                    defender.BeginDeath(() => deathFinished = true);
                    
                    // The kings guard report goes out while the rout death is still playing.
                    if (combatResult.Defender is KingsGuard)
                    {
                        IMessage<RaldeRa.ArmelloEngine.Combat.Message.KilledKingsGuard, Creature>.Send(combatResult.Attacker);
                    }

                    while (!deathFinished)
                    {
                        yield return null;
                    }
                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat rout death has finished, continue");
                }

                // Listeners may accept this to finish last-minute work before the result
                // transaction completes. Unlike the other messages, an unaccepted transaction is
                // not auto-completed; the loop simply does not wait.
                SimpleTransaction onCompleteTransaction = SimpleTransaction.Create();
                IMessage<CombatManager.Message.ApplyBattleResultComplete, SimpleTransaction>.Send(onCompleteTransaction, LogTag.GameplayVisualization);
                while(onCompleteTransaction.Accepted && !onCompleteTransaction.Completed)
                {
                    yield return null;
                }

                Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat completing net transaction");
                // Completing this lets the engine continue from the result phase.
                resultTransaction.Complete();
            }

            /// <summary>
            /// Skips zero damage entirely. Otherwise it sends an Attack message with the damage
            /// negated (3 becomes -3) and two transactions: one for the attack state and one whose
            /// callback applies the health loss, tagged as combat damage from the striker. It waits
            /// until both are completed.
            /// </summary>
            IEnumerator ProcessDamage(CreatureStats strikerStats, CreatureStats victimStats, int damage)
            {
                if (damage != 0)
                {
                    SimpleTransaction stateTransaction = SimpleTransaction.Create();
                    // The health change sits inside this transaction's callback, so when it lands
                    // depends on whoever completes the transaction, not on this line.
                    SimpleTransaction damageTransaction = SimpleTransaction.Create(() =>
                    {
                        victimStats.ChangeStatRelative(CreatureStatsType.Health, -damage,
                        CreatureHealthChangeSource.Combat, CreatureResourceChangeSource.None, strikerStats, null, false);
                    });

                    IMessage<RaldeRa.ArmelloEngine.Combat.Message.Attack, Creature, Creature, int, SimpleTransaction, SimpleTransaction>.Send(strikerStats.Creature, victimStats.Creature, -damage, stateTransaction, damageTransaction, LogTag.Combat);

                    Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat.ProcessDamage wait for {0} Damaging {1} transactions to complete", strikerStats.Creature, victimStats.Creature);
                    while (!damageTransaction.Completed || !stateTransaction.Completed)
                    {
                        yield return null;
                    }
                }
            }
            #endregion

            /// <summary>
            /// Starts every combatant's intro combat animation, all at once, with its role, ambush
            /// flag and opponent position. It then waits on each transaction in turn, so the total
            /// wait equals the slowest animation. The optional transaction is accepted at the start
            /// and completed at the end.
            /// </summary>
            private IEnumerator InitiateCombatAnims(SimpleTransaction onCompleteTransaction = null)
            {
                if(onCompleteTransaction != null)
                {
                    onCompleteTransaction.Accept();
                }

                List<SimpleTransaction> combatAnimTransactions = new List<SimpleTransaction>();
                foreach (Creature combatant in Game.Instance.Combat.Combatants())
                {
                    CreatureController creatureController =
                        MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(combatant);

                    SimpleTransaction controllerTransaction = SimpleTransaction.Create();
                    combatAnimTransactions.Add(controllerTransaction);

                    creatureController.AnimationController.InitiateCombatAnim(combatant.CurrentCombatConfig.CombatRole,
                        combatant.CurrentCombatConfig.Ambushed, combatant.CurrentCombatConfig.OpponentPos, controllerTransaction);

                    
                }

                // Waiting in list order is safe because transactions that finish earlier are
                // simply found completed.
                foreach(SimpleTransaction trans in combatAnimTransactions)
                {
                    while(!trans.Completed)
                    {
                        yield return null;
                    }
                }

                // Completing here hands control to the caller's chained callback, such as sending
                // PreBattleAnimationsComplete.
                if(onCompleteTransaction != null)
                {
                    onCompleteTransaction.Complete();
                }
            }
        }
    }
