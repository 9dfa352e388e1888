namespace RaldeRa.ArmelloUnity
{
    public static class ChatMessageCenter
    {
        /// <summary>
        /// The specific forms of Proclaim and Watch are named after their kind, e.g. ProclaimRot.
        /// </summary>
        private static readonly string[] _kindPrefixes = { "PROCLAIM", "WATCH" };

        /// <summary>
        /// The string table key of a chat message: CHATMESSAGE_ and the message name in upper case,
        /// with the kind split off, e.g. WatchSpiritStones gives CHATMESSAGE_WATCH_SPIRITSTONES and
        /// GoFor gives CHATMESSAGE_GOFOR. The message's lines are the key's variants in the table.
        /// </summary>
        public static string GetStringKeyForMessage(ChatMessage message)
        {
            string name = message.ToString().ToUpperInvariant();
            foreach (string prefix in _kindPrefixes)
            {
                if (name.Length > prefix.Length && name.StartsWith(prefix, System.StringComparison.Ordinal))
                {
                    name = prefix + "_" + name.Substring(prefix.Length);
                    break;
                }
            }
            return "CHATMESSAGE_" + name;
        }
    }
}
