/*
 * Paces an AI-controlled player's turn so that its steps play out on screen at a watchable speed.
 * Awake subscribes to engine messages. Each handler first checks that the message concerns this
 * controller's player, then starts a coroutine that accepts the SimpleTransaction it was passed,
 * waits, and then completes it. The wait is either a fixed number of seconds, until creatures stop
 * being busy, or until a human opponent has rolled. The time the hero starts burning battle cards
 * is stored so that the early combat dice roll can be held back until a minimum time has passed
 * since then.
 */
using System.Collections;
using RaldeRa.Common;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class AIPlayerController : PlayerController
    {
        /// <summary>
        /// Casts the base Player, so this only works when the controller was initialised with an
        /// AIPlayer.
        /// </summary>
        public AIPlayer AIPlayer { get { return (AIPlayer) Player; } }

        public const float DelayBeforeAction = .5f;
        public const float DelayStartTurn = 1.5f;
        public const float DelayStartTurnPerCard = 1.5f;
        public const float DelayQuest = 2.0f;
        public const float DelayBurnCardPerCardInteractive = 1.5f;
        public const float MinDelayCombatRollDice = 4.0f;
        public const float DelayPerilRollDice = 2.0f;

        /// <summary>
        /// Set by OnCreatureStartCardBurning when this hero starts burning cards in a battle, and
        /// read by DoPrepareToRollCombatDiceEarly to measure how long the battle has been shown.
        /// </summary>
        private float _combatCardBurningStartTime;

        private void Awake()
        {
            // Must run first, because the base Awake creates _messageRegister, which every Add
            // call below uses.
            base.Awake();
            _messageRegister.Add<KingsDeclaration.Message.Begin, KingsDeclaration, SimpleTransaction>(HandleOnAnnounce);
            _messageRegister.Add<Player.Message.StartTurn, Player, SimpleTransaction>(OnStartTurn);
            _messageRegister.Add<AIPlayer.Message.PrepareToTakeAction, AIPlayer, SimpleTransaction>(OnTakeAction);
            _messageRegister.Add<AIPlayer.Message.WaitForBusyCreature, AIPlayer, Pos, SimpleTransaction>(OnWaitForBusyCreature);
            _messageRegister.Add<Creature.Message.StartCardBurning, Creature, CardBurnContext>(OnCreatureStartCardBurning);
            _messageRegister.Add<AIPlayer.Message.PrepareToBurnCombatCard, AIPlayer, SimpleTransaction>(OnPrepareToBurnCardCombat);
            _messageRegister.Add<AIPlayer.Message.PrepareToBurnPerilCard, AIPlayer, SimpleTransaction>(OnPrepareToBurnCardPerilChallenge);
            _messageRegister.Add<AIPlayer.Message.PrepareToRollDiceEarly, AIPlayer, SimpleTransaction>(OnPrepareToRollDiceEarly);
            _messageRegister.Add<AIPlayer.Message.FinishedDrawingCards, AIPlayer, int, SimpleTransaction>(OnFinishedDrawingCards);
            _messageRegister.Add<AIPlayer.Message.PrepareToCompleteQuest, AIPlayer, SimpleTransaction>(OnCompleteQuest);
            _messageRegister.Add<AIPlayer.Message.PrepareToEndTurn, AIPlayer, SimpleTransaction>(OnPrepareToEndTurn);
        }

        private void OnPrepareToEndTurn(AIPlayer aiPlayer, SimpleTransaction onCompleteTransaction)
        {
            if (aiPlayer != AIPlayer)
            {
                return;
            }

            // Outside the prologue, the transaction is not touched here.
            if(Game.Instance.GameMode == GameMode.Prologue)
            {
                MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnEndAINPCTurn(AIPlayer, onCompleteTransaction);
            }
        }

        private void OnCreatureStartCardBurning(Creature creature, CardBurnContext cardBurnContext)
        {
            if (creature != AIPlayer.Hero || cardBurnContext != CardBurnContext.Battle)
            {
                return;
            }

            // Uses time since level load, the same clock that DoPrepareToRollCombatDiceEarly
            // reads, so the two values can be subtracted.
            _combatCardBurningStartTime = Time.timeSinceLevelLoad;
        }

        private void OnStartTurn(Player player, SimpleTransaction completeStartTurnTransaction)
        {
            if (player != AIPlayer)
                return;
            StartCoroutine(ResolveStartTurn(completeStartTurnTransaction));
        }

        private IEnumerator ResolveStartTurn(SimpleTransaction completeStartTurnTransaction)
        {
            if (Game.Instance.GameMode == GameMode.Prologue)
            {
                MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnStartAINPCTurn(
                    AIPlayer, completeStartTurnTransaction);
                // If the prologue controller accepted the transaction, it owns the completion;
                // otherwise the normal fixed delay below runs.
                if (completeStartTurnTransaction.Accepted)
                {
                    yield break;
                }
            }

            completeStartTurnTransaction.Accept();
            yield return new WaitForSeconds(DelayStartTurn);
            completeStartTurnTransaction.Complete();
        }

        private void OnFinishedDrawingCards(AIPlayer aiPlayer, int cardCount, SimpleTransaction drawCardsTransaction)
        {
            if (aiPlayer != AIPlayer)
                return;

            // Adds one pause per card drawn, plus a pause before acting only when at least one
            // card was drawn: 3 cards give 3 × 1.5 + 0.5 = 5 seconds, and 0 cards give 0.
            StartCoroutine(Delay(cardCount * DelayStartTurnPerCard + (cardCount > 0 ? DelayBeforeAction : 0 ), drawCardsTransaction));
        }

        private void OnCompleteQuest(AIPlayer aiPlayer, SimpleTransaction completeQuestTransaction)
        {
            if (aiPlayer != AIPlayer)
                return;

            StartCoroutine(Delay(DelayQuest, completeQuestTransaction));
        }

        private void OnPrepareToBurnCardCombat(AIPlayer aiPlayer, SimpleTransaction prepareToBurnCardTransaction)
        {
            if (aiPlayer != AIPlayer)
                return;

            // Only interactive combat is slowed down; for any other combat type the transaction is
            // left as it was.
            if (Game.Instance.Combat.CombatType == CombatType.Interactive)
            {
                StartCoroutine(Delay(DelayBurnCardPerCardInteractive, prepareToBurnCardTransaction));
            }
        }

        private void OnPrepareToBurnCardPerilChallenge(AIPlayer aiPlayer, SimpleTransaction prepareToBurnCardTransaction)
        {
            if (aiPlayer != AIPlayer)
                return;

            if (Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
            {
                StartCoroutine(Delay(DelayBurnCardPerCardInteractive, prepareToBurnCardTransaction));
            }
        }

        private void OnPrepareToRollDiceEarly(AIPlayer aiPlayer, SimpleTransaction onCompleteTransaction)
        {
            if (aiPlayer != AIPlayer)
                return;

            // Interactive combat takes precedence; the peril branch runs only when there is no
            // interactive combat and a peril challenge is active.
            if (Game.Instance.Combat.InCombat && Game.Instance.Combat.CombatType == CombatType.Interactive)
            {
                StartCoroutine(DoPrepareToRollCombatDiceEarly(MinDelayCombatRollDice, onCompleteTransaction));
            }
            else if (Game.Instance.ActivePerilChallenge != null)
            {
                StartCoroutine(Delay(DelayPerilRollDice, onCompleteTransaction));
            }
        }

        /// <summary>
        /// Accepts at once, then makes sure at least minDelay seconds have passed since the hero
        /// began burning battle cards. With minDelay 4 and burning begun 1.5 s ago, it waits 2.5 s;
        /// if burning began 5 s ago, Mathf.Max clamps -1 to 0 and there is no wait.
        /// </summary>
        private IEnumerator DoPrepareToRollCombatDiceEarly(float minDelay, SimpleTransaction onCompleteTransaction)
        {
            onCompleteTransaction.Accept();
            float currTimeSinceLevelLoad = Time.timeSinceLevelLoad;
            float battleTime = currTimeSinceLevelLoad - _combatCardBurningStartTime;
            float waitTime = Mathf.Max(minDelay - battleTime, 0);
            if (waitTime > 0)
            {
                yield return new WaitForSeconds(waitTime);
            }

            Creature opponent = Game.Instance.Combat.GetOpponent(AIPlayer.Creature);

            // if it's a human opponent, wait for them to roll to show dice highlights
            if (opponent is Hero && !(opponent.GetTurnTaker() is AIPlayer))
            {
                // Polled once per frame, with no time limit on this wait.
                while (!MonoBehaviourSingleton<DiceController>.Instance.CreatureHasRolled(opponent))
                {
                    yield return null;
                }
            }

            onCompleteTransaction.Complete();
        }

        /// <summary>
        /// Shared helper that accepts, waits a fixed time and completes, so the sender sees the
        /// step as taken on and then finished.
        /// </summary>
        private static IEnumerator Delay(float delay, SimpleTransaction transaction)
        {
            transaction.Accept();
            yield return new WaitForSeconds(delay);
            transaction.Complete();
        }

        private void OnTakeAction(AIPlayer aiPlayer, SimpleTransaction takeActionTransaction)
        {
            if (aiPlayer == AIPlayer)
            {
                StartCoroutine(ResolveTakeAction(takeActionTransaction));
            }
        }

        /// <summary>
        /// Checks for an idle hero both before and after the fixed pause, so the transaction
        /// completes only when the hero is not busy and no special animation is playing after the
        /// pause as well.
        /// </summary>
        private IEnumerator ResolveTakeAction(SimpleTransaction takeActionTransaction)
        {
            takeActionTransaction.Accept();

            while (AIPlayer.Hero.Busy || HeroController.IsPlayingSpecialAnimation)
            {
                yield return null;
            }

            yield return new WaitForSeconds(DelayBeforeAction);

            while (AIPlayer.Hero.Busy || HeroController.IsPlayingSpecialAnimation)
            {
                yield return null;
            }
            takeActionTransaction.Complete();
        }

        private void OnWaitForBusyCreature(AIPlayer aiPlayer, Pos mapPos, SimpleTransaction takeActionTransaction)
        {
            if (aiPlayer == AIPlayer)
            {
                StartCoroutine(ResolveWaitForBusyCreature(takeActionTransaction));
            }
        }

        /// <summary>
        /// First waits for this hero, then for every creature in the game, to stop being busy. Both
        /// waits give up 5 seconds (by Time.time) after the coroutine starts, and a
        /// DelayBeforeAction pause follows before completion.
        /// </summary>
        private IEnumerator ResolveWaitForBusyCreature(SimpleTransaction takeActionTransaction)
        {
            takeActionTransaction.Accept();

            float latestEndTime = Time.time + 5;

            while (AIPlayer.Hero.Busy && latestEndTime > Time.time)
            {
                yield return null;
            }

            while (true)
            {
                bool anyCreatureBusy = false;
                foreach (Creature creature in Game.Instance.Creatures)
                {
                    // Once the 5-second limit passes, this test is false for every creature, so
                    // the loop ends even if some creatures are still busy.
                    if (creature.Busy && latestEndTime > Time.time)
                    {
                        anyCreatureBusy = true;
                    }
                }

                if (!anyCreatureBusy)
                {
                    break;
                }

                yield return null;
            }

            yield return new WaitForSeconds(DelayBeforeAction);

            takeActionTransaction.Complete();
        }

        private void HandleOnAnnounce(KingsDeclaration instance, SimpleTransaction transaction)
        {
            // Acts only on the authority, only for a player other than the local one, and only
            // when this player is the KingsDecChooser.
            if (Game.Instance.IsAuthority && Game.Instance.LocalPlayer != Player
                                                             && instance.KingsDecChooser == Player)
            {
                StartCoroutine(MakeDecision(instance));
            }
        }

        private IEnumerator MakeDecision(KingsDeclaration instance)
        {
            yield return new WaitForSeconds(3f);

            // Picks one potential declaration with the game's GameplayRandom; the upper bound of
            // Next is exclusive, so any index from 0 to Length-1 can come out.
            KingsDeclarationInfo choice = instance.PotentialDeclarations[Game.Instance.GameplayRandom.Next(0, instance.PotentialDeclarations.Length)];
            PrecalculatedEffectResult precalculatedResult = 
                Game.Instance.KingsDecManager.PrecalculateKingsDecResult(choice);
            // Sends the chosen asset id together with its precalculated result as a network event
            // from the authority.
            NetworkGameEvent<NetworkGameEvents.ChooseKingsDeclaration, GameDatabaseAssetId, PrecalculatedEffectResult>.SendAsAuthority(choice.AssetId, precalculatedResult);
        }
    }
}
