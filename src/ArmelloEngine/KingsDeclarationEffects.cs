/*
 * Applies and later undoes the gameplay effect of the king's declaration that is in force.
 * EquipKingsDeclarationEffect stores the declaration, the authority's precalculated random result
 * and an outer completion transaction, then broadcasts PrepareToApplyEffect. On the authority,
 * finishing that preparation queues the instant-equip network event.
 * OnEquipKingsDeclarationEffectInstant runs the mapped apply delegate, broadcasts ApplyEffect for
 * visuals and subscribes event-driven handlers, and the outer transaction completes only once both
 * the effect half and the visual half have finished. Removal mirrors this through the unequip map
 * and deregistration, and a save stores only the declaration's asset id, re-subscribing handlers
 * on load.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
  /// <summary>
  /// With opt-in serialization only members marked JsonProperty are written, here just the
  /// declaration asset id; the maps are rebuilt by the constructor and the register, precalculated
  /// result and transactions start empty after a load.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn)]
  public class KingsDeclarationEffects : ISaveGameData
  {
    /// <summary>
    /// Signature for one-shot effects; the transaction is handed over so an effect that starts
    /// asynchronous work, such as the King playing cards, can accept it and hold back the effect
    /// half of the equip.
    /// </summary>
    private delegate void ApplyEffectDelegate(KingsDeclarationInfo kingsDec, SimpleTransaction transaction);
    /// <summary>
    /// Undo handlers get no transaction, so their work counts as finished as soon as they return.
    /// </summary>
    private delegate void RemoveEffectDelegate(KingsDeclarationInfo kingsDec);

    /// <summary>
    /// Members carry implicit sequential values, so inserting one renumbers all later members. An
    /// effect acts through the apply map, the unequip map, the message switches, or a combination
    /// of these; a value matched by none of them, such as None, only sends the equip and remove
    /// messages.
    /// </summary>
    public enum Effect
    {
      None,
      
      MagicOnSettlementCapture,
      PrestigeOnSettlementCapture,
      Tax2Gold,
      TributeOfSpirit,
      NoBattle,

      Night3Banes,
      ForRoyalEyesOnly,
      Tax1Item,
      RewardWeakest,
      SinisterRituals,

      Healthcare,
      Gain1Rot,
      Lose1Follower,
      KingsMercy,
      DishonouredDefender,
      LoseAllCards,
      Spawn4Banes,
      RotInspection,
      FugitivesUnleashed,
      MartialLaw,
      PerilsOnTileType,
      CivilUnrest,
      PalaceLockdown,
      WarMarch,
      FogOfWar,
      RoyalInquisition,
      SupremeCourt,
      TreasuryVisit,
      DesperateDefence,
      Desertion,
      LifeSupport,
      DarkArmy,
      PlayCardToAllPerils,
      TotalFamine,
      PerilsAnywhere,
      RoyalChallenge,
      NightManeuvers,
      TheTollBellsSing,
      UNUSED,
      PawsOfFate,
      KingsBounties,
      DarkestNight,
      TerrorAwakened,
      RottenChoir,
    }

    /// <summary>
    /// Bit flags so the two inner equip transactions can finish in either order; All is set only
    /// when both bits are present.
    /// </summary>
    [Flags]
    private enum EquipTransactionType
    {
      None = 0,
      Visualization = 1 << 0,
      Effect = 1 << 1,
      All = Visualization | Effect
    }

    /// <summary>
    /// Each message carries the declaration and a transaction that listeners may accept to delay
    /// the step that waits on it.
    /// </summary>
    public class Message
    {
      public class PrepareToApplyEffect : IMessage<PrepareToApplyEffect, KingsDeclarationInfo, SimpleTransaction>  {}
      public class ApplyEffect : IMessage<ApplyEffect, KingsDeclarationInfo, SimpleTransaction> {}
      public class RemoveEffect : IMessage<RemoveEffect, KingsDeclarationInfo, SimpleTransaction> {}
    }

    /// <summary>
    /// Method groups here bind to this instance, so the delegates act on this object's
    /// precalculated result and current declaration. Several keys map to methods with different
    /// names, for example PerilsOnTileType to TemporaryPerilsOnTileType.
    /// </summary>
    public KingsDeclarationEffects()
    {
      _effectMap = new Dictionary<Effect, ApplyEffectDelegate>
      {
        { Effect.Tax2Gold, Tax2Gold },
        { Effect.TributeOfSpirit, TributeOfSpirit },
        { Effect.Night3Banes, Night3Banes },
        { Effect.Tax1Item, Tax1Item },
        { Effect.RewardWeakest, RewardWeakest },
        { Effect.SinisterRituals, SinisterRituals },
        { Effect.Healthcare, Healthcare },
        { Effect.Gain1Rot, Gain1Rot },
        { Effect.Lose1Follower, Lose1Follower },
        { Effect.KingsMercy, KingsMercy },
        { Effect.DishonouredDefender, DishonouredDefender },
        { Effect.LoseAllCards, LoseAllCards },
        { Effect.Spawn4Banes, Spawn4Banes },
        { Effect.RotInspection, RotInspection },
        { Effect.FugitivesUnleashed, FugitivesUnleashed },
        { Effect.MartialLaw, MartialLaw },
        { Effect.PerilsOnTileType, TemporaryPerilsOnTileType },
        { Effect.CivilUnrest, CivilUnrest },
        { Effect.PalaceLockdown, PalaceLockdown },
        { Effect.WarMarch, WarMarch },
        { Effect.FogOfWar, FogOfWar },
        { Effect.RoyalInquisition, RoyalInquisition },
        { Effect.SupremeCourt, SupremeCourt },
        { Effect.TreasuryVisit, TreasuryVisit },
        { Effect.DesperateDefence, DesperateDefence },
        { Effect.Desertion, Desertion },
        { Effect.LifeSupport, LifeSupport },
        { Effect.DarkArmy, DarkArmy },
        { Effect.PlayCardToAllPerils, PlayCardToAllPerils },
        { Effect.TotalFamine, TotalFamine },
        { Effect.PerilsAnywhere, TemporaryKingPerilsAnywhere },
        { Effect.RoyalChallenge, RoyalChallengeBegin },
        { Effect.NightManeuvers, NightManeuversBeginAsAuthority },
        { Effect.TheTollBellsSing, TheTollBellsSing },
        { Effect.ForRoyalEyesOnly, ForRoyalEyesOnlyBegin },
        { Effect.PawsOfFate, PawsOfFate },
        { Effect.KingsBounties, KingsBounties },
        { Effect.TerrorAwakened, TerrorAwakened },
        { Effect.RottenChoir, RottenChoir }
      };

      // Only effects that leave lasting state (bane count, challenge bounties, night manoeuvres,
      // forbidden tile types) need an undo entry; every other effect is one-shot and has nothing
      // to revert.
      _effectUnequipMap = new Dictionary<Effect, RemoveEffectDelegate>
      {
        { Effect.Night3Banes, EndNight3Banes },
        { Effect.RoyalChallenge, RoyalChallengeEnd },
        { Effect.NightManeuvers, NightManeuversEndAsAuthority },
        { Effect.ForRoyalEyesOnly, ForRoyalEyesOnlyEnd },
      };
    }

    /// <summary>
    /// Handles effects that react to later game events instead of acting once. Subscribing through
    /// _messageRegister lets Reset drop every subscription at once.
    /// </summary>
    private void RegisterMessages(Effect effect)
    {
      switch (effect)
      {
        case Effect.PrestigeOnSettlementCapture:
          _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(PrestigeOnSettlementCapture);
          break;
        case Effect.MagicOnSettlementCapture:
          _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(MagicOnSettlementCapture);
          break;
        case Effect.NoBattle:
          _messageRegister.Add<Combat.Message.Start, CombatType>(NoBattle);
          break;
        case Effect.DarkestNight:
          _messageRegister.Add<TurnManager.Message.NightPhaseStart>(DarkestNightStealthExistingCreatures);
          _messageRegister.Add<CreatureManager.Message.AddNPC, NPC>(DarkestNightStealthNewBane);
          break;
      }
    }

    /// <summary>
    /// Must remove exactly the handlers RegisterMessages added for the same effect, otherwise a
    /// stale handler keeps firing after the declaration ends.
    /// </summary>
    private void DeregisterMessages(Effect effect)
    {
      switch (effect)
      {
        case Effect.PrestigeOnSettlementCapture:
          _messageRegister.Remove<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(PrestigeOnSettlementCapture);
          break;
        case Effect.MagicOnSettlementCapture:
          _messageRegister.Remove<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(MagicOnSettlementCapture);
          break;
        case Effect.NoBattle:
          _messageRegister.Remove<Combat.Message.Start, CombatType>(NoBattle);
          break;
        case Effect.DarkestNight:
          _messageRegister.Remove<TurnManager.Message.NightPhaseStart>(DarkestNightStealthExistingCreatures);
          _messageRegister.Remove<CreatureManager.Message.AddNPC, NPC>(DarkestNightStealthNewBane);
          break;
      }
    }

    /// <summary>
    /// Clears every subscription but leaves _currentKingsDec set, so RemoveLastEffect can still
    /// target it afterwards.
    /// </summary>
    public void Reset()
    {
      _messageRegister.Clear();
    }

    /// <summary>
    /// The outer transaction is accepted here and completed later by OnEquipTransactionComplete.
    /// The precalculated result is stored before anything runs because the apply delegates read it
    /// from the field instead of taking it as a parameter.
    /// </summary>
    public void EquipKingsDeclarationEffect(KingsDeclarationInfo kingsDec, PrecalculatedEffectResult precalculatedResult, SimpleTransaction applyEffectCompleteTransaction, SimpleTransaction prepareToApplyEffectTransaction)
    {
      _currentKingsDec = kingsDec;
      _equipTransaction = applyEffectCompleteTransaction;
      _equipTransaction.Accept();

      _currentPrecalculatedResult = precalculatedResult;

      // Sending to self
      if (Game.Instance.IsAuthority) 
      {
        // The completion action is inserted before the message is sent, so the event still fires
        // if every listener finishes synchronously during Send. Non-authority clients never send
        // it.
        prepareToApplyEffectTransaction.InsertCompleteAction(() => NetworkGameEvent<NetworkGameEvents.EquipKingsDeclarationEffectInstant>.SendAsAuthority());
      }

      Message.PrepareToApplyEffect.Send(kingsDec, prepareToApplyEffectTransaction, LogTag.Gameplay);
    }

    public void OnEquipKingsDeclarationEffectInstant()
    {
      // Both inner transactions start unaccepted; a listener or delegate that accepts one delays
      // its completion callback until it calls Complete.
      SimpleTransaction visualizeTransaction = SimpleTransaction.Create(() => OnEquipTransactionComplete(EquipTransactionType.Visualization));
      SimpleTransaction effectTransaction = SimpleTransaction.Create(() => OnEquipTransactionComplete(EquipTransactionType.Effect));

      // Cleared before anything can complete, so flags from a previous equip cannot make All
      // appear early.
      _equipTransactionsComplete = EquipTransactionType.None;

      Message.ApplyEffect.Send(_currentKingsDec, visualizeTransaction, LogTag.Gameplay);

      // Effects with no entry apply nothing immediately; they work only through messages or
      // handlers.
      if (_effectMap.ContainsKey(_currentKingsDec.Effect))
        _effectMap[_currentKingsDec.Effect](_currentKingsDec, effectTransaction);

      // Event-driven effects are subscribed only after the one-shot part has run.
      RegisterMessages(_currentKingsDec.Effect);
      
      // When nobody accepted a transaction its callback would never fire, so it is completed here.
      // With no asynchronous work the effect half completes first and the visual half second,
      // setting All and completing the outer transaction before this method returns.
      if (!effectTransaction.Accepted)
        effectTransaction.AcceptAndComplete();

      if (!visualizeTransaction.Accepted)
        visualizeTransaction.AcceptAndComplete();
    }

    /// <summary>
    /// Example: the effect half finishes first, giving flags 2; the visual half later makes 3,
    /// which equals All, so the outer transaction completes and is dropped. A repeated call for the
    /// same half leaves the flags unchanged.
    /// </summary>
    private void OnEquipTransactionComplete(EquipTransactionType transactionType)
    {
      _equipTransactionsComplete |= transactionType;

      if (_equipTransactionsComplete == EquipTransactionType.All)
      {
        _equipTransaction.Complete();
        _equipTransaction = null;
      }
    }

    /// <summary>
    /// Removal waits only on the visual transaction; the undo delegate and deregistration take no
    /// transaction and count as done once they return.
    /// </summary>
    public void RemoveKingsDeclarationEffect(KingsDeclarationInfo kingsDec, SimpleTransaction removeCompleteTransaction)
    {
      _removeTransaction = removeCompleteTransaction;
      _removeTransaction.Accept();

      SimpleTransaction visualizeTransaction = SimpleTransaction.Create(() =>
      {
        _removeTransaction.Complete();
        _removeTransaction = null;
      });

      Message.RemoveEffect.Send(kingsDec, visualizeTransaction, LogTag.None);

      if (_effectUnequipMap.ContainsKey(kingsDec.Effect))
        _effectUnequipMap[kingsDec.Effect](kingsDec);

      DeregisterMessages(kingsDec.Effect);

      // Completes at once when no RemoveEffect listener accepted, so the caller's transaction is
      // not left waiting.
      if (!visualizeTransaction.Accepted)
        visualizeTransaction.AcceptAndComplete();
    }

    /// <summary>
    /// With no current declaration there is nothing to undo, yet the caller's transaction is still
    /// completed so whatever waits on it continues.
    /// </summary>
    public void RemoveLastEffect(SimpleTransaction removeCompleteTransaction)
    {
      if (_currentKingsDec != null)
        RemoveKingsDeclarationEffect(_currentKingsDec, removeCompleteTransaction);
      else
        removeCompleteTransaction.AcceptAndComplete();
    }

    /// <summary>
    /// Builds a <see cref="PrecalculatedEffectResult"/> so that the random results can be sent to the other clients.
    /// </summary>
    public PrecalculatedEffectResult PrecalculateKingsDecResult(KingsDeclarationInfo decInfo)
    {
      // Each case fills a different field of the result: positions for Spawn4Banes, card instance
      // ids for Lose1Follower and Tax1Item, and player ids for RewardWeakest, which those effects
      // later read from _currentPrecalculatedResult.
      switch (decInfo.Effect)
      {
        case Effect.Spawn4Banes:
          return new PrecalculatedEffectResult(GetPalaceBaneSpawnPositions());

        case Effect.Lose1Follower:
          return new PrecalculatedEffectResult(GetRandomFollowerFromEachPlayer());

        case Effect.Tax1Item:
          return new PrecalculatedEffectResult(GetRandomItemFromEachPlayer());

        case Effect.RewardWeakest:
          return new PrecalculatedEffectResult(GetWeakestPlayer());

        // Otherwise, it's a no-op
        default:
        return new PrecalculatedEffectResult();
      }
    }

    /// <summary>
    /// Occupied palace tiles are skipped, so the list can be shorter than the number of palace
    /// tiles or empty, and Spawn4Banes then spawns that many banes.
    /// </summary>
    private List<Pos> GetPalaceBaneSpawnPositions()
    {
      List<Pos> mapPositions = new List<Pos>();
      foreach (Tile palaceTile in Game.Instance.TileManager.GetPalaceTiles(false))
      {
        if (!palaceTile.IsOccupied())
          mapPositions.Add(palaceTile.MapPos);
      }

      return mapPositions;
    }

    /// <summary>
    /// At most one follower per player, drawn with the gameplay random source; players with no
    /// follower add nothing, so the list can be shorter than the player count.
    /// </summary>
    private List<InstanceId> GetRandomFollowerFromEachPlayer()
    {
      var cards = new List<InstanceId>();
  		foreach (Player player in Game.Instance.Players)
	    {
	      List<Card> equippedFollowers = player.Hero.EquippedFollowers;
	      if (equippedFollowers.Count > 0)
	        cards.Add(equippedFollowers.Random(Game.Instance.GameplayRandom).InstanceId);
	    }
      return cards;
    }

    /// <summary>
    /// Only Item or Treasure cards are ever chosen, and a Treasure only when the player holds no
    /// Item. Example: a player with no Items and two Treasures has one of the two Treasures picked.
    /// </summary>
    private List<InstanceId> GetRandomItemFromEachPlayer()
    {
      var cards = new List<InstanceId>();
      foreach (Player player in Game.Instance.Players)
      {
        List<Card> equippedCards = player.Hero.EquippedItems;
        List<Card> equippedItems = new List<Card>();

        // Prefer Items over Treasures
        foreach (Card card in equippedCards)
        {
          if (card.Type == CardType.Item)
            equippedItems.Add(card);
        }

        if (equippedItems.Count == 0)
        {
          foreach (Card card in equippedCards)
          {
            if (card.Type == CardType.Treasure)
              equippedItems.Add(card);
          }
        }
        

        if (equippedItems.Count > 0)
          cards.Add(equippedItems.Random(Game.Instance.GameplayRandom).InstanceId);
      }
      return cards;
    }
    
    /// <summary>
    /// Collects every player tied on the lowest prestige and picks one at random. Example:
    /// prestiges 3, 1, 1 give A first (minimum 3), then B clears the list and sets the minimum to
    /// 1, then C ties and is added, so the pick is between B and C.
    /// </summary>
    private List<PlayerId> GetWeakestPlayer()
    {      
      var playersWithLeastPrestige = new List<Player>();
      int minPrestige = int.MaxValue;
      foreach (Player player in Game.Instance.Players)
      {
        int prestige = player.Hero.CreatureStats.Prestige;
        if (prestige < minPrestige)
        {
          playersWithLeastPrestige.Clear();
          minPrestige = prestige;
        }

        if (prestige <= minPrestige)
          playersWithLeastPrestige.Add(player);
      }

      Player weakestPlayerTarget = playersWithLeastPrestige.Random(Game.Instance.GameplayRandom);
      return new List<PlayerId>() { weakestPlayerTarget.Info.Id };
    }

    /// <summary>
    /// Tile, source and transaction are unused; only a settlement whose new owner is a hero grants
    /// the point.
    /// </summary>
    private void MagicOnSettlementCapture(
      Tile tile,
      SettlementStateData stateData,
      SettlementOwnerChangeSource source,
      SimpleTransaction onComplete)
    {
      if (stateData.Owner is Hero hero)
        ChangeStatFromKingsDec(hero.CreatureStats, CreatureStatsType.Magic, 1);
    }
    
    private void PrestigeOnSettlementCapture(
      Tile tile,
      SettlementStateData stateData,
      SettlementOwnerChangeSource source,
      SimpleTransaction onComplete)
    {
      if (stateData.Owner is Hero hero)
        ChangeStatFromKingsDec(hero.CreatureStats, CreatureStatsType.Prestige, 1);
    }
    
    /// <summary>
    /// Players are charged in reverse prestige order. Holding at least 2 gold costs 2 gold;
    /// otherwise the gold is kept and 1 prestige is lost. Example: 1 gold means keeping it and
    /// losing 1 prestige.
    /// </summary>
    private void Tax2Gold(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.GetPlayersInReversePrestigeOrder())
      {
        if (player.Hero.CreatureStats.Gold >= 2)
          ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Gold, -2);
        else
          ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Prestige, -1);
      }
    }

    /// <summary>
    /// Same rule as Tax2Gold, but paid with magic.
    /// </summary>
    private void TributeOfSpirit(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.GetPlayersInReversePrestigeOrder())
      {
        if (player.Hero.CreatureStats.Magic >= 2)
          ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Magic, -2);
        else
          ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Prestige, -1);
      }
    }

    /// <summary>
    /// Needs at least 4 gold to pay; anyone short receives the declaration's status effect and
    /// keeps their gold.
    /// </summary>
    private void Healthcare(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.Players)
      {
        if (player.Hero.CreatureStats.Gold >= 4)
          ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Gold, -4);
        else
          player.Hero.AddStatusEffect(kingsDec.StatusEffectConfig);
      }
    }

    private void Gain1Rot(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.Players)
        ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Rot, 1);
    }

    /// <summary>
    /// Runs at every combat start while subscribed; the combat type is ignored and only
    /// hero-against-hero combat costs the attacking hero 3 prestige. The combat itself still
    /// happens.
    /// </summary>
    private void NoBattle(CombatType combatType)
    {
      if (Game.Instance.Combat.GetAttacker() is Hero attacker && Game.Instance.Combat.GetDefender() is Hero)
      {
        ChangeStatFromKingsDec(attacker.CreatureStats, CreatureStatsType.Prestige, -3);
      }
    }

    /// <summary>
    /// The increment here and the decrement in EndNight3Banes must stay equal so BanesPerNight
    /// returns to its earlier value when the declaration ends.
    /// </summary>
    private void Night3Banes(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Game.Instance.NPCManager.BanesPerNight += 2;
    }

    private void EndNight3Banes(KingsDeclarationInfo kingsDec)
    {
      Game.Instance.NPCManager.BanesPerNight -= 2;
    }

    /// <summary>
    /// Affects only banes alive at this moment; banes spawned later are untouched.
    /// </summary>
    private void SinisterRituals(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Bane bane in Game.Instance.Banes)
      {
        ChangeStatFromKingsDec(bane.CreatureStats, CreatureStatsType.Fight, 2);
        ChangeStatFromKingsDec(bane.CreatureStats, CreatureStatsType.Body, 2);
      }
    }

    /// <summary>
    /// Every client checks for the precalculated id, but only the authority draws the card, and
    /// only the first id is used.
    /// </summary>
    private void RewardWeakest(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      List<PlayerId> playerIds = _currentPrecalculatedResult.PlayerIds;
      if (playerIds == null || playerIds.Count == 0)
      {
        Log.Trace(LogTag.KingsDec, "Attempted to reward weakest player, but no data was provided by the Authority.");
        return;
      }

      if (Game.Instance.IsAuthority)
      {
        Player weakestPlayer = Game.Instance.GetPlayer(playerIds[0]);
        weakestPlayer.DrawNextCardFromDeckAsAuthority(CardType.Treasure);
      }
    }

    /// <summary>
    /// For each player, in reverse prestige order, the precalculated ids are searched for one that
    /// is among that player's equipped items. A found card is discarded; otherwise, including when
    /// the player had nothing eligible at precalculation, the player loses 2 prestige.
    /// </summary>
    private void Tax1Item(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.GetPlayersInReversePrestigeOrder())
      {
        Card card = null;
        if (_currentPrecalculatedResult.CardInstanceIds != null)
        {
          foreach (InstanceId cardId in _currentPrecalculatedResult.CardInstanceIds)
          {
            foreach (Card equippedCard in player.Hero.EquippedItems)
            {
              if (equippedCard.InstanceId == cardId)
              {
                card = equippedCard;
                break;
              }
            }
            
            if (card != null)
              break;
          }
        }

        if (card != null)
          player.Hero.UnequipCard(card, UnequippedCardDestination.Discarded);
        else
          ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Prestige, -2);
      }
    }

    /// <summary>
    /// Each precalculated id is matched to the first player who has it equipped, and that search
    /// stops there. Players without followers lose nothing.
    /// </summary>
    private void Lose1Follower(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      if (_currentPrecalculatedResult.CardInstanceIds == null || _currentPrecalculatedResult.CardInstanceIds.Count == 0)
      {
        Log.Trace(LogTag.KingsDec, "Attempted to remove followers from all players, but no random data provided by the authority.");
        return;
      }

      foreach (InstanceId card in _currentPrecalculatedResult.CardInstanceIds)
      {
        foreach (Player player in Game.Instance.Players)
        {
          Card followerToUnequip = null;
          foreach (Card follower in player.Hero.EquippedFollowers)
          {
            if (follower.InstanceId == card)
            {
              followerToUnequip = follower;
              break;
            }
          }

          if (followerToUnequip != null)
          {
            player.Hero.UnequipCard(followerToUnequip, UnequippedCardDestination.Discarded);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The prestige leader loses 3 prestige, and every King's Guard gains 2 body and 2 fight.
    /// </summary>
    private void DishonouredDefender(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      ChangeStatFromKingsDec(Game.Instance.PrestigeLeader.Hero.CreatureStats, CreatureStatsType.Prestige, -3);
      
      foreach (KingsGuard kingsGuard in Game.Instance.KingsGuards)
      {
        ChangeStatFromKingsDec(kingsGuard.CreatureStats, CreatureStatsType.Body, 2);
        ChangeStatFromKingsDec(kingsGuard.CreatureStats, CreatureStatsType.Fight, 2);
      }
    }

    /// <summary>
    /// Any card still in hand after discarding is only logged and is left in place.
    /// </summary>
    private void LoseAllCards(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.Players)
      {
        player.DiscardAllCards();

        if (player.Cards.Count != 0)
          Log.Warn("Player {0} has {1} card left in hand after KingsDec", player.Info.Name, player.Cards.Count);
      }
    }

    /// <summary>
    /// The authority sends one spawn event per precalculated free position, so the number spawned
    /// equals the length of that list; other clients only receive the events.
    /// </summary>
    private void Spawn4Banes(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      if (Game.Instance.IsAuthority)
      {
        foreach (Pos banePos in _currentPrecalculatedResult.MapPositions)
          NetworkGameEvent<NetworkGameEvents.SpawnBane, InstanceId, Pos, bool, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), banePos, true, InstanceId.Invalid);
      }
    }

    /// <summary>
    /// Any rot above zero costs exactly 1 prestige, however much rot the player has.
    /// </summary>
    private void RotInspection(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.GetPlayersInReversePrestigeOrder())
      {
        if (player.Hero.CreatureStats.Rot > 0)
          ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Prestige, -1);
      }
    }

    /// <summary>
    /// The effect transaction is handed to the King's card play, so if that call accepts it the
    /// equip waits for the cards to finish.
    /// </summary>
    private void FugitivesUnleashed(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      if (Game.Instance.IsAuthority)
      {
        List<CardType> cardTypes = new List<CardType>() { CardType.Trickery };
        Game.Instance.King.PlayCardsFromDecks(cardTypes, 4, transaction, false);
      }
    }

    /// <summary>
    /// Only King's Guards on the world patrol begin martial law; palace guards are left alone.
    /// </summary>
    private void MartialLaw(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      if (Game.Instance.IsAuthority)
      {
        foreach (KingsGuard kingsGuard in Game.Instance.KingsGuards)
        {
          if (kingsGuard.PatrolType == PatrolType.World)
            kingsGuard.BeginMartialLawAsAuthority();
        }
      }
    }

    private void TemporaryPerilsOnTileType(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      // At least one peril card id is expected; the assert only reports a violation and does not
      // stop the method.
      Log.Assert(kingsDec.CardIds.Length > 0);

      if (Game.Instance.IsAuthority)
      {
        TileTypeFlags tileType = kingsDec.TemporaryPerilTargetTileType;
        List<GameDatabaseAssetId> perilCardsToPlay = new List<GameDatabaseAssetId>(kingsDec.CardIds);

        // The count passed is the number of tiles of that type, so one peril card can be placed on
        // each matching tile that has no peril yet.
        Game.Instance.King.PlaySpecificCards(perilCardsToPlay, TileManager.TileCountMatchingTileFlags(tileType), transaction, false, tileTypeFlags: tileType);
      }
    }

    /// <summary>
    /// Every player except the prestige leader gains 1 prestige first, then the leader loses 3.
    /// Example: a leader at 10 and others at 5 end at 7 and 6.
    /// </summary>
    private void KingsMercy(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Player prestigeLeader = Game.Instance.PrestigeLeader;
      foreach (Player player in Game.Instance.GetPlayersInPrestigeOrder())
      {
        if (player != prestigeLeader)
          ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Prestige, 1);
      }

      ChangeStatFromKingsDec(prestigeLeader.Hero.CreatureStats, CreatureStatsType.Prestige, -3);
    }

    /// <summary>
    /// Settlements already terrorised are skipped; each terrorising uses a fresh transaction that
    /// the equip does not wait on.
    /// </summary>
    private void CivilUnrest(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      List<Tile> settlements = Game.Instance.TileManager.TilesByType[TileType.Settlement];
      foreach (Tile settlement in settlements)
      {
        if (!settlement.IsSettlementTerrorised())
          settlement.TerroriseSettlement(Game.Instance.King, SettlementOwnerChangeSource.KingsDec, SimpleTransaction.Create());
      }
    }

    /// <summary>
    /// A bounty is placed on the prestige leader's hero, and every King's Guard is recalled to the
    /// palace.
    /// </summary>
    private void PalaceLockdown(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Game.Instance.King.RequestApplyBounty(Game.Instance.PrestigeLeader.Hero, false);

      foreach (KingsGuard kg in Game.Instance.KingsGuards)
        kg.RecallToPalace();
    }

    /// <summary>
    /// A bounty is placed on every player's hero.
    /// </summary>
    private void WarMarch(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.Players)
        Game.Instance.King.RequestApplyBounty(player.Hero, false);
    }

    /// <summary>
    /// Every hero gets the declaration's own status effect.
    /// </summary>
    private void FogOfWar(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.Players)
      {
        player.Hero.AddStatusEffect(kingsDec.StatusEffectConfig);
      }
    }

    /// <summary>
    /// Corruption takes precedence: a corrupted hero loses 3 health even if also infected, an
    /// infected-only hero loses 1, and others lose nothing.
    /// </summary>
    private void RoyalInquisition(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.Players)
      {
        if (player.Hero.Corrupted.IsActive)
          RemoveBody(player.Hero.CreatureStats, 3);
        else if (player.Hero.Infected.IsActive)
          RemoveBody(player.Hero.CreatureStats, 1);
      }
    }

    /// <summary>
    /// Every player loses 3 prestige, applied in reverse prestige order.
    /// </summary>
    private void SupremeCourt(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.GetPlayersInReversePrestigeOrder())
        ChangeStatFromKingsDec(player.Hero.CreatureStats, CreatureStatsType.Prestige, -3);
    }

    /// <summary>
    /// Prestige is decided before the gold is taken. Example: 7 gold gives +1 prestige and then -7
    /// gold, leaving 0; 3 gold gives -1 prestige and then leaves 0 gold. Taking the gold first
    /// would make the 5-gold check always fail.
    /// </summary>
    private void TreasuryVisit(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      CreatureStats prestigeLeaderStats = Game.Instance.PrestigeLeader.Hero.CreatureStats;
      if (prestigeLeaderStats.Gold >= 5)
        ChangeStatFromKingsDec(prestigeLeaderStats, CreatureStatsType.Prestige, 1);
      else
        ChangeStatFromKingsDec(prestigeLeaderStats, CreatureStatsType.Prestige, -1);

      // Take all gold no matter what
      ChangeStatFromKingsDec(prestigeLeaderStats, CreatureStatsType.Gold, -prestigeLeaderStats.Gold);
    }

    private void DesperateDefence(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      // Note: This authoritative removes the peril/spawns the kings guard, all of which is synchronized.
      var allPalaceTiles = new List<Tile>(Game.Instance.TileManager.GetPalaceTiles(false));
      // The list is copied so IndexOf gives each tile a stable position for the patrol index.
      foreach (Tile palaceTile in allPalaceTiles)
      {
        var peril = palaceTile.Peril;
        if (peril != null && peril.Card.Type == CardType.PalacePeril)
        {
          // Peril removal runs on every client; only the spawn below is limited to the authority.
          palaceTile.RemovePeril();

          if (Game.Instance.IsAuthority)
          {
            // Cycle through all of the palace tiles so the sets of KG are different
            if (!palaceTile.IsOccupied())
            {
              int index = allPalaceTiles.IndexOf(palaceTile);
              // Example: with 4 palace tiles, the tile at index 3 gets patrol index (3 + 1) % 4 =
              // 0.
              int patrolIndex = (index + 1) % allPalaceTiles.Count;
              NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.SendAsAuthority(Game.Instance.GenerateInstanceId(), palaceTile.MapPos, PatrolType.Palace, patrolIndex, true);
            }
          }
        }
      }
    }

    /// <summary>
    /// The palace guard count is set to zero and every palace-patrol King's Guard is removed, on
    /// every client.
    /// </summary>
    private void Desertion(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Game.Instance.NPCManager.PalaceKingsGuardCount = 0;

      // Copy the creature list so we don't destroy our enumeration
      var creatures = new List<KingsGuard>(Game.Instance.KingsGuards);
      foreach (KingsGuard kingsGuard in creatures)
      {
        if (kingsGuard.PatrolType == PatrolType.Palace)
          Game.Instance.CreatureManager.ResetAndRemoveNPC(kingsGuard);
      }
    }

    /// <summary>
    /// Both the prestige leader's hero and the King gain 1 health.
    /// </summary>
    private void LifeSupport(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      ChangeStatFromKingsDec(Game.Instance.PrestigeLeader.Hero.CreatureStats, CreatureStatsType.Health, 1);
      ChangeStatFromKingsDec(Game.Instance.King.CreatureStats, CreatureStatsType.Health, 1);
    }

    /// <summary>
    /// Both guard counts are zeroed, and each King's Guard is removed on every client; the
    /// authority then spawns a bane at that guard's position.
    /// </summary>
    private void DarkArmy(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      NPCManager npcManager = Game.Instance.NPCManager;
      npcManager.WorldKingsGuardCount = 0;
      npcManager.PalaceKingsGuardCount = 0;

      // Copy the creature list so we don't destroy our enumeration
      var creatures = new List<KingsGuard>(Game.Instance.KingsGuards);
      foreach (KingsGuard kingsGuard in creatures)
      {
        // The position is read before removal so the replacement bane spawns where the guard
        // stood.
        Pos mapPos = kingsGuard.MapPos;
        Game.Instance.CreatureManager.ResetAndRemoveNPC(kingsGuard);

        if (Game.Instance.IsAuthority)
          NetworkGameEvent<NetworkGameEvents.SpawnBane, InstanceId, Pos, bool, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), mapPos, true, InstanceId.Invalid);
      }
    }

    /// <summary>
    /// Only the first card id is played, on every peril tile except palace tiles, and an invalid id
    /// plays nothing.
    /// </summary>
    private void PlayCardToAllPerils(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Log.Assert(kingsDec.CardIds.Length > 0);

      if (Game.Instance.IsAuthority)
      {
        GameDatabaseAssetId cardId = kingsDec.CardIds[0];
        if (cardId != GameDatabaseAssetId.Invalid)
        {
          foreach (Tile tile in Game.Instance.TileManager.AllPerilTiles)
          {
            if (tile.Category != TileCategory.Palace)
              NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardOnTile, GameDatabaseAssetId, InstanceId, Pos>.SendAsAuthority(cardId, Game.Instance.GenerateInstanceId(), tile.MapPos);
          }
        }
      }
    }

    /// <summary>
    /// Needs at least 2 gold; anyone with less loses 2 health through RemoveBody instead.
    /// </summary>
    private void TotalFamine(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      foreach (Player player in Game.Instance.Players)
      {
        CreatureStats playerStats = player.Hero.CreatureStats;
        if (playerStats.Gold >= 2)
          ChangeStatFromKingsDec(playerStats, CreatureStatsType.Gold, -2);
        else
          RemoveBody(playerStats, 2);
      }
    }

    /// <summary>
    /// Unlike TemporaryPerilsOnTileType, the count passed is a fixed 4 and no tile type filter is
    /// given.
    /// </summary>
    private void TemporaryKingPerilsAnywhere(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Log.Assert(kingsDec.CardIds.Length > 0);

      if (Game.Instance.IsAuthority)
      {
        List<GameDatabaseAssetId> perilCardsToPlay = new List<GameDatabaseAssetId>(kingsDec.CardIds);

        Game.Instance.King.PlaySpecificCards(perilCardsToPlay, 4, transaction, false);
      }
    }

    /// <summary>
    /// Begin places a challenge bounty on the prestige leader; RoyalChallengeEnd clears it when the
    /// declaration is removed.
    /// </summary>
    private void RoyalChallengeBegin(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Player prestigeLeader = Game.Instance.PrestigeLeader;
      Game.Instance.King.RequestApplyBounty(prestigeLeader.Hero, isChallenge: true);
    }

    /// <summary>
    /// Any hero still holding an active challenge bounty claims it with itself passed as both
    /// arguments.
    /// </summary>
    private void RoyalChallengeEnd(KingsDeclarationInfo kingsDec)
    {
      foreach (Player player in Game.Instance.Players)
      {
        if (player.Hero.Bounty.IsActive && player.Hero.Bounty.IsChallengeBounty)
          Game.Instance.King.RequestClaimBounty(player.Hero, player.Hero);
      }
    }

    /// <summary>
    /// Beginning and ending are both sent as authority network events so all clients change state
    /// together.
    /// </summary>
    private void NightManeuversBeginAsAuthority(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      if (Game.Instance.IsAuthority)
        NetworkGameEvent<NetworkGameEvents.BeginNightManeuvers>.SendAsAuthority();
    }

    private void NightManeuversEndAsAuthority(KingsDeclarationInfo kingsDec)
    {
      if (Game.Instance.IsAuthority)
        NetworkGameEvent<NetworkGameEvents.EndNightManeuvers>.SendAsAuthority();
    }

    /// <summary>
    /// The King's fight drops on every client; only the authority plays the declaration's cards to
    /// the palace, holding the effect transaction.
    /// </summary>
    private void TheTollBellsSing(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      ChangeStatFromKingsDec(Game.Instance.King.CreatureStats, CreatureStatsType.Fight, -2);
      
      if (Game.Instance.IsAuthority)
      {
        List<GameDatabaseAssetId> cardsToPlayToPalace = new List<GameDatabaseAssetId>(kingsDec.CardIds);
        Game.Instance.King.PlaySpecificCardsToPalace(cardsToPlayToPalace, transaction, false, false);
      }
    }

    /// <summary>
    /// ForRoyalEyesOnlyEnd must remove the same two tile types that are added here.
    /// </summary>
    private void ForRoyalEyesOnlyBegin(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Game.Instance.King.AddForbiddenTileTypes(new List<TileType>() { TileType.StoneCircle, TileType.Dungeon });
    }
    
    private void ForRoyalEyesOnlyEnd(KingsDeclarationInfo kingsDec)
    {
      Game.Instance.King.RemoveForbiddenTileTypes(new List<TileType>() { TileType.StoneCircle, TileType.Dungeon });
    }

    /// <summary>
    /// Delegates entirely to the King; no precalculated data is used.
    /// </summary>
    private void PawsOfFate(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Game.Instance.King.ShufflePlayerHands();
    }

    /// <summary>
    /// Both arguments are passed to the King's bounty logic as given.
    /// </summary>
    private void KingsBounties(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Game.Instance.King.ChangeBountyValue(1, 1);
    }

    /// <summary>
    /// Raising the stat config covers banes created later; the loop raises the banes that already
    /// exist.
    /// </summary>
    private void TerrorAwakened(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      // Normally this would not be safe, but since NPCManager does not subscribe to the config serializable and
      // the way it creates NPC instances, it should be no problem to change the values here.
      Game.Instance.NPCManager.BaneStatsConfig.Fight++;
      Game.Instance.NPCManager.BaneStatsConfig.RefillActionPoints++;
      foreach (Bane bane in Game.Instance.Banes)
      {
        ChangeStatFromKingsDec(bane.CreatureStats, CreatureStatsType.Fight, 1);
        ChangeStatFromKingsDec(bane.CreatureStats, CreatureStatsType.RefillActionPoints, 1);
      }
    }
    
    /// <summary>
    /// Body is lowered in the config for future banes and King's Guards, and by 1 on every existing
    /// guard, bane and hero; hero config is not changed.
    /// </summary>
    private void RottenChoir(KingsDeclarationInfo kingsDec, SimpleTransaction transaction)
    {
      Game.Instance.NPCManager.BaneStatsConfig.Body -= 1;
      Game.Instance.NPCManager.KingsGuardStatsConfig.Body -= 1;
      foreach (Creature creature in Game.Instance.Creatures)
      {
        if (creature is KingsGuard || creature is Bane || creature is Hero)
          ChangeStatFromKingsDec(creature.CreatureStats, CreatureStatsType.Body, -1);
      }
    }

    /// <summary>
    /// Runs at each night phase start while subscribed, and reads the status effect from the chosen
    /// declaration in KingsDecManager rather than from _currentKingsDec.
    /// </summary>
    private void DarkestNightStealthExistingCreatures()
    {
      foreach (Creature creature in Game.Instance.Creatures)
      {
        if (creature is KingsGuard || creature is Bane || creature is Hero)
          creature.AddStatusEffect(Game.Instance.KingsDecManager.ChosenDeclaration.StatusEffectConfig);
      }
    }

    /// <summary>
    /// Only banes added during the night phase get the status effect; banes added at other times
    /// are left as they are.
    /// </summary>
    private void DarkestNightStealthNewBane(NPC npc)
    {
      if (npc is Bane && Game.Instance.TurnManager.CurrentPhase == PhaseType.Night)
        npc.AddStatusEffect(Game.Instance.KingsDecManager.ChosenDeclaration.StatusEffectConfig);
    }
    
    /// <summary>
    /// Lowers the Health stat, not Body.
    /// </summary>
    private void RemoveBody(CreatureStats stats, int amount)
    {
      ChangeStatFromKingsDec(stats, CreatureStatsType.Health, -amount);
    }
    
    /// <summary>
    /// Every change made by a declaration goes through here, so each one is tagged with the
    /// KingsDec source for both health and resources.
    /// </summary>
    private void ChangeStatFromKingsDec(CreatureStats stats, CreatureStatsType statType, int amount)
    {
      stats.ChangeStatRelative(statType, amount, CreatureHealthChangeSource.KingsDec, CreatureResourceChangeSource.KingsDec, null, null, true);
    }

    /// <summary>
    /// Stores only the asset id, or Invalid when nothing has been equipped, because the declaration
    /// object itself is not serialized.
    /// </summary>
    public void OnSaveGamePreSerialize()
    {
      _serializedCurrentKingsDecAssetId = _currentKingsDec != null ? _currentKingsDec.AssetId : GameDatabaseAssetId.Invalid;
    }

    /// <summary>
    /// Handlers are re-subscribed for the restored declaration; if the id resolves to null nothing
    /// is subscribed. The precalculated result and the transactions are not restored.
    /// </summary>
    public void OnSaveGameDeserialized()
    {
      _currentKingsDec = Game.Instance.KingsDecManager.GetKingsDeclarationInfoByAssetId(_serializedCurrentKingsDecAssetId);
      if (_currentKingsDec != null)
        RegisterMessages(_currentKingsDec.Effect);
    }
    
    /// <summary>
    /// Holds every subscription made by RegisterMessages; cleared by Reset.
    /// </summary>
    private MessageRegister _messageRegister = new MessageRegister();
    
    private Dictionary<Effect, ApplyEffectDelegate> _effectMap;
    private Dictionary<Effect, RemoveEffectDelegate> _effectUnequipMap;

    /// <summary>
    /// The only serialized field, filled from _currentKingsDec just before saving.
    /// </summary>
    [JsonProperty]
    private GameDatabaseAssetId _serializedCurrentKingsDecAssetId = GameDatabaseAssetId.Invalid;
    
    /// <summary>
    /// Set by each equip and by loading; RemoveLastEffect uses it to know what to undo.
    /// </summary>
    private KingsDeclarationInfo _currentKingsDec;
    /// <summary>
    /// Replaced on each equip and read by the apply delegates that need random data.
    /// </summary>
    private PrecalculatedEffectResult _currentPrecalculatedResult;
    
    /// <summary>
    /// Accepted when an equip starts, completed and set to null once both halves are flagged.
    /// </summary>
    private SimpleTransaction _equipTransaction;
    /// <summary>
    /// Accepted when a removal starts, completed and set to null by the visual transaction's
    /// callback.
    /// </summary>
    private SimpleTransaction _removeTransaction;
    /// <summary>
    /// Records which equip halves have finished; reset to None at the start of each instant equip.
    /// </summary>
    private EquipTransactionType _equipTransactionsComplete;
  }
}
