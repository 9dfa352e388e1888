/*
 * Plays card and quest-reward particle and audio effects for the tile this component sits on.
 * Awake subscribes handlers for consumable, tile and equippable card effect messages and for quest
 * loadout rewards, and caches the TileController on the same GameObject; OnDestroy clears those
 * subscriptions. A handler acts only when the target creature stands on this adapter's tile, or
 * the card targets this tile directly. PlayEffect then picks where to attach from the config's
 * attach type, and ActivateEffect spawns the particles and plays the audio there.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using CardData = RaldeRa.ArmelloEngine.Card;

namespace RaldeRa.ArmelloUnity {
  public class GameplayEffectAdapter : MonoBehaviour {
    private MessageRegister _messageRegister;
    private TileController _tileController;

    public GameplayEffectAdapter() {
    }

    public void Awake() {
      _messageRegister = new MessageRegister();
      // The consumable message also carries a SimpleTransaction, which the lambda drops so that
      // one single-argument ApplyEffect can serve all three card message types.
      _messageRegister.Add<ConsumableCardEffects.Message.ApplyEffect, PlayedCardData, SimpleTransaction>((pcd, trans) => {
        ApplyEffect(pcd); });
      _messageRegister.Add<TileCardEffects.Message.ApplyEffect, PlayedCardData>(ApplyEffect);
      _messageRegister.Add<EquippableCardEffects.Message.ApplyEffect, PlayedCardData>(ApplyEffect);
      _messageRegister.Add<QuestRewardInfo.Message.ApplyLoadoutItem, QuestRewardInfo, Creature>(OnQuestRewardLoadoutItemApplied);
      // A TileController on the same GameObject is required: both handlers read
      // _tileController.Tile without a null check.
      _tileController = gameObject.GetComponent<TileController>();
    }

    protected void OnDestroy() {
      // Removes the handlers added in Awake, so a destroyed adapter no longer receives effect
      // messages.
      _messageRegister.Clear();
    }

    private void ApplyEffect(PlayedCardData playedCardData) {
      // if the card always plays on a player, only show it to the local player, instead of every player on that tile
      if (playedCardData.TargetCreature == playedCardData.SourceCreature && !playedCardData.TargetCreature.IsVisibleToLocalPlayer(false)) {
        return;
      }

      // && binds tighter than ||, so a null target creature skips the position test and falls
      // through to the direct tile comparison.
      if (playedCardData.TargetCreature != null && playedCardData.TargetCreature.MapPos == _tileController.Tile.MapPos ||
          playedCardData.TargetTile == _tileController.Tile) {
        var cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(playedCardData.Card.AssetId);
        if (cardAsset == null) {
          // Card assets are looked up in the regular card set first and in the palace peril set
          // only if that lookup returns null.
          cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPalacePerilCardAsset(playedCardData.Card.AssetId);
        }
        Log.Assert(cardAsset != null, "Could not find card asset in Cards or PalacePerilCards: {0}", playedCardData.Card.AssetIdString);
        var gameplayEffectConfig = cardAsset.EffectConfig;
        PlayEffect(gameplayEffectConfig, playedCardData.TargetCreature, playedCardData.SourceCreature);
      }
    }

    private void PlayEffect(GameplayEffectConfig cardEffectConfig, Creature affectedCreature, Creature sourceCreature) {
      // Tile effects attach to this adapter's own transform, Creature effects to the target
      // creature's controller, and CardPlayer effects to the source creature's controller. A
      // missing controller or a null source plays nothing.
      switch (cardEffectConfig.AttachType) {
        case EffectAttachType.Tile:
          ActivateEffect(cardEffectConfig, transform);
          break;
        case EffectAttachType.Creature:
          CreatureController controller = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(affectedCreature);
          if (controller != null) {
            ActivateEffect(cardEffectConfig, controller.gameObject.transform);
          }
          break;
        case EffectAttachType.CardPlayer:
          if (sourceCreature != null) {
            CreatureController sourceController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(sourceCreature);
            if (sourceController != null) {
              ActivateEffect(cardEffectConfig, sourceController.gameObject.transform);
            }
          }
          break;
        default:
          Log.Warn("Invalid card effect attach type: {0}", cardEffectConfig.AttachType);
          break;
      }
    }

    /// <summary>
    /// Quest rewards show only when the creature is visible to the local player and stands on this
    /// tile. No source creature is passed, so a CardPlayer attach type plays nothing.
    /// </summary>
    private void OnQuestRewardLoadoutItemApplied(QuestRewardInfo questRewardInfo, Creature creature) {
      if (!creature.IsVisibleToLocalPlayer(false)) {
        return;
      }

      if (creature.MapPos == _tileController.Tile.MapPos) {
        PlayEffect(questRewardInfo.RewardEffectConfig, creature, null);      
      }
    }

    /// <summary>
    /// The particle system is created with the attach transform, played, and then left to destroy
    /// itself once it finishes. Audio plays only when it is set and reports itself valid.
    /// </summary>
    private void ActivateEffect(GameplayEffectConfig cardEffectConfig, Transform attachTransform) {
      if (cardEffectConfig.ParticleSystemController != null) {
        var spawnedPSC = ParticleSystemController.Create(cardEffectConfig.ParticleSystemController, attachTransform);
        spawnedPSC.Play();
        spawnedPSC.DestroyWhenDone();
      }

      if (cardEffectConfig.Audio != null && cardEffectConfig.Audio.IsValid) {
        cardEffectConfig.Audio.Play(attachTransform);
      }
    }
  }
}
