namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Implemented by engine objects written into the JSON save game. The save pipeline calls
    /// OnSaveGamePreSerialize before the serializer reads the object, and OnSaveGameDeserialized
    /// once the object has been read back, so references can be turned into ids and back again.
    /// </summary>
    public interface ISaveGameData
    {
        void OnSaveGamePreSerialize();
        void OnSaveGameDeserialized();
    }
}
