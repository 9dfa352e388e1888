namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// One save file per member (see SaveGame.InitSingletonInstance). Values run from 0 without
    /// gaps, because SaveGame indexes its settings array by them. The attributes on a member decide
    /// how its file is kept: SaveGameVersion clears it on a version mismatch, CloudSave mirrors it
    /// to Steam Cloud, RestrictSteamUser clears data saved by another Steam account, and
    /// EncryptSaveGame encrypts it.
    /// </summary>
    public enum SaveGameCategory
    {
        Analytics,

        [SaveGameVersion(1)]
        Options,

        [CloudSave]
        [RestrictSteamUser]
        [SaveGameVersion(1)]
        PlayerStats,

        [SaveGameVersion(1)]
        SavedGameState,
    }
}
