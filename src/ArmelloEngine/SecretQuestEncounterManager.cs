using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Decides when secret quests appear. OnPhaseStart encounters are rolled by the authority when
    /// a phase starts and placed on a free tile of their tile type; OnEnterTile encounters are
    /// rolled when a hero's encounter reaches its secret encounter step. An encounter appears at
    /// most MaxAppearances times per game.
    /// </summary>
    public class SecretQuestEncounterManager
    {
        public class Message
        {
            public class SecretQuestEncountered : IMessage<SecretQuestEncountered, Quest> { }
        }

        private readonly List<SecretQuestEncounterConfig.SecretQuestEncounter> _encounters = new List<SecretQuestEncounterConfig.SecretQuestEncounter>();
        private readonly MessageRegister _messageRegister = new MessageRegister();

        /// <summary>
        /// The requirements are copied, since only the copy constructor sets up their additional
        /// hero check.
        /// </summary>
        public SecretQuestEncounterManager(SecretQuestEncounterConfig config)
        {
            if (config == null)
                return;

            foreach (var encounter in config.Encounters)
            {
                _encounters.Add(new SecretQuestEncounterConfig.SecretQuestEncounter
                {
                    QuestAssetId = encounter.QuestAssetId,
                    Requirement = new EncounterAppearanceRequirement(encounter.Requirement)
                });
            }
        }

        public void Init()
        {
            _messageRegister.Add<TurnManager.Message.PhaseStart, PhaseType>(OnPhaseStart);
        }

        public void Reset()
        {
            _messageRegister.Clear();
        }

        private bool CanAppear(SecretQuestEncounterConfig.SecretQuestEncounter encounter)
        {
            return Game.Instance.QuestManager.GetSecretQuestAppearanceCount(encounter.QuestAssetId) < encounter.Requirement.MaxAppearances;
        }

        private void OnPhaseStart(PhaseType phase)
        {
            if (!Game.Instance.IsAuthority || Game.Instance.GameMode == GameMode.Prologue)
                return;

            foreach (var encounter in _encounters)
            {
                if (!CanAppear(encounter) || !encounter.Requirement.ShouldSpawnOnPhaseStart(phase))
                    continue;

                var freeTiles = new List<Tile>();
                foreach (Tile tile in Game.Instance.TileManager.TilesByType[encounter.Requirement.TileType])
                {
                    if (!tile.IsOccupied() && !tile.HasPeril() && Game.Instance.QuestManager.CheckTileForSecretQuest(tile) == null)
                    {
                        freeTiles.Add(tile);
                    }
                }

                if (freeTiles.Count > 0)
                {
                    Tile spawnTile = freeTiles.Random(Game.Instance.GameplayRandom);
                    NetworkGameEvent<NetworkGameEvents.SpawnSecretQuest, GameDatabaseAssetId, Pos>.SendAsAuthority(encounter.QuestAssetId, spawnTile.MapPos);
                }
            }
        }

        /// <summary>
        /// Returns the first OnEnterTile encounter whose roll succeeds for this hero and tile, or
        /// null.
        /// </summary>
        public SecretQuestEncounterConfig.SecretQuestEncounter RollOnEnterTile(TileEncounterType encounterType, PhaseType phase, TileType tileType, Hero hero)
        {
            foreach (var encounter in _encounters)
            {
                if (CanAppear(encounter) && encounter.Requirement.ShouldSpawnOnEnterTile(encounterType, phase, tileType, hero))
                {
                    return encounter;
                }
            }
            return null;
        }
    }
}
