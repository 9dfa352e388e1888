/*
 * Tracks the players gathered before a match and groups them by kind. There is at most one local
 * player, a list of remote players and a list of AI players; local and remote players are also
 * kept in HumanPlayers, and every player is in Players. AddPlayer and RemovePlayer keep these
 * lists in step and clear the cached seat order. SortedPlayers rebuilds that order on demand: each
 * non-default PlayerId gets the AI with that id, otherwise the next human by Photon id, otherwise
 * null. One shared instance is reached through Instance after Create.
 */
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

/// <summary>
/// The PreGameQueue class contains the list of all players and AI, and categorizes them based on local/remote/AI.
/// Exposes helper functions queuing, dequeuing, and cross-referencing players. 
/// </summary>
public class PreGameQueue
{
    // ----------------------------------------
    // Variables
    // ----------------------------------------
    private static PreGameQueue _preGameQueue;
    /// <summary>
    /// Seat order cached by SortPlayers; null means the next SortedPlayers read rebuilds it.
    /// </summary>
    private List<QueuedPlayer> _sortedPlayers;

    public PreGameQueue()
    {
        Players = new List<QueuedPlayer>();
        RemotePlayers = new List<QueuedRemotePlayer>();
        AIPlayers = new List<QueuedAIPlayer>();
        HumanPlayers = new List<QueuedPlayer>();
    } // PreGameQueue()

    // ----------------------------------------
    // Properties
    // ----------------------------------------
    // Master list
    public List<QueuedPlayer> Players { get; private set; }
    public QueuedLocalPlayer LocalPlayer { get; private set; }
    public List<QueuedRemotePlayer> RemotePlayers { get; private set; }
    public List<QueuedAIPlayer> AIPlayers { get; private set; }

    // Segment list includes local player
    public List<QueuedPlayer> HumanPlayers { get; private set; }
    /// <summary>
    /// Builds a new list on every read.
    /// </summary>
    public List<QueuedPlayer> HumanPlayersNotReady { get { return HumanPlayers.FindAll(p => p.IsReady == false); } }
    public bool IsHumanPlayersReady
    { 
        get
        {
            // Also true when HumanPlayers is empty, because Find then returns null.
            QueuedPlayer unreadyPlayer = HumanPlayers.Find(p => p.IsReady == false);

            return (unreadyPlayer == null);
        } 
    }
    
    // Includes self, friends
    public List<QueuedPlayer> HumanPlayersFriendly { get { return HumanPlayers.FindAll(p => p.IsFriend(LocalPlayer)); } }

    // Sorted by PlayerId
    public List<QueuedPlayer> SortedPlayers { get { if (_sortedPlayers == null) { SortPlayers(); } return _sortedPlayers; } }

    // ----------------------------------------
    // Queue List
    // ----------------------------------------
    public void AddPlayer(QueuedPlayer player)
    {
        // Player counts  
        Log.Assert(Players.Count < Game.MaxPlayers, "local:{0}, remote:{1} AI:{2} type:{3}",
            LocalPlayer != null ? 1 : 0,
            RemotePlayers.Count, 
            AIPlayers.Count,
            player.GetType());

        // Local Player
        if (player is QueuedLocalPlayer)
        {
            // Asserts that no local player is set yet before assigning this one.
            Log.Assert(LocalPlayer == null);
            
            LocalPlayer = (QueuedLocalPlayer) player;
            HumanPlayers.Add(player);
        }

        // Remote Player
        else if (player is QueuedRemotePlayer)
        {
            RemotePlayers.Add((QueuedRemotePlayer) player);
            HumanPlayers.Add(player);
        }

        // AI Player
        else if (player is QueuedAIPlayer)
        {
            AIPlayers.Add((QueuedAIPlayer) player);
        }

        // Unhandled
        else { Log.FatalError("Unhandled player type"); }

        Players.Add(player);
        
        // Any change in membership invalidates the seat order, because seats depend on which AI
        // ids and humans are present.
        ClearCache();
    } // AddPlayer()

    public void RemovePlayer(QueuedPlayer player)
    {
        // Removal from Players and cache clearing come before the type checks; List.Remove just
        // returns false when the player isn't in the list.
        Players.Remove(player);
        ClearCache();

        // Local Player
        if (player is QueuedLocalPlayer)
        {
            Log.Assert(player == LocalPlayer);
            
            LocalPlayer = null;
            HumanPlayers.Remove(player);
        }

        // Remote Player
        else if (player is QueuedRemotePlayer)
        {
            RemotePlayers.Remove((QueuedRemotePlayer) player);
            HumanPlayers.Remove(player);
        }

        // AI Player
        else if (player is QueuedAIPlayer)
        {
            AIPlayers.Remove((QueuedAIPlayer) player);
        }

        // Unhandled
        else { Log.FatalError("Unhandled player type"); }
    } // RemovePlayer()

    public static PreGameQueue Instance { get { return _preGameQueue; } }
    /// <summary>
    /// Replaces the shared instance with a new empty queue; anything holding the old queue keeps
    /// its lists.
    /// </summary>
    public static PreGameQueue Create() 
    { 
        _preGameQueue = new PreGameQueue(); 
        return _preGameQueue;
    } // Create()

    public void Clear()
    {
        // Each player goes through RemovePlayer so the per-kind lists empty too; taking index 0
        // each time avoids indexing past entries that have shifted.
        while (Players.Count > 0)
        {
            QueuedPlayer player = Players[0];
            
            RemovePlayer(player);
        }

        // After this queue is emptied, Instance points to a new queue, so this object is no longer
        // the shared one.
        Create();
    } // Clear()

