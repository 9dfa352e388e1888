/*
 * Tests card and dice rules on engine objects, without loading the game level. Most tests build
 * the match with Match.New, hand out cards with Match.GiveCard and play them through a PlayerInput
 * made by BoardInput. They read each stat as a baseline before acting, then check stats, hand,
 * equipment and discard pile. Peril damage and death are driven by sending the network event as
 * authority or by calling TakeCardEffect. The last test feeds status-effect dice lists into a
 * DiceRollResolver.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The card and dice rules on a single-player match set up from the shipped database the way
    /// MetaGame and GameLoading set one up: a local player and three AI players, each with a hero.
    /// </summary>
    public class EngineRulesTests
    {
        /// <summary>
        /// Each call adds a new PlayerInput on its own GameObject. Card-play input is switched on
        /// because these tests play cards through SelectCard and SelectTile.
        /// </summary>
        private static PlayerInput BoardInput()
        {
            var input = new GameObject("PlayerInput").AddComponent<PlayerInput>();
            input.SetPlayCardInputEnabled(true);
            return input;
        }

        [Fact]
        public void AClickedItemPlayedOnTheHerosTileIsPaidForAndEquipped()
        {
            var game = Match.New();
            LocalPlayer player = game.LocalPlayer;
            Hero hero = player.Hero;
            // The 3 gold is added before the baseline is read, so the check below expects exactly
            // item.GoldCost to come off.
            hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Gold, 3);
            int gold = hero.CreatureStats.Gold;
            int fight = hero.CreatureStats.Fight;
            PlayerInput input = BoardInput();
            // The card is given from the Dungeon source, and the next line checks that the draw
            // kept that source.
            Card item = Match.GiveCard(player, CardType.Item, "Item01", CardSource.Dungeon);
            Assert.Equal(CardSource.Dungeon, item.InstanceData.Source);

            // The card is selected by an OnClick sent to a UICardController built for the hero,
            // not by input.SelectCard. Selecting the hero's own tile then plays it.
            UICamera.Notify(UICardController.Create(item, hero, true).gameObject, "OnClick", null);
            input.SelectTile(hero.GetTile());

            Assert.DoesNotContain(item, player.Cards);
            Assert.Contains(item, hero.EquippedItems);
            Assert.Equal(gold - item.GoldCost, hero.CreatureStats.Gold);
            // Equipping this item is expected to add exactly one Fight.
            Assert.Equal(fight + 1, hero.CreatureStats.Fight);
            // After a successful play, the input holds no selected card.
            Assert.Null(input.SelectedCard);
        }

        [Fact]
        public void ASpellIsRefusedOutOfRangeAndOtherwiseTakesEffectIsPaidAndDiscarded()
        {
            var game = Match.New();
            // This is the only test that initialises the gameplay message registers, and the only
            // one that checks the gameplay record at its end.
            game.InitGameplayMessageRegisters();
            LocalPlayer player = game.LocalPlayer;
            Hero hero = player.Hero;
            hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Magic, 3);
            Hero rival = game.Players.First(p => p != player).Hero;
            PlayerInput input = BoardInput();
            Card spell = Match.GiveCard(player, CardType.Spell, "Spell02");
            int magic = hero.CreatureStats.Magic;
            int rivalHealth = rival.CreatureStats.Health;
            Deck spells = game.DeckManager.GetDeck(CardType.Spell);

            input.SelectCard(spell);
            input.SelectTile(rival.GetTile());

            // The refusal relies on the rival standing farther away than the spell's range, which
            // is asserted here. The refused spell stays in hand and costs no magic.
            Assert.True(Pos.HexDistance(hero.MapPos, rival.MapPos) > spell.Range);
            Assert.Contains(spell, player.Cards);
            Assert.Equal(magic, hero.CreatureStats.Magic);

            Card heal = Match.GiveCard(player, CardType.Spell, "Spell01");
            // One health is taken first so the heal shows: health 5 drops to 4 and is expected
            // back at 5.
            hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -1);
            int health = hero.CreatureStats.Health;
            input.SelectCard(heal);
            input.SelectTile(hero.GetTile());

            Assert.DoesNotContain(heal, player.Cards);
            Assert.Equal(health + 1, hero.CreatureStats.Health);
            Assert.Equal(magic - heal.MagicCost, hero.CreatureStats.Magic);
            // A paid spell goes to the spell deck's discard pile, and the rival's health is
            // untouched.
            Assert.Contains(heal, spells.DiscardPile);
            Assert.Equal(rivalHealth, rival.CreatureStats.Health);
            // Only the player who played it counts the spell in his gameplay record.
            Assert.Equal(new[] { 1, 0, 0, 0 }, game.Players.OrderBy(p => p != player).Select(p => p.GameplayRecord.NumberOfSpellCardsPlayed));
        }

        [Fact]
        public void ALostPerilHitsOncePerFailedSlotAndADeathOutweighsTheEndOfTheTurn()
        {
            var game = Match.New();
            Player player = game.LocalPlayer;
            Hero hero = player.Hero;
            // Trickery01 is looked for in the trickery deck and in every hand, because dealing may
            // already have moved it.
            Card peril = game.DeckManager.GetDeck(CardType.Trickery).Cards.Concat(game.Players.SelectMany(p => p.Cards)).First(c => c.AssetIdString == "Trickery01");
            int health = hero.CreatureStats.Health;

            // The count sent is 2, and the hero is expected to lose 2 health: one hit per failed
            // slot.
            NetworkGameEvent<NetworkGameEvents.PlayerTakePerilEffect, PlayerId, InstanceId, InstanceId, InstanceId, int, PrecalculatedEffectResult>.SendAsAuthority(
                player.Info.Id, peril.InstanceId, game.King.InstanceId, InstanceId.Invalid, 2, new PrecalculatedEffectResult());

            Assert.Equal(health - 2, hero.CreatureStats.Health);
            // A lost peril's card is expected not to land in the trickery discard pile.
            Assert.DoesNotContain(peril, game.DeckManager.GetDeck(CardType.Trickery).DiscardPile);

            // A copy of the peril becomes an instant card that lists ForceEndTurn before a -10
            // health change. TargetDied is still the expected result, so a death outweighs the end
            // of the turn whatever the listing order.
            var deadly = new Card(peril, true) { Action = CardAction.Instant };
            deadly.Effects = new System.Collections.Generic.List<CardEffect>
            {
                new CardEffect { Type = CardEffect.EffectType.ForceEndTurn },
                new CardEffect { Type = CardEffect.EffectType.StatChange, StatChanges = { new StatChangeConfig { StatsType = CreatureStatsType.Health, StatsAmount = -10 } } }
            };
            // Starts at None, so the assert fails if the transaction callback never reports a
            // result.
            CardEffectResult result = CardEffectResult.None;
            hero.TakeCardEffect(deadly, game.King, null, new PrecalculatedEffectResult(), SimpleTransaction<CardEffectResult>.Create(r => result = r));

            Assert.Equal(CardEffectResult.TargetDied, result);
        }

        [Fact]
        public void StatusEffectDiceListsFeedTheDiceRollResolver()
        {
            // The king hero power is loaded from GameDatabase/LoadoutItem by this name, and the
            // next line checks that the king got it.
            var game = Match.New("HeroPower01");
            Hero hero = game.LocalPlayer.Hero;
            Assert.Contains(game.King.LoadoutItems, item => item.AssetId == game.Config.KingHeroPowerAssetId);

            // The first effect explodes and pierces once on Sword for attackers only. The second
            // has no role and turns Shield into a Hit. The third explodes once on Sun in perils
            // only.
            var combatEffect = new StatusEffectConfig { Context = StatusEffectContext.Combat, CombatRole = StatusEffectCombatRole.Attacker };
            combatEffect.ExplodingSymbols.List.Add(DiceSymbol.Sword);
            combatEffect.LimitedPierces.List.Add(DiceSymbol.Sword);
            var anyRoleEffect = new StatusEffectConfig { Context = StatusEffectContext.Combat };
            anyRoleEffect.SymbolChanges.List.Add(new StatusEffectSymbolChangeConfig { Symbol = DiceSymbol.Shield, Resolution = SymbolResolver.Resolution.Hit });
            var perilEffect = new StatusEffectConfig { Context = StatusEffectContext.Perils };
            perilEffect.LimitedExplodes.List.Add(DiceSymbol.Sun);
            hero.AddStatusEffect(combatEffect);
            hero.AddStatusEffect(perilEffect);
            hero.AddStatusEffect(anyRoleEffect);
            PhaseType phase = game.TurnManager.CurrentPhase;

            // A defender in combat gets no explodes, because only the attacker-only effect carries
            // any.
            Assert.Empty(hero.GetExplodes(phase, StatusEffectContext.Combat, StatusEffectCombatRole.Defender));
            // Asking with role All in the Perils context returns exactly Sun.
            Assert.Equal(new[] { DiceSymbol.Sun }, hero.GetLimitedExplodes(phase, StatusEffectContext.Perils, StatusEffectCombatRole.All));

            // The resolver is built from the attacker's combat lists, so Sword can explode and can
            // pierce once.
            var resolver = new DiceRollResolver(hero.ResolveSymbol, hero.ResolveBonusExplode, null, phase,
                hero.GetExplodes(phase, StatusEffectContext.Combat, StatusEffectCombatRole.Attacker),
                hero.GetLimitedExplodes(phase, StatusEffectContext.Combat, StatusEffectCombatRole.Attacker),
                hero.GetLimitedPierces(phase, StatusEffectContext.Combat, StatusEffectCombatRole.Attacker));
            resolver.UnresolvedCount = 1;
            // With one die unresolved, resolving an exploding Sword is expected to leave the count
            // at 1.
            resolver.PushResolution(resolver.ResolveSymbol(DiceSymbol.Sword, RollResolveType.Normal, CardType.Invalid));

            Assert.Equal(1, resolver.UnresolvedCount);
            // The limited pierce is granted once and refused the second time.
            Assert.True(resolver.ResolvePierce(DiceSymbol.Sword, RollResolveType.Normal));
            Assert.False(resolver.ResolvePierce(DiceSymbol.Sword, RollResolveType.Normal));
            // The role-free combat effect is expected to turn Shield into a Hit.
            Assert.Equal(SymbolResolver.Resolution.Hit, hero.ResolveSymbol(DiceSymbol.Shield, null, phase, RollResolveType.Normal));
        }
    }
}
