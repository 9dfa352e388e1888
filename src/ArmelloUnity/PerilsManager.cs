/*
 * Presents peril challenges in Unity. It listens for engine messages for each challenge step
 * (start, dice setup, card burning, rolling, resolution, end, abort). For interactive challenges
 * it hands each step's SimpleTransaction to PerilsMenuController; for other challenges it settles
 * the transaction itself, either at once or from a coroutine. It also keeps one peril-vision icon
 * per scouted peril tile in a dictionary, refreshing it when perils are added or removed, when the
 * local hero scouts, and when a challenge starts. The dice config is built in a fixed order: stat
 * dice, auto-match, dice-adding, dice-reducing, detrimental, then the peril's own status effects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class PerilsManager : MonoBehaviourSingleton<PerilsManager>
	{
		/// <summary>
		/// Messages this class sends. The transaction carried by ReadyToVisualize and
		/// StatDiceComplete lets a listener pause dice setup: if it accepts the transaction,
		/// BuildDiceRollConfigCoroutine waits until the listener completes it.
		/// </summary>
		public static class Message
		{
			public class ReadyToVisualize : IMessage<Message.ReadyToVisualize, SimpleTransaction> {}
			public class StatDiceComplete : IMessage<Message.StatDiceComplete, SimpleTransaction> {}
			public class InteractivePerilChallengeStart : IMessage<Message.InteractivePerilChallengeStart> {}
			public class ActivatePerilVision : IMessage<Message.ActivatePerilVision, Peril, GameObject> {}
			public class ActivatePerilPeeking : IMessage<Message.ActivatePerilPeeking> {}
		}

		public GameObject PeekPerilPrefab;
		public GameObject PerilVisionPrefab;

		private MessageRegister _messageRegister;
		private GameObject _peekPerilGameObject;
		private EventDelegate _onClickPeekPerilDelegate;
		private UIControllerIcon _peekPerilControllerIcon;
		private UIControllerIcon _currentPerilVisionControllerIcon;
		/// <summary>
		/// Set by PresetQuickRollResultSymbols and never cleared here, so the same list is assigned
		/// to the roll resolver of every later non-interactive challenge as it starts.
		/// </summary>
		private List<DiceSymbol> _presetQuickRollResultSymbols;
		/// <summary>
		/// Holds at most one icon per tile position, because UpdatePerilVisionAtPos only
		/// instantiates an icon when the key is absent.
		/// </summary>
		private Dictionary<Pos, GameObject> _perilVisionIconDictionary = new Dictionary<Pos, GameObject>();

		/// <summary>
		/// Seconds that QuickRollDice waits after accepting its transaction and before rolling.
		/// </summary>
		public float QuickPerilResolveStartDelay = 1.0f;

		/// <summary>
		/// The peek delegate is created once, so every peek button gets the same instance.
		/// DestroySingletonInstance clears the handlers registered here.
		/// </summary>
		public override void InitSingletonInstance()
		{
			_onClickPeekPerilDelegate = new EventDelegate(PeekIntoPeril);
			_messageRegister = new MessageRegister();
			_messageRegister.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>(StartPerilChallenge);
			_messageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>(EndPerilChallenge);
			_messageRegister.Add<PerilChallenge.Message.BuildDiceRollConfig, SimpleTransaction>(BuildDiceRollConfig);
			_messageRegister.Add<PerilChallenge.Message.BurnCards, SimpleTransaction>(StartCardBurning);
			_messageRegister.Add<PerilChallenge.Message.RollDice, SimpleTransaction>(RollDice);
			_messageRegister.Add<PerilChallenge.Message.VisualizeResolution, SimpleTransaction>(VisualizeResolution);

			_messageRegister.Add<PerilChallenge.Message.Abort, PerilChallenge>(AbortPerilChallenge);
			_messageRegister.Add<Tile.Message.AddPeril, Tile, Peril>(OnPerilAdded);
			_messageRegister.Add<Tile.Message.RemovePeril, Tile, Peril>(OnPerilRemoved);
            
			_messageRegister.Add<Scout.Message.ScoutChanged, Creature, Pos>(CheckScoutedPeril);
			_messageRegister.Add<Creature.Message.RollDiceEarly, Creature>(CreatureRollDiceEarly);
			_messageRegister.Add<PlayerInput.Message.SelectedTilePosChanged, Pos>(OnSelectedTilePosChanged);
		}

        /// <summary>
        /// Builds icons for the perils already on the map at startup; later changes arrive through
        /// the Tile and Scout messages.
        /// </summary>
        public void Start()
        {
	        foreach (var perilTile in Game.Instance.TileManager.AllPerilTiles)
	        {
				UpdatePerilVisionAtPos(perilTile.MapPos);
	        }
        }

		private void OnPerilAdded(Tile tile, Peril peril)
		{
			UpdatePerilVisionAtPos(tile.MapPos);
		}
		
        private void OnPerilRemoved(Tile tile, Peril peril)
        {
            UpdatePerilVisionAtPos(tile.MapPos);
        }

        /// <summary>
        /// Only scouting by the local player's own hero can change which vision icons are shown.
        /// </summary>
        private void CheckScoutedPeril(Creature creature, Pos pos)
    	{
    		if(creature != Game.Instance.LocalPlayer.Hero)
    			return;
            UpdatePerilVisionAtPos(pos);
    	}
    	
        /// <summary>
        /// An icon should exist only when four things hold: the tile has a peril, that peril is not
        /// the active challenge's peril, the local hero has a Scout status, and that status has
        /// scouted pos. Otherwise any existing icon is removed. Calling again with unchanged state
        /// does nothing. For example, when an interactive challenge starts on a scouted tile, the
        /// peril matches the active one and the icon is destroyed.
        /// </summary>
        private void UpdatePerilVisionAtPos(Pos pos)
        {
            var tile = Game.Instance.TileManager.GetTile(pos);
            var peril = tile.Peril;
            
            Scout scout = (Scout)Game.Instance.LocalPlayer.Hero.GetSpecialStatus(SpecialStatusType.Scout);
            
            if (peril != null && (Game.Instance.ActivePerilChallenge == null || Game.Instance.ActivePerilChallenge.Peril != peril) && scout != null && scout.HasScoutedTile(pos))
            {
				GameObject perilVisionIcon;
	            if(!_perilVisionIconDictionary.TryGetValue(pos, out perilVisionIcon))
	            {
		            TileController tileController = MapController.Instance.GetTileController(pos);
		            Vector3 tilePos = tileController.GetPerilFlagTransform().position;
	                perilVisionIcon = Instantiate(PerilVisionPrefab);
	                // Adds the flag position to the prefab's own position, so the prefab's
	                // position acts as an offset from the peril flag.
	                perilVisionIcon.transform.position += tilePos;
	                perilVisionIcon.transform.localScale = PerilVisionPrefab.transform.localScale;
	
	                var controllerIcon = perilVisionIcon.GetComponentInChildren<UIControllerIcon>();
			        // Only an icon created on the currently selected tile keeps its controller
			        // icon enabled and becomes the current one; all others start disabled.
			        if (PlayerInput.Instance.SelectedTilePos == pos)
			            _currentPerilVisionControllerIcon = controllerIcon;
			        else
			            controllerIcon.enabled = false;
	        
				    var uiButton = perilVisionIcon.GetComponentInChildren<UIButton>();
					// The lambda captures this peril and icon, so a click reports the peril that
					// was on the tile when the icon was made.
					uiButton.onClick.Add(new EventDelegate(()=> ActivatePerilVision(peril, perilVisionIcon)));
				    
				    _perilVisionIconDictionary.Add(pos, perilVisionIcon);
	            }
            }
            else
            {
                GameObject icon;
                if (_perilVisionIconDictionary.TryGetValue(pos, out icon))
                {
                    // Drops the current reference when it lives under the icon being destroyed, so
                    // OnSelectedTilePosChanged never touches a destroyed component.
                    if (_currentPerilVisionControllerIcon != null && _currentPerilVisionControllerIcon.transform.IsChildOf(icon.transform)) _currentPerilVisionControllerIcon = null;
                    _perilVisionIconDictionary.Remove(pos);
                    Destroy(icon);
                }
            }
        }

		/// <summary>
		/// The peek icon is enabled only while the selection is on the active challenge's tile. Any
		/// previous vision controller icon is disabled, and the icon at the new position, if one
		/// exists, is enabled.
		/// </summary>
		private void OnSelectedTilePosChanged(Pos pos)
		{
			if (_peekPerilControllerIcon != null)
				_peekPerilControllerIcon.enabled = Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.Tile.MapPos == pos;
			if (_currentPerilVisionControllerIcon != null)
			{
				_currentPerilVisionControllerIcon.enabled = false;
				_currentPerilVisionControllerIcon = null;
			}
			
			GameObject perilVisionGameObject;
			if (_perilVisionIconDictionary.TryGetValue(pos, out perilVisionGameObject))
			{
				// Passing true also finds disabled components, which matters because non-selected
				// icons were disabled when created. The first one found is used.
				var icons = perilVisionGameObject.GetComponentsInChildren<UIControllerIcon>(true);
				_currentPerilVisionControllerIcon = icons[0];
				_currentPerilVisionControllerIcon.enabled = true;
			}
		}

		private void ActivatePerilVision(Peril peril, GameObject perilVisionIcon)
		{
			IMessage<Message.ActivatePerilVision, Peril, GameObject>.Send(peril, perilVisionIcon, LogTag.None);
		}
		
		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
		}
		
		/// <summary>
		/// Interactive challenges first refresh the tile's vision icon, which removes it for the
		/// peril now being faced. They then open the menu with the transaction and announce the
		/// start. Non-interactive challenges only receive any preset roll results; their
		/// transaction is not touched here.
		/// </summary>
		private void StartPerilChallenge(PerilChallenge perilChallenge, SimpleTransaction transaction)
		{
			if (perilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
			{
	            UpdatePerilVisionAtPos(perilChallenge.Tile.MapPos);
				PerilsMenuController.Instance.StartPerilChallengeMenu(transaction, perilChallenge.LocalPlayerInPeril);
				IMessage<Message.InteractivePerilChallengeStart>.Send(LogTag.Peril);
                
                // enable the "Peek at Peril" button?
                if (!perilChallenge.LocalPlayerInPeril && perilChallenge.Player.Creature.IsVisibleToLocalPlayer())
                {
					// The peek button goes at the tile's world position, whereas vision icons are
					// placed at the tile's peril flag transform.
					Vector3 tilePos = MapController.Instance.GetWorldPos(perilChallenge.Tile.MapPos);
                    _peekPerilGameObject = Instantiate(PeekPerilPrefab);
                    _peekPerilGameObject.transform.position += tilePos;
                    _peekPerilGameObject.transform.localScale = PeekPerilPrefab.transform.localScale;
                    _peekPerilControllerIcon = _peekPerilGameObject.GetComponentInChildren<UIControllerIcon>();
                    var uiButton = _peekPerilGameObject.GetComponentInChildren<UIButton>();
                    uiButton.onClick.Add(_onClickPeekPerilDelegate);
                }
			}
			else
			{
				if (_presetQuickRollResultSymbols != null)
					perilChallenge.DiceConfig.RollResolver.PresetInstantRollResults = _presetQuickRollResultSymbols;
			}
		}

		/// <summary>
		/// Ignores clicks unless the play game state has focus.
		/// </summary>
		private void PeekIntoPeril()
		{
			if (MonoBehaviourSingleton<GameController>.Instance.PlayGameState.InFocus)
			{
                IMessage<Message.ActivatePerilPeeking>.Send(LogTag.UI);
                Log.Trace(LogTag.GameplayVisualization, "PerilsManager.PeekIntoPeril triggered - encounter render: {0} world render: {1}", 
                    CameraManager.Instance.EncounterRenderingEnabled, CameraManager.Instance.WorldRenderingEnabled);
			}
		}

		/// <summary>
		/// Only interactive challenges use the end transaction, passing it to the menu; for other
		/// types it is left untouched here.
		/// </summary>
		private void EndPerilChallenge(PerilChallenge perilChallenge, SimpleTransaction perilChallengeCompleteTransaction)
		{
			if (perilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
			{
				PerilsMenuController.Instance.SetEndPerilChallengeCompleteTransaction(perilChallengeCompleteTransaction);
			}
		}

		/// <summary>
		/// Removes the peek button for interactive challenges. For every challenge type it then
		/// stops all coroutines on this component, which cancels any dice setup or quick roll in
		/// progress before it completes its transaction.
		/// </summary>
		private void AbortPerilChallenge(PerilChallenge perilChallenge)
		{
			if (perilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
			{
				PerilsMenuController.Instance.Abort();
                if (_peekPerilGameObject != null)
                {
                    Destroy(_peekPerilGameObject);
                    _peekPerilGameObject = null;
                    _peekPerilControllerIcon = null;
                }
			}
			StopAllCoroutines();
		}

		/// <summary>
		/// In interactive mode the menu owns completeTransaction, and the coroutine runs with no
		/// transaction. Otherwise the coroutine accepts the transaction and completes it when dice
		/// setup ends.
		/// </summary>
		private void BuildDiceRollConfig(SimpleTransaction completeTransaction)
		{
			if(Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
			{
				PerilsMenuController.Instance.StartVisualization(completeTransaction);
				StartCoroutine(BuildDiceRollConfigCoroutine());
			}
			else
			{
				StartCoroutine(BuildDiceRollConfigCoroutine(completeTransaction));
			}
		}


		private void StartCardBurning(SimpleTransaction completeTransaction)
		{
			if(Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
			{
                // In the prologue with card burning disabled, the burning step is skipped: rolls
                // are enabled directly and the step completes at once.
                bool isPrologueRestrictedMode = (Game.Instance.GameMode == GameMode.Prologue) && !Game.Instance.PerilCardBurningEnabled;

                if (isPrologueRestrictedMode)
                {
                    DiceController.Instance.EnableRolls();
                    completeTransaction.AcceptAndComplete();
                }
                else
                {
				    PerilsMenuController.Instance.StartBurning(completeTransaction);
                }
			}
			else
			{
				completeTransaction.AcceptAndComplete();
			}
		}
		
		private void RollDice(SimpleTransaction completeTransaction)
		{
			if(Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
			{
				PerilsMenuController.Instance.StartRolling(completeTransaction);
			}
			else
			{
				// Only the client with roll authority animates the quick roll; any other client
				// completes the step immediately.
				if (Game.Instance.ActivePerilChallenge.Player.Hero.CurrentDiceRollConfig.IsRollAuthority)
				{
					StartCoroutine(QuickRollDice(completeTransaction));
				}
				else
				{
					completeTransaction.AcceptAndComplete();				
				}
			}
		}
		
		private void VisualizeResolution(SimpleTransaction completeTransaction)
		{
			if(Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
			{
				// The peek button is removed only when resolution completes, so it stays usable
				// while the result is shown.
				completeTransaction.AppendCompleteAction(() => 
				{
					if (_peekPerilGameObject != null)
					{
						Destroy(_peekPerilGameObject);
						_peekPerilGameObject = null;
						_peekPerilControllerIcon = null;
					}
				});
				PerilsMenuController.Instance.StartResolution(completeTransaction);
			}
			else
			{
				completeTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// Accepts first, so the transaction's owner sees the step as taken, then pauses, rolls,
		/// and polls each frame. It completes once the resolver reports finished or the creature's
		/// dice config becomes null.
		/// </summary>
		private IEnumerator QuickRollDice(SimpleTransaction rollDiceTransaction)
		{
			rollDiceTransaction.Accept();
			
			// Just a tiny dramatic pause before rolling the die
			yield return new WaitForSeconds(QuickPerilResolveStartDelay);

			Creature creature = Game.Instance.ActivePerilChallenge.Player.Hero;
			
			// Roll the dice
			creature.CurrentDiceRollConfig.QuickRollDice();
			
			while (creature.CurrentDiceRollConfig != null && 
				  !creature.CurrentDiceRollConfig.RollResolver.IsFinished)
			{
				yield return null;
			}

			rollDiceTransaction.Complete();
		}

		private void CreatureRollDiceEarly(Creature creature)
		{
			PerilChallenge perilChallenge = Game.Instance.ActivePerilChallenge;
			if (perilChallenge != null && perilChallenge.InProgress && perilChallenge.PerilChallengeType == PerilChallengeType.Interactive)
			{
				PerilsMenuController.Instance.RollEarly(creature);
			}
		}


		/// <summary>
		/// Steps run strictly one after another; each one waits for its own transaction or
		/// coroutine before the next starts.
		/// </summary>
		private IEnumerator BuildDiceRollConfigCoroutine(SimpleTransaction transaction = null)
		{
			if (transaction != null)
				transaction.Accept();
			var perilsChallenge = Game.Instance.ActivePerilChallenge;
			CreatureStatsType perilStat = perilsChallenge.Peril.CharacterStatsType;
			List<StatusEffect> perilStatStatusEffects = new List<StatusEffect>();
			List<StatusEffect> diceAddingStatusEffects = new List<StatusEffect>();
			List<StatusEffect> diceReducingStatusEffects = new List<StatusEffect>();
			List<StatusEffect> detrimentalStatusEffects = new List<StatusEffect>();
			List<StatusEffect> autoMatchStatusEffects = new List<StatusEffect>();
			DiceRollConfig diceConfig = perilsChallenge.DiceConfig;
			BuildStatusEffectLists(diceConfig.Creature, perilStat, perilsChallenge.Phase, perilsChallenge.Tile, ref perilStatStatusEffects, ref diceAddingStatusEffects, ref diceReducingStatusEffects, ref detrimentalStatusEffects, ref autoMatchStatusEffects);

			SimpleTransaction readyToVisualizeTransaction = SimpleTransaction.Create();
			IMessage<Message.ReadyToVisualize, SimpleTransaction>.Send(readyToVisualizeTransaction, LogTag.Gameplay);
			// Waits only if some listener accepted the transaction; with no accepting listener,
			// building continues in the same frame.
			while (readyToVisualizeTransaction.Accepted && !readyToVisualizeTransaction.Completed)
				yield return null;
            
			yield return StartCoroutine(BuildStatDice(diceConfig, perilStat, perilStatStatusEffects));
			
			SimpleTransaction statDiceTransaction = SimpleTransaction.Create();
			IMessage<Message.StatDiceComplete, SimpleTransaction>.Send(statDiceTransaction, LogTag.Gameplay);
			while (statDiceTransaction.Accepted && !statDiceTransaction.Completed)
				yield return null;

			yield return StartCoroutine(AutoMatchSymbols(diceConfig, perilsChallenge.Peril, autoMatchStatusEffects));
			yield return StartCoroutine(ApplyStatuses(diceConfig, perilStat, diceAddingStatusEffects));
			yield return StartCoroutine(ApplyStatuses(diceConfig, perilStat, diceReducingStatusEffects));
			yield return StartCoroutine(ApplyStatuses(diceConfig, perilStat, detrimentalStatusEffects));
			yield return StartCoroutine(ApplyStatuses(diceConfig, perilStat, perilsChallenge.Peril.StatusEffectList.StatusEffects));
			IMessage<DiceRollConfig.Message.SetupFinished>.Send(LogTag.None);
			Log.Trace(LogTag.Dice, "PerilsManager.BuildDiceRollConfigCoroutine complete - diceConfig: {0}", perilsChallenge.DiceConfig);
			if (transaction != null)
				transaction.Complete();
		}

		/// <summary>
		/// The order of the checks decides the bucket, and each effect lands in at most one list. A
		/// nonzero stat change wins over any dice buff: a World-context effect goes to perilStat, a
		/// positive one to adding, a negative one to detrimental. Otherwise, a dice buff or bonus
		/// dice buff with ExtraDiceCount -1 counts as reducing, and one with non-exploding dice
		/// counts as detrimental. Effects that match no branch are ignored.
		/// </summary>
		private void BuildStatusEffectLists(Creature creature, CreatureStatsType perilStat, PhaseType phase, Tile tile, ref List<StatusEffect> perilStatStatusEffects, ref List<StatusEffect> diceAddingStatusEffects, ref List<StatusEffect> diceReducingStatusEffects, ref List<StatusEffect> detrimentalStatusEffects, ref List<StatusEffect> autoMatchStatusEffects)
		{
			List<StatusEffect> statusEffects = creature.StatusEffectList.StatusEffects;
			foreach (var statusEffect in statusEffects)
			{
				if (!statusEffect.IsRelevantInPerils || !statusEffect.IsActive())
					continue;
				if (statusEffect.GetSelfStatChange(perilStat) != 0)
				{
					if ((statusEffect.Context & StatusEffectContext.World) != 0)
						perilStatStatusEffects.Add(statusEffect);
					else if (statusEffect.GetSelfStatChange(perilStat) > 0)
						diceAddingStatusEffects.Add(statusEffect);
					else
						detrimentalStatusEffects.Add(statusEffect);
				}
				else if (statusEffect.DoesHaveDiceBuff())
				{
					if (statusEffect.DiceBuff.ExtraDiceCount < 0)
						diceReducingStatusEffects.Add(statusEffect);
					else if (statusEffect.DiceBuff.NonExplodingDice.Count > 0)
						detrimentalStatusEffects.Add(statusEffect);
					else
						diceAddingStatusEffects.Add(statusEffect);
				}
				else if (statusEffect.DoesHaveBonusDiceBuff())
				{
					if (statusEffect.BonusDiceBuff.ExtraDiceCount < 0)
						diceReducingStatusEffects.Add(statusEffect);
					else if (statusEffect.BonusDiceBuff.NonExplodingDice.Count > 0)
						detrimentalStatusEffects.Add(statusEffect);
					else
						diceAddingStatusEffects.Add(statusEffect);
				}
				else if (statusEffect.GetAutoMatchPerilCount() > 0)
				{
					autoMatchStatusEffects.Add(statusEffect);
				}
				else if ((statusEffect.Context & StatusEffectContext.Perils) != 0)
				{
					diceAddingStatusEffects.Add(statusEffect);
				}
			}
		}


		/// <summary>
		/// AI players facing a palace peril get 2 extra stat dice. For example, an AI with Wits 3
		/// gets 5 Wits dice. Stats other than Wits and Spirit add no dice, so their transaction
		/// completes immediately.
		/// </summary>
		private IEnumerator BuildStatDice(DiceRollConfig diceConfig, CreatureStatsType perilStat, List<StatusEffect> perilStatStatuses)
		{
			var statDiceTransaction = SimpleTransaction.Create();
			
			int palacePerilAIBonus = 0;

			if (diceConfig.Creature.GetTurnTaker() is AIPlayer && Game.Instance.ActivePerilChallenge.Peril.Card.Type == CardType.PalacePeril)
			{
				palacePerilAIBonus = 2;
			}

			switch (perilStat)
			{
				case CreatureStatsType.Wits:
					diceConfig.AddDice(DiceSource.Wits, CombatantType.PrimaryCombatant, diceConfig.Creature.CreatureStats.Wits + palacePerilAIBonus, statDiceTransaction);
					break;
				case CreatureStatsType.Spirit:
					diceConfig.AddDice(DiceSource.Spirit, CombatantType.PrimaryCombatant, diceConfig.Creature.CreatureStats.Spirit + palacePerilAIBonus, statDiceTransaction);
					break;
				default:
					statDiceTransaction.AcceptAndComplete();
					break;
			};
			// World-context stat effects are applied right after the stat dice are requested. The
			// coroutine then waits until the stat dice transaction has also completed.
			yield return StartCoroutine(ApplyStatuses(diceConfig, perilStat, perilStatStatuses));
			while (!statDiceTransaction.Completed)
				yield return null;
		}

		/// <summary>
		/// Runs each auto-match effect in turn, waiting for one to complete before starting the
		/// next.
		/// </summary>
		private IEnumerator AutoMatchSymbols(DiceRollConfig config, Peril peril, List<StatusEffect> statusList)
		{
			foreach (var status in statusList)
			{
				var statusTransaction = SimpleTransaction.Create();
				status.BeginAutoMatchPerils(config, peril, statusTransaction);
				while (!statusTransaction.Completed)
					yield return null;
			}
		}

		private IEnumerator ApplyStatuses(DiceRollConfig diceConfig, CreatureStatsType perilStat, List<StatusEffect> statusList)
		{
			foreach (var status in statusList)
			{
				CombatantType sourceCombatant;
				// EnemyPenalty effects are applied as coming from the secondary combatant; all
				// others come from the primary one.
				if (status.Type == StatusEffectType.EnemyPenalty)
				{
					sourceCombatant = CombatantType.SecondaryCombatant;
				}
				else
				{
					sourceCombatant = CombatantType.PrimaryCombatant;
				}
				var statusTransaction = SimpleTransaction.Create();
				status.BeginApplyToDiceConfig(diceConfig, perilStat, sourceCombatant, statusTransaction);
				while (!statusTransaction.Completed)
					yield return null;
			}
		}

		/// <summary>
		/// Copies the array into a new list, so later changes to the array are not seen. The preset
		/// stays in effect for all later non-interactive challenges.
		/// </summary>
		public void PresetQuickRollResultSymbols(DiceSymbol[] presetSymbols)
		{
			_presetQuickRollResultSymbols = new List<DiceSymbol>(presetSymbols);
		}
	}
}
