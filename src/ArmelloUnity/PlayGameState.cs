/*
 * Drives the in-play game state by turning engine messages into sub-states pushed on top of it:
 * card draw, combat, peril, explore, quest, king's declaration, rumour, confirmation and victory
 * screens. Most handlers first destroy whatever state is already pushed, warning when that state
 * was not interruptible. Handlers that take a SimpleTransaction accept it, so the engine waits,
 * and complete it when the pushed state or coroutine finishes. A quest spawned while this state is
 * out of focus is held in fields until Focus. A spirit stone picked up by the local hero is flown
 * to the camera and back through a chain of tweens and a coroutine that share the stone object and
 * coroutine handle. Focus and OutFocus add and remove the peril vision and peeking handlers, so
 * those only react while this state has focus.
 */
using RaldeRa.Common;
using UnityEngine;
using System.Collections;
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
  public class PlayGameState : GameState
  {
    /// <summary>
    /// Message types this state sends, Focus from Focus() and OutFocus from OutFocus(), so
    /// listeners can follow when gameplay visuals gain or lose focus.
    /// </summary>
    public class Message
    {
      public class Focus : IMessage<Focus, PlayGameState>
      {
      }

      public class OutFocus : IMessage<OutFocus, PlayGameState>
      {
      }
    }

    public override GameStateHeroShelfMode HeroShelfMode
    {
      get { return GameStateHeroShelfMode.Allow; }
    }

    public override bool AllowWorldToolTips
    {
      get { return true; }
    }

    /// <summary>
    /// Sequence key played at the start of a new game in every mode except multiplayer.
    /// </summary>
    public const string OpeningSequenceKey = "OpeningSequence";
    public const string ContinueOpeningSequenceKey = "ContinueOpeningSequence";

    /// <summary>
    /// Seconds for the spirit stone's rise to the camera; SpiritStoneHeroDuration is the hold on
    /// screen and SpiritStoneTweenOffDuration the exit tween.
    /// </summary>
    public float SpiritStoneTweenUpDuration = 1.5f;
    public float SpiritStoneHeroDuration = 6.0f;
    public float SpiritStoneTweenOffDuration = 2.5f;
    /// <summary>
    /// Offset passed with the relative flag to the exit tween, so it is applied from the stone's
    /// position in camera space.
    /// </summary>
    public Vector3 SpiritStoneTweenOffRelativeLocation;
    public float SpiritStoneTweenOffScale;

    public FMODAudioEvent SpiritStoneHeroAudio;

    /// <summary>
    /// Seconds WaitForAllCreaturesReady keeps waiting on busy creatures before logging an error and
    /// continuing anyway.
    /// </summary>
    public float MaxWaitForCreaturesReadyTime = 10.0f;

    MessageRegister _messageRegister;
    /// <summary>
    /// A local quest that spawned while out of focus, with its accepted transaction on the next
    /// line; Focus consumes and clears both.
    /// </summary>
    Quest _questWaitingToSpawn;
    SimpleTransaction _questSpawnTransaction;
    /// <summary>
    /// Handle of the hero moment coroutine, kept so InterruptSpiritStoneHeroMoment can stop it.
    /// </summary>
    Coroutine _spiritStoneHeroMoment;
    /// <summary>
    /// Non-null from the local hero's pickup until SpiritStoneHeroMomentComplete;
    /// HandleInteractiveCombat uses it to tell that a hero moment is running.
    /// </summary>
    GameObject _spiritStoneObject;
    float _waitForCreaturesReadyTimeLimit;
    /// <summary>
    /// Throttles the busy-creature trace to about once per second; it is never reset, so it carries
    /// over between waits.
    /// </summary>
    float _lastPrintTime;
    
    /// <summary>
    /// Handlers registered here stay bound until OnDestroy, whether or not this state has focus.
    /// </summary>
    public override void Awake()
    {
      base.Awake();

      _messageRegister = new MessageRegister();
      _messageRegister.Add<Game.Message.Start, SimpleTransaction>(HandleStartGame);
      _messageRegister.Add<Game.Message.Continue, SimpleTransaction>(HandleContinueGame);
      _messageRegister.Add<TurnManager.Message.PhaseChangeComplete, SimpleTransaction>(HandlePhaseChangeComplete);
      _messageRegister.Add<CombatManager.Message.InteractiveCombatStart>(HandleInteractiveCombat);
      _messageRegister.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>(OnPerilChallengeStart);
      _messageRegister.Add<ExploreManager.Message.Begin, Hero, ExploreTable, ExploreOutcome, SimpleTransaction>(OnExploreBegin);
      _messageRegister.Add<LocalPlayer.Message.DrawCardsFromDecks, SimpleTransaction>(StartCardDraw);
      _messageRegister.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction>(HandleQuestSpawned);
      _messageRegister.Add<KingsDeclaration.Message.Begin, KingsDeclaration, SimpleTransaction>(HandleKingsDeclaration);
      _messageRegister.Add<QuestManager.Message.EncounterQuest, Quest>(HandleQuestEncounterStarted);
      _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(CheckDisableTurnManager);
      _messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(CheckGameOver);
      _messageRegister.Add<PlayerManager.Message.HumanPlayerLeft, string, PlayerId>(HandlePlayerLeft);
      _messageRegister.Add<LocalPlayer.Message.ForceChooseRumour, SimpleTransaction>(StartChooseRumourState);
      _messageRegister.Add<Game.Message.SpawnNightSpiritStone, Tile, SimpleTransaction>(ResolveNightSpiritStoneSpawned);
      _messageRegister.Add<Tile.Message.SpiritStoneCollected, Tile, Creature, SimpleTransaction>(HandleCreatureGainSpiritStone);
      _messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(HandleCardPlayedOnLocalPlayer);
      _messageRegister.Add<Player.Message.TakePerilEffect, ITurnTaker, Card, ArmelloEngine.Player>(HandleLocalPlayerTakePerilEffectOffTurn);
      _messageRegister.Add<TileEncounter.Message.ConfirmMovementOntoPalace, Creature, SimpleTransaction<bool>>(ConfirmPalaceMovement);

      _questWaitingToSpawn = null;
    }

    void OnDestroy()
    {
      _messageRegister.Clear();
    }

    /// <summary>
    /// Any pushed state is destroyed before card draw starts. The transaction is accepted only once
    /// the card draw state exists, and its Complete runs when that state pops; if creation returns
    /// null, the transaction is left untouched.
    /// </summary>
    void StartCardDraw(SimpleTransaction startCardDrawTransaction)
    {
      if (PushedState != null)
      {
        if (!PushedState.IsInterruptible)
          Log.Warn("PlayGameState:StartCardDraw: DestroyPushedState:{0}", PushedState);

        DestroyPushedState(true);
      }

      CardDrawGameState cardDrawGameState = CreateGameState<CardDrawGameState>();
      if (cardDrawGameState != null)
      {
        startCardDrawTransaction.Accept();
        PushGameState(cardDrawGameState, startCardDrawTransaction.Complete);
      }
    }

    void StartChooseRumourState(SimpleTransaction chooseRumourTransaction)
    {
      // The rumour state takes over the transaction, so this handler neither accepts nor completes
      // it.
      var chooseRumourGameState = GameController.Instance.StartChooseRumour();
      chooseRumourGameState.ForceStartRumourSelection(chooseRumourTransaction);
    }

    void ConfirmPalaceMovement(Creature creature, SimpleTransaction<bool> confirmMovementTransaction)
    {
      // Only the local hero outside the prologue gets a confirmation screen; in any other case
      // this handler leaves the transaction alone.
      if(creature == Game.Instance.LocalPlayer.Hero && Game.Instance.GameMode != GameMode.Prologue)
      {
        var confirmGameState = PushGameState<ConfirmGameState>();
        confirmGameState.StartConfirmPalaceMovement(confirmMovementTransaction);
      }
    }

    /// <summary>
    /// Queues the camera intro to run whenever the transaction completes. In multiplayer no opening
    /// sequence is played here, but the intro still runs on completion.
    /// </summary>
    void HandleStartGame(SimpleTransaction startGameTransaction)
    {
      //Camera intro finished
      startGameTransaction.InsertCompleteAction(() =>
        {
          CameraManager.Instance.MapCameraController.PlayIntro();
        });

      if (Game.Instance.GameMode != GameMode.Multiplayer)
      {
        SequenceManager.Instance.PlaySequence(OpeningSequenceKey, startGameTransaction);
      }
    }

    /// <summary>
    /// Continued games always play the continue sequence, and the camera intro follows when it
    /// completes.
    /// </summary>
    void HandleContinueGame(SimpleTransaction continueGameTransaction)
    {
      continueGameTransaction.InsertCompleteAction(() =>
        {
          CameraManager.Instance.MapCameraController.PlayIntro();
        });

      SequenceManager.Instance.PlaySequence(ContinueOpeningSequenceKey, continueGameTransaction);
    }

    void HandlePhaseChangeComplete(SimpleTransaction phaseChangeCompleteTransaction)
    {
      StartCoroutine(WaitForAllCreaturesReady(phaseChangeCompleteTransaction));
    }

    /// <summary>
    /// Accepts first so the engine holds the phase change, then polls once per frame. Example:
    /// level time 100 and a limit of 10 give a deadline of 110. A busy creature at 105 clears
    /// allCreaturesReady and the coroutine waits a frame. At 110.5 busy creatures are only logged,
    /// the flag stays true, the loop ends and the transaction completes.
    /// </summary>
    IEnumerator WaitForAllCreaturesReady(SimpleTransaction completeTransaction)
    {
      completeTransaction.Accept();

      _waitForCreaturesReadyTimeLimit = Time.timeSinceLevelLoad + MaxWaitForCreaturesReadyTime;

      while (true)
      {
        bool allCreaturesReady = true;

        foreach (var creature in Game.Instance.Creatures)
        {
          if (creature.Busy)
          {
            // Before the deadline the first busy creature ends the scan, and later creatures are
            // not checked that frame.
            if (Time.timeSinceLevelLoad < _waitForCreaturesReadyTimeLimit)
            {
              // With _lastPrintTime at 100, the next trace can appear only after level time 101.
              if (Time.timeSinceLevelLoad > _lastPrintTime + 1.0f)
              {
                Log.Trace(LogTag.Gameplay, "WaitForAllCreaturesReady: {0} is Busy, State == {1} CurrentTileEncounter == {2}", creature, creature.CreatureState, creature.CurrentTileEncounter);
                _lastPrintTime = Time.timeSinceLevelLoad;
              }
              allCreaturesReady = false;
              break;
            }
            else
            {
              Log.Error("WaitForAllCreaturesReady didn't resolve within time limit, continuing anyway: {0} is Busy, State == {1} CurrentTileEncounter == {2}", creature, creature.CreatureState, creature.CurrentTileEncounter);
            }
          }
        }

        if(allCreaturesReady)
        {
          break;
        }

        yield return null;
      }

      completeTransaction.Complete();
    }

    /// <summary>
    /// Runs only when the local player or the king is fighting; other combats push nothing.
    /// </summary>
    void HandleInteractiveCombat()
    {
      if (Game.Instance.Combat.LocalPlayerInCombat || Game.Instance.Combat.KingInCombat)
      {
        if (PushedState != null)
        {
          if (!PushedState.IsInterruptible)
            Log.Warn("PlayGameState:HandleCombat: DestroyPushedState:{0}", PushedState);

          DestroyPushedState(true);
        }

        InteractiveCombatGameState combatGameState = CreateGameState<InteractiveCombatGameState>();
        if (combatGameState != null)
        {
          // A running spirit stone moment is sent off screen, and input restored, before combat
          // takes over. The combat state is pushed with no completion callback.
          if (_spiritStoneObject != null)
          {
            InterruptSpiritStoneHeroMoment();
          }
          PushGameState(combatGameState, null);
        }
      }
    }

    /// <summary>
    /// Only a peril on the local player pushes the interactive peril state. The transaction is not
    /// accepted or passed on here.
    /// </summary>
    void OnPerilChallengeStart(PerilChallenge perilChallenge, SimpleTransaction perilTransaction)
    {
      // Is the local player in peril?
      if (perilChallenge.LocalPlayerInPeril)
      {
        if (PushedState != null)
        {
          if (!PushedState.IsInterruptible)
            Log.Warn("PlayGameState:ResolvePeril: DestroyPushedState:{0}", PushedState);

          DestroyPushedState(true);
        }

        PushGameState<InteractivePerilChallengeGameState>();
      }
    }

    /// <summary>
    /// Only the local hero's explore pushes the explore screen; other heroes' explores are ignored
    /// here.
    /// </summary>
    void OnExploreBegin(Hero hero, ExploreTable exploreTable, ExploreOutcome exploreOutcome, SimpleTransaction trans)
    {
      if (hero == Game.Instance.LocalPlayer.Hero)
      {
        if (PushedState != null)
        {
          if (!PushedState.IsInterruptible)
            Log.Warn("PlayGameState:ResolveExplore: DestroyPushedState:{0}", PushedState);

          DestroyPushedState(true);
        }

        PushGameState<ExploreGameState>();
      }
    }

    void HandleQuestEncounterStarted(Quest quest)
    {
      // Only quests owned by the local player open the encounter screen.
      if (quest.Player == Game.Instance.LocalPlayer)
      {
        if (PushedState != null)
        {
          if (!PushedState.IsInterruptible)
            Log.Warn("PlayGameState:HandleQuestEncounterStarted: DestroyPushedState:{0}", PushedState);

          DestroyPushedState(true);
        }

        PushGameState<EncounterQuestGameState>();
      }
    }

    /// <summary>
    /// Runs for every king's declaration, whoever is affected; the pushed state receives the
    /// transaction and is responsible for completing it.
    /// </summary>
    void HandleKingsDeclaration(KingsDeclaration kingsDec, SimpleTransaction beginCompleteTransaction)
    {
      if (PushedState != null)
      {
        if (!PushedState.IsInterruptible)
          Log.Warn("PlayGameState:HandleKingsDeclaration: DestroyPushedState:{0}", PushedState);

        DestroyPushedState(true);
      }

      KingsDeclarationGameState gameState = PushGameState<KingsDeclarationGameState>();
      gameState.Begin(kingsDec, beginCompleteTransaction);
    }

    /// <summary>
    /// Only the local player's quests are shown. In focus, the transaction is accepted and its
    /// Complete passed to the quest state.
    /// </summary>
    void HandleQuestSpawned(Quest quest, SimpleTransaction onCompleteTransaction)
    {
      if (quest.Player == Game.Instance.LocalPlayer)
      {
        // Spawn quest if we're in focus
        if (InFocus)
        {
          var gameState = PushGameState<SpawnQuestGameState>();
          System.Action onComplete = null;
          if (onCompleteTransaction != null)
          {
            onCompleteTransaction.Accept();
            onComplete = onCompleteTransaction.Complete;
          }

          gameState.Begin(quest, onComplete);

          // else queue up spawn until we regain focus
        }
        else
        {
          // Accepting now holds the engine until Focus spawns the quest. A second spawn while out
          // of focus overwrites the stored quest, and overwrites the stored transaction only when
          // the new one is non-null.
          if (onCompleteTransaction != null)
          {
            _questSpawnTransaction = onCompleteTransaction;
            _questSpawnTransaction.Accept();
          }

          _questWaitingToSpawn = quest;
        }
      }
    }

    /// <summary>
    /// Always replaces any pushed state; the spawn state is handed the transaction to finish.
    /// </summary>
    void ResolveNightSpiritStoneSpawned(Tile stoneCircleTile, SimpleTransaction completeTransaction)
    {
      if (PushedState != null)
      {
        if (!PushedState.IsInterruptible)
          Log.Warn("PlayGameState:HandleNightSpiritStoneSpawned: DestroyPushedState:{0}", PushedState);

        DestroyPushedState(true);
      }

      var gameState = PushGameState<SpawnNightSpiritStoneGameState>();
      gameState.Begin(stoneCircleTile, completeTransaction);
    }

    /// <summary>
    /// Stops turns as soon as a health change leaves the king dead, before his death animation ends
    /// and CheckGameOver runs.
    /// </summary>
    void CheckDisableTurnManager(CreatureStatsChange statsChange)
    {
      // If the king takes a death blow, stop the turn manager.
      King king = Game.Instance.King;
      if(king != null && statsChange.AffectedStats == king.CreatureStats && statsChange.AffectedStats.IsDead)
      {
        Game.Instance.TurnManager.Enabled = false;
      }
    }

    /// <summary>
    /// On the king's death end, builds a transaction whose completion ends the game and shows
    /// victory. Running it through WaitForAllCreaturesReady delays this until the coroutine runs
    /// and creatures are idle, or the time limit passes.
    /// </summary>
    void CheckGameOver(Creature creature, SimpleTransaction transaction)
    {
      King king = Game.Instance.King;
      if(king != null)
      {
        if(creature == king)
        {
          // Not going to be able to trigger game over from within a coroutine, so need to wait for this callback to end before triggering here.
          SimpleTransaction nextFrameTransaction = SimpleTransaction.Create(() =>
            {
              // Game Over Man :P
              Game.Instance.End();

              if (PushedState != null)
              {
                if(!PushedState.IsInterruptible)
                  Log.Warn("PlayGameState:CheckGameOver: DestroyPushedState:{0}", PushedState);

                DestroyPushedState(true);
              }

              PushGameState<VictoryGameState>();
            });
          StartCoroutine(WaitForAllCreaturesReady(nextFrameTransaction));
        }
      }
    }

    public override GameStateStatusFeedMode StatusFeedMode
    {
      get { return GameStateStatusFeedMode.Allow; }
    }

    /// <summary>
    /// Reacts only when another player's card targets the local hero. A non-interruptible pushed
    /// state survives, and then no card screen is pushed.
    /// </summary>
    void HandleCardPlayedOnLocalPlayer(ITurnTaker fromPlayer, Card card, Creature targetCreature, SimpleTransaction transaction)
    {
      // If we didn't play the card, but a card that affects us got played
      if(targetCreature == Game.Instance.LocalPlayer.Hero && fromPlayer != Game.Instance.LocalPlayer)
      {
        // Interrupt the current push state, if needed
        if (PushedState != null && PushedState.IsInterruptible)
        {
          DestroyPushedState(true);
        }

        // Does not override combat state though (for now?)
        if(PushedState == null)
          PushGameState<CardAffectingPlayerState>();
      }
    }

    /// <summary>
    /// Same rule as HandleCardPlayedOnLocalPlayer, applied to peril effects that another player
    /// puts on the local player.
    /// </summary>
    void HandleLocalPlayerTakePerilEffectOffTurn(ITurnTaker sourcePlayer, Card card, ArmelloEngine.Player targetPlayer)
    {
      // If we didn't play the card, but a card that affects us got played
      if (targetPlayer == Game.Instance.LocalPlayer && sourcePlayer != Game.Instance.LocalPlayer)
      {
        // Interrupt the current push state, if needed
        if (PushedState != null && PushedState.IsInterruptible)
        {
          DestroyPushedState(true);
        }

        // Does not override combat state though (for now?)
        if (PushedState == null)
          PushGameState<CardAffectingPlayerState>();
      }
    }

    /// <summary>
    /// Registered only while in focus. Replaces an interruptible pushed state and does nothing if a
    /// non-interruptible one remains.
    /// </summary>
    void OnActivatePerilVision(Peril peril, GameObject perilVisionIconGameObject)
    {
      if (PushedState != null && PushedState.IsInterruptible)
      {
        DestroyPushedState(true);
      }

      if (PushedState == null)
      {
        PerilVisionGameState perilVisionGameState = CreateGameState<PerilVisionGameState>();
        perilVisionGameState.DisplayPeril = peril;
        perilVisionGameState.PerilVisionIcon = perilVisionIconGameObject;
        PushGameState(perilVisionGameState, null);
      }
    }

    /// <summary>
    /// Registered for both peril and combat peeking, with the same interruptible-only replacement
    /// as peril vision.
    /// </summary>
    void OnActivatePeeking()
    {
      if (PushedState != null && PushedState.IsInterruptible)
      {
        DestroyPushedState(true);
      }

      if (PushedState == null)
      {
        PushGameState<PeekEncounterGameState>();
      }
    }

    /// <summary>
    /// The stone is always taken from its tile. Other creatures' stones are destroyed at once. For
    /// the local hero, move and card input are turned off for the whole hero moment.
    /// </summary>
    void HandleCreatureGainSpiritStone(Tile tile, Creature creature, SimpleTransaction transaction)
    {
        TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
        GameObject spiritStoneObject = tileController.TakeSpiritStoneObject();

        if (creature == Game.Instance.LocalPlayer.Hero)
        {
          _spiritStoneObject = spiritStoneObject;
          MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(false);
          MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;

          Camera camera = MonoBehaviourSingleton<CameraManager>.Instance.MapCamera;
          
          if (_spiritStoneObject != null)
          {
            TweenRotation spiritRotation = _spiritStoneObject.GetComponent<TweenRotation>();
            spiritRotation.enabled = false;

            // Assigning the parent keeps the stone's world position, so the tween starts from the
            // tile and moves in camera-local space.
            _spiritStoneObject.transform.parent = camera.transform;

            // Distance in front of the near plane scales with the stone's own depth. Example: mesh
            // depth 0.5 and scale 2 give objectDepth 1; with a near plane of 0.3 the target is 8.3
            // units along the camera's forward axis.
            float objectDepth = _spiritStoneObject.GetComponent<MeshFilter>().sharedMesh.bounds.size.z *
                                _spiritStoneObject.transform.lossyScale.z;

            float targetDepth = camera.nearClipPlane + (objectDepth * 8);

            Vector3 tweenUpTarget = Vector3.forward * targetDepth;

            GoTweenConfig goTweenConfig = new GoTweenConfig()
              .localPosition(tweenUpTarget)
              .localRotation(Vector3.zero)
              .setEaseType(GoEaseType.QuadOut)
              .onComplete((t) => 
              {
                  // The coroutine handle is stored so combat can stop the hold early.
                  _spiritStoneHeroMoment = StartCoroutine(SpiritStoneHeroMoment());
              });
            Go.to(_spiritStoneObject, SpiritStoneTweenUpDuration, goTweenConfig);
          }
        }
        else
        {
          //Somebody else got the spirit Stone, delete it.
          Destroy(spiritStoneObject);
        }
    }

    /// <summary>
    /// The spin turned off during the rise starts again. The glow stops and the hero particles and
    /// audio play; the child objects are looked up by name. The stone then holds for
    /// SpiritStoneHeroDuration before the exit tween.
    /// </summary>
    IEnumerator SpiritStoneHeroMoment()
    {
      TweenRotation tweenRotate = _spiritStoneObject.GetComponent<TweenRotation>();
      tweenRotate.enabled = true;

      UIParticleSystemController glowyParticles = _spiritStoneObject.transform.Find("GlowyParticles").GetComponent<UIParticleSystemController>();
      glowyParticles.Stop(null);

      UIParticleSystemController heroParticles = _spiritStoneObject.transform.Find("HeroParticles").GetComponent<UIParticleSystemController>();
      heroParticles.Play();

      SpiritStoneHeroAudio.PlayOneShot(1.0f);

      yield return new WaitForSeconds(SpiritStoneHeroDuration);

      FinishSpiritStoneHeroMoment();
    }

    /// <summary>
    /// Moves the stone by the relative offset while scaling it, and cleans up only when the tween
    /// completes.
    /// </summary>
    void FinishSpiritStoneHeroMoment()
    {
      GoTweenConfig goTweenConfig = new GoTweenConfig()
        .localPosition(SpiritStoneTweenOffRelativeLocation, true)
        .scale(SpiritStoneTweenOffScale)
        .onComplete((t) =>
          {
            SpiritStoneHeroMomentComplete();
          });

      Go.to(_spiritStoneObject, SpiritStoneTweenOffDuration, goTweenConfig);
    }

    /// <summary>
    /// Undoes the pickup's input lock and destroys the stone, clearing the field so later combat
    /// does not try to interrupt it.
    /// </summary>
    void SpiritStoneHeroMomentComplete()
    {
      MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(true);
      MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
      _spiritStoneHeroMoment = null;

      Destroy(_spiritStoneObject);
      _spiritStoneObject = null;
    }

    /// <summary>
    /// Stops the hold if it has started, then plays the exit tween straight away.
    /// </summary>
    void InterruptSpiritStoneHeroMoment()
    {
      if(_spiritStoneHeroMoment != null)
      {
        StopCoroutine(_spiritStoneHeroMoment);
      }

      FinishSpiritStoneHeroMoment();
    }

    /// <summary>
    /// Multiplayer only. It is ignored while a disconnect or victory screen is up and when the
    /// local player is the one who left. If the authority left, conversion waits for master client
    /// handover. Otherwise only the current authority sends the conversion to AI; other clients
    /// wait for that event.
    /// </summary>
    void HandlePlayerLeft(string playerName, PlayerId playerId)
    {
      if(!MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer)
      {
        if (!(PushedState is PlayerDisconnectedGameState) && !(PushedState is VictoryGameState))
        {
          if (playerId != Game.Instance.LocalPlayer.Info.Id)
          {
            Player disconnectedPlayer = Game.Instance.GetPlayer(playerId);
            if (Game.Instance.AuthorityPlayerId == disconnectedPlayer.Info.Id)
            {
              StartCoroutine(HandleAuthorityPlayerLeftCoroutine(disconnectedPlayer));
            }
            else if (Game.Instance.IsAuthority)
            {
              Log.Trace(LogTag.Network, "PlayGameState.HandlePlayerLeft: ConvertPlayerToAI, playerId:{0}", disconnectedPlayer.Info.Id);
              // Still do it this way as an authority to keep consistency order of onward actions with a non-authority client.
              NetworkGameEvent<NetworkGameEvents.ConvertPlayerToAI, PlayerId>.SendAsAuthority(disconnectedPlayer.Info.Id);
            }
          }
        }
      }
    }

    /// <summary>
    /// Waits until the master client is no longer the departed player. Only the client that became
    /// master continues, and it waits for the network sequence manager before sending the
    /// conversion as authority.
    /// </summary>
    IEnumerator HandleAuthorityPlayerLeftCoroutine(Player disconnectedPlayer)
    {
      while(Game.Instance.MasterClientPlayerId == disconnectedPlayer.Info.Id)
      {
        yield return null;
      }

      if (!Game.Instance.IsMasterClient)
        yield break;

      while(!Game.Instance.NetworkGameSequenceManager.ReadyToProcess)
      {
        yield return null;
      }

      Log.Trace(LogTag.Network, "PlayGameState.HandleAuthorityPlayerLeftCoroutine: ConvertPlayerToAI, playerId:{0}", disconnectedPlayer.Info.Id);
      NetworkGameEvent<NetworkGameEvents.ConvertPlayerToAI, PlayerId>.SendAsAuthority(disconnectedPlayer.Info.Id);
    }
		
    /// <summary>
    /// Base focus runs first. Input and the peek and vision handlers are enabled, and then a quest
    /// queued while out of focus is spawned.
    /// </summary>
    public override void Focus()
    {
      base.Focus();

      MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(true);
      MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(true);
      MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(true);
      _messageRegister.Add<PerilsManager.Message.ActivatePerilVision, Peril, GameObject>(OnActivatePerilVision);
      _messageRegister.Add<PerilsManager.Message.ActivatePerilPeeking>(OnActivatePeeking);
      _messageRegister.Add<CombatManager.Message.ActivateCombatPeeking>(OnActivatePeeking);

      Message.Focus.Send(this, LogTag.GameplayVisualization);

      if(Game.Instance.GameMode == GameMode.Prologue)
      {
        MonoBehaviourSingleton<PrologueMenuController>.Instance.SetMetaAdvisorShown(true);
      }

      // Spawn a queued up quest, if any
      if (_questWaitingToSpawn != null)
      {
        SpawnQuestGameState gameState = PushGameState<SpawnQuestGameState>();
        System.Action onComplete = null;
        if (_questSpawnTransaction != null)
        {
          // The transaction was already accepted when the quest was queued, so only its Complete
          // is handed on.
          onComplete = _questSpawnTransaction.Complete;
        }
        gameState.Begin(_questWaitingToSpawn, onComplete);
        _questSpawnTransaction = null;
        _questWaitingToSpawn = null;
      }
    }

    /// <summary>
    /// Mirrors Focus in reverse: the message goes out first, input and handlers are removed, and
    /// base OutFocus runs last.
    /// </summary>
    public override void OutFocus()
    {
      Message.OutFocus.Send(this, LogTag.GameplayVisualization);

      if (Game.Instance.GameMode == GameMode.Prologue)
      {
        MonoBehaviourSingleton<PrologueMenuController>.Instance.SetMetaAdvisorShown(false);
      }

      MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(false);
      MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(false);
      MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(false);
      _messageRegister.Remove<PerilsManager.Message.ActivatePerilVision, Peril, GameObject>(OnActivatePerilVision);
      _messageRegister.Remove<PerilsManager.Message.ActivatePerilPeeking>(OnActivatePeeking);
      _messageRegister.Remove<CombatManager.Message.ActivateCombatPeeking>(OnActivatePeeking);

      base.OutFocus();
    }
  }
}
