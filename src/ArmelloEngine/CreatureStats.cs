/*
 * Keeps a creature's numeric stats in two layers. The base layer holds permanent values. The
 * modified layer adds temporary changes from the creature's status effect list, and every getter
 * reads it. SetStat turns a requested value into a shift of the base value, clamps it, and hands
 * off to UpdateModifiedStat. That method stores the new modified value, applies side effects such
 * as death, Body-driven Health changes and action-point refills, and sends typed change messages.
 * Steal methods take from this creature at once and credit the stealer through an action queued on
 * a transaction. Init subscribes to status-effect and phase messages that recompute every stat.
 * Saves store creature, killer and card as instance ids, which are resolved again after loading.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using Object = UnityEngine.Object;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class CreatureStats : ISaveGameData
	{
		#region Inner Classes

		/// <summary>
		/// Message types sent by this class; most carry the CreatureStatsChange that caused them.
		/// </summary>
		public class Message
		{
			public class ChangeStats : IMessage<ChangeStats, CreatureStatsChange> {}
			public class ChangeFight : IMessage<ChangeFight, CreatureStatsChange> {}
			public class ChangeHealth : IMessage<ChangeHealth, CreatureStatsChange> {}
			public class ChangeBody : IMessage<ChangeBody, CreatureStatsChange> {}
			public class ChangeWits : IMessage<ChangeWits, CreatureStatsChange> {}
			public class ChangeSpirit : IMessage<ChangeSpirit, CreatureStatsChange> {}
			public class ChangeMagic : IMessage<ChangeMagic, CreatureStatsChange> {}
			public class ChangeRot : IMessage<ChangeRot, CreatureStatsChange> {}
			public class ChangeGold : IMessage<ChangeGold, CreatureStatsChange> {}
			public class ChangeSpiritStones : IMessage<ChangeSpiritStones, CreatureStatsChange> {}
			public class ChangePrestige : IMessage<ChangePrestige, CreatureStatsChange> {}
			public class ChangeActionPoints : IMessage<ChangeActionPoints, CreatureStatsChange> {}
			/// <summary>
			/// Sent only when SpiritStones lands exactly on the configured target.
			/// </summary>
			public class SpiritStonesTargetReached : IMessage<SpiritStonesTargetReached, Creature> {}
			/// <summary>
			/// Payload order is stealer creature, the victim's change, victim creature, source
			/// card, transaction; StealStatCumulative sends a null transaction.
			/// </summary>
			public class StealStatViaCard : IMessage<StealStatViaCard, Creature, CreatureStatsChange, Creature, Card, SimpleTransaction> {}
			public class StealStatViaLoadoutItem : IMessage<StealStatViaLoadoutItem, Creature, CreatureStatsChange, Creature, LoadoutItem, SimpleTransaction> { }
			public class SpiritWalkerKillAndClearCorruption : IMessage<SpiritWalkerKillAndClearCorruption, Creature> { }
		}

		#endregion

		#region Fields

		/// <summary>
		/// These ids are filled in OnSaveGamePreSerialize and turned back into references in
		/// OnSaveGameDeserialized, because the Creature, Killer and KillingCard properties are not
		/// marked for serialization.
		/// </summary>
		[JsonProperty]
		private InstanceId _serializedCreatureId;

		[JsonProperty]
		private InstanceId _serializedKillerId;

		[JsonProperty]
		private InstanceId _serializedKillingCardId;

		/// <summary>
		/// Permanent stat values keyed by the int value of CreatureStatsType, clamped by ClampStat
		/// when SetStat writes them.
		/// </summary>
		[JsonProperty]
		private Dictionary<int, int> _baseStats = new Dictionary<int, int>();

		/// <summary>
		/// Base value plus temporary status-effect changes, clamped; a missing key reads as 0.
		/// </summary>
		[JsonProperty]
		private Dictionary<int, int> _modifiedStats = new Dictionary<int, int>();

		/// <summary>
		/// Written only when Health moves from alive to dead.
		/// </summary>
		[JsonProperty]
		public CreatureHealthChangeSource HealthChangeSource { get; private set; }

		/// <summary>
		/// Not serialized, so Init must run again after a save is loaded.
		/// </summary>
		private MessageRegister _messageRegister = new MessageRegister();

		#endregion

		#region Ctor

		private CreatureStats() { }

		/// <summary>
		/// Sets only the palace flag: Creature stays null, no stat is initialized and Init is not
		/// called, so this instance gets no status-effect or phase messages.
		/// </summary>
		public CreatureStats(StatsConfig statsConfig)
		{
			ShouldLoseAllAPOnPalaceTiles = statsConfig.ShouldLoseAllAPOnPalaceTiles;
		}

		public CreatureStats(Creature creature, StatsConfig statsConfig)
		{
			// Creature must be set first, since every stat write reads Creature.StatusEffectList
			// in UpdateModifiedStat.
			Creature = creature;

			InitializeStat(CreatureStatsType.Fight, statsConfig.Fight);
			// Body goes in before Health because Health is clamped to Body; with Body still 0,
			// Health would clamp to 0. Raising Body also raises Health by the same amount, and the
			// next line then sets Health to its exact configured value.
			InitializeStat(CreatureStatsType.Body, statsConfig.Body);
			InitializeStat(CreatureStatsType.Health, statsConfig.Health);

			InitializeStat(CreatureStatsType.Rot, statsConfig.Rot);
			InitializeStat(CreatureStatsType.RefillActionPoints, statsConfig.RefillActionPoints);
			// Raising RefillActionPoints may already have added AP, but this absolute set makes
			// ActionPoints equal the refill value either way.
			InitializeStat(CreatureStatsType.ActionPoints, statsConfig.RefillActionPoints); // start with full AP in the beginning

			// Override stats from config
			if (Game.Instance.GameMode == GameMode.Prologue)
			{
				// Prologue overrides run after the defaults and replace them with absolute values.
				PrologueCreatureSetup prologueCreatureSetup = Game.Instance.PrologueConfig.GetCreatureSetup(creature.AssetId);
				if (prologueCreatureSetup != null)
					foreach (StatChangeConfig statChangeConfig in prologueCreatureSetup.OverrideStats)
						InitializeStat(statChangeConfig.StatsType, statChangeConfig.StatsAmount);
			}

			ShouldLoseAllAPOnPalaceTiles = statsConfig.ShouldLoseAllAPOnPalaceTiles;

			Init();
		}

		#endregion

		#region Properties

		public Creature Creature { get; private set; }

		/// <summary>
		/// Each stat getter reads the modified layer, so temporary bonuses are included and a stat
		/// never set reads 0.
		/// </summary>
		public int Gold
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.Gold);
			}
		}

		public int SpiritStones
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.SpiritStones);
			}
		}

		public int Prestige
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.Prestige);
			}
		}

		public int Fight
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.Fight);
			}
		}

		public int Health
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.Health);
			}
		}

		public int Body
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.Body);
			}
		}
		public int RefillActionPoints
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.RefillActionPoints);
			}
		}

		public int ActionPoints
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.ActionPoints);
			}
		}

		/// <summary>
		/// A creature whose Health was never set also counts as dead.
		/// </summary>
		public bool IsDead
		{
			get
			{
				return Health <= 0;
			}
		}

		/// <summary>
		/// Set on death to the effecter's creature, or null when the killing change had no
		/// effecter.
		/// </summary>
		public Creature Killer { get; private set; }

		public Card KillingCard { get; private set; }

		public int Wits
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.Wits);
			}
		}

		public int Spirit
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.Spirit);
			}
		}

		public int Magic
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.Magic);
			}
		}

		public int Rot
		{
			get
			{
				return TryGetStatValue(_modifiedStats, CreatureStatsType.Rot);
			}
		}

		/// <summary>
		/// Serialized, and assigned only from StatsConfig in the constructors.
		/// </summary>
		[JsonProperty]
		public bool ShouldLoseAllAPOnPalaceTiles { get; private set; }

		#endregion

		#region Methods

		/// <summary>
		/// CheckStatus handles gain, loss and change of status effects alike; each of these, like
		/// every phase start, recomputes all stats.
		/// </summary>
		private void Init()
		{
			_messageRegister.Add<CreatureStatusEffectList.Message.GainStatusEffect, Creature, StatusEffect>(CheckStatus);
			_messageRegister.Add<CreatureStatusEffectList.Message.LoseStatusEffect, Creature, StatusEffect>(CheckStatus);
			_messageRegister.Add<CreatureStatusEffectList.Message.ChangeStatusEffect, Creature, StatusEffect>(CheckStatus);
			_messageRegister.Add<TurnManager.Message.PhaseStart, PhaseType>(OnPhaseChange);
		}

		/// <summary>
		/// Drops the message subscriptions; stat values are kept.
		/// </summary>
		public void Reset()
		{
			_messageRegister.Clear();
		}

		public void SetHeroStats(HeroConfig config)
		{
			InitializeStat(CreatureStatsType.Wits, config.Wits);
			InitializeStat(CreatureStatsType.Spirit, config.Spirit);
			// Magic starts at the Spirit value, the same as SetToStartValues does.
			InitializeStat(CreatureStatsType.Magic, config.Spirit);
			InitializeStat(CreatureStatsType.Gold, config.InitialGold);
			InitializeStat(CreatureStatsType.Prestige, config.Prestige);
			InitializeStat(CreatureStatsType.SpiritStones, config.InitialSpiritStones);

			// Override stats from config if it's the prologue
			if(Game.Instance.GameMode == GameMode.Prologue) {
				PrologueCreatureSetup prologueCreatureSetup = Game.Instance.PrologueConfig.GetCreatureSetup(config.AssetId);
				if (prologueCreatureSetup != null)
					foreach (StatChangeConfig statChangeConfig in prologueCreatureSetup.OverrideStats)
						InitializeStat(statChangeConfig.StatsType, statChangeConfig.StatsAmount);
			}
		}

		/// <summary>
		/// Refills Health to Body and Magic to Spirit, using current modified values, so temporary
		/// bonuses count toward the targets.
		/// </summary>
		public void SetToStartValues()
		{
			InitializeStat(CreatureStatsType.Health, Body);
			InitializeStat(CreatureStatsType.Magic, Spirit);
		}

		/// <summary>
		/// An absolute set with no source tags. It still sends change messages and runs side
		/// effects, including death if Health drops from positive to 0.
		/// </summary>
		public void InitializeStat(CreatureStatsType statType, int value)
		{
			SetStat(statType, value, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);
		}

		public void ClearActionPoints()
		{
			// Subtracting the current value leaves ActionPoints at 0. The change is tagged with
			// the Death resource source.
			ChangeStatRelative(CreatureStatsType.ActionPoints, -ActionPoints, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Death);
		}

		public void ResetActionPoints()
		{
			// Moves AP to the refill value; with refill 4 and AP 1 the change is +3.
			ChangeStatRelative(CreatureStatsType.ActionPoints, RefillActionPoints - ActionPoints, CreatureHealthChangeSource.None, CreatureResourceChangeSource.ActionPointRefill);
		}

		public void ResetHealth(CreatureHealthChangeSource healthChangeSource = CreatureHealthChangeSource.Reset)
		{
			// With Body 5 and Health 2 the change is +3; a doctor bonus cannot push Health past
			// Body because of the clamp.
			ChangeStatRelative(CreatureStatsType.Health, Body - Health, healthChangeSource, CreatureResourceChangeSource.None);
		}

		/// <summary>
		/// Subtracts stat from this instance, returns the change, and inserts a complete action
		/// into the supplied transaction to add the subtracted amount to the specified creature
		/// </summary>
		private CreatureStatsChange StealStat(int amount, CreatureStatsType stat, CreatureHealthChangeSource healthChangeSource, CreatureResourceChangeSource resourceChangeSource,
			CreatureStats stealerStats, Card cardSource, SimpleTransaction transaction)
		{
			// A negative amount only logs a warning and goes ahead, which moves the stat from the
			// stealer to this creature.
			if (amount < 0)
				Log.Warn(LogTag.Gameplay, "Attempting to steal a negative stat value, this is probably not intended.");

			// Change our own stat
			CreatureStatsChange statsChange = ChangeStatRelative(stat, -amount, healthChangeSource, resourceChangeSource, stealerStats, cardSource);
			// The stealer gets what this creature actually lost after clamping, not what was
			// asked: with Gold 2 and no temporary bonus, stealing 5 gives Change -2, so 2 is
			// credited.
			int amountStolen = -statsChange.Change;

			// Captures amountStolen and runs only when the transaction completes, so the stealer's
			// gain comes after the victim's loss has been sent out.
			Action stealStatAction = delegate
			{
				// ... and give the amount to the stealing creature
				stealerStats.ChangeStatRelative(stat, amountStolen, healthChangeSource, resourceChangeSource, this, cardSource);
			};

			// Queue the steal action at the end of the action request
			transaction.InsertCompleteAction(stealStatAction);

			// Returns the victim's change, not the stealer's.
			return statsChange;
		}

		/// <summary>
		/// The message is sent with no transaction and nothing is given to the stealer here.
		/// Because statsChange.Change is the victim's loss, it is zero or negative, so it is
		/// negated before cumulativeStolenStat goes up by the amount taken.
		/// </summary>
		public void StealStatCumulative(int amount, CreatureStatsType stat, CreatureStats stealerStats, Card cardSource, ref int cumulativeStolenStat)
		{
			CreatureStatsChange statsChange = ChangeStatRelative(stat, -amount, CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect, stealerStats, cardSource);
			IMessage<Message.StealStatViaCard, Creature, CreatureStatsChange, Creature, Card, SimpleTransaction>.Send(
				stealerStats.Creature, statsChange, Creature, cardSource, null, LogTag.Gameplay);
			// Victim Wits 1 and amount 3 give Change -1, so the total goes up by 1.
			cumulativeStolenStat += -statsChange.Change;
		}

		/// <summary>
		/// With no transaction given, a new one is made; if it is still not accepted after the
		/// message is sent, it is accepted and completed here, which runs the queued credit to the
		/// stealer.
		/// </summary>
		public void StealStatViaCard(int amount, CreatureStatsType stat, CreatureStats stealerStats, Card cardSource, SimpleTransaction transaction = null)
		{
			if(transaction == null)
				transaction = SimpleTransaction.Create();

			CreatureStatsChange statsChange = StealStat(amount, stat, CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect, stealerStats, cardSource, transaction);
			IMessage<Message.StealStatViaCard, Creature, CreatureStatsChange, Creature, Card, SimpleTransaction>.Send(
				stealerStats.Creature, statsChange, Creature, cardSource, transaction, LogTag.Gameplay);
			if(!transaction.Accepted)
				transaction.AcceptAndComplete();
		}

		/// <summary>
		/// Same flow as StealStatViaCard, but no card is recorded and the health source is None.
		/// </summary>
		public void StealStatViaLoadoutItem(int amount, CreatureStatsType stat, CreatureStats stealerStats, LoadoutItem loadoutItemSource, SimpleTransaction transaction = null) {
			if(transaction == null)
				transaction = SimpleTransaction.Create();

			CreatureStatsChange statsChange = StealStat(amount, stat, CreatureHealthChangeSource.None, CreatureResourceChangeSource.LoadoutItem, stealerStats, null, transaction);
			IMessage<Message.StealStatViaLoadoutItem, Creature, CreatureStatsChange, Creature, LoadoutItem, SimpleTransaction>.Send(
				stealerStats.Creature, statsChange, Creature, loadoutItemSource, transaction, LogTag.Gameplay);
			if(!transaction.Accepted)
				transaction.AcceptAndComplete();
		}

		private void CheckStatus(Creature creature, StatusEffect statusEffect)
		{
			// Status changes on other creatures also arrive here and are ignored.
			if (creature != Creature)
				return;

			UpdateAllStats();
		}

		private void OnPhaseChange(PhaseType phaseType)
		{
			UpdateAllStats();
		}

		/// <summary>
		/// Goes through every CreatureStatsType value with the unclamped change left at 0, so
		/// recomputation messages carry UnclampedChange 0. Only stats whose modified value really
		/// moves send messages.
		/// </summary>
		public void UpdateAllStats()
		{
			foreach (CreatureStatsType type in Enum.GetValues(typeof(CreatureStatsType)))
			{
				UpdateModifiedStat(type);
			}
		}

		/// <summary>
		/// Turns a relative change into an absolute target measured from the modified value: Fight
		/// 4 (base 3 plus 1 temporary) with +2 targets 6.
		/// </summary>
		public CreatureStatsChange ChangeStatRelative(CreatureStatsType statsType, int value, CreatureHealthChangeSource healthChangeSource = CreatureHealthChangeSource.None, CreatureResourceChangeSource resourceChangeSource = CreatureResourceChangeSource.None,
			CreatureStats effecterStats = null, Card card = null, bool triggerDeath = true)
		{
			int currentValue = TryGetStatValue(_modifiedStats, statsType);
			return SetStat(statsType, currentValue + value, healthChangeSource, resourceChangeSource, effecterStats, card, triggerDeath);
		}

		/// <summary>
		/// The target is compared with the modified value and the difference is applied to the base
		/// value, so temporary bonuses survive: target 6 against modified 4 moves base 3 to 5, and
		/// modified becomes 6.
		/// </summary>
		private CreatureStatsChange SetStat(CreatureStatsType statType, int value, CreatureHealthChangeSource healthChangeSource, CreatureResourceChangeSource resourceChangeSource,
			CreatureStats effecterStats = null, Card card = null, bool triggerDeath = true)
		{
			// The stat actually wants to change by this amount
			int statChangeWithoutCondition = value - TryGetStatValue(_modifiedStats, statType);

			// The new base value after adding the change
			int newBaseValue = TryGetStatValue(_baseStats, statType) + statChangeWithoutCondition;
			// The base is clamped on its own. Health base is capped by the current modified Body.
			_baseStats[(int)statType] = ClampStat(statType, newBaseValue);

			return UpdateModifiedStat(statType, statChangeWithoutCondition, healthChangeSource, resourceChangeSource, effecterStats, card, triggerDeath);
		}

		private CreatureStatsChange UpdateModifiedStat(CreatureStatsType statType, int unclampedStatsChange = 0, CreatureHealthChangeSource healthChangeSource = CreatureHealthChangeSource.None,
			CreatureResourceChangeSource resourceChangeSource = CreatureResourceChangeSource.None, CreatureStats effecterStats = null, Card card = null, bool triggerDeath = true)
		{
			// Get the modified value (base value + temporary bonuses) and clamp it
			int newModifiedValue = TryGetStatValue(_baseStats, statType) + Creature.StatusEffectList.GetTemporaryStatChange(statType);
			newModifiedValue = ClampStat(statType, newModifiedValue);

			// Get the actual change of this stat
			int statChange = newModifiedValue - TryGetStatValue(_modifiedStats, statType);

			CreatureStatsChange change = new CreatureStatsChange(this, statType, statChange, unclampedStatsChange,
															healthChangeSource, resourceChangeSource, effecterStats, card);

			// No change means nothing is stored or sent and no death or spirit-stone check runs;
			// the returned change has Change 0.
			if (statChange == 0)
				return change;
			if (statType == CreatureStatsType.Health) {
				// Taken before the new Health is stored, so the death check below sees the
				// transition.
				bool wasAlive = !IsDead;

				//Creature Gains Doctored and Recovered Health
				//Note: We check the creature's statuseffecitLst directly because effect hasn't been added yet
				if (Creature.StatusEffectList.DoesGrantDoctorBonus() && change.Change > 0 && change.HealthChangeSource != CreatureHealthChangeSource.BodyChange) {
					// The doctor bonus adds 2 to any Health gain not caused by a Body change, and
					// it is still clamped to Body. With Body 6 and Health 2, a +1 heal becomes 5,
					// so both Change and UnclampedChange are 3. The new value is also written
					// straight into the base layer.
					newModifiedValue = ClampStat(statType, newModifiedValue + 2);
					_baseStats[(int)CreatureStatsType.Health] = newModifiedValue;
					statChange = newModifiedValue - TryGetStatValue(_modifiedStats, statType);
					unclampedStatsChange = statChange;
					change = new CreatureStatsChange(this, statType, statChange, unclampedStatsChange,
						healthChangeSource, resourceChangeSource, effecterStats, card);
				}

				_modifiedStats[(int)change.Type] = newModifiedValue;

				// Death fires only on the alive-to-dead transition. With triggerDeath false the
				// source, killer and card are still recorded, but BeginDeath is not called.
				if (wasAlive && IsDead) {
					HealthChangeSource = change.HealthChangeSource;

					if (change.EffecterStats != null) {
						Killer = change.EffecterStats.Creature;
					} else {
						Killer = null;
					}
					KillingCard = change.Card;

					if (triggerDeath)
						Creature.BeginDeath();
				}

				IMessage<Message.ChangeHealth, CreatureStatsChange>.Send(change, LogTag.Gameplay);
			} else if (statType == CreatureStatsType.Body) {
				// Stored before the Health adjustments below, because they clamp against the new
				// Body.
				_modifiedStats[(int)change.Type] = newModifiedValue;

				IMessage<Message.ChangeBody, CreatureStatsChange>.Send(change, LogTag.Gameplay);

				//changed max health
				if (change.Change > 0)
					ChangeStatRelative(CreatureStatsType.Health, change.Change, CreatureHealthChangeSource.BodyChange, CreatureResourceChangeSource.None);

				// Catches a Body drop: with Body 5 going to 3 and Health 5, Health is moved by -2
				// to 3 under the Reset source.
				if(Health > Body) {
					// Set current health to max health
					ChangeStatRelative(CreatureStatsType.Health, Body - Health, CreatureHealthChangeSource.Reset, CreatureResourceChangeSource.None);
				}
			} else if (statType == CreatureStatsType.Fight) {
				_modifiedStats[(int)change.Type] = newModifiedValue;
				IMessage<Message.ChangeFight, CreatureStatsChange>.Send(change, LogTag.Gameplay);
			} else if (statType == CreatureStatsType.Gold) {
				_modifiedStats[(int)change.Type] = newModifiedValue;
				IMessage<Message.ChangeGold, CreatureStatsChange>.Send(change, LogTag.Gameplay);
			} else if (statType == CreatureStatsType.Magic) {
				_modifiedStats[(int)change.Type] = newModifiedValue;
				IMessage<Message.ChangeMagic, CreatureStatsChange>.Send(change, LogTag.Gameplay);
			} else if (statType == CreatureStatsType.Prestige) {
				_modifiedStats[(int)change.Type] = newModifiedValue;
				IMessage<Message.ChangePrestige, CreatureStatsChange>.Send(change, LogTag.Gameplay);
			} else if (statType == CreatureStatsType.Rot) {
				_modifiedStats[(int)change.Type] = newModifiedValue;
				IMessage<Message.ChangeRot, CreatureStatsChange>.Send(change, LogTag.Gameplay);
			} else if (statType == CreatureStatsType.Spirit) {
				_modifiedStats[(int)change.Type] = newModifiedValue;
				IMessage<Message.ChangeSpirit, CreatureStatsChange>.Send(change, LogTag.Gameplay);
			} else if (statType == CreatureStatsType.SpiritStones) {
				_modifiedStats[(int)change.Type] = newModifiedValue;
				IMessage<Message.ChangeSpiritStones, CreatureStatsChange>.Send(change, LogTag.Gameplay);
				// An equality test, so a change that jumps past the target does not send
				// SpiritStonesTargetReached.
				if(_modifiedStats[(int)change.Type] == Game.Instance.Config.SpiritStonesToBanishKing)
					IMessage<Message.SpiritStonesTargetReached, Creature>.Send(change.AffectedCreature, LogTag.Gameplay);
			} else if (statType == CreatureStatsType.Wits) {
				_modifiedStats[(int)change.Type] = newModifiedValue;
				IMessage<Message.ChangeWits, CreatureStatsChange>.Send(change, LogTag.Gameplay);
			} else if (statType == CreatureStatsType.RefillActionPoints) {
				// This stat sends no message of its own, only ChangeStats below. A drop removes
				// the same number of current AP. A gain adds AP only when there is no turn taker
				// or it is waiting.
				_modifiedStats[(int)change.Type] = newModifiedValue;
				if (statChange < 0) {
					ChangeStatRelative(CreatureStatsType.ActionPoints, statChange, CreatureHealthChangeSource.None, CreatureResourceChangeSource.ActionPointRefill);
				} else if(statChange > 0) {
					ITurnTaker turnTaker = Creature.GetTurnTaker();
					if(turnTaker == null || turnTaker.TurnState == TurnState.Waiting)
						ChangeStatRelative(CreatureStatsType.ActionPoints, statChange, CreatureHealthChangeSource.None, CreatureResourceChangeSource.ActionPointRefill);
				}
			} else if (statType == CreatureStatsType.ActionPoints) {
				_modifiedStats[(int)change.Type] = newModifiedValue;
				IMessage<Message.ChangeActionPoints, CreatureStatsChange>.Send(change, LogTag.Gameplay);
			} else {
				Log.FatalError("Unknown change type {0}", change.Type);
			}

			//Stones banishes king
			if(SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing && Creature.Corrupted.IsActive) {
				// Runs after any non-zero change while SpiritStones is at or above the target and
				// corruption is active. It zeroes Rot and Health through nested changes, so death
				// goes through the normal Health path with EnvironmentEffect and no killer.
				IMessage<Message.SpiritWalkerKillAndClearCorruption, Creature>.Send(Creature, LogTag.None);
				ChangeStatRelative(CreatureStatsType.Rot, -Rot, CreatureHealthChangeSource.EnvironmentEffect, CreatureResourceChangeSource.None);
				ChangeStatRelative(CreatureStatsType.Health, -Health, CreatureHealthChangeSource.EnvironmentEffect, CreatureResourceChangeSource.None);
			}
				

			// Sent last for every non-zero change. Nested changes made above send their own
			// ChangeStats before this one.
			IMessage<Message.ChangeStats, CreatureStatsChange>.Send(change, LogTag.Gameplay);

			return change;
		}

		/// <summary>
		/// Returns the same modified values as the properties.
		/// </summary>
		public int GetStat(CreatureStatsType type)
		{
			switch (type) {
				case CreatureStatsType.Health:
					return Health;
				case CreatureStatsType.Body:
					return Body;
				case CreatureStatsType.Fight:
					return Fight;
				case CreatureStatsType.Gold:
					return Gold;
				case CreatureStatsType.Magic:
					return Magic;
				case CreatureStatsType.Prestige:
					return Prestige;
				case CreatureStatsType.Rot:
					return Rot;
				case CreatureStatsType.Spirit:
					return Spirit;
				case CreatureStatsType.SpiritStones:
					return SpiritStones;
				case CreatureStatsType.Wits:
					return Wits;
				case CreatureStatsType.RefillActionPoints:
					return RefillActionPoints;
				case CreatureStatsType.ActionPoints:
					return ActionPoints;
				default:
					Log.FatalError("Unknown stat: {0}", type);
					return 0;
			}
		}

		public override string ToString()
		{
			return string.Format("[CreatureStats: Health:{0} Body:{1} Fight:{2} Gold:{3} Magic:{4} Prestige:{5} Rot:{6} Spirit:{7} SpiritStones:{8} Wits:{9} RefillActionPoints:{10} ActionPoints:{11}]",
				Health, Body, Fight, Gold, Magic, Prestige, Rot, Spirit, SpiritStones, Wits, RefillActionPoints, ActionPoints);
		}

		/// <summary>
		/// Health is held between 0 and the current modified Body; every other stat has a floor of
		/// 0 and no upper limit.
		/// </summary>
		private int ClampStat(CreatureStatsType type, int newValue)
		{
			switch (type) {
				case CreatureStatsType.Health:
					return Math.Max(0, Math.Min(Body, newValue));
				default:
					return Math.Max(0, newValue);
			}
		}

		private int TryGetStatValue(Dictionary<int, int> dictionary, CreatureStatsType statType)
		{
			int statValue;
			// TryGetValue leaves statValue at 0 when the key is missing, so unset stats read as 0.
			dictionary.TryGetValue((int)statType, out statValue);
			return statValue;
		}

		#endregion

		#region ISaveGameData implementation

		public void OnSaveGamePreSerialize()
		{
			// Null references are saved as InstanceId.Invalid.
			_serializedCreatureId = this.Creature != null ? this.Creature.InstanceId : InstanceId.Invalid;
			_serializedKillerId = this.Killer != null ? this.Killer.InstanceId : InstanceId.Invalid;
			_serializedKillingCardId = this.KillingCard != null ? this.KillingCard.InstanceId : InstanceId.Invalid;
		}

		public void OnSaveGameDeserialized()
		{
			// Subscriptions are not saved, so they are registered again before the references are
			// resolved through Game.Instance.
			Init();

			this.Creature = Game.Instance.GetCreatureByInstanceId(_serializedCreatureId);
			this.Killer = Game.Instance.GetCreatureByInstanceId(_serializedKillerId);
			this.KillingCard = Game.Instance.DeckManager.GetCardByInstanceId(_serializedKillingCardId);
		}

		#endregion
	}

	/// <summary>
	/// An immutable record of one change: the stat, its actual change and its requested change.
	/// </summary>
	[System.Serializable]
	public class StatChangeInfo
	{
		public StatChangeInfo(CreatureStatsType type, int change, int unclampedChange)
		{
			Type = type;
			Change = change;
			UnclampedChange = unclampedChange;
		}

		public CreatureStatsType Type { get; private set; }
		public int Change { get; private set; }
		public int UnclampedChange { get; private set; }
	}

	/// <summary>
	/// Describes one stat change. Change is the real move of the modified value after clamping;
	/// UnclampedChange is the requested move, or 0 for recomputations.
	/// </summary>
	public class CreatureStatsChange
	{
		#region Ctor

		public CreatureStatsChange(CreatureStats affectedStats, CreatureStatsType type, int change, int unclampedChange,
			CreatureHealthChangeSource healthChangeSource, CreatureResourceChangeSource resourceChangeSource,
			CreatureStats effecterStats = null, Card card = null)
		{
			AffectedStats = affectedStats;
				
			StatChangeInfo = new StatChangeInfo(type, change, unclampedChange);
			EffecterStats = effecterStats;
			HealthChangeSource = healthChangeSource;
			ResourceChangeSource = resourceChangeSource;
			Card = card;
		}

		#endregion

		#region Properties

		public CreatureStats AffectedStats { get; private set; }
		public Creature AffectedCreature { get { return AffectedStats.Creature; } }

		public CreatureStatsType Type { get { return StatChangeInfo.Type; } }
		public int Change { get { return StatChangeInfo.Change; } }
		public int UnclampedChange { get { return StatChangeInfo.UnclampedChange; } }
		public StatChangeInfo StatChangeInfo { get; private set; }
		public CreatureStats EffecterStats { get; private set; }
		public Creature EffecterCreature { get { return EffecterStats != null ? EffecterStats.Creature : null; } }
		public Card Card { get; private set; }
		public CreatureHealthChangeSource HealthChangeSource { get; private set; }
		public CreatureResourceChangeSource ResourceChangeSource { get; private set; }
		/// <summary>
		/// False when there is no Game instance or no local player.
		/// </summary>
		public bool AffectsLocalPlayer { get { return Game.HasInstance && Game.Instance.LocalPlayer != null && Game.Instance.LocalPlayer.Hero == AffectedCreature; } }

		#endregion

		public override string ToString()
		{
			return string.Format("[StatsChange: {0}: {1}]", Type, Change);
		}
	}
}
