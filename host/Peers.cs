using System;
using System.Linq;
using ExitGames.Client.Photon;
using RaldeRa.ArmelloUnity;

namespace Host
{
    /// <summary>
    /// The host's `peer` command: what the game server reports of the other players' clients, whose rooms run in
    /// this process (the Photon stand-in's rooms). Only this client runs the game's code; the others are names.
    ///   peer join NAME            a player joins this client's room
    ///   peer ready|unready NAME   their client marks them ready or not (their Ready property)
    ///   peer state NAME STATE     their client reports its PlayerGameState (e.g. PreGameReady, PreGameLoading) to
    ///                             the master client, as PlayerSetup.RPCAttemptSetPlayerGameState sends it
    ///   peer leave NAME           they leave the room (the master client passes on if it was theirs)
    ///   peer room NAME P1 [P2..]  a public room held by other players appears in the room list
    ///   peer drop                 the server drops this client
    /// </summary>
    public static class Peers
    {
        public static string Run(string arg)
        {
            var parts = arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string what = parts.Length > 0 ? parts[0].ToLowerInvariant() : "";
            string name = parts.Length > 1 ? parts[1] : "";
            switch (what)
            {
                case "join":
                    if (name.Length == 0)
                        return "peer join: expected a name";
                    return PhotonStandIn.JoinRemotePlayer(name) != null
                        ? "peer " + name + " joined the room"
                        : "peer " + name + " refused: no room, or the room is closed or full";
                case "ready":
                case "unready":
                    var player = PhotonStandIn.RemotePlayer(name);
                    if (player == null)
                        return "peer: no player '" + name + "' in the room";
                    player.SetCustomProperties(new Hashtable { { MatchmakingPlayers.PlayerReadyProperty, what == "ready" } });
                    return "peer " + name + " is " + (what == "ready" ? "ready" : "not ready");
                case "state":
                    var sender = PhotonStandIn.RemotePlayer(name);
                    PlayerGameState state;
                    if (sender == null)
                        return "peer: no player '" + name + "' in the room";
                    if (parts.Length < 3 || !Enum.TryParse(parts[2], true, out state))
                        return "peer state: expected a PlayerGameState (" + string.Join(", ", Enum.GetNames(typeof(PlayerGameState))) + ")";
                    PhotonStandIn.ReceiveRpc(sender, NetworkConnection.MetaGamePhotonViewId, "SetPlayerGameState", sender.ID, (int)state);
                    return "peer " + name + " reports " + state;
                case "leave":
                    return PhotonStandIn.LeaveRemotePlayer(PhotonStandIn.RemotePlayer(name))
                        ? "peer " + name + " left the room"
                        : "peer: no player '" + name + "' in the room";
                case "room":
                    if (parts.Length < 3)
                        return "peer room: expected a room name and its players";
                    PhotonStandIn.AddRoom(name, 4, true, true, parts.Skip(2).ToArray());
                    return "room " + name + " listed with " + string.Join(", ", parts.Skip(2));
                case "drop":
                    return PhotonStandIn.DropConnection() ? "the server dropped this client" : "peer drop: not connected";
                default:
                    return "peer: expected join|ready|unready|leave NAME, state NAME STATE, room NAME PLAYERS, or drop";
            }
        }
    }
}
