/*
 * Keeps the tiers of declaration ids and moves one declaration at a time through the network event
 * callbacks registered in Init. The authority fills the tiers with PreselectKingsDecs and the
 * other machines store them through OnSetupKingsDecTier. _declarationCount ties the steps
 * together: Start reads the tier at that index, Choose sets ChosenDeclaration and advances the
 * count, and Apply reads ChosenDeclaration to equip its effect. Each step's completion sends the
 * next event only on the authority. For save games, only the chosen declaration's asset id is
 * written, and the declaration is looked up again after loading.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Runs the King's declarations. At setup the authority picks two declarations for each tier
    /// and sends them to every machine; the King's n-th declaration offers tier n. A declaration
    /// runs as a chain of network events: StartKingsDeclaration (the prestige leader, or the King
    /// alone, chooses), ChooseKingsDeclaration, ApplyKingsDeclaration (the effect is equipped) and
    /// EndKingsDeclaration, after which the King ends its turn.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class KingsDeclarationManager : ISaveGameData
    {
        /// <summary>
        /// A tier holds fewer declarations only when fewer than this many exist, because of the
        /// Math.Min in PreselectKingsDecs.
        /// </summary>
        private const int DeclarationsPerTier = 2;

        #region Fields
        /// <summary>
        /// Not saved; every asset id lookup goes through this list, so Init must fill it before
        /// OnSaveGameDeserialized can resolve the chosen declaration.
        /// </summary>
        private List<KingsDeclarationInfo> _declarationList = new List<KingsDeclarationInfo>();

        [JsonProperty] private List<GameDatabaseAssetId[]> _preselectedTiers = new List<GameDatabaseAssetId[]>();
        /// <summary>
        /// How many declarations have been chosen, which is also the index of the next tier to
        /// offer.
        /// </summary>
        [JsonProperty] private int _declarationCount;
        [JsonProperty] private KingsDeclarationEffects _effects = new KingsDeclarationEffects();
        /// <summary>
        /// Written only in OnSaveGamePreSerialize and read only in OnSaveGameDeserialized.
        /// </summary>
        [JsonProperty] private GameDatabaseAssetId _serializedChosenDeclarationAssetId = GameDatabaseAssetId.Invalid;

        /// <summary>
        /// Not saved; set by OnStartKingsDeclaration and cleared by OnEndKingsDeclaration.
        /// </summary>
        private KingsDeclaration _activeDeclaration;
        #endregion

        #region Properties
        public int KingsDecTierCount { get; private set; }

        /// <summary>
        /// The latest chosen declaration; its effect stays until the next declaration removes it.
        /// </summary>
        public KingsDeclarationInfo ChosenDeclaration { get; private set; }

        /// <summary>
        /// The King declares at each dawn after the first while it is declaring and tiers are
        /// left.
        /// </summary>
        public bool ShouldDeclare
        {
            get
            {
                King king = Game.Instance.King;
                // For example, with three tiers the count reaches 3 after the third choice, so 3 <
                // 3 fails and the King stops declaring; an empty tier at the current index also
                // stops it.
                return king != null && king.Declaring && Game.Instance.TurnIndex > 0
                    && _declarationCount < _preselectedTiers.Count && _preselectedTiers[_declarationCount].Length > 0;
            }
        }
        #endregion

        #region Init
        public void Init(List<KingsDeclarationInfo> declarationList, int tierCount)
        {
            // A null list becomes empty, so PreselectKingsDecs and the lookups still run and
            // simply find nothing.
            _declarationList = declarationList ?? new List<KingsDeclarationInfo>();
            KingsDecTierCount = tierCount;

            // Each event type keeps one callback, so calling Init again replaces the earlier
            // registrations instead of adding more.
            NetworkGameEvent<NetworkGameEvents.SetupKingsDecTier, int, GameDatabaseAssetId[]>.RegisterCallback(OnSetupKingsDecTier);
            NetworkGameEvent<NetworkGameEvents.RemoveLastKingsDeclarationEffect>.RegisterCallback(OnRemoveLastKingsDeclarationEffect);
            NetworkGameEvent<NetworkGameEvents.StartKingsDeclaration>.RegisterCallback(OnStartKingsDeclaration);
            NetworkGameEvent<NetworkGameEvents.ChooseKingsDeclaration, GameDatabaseAssetId, PrecalculatedEffectResult>.RegisterCallback(OnChooseKingsDeclaration);
            NetworkGameEvent<NetworkGameEvents.ApplyKingsDeclaration>.RegisterCallback(OnApplyKingsDeclaration);
            NetworkGameEvent<NetworkGameEvents.EquipKingsDeclarationEffectInstant>.RegisterCallback(OnEquipKingsDeclarationEffectInstant);
            NetworkGameEvent<NetworkGameEvents.EndKingsDeclaration>.RegisterCallback(OnEndKingsDeclaration);
        }

        public void Reset()
        {
            // The declaration list and the registered callbacks stay as they are; only per-game
            // state is cleared.
            _effects.Reset();
            _preselectedTiers.Clear();
            _declarationCount = 0;
            _activeDeclaration = null;
            ChosenDeclaration = null;
        }
        #endregion

        #region Tiers
        /// <summary>
        /// Authority only. A prologue may preset its tiers; otherwise each tier gets two
        /// declarations drawn at random, none repeated until all have been used.
        /// </summary>
        public void PreselectKingsDecs()
        {
            _preselectedTiers.Clear();

            PrologueConfig prologueConfig = Game.Instance.PrologueConfig;
            // A preset prologue decides the number of tiers by itself, and KingsDecTierCount is
            // not used.
            if (Game.Instance.GameMode == GameMode.Prologue && prologueConfig != null && prologueConfig.PresetKingsDecsTiers != null)
            {
                foreach (ProloguePresetKingsDecTier tier in prologueConfig.PresetKingsDecsTiers)
                {
                    _preselectedTiers.Add(tier.DeclarationList);
                }
                return;
            }

            // With no declarations there are no tiers, so ShouldDeclare stays false.
            if (_declarationList.Count == 0)
                return;

            // The pool is shared by all tiers, so a declaration drawn for one tier is not drawn
            // again until the pool empties and is refilled.
            var pool = new List<KingsDeclarationInfo>();
            for (int tier = 0; tier < KingsDecTierCount; ++tier)
            {
                var declarationIds = new List<GameDatabaseAssetId>();
                // With five declarations, shuffled a to e: tier 0 gets a and b, tier 1 gets c and
                // d, and tier 2 gets e, then a refilled pool; a second e is skipped, so tier 2
                // ends with e and one other.
                while (declarationIds.Count < System.Math.Min(DeclarationsPerTier, _declarationList.Count))
                {
                    if (pool.Count == 0)
                    {
                        pool.AddRange(_declarationList);
                        pool.Shuffle(Game.Instance.GameplayRandom);
                    }

                    KingsDeclarationInfo info = pool[0];
                    pool.RemoveAt(0);
                    if (!declarationIds.Contains(info.AssetId))
                    {
                        declarationIds.Add(info.AssetId);
                    }
                }
                _preselectedTiers.Add(declarationIds.ToArray());
            }
        }

        /// <summary>
        /// The list indexer throws when the tier has not been set up.
        /// </summary>
        public GameDatabaseAssetId[] GetPreselectedDeclarationAssetIdArray(int tier)
        {
            return _preselectedTiers[tier];
        }

        private void OnSetupKingsDecTier(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, int tier, GameDatabaseAssetId[] declarationAssetIds)
        {
            // Pads with empty tiers so a tier can be stored even if the tiers before it have not
            // arrived yet.
            while (_preselectedTiers.Count <= tier)
            {
                _preselectedTiers.Add(new GameDatabaseAssetId[0]);
            }
            _preselectedTiers[tier] = declarationAssetIds;

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        public KingsDeclarationInfo GetKingsDeclarationInfoByAssetId(GameDatabaseAssetId assetId)
        {
            // Returns null when no declaration has the given id.
            return _declarationList.Find(info => info.AssetId == assetId);
        }

        public PrecalculatedEffectResult PrecalculateKingsDecResult(KingsDeclarationInfo kingsDeclarationInfo)
        {
            return _effects.PrecalculateKingsDecResult(kingsDeclarationInfo);
        }
        #endregion

        #region Declaration Flow
        private void OnRemoveLastKingsDeclarationEffect(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Completed by the effects once the removal has been shown.
            _effects.RemoveLastEffect(networkEventProcessedTransaction);
        }

        /// <summary>
        /// The accept-or-complete pattern used here: a listener may accept the transaction to hold
        /// the flow, and if none does, it is completed at once so the flow goes on.
        /// </summary>
        private void OnStartKingsDeclaration(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            var infos = new List<KingsDeclarationInfo>();
            // Ids with no matching declaration add null entries.
            foreach (GameDatabaseAssetId assetId in _preselectedTiers[_declarationCount])
            {
                infos.Add(GetKingsDeclarationInfoByAssetId(assetId));
            }

            _activeDeclaration = new KingsDeclaration(infos);

            var beginTransaction = SimpleTransaction.Create();
            _activeDeclaration.Begin(beginTransaction);
            if (!beginTransaction.Accepted)
            {
                beginTransaction.AcceptAndComplete();
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Listeners of the Declare message may hold the transaction while the choice is shown;
        /// the authority then applies it.
        /// </summary>
        private void OnChooseKingsDeclaration(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, GameDatabaseAssetId declarationAssetId, PrecalculatedEffectResult precalculatedResult)
        {
            ChosenDeclaration = GetKingsDeclarationInfoByAssetId(declarationAssetId);
            // Runs on every machine while the event is processed, so each one keeps the same tier
            // index.
            _declarationCount++;

            // Only the authority sends the next event; the other machines get it from the
            // authority.
            var declareTransaction = SimpleTransaction.Create(() =>
            {
                if (Game.Instance.IsAuthority)
                {
                    NetworkGameEvent<NetworkGameEvents.ApplyKingsDeclaration>.SendAsAuthority();
                }
            });

            _activeDeclaration.ChooseDeclaration(ChosenDeclaration, precalculatedResult, declareTransaction);
            if (!declareTransaction.Accepted)
            {
                declareTransaction.AcceptAndComplete();
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnApplyKingsDeclaration(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            var applyEffectCompleteTransaction = SimpleTransaction.Create(() =>
            {
                if (Game.Instance.IsAuthority)
                {
                    NetworkGameEvent<NetworkGameEvents.EndKingsDeclaration>.SendAsAuthority();
                }
            });
            var prepareToApplyEffectTransaction = SimpleTransaction.Create();

            // Relies on ChosenDeclaration and the precalculated result that
            // OnChooseKingsDeclaration set earlier.
            _effects.EquipKingsDeclarationEffect(ChosenDeclaration, _activeDeclaration.PrecalculatedResult, applyEffectCompleteTransaction, prepareToApplyEffectTransaction);
            if (!prepareToApplyEffectTransaction.Accepted)
            {
                prepareToApplyEffectTransaction.AcceptAndComplete();
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnEquipKingsDeclarationEffectInstant(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            _effects.OnEquipKingsDeclarationEffectInstant();
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnEndKingsDeclaration(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // _activeDeclaration is not saved, so it can be null here after a game is loaded.
            if (_activeDeclaration != null)
            {
                _activeDeclaration.End();
                _activeDeclaration = null;
            }

            // Hands control back to the King once the declaration has finished.
            Game.Instance.King.ProcessKingsDeclarationCompleted();

            networkEventProcessedTransaction.AcceptAndComplete();
        }
        #endregion

        #region ISaveGameData
        public void OnSaveGamePreSerialize()
        {
            // Invalid stands for "no declaration chosen yet".
            _serializedChosenDeclarationAssetId = ChosenDeclaration != null ? ChosenDeclaration.AssetId : GameDatabaseAssetId.Invalid;
            _effects.OnSaveGamePreSerialize();
        }

        public void OnSaveGameDeserialized()
        {
            // If no declaration matches the saved id, ChosenDeclaration stays null.
            ChosenDeclaration = GetKingsDeclarationInfoByAssetId(_serializedChosenDeclarationAssetId);
            _effects.OnSaveGameDeserialized();
        }
        #endregion
    }
}
