/*
 * Shows a peril's required dice symbols as a centred row of icons and puts out one icon each time
 * the active peril's player resolves a die to a matching perils symbol. Init stores the challenge,
 * fills the list of unmatched symbols and builds the sprites; the message handlers registered in
 * OnAwakeDidComplete then check results against that stored challenge. In quick challenges,
 * transactions from the start message, die resolutions and the end message are accepted and held
 * open. They are completed later: when the show chain plays, after a delay, or when the hide tween
 * finishes. The hide tween only starts once the end message has arrived.
 */
namespace RaldeRa.ArmelloUnity
{
    using System.Collections;
    using System.Collections.Generic;

    using UnityEngine;

    using RaldeRa.ArmelloEngine;
    using RaldeRa.Common;
    using RaldeRa.UnityCommon;

    public class HeroEncounteringPerilTweenController : StatusItemTweenController
    {
        public UIPanel AnchorPanel;
        public UISprite PrefabSprite;

        public string SpriteNameMoon;
        public string SpriteNameRot;
        public string SpriteNameShield;
        public string SpriteNameSun;
        public string SpriteNameSword;
        public string SpriteNameWyld;

        public float SpriteWidth = 0.015f;

        public float DelayPerSymbolResolve = 0.5f;
        public FMODAudioEvent perilEncounterIconExtinguishAudio;

        PerilChallenge _activePeril;
        /// <summary>
        /// Symbols not yet matched. It starts as a copy of the peril's symbols and loses one entry
        /// per match.
        /// </summary>
        List<DiceSymbol> _symbolsToMatch;
        /// <summary>
        /// One sprite per peril symbol, in the same order as PerilSymbols;
        /// FirstSpriteForMatchingSymbol relies on this to map a symbol index to its sprite.
        /// </summary>
        List<UISprite> _symbolSprites;

        /// <summary>
        /// Set by the end message; ShouldStartHideTween waits on it.
        /// </summary>
        bool _receivedPerilChallengeEnd;
        /// <summary>
        /// Held only for quick challenges and completed when the show tween chain plays.
        /// </summary>
        SimpleTransaction _onPerilChallengeStartTransaction;
        /// <summary>
        /// Held only for quick challenges; completed and cleared once the hide tween finishes.
        /// </summary>
        SimpleTransaction _perilChallengeCompleteTransaction;

        protected override void OnAwakeDidComplete()
        {
            // The template stays hidden; each clone made from it is activated in
            // PreparePerilSprites.
            PrefabSprite.gameObject.SetActive(false);
            _symbolsToMatch = new List<DiceSymbol>();
            _symbolSprites = new List<UISprite>();
            _receivedPerilChallengeEnd = false;

            // Start listening to messages
            MessageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>(OnPerilChallengeComplete);
            MessageRegister.Add<DiceRollConfig.Message.ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction>(OnDieResolved);
            MessageRegister.Add<DiceRollConfig.Message.ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>(OnBurnDieResolved);
            MessageRegister.Add<DiceRollConfig.Message.ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction>(OnResolveExtraLockedDice);
        }

        /// <summary>
        /// Handles several locked dice at once. Each result goes through the matching routine
        /// without its own transaction, so the sound and delay play at most once for the whole
        /// batch. That happens only when at least one die matched in a quick challenge; otherwise
        /// the transaction is left untouched.
        /// </summary>
        void OnResolveExtraLockedDice(Creature receiver, DiceSource source, SymbolResolutionData[] resDataArray, SimpleTransaction onResolveTransaction)
        {
            if (_activePeril.Player.Creature != receiver)
            {
                return;
            }

            bool didMatch = false;
            foreach (var resData in resDataArray)
            {
                bool matched = OnDieResolved(receiver, resData);
                didMatch = didMatch || matched;
            }

            if (didMatch && Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Quick)
            {
                perilEncounterIconExtinguishAudio.PlayOneShot();

                StartCoroutine(Delay(DelayPerSymbolResolve, onResolveTransaction));
            }
        }

        /// <summary>
        /// Burn die results go through the same matching path as normal dice, with their
        /// transaction.
        /// </summary>
        void OnBurnDieResolved(Creature creature, SymbolResolutionData resData, SimpleTransaction onResolveTransaction)
        {
            if (_activePeril.Player.Creature != creature)
            {
                return;
            }

            OnDieResolved(creature, resData, onResolveTransaction);
        }

        /// <summary>
        /// The die instance id is not used; only the creature and resolution data matter.
        /// </summary>
        void OnDieResolved(Creature creature, InstanceId dieInstanceId, SymbolResolutionData resData, SimpleTransaction onResolveTransaction)
        {
            if (_activePeril.Player.Creature != creature)
            {
                return;
            }

            OnDieResolved(creature, resData, onResolveTransaction);
        }

