
/*
 * Extension methods on Game that let callers reach lookups held by its managers without naming the
 * managers. Tile encounters go through TileEncounterManager, creatures and placeables through
 * CreatureManager, players and their local, remote or AI status through PlayerManager, and turn
 * takers through TurnManager. Each method is a single forwarding call, so its result and its
 * handling of unknown ids come from the manager it calls.
 */
namespace RaldeRa.ArmelloEngine
{
public static class GameExtensions
{
    public static TileEncounter GetActiveTileEncounter(this Game game, InstanceId tileEncounterInstanceId)
    {
        return game.TileEncounterManager.GetActiveTileEncounter(tileEncounterInstanceId);
    } // GetActiveTileEncounter()

    public static Creature GetCreatureByInstanceId(this Game game, InstanceId creatureInstanceId)
    {
        return game.CreatureManager.GetCreatureByInstanceId(creatureInstanceId);
    } // GetCreatureByInstanceId()

    /// <summary>
    /// T must derive from Placeable; which placeable at pos counts as first is decided by
    /// CreatureManager.
    /// </summary>
    public static T FindFirstPlaceable<T>(this Game game, Pos pos)
        where T : Placeable
    {
        return game.CreatureManager.FindFirstPlaceable<T>(pos);
    } // FindFirstPlaceable()

    public static Player GetPlayer(this Game game, PlayerId playerId)
    {
        return game.PlayerManager.GetPlayer(playerId);
    } // GetPlayer()

    public static bool IsLocalPlayer(this Game game, TurnTakerId turnTakerId)
    {
        return game.PlayerManager.IsLocalPlayer(turnTakerId);
    } // IsLocalPlayer()

    public static bool IsRemotePlayer(this Game game, TurnTakerId turnTakerId)
    {
        return game.PlayerManager.IsRemotePlayer(turnTakerId);
    } // IsRemotePlayer()

    public static bool IsAIPlayer(this Game game, TurnTakerId turnTakerId)
    {
        return game.PlayerManager.IsAIPlayer(turnTakerId);
    } // IsAIPlayer()

    public static System.Collections.Generic.List<Player> GetPlayersInPrestigeOrder(this Game game)
    {
        return game.PlayerManager.GetPlayersInPrestigeOrder();
    } // GetPlayersInPrestigeOrder()

    public static System.Collections.Generic.List<Player> GetPlayersInReversePrestigeOrder(this Game game)
    {
        return game.PlayerManager.GetPlayersInReversePrestigeOrder();
    } // GetPlayersInReversePrestigeOrder()

    public static ITurnTaker GetTurnTaker(this Game game, TurnTakerId turnTakerId)
    {
        return game.TurnManager.GetTurnTaker(turnTakerId);
    } // GetTurnTaker()
} // class
} // namespace
