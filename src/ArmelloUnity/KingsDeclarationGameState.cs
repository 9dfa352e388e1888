/*
 * A game state that runs a King's Declaration from the choice through to the visualization of its
 * effect. Begin shows the prestige-leader panel. When the local player is the chooser, it also
 * starts a countdown that picks a declaration at random if none is chosen in time, and the choice
 * is sent as an authority network event. Engine messages registered in Awake drive the rest.
 * Declare updates the panel. PrepareToApplyEffect moves the chosen card to the shelf and plays the
 * king's taunt. ApplyEffect and RemoveEffect hold a transaction until the visualization ends. End
 * or Abort finishes the state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.NetworkGameEvents;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity {
    public class KingsDeclarationGameState : GameState {
        /// <summary>
        /// Seconds the local leader has before a random declaration is picked. It is passed to
        /// StartLocalTimer together with TIMER_SHOWS_AT.
        /// </summary>
        public const float TIMER_DURATION = 45f;
        public const float TIMER_SHOWS_AT = 15f;

        /// <summary>
        /// Seconds that DeclarationScreen waits, after accepting its transaction, before it moves
        /// the chosen card. It is an int, so only whole seconds can be set.
        /// </summary>
        public int CardChosenReadDelay = 6;
        /// <summary>
        /// Pushed as a child state when an added effect needs the play-cards visualization.
        /// </summary>
        public VisualizeKingsDecEffectState VisualizeKingsDecPlayCardsStatePrefab;

        public class Message {
            public class Focus : IMessage<Focus, KingsDeclarationGameState> {}

            public class OutFocus : IMessage<OutFocus, KingsDeclarationGameState> {}

            public class ShowDeclarationCardsComplete : IMessage<ShowDeclarationCardsComplete, SimpleTransaction> {}
        }

        /// <summary>
        /// Cleared by the first Focus, so the leader's selection is re-enabled only on later focus
        /// returns.
        /// </summary>
        private bool _firstTime = true;
        private MessageRegister _messageRegister;
        /// <summary>
        /// Set by ApplyEffect or RemoveEffect and completed by VisualizationFinished. A second call
        /// before completion overwrites it.
        /// </summary>
        private SimpleTransaction _completeVisualizationTransaction;
        /// <summary>
        /// Set in Begin. It decides the panel text, whether the countdown runs, and whether
        /// selection is toggled on focus changes.
        /// </summary>
        private bool _localPlayerIsLeader;

        public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Close; } }

        public override void Awake() {
            base.Awake();
            
            _messageRegister = new MessageRegister();
            // Declaration lifecycle messages: a choice was made, the declaration ended, or it was
            // aborted.
            _messageRegister.Add<KingsDeclaration.Message.Declare, KingsDeclaration, SimpleTransaction>(HandleDeclaration);
            _messageRegister.Add<KingsDeclaration.Message.End, KingsDeclaration>(HandleDeclarationEnd);
            _messageRegister.Add<KingsDeclaration.Message.Abort, KingsDeclaration>(HandleDeclarationAbort);
            
            // Effect messages that drive the visualization, each of which carries a transaction
            // the engine waits on.
            _messageRegister.Add<KingsDeclarationEffects.Message.PrepareToApplyEffect, KingsDeclarationInfo, SimpleTransaction>(PrepareToApplyEffect);
            _messageRegister.Add<KingsDeclarationEffects.Message.ApplyEffect, KingsDeclarationInfo, SimpleTransaction>(ApplyEffect);
            _messageRegister.Add<KingsDeclarationEffects.Message.RemoveEffect, KingsDeclarationInfo, SimpleTransaction>(RemoveEffect);
        }
        
        protected void Start() {
        }

        protected void OnDestroy() {
            _messageRegister.Clear();
        }

        public override void Focus() {
            base.Focus();

            // Card input is switched off while this state has focus, and OutFocus restores it.
            PlayerInput.Instance.CardInputState = CardInputState.Inactive;
            PlayerInput.Instance.SetPlayCardInputEnabled(false);

            // Skipped on the first focus. On later focus returns, the leader's selection is
            // re-enabled.
            if (!_firstTime) {
                if (_localPlayerIsLeader) {
                    UIKingsDecPrestigeLeaderPanel.Instance.SetSelectionEnabled(true);
                }
            }

            _firstTime = false;

            Message.Focus.Send(this, LogTag.GameplayVisualization);
        }
        
        public override void OutFocus() {
            base.OutFocus();
            
            PlayerInput.Instance.SetPlayCardInputEnabled(true);
            PlayerInput.Instance.CardInputState = CardInputState.Active;

            // Mirrors Focus: the leader's selection is disabled whenever focus leaves this state.
            if (_localPlayerIsLeader) {
                UIKingsDecPrestigeLeaderPanel.Instance.SetSelectionEnabled(false);
            }

            Message.OutFocus.Send(this, LogTag.GameplayVisualization);
        }

        public void Begin(KingsDeclaration kingsDeclaration, SimpleTransaction beginCompleteTransaction) {
            // Decides the screen variant. It also decides whether the countdown and the selection
            // toggling are used later on.
            _localPlayerIsLeader = (kingsDeclaration.KingsDecChooser == Game.Instance.LocalPlayer);

            if (_localPlayerIsLeader) {
                // prestige leader
                DisplayPrestigeLeaderScreen(kingsDeclaration, beginCompleteTransaction);
            }
            else {
                // not prestige leader that chooses
                DisplayAnnouncementScreen(kingsDeclaration, beginCompleteTransaction);
            }
        }

        private void DisplayAnnouncementScreen(KingsDeclaration instance, SimpleTransaction beginCompleteTransaction) {
            DisplayScreen(instance, beginCompleteTransaction);
        }

        private void DisplayPrestigeLeaderScreen(KingsDeclaration instance, SimpleTransaction beginCompleteTransaction) {
            // The leader path asserts that the type is Double, while the announcement path does
            // not check the type.
            Log.Assert(instance.Type == KingsDeclaration.KingsDecType.Double);
            DisplayScreen(instance, beginCompleteTransaction);
        }
        
        // current screen shows chosen UI on decleration chosen. game decides next flow based on kingsDEc
        private void DisplayScreen(KingsDeclaration instance, SimpleTransaction beginCompleteTransaction) {
            // With a chooser, the <hero> and <clan> tokens in the title and the announcement are
            // replaced by the localized names. Without one, only the none-announcement text is
            // set.
            if (instance.KingsDecChooser != null) {
                Hero prestigeLeader = instance.KingsDecChooser.Hero;
                ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(prestigeLeader.ClanAssetId);
                HeroAsset heroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset(prestigeLeader.AssetId);

                // The leader sees the leader-specific title and description, and everyone else
                // sees the general ones. Both go through the same token replacement.
                string title = _localPlayerIsLeader ? StringTable.Strings.PRESTIGELEADER_TITLE_LEADER : StringTable.Strings.PRESTIGELEADER_TITLE;
                title = title.Replace("<hero>", heroAsset.LocalizedName);
                title = title.Replace("<clan>", clanAsset.LocalizedName);

                MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.TitleLabel.text = title;
                MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.DescriptionLabel.text = _localPlayerIsLeader ? StringTable.Strings.PRESTIGELEADER_DESC_LEADER : StringTable.Strings.PRESTIGELEADER_DESC;

                string announce = StringTable.Strings.PRESTIGELEADER_ANNOUNCE;
                announce = announce.Replace("<hero>", heroAsset.LocalizedName);
                announce = announce.Replace("<clan>", clanAsset.LocalizedName);
                MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.announceText.text = announce;
            }
            else {
                MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.announceText.text = StringTable.Strings.PRESTIGELEADER_NONE_ANNOUNCE;
            }
            
            if (instance.KingsDecChooser != null) {
                MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.SetPortrait(instance.KingsDecChooser);
            }
            
            // Only the leader passes ChooseDeclaration as the result callback. Other players pass
            // null.
            MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.ShowDeclaration(_localPlayerIsLeader, instance.PotentialDeclarations, _localPlayerIsLeader ? new UIKingsDecPrestigeLeaderPanel.Result(ChooseDeclaration) : null, beginCompleteTransaction);

            // show timeout UI, call "ChooseDeclaration" on timeout if still visible, choosing a random declaration
            if (_localPlayerIsLeader) {
                // The countdown runs only for the leader. If it expires, the lambda picks from
                // PotentialDeclarations using an index drawn by GameplayRandom.Next(0, 2).
                MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(TIMER_DURATION, TIMER_SHOWS_AT, StringTable.Strings.TIMER_OUTCOME_RANDOM_CHOICE,
                    () => {
                        ChooseDeclaration(instance.PotentialDeclarations[Game.Instance.GameplayRandom.Next(0, 2)]);
                    });
            }
        }
        
        private void ChooseDeclaration(KingsDeclarationInfo info) {
            // Reached from either the panel callback or the timeout. Both paths close the shelf
            // and end the local countdown started in DisplayScreen.
            MonoBehaviourSingleton<HeroShelfController>.Instance.Close();

            MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer();

            // The effect result is precalculated locally and sent with the declaration's asset id
            // as an authority event. The state then waits for the engine messages.
            PrecalculatedEffectResult result = Game.Instance.KingsDecManager.PrecalculateKingsDecResult(info);
            NetworkGameEvent<ChooseKingsDeclaration, GameDatabaseAssetId, PrecalculatedEffectResult>.SendAsAuthority(info.AssetId, result);
        }

        private void HandleDeclaration(KingsDeclaration instance, SimpleTransaction transaction) {
            // reflect decreased choices for local player
            // 1. decreased UI for the local prestige leader reflecting potential decleration
            MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.ChosenDec(instance.ChosenDeclaration, transaction);
        }
        
        private void PrepareToApplyEffect(KingsDeclarationInfo kingsDec, SimpleTransaction onCompleteTransaction) {
            // Runs as a coroutine, so the engine's transaction stays open while the card move and
            // the taunt play out.
            StartCoroutine(DeclarationScreen(onCompleteTransaction));
        }

        private IEnumerator DeclarationScreen(SimpleTransaction onCompleteTransaction) {
            // Accepted at once but completed only at the end. The read delay, the card tween and
            // the king's taunt come first, in that order.
            onCompleteTransaction.Accept();
            yield return new WaitForSeconds(CardChosenReadDelay);

            KingsDecCard chosenCard = MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.ChosenDeclarationCard;
            SimpleTransaction tweenTransaction = SimpleTransaction.Create();
            MonoBehaviourSingleton<HeroShelfController>.Instance.ShelfCharacterPanel.AttachNewKingsDeclarationCard(chosenCard, tweenTransaction);
            
            // Hides the announce group while the card tween runs. DontRequireReceiver lets
            // children without an OnHide method be skipped without an error.
            MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.announceGroup.BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);

            // Polls once per frame until the shelf reports that the card tween has completed.
            while (!tweenTransaction.Completed) {
                yield return null;
            }
            
            SimpleTransaction kingTauntTransaction = SimpleTransaction.Create();
            // The king's controller is looked up here, and its taunt must complete before the
            // engine's transaction is completed.
            CreatureController kingController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(Game.Instance.King);
            kingController.AnimationController.Taunt(kingTauntTransaction);
            
            while (!kingTauntTransaction.Completed) {
                yield return null;
            }

            onCompleteTransaction.Complete();
            
            yield break;
        }

        private void ApplyEffect(KingsDeclarationInfo kingsDec, SimpleTransaction onCompleteTransaction) {
            // Stored for VisualizationFinished, which is public and is also reached after the
            // fixed delay.
            _completeVisualizationTransaction = onCompleteTransaction;
            _completeVisualizationTransaction.Accept();

            KingsDecVisualization(kingsDec, true);
        }

        private void RemoveEffect(KingsDeclarationInfo kingsDec, SimpleTransaction onCompleteTransaction) {
            _completeVisualizationTransaction = onCompleteTransaction;
            _completeVisualizationTransaction.Accept();

            // Passing false means removal never selects a prefab, so it always completes through
            // the two-second delay.
            KingsDecVisualization(kingsDec, false);
        }

        private void KingsDecVisualization(KingsDeclarationInfo kingsDec, bool addingEffect) {
            GameObject gameStatePrefab = null;

            // Only an added effect can select a prefab. The five listed effects use the play-cards
            // state, while MartialLaw and any unlisted effect leave it null.
            if (addingEffect)
            {
                switch (kingsDec.Effect)
                {
                case KingsDeclarationEffects.Effect.PlayCardToAllPerils:
		        case KingsDeclarationEffects.Effect.PerilsAnywhere:
		        case KingsDeclarationEffects.Effect.TheTollBellsSing:
		        case KingsDeclarationEffects.Effect.FugitivesUnleashed:
                case KingsDeclarationEffects.Effect.PerilsOnTileType:
                    gameStatePrefab = VisualizeKingsDecPlayCardsStatePrefab.gameObject;
                    break;
                case KingsDeclarationEffects.Effect.MartialLaw:
                    // No special visualization required.
                    // The local player will draw a Martial Law card.
                    break;
                }

            }

            // When a state is pushed, nothing in this method completes the transaction; that
            // happens only through VisualizationFinished.
            if (gameStatePrefab != null)
            {
                GameObject gameStateGo = GameObject.Instantiate(gameStatePrefab);
                if (gameStateGo != null) {
                    VisualizeKingsDecEffectState effect = gameStateGo.GetComponent<VisualizeKingsDecEffectState>();
                    // The push also sets the child's finish action, which destroys the child when
                    // it finishes.
                    PushGameState(effect);
                }
            }
            else
            {
                StartCoroutine(DelayedVisualizationFinished());
            }
        }

        private void HandleDeclarationEnd(KingsDeclaration kingsDeclaration) {
            // Hides the panel and then finishes. FinishState also finishes and destroys any child
            // effect state that is still pushed.
            MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.HideDeclaration();
            FinishState();
        }

        private void HandleDeclarationAbort(KingsDeclaration kingsDeclaration) {
            // Unlike End, Abort also ends the local countdown before it aborts the panel.
            MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer();
            MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.AbortDeclaration();
            FinishState();
        }

        private IEnumerator DelayedVisualizationFinished() {
            // Fixed two-second pause, used when no effect state was pushed.
            yield return new WaitForSeconds(2f);
            VisualizationFinished();
        }

        public void VisualizationFinished() {
            // The field is cleared after completion so that the next ApplyEffect or RemoveEffect
            // stores its own transaction.
            _completeVisualizationTransaction.Complete();
            _completeVisualizationTransaction = null;
        }
    }
}
