/*
 * Keeps the list of players, which is the only saved field, and answers lookups over it by id, by
 * turn priority and by prestige. Init registers the networked event handlers. Each handler finds
 * the player by id and either completes the event's transaction itself or hands it to the player
 * method it calls. The "attempt" handlers check a card play and send a matching success or fail
 * event. InitGameplayMessageRegisters hooks each player and the prestige-change message that keeps
 * Game.Instance.PlayerPrestigeRanking sorted, so it has to run once the players exist. Players
 * join the turn manager in id order, either when the last hero is set up or after a load, and a
 * leaving human is replaced in the same list slot by an AI.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Owns the game's players and is saved with the game. It handles the network events that
    /// name a player and passes them on, keeps the prestige ranking, and turns a human who leaves
    /// into an AI player with the same id.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PlayerManager : ISaveGameData
    {
        #region Nested Types
        /// <summary>
        /// Local messages raised by this class. ConvertPlayerToAI carries the converted id;
        /// HumanPlayerLeft carries the leaver's name and id.
        /// </summary>
        public class Message
        {
            public class ConvertPlayerToAI : IMessage<ConvertPlayerToAI, PlayerId> { }
            public class HumanPlayerLeft : IMessage<HumanPlayerLeft, string, PlayerId> { }
        }
        #endregion

        #region Fields
        /// <summary>
        /// List order is the order in which players were added, not turn or id order. GetPlayer
        /// searches it linearly and returns the first match, so ids must be unique.
        /// </summary>
        [JsonProperty] private List<Player> _players = new List<Player>();

        /// <summary>
        /// Not saved. InitGameplayMessageRegisters refills it after a new game or a load.
        /// </summary>
        private MessageRegister _messageRegister = new MessageRegister();
        #endregion

        #region Properties
        public List<Player> Players { get { return _players; } }

        /// <summary>
        /// Returns null when the list holds no LocalPlayer.
        /// </summary>
        public LocalPlayer LocalPlayer { get { return _players.OfType<LocalPlayer>().FirstOrDefault(); } }

        /// <summary>
        /// Anything that is not an AIPlayer counts, so both local and remote players are included.
        /// The filter runs again on every read.
        /// </summary>
        public IEnumerable<Player> HumanPlayers { get { return _players.Where(p => !(p is AIPlayer)); } }

        public int HumanPlayerCount { get { return HumanPlayers.Count(); } }

        /// <summary>
        /// Both of these return a new list on each call, so changing the result does not change
        /// _players.
        /// </summary>
        public List<RemotePlayer> RemotePlayers { get { return _players.OfType<RemotePlayer>().ToList(); } }

        public List<AIPlayer> AIPlayers { get { return _players.OfType<AIPlayer>().ToList(); } }
        #endregion

        #region Init
        public void Init()
        {
            NetworkGameEvent<NetworkGameEvents.SetPlayerTurnPriority, PlayerId, int>.RegisterCallback(OnSetPlayerTurnPriority);
            NetworkGameEvent<NetworkGameEvents.SetupPlayerHero, PlayerId, InstanceId, MapManager.Quadrant>.RegisterCallback(OnSetupPlayerHero);
            NetworkGameEvent<NetworkGameEvents.SetPlayerPrestigePosition, PlayerId, int>.RegisterCallback(OnSetPlayerPrestigePosition);
            NetworkGameEvent<NetworkGameEvents.PlayerDrawCard, PlayerId, InstanceId, CardSource, CardDisplayState>.RegisterCallback(OnPlayerDrawCard);
            NetworkGameEvent<NetworkGameEvents.PlayerDrawTemporaryCard, PlayerId, GameDatabaseAssetId, InstanceId, CardSource, CardDisplayState>.RegisterCallback(OnPlayerDrawTemporaryCard);
            NetworkGameEvent<NetworkGameEvents.PlayerDrawCardsFromDecksComplete>.RegisterCallback(OnPlayerDrawCardsFromDecksComplete);
            NetworkGameEvent<NetworkGameEvents.PlayerForceChooseRumourComplete, PlayerId>.RegisterCallback(OnPlayerForceChooseRumourComplete);
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnCreatureSuccess, PlayerId, InstanceId, InstanceId, PrecalculatedEffectResult>.RegisterCallback(OnPlayerPlayCardOnCreatureSuccess);
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnTileSuccess, PlayerId, InstanceId, Pos, PrecalculatedEffectResult>.RegisterCallback(OnPlayerPlayCardOnTileSuccess);
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardAsPerilSuccess, PlayerId, InstanceId, Pos, InstanceId>.RegisterCallback(OnPlayerPlayCardAsPerilSuccess);
            NetworkGameEvent<NetworkGameEvents.PlayerBurnCard, PlayerId, InstanceId>.RegisterCallback(OnPlayerBurnCard);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardOnCreature, PlayerId, InstanceId, InstanceId>.RegisterCallback(OnPlayerAttemptPlayCardOnCreature);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardOnTile, PlayerId, InstanceId, Pos>.RegisterCallback(OnPlayerAttemptPlayCardOnTile);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardAsPeril, PlayerId, InstanceId, Pos>.RegisterCallback(OnPlayerAttemptPlayCardAsPeril);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptEquipCard, PlayerId, InstanceId, int>.RegisterCallback(OnPlayerAttemptEquipCard);
            NetworkGameEvent<NetworkGameEvents.PlayerEquipCardSuccess, PlayerId, InstanceId, PrecalculatedEffectResult, int>.RegisterCallback(OnPlayerEquipCardSuccess);
            // The four fail events share OnPlayCardFail. Their lambdas drop the target, position,
            // illegal flag or choice that the event carries.
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnCreatureFail, PlayerId, InstanceId, InstanceId>.RegisterCallback((e, t, playerId, cardId, targetId) => OnPlayCardFail(t, playerId, cardId));
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnTileFail, PlayerId, InstanceId, Pos, bool>.RegisterCallback((e, t, playerId, cardId, pos, illegal) => OnPlayCardFail(t, playerId, cardId));
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardAsPerilFail, PlayerId, InstanceId, Pos>.RegisterCallback((e, t, playerId, cardId, pos) => OnPlayCardFail(t, playerId, cardId));
            NetworkGameEvent<NetworkGameEvents.PlayerEquipCardFail, PlayerId, InstanceId, int>.RegisterCallback((e, t, playerId, cardId, choice) => OnPlayCardFail(t, playerId, cardId));
            NetworkGameEvent<NetworkGameEvents.PlayerTakePerilEffect, PlayerId, InstanceId, InstanceId, InstanceId, int, PrecalculatedEffectResult>.RegisterCallback(OnPlayerTakePerilEffect);
            NetworkGameEvent<NetworkGameEvents.PlayerStealCardFromPlayer, PlayerId, InstanceId, PlayerId>.RegisterCallback(OnPlayerStealCardFromPlayer);
            NetworkGameEvent<NetworkGameEvents.AIPlayerRollDiceEarly, PlayerId>.RegisterCallback(OnAIPlayerRollDiceEarly);
            NetworkGameEvent<NetworkGameEvents.ConvertPlayerToAI, PlayerId>.RegisterCallback(OnConvertPlayerToAI);
        }

        /// <summary>
        /// Called when the game level starts, for a new game and for a loaded one.
        /// </summary>
        public void InitGameplayMessageRegisters()
        {
            // Clearing before adding leaves this register holding only the one prestige handler,
            // even when the level starts more than once.
            _messageRegister.Clear();
            _messageRegister.Add<CreatureStats.Message.ChangePrestige, CreatureStatsChange>(OnChangePrestige);

            foreach (Player player in _players)
            {
                // Each player is cleared and then re-registered in the same way, so repeated calls
                // do not stack player handlers.
                player.ClearMessageRegisters();
                player.InitGameplayMessageRegisters();
            }
        }

        public void Reset()
        {
            // Registers are cleared before the players are dropped. After this, GetPlayer finds
            // nothing until players are added again.
            _messageRegister.Clear();

            foreach (Player player in _players)
            {
                player.ClearMessageRegisters();
            }
            _players.Clear();
        }
        #endregion

        #region Players
        public LocalPlayer InitLocalPlayer(PlayerConfig config)
        {
            return AddPlayer(new LocalPlayer(config));
        }

        public RemotePlayer InitRemotePlayer(PlayerConfig config)
        {
            return AddPlayer(new RemotePlayer(config));
        }

        public AIPlayer InitAIPlayer(PlayerId playerId, AIConfig aiConfig)
        {
            // An AI player's name is the enum name, such as "Player3", and its Photon id is -1.
            var config = new PlayerConfig
            {
                Name = playerId.ToString(),
                PlayerId = playerId,
                PhotonPlayerId = -1
            };
            return AddPlayer(new AIPlayer(config, aiConfig));
        }

        private T AddPlayer<T>(T player) where T : Player
        {
            // The id must be unused, because GetPlayer only ever finds the first player with a
            // given id.
            Log.Assert(GetPlayer(player.Info.Id) == null, "PlayerManager.AddPlayer - player id {0} is already taken", player.Info.Id);
            _players.Add(player);
            return player;
        }

        public Player GetPlayer(PlayerId playerId)
        {
            // Returns null when no player has the id, for example PlayerId.Invalid. The event
            // handlers below use the result without a check, so the events must name an existing
            // player.
            return _players.Find(p => p.Info.Id == playerId);
        }

        public List<Player> GetPlayersInTurnOrder()
        {
            // OrderBy is stable, so players with equal TurnPriority keep their list order.
            return _players.OrderBy(p => p.TurnPriority).ToList();
        }

        /// <summary>
        /// Leader first. Before the ranking is set up, players are ordered by their hero's
        /// prestige.
        /// </summary>
        public List<Player> GetPlayersInPrestigeOrder()
        {
            List<PlayerId> ranking = Game.Instance.PlayerPrestigeRanking;
            // The ranking fills one position at a time through OnSetPlayerPrestigePosition. Until
            // it has an entry for every player, the fallback sorts the players directly, counting
            // a player with no hero as 0 prestige.
            if (ranking.Count == _players.Count)
            {
                return ranking.Select(GetPlayer).ToList();
            }

            return _players.OrderByDescending(p => p.Hero != null ? p.Hero.CreatureStats.Prestige : 0).ToList();
        }

        public List<Player> GetPlayersInReversePrestigeOrder()
        {
            // Reversing a new list leaves the stored ranking untouched.
            List<Player> players = GetPlayersInPrestigeOrder();
            players.Reverse();
            return players;
        }

        /// <summary>
        /// A player's turn-taker id is its player id, so ids of other turn takers find no player.
        /// </summary>
        public bool IsLocalPlayer(TurnTakerId turnTakerId)
        {
            // The id number carries straight across: turn taker 2 becomes PlayerId.Player2.
            return GetPlayer((PlayerId)(int)turnTakerId) is LocalPlayer;
        }

        public bool IsRemotePlayer(TurnTakerId turnTakerId)
        {
            return GetPlayer((PlayerId)(int)turnTakerId) is RemotePlayer;
        }

        public bool IsAIPlayer(TurnTakerId turnTakerId)
        {
            return GetPlayer((PlayerId)(int)turnTakerId) is AIPlayer;
        }
        #endregion

        #region Setup
        private void OnSetPlayerTurnPriority(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, int turnPriority)
        {
            // This value is what GetPlayersInTurnOrder sorts by.
            GetPlayer(playerId).TurnPriority = turnPriority;
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Builds the player's hero at its clan castle in the given quadrant. The palace quest
        /// position is the palace tile nearest that castle. Once every player has a hero, the
        /// players join the turn manager in id order, which its id lookup relies on.
        /// </summary>
        private void OnSetupPlayerHero(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId heroInstanceId, MapManager.Quadrant quadrant)
        {
            Player player = GetPlayer(playerId);
            GameDatabaseAssetId heroAssetId = player.PreGameConfig.ChosenHeroAssetId;

            // The hero starts on the first clan castle tile that MapManager places in the given
            // quadrant.
            Tile castleTile = null;
            foreach (Tile tile in Game.Instance.TileManager.TilesByCategory[TileCategory.ClanCastle])
            {
                if (Game.Instance.MapManager.GetClanCastleQuadrant(tile.MapPos) == quadrant)
                {
                    castleTile = tile;
                    break;
                }
            }

            Tile palaceQuestTile = null;
            foreach (Tile tile in Game.Instance.TileManager.TilesByCategory[TileCategory.Palace])
            {
                // The strict < keeps the earliest of several equally near palace tiles. For
                // example, with distances 4, 3 and 3, the second tile is chosen.
                if (palaceQuestTile == null || Pos.HexDistance(castleTile.MapPos, tile.MapPos) < Pos.HexDistance(castleTile.MapPos, palaceQuestTile.MapPos))
                {
                    palaceQuestTile = tile;
                }
            }

            HeroConfig heroConfig = EngineDataManager.Instance.GetHeroConfig(heroAssetId);
            CreatureConfig creatureConfig = EngineDataManager.Instance.GetCreatureConfig(heroAssetId);

            var hero = new Hero(creatureConfig, heroInstanceId, castleTile.MapPos, palaceQuestTile.MapPos, player, heroConfig);
            hero.Setup();
            player.SetHero(hero);

            // Only the event that gives the last player a hero adds turn takers. With four
            // players, the fourth event adds all four at once and the earlier events add none.
            if (_players.TrueForAll(p => p.Hero != null))
            {
                foreach (Player turnTaker in _players.OrderBy(p => p.Info.Id))
                {
                    Game.Instance.TurnManager.AddTurnTaker(turnTaker);
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        public void CompleteSetup()
        {
            // Refreshes each player's card data once setup is done.
            foreach (Player player in _players)
            {
                player.UpdateCardData();
            }
        }
        #endregion

        #region Prestige
        /// <summary>
        /// Authority only: sends each player's place in the prestige race, leader first.
        /// </summary>
        public void SetupInitialPlayerPrestigePositions()
        {
            // Starting from turn order makes ties fall back to turn priority, because the ranking
            // sort is stable. For example, with A, B and C in turn order holding prestige 2, 5 and
            // 5, the positions sent are B 0, C 1 and A 2.
            List<Player> ranked = RankByPrestige(GetPlayersInTurnOrder());
            for (int position = 0; position < ranked.Count; ++position)
            {
                NetworkGameEvent<NetworkGameEvents.SetPlayerPrestigePosition, PlayerId, int>.SendAsAuthority(ranked[position].Info.Id, position);
            }
        }

        private void OnSetPlayerPrestigePosition(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, int position)
        {
            List<PlayerId> ranking = Game.Instance.PlayerPrestigeRanking;
            // Removing the id first means a repeated id is moved rather than duplicated. Min
            // clamps an index past the end. For example, position 2 arriving while the list is
            // empty inserts at index 0. When the loop above sends the positions in order, the list
            // ends up sorted leader first.
            ranking.Remove(playerId);
            ranking.Insert(System.Math.Min(position, ranking.Count), playerId);

            // Position 0 announces a new leader, and that includes the very first ranking at
            // setup.
            if (position == 0)
            {
                Game.Message.NewPrestigeLeader.Send(GetPlayer(playerId), LogTag.Player);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Stable: players with equal prestige keep their order.
        /// </summary>
        private static List<Player> RankByPrestige(IEnumerable<Player> players)
        {
            // Reads every player's hero, so every player must already have one.
            return players.OrderByDescending(p => p.Hero.CreatureStats.Prestige).ToList();
        }

        /// <summary>
        /// Prestige changes the same way on every machine, so each re-ranks on its own. A tie
        /// keeps the current order, so a leader is only passed, never matched.
        /// </summary>
        private void OnChangePrestige(CreatureStatsChange change)
        {
            List<PlayerId> ranking = Game.Instance.PlayerPrestigeRanking;
            // An empty ranking means the initial positions have not arrived yet. Changes to
            // creatures that are not heroes leave the ranking alone.
            if (ranking.Count == 0 || !(change.AffectedCreature is Hero))
                return;

            PlayerId oldLeader = ranking[0];
            // Sorting the current ranking, not _players, is what makes ties keep their present
            // order. For example, with A leading at 5: if B goes from 4 to 5, A stays first; if B
            // then goes to 6, B moves first and NewPrestigeLeader is sent.
            List<Player> ranked = RankByPrestige(ranking.Select(GetPlayer));

            // The list is refilled in place, so the ranking object held by Game.Instance remains
            // the same list.
            ranking.Clear();
            ranking.AddRange(ranked.Select(p => p.Info.Id));

            if (ranking[0] != oldLeader)
            {
                Game.Message.NewPrestigeLeader.Send(ranked[0], LogTag.Player);
            }
        }
        #endregion

        #region Player Events
        private void OnPlayerDrawCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, CardSource cardSource, CardDisplayState displayState)
        {
            // Draw events are forwarded and completed at once. The player's method receives no
            // transaction.
            GetPlayer(playerId).OnDrawCard(cardInstanceId, cardSource, displayState);
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnPlayerDrawTemporaryCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId, CardSource cardSource, CardDisplayState displayState)
        {
            GetPlayer(playerId).OnDrawTemporaryCard(cardAssetId, cardInstanceId, cardSource, displayState);
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Carries no player: it ends the card draw of the player whose turn it is.
        /// </summary>
        private void OnPlayerDrawCardsFromDecksComplete(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // When the current turn taker is not a player, nothing is drawn, but the event still
            // completes.
            Player player = Game.Instance.TurnManager.Current as Player;
            if (player != null)
            {
                player.OnDrawCardsFromDecksComplete();
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnPlayerForceChooseRumourComplete(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId)
        {
            GetPlayer(playerId).OnForceChooseRumourComplete();
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnPlayerPlayCardOnCreatureSuccess(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, InstanceId targetCreatureId, PrecalculatedEffectResult precalculatedResult)
        {
            Player player = GetPlayer(playerId);
            Card card = player.GetCardInHand(cardInstanceId);
            Creature target = Game.Instance.GetCreatureByInstanceId(targetCreatureId);

            // When the card is no longer in the hand or the target is missing, the event is logged
            // and completed here so it does not stay open. Otherwise the transaction goes to the
            // player's method, which is left to complete it.
            if (card == null || target == null)
            {
                Log.Error("PlayerManager.OnPlayerPlayCardOnCreatureSuccess - card {0} or target {1} not found", cardInstanceId, targetCreatureId);
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            player.OnPlayCardOnCreature(card, target, precalculatedResult, networkEventProcessedTransaction);
        }

        private void OnPlayerPlayCardOnTileSuccess(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos targetPos, PrecalculatedEffectResult precalculatedResult)
        {
            Player player = GetPlayer(playerId);
            Card card = player.GetCardInHand(cardInstanceId);
            Tile tile = Game.Instance.TileManager.GetTile(targetPos);

            // Same handling as the creature case, with the tile looked up by position.
            if (card == null || tile == null)
            {
                Log.Error("PlayerManager.OnPlayerPlayCardOnTileSuccess - card {0} or tile {1} not found", cardInstanceId, targetPos);
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            player.OnPlayCardOnTile(card, tile, precalculatedResult, networkEventProcessedTransaction);
        }

        private void OnPlayerPlayCardAsPerilSuccess(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos targetPos, InstanceId perilInstanceId)
        {
            Player player = GetPlayer(playerId);
            Card card = player.GetCardInHand(cardInstanceId);
            Tile tile = Game.Instance.TileManager.GetTile(targetPos);

            // Same handling again. The peril's instance id is passed straight on to the player.
            if (card == null || tile == null)
            {
                Log.Error("PlayerManager.OnPlayerPlayCardAsPerilSuccess - card {0} or tile {1} not found", cardInstanceId, targetPos);
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            player.OnPlayCardAsPeril(card, tile, perilInstanceId, networkEventProcessedTransaction);
        }

        #region Card play attempts
        /// <summary>
        /// A player's machine asks to play a card from the hand; the authority checks the play
        /// with PlaceCardValidator, as NPCManager does for the King, and sends the success, which
        /// every machine carries out, or the fail.
        /// </summary>
        private ValidationCode ValidateCardPlay(Player player, Card card, Pos targetPos)
        {
            // A card not in the hand, or a player with no hero, is rejected without asking the
            // validator.
            if (card == null || player.Hero == null)
            {
                return ValidationCode.NotValidCardTarget;
            }

            Dictionary<string, object> context = PlaceCardValidator.MakeContext(player, card);
            // A new validator is built for every check, with a context made from this player and
            // card.
            return new PlaceCardValidator.Builder().Build().Validate(targetPos, context);
        }

        private void OnPlayerAttemptPlayCardOnCreature(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, InstanceId targetCreatureId)
        {
            Player player = GetPlayer(playerId);
            Card card = player.GetCardInHand(cardInstanceId);
            Creature target = Game.Instance.GetCreatureByInstanceId(targetCreatureId);

            // Three checks must pass: the target creature exists, the validator accepts the
            // creature's current position, and the card can be played on that creature. The fail
            // event echoes the ids the request sent.
            if (target != null && ValidateCardPlay(player, card, target.MapPos) == ValidationCode.IsValid
                && ValidationDelegates.CanBePlayedOnCreature(PlaceCardValidator.MakeContext(player, card), target))
            {
                player.PlayCardOnCreatureAsAuthority(card, target);
            }
            else
            {
                NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnCreatureFail, PlayerId, InstanceId, InstanceId>.SendAsAuthority(playerId, cardInstanceId, targetCreatureId);
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnPlayerAttemptPlayCardOnTile(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos targetPos)
        {
            Player player = GetPlayer(playerId);
            Card card = player.GetCardInHand(cardInstanceId);
            ValidationCode code = ValidateCardPlay(player, card, targetPos);

            // When the code is not IsValid the && stops before card is read, so a card missing
            // from the hand reaches the fail branch. Peril cards are turned away here and must
            // come through the peril attempt instead.
            if (code == ValidationCode.IsValid && card.PlayOnTile && card.Action != CardAction.Peril)
            {
                player.PlayCardOnTileAsAuthority(card, Game.Instance.TileManager.GetTile(targetPos));
            }
            else
            {
                // The bool is true only when the validator rejected the play. It is false when the
                // position was valid but the card cannot go on a tile or is a peril.
                NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnTileFail, PlayerId, InstanceId, Pos, bool>.SendAsAuthority(playerId, cardInstanceId, targetPos, code != ValidationCode.IsValid);
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnPlayerAttemptPlayCardAsPeril(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos targetPos)
        {
            Player player = GetPlayer(playerId);
            Card card = player.GetCardInHand(cardInstanceId);

            // As with tiles, a failed validation stops the && before card.Action is read.
            if (ValidateCardPlay(player, card, targetPos) == ValidationCode.IsValid && card.Action == CardAction.Peril)
            {
                player.PlayCardAsPerilAsAuthority(card, Game.Instance.TileManager.GetTile(targetPos));
            }
            else
            {
                NetworkGameEvent<NetworkGameEvents.PlayerPlayCardAsPerilFail, PlayerId, InstanceId, Pos>.SendAsAuthority(playerId, cardInstanceId, targetPos);
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Items, treasures and followers are equipped on the player's own hero.
        /// </summary>
        private void OnPlayerAttemptEquipCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, int choice)
        {
            Player player = GetPlayer(playerId);
            Card card = player.GetCardInHand(cardInstanceId);

            // The play is validated at the hero's own position. The card must be an equippable
            // item or a follower, and it must be accepted on the hero.
            if (ValidateCardPlay(player, card, player.Hero.MapPos) == ValidationCode.IsValid && (card.IsEquippableItem || card.Type == CardType.Follower)
                && ValidationDelegates.CanBePlayedOnCreature(PlaceCardValidator.MakeContext(player, card), player.Hero))
            {
                // The success event carries the effect precalculated here on the hero, along with
                // the choice from the request.
                NetworkGameEvent<NetworkGameEvents.PlayerEquipCardSuccess, PlayerId, InstanceId, PrecalculatedEffectResult, int>.SendAsAuthority(playerId, cardInstanceId, player.Hero.PrecalculateCardEffectResult(card, false), choice);
            }
            else
            {
                NetworkGameEvent<NetworkGameEvents.PlayerEquipCardFail, PlayerId, InstanceId, int>.SendAsAuthority(playerId, cardInstanceId, choice);
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnPlayerEquipCardSuccess(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, PrecalculatedEffectResult precalculatedResult, int choice)
        {
            Player player = GetPlayer(playerId);
            Card card = player.GetCardInHand(cardInstanceId);
            // If the card has left the hand by the time the success arrives, nothing is equipped,
            // but the event still completes.
            if (card != null)
            {
                player.OnEquipCard(card);
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// A refused play leaves the card in the hand.
        /// </summary>
        private void OnPlayCardFail(SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId)
        {
            // Only traced. Nothing else changes.
            Log.Trace(LogTag.Player, "PlayerManager - {0} may not play card {1} there", playerId, cardInstanceId);
            networkEventProcessedTransaction.AcceptAndComplete();
        }
        #endregion

        private void OnPlayerBurnCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId)
        {
            Player player = GetPlayer(playerId);
            Card card = player.GetCardInHand(cardInstanceId);
            // A burn goes ahead only while the card is still in the hand and the hero has a dice
            // roll in progress. Otherwise the event is just completed.
            if (card == null || player.Hero.CurrentDiceRollConfig == null)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            player.OnBurnCard(card, networkEventProcessedTransaction);
        }

        /// <summary>
        /// Sent by PerilChallenge.Resolve as: player, peril card, the peril owner's creature, the
        /// tile encounter and the number of failed slots.
        /// </summary>
        private void OnPlayerTakePerilEffect(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, InstanceId perilOwnerCreatureId, InstanceId tileEncounterInstanceId, int failAmount, PrecalculatedEffectResult precalculatedResult)
        {
            Player player = GetPlayer(playerId);
            // The card is looked up through the deck manager, not this player's hand. A missing
            // peril owner is passed on as a null turn taker.
            Card card = Game.Instance.DeckManager.GetCardByInstanceId(cardInstanceId);
            Creature perilOwner = Game.Instance.GetCreatureByInstanceId(perilOwnerCreatureId);

            player.OnTakePerilEffect(card, perilOwner != null ? perilOwner.GetTurnTaker() : null, failAmount, precalculatedResult, networkEventProcessedTransaction);
        }

        private void OnPlayerStealCardFromPlayer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId stealingPlayerId, InstanceId cardInstanceId, PlayerId cardHolderId)
        {
            Player cardHolder = GetPlayer(cardHolderId);
            // The card must still be in the holder's hand when the event arrives. Otherwise
            // nothing moves.
            Card card = cardHolder.GetCardInHand(cardInstanceId);
            if (card != null)
            {
                GetPlayer(stealingPlayerId).OnStealCard(card, cardHolder);
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnAIPlayerRollDiceEarly(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId)
        {
            Player player = GetPlayer(playerId);
            // An early roll only happens while the hero has a roll in progress.
            if (player.Hero.CurrentDiceRollConfig != null)
            {
                player.Hero.RollDiceEarly();
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }
        #endregion

        #region Leaving Players
        public void HandlePlayerLeft(Player player)
        {
            // Only raises the local message with the leaver's name and id. The swap to an AI
            // happens when the ConvertPlayerToAI network event arrives.
            Message.HumanPlayerLeft.Send(player.Info.Name, player.Info.Id, LogTag.Network);
        }

        /// <summary>
        /// Puts an AI player with the same id, hero, hand and record in the leaving human's place.
        /// If the human held the authority, it passes to the master client. An AI taking over a
        /// turn in progress goes on acting.
        /// </summary>
        private void OnConvertPlayerToAI(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId)
        {
            Player humanPlayer = GetPlayer(playerId);
            // An unknown id, or a player that is already an AI, is skipped, so a repeated convert
            // event for the same id does nothing.
            if (humanPlayer == null || humanPlayer is AIPlayer)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            var config = new PlayerConfig
            {
                Name = humanPlayer.Info.Name,
                PlayerId = humanPlayer.Info.Id,
                PhotonPlayerId = humanPlayer.Info.PhotonPlayerId
            };
            // The AI copies the human's name, id and Photon id, so lookups by id find it. Its AI
            // config is picked by the human's chosen hero.
            var aiPlayer = new AIPlayer(config, EngineDataManager.Instance.GetAIConfig(humanPlayer.PreGameConfig.ChosenHeroAssetId));
            aiPlayer.TakeOver(humanPlayer);

            // The human's registers are cleared so it stops reacting to messages. Writing the AI
            // into the same index keeps list order, which GetPlayersInTurnOrder uses to break
            // ties.
            humanPlayer.ClearMessageRegisters();
            _players[_players.IndexOf(humanPlayer)] = aiPlayer;

            Game.Instance.TurnManager.RemoveTurnTaker(humanPlayer, false);
            // The AI takes the human's place in the turn manager. Its own message registers are
            // set up only after that.
            Game.Instance.TurnManager.AddTurnTaker(aiPlayer);

            aiPlayer.InitGameplayMessageRegisters();

            // When the leaver held the authority, it moves to the master client. IsAuthority is
            // checked below, after this reassignment.
            if (Game.Instance.AuthorityPlayerId == playerId)
            {
                Game.Instance.AuthorityPlayerId = Game.Instance.MasterClientPlayerId;
            }

            Message.ConvertPlayerToAI.Send(playerId, LogTag.Network);

            // The queued action runs when this transaction completes. It asks the AI, already on
            // its turn, to take its next action.
            if (Game.Instance.IsAuthority && aiPlayer.TurnState == TurnState.OnTurn)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() => NetworkGameEvents.PrepareToTakeAction.SendAsAuthority());
            }
            // The turn was activated here while the leaver's client held the authority, and it never
            // started it: the new authority does, for the AI.
            else if (Game.Instance.IsAuthority && aiPlayer.TurnState == TurnState.PreparingTurn && Game.Instance.TurnManager.Current == aiPlayer)
            {
                networkEventProcessedTransaction.InsertCompleteAction(Game.Instance.TurnManager.StartActivatedTurnAsAuthority);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }
        #endregion

        #region ISaveGameData
        public void OnSaveGamePreSerialize()
        {
            // Each player prepares its own data before the list is written.
            foreach (Player player in _players)
            {
                player.OnSaveGamePreSerialize();
            }
        }

        /// <summary>
        /// The turn manager does not save its turn takers, so the players rejoin it here in id
        /// order.
        /// </summary>
        public void OnSaveGameDeserialized()
        {
            // Players restore their own state first, then rejoin the turn manager in the same id
            // order used at setup.
            foreach (Player player in _players)
            {
                player.OnSaveGameDeserialized();
            }

            foreach (Player player in _players.OrderBy(p => p.Info.Id))
            {
                Game.Instance.TurnManager.AddTurnTaker(player);
            }
        }
        #endregion
    }
}
