/*
 * Tracks one player's gameplay statistics across a match and sends achievement messages when their
 * conditions are met. The public constructor binds the player and creates the two card-id lists.
 * Init creates the remaining collections and subscribes private handlers to game-wide messages
 * through a MessageRegister, and ClearMessageRegister removes those subscriptions. Each handler
 * first filters the message down to this record's player, hero or creature, then updates counters.
 * Some achievements span several messages: a flag set at combat start or turn start enables
 * counting, and combat end or turn end clears it. ConfigurePostGameResults applies the end-of-game
 * outcome, SyncRecordDetails copies counters from another record, and the save hooks persist the
 * player by id.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;
using UnityOS;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Opt-in serialization saves only members marked [JsonProperty]. Accolades, SignetsChanged,
    /// AmuletsChanged, IsWinner, GameWinType and every private tracking field except
    /// _serializedPlayerId are therefore absent from saves.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PlayerGameplayRecord : ISaveGameData
    {
        public class Message
        {
            /// <summary>
            /// Sent with this record's player and an achievement asset id wherever a condition
            /// below holds. This class keeps no list of ids already sent, so a condition that holds
            /// again sends the message again.
            /// </summary>
            public class AchievementSet : IMessage<AchievementSet, Player, GameDatabaseAssetId>
            {
            }
        }

        /// <summary>
        /// Above this many accolades, AccoladesListForDisplay returns a random subset of exactly
        /// this size instead of the full list.
        /// </summary>
        private const int MAX_ACCOLADES_BEFORE_TRUNCATION = 4;

        /// <summary>
        /// Holds the player's id for saving, because _player itself is not serialized.
        /// OnSaveGamePreSerialize fills it and OnSaveGameDeserialized resolves it back to a Player.
        /// </summary>
        [JsonProperty] private PlayerId _serializedPlayerId;

        private Player _player;

        /// <summary>
        /// Created at field initialization rather than in Init, so it is non-null for every
        /// instance and ClearMessageRegister can run even if Init never did.
        /// </summary>
        private MessageRegister _messageRegister = new MessageRegister();

        /// <summary>
        /// Set true at combat start only when the hero power has a burned-swords-pierce status
        /// effect. While true, OnResolveBurnDie counts pierces into
        /// _alphaAchievementBurnPierceCount. OnCombatEnd clears the flag.
        /// </summary>
        private bool _checkHeroPowerAlphaAchievement;
        private int _alphaAchievementBurnPierceCount;

        /// <summary>
        /// Set by OnStatusEffectCombatStatChanged when a hero-power status effect changes a combat
        /// stat. OnCombatEnd reads it and resets it, but only for combats the player's creature is
        /// part of.
        /// </summary>
        private bool _checkForceOfNatureAchievement;

        /// <summary>
        /// Assigned at the start of each combat the hero is in, from whether Scarcasting is active.
        /// OnCombatEnd consumes it when checking overkill damage.
        /// </summary>
        private bool _checkAncientsWrathAchievement;

        /// <summary>
        /// Per-turn state. OnStartTurn resets the count and raises the flag when the hero power
        /// carries the river pre-combat effect. OnBowStrike counts qualifying strikes, and
        /// OnEndTurn drops the flag.
        /// </summary>
        private int _cryUsARiverAchievementCount;
        private bool _checkCryUsARiverAchievement;

        /// <summary>
        /// Per-combat state. OnCombatStart raises the flag and zeroes the count.
        /// ResolveExtraLockedDice counts shield symbols among the extra locked dice, and
        /// OnCombatEnd drops the flag.
        /// </summary>
        private bool _checkUnbreakableAchievement;
        private int _unbreakableAchievementCount;

        /// <summary>
        /// True from this player's turn start to turn end. It gates every write to
        /// _machiavellianAchievementData.
        /// </summary>
        private bool _checkMachiavellianAchievement;
        [Flags]
        private enum MachiavellianFlags
        {
            /// <summary>
            /// Each flag is one bit so that both events can accumulate on the same opponent with
            /// |=. Requirement is satisfied only when both bits are set.
            /// </summary>
            CapturedSettlement = (1 << 0),
            KilledWithAlliesPact = (1 << 1),
            Requirement = CapturedSettlement | KilledWithAlliesPact,
        }
        /// <summary>
        /// Keyed by an opposing hero's instance id, combining the events this turn against that
        /// hero. OnStartTurn replaces it with a new dictionary, so it is null until this player's
        /// first turn start. Handlers touch it only while _checkMachiavellianAchievement is true,
        /// and that flag is set only together with the dictionary's creation.
        /// </summary>
        private Dictionary<InstanceId, MachiavellianFlags> _machiavellianAchievementData;

        /// <summary>
        /// Leaves _player and every collection null. A record built this way needs its fields
        /// filled before any handler or property that reads them is used.
        /// </summary>
        private PlayerGameplayRecord()
        {
        }

        /// <summary>
        /// Creates only the unlocked and stolen card-id lists. Accolades, the signet and amulet
        /// maps and HeroesKilled stay null until Init runs, so NumberOfHeroKills and
        /// AccoladesListForDisplay need Init first.
        /// </summary>
        public PlayerGameplayRecord(Player player)
        {
            _player = player;

            CardAssetIdsUnlocked = new List<GameDatabaseAssetId>();
            CardAssetIdsStolen = new List<GameDatabaseAssetId>();
        }

        /// <summary>
        /// No handler runs before this call. Every subscription below stays active until
        /// ClearMessageRegister runs.
        /// </summary>
        public void Init()
        {
            Accolades = new List<AccoladeType>();
            SignetsChanged = new Dictionary<GameDatabaseAssetId, int>();
            AmuletsChanged = new Dictionary<GameDatabaseAssetId, int>();
            HeroesKilled = new SerializableDictionary<GameDatabaseAssetId, int>();

            _messageRegister.Add<Combat.Message.Start, CombatType>(OnCombatStart);
            _messageRegister.Add<Combat.Message.End, CombatResult>(OnCombatEnd);
            _messageRegister.Add<Combat.Message.CopyItem, TurnTakerId, Card, SimpleTransaction>(OnItemCopied);
            _messageRegister.Add<CreatureStatusEffectList.Message.StatusEffectCombatStatChanged, Creature, List<StatusEffect>>(OnStatusEffectCombatStatChanged);
            _messageRegister.Add<DiceRollConfig.Message.ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>(OnResolveBurnDie);
            _messageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(OnQuestComplete);
            _messageRegister.Add<Creature.Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>(OnMoveStart);
            _messageRegister.Add<Creature.Message.EquipCard, Creature, Card, int>(OnEquipCard);
            _messageRegister.Add<Creature.Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>(OnUnequipCard);
            _messageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnCreatureStartDeath);
            _messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnCreatureEndDeath);
            _messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(OnPlayCardOnCreature);
            _messageRegister.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardOnTile);
            _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnCaptureSettlement);
            _messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(OnCardAddedToHand);
            _messageRegister.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>(OnPerilChallengeResolve);
            // ChangeHealth is also subscribed to OnChangeHealth further down, so each health
            // change reaches both handlers.
            _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeBody);
            _messageRegister.Add<CreatureStats.Message.ChangeGold, CreatureStatsChange>(OnChangeGold);
            _messageRegister.Add<CreatureStats.Message.ChangeRot, CreatureStatsChange>(OnChangeRot);
            _messageRegister.Add<SecretQuestEncounterManager.Message.SecretQuestEncountered, Quest>(OnSecretQuestEncountered);
            _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeHealth);
            _messageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnTileEncounterEnd);
            _messageRegister.Add<ExploreManager.Message.End, Hero, ExploreResolution, Card, SimpleTransaction>(OnExploreEnd);
            _messageRegister.Add<Stealth.Message.StealthChanged, Creature>(OnStealthChanged);
            _messageRegister.Add<CreatureStats.Message.StealStatViaLoadoutItem, Creature, CreatureStatsChange, Creature, LoadoutItem, SimpleTransaction>(OnStealStatViaLoadoutItem);
            _messageRegister.Add<Player.Message.StartTurn, Player, SimpleTransaction>(OnStartTurn);
            _messageRegister.Add<Player.Message.EndTurn, Player>(OnEndTurn);
            _messageRegister.Add<Creature.Message.BowStrike, Creature, Creature, SimpleTransaction, SimpleTransaction>(OnBowStrike);
            _messageRegister.Add<DiceRollConfig.Message.ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction>(ResolveExtraLockedDice);
            // SettlementCaptured is also subscribed to OnCaptureSettlement above. The counting
            // handler and the per-turn tracking handler both see every capture.
            _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnSettlementCaptured);
            _messageRegister.Add<CreatureStatusEffectList.Message.LoseStatusEffect, Creature, StatusEffect>(OnCreatureLoseStatusEffect);
            _messageRegister.Add<Corrupted.Message.CorruptedChanged, Creature, Corrupted>(OnCorruptedChanged);
        }

        
        /// <summary>
        /// Removes every handler Init added. After this call the record's counters stop changing,
        /// although the values already gathered remain readable.
        /// </summary>
        public void ClearMessageRegister()
        {
            if (_messageRegister != null)
            {
                _messageRegister.Clear();
            }
        }

        /// <summary>
        /// The two card-id lists are copied into new lists, so later additions on either record do
        /// not show up on the other. Scalar counters are copied by value. HeroesKilled, Accolades,
        /// SignetsChanged, AmuletsChanged, IsWinner, GameWinType and the private tracking fields
        /// are not copied, so NumberOfHeroKills still reflects this record's own map.
        /// </summary>
        public void SyncRecordDetails(PlayerGameplayRecord record)
        {
            CardAssetIdsUnlocked = new List<GameDatabaseAssetId>(record.CardAssetIdsUnlocked);
            CardAssetIdsStolen = new List<GameDatabaseAssetId>(record.CardAssetIdsStolen);
            HeroesKilledInCombat = record.HeroesKilledInCombat;
            BanesKilledInCombat = record.BanesKilledInCombat;
            QuestsCompleted = record.QuestsCompleted;
            AllQuestsCompleted = record.AllQuestsCompleted;
            NumberOfFollowersEquipped = record.NumberOfFollowersEquipped;
            NumberOfTreasuresEquipped = record.NumberOfTreasuresEquipped;
            TreasuresEquippedFromExploring = record.TreasuresEquippedFromExploring;
            KingsGuardsKilledInCombat = record.KingsGuardsKilledInCombat;
            NumberOfSpellKills = record.NumberOfSpellKills;
            NumberOfTrickeryKills = record.NumberOfTrickeryKills;
            NumberOfSpellPerilsPlayed = record.NumberOfSpellPerilsPlayed;
            NumberOfTrickeryPerilsPlayed = record.NumberOfTrickeryPerilsPlayed;
            GoldEarned = record.GoldEarned;
            NumberOfSettlementsCaptured = record.NumberOfSettlementsCaptured;
            ConcurrentSettlementsCaptured = record.ConcurrentSettlementsCaptured;
            NumberOfTilesWalkedAcross = record.NumberOfTilesWalkedAcross;
            NumberOfWoundsHealed = record.NumberOfWoundsHealed;
            TotalAmountOfRotGained = record.TotalAmountOfRotGained;
            AmountOfRotGainedFromSpells = record.AmountOfRotGainedFromSpells;
            AmountOfRotGivenToOthers = record.AmountOfRotGivenToOthers;
            NumberOfAPSpentInStealth = record.NumberOfAPSpentInStealth;
            NumberOfDeaths = record.NumberOfDeaths;
            GoldSpent = record.GoldSpent;
            NumberOfDiplomaticCardsPlayed = record.NumberOfDiplomaticCardsPlayed;
            NumberOfSpellCardsPlayed = record.NumberOfSpellCardsPlayed;
            NumberOfTrickeryCardsPlayed = record.NumberOfTrickeryCardsPlayed;
            NumberOfPerilsWon = record.NumberOfPerilsWon;
            NumberOfKingsGuardsKilled = record.NumberOfKingsGuardsKilled;
            NumberOfKingsGuardKillsWithRoyalPardonEquipped = record.NumberOfKingsGuardKillsWithRoyalPardonEquipped;
            NumberOfLightningStrikesPlayedToHeroesInPalace = record.NumberOfLightningStrikesPlayedToHeroesInPalace;
            GoldEarnedFromExploring = record.GoldEarnedFromExploring;
            NumberOfItemsEquipped = record.NumberOfItemsEquipped;
            NumberOfStealthRevealsAtNight = record.NumberOfStealthRevealsAtNight;
            NumberOfTimesCorrupted = record.NumberOfTimesCorrupted;
            PortalsFoundExploring = record.PortalsFoundExploring;
        }

        public Player Player => _player;

        /// <summary>
        /// Reads through _player.Hero, so it requires a bound player, either from the constructor
        /// or after OnSaveGameDeserialized.
        /// </summary>
        public GameDatabaseAssetId ClanAssetId => _player.Hero.ClanAssetId;
        public List<AccoladeType> Accolades { get; private set; }
        public bool IsWinner { get; private set; }
        public Game.VictoryType GameWinType { get; private set; }
        [JsonProperty] public List<GameDatabaseAssetId> CardAssetIdsUnlocked { get; private set; }
        [JsonProperty] public List<GameDatabaseAssetId> CardAssetIdsStolen { get; private set; }
        public Dictionary<GameDatabaseAssetId, int> SignetsChanged { get; private set; }
        public Dictionary<GameDatabaseAssetId, int> AmuletsChanged { get; private set; }
        [JsonProperty] public SerializableDictionary<GameDatabaseAssetId, int> HeroesKilled { get; private set; }
        /// <summary>
        /// Total kills summed over every hero asset in HeroesKilled. For example, {A: 2, B: 3}
        /// gives 5, and an empty map gives 0. It reads HeroesKilled, which is null until Init.
        /// </summary>
        public int NumberOfHeroKills
        {
            get
            {
                int numHeroesKilled = 0;
                foreach (int heroesKilled in HeroesKilled.Values)
                {
                    numHeroesKilled += heroesKilled;
                }

                return numHeroesKilled;
            }
        }

        [JsonProperty] public int HeroesKilledInCombat { get; private set; }
        [JsonProperty] public int BanesKilledInCombat { get; private set; }
        [JsonProperty] public int QuestsCompleted { get; private set; }
        [JsonProperty] public bool AllQuestsCompleted { get; private set; }
        [JsonProperty] public int NumberOfFollowersEquipped { get; private set; }
        [JsonProperty] public int NumberOfTreasuresEquipped { get; private set; }
        [JsonProperty] public int NumberOfItemsEquipped { get; private set; }
        [JsonProperty] public int TreasuresEquippedFromExploring { get; private set; }
        [JsonProperty] public int KingsGuardsKilledInCombat { get; private set; }
        [JsonProperty] public int NumberOfSpellKills { get; private set; }
        [JsonProperty] public int NumberOfTrickeryKills { get; private set; }
        [JsonProperty] public int NumberOfSpellPerilsPlayed { get; private set; }
        [JsonProperty] public int NumberOfTrickeryPerilsPlayed { get; private set; }
        [JsonProperty] public int GoldEarned { get; private set; }
        [JsonProperty] public int NumberOfSettlementsCaptured { get; private set; }
        /// <summary>
        /// The highest number of settlements owned at once, sampled at each capture. It is not a
        /// running total.
        /// </summary>
        [JsonProperty] public int ConcurrentSettlementsCaptured { get; private set; }
        [JsonProperty] public int NumberOfTilesWalkedAcross { get; private set; }
        [JsonProperty] public int NumberOfWoundsHealed { get; private set; }
        [JsonProperty] public int TotalAmountOfRotGained { get; private set; }
        [JsonProperty] public int AmountOfRotGainedFromSpells { get; private set; }
        [JsonProperty] public int AmountOfRotGivenToOthers { get; private set; }
        [JsonProperty] public int NumberOfAPSpentInStealth { get; private set; }
        [JsonProperty] public int NumberOfDeaths { get; private set; }
        [JsonProperty] public int GoldSpent { get; private set; }
        [JsonProperty] public int NumberOfDiplomaticCardsPlayed { get; private set; }
        [JsonProperty] public int NumberOfSpellCardsPlayed { get; private set; }
        [JsonProperty] public int NumberOfTrickeryCardsPlayed { get; private set; }
        [JsonProperty] public int NumberOfPerilsWon { get; private set; }
        [JsonProperty] public int NumberOfKingsGuardsKilled { get; private set; }
        [JsonProperty] public int NumberOfKingsGuardKillsWithRoyalPardonEquipped { get; private set; }
        [JsonProperty] public int NumberOfLightningStrikesPlayedToHeroesInPalace { get; private set; }
        [JsonProperty] public int GoldEarnedFromExploring { get; private set; }
        [JsonProperty] public int NumberOfStealthRevealsAtNight { get; private set; }
        [JsonProperty] public int NumberOfTimesCorrupted { get; private set; }
        [JsonProperty] public int PortalsFoundExploring { get; private set; }

        /// <summary>
        /// The first achievement check runs for winners and losers alike. It needs no night stealth
        /// reveals across the whole game and the hero asset "Rat02".
        /// </summary>
        public void ConfigurePostGameResults(bool isWinner, Game.VictoryType winType)
        {
            IsWinner = isWinner;
            GameWinType = winType;

            if (NumberOfStealthRevealsAtNight == 0 && _player.Hero.AssetId == new GameDatabaseAssetId("Rat02"))
            {
                Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_026"));
            }

            if (IsWinner)
            {
                // Victory types not listed here send nothing from this switch. The death and
                // hero-kill checks below still apply to every winner.
                switch (winType)
                {
                    case Game.VictoryType.DefeatKing:
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_010"));
                        break;
                    }
                    case Game.VictoryType.BanishKing:
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_013"));
                        break;
                    }
                    case Game.VictoryType.Prestige:
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_011"));
                        // A Prestige win on day index 8 or later sends both the Prestige win
                        // achievement and this one.
                        if (Game.Instance.DayIndex >= 8)
                        {
                            Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_016"));
                        }

                        break;
                    }
                    case Game.VictoryType.Rot:
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_012"));
                        break;
                    }
                }

                if (NumberOfDeaths == 0)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_015"));
                }

                // Uses the summed HeroesKilled map, so kills from any cause count, not only combat
                // kills.
                if (NumberOfHeroKills == 0)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_018"));
                }
            }
        }

        /// <summary>
        /// With four or fewer accolades, the same list instance is returned, not a copy.
        /// </summary>
        public List<AccoladeType> AccoladesListForDisplay()
        {
            if (Accolades.Count <= MAX_ACCOLADES_BEFORE_TRUNCATION)
            {
                return Accolades;
            }

            List<AccoladeType> shuffledList = new List<AccoladeType>();
            // The counter advances only when a new value is added. Repeated draws of an accolade
            // already picked are discarded, so the result holds four distinct accolades in draw
            // order. For example, with six accolades, draws of indexes 2, 2, 5, 0, 3 yield the
            // values at 2, 5, 0, 3.
            for (int i = 0; i < MAX_ACCOLADES_BEFORE_TRUNCATION;)
            {
                AccoladeType accolade = Accolades[Game.Instance.GameplayRandom.Next(0, Accolades.Count)];
                if (!shuffledList.Contains(accolade))
                {
                    shuffledList.Add(accolade);
                    i++;
                }
            }

            return shuffledList;
        }

        /// <summary>
        /// Every card reaching this player's hand is recorded, including repeats of the same asset,
        /// since List.Add keeps duplicates. The armed-and-dangerous check is re-run because hand
        /// contents feed that check.
        /// </summary>
        private void OnCardAddedToHand(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
        {
            if (_player.Equals(player))
            {
                CardAssetIdsUnlocked.Add(card.AssetId);
                CheckForArmedAndDangerousAchievement();
            }
        }

        /// <summary>
        /// Each MoveStart message counts as one tile walked. When the hero's stealth is active, the
        /// same message also counts one action point spent in stealth.
        /// </summary>
        private void OnMoveStart(Creature creature, CreatureMoveType moveType, SimpleTransaction trans)
        {
            if (_player.Creature.Equals(creature))
            {
                ++NumberOfTilesWalkedAcross;
                if (_player.Hero.Stealth != null && _player.Hero.Stealth.IsActive)
                {
                    ++NumberOfAPSpentInStealth;
                }
            }
        }

        private void OnCombatStart(CombatType type)
        {
            // Requires this player to be the prestige leader, attacking with its own creature,
            // against the King. It is evaluated before the in-combat test below.
            if (Game.Instance.PrestigeLeader == _player && Game.Instance.Combat.GetAttacker() == _player.Creature && Game.Instance.Combat.GetDefender() is King)
            {
                Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_017"));
            }

            // Per-combat tracking is reset only for combats this hero is in, so counts never carry
            // over from earlier combats.
            if (Game.Instance.Combat.IsInCombat(_player.Hero))
            {
                _checkUnbreakableAchievement = true;
                _unbreakableAchievementCount = 0;

                if (_player.Hero.HeroPower != null)
                {
                    // The first matching hero-power effect is enough to enable the pierce count,
                    // so the loop stops there.
                    foreach (LoadoutItemEffect loadoutItemEffect in _player.Hero.HeroPower.Effects)
                    {
                        if (loadoutItemEffect.Type == LoadoutItemEffectType.StatusEffect && loadoutItemEffect.StatusEffectConfig.ChangeSymbolResolutionDelegateType == StatusEffectChangeSymbolResolutionDelegateType.BurnedSwordsPierce)
                        {
                            _checkHeroPowerAlphaAchievement = true;
                            _alphaAchievementBurnPierceCount = 0;
                            break;
                        }
                    }
                }

                _checkAncientsWrathAchievement = _player.Hero.Scarcasting != null && _player.Hero.Scarcasting.IsActive;
            }
        }

        /// <summary>
        /// Combats this player's creature is not part of leave playerResult as None and change
        /// nothing.
        /// </summary>
        private void OnCombatEnd(CombatResult result)
        {
            CombatResult.Result playerResult = CombatResult.Result.None;
            Creature opponent = null;

            if (result.Attacker.Equals(_player.Creature))
            {
                opponent = result.Defender;
                playerResult = result.AttackingPlayerResult;
            }
            else if (result.Defender.Equals(_player.Creature))
            {
                opponent = result.Attacker;
                playerResult = result.DefendingPlayerResult;
            }

            if (playerResult != CombatResult.Result.None)
            {
                // Both Victory and BothDead count as a kill of the opponent. The opponent's type
                // picks which combat-kill counter rises.
                if (opponent != null && (playerResult == CombatResult.Result.BothDead || playerResult == CombatResult.Result.Victory))
                {
                    if (opponent is Hero)
                    {
                        ++HeroesKilledInCombat;
                    }
                    else if (opponent is Bane)
                    {
                        ++BanesKilledInCombat;
                    }
                    else if (opponent is KingsGuard)
                    {
                        ++KingsGuardsKilledInCombat;
                    }
                }

                if (_checkForceOfNatureAchievement)
                {
                    // The hero-power stat change must have happened during this combat, and the
                    // opponent must be a hero that died in it.
                    if (opponent is Hero && result.WasCreatureKilled(opponent))
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_020"));
                    }

                    _checkForceOfNatureAchievement = false;
                }

                if (_checkAncientsWrathAchievement)
                {
                    if (opponent is Hero)
                    {
                        int damageDone = 0;
                        // The overkill used is the one for the side the player did not take. For
                        // example, when this hero attacks, DefendingPlayerOverkill is used, and a
                        // value of 10 or more qualifies.
                        if (result.Attacker == _player.Hero)
                        {
                            damageDone = result.DefendingPlayerOverkill;
                        }
                        else
                        {
                            damageDone = result.AttackingPlayerOverkill;
                        }

                        if (damageDone >= 10)
                        {
                            Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_023"));
                        }
                    }

                    _checkAncientsWrathAchievement = false;
                }

                // Requires attacking the King, winning, and taking zero damage in the process.
                if (result.Attacker == _player.Creature && result.Defender is King && result.DamageToAttacker == 0 && playerResult == CombatResult.Result.Victory)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_014"));
                }

                // Killing an opposing hero while this hero has no cards equipped at combat end.
                if (result.WasCreatureKilled(opponent) && opponent is Hero && _player.Hero.EquippedCards.Count == 0)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_039"));
                }

                // These two flags are dropped at the end of any combat the player is part of. The
                // next combat start re-arms them if its conditions still hold.
                _checkHeroPowerAlphaAchievement = false;
                _checkUnbreakableAchievement = false;
            }
        }

        private void OnItemCopied(TurnTakerId copierId, Card card, SimpleTransaction copyItemTransaction)
        {
            // Fires only when the copier is this player and the copied card is the asset "KING01".
            if (copierId == Player.Id && card.AssetId == new GameDatabaseAssetId("KING01"))
            {
                Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_032"));
            }
        }

        private void OnStatusEffectCombatStatChanged(Creature creature, List<StatusEffect> combatStatChangeStatusList)
        {
            if (creature == _player.Hero)
            {
                foreach (var statusEffect in combatStatChangeStatusList)
                {
                    // Any one matching hero-power ChangeCombatStat effect in the list enables the
                    // check. Later entries only set the flag again.
                    if (statusEffect.LoadoutItem != null && statusEffect.LoadoutItem.Type == LoadoutItemType.HeroPower && statusEffect.Type == StatusEffectType.ChangeCombatStat)
                    {
                        _checkForceOfNatureAchievement = true;
                    }
                }
            }
        }

        private void OnResolveBurnDie(Creature creature, SymbolResolutionData symbolResolutionData, SimpleTransaction resolveDieTransaction)
        {
            // Counts pierce resolutions on burn dice for this hero while the per-combat flag is
            // up. The third and every later pierce in the same combat send the achievement.
            if (_checkHeroPowerAlphaAchievement && creature == _player.Hero && symbolResolutionData.Resolution == SymbolResolver.Resolution.Pierce)
            {
                _alphaAchievementBurnPierceCount++;
                if (_alphaAchievementBurnPierceCount >= 3)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_019"));
                }
            }
        }

        private void OnQuestComplete(Quest quest)
        {
            if (_player.Equals(quest.Player))
            {
                QuestsCompleted++;
                // Completing a quest whose tier equals the configured tier count marks all quests
                // complete. Lower tiers only raise QuestsCompleted.
                if (quest.QuestInfo.Tier == Game.Instance.Config.QuestManagerConfig.QuestTierCount)
                {
                    AllQuestsCompleted = true;
                }
            }
        }

        private void OnEquipCard(Creature creature, Card card, int slotIndex)
        {
            if (_player.Creature.Equals(creature))
            {
                if (card.Type == CardType.Follower)
                {
                    ++NumberOfFollowersEquipped;
                    // CardAssetIdsStolen is filled by OnUnequipCard when a card is stolen from
                    // this creature. Equipping a follower of an asset once stolen from this player
                    // qualifies.
                    if (CardAssetIdsStolen.Contains(card.AssetId))
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_043"));
                    }
                }
                else if (card.Type == CardType.Treasure)
                {
                    ++NumberOfTreasuresEquipped;
                    // Treasures whose instance source is Dungeon also count toward the
                    // from-exploring total.
                    if (card.InstanceData.Source == CardSource.Dungeon)
                    {
                        ++TreasuresEquippedFromExploring;
                    }
                }
                else if (card.Type == CardType.Item)
                {
                    ++NumberOfItemsEquipped;
                }

                // Equality rather than a threshold. For example, the achievement fires only while
                // both counts are exactly 3 for the creature asset "Rabbit01", and a fourth equip
                // of either type no longer matches.
                if (NumberOfFollowersEquipped == 3 && NumberOfTreasuresEquipped == 3 && creature.AssetId == new GameDatabaseAssetId("Rabbit01"))
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_021"));
                }

                // Checked after every equip by this creature while the count is exactly 3.
                if (TreasuresEquippedFromExploring == 3)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_030"));
                }

                CheckForArmedAndDangerousAchievement();

                bool hasComfortedEquipped = false;
                bool hasCrushBonesEquipped = false;
                // Scans the current equipment, not just the new card. Holding both "ITM24" and
                // "ITM26" at once qualifies, whichever order they were equipped in.
                foreach (var equipCard in _player.Creature.EquippedCards)
                {
                    if (equipCard.AssetId == new GameDatabaseAssetId("ITM24")) 
                    { 
                        hasComfortedEquipped = true; 
                    }

                    if (equipCard.AssetId == new GameDatabaseAssetId("ITM26")) 
                    { 
                        hasCrushBonesEquipped = true; 
                    }
                }

                if (hasComfortedEquipped && hasCrushBonesEquipped)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_027"));
                }
            }
        }

        private void OnUnequipCard(Creature creature, Card card, UnequippedCardDestination destination, int slotIndex)
        {
            // Only cards taken from this creature with destination Stolen are recorded. Other
            // unequip destinations are ignored.
            if (creature == _player.Creature && destination == UnequippedCardDestination.Stolen)
            {
                CardAssetIdsStolen.Add(card.AssetId);
            }
        }

        private void OnCreatureStartDeath(Creature creature, SimpleTransaction transaction)
        {
            // Kills are credited at death begin, and only when this player's creature is the
            // recorded killer of a different creature.
            if (!_player.Creature.Equals(creature) && creature.CreatureStats.Killer == _player.Creature)
            {
                if (creature is Hero)
                {
                    // TryGetValue leaves the count at 0 for a hero asset not yet in the map, so
                    // the first kill of that asset stores 1. The fifth and every later kill of the
                    // same asset sends the achievement.
                    HeroesKilled.TryGetValue(creature.AssetId, out int heroKillCount);
                    HeroesKilled[creature.AssetId] = ++heroKillCount;
                    if (heroKillCount >= 5)
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_034"));
                    }
                }
                else if (creature is KingsGuard)
                {
                    ++NumberOfKingsGuardsKilled;
                    if (NumberOfKingsGuardsKilled >= 4)
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_045"));
                    }

                    // Counts King's Guard kills made while the hero has "ITM08" equipped. The
                    // third such kill and every later one qualifies.
                    if (_player.Hero.HasCardEquipped(new GameDatabaseAssetId("ITM08")))
                    {
                        ++NumberOfKingsGuardKillsWithRoyalPardonEquipped;
                        if (NumberOfKingsGuardKillsWithRoyalPardonEquipped >= 3)
                        {
                            Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_029"));
                        }
                    }
                }

                // The killing card's type decides the spell or trickery counter. Other card types,
                // or a kill with no killing card, change neither.
                if (creature.CreatureStats.KillingCard != null)
                {
                    if (creature.CreatureStats.KillingCard.Type == CardType.Spell)
                    {
                        ++NumberOfSpellKills;
                    }
                    else if (creature.CreatureStats.KillingCard.Type == CardType.Trickery)
                    {
                        ++NumberOfTrickeryKills;
                    }
                }
            }
        }

        /// <summary>
        /// Deaths are counted when dying ends, which is separate from the kill credit given at
        /// death begin.
        /// </summary>
        private void OnCreatureEndDeath(Creature creature, SimpleTransaction transaction)
        {
            if (_player.Creature.Equals(creature))
            {
                ++NumberOfDeaths;
            }
        }

        private void OnPlayCardOnCreature(ITurnTaker turnTaker, Card card, Creature creature, SimpleTransaction transaction)
        {
            // Counts only cards played on a creature by this record's player.
            // Cooperative cards count as diplomatic even when they are spells or trickery.
            if (turnTaker is Player turnTakerPlayer)
            {
                bool playedByThisPlayer = _player.Equals(turnTakerPlayer);
                if (playedByThisPlayer && card.IsCooperative)
                {
                    ++NumberOfDiplomaticCardsPlayed;
                }
                else if (playedByThisPlayer && card.Type == CardType.Spell)
                {
                    ++NumberOfSpellCardsPlayed;
                }
                else if (playedByThisPlayer && card.Type == CardType.Trickery)
                {
                    ++NumberOfTrickeryCardsPlayed;
                }

                // The Lightning Strike check below needs this player as the caster. The bounty
                // check after it does not, since it concerns a card played on this player's own
                // hero.
                if (creature is Hero otherHero)
                {
                    if (playedByThisPlayer && Game.Instance.TileManager.IsInPalace(creature.MapPos) && card.AssetId == new GameDatabaseAssetId("MAG04"))
                    {
                        ++NumberOfLightningStrikesPlayedToHeroesInPalace;
                        // Always true right after the increment, so the first qualifying play
                        // sends the achievement.
                        if (NumberOfLightningStrikesPlayedToHeroesInPalace >= 1)
                        {
                            Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_033"));
                        }
                    }

                    // "TRK09" must be played on this player's own hero while a bounty on it is
                    // active and was set during the current turn.
                    if (otherHero == _player.Hero && otherHero.Bounty.IsActive && otherHero.Bounty.ActiveTurnIndex == Game.Instance.TurnManager.TurnIndex && card.AssetId == new GameDatabaseAssetId("TRK09"))
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_044"));
                    }
                }
            }
        }

        /// <summary>
        /// Spell and trickery plays on tiles add to the same card totals as plays on creatures.
        /// Perils played add to a separate per-type count.
        /// </summary>
        private void OnPlayCardOnTile(ITurnTaker player, Card card, Tile tile, SimpleTransaction transaction)
        {
            if (_player.Equals(player))
            {
                if (card.Type == CardType.Spell)
                {
                    ++NumberOfSpellCardsPlayed;
                    if (card.Action == CardAction.Peril)
                    {
                        ++NumberOfSpellPerilsPlayed;
                    }
                }
                else if (card.Type == CardType.Trickery)
                {
                    ++NumberOfTrickeryCardsPlayed;
                    if (card.Action == CardAction.Peril)
                    {
                        ++NumberOfTrickeryPerilsPlayed;
                    }
                }
            }
        }

        private void OnCaptureSettlement(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction transaction)
        {
            if (stateData.Owner.Equals(_player.Creature))
            {
                ++NumberOfSettlementsCaptured;
                // Compares the current number of settlements owned with the best seen so far. For
                // example, owning 2, the record stores 3 after the next capture and keeps 3 if one
                // is later lost.
                int ownedCount = Game.Instance.TileManager.OwnedSettlementCount(_player.Creature);
                if (ownedCount > ConcurrentSettlementsCaptured)
                {
                    ConcurrentSettlementsCaptured = ownedCount;
                }
            }
        }

        /// <summary>
        /// Receives ChangeHealth messages. Any positive change caused by this player's creature
        /// adds to the healed total, whether it targets itself or another creature.
        /// </summary>
        private void OnChangeBody(CreatureStatsChange statsChange)
        {
            if (statsChange.EffecterCreature == _player.Creature && statsChange.Change > 0)
            {
                NumberOfWoundsHealed += statsChange.Change;
            }
        }

        private void OnChangeGold(CreatureStatsChange statsChange)
        {
            if (statsChange.AffectedCreature == _player.Creature && statsChange.Type == CreatureStatsType.Gold)
            {
                // A zero change also takes this branch, adding nothing to GoldEarned.
                if (statsChange.Change >= 0)
                {
                    GoldEarned += statsChange.Change;
                }
                else if (statsChange.Card == null)
                {
                    //Only track when gold is spent outside of standard card use.
                    GoldSpent += (statsChange.Change * -1);
                }
            }
        }

        /// <summary>
        /// Rot gained by this creature and rot this creature gives to others are exclusive
        /// branches. A positive change both caused and received by this creature counts only as
        /// gained.
        /// </summary>
        private void OnChangeRot(CreatureStatsChange statsChange)
        {
            if (statsChange.Type != CreatureStatsType.Rot)
            {
                return;
            }

            if (statsChange.AffectedCreature == _player.Creature && statsChange.Change > 0)
            {
                TotalAmountOfRotGained += statsChange.Change;
                if (statsChange.Card != null && statsChange.Card.Type == CardType.Spell)
                {
                    AmountOfRotGainedFromSpells += statsChange.Change;
                }
            }
            else if (statsChange.EffecterCreature == _player.Creature && statsChange.Change > 0)
            {
                AmountOfRotGivenToOthers += statsChange.Change;
            }

            // Runs for any rot change affecting this creature, including losses, and reads the
            // creature's current rot.
            if (statsChange.AffectedCreature == _player.Creature)
            {
                int rot = _player.Creature.CreatureStats.Rot;
                // A current rot of 13 or more qualifies. Otherwise, dropping to 0 qualifies only
                // after being corrupted at least once.
                if (rot >= 13)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_042"));
                }
                else if (NumberOfTimesCorrupted > 0 && rot == 0)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_038"));
                }
            }
        }

        private void OnPerilChallengeResolve(PerilChallenge challenge, PerilChallengeResult result)
        {
            // Every successful peril this player faces is counted. Only the local player can send
            // the ten-peril achievement.
            if (challenge.Player == _player && result == PerilChallengeResult.Success)
            {
                ++NumberOfPerilsWon;
                if (_player == Game.Instance.LocalPlayer)
                {
                    if (NumberOfPerilsWon >= 10)
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_037"));
                    }
                }
            }

            Card card = challenge.Peril.Card;
            // A successful palace peril adds its card asset to the unlocked list.
            if (card.Type == CardType.PalacePeril && challenge.Player == _player && result == PerilChallengeResult.Success)
            {
                CardAssetIdsUnlocked.Add(card.AssetId);
            }
        }

        private void OnSecretQuestEncountered(Quest quest)
        {
            if (quest.Player == _player)
            {
                // The achievement id comes from the quest's own info, so each secret quest
                // supplies its own id.
                Message.AchievementSet.Send(_player, quest.QuestInfo.EncounterAchievementAssetId);
            }
        }

        private void OnChangeHealth(CreatureStatsChange statsChange)
        {
            // Any positive health change this creature causes on a Bane qualifies.
            if (statsChange.EffecterCreature == _player.Creature && statsChange.AffectedCreature is Bane && statsChange.Change > 0)
            {
                Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_031"));
            }
        }

        private void OnTileEncounterEnd(TileEncounter encounter, SimpleTransaction transaction)
        {
            // A successful tile encounter by this hero that ends in the palace on day index 3 or
            // earlier.
            if (encounter.Creature == _player.Hero && Game.Instance.DayIndex <= 3 && encounter.Result == TileEncounterResult.Success && Game.Instance.TileManager.IsInPalace(encounter.EndPos))
            {
                Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_041"));
            }
        }

        private void OnExploreEnd(Hero hero, ExploreResolution resolution, Card card, SimpleTransaction transaction)
        {
            if (hero == _player.Hero)
            {
                if (resolution.ResolutionType == ExploreResolutionType.Resource && resolution.StatType == CreatureStatsType.Gold)
                {
                    // Accumulates gold from explore resource results. The achievement needs a
                    // total strictly above 10; for example, 6 then 5 gives 11 and sends it.
                    GoldEarnedFromExploring += resolution.StatValue;
                    if (GoldEarnedFromExploring > 10)
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_040"));
                    }
                }
                else if (resolution.ResolutionType == ExploreResolutionType.Portal)
                {
                    PortalsFoundExploring++;
                    if (PortalsFoundExploring >= 2)
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_035"));
                    }
                }
            }
        }

        private void OnStealthChanged(Creature creature)
        {
            // Counts stealth turning off during the Night phase. ConfigurePostGameResults reads
            // this total.
            if (creature == _player.Creature && Game.Instance.TurnManager.CurrentPhase == PhaseType.Night && !creature.Stealth.IsActive)
            {
                NumberOfStealthRevealsAtNight++;
            }
        }

        private void OnStealStatViaLoadoutItem(Creature stealingCreature, CreatureStatsChange statsChange, Creature stolenFromCreature, LoadoutItem loadoutItem, SimpleTransaction stealTransaction)
        {
            // The victim's gold is read when this message arrives. Taking gold with the hero power
            // and leaving the victim at 0 qualifies, as long as the change itself is nonzero.
            if (stealingCreature == _player.Hero && loadoutItem.Type == LoadoutItemType.HeroPower && statsChange.Type == CreatureStatsType.Gold && stolenFromCreature.CreatureStats.Gold == 0 && statsChange.Change != 0)
            {
                Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_022"));
            }
        }

        private void OnStartTurn(Player player, SimpleTransaction trans)
        {
            if (player == _player)
            {
                _checkMachiavellianAchievement = true;
                // A new dictionary each turn start discards the previous turn's progress toward
                // the combined requirement.
                _machiavellianAchievementData = new Dictionary<InstanceId, MachiavellianFlags>();

                if (player.Hero.HeroPower != null)
                {
                    // Every effect is checked. Any one river pre-combat effect arms the bow-strike
                    // count and zeroes it.
                    foreach (LoadoutItemEffect effect in player.Hero.HeroPower.Effects)
                    {
                        if (effect.StatusEffectConfig.Type == StatusEffectType.PreCombatOpponentEffect && effect.StatusEffectConfig.PreCombatOpponentEffectDelegateType == StatusEffectPreCombatOpponentEffectDelegateType.RiverHeroPower)
                        {
                            _checkCryUsARiverAchievement = true;
                            _cryUsARiverAchievementCount = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turn end lowers both flags. The counts stay until the next turn start resets them.
        /// </summary>
        private void OnEndTurn(Player player)
        {
            if (player == _player)
            {
                _checkMachiavellianAchievement = false;
                _checkCryUsARiverAchievement = false;
            }
        }

        private void OnBowStrike(Creature bowStriker, Creature target, SimpleTransaction stateTransaction, SimpleTransaction damageTransaction)
        {
            // Only strikes by this hero on targets with health 1 or less at that moment count. The
            // third and every later one in the turn sends the achievement.
            if (_checkCryUsARiverAchievement && bowStriker == _player.Hero && target.CreatureStats.Health <= 1)
            {
                ++_cryUsARiverAchievementCount;
                if (_cryUsARiverAchievementCount >= 3)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_024"));
                }
            }
        }

        private void ResolveExtraLockedDice(Creature creature, DiceSource source, SymbolResolutionData[] resolutionArray, SimpleTransaction addExtraLockedDiceTransaction)
        {
            if (_checkUnbreakableAchievement && creature == _player.Hero)
            {
                // Shields from every extra-locked-dice message in the same combat add up. The
                // sixth and every later shield sends the achievement.
                foreach (SymbolResolutionData symbolResolutionData in resolutionArray)
                {
                    if (symbolResolutionData.Symbol == DiceSymbol.Shield)
                    {
                        ++_unbreakableAchievementCount;
                        if (_unbreakableAchievementCount >= 6)
                        {
                            Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_028"));
                        }
                    }
                }
            }
        }

        private void OnSettlementCaptured(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource changeSource, SimpleTransaction trans)
        {
            // Only captures this turn taken from another hero count. The previous owner's instance
            // id keys the entry.
            if (_checkMachiavellianAchievement && stateData.Owner == _player.Hero && stateData.PreviousOwner is Hero previousOwner)
            {
                if (_machiavellianAchievementData.ContainsKey(stateData.PreviousOwner.InstanceId))
                {
                    _machiavellianAchievementData[stateData.PreviousOwner.InstanceId] |= MachiavellianFlags.CapturedSettlement;
                }
                else
                {
                    _machiavellianAchievementData.Add(stateData.PreviousOwner.InstanceId, MachiavellianFlags.CapturedSettlement);
                }

                CheckMachiavellianAchievement();
            }
        }

        private void OnCreatureLoseStatusEffect(Creature creature, StatusEffect statusEffect)
        {
            // The hero losing the effect must have been killed by this player's hero. The lost
            // status effect must come from card "TRK25" sourced from this player's hero.
            if (_checkMachiavellianAchievement && creature is Hero otherHero && statusEffect.Card != null && statusEffect.Card.AssetId == new GameDatabaseAssetId("TRK25") && statusEffect.CardSourceCreature == _player.Hero && creature.CreatureStats.Killer == _player.Hero)
            {
                if (_machiavellianAchievementData.ContainsKey(creature.InstanceId))
                {
                    _machiavellianAchievementData[creature.InstanceId] |= MachiavellianFlags.KilledWithAlliesPact;
                }
                else
                {
                    _machiavellianAchievementData.Add(creature.InstanceId, MachiavellianFlags.KilledWithAlliesPact);
                }

                CheckMachiavellianAchievement();
            }
        }

        private void CheckMachiavellianAchievement()
        {
            // Sends for each opposing hero whose entry has both Requirement bits set. One turn can
            // therefore send once per such hero, and once more for each later call.
            if (_checkMachiavellianAchievement)
            {
                foreach (KeyValuePair<InstanceId, MachiavellianFlags> kv in _machiavellianAchievementData)
                {
                    if ((kv.Value & MachiavellianFlags.Requirement) == MachiavellianFlags.Requirement)
                    {
                        Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_036"));
                    }
                }
            }
        }

        private void OnCorruptedChanged(Creature creature, Corrupted corrupted)
        {
            // Counts only changes that leave corruption active. ACH_100_038 in OnChangeRot depends
            // on this count.
            if (creature == _player.Creature && corrupted.IsActive)
            {
                ++NumberOfTimesCorrupted;
            }
        }

        private void CheckForArmedAndDangerousAchievement()
        {
            // Needs exactly three items equipped and the creature asset "Rabbit02". It runs after
            // equips and after hand additions.
            if (NumberOfItemsEquipped == 3 && _player.Creature.AssetId == new GameDatabaseAssetId("Rabbit02"))
            {
                bool allHandsCardsEquipped = true;
                foreach (Card handCard in _player.Cards)
                {
                    // A hand card breaks the condition only if it is neither equipped nor an item.
                    if (!_player.Hero.EquippedCards.Contains(handCard) && handCard.Type != CardType.Item)
                    {
                        allHandsCardsEquipped = false;
                        break;
                    }
                }

                if (allHandsCardsEquipped)
                {
                    Message.AchievementSet.Send(_player, new GameDatabaseAssetId("ACH_100_025"));
                }
            }
        }

        public void OnSaveGamePreSerialize()
        {
            // Captures the id before serialization, so the saved record can find its player again.
            _serializedPlayerId = _player.Info.Id;
        }

        public void OnSaveGameDeserialized()
        {
            // Resolves the player from the saved id through the game. Handlers are not
            // re-subscribed here.
            _player = Game.Instance.GetPlayer(_serializedPlayerId);
        }
    }
}
