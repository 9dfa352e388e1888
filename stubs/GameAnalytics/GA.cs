// Stands in for the GameAnalytics Unity SDK (old GA_* API): GA.SettingsGA (keys and quit option), GA.API.Design
// for design events, GA_Queue (the in-memory queue and its OnSuccess event) and GA_Submit.Item.
// Events are queued in memory; nothing is sent, so GA_Queue.OnSuccess is never raised.
using System;
using System.Collections.Generic;

public static class GA
{
    public static readonly GA_Settings SettingsGA = new GA_Settings();
    public static readonly GA_API API = new GA_API();
}

public class GA_Settings
{
    public bool DelayQuitToSendData = true;
    public string GameKey = string.Empty;
    public string SecretKey = string.Empty;

    public void SetKeys(string gameKey, string secretKey)
    {
        GameKey = gameKey;
        SecretKey = secretKey;
    }
}

public class GA_API
{
    public readonly GA_Design Design = new GA_Design();
}

public class GA_Design
{
    public void NewEvent(string eventName)
    {
        GA_Queue.AddItem(new GA_Submit.Item(eventName, null));
    }

    public void NewEvent(string eventName, float eventValue)
    {
        GA_Queue.AddItem(new GA_Submit.Item(eventName, eventValue));
    }
}

public static class GA_Queue
{
    public static bool QUITONSUBMIT = true;

    /// <summary>Raised with the items a submit confirmed; nothing is submitted here, so never raised.</summary>
    public static event Action<List<GA_Submit.Item>> OnSuccess;

    private static readonly List<GA_Submit.Item> _queue = new List<GA_Submit.Item>();

    public static void AddItem(GA_Submit.Item item)
    {
        _queue.Add(item);
    }
}

public class GA_Submit
{
    public class Item
    {
        public readonly string EventId;
        public readonly float? Value;
        public readonly int HashId;

        public Item(string eventId, float? value)
        {
            EventId = eventId;
            Value = value;
            HashId = HashCode.Combine(eventId, value);
        }
    }
}