        // Returns true if a symbol matched
        bool OnDieResolved(Creature creature, SymbolResolutionData resolutionData, SimpleTransaction onResolveTransaction = null)
        {
            // A match needs a perils resolution and a symbol still in _symbolsToMatch. Only the
            // first matching entry is removed, so a peril with two Sword symbols needs two Sword
            // results to clear both.
            if (_activePeril.Player.Creature != creature)
            {
                return false;
            }

            Log.Trace(LogTag.Network, "OnDieResolved for Peril Tween - Creature: {0}, Die Symbol: {1}", creature.InstanceId, resolutionData.Symbol);

            if (resolutionData.Resolution == SymbolResolver.Resolution.Perils)
            {
                for (int i = 0; i < _symbolsToMatch.Count; i++)
                {
                    if (_symbolsToMatch[i] == resolutionData.Symbol)
                    {
                        // Picks a still fully visible sprite of this symbol, so repeated symbols
                        // go out one icon at a time in row order.
                        UISprite foundSprite = FirstSpriteForMatchingSymbol(resolutionData.Symbol);
                        if (foundSprite != null)
                        {
                            // Zero alpha marks the icon as put out, which also stops
                            // FirstSpriteForMatchingSymbol from choosing it again.
                            foundSprite.alpha = 0f;

                            ParticleSystemController psc = foundSprite.GetComponentInChildren<ParticleSystemController>();
                            if (psc != null)
                            {
                                // Play particle effect
                                psc.Play();
                            }
                        }

                        _symbolsToMatch.RemoveAt(i);

                        // The sound and delay apply only when a transaction was passed in; the
                        // batch path in OnResolveExtraLockedDice passes none and plays them
                        // itself.
                        if (onResolveTransaction != null && Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Quick)
                        {
                            perilEncounterIconExtinguishAudio.PlayOneShot();

                            StartCoroutine(Delay(DelayPerSymbolResolve, onResolveTransaction));
                        }

                        return true;
                    }
                }
            }

            return false;
        }

        public override void PlayShowTweenChain()
        {
            base.PlayShowTweenChain();
            // Releases the start transaction that Init held for quick challenges.
            if (_onPerilChallengeStartTransaction != null)
            {
                _onPerilChallengeStartTransaction.Complete();
            }
        }

        protected override bool ShouldStartHideTween()
        {
            // Keeps the item shown until the challenge end message arrives.
            return _receivedPerilChallengeEnd;
        }

        protected override void OnTweenHideComplete(AbstractGoTween tween)
        {
            base.OnTweenHideComplete(tween);
            if (_perilChallengeCompleteTransaction != null)
            {
                // Clearing the field stops a later hide completion from completing the same
                // transaction again.
                _perilChallengeCompleteTransaction.Complete();
                _perilChallengeCompleteTransaction = null;
            }
        }

        public void Init(PerilChallenge challenge, SimpleTransaction onPerilChallengeStartTransaction)
        {
            _activePeril = challenge;
            // Only quick challenges keep the start transaction. For other types it is not stored,
            // so PlayShowTweenChain has nothing to complete.
            if (challenge.PerilChallengeType == PerilChallengeType.Quick)
            {
                _onPerilChallengeStartTransaction = onPerilChallengeStartTransaction;
                _onPerilChallengeStartTransaction.Accept();
            }
            // Copies the symbols, so removals during matching leave the peril's own list
            // unchanged.
            _symbolsToMatch.AddRange(_activePeril.Peril.PerilSymbols);
            PreparePerilSprites();
        }

        UISprite FirstSpriteForMatchingSymbol(DiceSymbol symbol)
        {
            // Walks PerilSymbols rather than _symbolsToMatch because _symbolSprites shares its
            // order. Returns the first sprite of the symbol still at alpha 1, or null once all of
            // them are out.
            for (int i = 0; i < _activePeril.Peril.PerilSymbols.Count; i++)
            {
                if (_activePeril.Peril.PerilSymbols[i] == symbol)
                {
                    if (Mathf.Approximately(_symbolSprites[i].alpha, 1f))
                    {
                        return _symbolSprites[i];
                    }
                }
            }
            return null;
        }

        void PreparePerilSprites()
        {
            var count = _activePeril.Peril.PerilSymbols.Count;
            // With an even count, a half-width shift keeps the row centred.
            var additionalWidth = _activePeril.Peril.PerilSymbols.Count % 2 == 1 ? 0f : SpriteWidth * 0.5f;
            for (int i = 0; i < count; i++)
            {
                GameObject go = NGUITools.AddChild(AnchorPanel.cachedGameObject, PrefabSprite.cachedGameObject);
                UISprite sprite = go.GetComponent<UISprite>();
                sprite.spriteName = SpriteNameForPerilSymbol(_activePeril.Peril.PerilSymbols[i]);
                Vector3 position = Vector3.zero;

                // Position sprite
                position.x = (i - (count >> 1)) * SpriteWidth + additionalWidth;
                Transform t = sprite.cachedTransform;
                t.localPosition = position;

                // Activate
                go.SetActive(true);

                _symbolSprites.Add(sprite);

                // Update layers
                foreach (Transform child in go.transform)
                {
                    NGUITools.SetLayer(child.gameObject, Layer.Default);
                }
            }
        }

        string SpriteNameForPerilSymbol(DiceSymbol symbol)
        {
            switch (symbol)
            {
                case DiceSymbol.Moon:    return SpriteNameMoon;
                case DiceSymbol.Rot:     return SpriteNameRot;
                case DiceSymbol.Shield:  return SpriteNameShield;
                case DiceSymbol.Sun:     return SpriteNameSun;
                case DiceSymbol.Sword:   return SpriteNameSword;
                case DiceSymbol.WyldTree:return SpriteNameWyld;
                // Symbols with no mapping get an empty sprite name.
                default:                 return string.Empty;
            }
        }

        /// <summary>
        /// Accepts the transaction now and completes it after the delay, holding whatever waits on
        /// it for that long.
        /// </summary>
        static IEnumerator Delay(float delay, SimpleTransaction transaction)
        {
            transaction.Accept();
            yield return new WaitForSeconds(delay);
            transaction.Complete();
        }

        void OnPerilChallengeComplete(PerilChallenge perilChallenge, SimpleTransaction perilChallengeCompleteTransaction)
        {
            // Only quick challenges keep the end transaction, which OnTweenHideComplete releases;
            // the end flag is set for every type.
            if (perilChallenge.PerilChallengeType == PerilChallengeType.Quick)
            {
                perilChallengeCompleteTransaction.Accept();
                _perilChallengeCompleteTransaction = perilChallengeCompleteTransaction;
            }

            _receivedPerilChallengeEnd = true;
        }
    }
}
