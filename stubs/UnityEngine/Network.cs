// Stands in for Unity's engine API: the legacy UnityEngine.Network (no legacy networking runs: nothing connects).
namespace UnityEngine
{
    public static class Network
    {
        public static NetworkPlayer player { get { return new NetworkPlayer(); } }

        public static NetworkConnectionError Connect(string IP)
        {
            Debug.LogWarning("Network.Connect: legacy networking is not available");
            return NetworkConnectionError.NoError;
        }

        public static void Disconnect()
        {
        }
    }

    public struct NetworkPlayer
    {
        /// <summary>Not connected: no external address is known.</summary>
        public string externalIP { get { return "UNASSIGNED_SYSTEM_ADDRESS"; } }
    }

    public enum NetworkConnectionError
    {
        NoError = 0
    }
}
