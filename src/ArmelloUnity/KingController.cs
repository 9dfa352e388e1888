/*
 * Drives the King's board model from the engine messages registered in Awake. These cover turn
 * start and end, combat, banishment, death, movement, rot changes and tile selection. RevealKing
 * and StopRevealingKing each add or clear one reason in a flag set. UpdateKingReveal fades the
 * model in and hides the palace while any reason is set, and reverses both once none remain. Turn
 * start and end run as coroutines that accept their transaction at once and complete it after
 * timed waits; _startingTurn makes the end-turn coroutine wait for the start-turn one. During
 * interactive combat a polling coroutine rerolls the King's dice once.
 */
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class KingController : CreatureController
    {
        /// <summary>
        /// Bit set of the reasons the King is currently shown. Each reason is added and removed on
        /// its own, so one reason ending does not hide a King still revealed for another.
        /// </summary>
        private KingRevealReason _kingRevealReasonFlags;

        public TweenConfig  KingShowConfig;
        public ParticleSystemController BanishParticleSystem;

        public float        StartTurnWait   = 1.5f;
        public float        EndTurnWait     = 2.0f;
        public float        BanishDelay     = 2.0f;

        private PrestigeLeader  _prestigeLeaderSummary;
        /// <summary>
        /// Handle of the running reroll poll, kept so that combat end or abort can stop it; null
        /// when no poll runs.
        /// </summary>
        private Coroutine       _rerollDiceCoroutine;
        /// <summary>
        /// True from the start-turn coroutine's first step until it completes. ResolveEndTurn spins
        /// on it so the King is not hidden before the start sequence finishes.
        /// </summary>
        private bool            _startingTurn;

        // --

        private King King
        {
            // Read from the game singleton on each access, so every comparison uses whatever King
            // the current game holds.
            get { return Game.Instance.King; }
        }
        /// <summary>
        /// Records whether the model was last faded in. UpdateKingReveal uses it so that a fade and
        /// palace toggle run only when visibility actually flips.
        /// </summary>
        public bool Revealed { get; private set; }

        // --

        private void Awake()
        {
            base.Awake();

            _messageRegister.Add<Combat.Message.Start, CombatType>(HandleCombatStart);
            _messageRegister.Add<Combat.Message.StartBattleDiceRolling, SimpleTransaction>(HandleCombatDiceRollingStart);
            _messageRegister.Add<Combat.Message.End, CombatResult>(OnCombatEnd);
            _messageRegister.Add<Combat.Message.Abort>(OnCombatAbort);
            _messageRegister.Add<CreatureStats.Message.ChangeRot, RaldeRa.ArmelloEngine.CreatureStatsChange>(HandleRotChanged);
            // StartTurn is broadcast for every NPC, so only the King's own turn starts the reveal
            // sequence.
            _messageRegister.Add<NPC.Message.StartTurn, NPC, SimpleTransaction>((npc, onComplete) => { if( King == npc ) { StartCoroutine(ResolveStartTurn(onComplete)); } });
            _messageRegister.Add<NPC.Message.PrepareToEndTurn, NPC, SimpleTransaction>(OnPrepareToEndTurn);
            // The King-specific EndTurn message carries no NPC argument, so this handler has no
            // identity filter.
            _messageRegister.Add<King.Message.EndTurn, SimpleTransaction>((onComplete) => { StartCoroutine(ResolveEndTurn(onComplete)); });
            _messageRegister.Add<King.Message.Banish, SimpleTransaction>(OnBanish);
            _messageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnDeathBegin);
            _messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnDeathEnd);
            _messageRegister.Add<Creature.Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>(OnMoveStart);
            _messageRegister.Add<Creature.Message.MoveEnd, Creature, SimpleTransaction>(MoveEnded);
            _messageRegister.Add<PlayerInput.Message.SelectedTilePosChanged, RaldeRa.ArmelloEngine.Pos>(OnSelectedTilePosChanged);

            // Looked up by scene object name. If the object is absent, the start-turn coroutine
            // skips waiting for the dawn summary.
            var prestigeObject = GameObject.Find("Prestige Details");
            if( prestigeObject != null )
            {
                _prestigeLeaderSummary = prestigeObject.GetComponent<PrestigeLeader>();
            }

            // Tooltips stay off until a start-turn sequence finishes.
            ToolTipEnabled = false;
        }

        /// <summary>
        /// Stops any pending reroll poll so it does not outlive an abandoned fight; OnCombatEnd
        /// does the same for a finished fight.
        /// </summary>
        private void OnCombatAbort()
        {
            if(_rerollDiceCoroutine != null)
            {
                StopCoroutine(_rerollDiceCoroutine);
                _rerollDiceCoroutine = null;
            }
        }

        private void OnCombatEnd(CombatResult combatResult)
        {
            if(_rerollDiceCoroutine != null)
            {
                StopCoroutine(_rerollDiceCoroutine);
                _rerollDiceCoroutine = null;
            }
        }

        private void HandleCombatDiceRollingStart(SimpleTransaction trans)
        {
            // Runs only when the King fights in interactive combat and this instance is the combat
            // authority, so other instances never start the reroll poll.
            if (Game.Instance.Combat.KingInCombat && Game.Instance.Combat.CombatType == CombatType.Interactive && Game.Instance.Combat.IsCombatAuthority)
            {
                _rerollDiceCoroutine = StartCoroutine(RerollDice());
            }
        }

        private IEnumerator RerollDice()
        {
            // Polls once per frame while the King's fight lasts, requests at most one reroll and
            // then exits. If combat ends first, the loop ends without rerolling.
            while (Game.Instance.Combat.InCombat && Game.Instance.Combat.KingInCombat)
            {
                if (King.CurrentCombatConfig.DiceRollConfig.NeedsReroll)
                {
                    King.RerollDice();
                    break;
                }

                yield return null;
            }
        }

        // --

        private void UpdateKingReveal()
        {
            // With no reason left, the King fades out over KingShowConfig and the palace is shown
            // again; with any reason set, the King fades in and the palace is hidden. The Revealed
            // checks stop repeated calls with the same outcome from restarting the fade.
            if (_kingRevealReasonFlags == KingRevealReason.None)
            {
                if (Revealed)
                {
                    SetModelAlpha(0, KingShowConfig.Duration, 0, KingShowConfig.EaseType);

                    MonoBehaviourSingleton<MapController>.Instance.ShowPalace();

                    Revealed = false;
                }
            }
            else
            {
                if (!Revealed)
                {
                    SetModelAlpha(1, KingShowConfig.Duration, 0, KingShowConfig.EaseType);

                    MonoBehaviourSingleton<MapController>.Instance.HidePalace();

                    Revealed = true;
                }
            }
        }

        // --

        public override void Init(RaldeRa.ArmelloEngine.Creature creature, GameObject model, CreatureAsset asset)
        {
            base.Init(creature, model, asset);

            // Sets the idle blend from the King's current rot tier before any rot-change message
            // arrives.
            UpdateIdleAnim();

            // Snaps alpha to zero with no duration, matching Revealed starting false with no
            // reveal reasons set.
            SetModelAlpha(0, 0f, 0f, GoEaseType.Linear);

            // rotate towards the local hero's castle
            Vector3 castleWorldPos = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(Game.Instance.LocalPlayer.Hero.CastlePos);
            // Faces the local player's hero castle along the world-space vector from the King to
            // it.
            transform.rotation = Quaternion.LookRotation( castleWorldPos - transform.position );
        }

        // --

        private IEnumerator ResolveStartTurn(SimpleTransaction startTurnCompleteTransaction)
        {
            _startingTurn = true;
            // Accepting up front marks the sequence as running; Complete is called only at the
            // end, after every wait.
            startTurnCompleteTransaction.Accept();

            // Camera input stays off for the whole King turn; ResolveEndTurn turns it back on.
            MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(false);

            RevealKing( KingRevealReason.TakingTurn );

            if (Game.Instance.GameMode == GameMode.Prologue )
            {
                SimpleTransaction prologueTransaction = SimpleTransaction.Create();
                MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnStartAINPCTurn(King, prologueTransaction);

                // If the prologue controller did not accept the transaction there is nothing to
                // wait for; otherwise the loop waits until it completes.
                while (prologueTransaction.Accepted && !prologueTransaction.Completed)
                {
                    yield return null;
                }
            }

            if (Game.Instance.TurnManager.CurrentPhase == PhaseType.Day && King.Infected.IsActive)
            {
                // The start time is recorded so the dawn animation counts toward StartTurnWait.
                // With StartTurnWait at 1.5 and 0.4 seconds elapsed, the wait below is 1.1
                // seconds.
                float startTime = Time.time;

                SimpleTransaction animationCompleteTransaction = SimpleTransaction.Create();
                AnimationController.KingDawn(animationCompleteTransaction);

                if (!animationCompleteTransaction.Completed)
                {
                    yield return null;
                }

                // wait so it waits StartTurnWait seconds for the animation and anything after to complete.
                float animationDuration = Time.time - startTime;
                yield return new WaitForSeconds(StartTurnWait - animationDuration);
            }
            else
            {
                yield return new WaitForSeconds(StartTurnWait);
            }

            // Enumerate and wait for the prestige leader summary to finish animating.
            if (_prestigeLeaderSummary != null)
            {
                // Holds the King's turn until the dawn prestige summary has finished animating.
                while (_prestigeLeaderSummary.IsDisplayingDawnSummary)
                {
                    yield return null;
                }
            }

            ToolTipEnabled = true;
            startTurnCompleteTransaction.Complete();
            // Cleared after Complete, so a waiting ResolveEndTurn resumes on its next frame.
            _startingTurn = false;
        }

        private void OnPrepareToEndTurn(NPC npc, SimpleTransaction onCompleteTransaction)
        {
            // In the prologue the tutorial state controller is handed the end-turn transaction;
            // otherwise the transaction is left untouched.
            if( npc == King && Game.Instance.GameMode == GameMode.Prologue )
            {
                MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnEndAINPCTurn(King, onCompleteTransaction);
            }
        }

        // --

        private IEnumerator ResolveEndTurn(SimpleTransaction endTurnCompleteTransaction)
        {
            endTurnCompleteTransaction.Accept();

            // Waits for any unfinished start sequence so its reveal and camera lock are not undone
            // early.
            while( _startingTurn )
            {
                yield return null;
            }

            yield return new WaitForSeconds(EndTurnWait);

            // Only the TakingTurn reason is cleared. The King stays visible if a hero is in the
            // palace, a palace tile is selected or the Death reason is set.
            StopRevealingKing( KingRevealReason.TakingTurn );

            MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(true);

            endTurnCompleteTransaction.Complete();
        }

        void UpdateHeroInPalace()
        {
            bool heroIsInPalace = false;
            // A single hero on a palace tile is enough to set the HeroInPalace reason.
            foreach (Hero h in Game.Instance.Heroes)
            {
                if (h.GetTile().Category == TileCategory.Palace)
                {
                    heroIsInPalace = true;
                    break;
                }
            }

            if (heroIsInPalace)
            {
                RevealKing(KingRevealReason.HeroInPalace);
            }
            else
            {
                StopRevealingKing(KingRevealReason.HeroInPalace);
            }

        }

        void OnMoveStart(Creature creature, CreatureMoveType creatureMoveType, SimpleTransaction trans)
        {
            // At move start only heroes trigger a re-check, while MoveEnded re-checks after any
            // creature's move.
            if (creature is Hero )
            {
                UpdateHeroInPalace();
            }
        }
        void MoveEnded(Creature creature, SimpleTransaction transaction)
        {
            UpdateHeroInPalace();
        }

        private void OnBanish(SimpleTransaction banishTransaction)
        {
            StartCoroutine(BanishCoroutine(banishTransaction));
        }

        private IEnumerator BanishCoroutine(SimpleTransaction banishTransaction)
        {
            banishTransaction.Accept();

            MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(false);

            // The Death reason is not cleared anywhere in this class, so the King stays shown
            // after banishment.
            RevealKing(KingRevealReason.Death);

            MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.LookAt(transform.position);

            // Wait a bit and then play banish particle effect
            yield return new WaitForSeconds(BanishDelay);

            if (BanishParticleSystem != null)
            {
                ParticleSystemController banishEffect = Instantiate(BanishParticleSystem);

                if (banishEffect != null)
                {
                    // Copies the King's layer so that cameras culling by layer treat the effect
                    // like the model.
                    banishEffect.gameObject.layer = gameObject.layer;

                    // Setting transform.parent keeps the world position, so the prefab's local
                    // offset is saved and re-applied to place the effect relative to the King.
                    var localPos = banishEffect.transform.localPosition;
                    banishEffect.transform.parent = gameObject.transform;
                    banishEffect.transform.localPosition = localPos;

                    banishEffect.PlayOnceAndDestroy();
                }
            }

            banishTransaction.Complete();
        }

        // --

        private void OnDeathBegin(RaldeRa.ArmelloEngine.Creature creature, SimpleTransaction transaction)
        {
            // Death messages arrive for every creature; only the King's own death reveals it.
            if (creature != King)
            {
                return;
            }

            RevealKing( KingRevealReason.Death );
        }

        private void OnDeathEnd(RaldeRa.ArmelloEngine.Creature creature, SimpleTransaction transaction)
        {
            if( creature != King )
            {
                return;
            }

            // At death end the model is deactivated outright, not faded, whatever reveal reasons
            // are set.
            Model.SetActive(false);
        }

        // --

        public void RevealKing(KingRevealReason revealReason)
        {
            // Example: with TakingTurn and HeroInPalace set, StopRevealingKing(TakingTurn) leaves
            // HeroInPalace, so UpdateKingReveal keeps the King shown.
            _kingRevealReasonFlags |= revealReason;
            UpdateKingReveal();
        }

        public void StopRevealingKing(KingRevealReason revealReason)
        {
            _kingRevealReasonFlags &= ~revealReason;
            UpdateKingReveal();
        }

        private void HandleCombatStart(CombatType combatType)
        {
            // A bounty is requested only when the King is a combatant and its opponent is a hero;
            // other opponents are ignored.
            if (Game.Instance.Combat.IsInCombat(King))
            {
                Hero opponent = Game.Instance.Combat.GetOpponent(King) as Hero;
                if (opponent != null)
                {
                    King.RequestApplyBounty(opponent, false);
                }
            }
        }

        // --

        private void HandleRotChanged(CreatureStatsChange statsChange)
        {
            if ( statsChange.AffectedCreature == King )
            {
                UpdateIdleAnim();
                // A rot change both re-blends the idle pose and fires the dawn trigger.
                CreatureAnimator.SetTrigger(CreatureAnimationController.DawnTrigger);
            }
        }

        // --

        void UpdateIdleAnim()
        {
            // The Idle animator float is the rot tier divided by two.
            CreatureAnimator.SetFloat("Idle", King.RotTier / 2);
        }

        // --

        private void OnSelectedTilePosChanged(Pos pos)
        {
            // Selecting a palace tile adds its own reveal reason, and selecting anywhere else
            // clears only that reason.
            if (Game.Instance.TileManager.IsInPalace(pos, true))
            {
                RevealKing(KingRevealReason.SelectedTilePosInPalace);
            }
            else
            {
                StopRevealingKing(KingRevealReason.SelectedTilePosInPalace);
            }
        }
    }

}
