/*
 * Gives typed access to the assets held by GameDatabaseManager, in two ways. Lookups by id pass
 * straight through to GetAsset<T>. The other lookups walk every asset of a type from GetAssets<T>
 * and return the first one whose field matches the key. GetLoadoutItemAssets filters that same
 * walk in three steps. Nothing is cached or shared between calls, so each call queries the manager
 * again.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The game's typed lookups on GameDatabaseManager. A lookup that finds nothing returns null.
    /// </summary>
    public static class GameDatabaseManagerExtensions
    {
        public static ClanAsset GetClanAsset(this GameDatabaseManager gdm, GameDatabaseAssetId clanAssetId)
        {
            return gdm.GetAsset<ClanAsset>(clanAssetId);
        }

        public static HeroAsset GetHeroAsset(this GameDatabaseManager gdm, GameDatabaseAssetId heroAssetId)
        {
            return gdm.GetAsset<HeroAsset>(heroAssetId);
        }

        public static NPCAsset GetNPCAsset(this GameDatabaseManager gdm, GameDatabaseAssetId npcAssetId)
        {
            return gdm.GetAsset<NPCAsset>(npcAssetId);
        }

        /// <summary>
        /// Finds heroes and NPCs alike.
        /// </summary>
        public static CreatureAsset GetCreatureAsset(this GameDatabaseManager gdm, GameDatabaseAssetId creatureAssetId)
        {
            return gdm.GetAsset<CreatureAsset>(creatureAssetId);
        }

        /// <summary>
        /// Palace peril cards are card assets too, so they are found here as well.
        /// </summary>
        public static CardAsset GetCardAsset(this GameDatabaseManager gdm, GameDatabaseAssetId cardAssetId)
        {
            return gdm.GetAsset<CardAsset>(cardAssetId);
        }

        public static PalacePerilCardAsset GetPalacePerilCardAsset(this GameDatabaseManager gdm, GameDatabaseAssetId cardAssetId)
        {
            return gdm.GetAsset<PalacePerilCardAsset>(cardAssetId);
        }

        public static LoadoutItemAsset GetLoadoutItemAsset(this GameDatabaseManager gdm, GameDatabaseAssetId loadoutItemAssetId)
        {
            return gdm.GetAsset<LoadoutItemAsset>(loadoutItemAssetId);
        }

        /// <summary>
        /// The items of one type offered to a clan: its own and those of no clan, in database
        /// order. Without includeLocked only the items the local player has unlocked are given.
        /// </summary>
        public static List<LoadoutItemAsset> GetLoadoutItemAssets(this GameDatabaseManager gdm, LoadoutItemType type, GameDatabaseAssetId clanAssetId, bool includeLocked = true)
        {
            var assets = new List<LoadoutItemAsset>();
            // Each asset goes through three filters in turn, and the first one it fails skips it.
            // Results keep the order in which GetAssets yields them.
            foreach (LoadoutItemAsset asset in gdm.GetAssets<LoadoutItemAsset>())
            {
                if (asset.LoadoutItemData.Type != type)
                {
                    continue;
                }

                // An item with no clan passes for any requested clan. An item of clan A asked for
                // with clan B is skipped. If clanAssetId is itself Invalid, only the clanless
                // items remain.
                if (asset.ClanAssetId != GameDatabaseAssetId.Invalid && asset.ClanAssetId != clanAssetId)
                {
                    continue;
                }

                // The lock test runs last, and only when includeLocked is false, so the DLC and
                // save-data reads are made just for items that already match on type and clan.
                if (!includeLocked && asset.IsLockedForLocalPlayer(clanAssetId))
                {
                    continue;
                }

                assets.Add(asset);
            }
            // When nothing matches, the result is an empty list rather than null.
            return assets;
        }

        public static PrologueAsset GetPrologueAsset(this GameDatabaseManager gdm, PrologueAct act)
        {
            // Returns the first asset configured for the act. Any later asset with the same act is
            // never reached.
            foreach (PrologueAsset asset in gdm.GetAssets<PrologueAsset>())
            {
                if (asset.Config.PrologueAct == act)
                {
                    return asset;
                }
            }
            return null;
        }

        /// <summary>
        /// The game's one GameAsset.
        /// </summary>
        public static GameAsset GetGameAsset(this GameDatabaseManager gdm)
        {
            GameAsset[] assets = gdm.GetAssets<GameAsset>();
            // The length check covers a database with no GameAsset. If there are several, only the
            // first is used.
            return assets.Length > 0 ? assets[0] : null;
        }

        public static TileHighlightAsset GetTileHighlightAsset(this GameDatabaseManager gdm, TileHighlightType type)
        {
            // Like the prologue and dice lookups, this takes the first match in GetAssets order.
            foreach (TileHighlightAsset asset in gdm.GetAssets<TileHighlightAsset>())
            {
                if (asset.Type == type)
                {
                    return asset;
                }
            }
            return null;
        }

        public static DiceSymbolAsset GetDiceSymbolAsset(this GameDatabaseManager gdm, DiceSymbol symbol)
        {
            foreach (DiceSymbolAsset asset in gdm.GetAssets<DiceSymbolAsset>())
            {
                if (asset.Symbol == symbol)
                {
                    return asset;
                }
            }
            return null;
        }
    }
}
