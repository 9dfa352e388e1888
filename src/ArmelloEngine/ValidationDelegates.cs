using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The checks the validators are built from. Each reads the keys its validator's FillContext
    /// wrote: Placeable, Creature, CreatureStats, CastlePos, TurnTakerId, EncounterType and Card.
    /// A check answers true when the action may go ahead.
    /// </summary>
    public static class ValidationDelegates
    {
        #region Context
        static Placeable GetPlaceable(Dictionary<string, object> context)
        {
            return (Placeable)context["Placeable"];
        }

        static Creature GetCreature(Dictionary<string, object> context)
        {
            return (Creature)context["Creature"];
        }

        static CreatureStats GetCreatureStats(Dictionary<string, object> context)
        {
            return (CreatureStats)context["CreatureStats"];
        }

        static Card GetCard(Dictionary<string, object> context)
        {
            return (Card)context["Card"];
        }
        #endregion

        #region Actor
        public static bool HasEnoughActionPoints(int actionCost, Dictionary<string, object> context)
        {
            return GetCreatureStats(context).ActionPoints >= actionCost;
        }

        public static bool IsNotDead(Dictionary<string, object> context)
        {
            return !GetCreatureStats(context).IsDead;
        }

        public static bool NotInCombat(Dictionary<string, object> context)
        {
            return !Game.Instance.Combat.IsInCombat(GetCreature(context));
        }

        public static bool IsMyTurn(Dictionary<string, object> context)
        {
            return Game.Instance.TurnManager.CurrentTurnTakerId == (TurnTakerId)context["TurnTakerId"];
        }

        public static bool IsNotBusy(Dictionary<string, object> context)
        {
            return !GetCreature(context).Busy;
        }

        /// <summary>
        /// The card's gold and magic costs must both be covered by the player's stats.
        /// </summary>
        public static bool CanAffordCard(Dictionary<string, object> context)
        {
            Card card = GetCard(context);
            CreatureStats stats = GetCreatureStats(context);
            return stats.Gold >= card.GoldCost && stats.Magic >= card.MagicCost;
        }
        #endregion

        #region Target tile
        public static bool IsInBounds(Pos pos, Dictionary<string, object> context)
        {
            return Game.Instance.TileManager.GetTile(pos) != null;
        }

        public static bool IsAdjacent(Pos pos, Dictionary<string, object> context)
        {
            return GetPlaceable(context).GetTile().IsAdjacentTo(pos);
        }

        public static bool NoCombatOnTile(Pos pos, Dictionary<string, object> context)
        {
            Creature occupant = Game.Instance.FindFirstPlaceable<Creature>(pos);
            return occupant == null || !Game.Instance.Combat.IsInCombat(occupant);
        }

        /// <summary>
        /// An occupied tile can only be entered to fight, so its occupant must be one the mover is
        /// hostile to. The mover's own tile is not counted here.
        /// </summary>
        public static bool IsNotOccupiedByInvalidBattler(Pos pos, Dictionary<string, object> context)
        {
            Placeable placeable = GetPlaceable(context);
            Creature occupant = Game.Instance.FindFirstPlaceable<Creature>(pos);
            if (occupant == null || occupant == placeable)
            {
                return true;
            }

            Creature mover = placeable as Creature;
            return mover != null && mover.IsHostileTo(occupant);
        }

        /// <summary>
        /// Another hero's castle is closed; a creature without a castle (CastlePos is
        /// Pos.InvalidPos) may enter none.
        /// </summary>
        public static bool IsNotOtherHeroesClanCastle(Pos pos, Dictionary<string, object> context)
        {
            Pos castlePos = (Pos)context["CastlePos"];
            return !IsClanCastleOfOtherHero(pos, castlePos);
        }

        /// <summary>
        /// Banes never enter the palace.
        /// </summary>
        public static bool IsAllowedPalace(Pos pos, Dictionary<string, object> context)
        {
            return !(GetPlaceable(context) is Bane) || !Game.Instance.TileManager.IsInPalace(pos);
        }

        public static bool IsNotOccupiedByMe(Pos pos, Dictionary<string, object> context)
        {
            return GetPlaceable(context).MapPos != pos;
        }

        public static bool IsNotBlocked(Pos pos, Dictionary<string, object> context)
        {
            return !Game.Instance.TileManager.GetTile(pos).IsBlocked;
        }

        /// <summary>
        /// A status effect holding the mover's own tile keeps it there.
        /// </summary>
        public static bool CurrentTileNotBlocked(Pos pos, Dictionary<string, object> context)
        {
            return !GetPlaceable(context).GetTile().StatusEffectList.IsTileBlocked();
        }

        /// <summary>
        /// Only the prologue closes tiles: some to everyone, some to every creature the local
        /// player does not control.
        /// </summary>
        public static bool IsNotDisabledForPrologue(Pos pos, Dictionary<string, object> context)
        {
            if (Game.Instance.GameMode != GameMode.Prologue)
            {
                return true;
            }

            Tile tile = Game.Instance.TileManager.GetTile(pos);
            if (tile.IsPrologueBlocked)
            {
                return false;
            }

            Creature creature = GetPlaceable(context) as Creature;
            return !(tile.IsPrologueAIBlocked && creature != null && !(creature.GetTurnTaker() is LocalPlayer));
        }

        public static bool IsCreature(Pos pos, Dictionary<string, object> context)
        {
            return Game.Instance.FindFirstPlaceable<Creature>(pos) != null;
        }

        public static bool IsEmpty(Pos pos, Dictionary<string, object> context)
        {
            return Game.Instance.FindFirstPlaceable<Creature>(pos) == null;
        }
        #endregion

        #region Cards
        public static bool IsCardInRange(Pos pos, Dictionary<string, object> context)
        {
            return Pos.HexDistance(GetPlaceable(context).MapPos, pos) <= GetCard(context).Range;
        }

        /// <summary>
        /// A hero standing in its own clan grounds cannot be targeted by another player's card.
        /// </summary>
        public static bool IsLocalPlayerInClanGrounds(Pos pos, Dictionary<string, object> context)
        {
            Hero hero = Game.Instance.FindFirstPlaceable<Hero>(pos);
            return hero == null || hero == GetPlaceable(context) || !hero.InCastle;
        }

        /// <summary>
        /// A card goes on the creature standing on the tile if it can take it; an empty tile takes
        /// a peril card or a card made for its tile type.
        /// </summary>
        public static bool IsValidCardTarget(Pos pos, Dictionary<string, object> context)
        {
            Creature occupant = Game.Instance.FindFirstPlaceable<Creature>(pos);
            if (occupant != null)
            {
                return CanBePlayedOnCreature(context, occupant);
            }

            Card card = GetCard(context);
            return (card.Action == CardAction.Peril || card.PlayOnTile) && IsValidTileType(pos, context);
        }

        public static bool IsNotEnemyClanCastle(Pos pos, Dictionary<string, object> context)
        {
            Hero hero = GetPlaceable(context) as Hero;
            return !IsClanCastleOfOtherHero(pos, hero != null ? hero.CastlePos : Pos.InvalidPos);
        }

        public static bool OccupyingTargetInteractable(Pos pos, Dictionary<string, object> context)
        {
            Creature occupant = Game.Instance.FindFirstPlaceable<Creature>(pos);
            return occupant == null || occupant.Interactable;
        }

        /// <summary>
        /// Only a card placed as a peril on an empty tile needs the tile to be free of perils.
        /// </summary>
        public static bool TileHasNoPeril(Pos pos, Dictionary<string, object> context)
        {
            if (GetCard(context).Action != CardAction.Peril || Game.Instance.FindFirstPlaceable<Creature>(pos) != null)
            {
                return true;
            }

            return !Game.Instance.TileManager.HasPeril(pos);
        }

        /// <summary>
        /// The card must be meant for this kind of creature: the player's own hero, another hero or
        /// an NPC. Dead creatures take no cards.
        /// </summary>
        public static bool CanBePlayedOnCreature(Dictionary<string, object> context, Creature creature)
        {
            if (creature == null || creature.CreatureStats.IsDead)
            {
                return false;
            }

            Card card = GetCard(context);
            if (creature == GetPlaceable(context))
            {
                return card.PlayOnSelf;
            }

            return creature is Hero ? card.PlayOnHeroes : card.PlayOnNPCs;
        }

        public static bool IsValidTileType(Pos pos, Dictionary<string, object> context)
        {
            Tile tile = Game.Instance.TileManager.GetTile(pos);
            return tile != null && TileManager.TileTypeMatchesTileFlags(tile.Type, GetCard(context).ValidTileTypes);
        }
        #endregion

        static bool IsClanCastleOfOtherHero(Pos pos, Pos ownCastlePos)
        {
            if (pos == ownCastlePos)
            {
                return false;
            }

            foreach (Hero hero in Game.Instance.Heroes)
            {
                if (hero.CastlePos == pos)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