    public void ClearAIPlayers()
    {
        // Only AI players are removed; HumanPlayers is left as it is. Each removal clears the seat
        // cache, so the next SortedPlayers call rebuilds it and humans fill the freed seats in
        // Photon id order.
        while (AIPlayers.Count > 0)
        {
            QueuedAIPlayer player = AIPlayers[0];

            RemovePlayer(player);
        }
    } // ClearAIPlayers()

    // ----------------------------------------
    // Single Player Helpers
    // ----------------------------------------
    public QueuedLocalPlayer InitLocalPlayer(PhotonPlayer photonPlayer)
    {
        // The duplicate check covers only humans already queued, matched by Photon id.
        Log.Assert(!IsPlayerQueued(photonPlayer.ID), "local:{0}, remote:{1} AI:{2}", 
            LocalPlayer != null ? 1 : 0,
            RemotePlayers.Count, 
            AIPlayers.Count);

        QueuedLocalPlayer localPlayer = new QueuedLocalPlayer(photonPlayer);
        AddPlayer(localPlayer);

        return localPlayer;
    } // InitLocalPlayer()

    public QueuedRemotePlayer InitRemotePlayer(PhotonPlayer photonPlayer)
    {
        Log.Assert(!IsPlayerQueued(photonPlayer.ID), "local:{0}, remote:{1} AI:{2}",
            LocalPlayer != null ? 1 : 0,
            RemotePlayers.Count, 
            AIPlayers.Count);

        QueuedRemotePlayer remotePlayer = new QueuedRemotePlayer(photonPlayer);
        AddPlayer(remotePlayer);

        return remotePlayer;
    } // InitRemotePlayer()

    /// <summary>
    /// AI ids are not checked for duplicates, and GetAIPlayer returns only the first AI with a
    /// given id.
    /// </summary>
    public QueuedAIPlayer InitAIPlayer(PlayerId aiId)
    {
        QueuedAIPlayer aiPlayer = new QueuedAIPlayer(aiId);
        AddPlayer(aiPlayer);

        return aiPlayer;
    } // InitAIPlayer()

    /// <summary>
    /// An unknown Photon id is ignored, because GetPlayer then returns null.
    /// </summary>
    public void DestroyPlayer(int photonId)
    {
        QueuedPlayer player = GetPlayer(photonId);
        if (player != null)
        {
            RemovePlayer(player);
        }
    } // DestroyPlayer()

    public void DestroyPlayer(QueuedPlayer player)
    {
        if (player != null)
        {
            RemovePlayer(player);
        }
    } // DestroyPlayer()

    public QueuedPlayer GetPlayer(int photonId)
    {
        foreach (var player in Players)
        {
            // Entries whose PhotonPlayer is null are skipped rather than dereferenced.
            if (player.PhotonPlayer != null && player.PhotonPlayer.ID == photonId)
            {
                return player;
            }
        }

        return null;
    } // GetPlayer()

    public QueuedPlayer GetHumanPlayer(int photonId)
    {
        foreach (var player in HumanPlayers)
        {
            // Humans added by InitLocalPlayer or InitRemotePlayer come from a PhotonPlayer whose
            // ID was already read, so this loop has no null check.
            if (player.PhotonPlayer.ID == photonId) 
            {
                return player;
            }
        }

        return null;
    } // GetHumanPlayer()

    public QueuedAIPlayer GetAIPlayer(PlayerId aiId)
    {
        foreach (var player in AIPlayers)
        {
            if (player.AIId == aiId)
            {
                return player;
            }
        }

        return null;
    } // GetAIPlayer()

    public bool IsPlayerQueued(int photonId)
    {
        foreach (var player in HumanPlayers)
        {
            if (player.PhotonPlayer.ID == photonId)
            {
                return true;
            }
        }
        
        return false;
    } // IsPlayerQueued()

    /// <summary>
    /// The list of ordered players based on their PlayerId.
    /// </summary>
    private void SortPlayers()
    {
        int humanIndex = 0;
        // Humans are ordered by Photon id before seats are handed out.
        ListExtensions.SortBy(HumanPlayers, p => p.PhotonPlayer.ID);

        _sortedPlayers = new List<QueuedPlayer>();

        // Example: with four non-default ids, an AI holding the second, and humans with Photon ids
        // 7 and 3, the result is [human 3, AI, human 7, null].
        foreach (PlayerId playerId in Enum.GetValues<PlayerId>())
        {
            // The default PlayerId gets no seat, so the list has one entry per non-default enum
            // value.
            if (playerId == default(PlayerId))
            {
                continue;
            }

            QueuedAIPlayer aiPlayer = Instance.GetAIPlayer(playerId);
            if (aiPlayer == null)
            {
                if (humanIndex < HumanPlayers.Count)
                {
                    QueuedPlayer humanPlayer = HumanPlayers[humanIndex];
                    _sortedPlayers.Add(humanPlayer);
                    humanIndex++;
                }
                else
                {
                    // An empty seat is stored as null so list positions still match PlayerId
                    // order; callers must handle null entries.
                    _sortedPlayers.Add(null);
                }
            }
            else
            {
                _sortedPlayers.Add(aiPlayer);
            }
        }
    } // SortPlayers()

    private void ClearCache()
    {
        _sortedPlayers = null;
    } // ClearCache()
} // class
