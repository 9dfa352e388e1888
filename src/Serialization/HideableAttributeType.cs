namespace RaldeRa.Serialization
{
    /// <summary>
    /// How a Hideable field reacts when the watched field holds one of the listed values.
    /// </summary>
    public enum HideableAttributeType
    {
        ShowIfFound,
        HideIfFound,
    }
}
