/*
 * Builds the engine's game and prologue configuration from Unity-side database assets.
 * SetupGameConfig copies each asset type's data into lists on the game asset's config. It adds map
 * quadrant and angle tables when the MapController resource loads, and fills the Bane, King's
 * Guard and King creature data from three inspector-assigned NPC assets. SetupPrologueConfig turns
 * a prologue asset's preset tile prefab into tile infos and builds its card list from the act's
 * deck ids. Each method returns null when its source asset is missing.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity {

public class MetaGameConfig : MonoBehaviour {

   /// <summary>
   /// All three must be assigned before SetupGameConfig runs, which reads their configs directly.
   /// </summary>
   [GameDatabaseAssetPopup]
   public NPCAsset BaneAsset;
   [GameDatabaseAssetPopup]
   public NPCAsset KingsGuardAsset;
   [GameDatabaseAssetPopup]
   public NPCAsset KingAsset;

   public GameConfig SetupGameConfig() {
      GameDatabaseManager gameDatabaseManager = MonoBehaviourSingleton<GameDatabaseManager>.Instance;
      GameAsset gameAsset = gameDatabaseManager.GetGameAsset();

      if (gameAsset != null){
         GameConfig gameConfig = gameAsset.Config;

         /* Setup-up Map */
         TileAsset[] tiles = gameDatabaseManager.GetAssets<TileAsset>();
         // Each list is replaced with a new one sized to the asset count, so earlier contents are
         // discarded rather than appended to.
         gameConfig.TileConfigList = new List<TileConfig>(tiles.Length);
         foreach(TileAsset tile in tiles) {
            gameConfig.TileConfigList.Add(tile.TileConfig);
         }

         /* Setup-up up Cards */
         CardAsset[] cards = gameDatabaseManager.GetAssets<CardAsset>();
         gameConfig.CardList = new List<Card>(cards.Length);
         foreach(CardAsset card in cards) {
            gameConfig.CardList.Add(card.CardData);
         }

         /* Setup-up up Palace Peril Cards */
         PalacePerilCardAsset[] perilCards = gameDatabaseManager.GetAssets<PalacePerilCardAsset>();
         gameConfig.PalacePerilCardList = new List<Card>(perilCards.Length);
         foreach(PalacePerilCardAsset perilCard in perilCards) {
            gameConfig.PalacePerilCardList.Add(perilCard.CardData);
         }

         /* Setup-up Quests */
         QuestInfoAsset[] quests = gameDatabaseManager.GetAssets<QuestInfoAsset>();
         gameConfig.QuestList = new List<QuestInfo>(quests.Length);
         foreach(QuestInfoAsset quest in quests) {
            gameConfig.QuestList.Add(quest.QuestInfoData);
         }

         /* Setup-up Explore Tables */
         ExploreTableAsset[] exploreTables = gameDatabaseManager.GetAssets<ExploreTableAsset>();
         gameConfig.ExploreTableList = new List<ExploreTable>(exploreTables.Length);
         foreach(ExploreTableAsset exploreTable in exploreTables) {
            gameConfig.ExploreTableList.Add(exploreTable.ExploreTable);
         }

         /* Setup up Explore Outcomes */
         ExploreOutcomeAsset[] exploreOutcomes = gameDatabaseManager.GetAssets<ExploreOutcomeAsset>();
         gameConfig.ExploreOutcomeInfoList = new List<ExploreOutcomeInfo>(exploreOutcomes.Length);
         foreach(ExploreOutcomeAsset exploreOutcome in exploreOutcomes) {
            gameConfig.ExploreOutcomeInfoList.Add(exploreOutcome.ExploreOutcomeInfo);
         }

         KingsDeclarationAsset[] kingsDeclarations = gameDatabaseManager.GetAssets<KingsDeclarationAsset>();
         gameConfig.KingsDeclarationList = new List<KingsDeclarationInfo>(kingsDeclarations.Length);
         foreach(KingsDeclarationAsset kingsDeclaration in kingsDeclarations) {
            gameConfig.KingsDeclarationList.Add(kingsDeclaration.KingsDeclarationData);
         }

         // map mod
         MapController mapController = Resources.Load<MapController>("Singletons/MapController");
         // When the MapController resource is absent, the config's quadrant and angle tables are
         // left untouched.
         if(mapController != null) {
            var quadrantPosListDict = new Dictionary<MapManager.Quadrant, List<Pos>>();
            var posAngleDict = new Dictionary<Pos, float>();

            // Pre-creates a list for each Quadrant value from -1 to 3 so every locator lookup
            // finds one. A locator whose quadrant lies outside that range, or two locators sharing
            // a MapPos, makes the lookup or the Add below throw.
            for(int i = -1; i < 4; ++i){
               MapManager.Quadrant val = (MapManager.Quadrant)i;
               quadrantPosListDict.Add(val, new List<Pos>());
            }

            // Inactive child locators are included.
            TileLocator[] locators = mapController.GetComponentsInChildren<TileLocator>(true);
            foreach(TileLocator locator in locators){
               quadrantPosListDict[locator.Quadrant].Add(locator.MapPos);

               Vector3 pos3d = locator.transform.position;
               Vector2 pos2d = new Vector2(pos3d.x, pos3d.z);
               // Angle in radians of the locator's world position in the x-z plane, measured from
               // +x toward +z: a locator at x=0, z=5 gets atan2(5, 0) ≈ 1.571.
               float angle = Mathf.Atan2(pos2d.y, pos2d.x);
               posAngleDict.Add(locator.MapPos, angle);
            }

            gameConfig.QuadrantPosListDictionary = quadrantPosListDict;
            gameConfig.PosAngleDictionary = posAngleDict;
         }

         gameConfig.BaneCreatureConfig = BaneAsset.CreatureConfig;
         gameConfig.BaneStatsConfig = BaneAsset.StatsConfig;
         gameConfig.KingsGuardCreatureConfig = KingsGuardAsset.CreatureConfig;
         gameConfig.KingsGuardStatsConfig = KingsGuardAsset.StatsConfig;
         gameConfig.KingCreatureConfig = KingAsset.CreatureConfig;
         gameConfig.KingStatsConfig = KingAsset.StatsConfig;

         return gameConfig;
      }

      return null;
   }

   public PrologueConfig SetupPrologueConfig(PrologueAct prologueAct, ref GameConfig gameConfig){
      GameDatabaseManager gameDatabaseManager = MonoBehaviourSingleton<GameDatabaseManager>.Instance;
      PrologueAsset prologueAsset = gameDatabaseManager.GetPrologueAsset(prologueAct);

      if(prologueAsset != null){
         PrologueConfig prologueConfig = prologueAsset.Config;
         GameObject presetTilesPrefab = prologueAsset.PrologueTilesPrefab;

         // Preset tiles and the prologue card list are built only when the prefab is set;
         // otherwise the asset's config is returned as is.
         if(presetTilesPrefab != null) {

            var presetTileInfoList = new List<TileInfo>();
            PresetTileLocator[] presetTileLocators = presetTilesPrefab.GetComponentsInChildren<PresetTileLocator>(true);

            foreach(PresetTileLocator presetTileLocator in presetTileLocators){
               // The tile is flagged as blocked, and separately as blocked for AI, when the
               // config's act appears in the locator's matching list.
               List<PrologueAct> blockedActList = new List<PrologueAct>(presetTileLocator.BlockedActs);
               bool blockedForAct = blockedActList.Contains(prologueConfig.PrologueAct);
               bool blockedAIForAct = Array.IndexOf(presetTileLocator.AIBlockedActs, prologueConfig.PrologueAct) != -1;

               TileInfo presetTile = new TileInfo(presetTileLocator.MapPos, presetTileLocator.TileType, presetTileLocator.PresetNameStringTableKey, blockedForAct, blockedAIForAct);
               presetTileInfoList.Add(presetTile);
            }

            prologueConfig.PresetTileInfoArray = presetTileInfoList.ToArray();

            /* Setup-up up Cards */
            CardAsset[] cards = gameDatabaseManager.GetAssets<CardAsset>();
            // Capacity is sized to every card asset, but only ids in CardsInDecks are added. Each
            // becomes its own entry with DeckCount 1 and an invalid instance id, so a repeated id
            // yields repeated entries.
            prologueConfig.CardList = new List<Card>(cards.Length);

            foreach(GameDatabaseAssetId cardGameDBAssetId in prologueConfig.CardsInDecks){
               CardAsset card = gameDatabaseManager.GetCardAsset(cardGameDBAssetId);
               var cardInfo = new Card(card.CardData, InstanceId.Invalid, false);
               cardInfo.DeckCount = 1;
               prologueConfig.CardList.Add(cardInfo);
            }
         }

         return prologueConfig;
      }

      return null;
   }
}
}
