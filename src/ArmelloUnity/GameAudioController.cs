/*
 * Turns game events and camera state into music, ambience and sound effects. Awake subscribes
 * handlers to engine messages, creates looping audio sources on this object and starts the music
 * for the current phase. Each handler either fires a one-shot, plays a positioned sound at a tile
 * or creature controller, or switches a looping source. Music tracks are picked from the phase and
 * the King's health, and combat or perils fade the music out while they run. Every frame, Update
 * pushes the map type, turn, day or night, camera zoom and the terrain under the screen centre
 * into global audio parameters, and moves a 3D tile source.
 */
using UnityEngine;
using UnityEngine.Serialization;
using RaldeRa.Common;
using RaldeRa.ArmelloUnity;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using System.Collections;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
    public class GameAudioController : MonoBehaviour
    {
        /// <summary>
        /// The explicit numbers are what is sent to the "Terrain" global parameter at the end of
        /// UpdateGlobalParameters, so renumbering or reordering members changes the value the audio
        /// side receives.
        /// </summary>
        public enum TerrainType
        {
            Plains = 0,
            Forest = 1,
            Mountains = 2,
            Swamp = 3,
            StoneCircle = 4,
            Dungeon = 5,
            Settlement = 6,
            Palace = 7,
            ClanCastle = 8,
        };

        [Header("Music")]
        public float MusicMuteDuration = 0.5f;
        public FMODAudioEvent Day1Audio;
        public FMODAudioEvent DayToNight1Audio, NightToDay1Audio;
        public FMODAudioEvent DayToNight2Audio, NightToDay2Audio;
        public FMODAudioEvent DayToNight3Audio, NightToDay3Audio;
        public FMODAudioEvent DayToNight4Audio, NightToDay4Audio;
        public FMODAudioEvent PalaceAudio;
        [FormerlySerializedAs("DayAmbienceAudio")]
        public FMODAudioEvent AmbienceAudio;
        /// <summary>
        /// King health limits used by GetDayToNightAudio and GetNightToDayAudio, which test
        /// Threshold3 first, then 2, then 1. The four track tiers only separate when Threshold1
        /// &gt; Threshold2 &gt; Threshold3, as in the defaults 6, 4 and 2.
        /// </summary>
        public int KingsBodyThreshold1 = 6;
        public int KingsBodyThreshold2 = 4;
        public int KingsBodyThreshold3 = 2;

        [Header("Combat")]
        public FMODAudioEvent CombatStartAudio;
        public FMODAudioEvent CombatEndAudio;
        public FMODAudioEvent CombatAudio;

        [Header("Card")]
        public FMODAudioEvent PlayerSelectCardAudio;
        public FMODAudioEvent PlayerDeselectCardAudio;
        public FMODAudioEvent PlayerFocusCardAudio;
        public FMODAudioEvent PlayerUnfocusCardAudio;
        public FMODAudioEvent PlayerInvalidMoveAudio;

        [Header("Play Card")]
        public FMODAudioEvent PlayItemAudio;
        public FMODAudioEvent PlayTrickeryAudio;
        public FMODAudioEvent PlaySpellAudio;
        public FMODAudioEvent PlayFollowerAudio;
        [FormerlySerializedAs("PlayRelicAudio")]
        public FMODAudioEvent PlayTreasureAudio;

        [Header("Draw Card")]
        public FMODAudioEvent DrawFirstTimeItemAudio;
        public FMODAudioEvent DrawFirstTimeTrickeryAudio;
        public FMODAudioEvent DrawFirstTimeSpellAudio;
        public FMODAudioEvent DrawFirstTimeFollowerAudio;
        public FMODAudioEvent OtherPlayerDrawCard;
        [FormerlySerializedAs("DrawFirstTimeRelicAudio")]
        public FMODAudioEvent DrawFirstTimeTreasureAudio;
        public FMODAudioEvent DrawItemAudio;
        public FMODAudioEvent DrawTrickeryAudio;
        public FMODAudioEvent DrawSpellAudio;
        public FMODAudioEvent DrawFollowerAudio;
        [FormerlySerializedAs("DrawRelicAudio")]
        public FMODAudioEvent DrawTreasureAudio;

        [Header("Perils")]
        public FMODAudioEvent PerilsAudio;
        public FMODAudioEvent AddPerilAudio;
        public FMODAudioEvent PerilSuccessAudio;
        public FMODAudioEvent PerilFailAudio;
        public FMODAudioEvent PerilDeathAudio;

        [Header("Quests")]
        public FMODAudioEvent QuestRewardSmallAudio;
        public FMODAudioEvent QuestRewardMediumAudio;
        public FMODAudioEvent QuestRewardLargeAudio;

        [Header("Character Stats")]
        public FMODAudioEvent GainSpiritStonesAudio;
        public FMODAudioEvent LoseSpiritStonesAudio;
        public FMODAudioEvent GainRotAudio;
        public FMODAudioEvent LoseRotAudio;
        public FMODAudioEvent LowHealthAudio;
        /// <summary>
        /// Interval in seconds passed to InvokeRepeating in OnChangeBody for PlayLowHealthAudio.
        /// </summary>
        public float LowHealthRepeatTime = 5.0f;

        [Header("Misc")]
        public FMODAudioEvent TileAudio;
        public FMODAudioEvent IntroAudio;
        public FMODAudioEvent VictoryAudio;
        public FMODAudioEvent DefeatAudio;
        public FMODAudioEvent ExploreAudio;
        public FMODAudioEvent BaneTerroriseAudio;
        public FMODAudioEvent HeroUnterroriseAudio;
        public FMODAudioEvent StoneCircleCorruptedKill;
        public FMODAudioEvent BurnMultipleCards;
        public FMODAudioEvent CaptureSettlementDayAudio;
        public FMODAudioEvent CaptureSettlementNightAudio;
        public FMODAudioEvent SpawnSpiritStoneAudio;
        public FMODAudioEvent DeckShuffled;
        public FMODAudioEvent ProgressBarAudio;
        public FMODAudioEvent RingUnlockedAudio;
        public FMODAudioEvent AmuletUnlockedAudio;

        /// <summary>
        /// Holds every subscription made in Awake so OnDestroy can remove them all in one Clear
        /// call.
        /// </summary>
        private MessageRegister _messageRegister;
        /// <summary>
        /// Music source. It has no audio event until PlayMusic or OnEnterPalace assigns one.
        /// </summary>
        private FMODAudioSource _gameMusicAudioSource;
        private FMODAudioSource _ambienceAudioSource;
        private FMODAudioSource _combatAudioSource;
        private FMODAudioSource _perilsAudioSource;
        /// <summary>
        /// Lives on its own GameObject, not this one, so it can be moved to a tile each frame. It
        /// stays null until UpdateGlobalParameters first runs outside the End state.
        /// </summary>
        private FMODAudioSource _tileAudioSource;
        private FMODAudioSource _progressBarAudioSource;

        /// <summary>
        /// Compared in UpdateGlobalParameters against the current map's asset id to set the
        /// "Winter" parameter.
        /// </summary>
        private static readonly GameDatabaseAssetId _winterMapAssetId = new GameDatabaseAssetId("MapWinter");

        public float WindZoomLevel = 0.7f;
        public float WindZoomRange = 0.3f;

        void Awake()
        {
            // Runs before the sources below are created. It is the first call that can create the
            // tile source, so positional tile audio starts with the controller.
            UpdateGlobalParameters();

            // Each registration ties a message type to a handler whose parameters match the
            // message's payload types.
            _messageRegister = new MessageRegister();
            _messageRegister.Add<TurnManager.Message.PrepareToChangePhase, PhaseType, SimpleTransaction>(OnPhaseChange);
            _messageRegister.Add<Game.Message.End>(OnGameEnd);
            _messageRegister.Add<PauseManager.Message.Pause, bool>(OnPause);
            _messageRegister.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>(OnStartPeril);
            // End carries a transaction that OnEndPeril does not take, so the lambda drops it.
            // Abort uses the same handler, so both ways a peril finishes restore the music.
            _messageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>((pc, trans) => OnEndPeril(pc));
            _messageRegister.Add<PerilChallenge.Message.Abort, PerilChallenge>(OnEndPeril);
            _messageRegister.Add<RaldeRa.ArmelloEngine.Combat.Message.Start, CombatType>(OnCombatStart);
            _messageRegister.Add<RaldeRa.ArmelloEngine.Combat.Message.End, CombatResult>(OnCombatEnd);
            _messageRegister.Add<RaldeRa.ArmelloEngine.Combat.Message.Abort>(OnCombatAborted);
            _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnCaptureSettlement);
            _messageRegister.Add<Tile.Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>(OnTerroriseSettlement);
			_messageRegister.Add<Tile.Message.SettlementUnterrorised, Tile, Creature, SimpleTransaction>(OnUnterroriseSettlement);
            _messageRegister.Add<PlayerInput.Message.SelectCard, Player, Card>(OnPlayerSelectCard);
            _messageRegister.Add<PlayerInput.Message.DeselectCard, Player, Card>(OnPlayerDeselectCard);
            _messageRegister.Add<PlayerInput.Message.FocusCard, Player, Card>(OnPlayerFocusCard);
            _messageRegister.Add<PlayerInput.Message.UnfocusCard, Player, Card>(OnPlayerUnfocusCard);
            _messageRegister.Add<PlayerInput.Message.InvalidMove, Tile>(OnPlayerInvalidMove);
            _messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(OnPlayCardCreature);
            // Playing a card as a peril and playing it on a tile share one handler, so both make
            // the same sound at the tile.
            _messageRegister.Add<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardTile);
            _messageRegister.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardTile);
            _messageRegister.Add<Player.Message.EquipCard, Player, Card>(OnEquipCard);
            _messageRegister.Add<ExploreManager.Message.Begin, Hero, ExploreTable, ExploreOutcome, SimpleTransaction>(OnExploreBegin);
            _messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(OnAddCard);
            _messageRegister.Add<Tile.Message.AddPeril, Tile, Peril>(OnAddPeril);
            _messageRegister.Add<Tile.Message.StoneCircleCorruptedKill, Creature>(OnStoneCircleCorruptedKill);
            _messageRegister.Add<Player.Message.DiscardAllCards, Player, int>(OnDiscardAllCards);
            _messageRegister.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>(OnPerilResolve);
            _messageRegister.Add<QuestManager.Message.ResolveQuest, Quest>(OnQuestResolve);
            _messageRegister.Add<CreatureStats.Message.ChangeSpiritStones, CreatureStatsChange>(OnChangeSpiritStones);
            _messageRegister.Add<CreatureStats.Message.ChangeRot, CreatureStatsChange>(OnChangeRot);
            _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeBody);
            _messageRegister.Add<Hero.Message.EnterPalace, Hero>(OnEnterPalace);
            _messageRegister.Add<Tile.Message.SpiritStoneSpawned, Tile, Creature, SimpleTransaction>(OnSpawnSpiritStone);
            _messageRegister.Add<DeckManager.Message.DeckShuffled>(OnDeckShuffled);
            _messageRegister.Add<VictorySignetsAmuletsController.Message.ProgressBarAnimStarted>(OnAmuletSignetProgressBarBegin);
            _messageRegister.Add<VictorySignetsAmuletsController.Message.ProgressBarAnimFinished>(OnAmuletSignetProgressBarEnd);
            _messageRegister.Add<VictorySignetsAmuletsController.Message.SignetUnlocked>(OnSignetUnlocked);
            _messageRegister.Add<VictorySignetsAmuletsController.Message.AmuletUnlocked>(OnAmuletUnlocked);

            // The ambience loop starts at once. OnGameEnd later reuses this source for the victory
            // or defeat track.
            _ambienceAudioSource = gameObject.AddComponent<FMODAudioSource>();
            _ambienceAudioSource.Audio = AmbienceAudio;
            _ambienceAudioSource.Play();


            _gameMusicAudioSource = gameObject.AddComponent<FMODAudioSource>();

            // Combat, peril and progress bar sources get their events here but stay silent until
            // their start messages call Play.
            _combatAudioSource = gameObject.AddComponent<FMODAudioSource>();
            _combatAudioSource.Audio = CombatAudio;

            _perilsAudioSource = gameObject.AddComponent<FMODAudioSource>();
            _perilsAudioSource.Audio = PerilsAudio;

            _progressBarAudioSource = gameObject.AddComponent<FMODAudioSource>();
            _progressBarAudioSource.Audio = ProgressBarAudio;

            // Must come after _gameMusicAudioSource exists, because PlayMusic reads and sets its
            // Audio.
            PlayMusic(Game.Instance.TurnManager.CurrentPhase);
        }

        void OnDestroy()
        {
            // Removes all handlers so messages sent after this object is destroyed do not reach
            // it.
            _messageRegister.Clear();
        }

        void Update()
        {
            // Refreshes the parameters every frame so zoom, turn, phase and terrain changes reach
            // the audio without their own events.
            UpdateGlobalParameters();
        }

    public void PlayIntroAudio(float playDelay = 0.0f)
    {
        // A delay above zero goes through a coroutine. Zero or a negative value plays the intro at
        // once.
        if (playDelay > 0.0f)
        {
            StartCoroutine(PlayAfterDelay(IntroAudio, playDelay));
        }
        else
        {
            IntroAudio.PlayOneShot();
        }
    }

    private void SetAudioSourceMuted(FMODAudioSource audioSource, bool muted, float duration)
    {
        // Returns without doing anything when the source has no audio event. For example, the
        // music source keeps a null Audio if PlayMusic returned early because the King was dead.
        if (audioSource != null && audioSource.Audio != null)
        {
            // Kills any fade still running on this source, so a mute followed quickly by an unmute
            // does not leave two tweens fighting over Volume.
            Go.killAllTweensWithTarget(audioSource);
            GoTweenConfig cfg = new GoTweenConfig();
            cfg.floatProp("Volume", muted ? 0.0f : 1.0f);
            // Uses unscaled time, so the fade still finishes while the game's time scale is slowed
            // or stopped.
            cfg.setUpdateType(GoUpdateType.TimeScaleIndependentUpdate);
            Go.to(audioSource, duration, cfg);
        }
    }

    IEnumerator PlayAfterDelay(FMODAudioEvent delayedAudioEvent, float delay)
    {
        // WaitForSeconds counts scaled game time, unlike the unscaled fade in SetAudioSourceMuted.
        yield return new WaitForSeconds(delay);
        delayedAudioEvent.PlayOneShot();
    }

        void OnPhaseChange(PhaseType phase, SimpleTransaction transaction)
        {
            PlayMusic(phase);
        }

        /// <summary>
        /// Picks the track for the phase being entered and only restarts the source when the track
        /// actually changes. Both pickers read the King's stats, so the dead or null check here
        /// must pass before either is called.
        /// </summary>
        void PlayMusic(PhaseType phase)
        {
            // Skip music if the King is dead.
            King king = Game.Instance.King;
            if (king == null || king.CreatureStats.IsDead)
                return;

            FMODAudioEvent newAudio;
            if (phase == PhaseType.Day)
            {
                // PhaseCount 1 or less on a Day phase means the opening day, which gets Day1Audio
                // instead of a health-based track.
                if (Game.Instance.TurnManager.PhaseCount <= 1)
                {
                    // First turn uses a different track
                    newAudio = Day1Audio;
                }
                else
                {
                    newAudio = GetNightToDayAudio();
                }
            }
            else
            {
                newAudio = GetDayToNightAudio();
            }

            // Avoids restarting a track that is already playing. For example, while a hero is in
            // the palace, both pickers return PalaceAudio and the loop carries on across phases.
            if (_gameMusicAudioSource.Audio != newAudio)
            {
                _gameMusicAudioSource.Stop();
                _gameMusicAudioSource.Audio = newAudio;
                _gameMusicAudioSource.Play();
            }
        }

		/// <summary>
		/// Unlike PlayMusic, this does no same-track check, so entering the palace always restarts
		/// PalaceAudio.
		/// </summary>
		private void OnEnterPalace(Hero hero)
		{
			// Force palace music over the top of whatever was playing
			_gameMusicAudioSource.Stop();
			_gameMusicAudioSource.Audio = PalaceAudio;
			_gameMusicAudioSource.Play();
		}

        /// <summary>
        /// Returns PalaceAudio if any hero is standing on a palace tile. Otherwise it returns one
        /// of four night tracks chosen by the King's health. It assumes Game.Instance.King is
        /// non-null, which PlayMusic checks first.
        /// </summary>
        FMODAudioEvent GetDayToNightAudio()
        {
			// Hard coded case: don't want King's Body sound if in the palace
			foreach (Hero h in Game.Instance.Heroes)
			{
				if (h.GetTile().Category == TileCategory.Palace)
				{
					return PalaceAudio;
				}
			}

			King king = Game.Instance.King;

			CreatureStats kingStats = king.CreatureStats;
            // The branches are checked in order and the first one that matches wins: the weaker the
            // King, the later the track. With the default thresholds, health 5 matches the third
            // test (5 <= 6) and picks DayToNight2Audio.
            if (kingStats.Health <= KingsBodyThreshold3)
            {
                return DayToNight4Audio;
            }
            if (kingStats.Health <= KingsBodyThreshold2)
            {
                return DayToNight3Audio;
            }
            if (kingStats.Health <= KingsBodyThreshold1)
            {
                return DayToNight2Audio;
            }
            return DayToNight1Audio;
        }

        /// <summary>
        /// Mirrors GetDayToNightAudio for the morning tracks. With the default thresholds, health 3
        /// fails the first test (3 &lt;= 2), passes the second (3 &lt;= 4) and returns
        /// NightToDay3Audio.
        /// </summary>
        FMODAudioEvent GetNightToDayAudio()
        {
			// Hard coded case: don't want King's Body sound if in the palace
			foreach (Hero h in Game.Instance.Heroes)
			{
				if (h.GetTile().Category == TileCategory.Palace)
				{
					return PalaceAudio;
				}
			}

			King king = Game.Instance.King;
			
			CreatureStats kingStats = king.CreatureStats;
            if (kingStats.Health <= KingsBodyThreshold3)
            {
                return NightToDay4Audio;
            }
            if (kingStats.Health <= KingsBodyThreshold2)
            {
                return NightToDay3Audio;
            }
            if (kingStats.Health <= KingsBodyThreshold1)
            {
                return NightToDay2Audio;
            }
            return NightToDay1Audio;
        }

        /// <summary>
        /// Stops the positioned tile sound. Because UpdateGlobalParameters skips tile handling once
        /// the game state is End, the tile sound stays stopped instead of being recreated.
        /// </summary>
        void OnGameEnd()
        {
            if (_tileAudioSource != null)
            {
                _tileAudioSource.Stop();
            }

            // Stop music
            SetAudioSourceMuted(_gameMusicAudioSource, true, MusicMuteDuration);

            // The ambience loop gives way to a victory or defeat track, depending on whether the
            // winner is the local player.
            if (Game.Instance.Winner == Game.Instance.LocalPlayer)
            {
                _ambienceAudioSource.Stop();
                _ambienceAudioSource.Audio = VictoryAudio;
                _ambienceAudioSource.Play();
            }
            else
            {
                _ambienceAudioSource.Stop();
                _ambienceAudioSource.Audio = DefeatAudio;
                _ambienceAudioSource.Play();
            }
        }

        void OnPause(bool paused)
        {
            // Mutes sound effects through the options controller for as long as the game is
            // paused, and unmutes them when the pause ends.
            MonoBehaviourSingleton<OptionsController>.Instance.SFXMuted = paused;
        }

        void OnStartPeril(PerilChallenge perilChallenge, SimpleTransaction trans)
        {
            // Only a peril faced by the local player fades the music and starts the peril loop.
            if (perilChallenge.LocalPlayerInPeril)
            {
                SetAudioSourceMuted(_gameMusicAudioSource, true, MusicMuteDuration);

                _perilsAudioSource.Play();
            }
        }

        void OnEndPeril(PerilChallenge perilChallenge)
        {
            // Tests the peril's player against the LocalPlayer type, where OnStartPeril uses
            // LocalPlayerInPeril, so the start and end checks are not the same expression.
            if (perilChallenge.Player is LocalPlayer)
            {
                SetAudioSourceMuted(_gameMusicAudioSource, false, MusicMuteDuration);

                _perilsAudioSource.Stop();
            }
        }

        /// <summary>
        /// Combat fades the music and starts a combat loop for any combat type.
        /// </summary>
        void OnCombatStart(CombatType combatType)
        {
            // Mute music
            SetAudioSourceMuted(_gameMusicAudioSource, true, MusicMuteDuration);

            CombatStartAudio.PlayOneShot();
            _combatAudioSource.Play();
        }

        /// <summary>
        /// End and Abort do the same work: the music fades back in, the end stinger plays and the
        /// combat loop stops.
        /// </summary>
        void OnCombatEnd(CombatResult combatResult)
        {
            // Stop muting music
            SetAudioSourceMuted(_gameMusicAudioSource, false, MusicMuteDuration);

            CombatEndAudio.PlayOneShot();
            _combatAudioSource.Stop();
        }

        void OnCombatAborted()
        {
            // Stop muting music
            SetAudioSourceMuted(_gameMusicAudioSource, false, MusicMuteDuration);

            CombatEndAudio.PlayOneShot();
            _combatAudioSource.Stop();
        }

        /// <summary>
        /// Plays the capturing hero's clan-specific capture sound, positioned at the captured tile.
        /// Owners that are not heroes make no sound.
        /// </summary>
        void OnCaptureSettlement(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction trans)
        {
            // When a settlement is captured by a hero
            Hero hero = stateData.Owner as Hero;

            if (hero != null)
            {
                TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
                Transform target = tileController.transform;

                var clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(hero.ClanAssetId);
                clanAsset.CaptureSettlementAudio.Play(target);
            }
        }

        /// <summary>
        /// Only bane creatures trigger the terrorise sound, which is placed at the settlement tile.
        /// </summary>
        void OnTerroriseSettlement(Tile tile, SettlementStateData stateData, Creature creature, SimpleTransaction trans)
        {
            // Check if it's a bane terrorising the settlement
            Bane bane = creature as Bane;

            if (bane != null)
            {
                TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
                Transform target = tileController.transform;

                BaneTerroriseAudio.Play(target);
            }
        }

        /// <summary>
        /// Only heroes trigger the unterrorise sound, which is placed at the settlement tile.
        /// </summary>
        void OnUnterroriseSettlement(Tile tile, Creature creature, SimpleTransaction trans)
        {
            // Check if it's a hero unterrorising the settlement
            Hero hero = creature as Hero;

            if (hero != null)
            {
                TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
                Transform target = tileController.transform;

                HeroUnterroriseAudio.Play(target);
            }
        }

        /// <summary>
        /// The card input handlers ignore their arguments and play a non-positional one-shot for
        /// any player's input message.
        /// </summary>
        void OnPlayerSelectCard(Player player, Card card)
        {
            PlayerSelectCardAudio.PlayOneShot();
        }

        void OnPlayerDeselectCard(Player player, Card card)
        {
            PlayerDeselectCardAudio.PlayOneShot();
        }

        void OnPlayerFocusCard(Player player, Card card)
        {
            PlayerFocusCardAudio.PlayOneShot();
        }

        void OnPlayerUnfocusCard(Player player, Card card)
        {
            PlayerUnfocusCardAudio.PlayOneShot();
        }

        void OnPlayerInvalidMove(Tile tile)
        {
            PlayerInvalidMoveAudio.PlayOneShot();
        }

        /// <summary>
        /// Perils added before the first phase count, as during map setup, make no sound. Later
        /// ones play at their tile.
        /// </summary>
        void OnAddPeril(Tile tile, Peril data)
        {
            // Not on setup phase
            if (Game.Instance.TurnManager.PhaseCount >= 1)
            {
                TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
                AddPerilAudio.Play(tileController.transform);
            }
        }

		void OnExploreBegin(Hero hero, ExploreTable exploreTable, ExploreOutcome outcome, SimpleTransaction transaction)
		{
			// Only play the explore sound for yourself to avoid confusion
			if (hero == Game.Instance.LocalPlayer.Creature)
			{
				// The sound is positioned at the local hero's creature controller.
				ExploreAudio.Play(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(hero).transform);
			}
		}

        /// <summary>
        /// The sound plays at the target creature's controller. The local player sees it when they
        /// played the card or when their own hero is the target.
        /// </summary>
        void OnPlayCardCreature(ITurnTaker owner, Card card, Creature target, SimpleTransaction transaction)
        {
            // Check if it was the player doing the playing or the hero being targeted
            if (owner == Game.Instance.LocalPlayer || target == Game.Instance.LocalPlayer.Hero)
            {
                Transform targetTransform = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(target).transform;
                PlayCardToPoint(card, targetTransform);
            }
        }

        void OnPlayCardTile(ITurnTaker owner, Card card, Tile target, SimpleTransaction transaction)
        {
            // Check if it was the player doing the playing
            if (owner == Game.Instance.LocalPlayer)
            {
                Transform tileTransform = MonoBehaviourSingleton<MapController>.Instance.GetTileController(target.MapPos).transform;
                PlayCardToPoint(card, tileTransform);
            }
        }

        void OnEquipCard(Player owner, Card card)
        {
            // Check if it was the player doing the playing
            if (owner == Game.Instance.LocalPlayer)
            {
                // Equipping has no map target, so the sound is placed at the main camera.
                PlayCardToPoint(card, Camera.main.transform);
            }
        }

        /// <summary>
        /// Maps the card's type to a play sound and plays it at the given transform. A type not
        /// listed, or an unassigned field, leaves audioEvent null, so nothing plays.
        /// </summary>
        void PlayCardToPoint(Card card, Transform target)
        {
            FMODAudioEvent audioEvent = null;

            switch (card.Type)
            {
                case CardType.Follower:
                    audioEvent = PlayFollowerAudio;
                    break;
                case CardType.Item:
                    audioEvent = PlayItemAudio;
                    break;
                case CardType.Treasure:
                    audioEvent = PlayTreasureAudio;
                    break;
                case CardType.Spell:
                    audioEvent = PlaySpellAudio;
                    break;
                case CardType.Trickery:
                    audioEvent = PlayTrickeryAudio;
                    break;
            }

            if (audioEvent != null)
            {
                audioEvent.Play(target);
            }
        }

        void OnAddCard(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
        {            
            // Sounds are only for the local player's hand, and cards added with the Idle display
            // state are silent.
            if (player != Game.Instance.LocalPlayer || displayState == CardDisplayState.Idle)
                return;
        
            // Draw sounds have no world position, so they are placed at the main camera.
            Transform target = Camera.main.transform;

            switch (card.Type)
            {
                case CardType.Follower:
                    DrawFollowerAudio.Play(target);
                    break;
                case CardType.Item:
                    DrawItemAudio.Play(target);
                    break;
                case CardType.Treasure:
                    DrawTreasureAudio.Play(target);
                    break;
                case CardType.Spell:
                    DrawSpellAudio.Play(target);
                    break;
                case CardType.Trickery:
                    DrawTrickeryAudio.Play(target);
                    break;
            }

            // Check if it's the first time the card is drawn
            CardAsset cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(card.AssetId);
            // An add-to-hand count of 0 on the card asset adds the first-time sound on top of the
            // normal draw sound, so both play for that card.
            if (cardAsset.GetAddToHandCount() == 0)
            {
                switch (card.Type)
                {
                    case CardType.Follower:
                        DrawFirstTimeFollowerAudio.Play(target);
                        break;
                    case CardType.Item:
                        DrawFirstTimeItemAudio.Play(target);
                        break;
                    case CardType.Treasure:
                        DrawFirstTimeTreasureAudio.Play(target);
                        break;
                    case CardType.Spell:
                        DrawFirstTimeSpellAudio.Play(target);
                        break;
                    case CardType.Trickery:
                        DrawFirstTimeTrickeryAudio.Play(target);
                        break;
                }
            }
        }

        void OnStoneCircleCorruptedKill(Creature creature)
        {
            // Played at the controller of the creature killed by the corrupted stone circle.
            StoneCircleCorruptedKill.Play(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(creature).transform);
        }

        void OnDiscardAllCards(Player player, int count)
        {
            // Discarding a single card is silent. For example, a count of 2 or more by the local
            // player plays the burn sound at their hero.
            if (player == Game.Instance.LocalPlayer && count > 1)
            {
				BurnMultipleCards.Play(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(player.Hero).transform);
            }
        }

        void OnPerilResolve(PerilChallenge perilChallenge, PerilChallengeResult result)
        {
            // The sound is placed at the creature of the peril's tile encounter, whatever the
            // result.
            Transform target = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(perilChallenge.TileEncounter.Creature).transform;

            switch(result)
            {
                case PerilChallengeResult.Success:
                    PerilSuccessAudio.Play(target);
                    break;
                case PerilChallengeResult.Lose:
                // Losing and moving off the tile share the fail sound. Any other result not
                // listed, including ones added later, falls to the death sound.
                case PerilChallengeResult.MovedOffTile:
                    PerilFailAudio.Play(target);
                    break;
                default:
                    PerilDeathAudio.Play(target);
                    break;
            }
        }

        void OnQuestResolve(Quest quest)
        {
            if (quest.Player == Game.Instance.LocalPlayer)
            {
                Transform target = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(quest.Player.Hero).transform;

                // Failure plays the small reward sound, None the medium and Success the large.
                // Other values play nothing.
                switch(quest.Outcome.TestResult)
                {
                    case QuestOutcomeTestResult.Failure:
                        QuestRewardSmallAudio.Play(target);
                        break;
                    case QuestOutcomeTestResult.None:
                        QuestRewardMediumAudio.Play(target);
                        break;
                    case QuestOutcomeTestResult.Success:
                        QuestRewardLargeAudio.Play(target);
                        break;
                }
            }
        }

        void OnChangeSpiritStones(CreatureStatsChange statsChange)
        {
            if (!statsChange.AffectsLocalPlayer)
                return;

            // A change of 0 counts as a gain, because only negative values pick the lose sound.
            // The same rule applies to rot below.
            if (statsChange.Change < 0)
            {
                LoseSpiritStonesAudio.PlayOneShot();
            }
            else
            {
                GainSpiritStonesAudio.PlayOneShot();
            }
        }

        void OnChangeRot(CreatureStatsChange statsChange)
        {
            if (!statsChange.AffectsLocalPlayer)
                return;

            if (statsChange.Change < 0)
            {
                LoseRotAudio.PlayOneShot();
            }
            else
            {
                GainRotAudio.PlayOneShot();
            }
        }

        void OnChangeBody(CreatureStatsChange statsChange)
        {
            if (!statsChange.AffectsLocalPlayer)
                return;

            // Uses the health after the change. At 1 or less, PlayLowHealthAudio is called at once
            // and then every LowHealthRepeatTime seconds. Above 1, the repeating call is
            // cancelled.
            if (statsChange.AffectedStats.Health <= 1)
            {
                // InvokeRepeating finds the method by its string name, so renaming
                // PlayLowHealthAudio needs this string and the CancelInvoke string changed too.
                InvokeRepeating("PlayLowHealthAudio", 0.0f, LowHealthRepeatTime);
            }
            else
            {
                CancelInvoke("PlayLowHealthAudio");
            }  
        }

		/// <summary>
		/// The progress bar loop runs only between the controller's animation started and finished
		/// messages.
		/// </summary>
		private void OnAmuletSignetProgressBarEnd()
		{
			_progressBarAudioSource.Stop();
		}

		private void OnAmuletSignetProgressBarBegin()
		{
			_progressBarAudioSource.Play();
		}
        
        private void PlayLowHealthAudio()
        {
        }

        void OnSpawnSpiritStone(Tile tile, Creature spawningCreature, SimpleTransaction transaction)
        {
            // Plays as a non-positional one-shot wherever the stone spawns and whoever spawns it.
            SpawnSpiritStoneAudio.PlayOneShot();
        }

        void OnDeckShuffled()
        {
            DeckShuffled.PlayOneShot();
        }

        void OnAmuletUnlocked()
        {
            AmuletUnlockedAudio.PlayOneShot();
        }

        void OnSignetUnlocked()
        {
            RingUnlockedAudio.PlayOneShot();
        }

        /// <summary>
        /// Pushes game and camera state into global audio parameters every frame. It also moves,
        /// and if needed creates, the tile sound source under the screen centre.
        /// </summary>
        void UpdateGlobalParameters()
        {
            // Winter modifier
            FMODAudioSource.SetGlobalParameter("Winter", MonoBehaviourSingleton<MapController>.Instance.MapAsset.AssetId == _winterMapAssetId ? 1 : 0);

            // Turn
            FMODAudioSource.SetGlobalParameter("Turn", Game.Instance.TurnManager.TurnIndex + 1);

            // Night
            FMODAudioSource.SetGlobalParameter("Night", Game.Instance.TurnManager.CurrentPhase == PhaseType.Night ? 1 : 0);

            // Zoom
            FMODAudioSource.SetGlobalParameter("Zoom", 1.0f - (MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.ZoomLevel * 0.5f + 0.5f));

            // Terrain
            Ray viewRay = Camera.main.ViewportPointToRay(new Vector3(0.5f, 0.5f, 0.0f));
            Vector3 groundPos = MonoBehaviourSingleton<MapCameraController>.Instance.RayToGroundPlanePoint(viewRay);
            TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetClosestTileControllerToWorldPos(groundPos);

            // Create source if inactive
            if (Game.Instance.State != RaldeRa.ArmelloEngine.GameState.End)
            {
                if (_tileAudioSource == null)
                {
                    // A standalone GameObject, not a child, so setting its position below does not
                    // move this controller.
                    GameObject newTileSourceGO = new GameObject("Tile 3D Audio Source");
                    _tileAudioSource = newTileSourceGO.AddComponent<FMODAudioSource>();
                    _tileAudioSource.Audio = TileAudio;
                    _tileAudioSource.Play();
                }

                _tileAudioSource.transform.position = tileController.transform.position;
            }

            // Plains is the fallback, so a tile type with no case still sends a value after the
            // warning is logged.
            TerrainType terrainType = TerrainType.Plains;

            switch (tileController.Tile.Type)
            {
                case TileType.Plains:
                    terrainType = TerrainType.Plains;
                    break;

                case TileType.Swamp:
                    terrainType = TerrainType.Swamp;
                    break;

                case TileType.Forest:
                    terrainType = TerrainType.Forest;
                    break;

                case TileType.Mountains:
                    terrainType = TerrainType.Mountains;
                    break;

                case TileType.StoneCircle:
                    terrainType = TerrainType.StoneCircle;
                    break;

                case TileType.Settlement:
                    terrainType = TerrainType.Settlement;
                    break;

                case TileType.Dungeon:
                    terrainType = TerrainType.Dungeon;
                    break;

                case TileType.ClanCastle:
                    terrainType = TerrainType.ClanCastle;
                    break;

                // The four palace quarter tiles and the King's tile all count as Palace terrain.
                case TileType.KingsPalaceNorth:
                case TileType.KingsPalaceEast:
                case TileType.KingsPalaceSouth:
                case TileType.KingsPalaceWest:
                case TileType.King:
                    terrainType = TerrainType.Palace;
                    break;

                default:
                    Log.Warn("Could not find suitable tile type");
                    break;
            }

            FMODAudioSource.SetGlobalParameter("Terrain", (int)terrainType);

        }
    }
}
