// Stands in for Steamworks.NET's value types: ids (CSteamID, AppId_t, SteamAPICall_t), the result enums and the
// callback structs src/ reads, with the Steamworks field names. Steam is not running, so none of the structs is
// ever filled by Steam.
namespace Steamworks
{
    public struct CSteamID
    {
        public static readonly CSteamID Nil = new CSteamID(0);

        public ulong m_SteamID;

        public CSteamID(ulong id)
        {
            m_SteamID = id;
        }

        public override string ToString()
        {
            return m_SteamID.ToString();
        }
    }

    public struct AppId_t
    {
        public uint m_AppId;

        public AppId_t(uint value)
        {
            m_AppId = value;
        }
    }

    public struct SteamAPICall_t
    {
        public static readonly SteamAPICall_t Invalid = new SteamAPICall_t(0);

        public ulong m_SteamAPICall;

        public SteamAPICall_t(ulong value)
        {
            m_SteamAPICall = value;
        }
    }

    public enum EResult
    {
        k_EResultOK = 1,
        k_EResultNoConnection = 3,
        k_EResultTimeout = 16,
    }

    public enum EChatRoomEnterResponse
    {
        k_EChatRoomEnterResponseSuccess = 1,
        k_EChatRoomEnterResponseDoesntExist = 2,
        k_EChatRoomEnterResponseFull = 4,
    }

    public enum ELobbyType
    {
        k_ELobbyTypePrivate = 0,
    }

    public struct LobbyCreated_t
    {
        public EResult m_eResult;
        public ulong m_ulSteamIDLobby;
    }

    public struct LobbyEnter_t
    {
        public ulong m_ulSteamIDLobby;
        public uint m_EChatRoomEnterResponse;
    }

    public struct LobbyDataUpdate_t
    {
        public ulong m_ulSteamIDLobby;
    }

    public struct LobbyKicked_t
    {
        public ulong m_ulSteamIDLobby;
        public ulong m_ulSteamIDAdmin;
        public byte m_bKickedDueToDisconnect;
    }

    public struct GameLobbyJoinRequested_t
    {
        public CSteamID m_steamIDLobby;
    }

    public struct GameRichPresenceJoinRequested_t
    {
        public string m_rgchConnect;
    }
}
