// Stands in for Steamworks.NET: SteamAPI and the Steam interfaces (SteamUser, SteamFriends, SteamMatchmaking,
// SteamUserStats, SteamRemoteStorage, SteamApps) with the members src/ calls.
// Steam is not running here: SteamAPI.Init() answers false, RunCallbacks does nothing, and every interface
// answers as a client without Steam would (empty names, no lobbies, no cloud, failures, no DLC installed).

namespace Steamworks
{
    public static class SteamAPI
    {
        public static bool Init()
        {
            return false;
        }

        public static void RunCallbacks()
        {
        }

        public static void Shutdown()
        {
        }

        public static bool IsSteamRunning()
        {
            return false;
        }
    }

    /// <summary>
    /// Steamworks.NET's interface calls, here and in the classes below, throw
    /// InvalidOperationException while SteamAPI is not initialized; these stubs return an empty or
    /// failing value instead, so a call made before a successful SteamAPI.Init passes here but
    /// throws with Steamworks.NET.
    /// </summary>
    public static class SteamUser
    {
        public static CSteamID GetSteamID()
        {
            return CSteamID.Nil;
        }
    }

    public static class SteamFriends
    {
        public static string GetPersonaName()
        {
            return string.Empty;
        }

        public static bool SetRichPresence(string pchKey, string pchValue)
        {
            return false;
        }

        public static void ClearRichPresence()
        {
        }

        public static void ActivateGameOverlayInviteDialog(CSteamID steamIDLobby)
        {
        }
    }

    public static class SteamMatchmaking
    {
        public static SteamAPICall_t CreateLobby(ELobbyType eLobbyType, int cMaxMembers)
        {
            return SteamAPICall_t.Invalid;
        }

        public static SteamAPICall_t JoinLobby(CSteamID steamIDLobby)
        {
            return SteamAPICall_t.Invalid;
        }

        public static void LeaveLobby(CSteamID steamIDLobby)
        {
        }

        public static bool SetLobbyData(CSteamID steamIDLobby, string pchKey, string pchValue)
        {
            return false;
        }

        public static string GetLobbyData(CSteamID steamIDLobby, string pchKey)
        {
            return string.Empty;
        }
    }

    public static class SteamUserStats
    {
        public static bool SetAchievement(string pchName)
        {
            return false;
        }

        public static bool StoreStats()
        {
            return false;
        }
    }

    public static class SteamRemoteStorage
    {
        public static bool IsCloudEnabledForAccount()
        {
            return false;
        }

        public static bool IsCloudEnabledForApp()
        {
            return false;
        }

        public static bool FileExists(string pchFile)
        {
            return false;
        }

        public static int GetFileCount()
        {
            return 0;
        }

        public static string GetFileNameAndSize(int iFile, out int pnFileSizeInBytes)
        {
            pnFileSizeInBytes = 0;
            return string.Empty;
        }

        public static int GetFileSize(string pchFile)
        {
            return 0;
        }

        public static int FileRead(string pchFile, byte[] pvData, int cubDataToRead)
        {
            return 0;
        }

        public static bool FileWrite(string pchFile, byte[] pvData, int cubData)
        {
            return false;
        }
    }

    public static class SteamApps
    {
        public static bool BIsDlcInstalled(AppId_t appID)
        {
            return false;
        }
    }
}
