/*
 * Stores key/value data in one ES2 file for each SaveGameCategory, inside a folder for each
 * profile, and sets each category up from the attributes on its enum member. InitSingletonInstance
 * builds the settings table that every accessor indexes, so it has to run first. It also pulls
 * down cloud copies and wipes any category whose stored version or Steam user does not match.
 * Reads and writes hash the key for encrypted categories. Every category write ends in SaveWriter,
 * which saves the file to disk and then uploads it when the category is marked CloudSave.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;

using Steamworks;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.UnityCommon
{
  /// <summary>
  /// An assortment of helper methods for saving game information
  /// </summary>
  [RequireComponent(typeof(ES2Init))]
  public class SaveGame : SaveGameBase<SaveGame>
  {
    /// <summary>
    /// Holds one entry per category, indexed by the enum's int value, and stays null until
    /// InitSingletonInstance runs.
    /// </summary>
    private ES2Settings[] _settings;

    #region Steam Cloud Helpers

    public bool SupportsSteamCloud
    {
      // Evaluated on every access, so each check sees the current Steam state; it is true only if
      // Steam is initialized and cloud saving is enabled for both the account and the app.
      get { return SteamManager.Initialized && SteamRemoteStorage.IsCloudEnabledForAccount() && SteamRemoteStorage.IsCloudEnabledForApp(); }
    }

    #endregion

    #region Settings / Reader / Writer Helpers

    private ES2Settings GetSettings(SaveGameCategory category)
    {
      // Assumes the enum values run from 0 to count-1, because the table is sized by the number of
      // enum members.
      return _settings[(int)category];
    }

    private ES2Reader GetReader(ES2Settings settings)
    {
      return ES2Reader.Create(settings);
    }

    private ES2Writer GetWriter(ES2Settings settings)
    {
      return ES2Writer.Create(settings);
    }

    #endregion

    #region Initialization

    public override void InitSingletonInstance()
    {
      // Get the profile folder and ensure it exists
      string profileFolder = GetProfileFolder();
      string savePath = Path.Combine(Application.persistentDataPath, profileFolder);
      // On a platform whose separator is a backslash, forward slashes from persistentDataPath and
      // the profile folder are converted.
      if (Path.DirectorySeparatorChar == '\\')
      {
        savePath = savePath.Replace('/', '\\');
      }
      if (!Directory.Exists(savePath))
      {
        Directory.CreateDirectory(savePath);
      }

      // Perform Category initialization
      var categories = Enum.GetValues<SaveGameCategory>();
      int categoryCount = categories.Length;
      _settings = new ES2Settings[categoryCount];
      foreach(var category in categories)
      {
        // Load the save game settings
        string baseFilename = category.ToString();
        // The same relative name, such as "profiles/default/PlayerStats", identifies both the ES2
        // file and the Steam Cloud file.
        string filename = profileFolder + "/" + baseFilename;
        CloudSaveAttribute cloudSaveAttrib = null;
        // The cloud copy is pulled before the settings are built, so the version and user checks
        // below run on the downloaded or merged data.
        if (SupportsSteamCloud)
        {
          cloudSaveAttrib = GetCategoryAttribute<CloudSaveAttribute>(category);
          if(cloudSaveAttrib != null)
          {
            LoadFromSteamCloud(filename);
          }
        }
        ES2Settings settings = LoadSettings(filename, category);
        int categoryIndex = (int)category;
        _settings[categoryIndex] = settings;

        // Check to see save games match our requirements
        int expectedVersion;
        int savedVersion;
        // A failed check wipes the category. The user check runs only when the version passes,
        // because ClearCategory rewrites both the version and the Steam ID anyway.
        if(!CheckVersion(category, out expectedVersion, out savedVersion))
        {
          Log.Warn("Save game version mismatch detected for category {0}: expected: {1}, actual: {2}", category, expectedVersion, savedVersion);
          ClearCategory(category);
        }
        else
        {
          ulong expectedSteamUserId, savedSteamUserId;
          if(!CheckSteamUser(category, out expectedSteamUserId, out savedSteamUserId))
          {
            Log.Warn("Save game Steam user mismatch detected for category {0}: expected: {1}, actual: {2}", category, expectedSteamUserId, savedSteamUserId);
            ClearCategory(category);
          }
        }
        // Uploads the local file when the cloud has no copy yet, for example on first run.
        // cloudSaveAttrib is non-null only when cloud support was available earlier in this pass.
        if(cloudSaveAttrib != null && !SteamRemoteStorage.FileExists(filename))
        {
          SaveToSteamCloud(settings);
        }
      }

      // Save the current Steam persona name
      if (SteamManager.Initialized)
      {
        // The persona name is written as plain text into the profile folder on every start.
        string personaName = SteamFriends.GetPersonaName();
        string personaNamePath = Path.Combine(savePath, "SteamPersonaName.txt");
        if (File.Exists(personaNamePath))
        {
          File.Delete(personaNamePath);
        }
        File.WriteAllText(personaNamePath, personaName);
      }
    }

    private ES2Settings LoadSettings(string filename, SaveGameCategory category)
    {
      // Without the encryption attribute the settings stay unencrypted and keys are stored
      // unhashed.
      ES2Settings settings = new ES2Settings(filename);
      EncryptSaveGameAttribute encryptionAttrib = GetCategoryAttribute<EncryptSaveGameAttribute>(category);
      if(encryptionAttrib != null)
      {
        settings.encrypt = true;
        settings.encryptionPassword = encryptionAttrib.Password;
      }
      return settings;
    }

    private void LogSteamCloudFileData()
    {
      // Trace output only: it logs the file count, then the name and size of each cloud file.
      Log.Trace("LogSteamCloudFileData - fileCount == {0}", SteamRemoteStorage.GetFileCount());
      int fileSize = 0;
      for (int fcount = 0; fcount < SteamRemoteStorage.GetFileCount(); fcount++)
      {
        string filename = SteamRemoteStorage.GetFileNameAndSize(fcount, out fileSize);
        Log.Trace("Steam Cloud File Data: {0} ({1})", filename, fileSize);
      }
    }

    private void LoadFromSteamCloud(string filename)
    {
      // When the cloud has no copy, the local file is left as it is.
      if (SteamRemoteStorage.FileExists(filename))
      {
        int fileSize = SteamRemoteStorage.GetFileSize(filename);
        byte[] fileData = new byte[fileSize];
        int readSize = SteamRemoteStorage.FileRead(filename, fileData, fileSize);
        // A short read only logs a warning, and the buffer is still used.
        Log.CheckWarn(fileSize == readSize, "SaveGame.LoadFromSteamCloud - fileSize({0}) != readSize({1})", fileSize, readSize);
        
        string playerStatsFilename = SaveGameCategory.PlayerStats.ToString();
        // PlayerStats with an existing local file is merged with the cloud copy. Every other
        // category, or a missing local file, is overwritten by the cloud bytes.
        if (filename.EndsWith(playerStatsFilename) && ES2.Exists(filename))
        {
          // Load local player stats
          var settings = LoadSettings(filename, SaveGameCategory.PlayerStats);
          
          // The cloud bytes go to a temporary file next to the local one, for example
          // "PlayerStatsRemote". It is read with the same encryption settings and then deleted
          // once merged.
          string filenameRemote = string.Format("{0}{1}",filename,"Remote");
          ES2.SaveRaw(fileData, filenameRemote);
          var settingsRemote = LoadSettings(filenameRemote, SaveGameCategory.PlayerStats);

          MergePlayerStatsSettings(settings, settingsRemote);
          ES2.Delete(filenameRemote);

          // Re-upload new merged local settings
          SaveToSteamCloud(settings);
        }
        else 
        {
          ES2.SaveRaw(fileData, filename);
        }
      }
    }

    private void SaveToSteamCloud(ES2Settings settings)
    {
      // Reads the whole local file from disk, so it must run after the writer has saved, and
      // uploads it under the same relative path.
      var bytes = ES2.LoadRaw(settings.filenameData.resourcesPath);
      SteamRemoteStorage.FileWrite(settings.filenameData.resourcesPath, bytes, bytes.Length);
    }

    #endregion

    #region SaveGameBase Impl

    public override bool CategoryExists(SaveGameCategory category)
    {
      var settings = GetSettings(category);
      // A category exists exactly when its file exists on disk.
      return ES2File.Exists(settings);
    }

    public override bool KeyExists(SaveGameCategory category, string key)
    {
      var settings = GetSettings(category);
      // A missing file gives false without opening a reader.
      if (!ES2File.Exists(settings))
      {
        return false;
      }

      // Encrypted categories store hashed keys, so the key is hashed before every read and write.
      if (settings.encrypt)
      {
        key = HashKey(key);
      }

      using (var reader = GetReader(settings))
      {
        return reader.TagExists(key);
      }
    }

    public override void ClearCategory(SaveGameCategory category)
    {
      // Remove the file
      var settings = GetSettings(category);
      // Wipes the file, then writes Version and SteamID again, so the fresh file passes
      // CheckVersion and CheckSteamUser on the next start. A category with neither attribute is
      // left with no file.
      if (ES2File.Exists(settings))
      {
        ES2File.Delete(settings);
      }

      // Save the current version to make it valid
      SaveGameVersionAttribute versionAttrib = GetCategoryAttribute<SaveGameVersionAttribute>(category);
      if(versionAttrib != null)
      {
        int version = versionAttrib.Version;
        SaveVersion(category, version);
      }

      // Save the current Steam user
      if (SteamManager.Initialized)
      {
        var steamUserAttrib = GetCategoryAttribute<RestrictSteamUserAttribute>(category);
        if(steamUserAttrib != null)
        {
          var steamID = SteamUser.GetSteamID();
          SetValue(category, "SteamID", steamID.m_SteamID);
        }
      }
    }

    public override void ClearKey(SaveGameCategory category, string key)
    {
      // Does nothing when the category file does not exist.
      if(!CategoryExists(category))
      {
        return;
      }
      var settings = GetSettings(category);
      
      // Encrypted categories store hashed keys, so the key is hashed before every read and write.
      if(settings.encrypt)
      {
        key = HashKey(key);
      }

      using(var writer = GetWriter(settings))
      {
        // The delete is saved through SaveWriter, so the cloud copy is updated too.
        writer.Delete(key);
        SaveWriter(category, writer);
      }
    }

    public override string GetString(SaveGameCategory category, string key, string defaultValue)
    {
      return GetValue<string>(category, key, defaultValue);
    }

    public override string GetString(SaveGameCategory category, string key)
    {
      return GetValue<string>(category, key);
    }

    public override void SetString(SaveGameCategory category, string key, string value)
    {
      SetValue(category, key, value);
    }

    public override int GetInt(SaveGameCategory category, string key, int defaultValue)
    {
      return GetValue<int>(category, key, defaultValue);
    }

    public override int GetInt(SaveGameCategory category, string key)
    {
      return GetValue<int>(category, key);
    }

    public override void SetInt(SaveGameCategory category, string key, int value)
    {
      SetValue(category, key, value);
    }

    public override void IncrementInt(SaveGameCategory category, string key, int increment = 1)
    {
      int value;
      // A missing key counts as 0: an absent key plus 1 gives 1, and a stored 4 plus 3 gives 7.
      if (KeyExists(category, key))
      {
        value = GetValue<int>(category, key) + increment;
      }
      else
      {
        value = increment;
      }

      SetValue<int>(category, key, value);
    }

    public override float GetFloat(SaveGameCategory category, string key, float defaultValue)
    {
      return GetValue<float>(category, key, defaultValue);
    }

    public override float GetFloat(SaveGameCategory category, string key)
    {
      return GetValue<float>(category, key);
    }

    public override void SetFloat(SaveGameCategory category, string key, float value)
    {
      SetValue(category, key, value);
    }

    public override bool GetBool(SaveGameCategory category, string key, bool defaultValue)
    {
      return GetValue<bool>(category, key, defaultValue);
    }

    public override bool GetBool(SaveGameCategory category, string key)
    {
      // With no default given, a missing key reads as false.
      return GetValue<bool>(category, key, false);
    }

    public override void SetBool(SaveGameCategory category, string key, bool value)
    {
      SetValue(category, key, value);
    }

    protected override bool CheckVersion(SaveGameCategory category, out int expectedVersion, out int savedVersion)
    {
      expectedVersion = 0;
      savedVersion = 0;

      SaveGameVersionAttribute versionAttrib = GetCategoryAttribute<SaveGameVersionAttribute>(category);
      // A category without a version attribute always passes, with both outputs left at 0.
      if(versionAttrib == null)
      {
        return true;
      }
      expectedVersion = versionAttrib.Version;
      
      // A missing Version key counts as a mismatch, with savedVersion reported as 0.
      if (!KeyExists(category, "Version"))
      {
        return false;
      }

      try
      {
        savedVersion = GetValue<int>(category, "Version");
        return expectedVersion == savedVersion;
      }
      catch (CryptographicException e)
      {
        Debug.LogException(e, this);
        return false;
      }
    }

    private bool CheckSteamUser(SaveGameCategory category, out ulong expectedSteamUserId, out ulong savedSteamUserId)
    {
      expectedSteamUserId = 0;
      savedSteamUserId = 0;

      // Passes when Steam is not running or the category has no RestrictSteamUser attribute.
      if (!SteamManager.Initialized)
      {
        return true;
      }

      RestrictSteamUserAttribute steamUserAttrib = GetCategoryAttribute<RestrictSteamUserAttribute>(category);
      if(steamUserAttrib == null)
      {
        return true;
      }

      // A missing SteamID key fails before the expected ID is read, so both outputs are reported
      // as 0.
      if (!KeyExists(category, "SteamID"))
      {
        return false;
      }
      
      CSteamID expectedSteamUser = SteamUser.GetSteamID();
      expectedSteamUserId = expectedSteamUser.m_SteamID;

      try
      {
        savedSteamUserId = GetValue<ulong>(category, "SteamID");
        return savedSteamUserId == expectedSteamUserId;
      }
      catch(CryptographicException e)
      {
        Debug.LogException(e, this);
        return false;
      }
    }

    protected override void SaveVersion(SaveGameCategory category, int version)
    {
      SetValue(category, "Version", version);
    }

    #endregion

    #region Value Helpers

    private string GetProfileFolder()
    {
      // Setup the profile path
      if (SteamManager.Initialized)
      {
        var steamID = SteamUser.GetSteamID();
        // The Steam ID is formatted as 16 uppercase hex digits; an ID of 255 gives
        // "profiles/00000000000000FF". Without Steam, every run shares "profiles/default".
        return string.Format("profiles/{0}", steamID.m_SteamID.ToString("X16"));
      }
      else
      {
        return "profiles/default";
      }
    }

    /// <summary>
    /// Returns default(T), meaning 0, null or false, when the file or the key is missing.
    /// </summary>
    protected T GetValue<T>(SaveGameCategory category, string key)
    {
      var settings = GetSettings(category);
      if (ES2File.Exists(settings))
      {
        // Encrypted categories store hashed keys, so the key is hashed before every read and write.
        if(settings.encrypt)
        {
          key = HashKey(key);
        }

        using (var reader = GetReader(settings))
        {
          if (reader.TagExists(key))
          {
            return reader.Read<T>(key);
          }
        }
      }
      return default(T);
    }

    /// <summary>
    /// Works on an explicit settings object rather than a category. The merge uses it for the
    /// temporary remote file, which has no slot in _settings.
    /// </summary>
    private T GetValueOnSettings<T>(ES2Settings settings, string key, T defaultValue)
    {
      if (settings.encrypt)
      {
        key = HashKey(key);
      }

      using (var reader = GetReader(settings))
      {
        if (reader.TagExists(key))
        {
          return reader.Read<T>(key);
        }
      }

      // Returns defaultValue when the tag is absent.
      return defaultValue;
    }

    protected T GetValue<T>(SaveGameCategory category, string key, T defaultValue)
    {
      var settings = GetSettings(category);
      if (ES2File.Exists(settings))
      {
        // Encrypted categories store hashed keys, so the key is hashed before every read and write.
        if(settings.encrypt)
        {
          key = HashKey(key);
        }

        using (var reader = GetReader(settings))
        {
          if (reader.TagExists(key))
          {
            return reader.Read<T>(key);
          }
        }
      }
      return defaultValue;
    }

    protected void SetValue<T>(SaveGameCategory category, string key, T value)
    {
      var settings = GetSettings(category);
      if(settings.encrypt)
      {
        key = HashKey(key);
      }

      // The write goes through SaveWriter, which saves the file to disk and uploads it to the
      // cloud when the category is marked for it.
      using (var writer = GetWriter(settings)) 
      {
        writer.Write(value, key);
        SaveWriter(category, writer);
      }
    }

    /// <summary>
    /// Saves without a cloud upload. LoadFromSteamCloud uploads the merged file once, after every
    /// key has been merged.
    /// </summary>
    private void SetValueOnSettings<T>(ES2Settings settings, string key, T value)
    {
      // Encrypted categories store hashed keys, so the key is hashed before every read and write.
      if (settings.encrypt)
      {
        key = HashKey(key);
      }

      using (var writer = GetWriter(settings))
      {
        writer.Write(value, key);
        writer.Save();
      }
    }

    private void SaveWriter(SaveGameCategory category, ES2Writer writer)
    {
      // The save must come before the upload, because SaveToSteamCloud reads the saved bytes back
      // from disk.
      writer.Save();
      if(SupportsSteamCloud)
      {
        var cloudSaveAttrib = GetCategoryAttribute<CloudSaveAttribute>(category);
        if(cloudSaveAttrib != null)
        {
          var settings = GetSettings(category);
          SaveToSteamCloud(settings);
        }
      }
    }

    #endregion

    #region Save Bytes

    /// <summary>
    /// Stores a byte array under the key, hashed if the category is encrypted, and mirrors it to
    /// the cloud like any other write.
    /// </summary>
    public override void SaveGameProgress(SaveGameCategory category, string key, byte[] gameData)
    {
      var settings = GetSettings(category);
      // Encrypted categories store hashed keys, so the key is hashed before every read and write.
      if (settings.encrypt)
      {
        key = HashKey(key);
      }

      using (var writer = GetWriter(settings))
      {
        writer.Write(gameData, key);
        SaveWriter(category, writer);
      }
    }

    /// <summary>
    /// Returns defaultValue when the file or the key is missing.
    /// </summary>
    public override byte[] LoadGameProgress(SaveGameCategory category, string key, byte[] defaultValue)
    {
      var settings = GetSettings(category);

      if (ES2File.Exists(settings))
      {
        // Encrypted categories store hashed keys, so the key is hashed before every read and write.
        if(settings.encrypt)
        {
          key = HashKey(key);
        }

        using (var reader = GetReader(settings))
        {
          if (reader.TagExists(key))
          {
            return reader.ReadArray<byte>(key);
          }
        }
      }
      return defaultValue;
    }

    #endregion

    #region PlayerStats Merge

    /// <summary>
    /// Merges the remote values into the local settings. Win counts and clan counts keep the larger
    /// value, and the cinematic flag is true if either side is true. Card counts keep the value
    /// with the larger magnitude, and ties go to the remote side: a local 3 and a remote -3 give
    /// -3.
    /// </summary>
    public void MergePlayerStatsSettings(ES2Settings settings, ES2Settings settingsToMerge)
    {
      // Wins (Int)
      MergeSetting(settings, settingsToMerge, "WINS_WITH_COMBAT", (val1, val2) => (val1 > val2) ? val1 : val2, 0);
      MergeSetting(settings, settingsToMerge, "WINS_WITH_PRESTIGE", (val1, val2) => (val1 > val2) ? val1 : val2, 0);
      MergeSetting(settings, settingsToMerge, "WINS_WITH_ROT", (val1, val2) => (val1 > val2) ? val1 : val2, 0); 
      MergeSetting(settings, settingsToMerge, "WINS_WITH_SPIRIT_STONES", (val1, val2) => (val1 > val2) ? val1 : val2, 0);

      // Clan Progress (Int)
      var clans = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<ClanAsset>();
      foreach(var clan in clans)
      {
        MergeSetting(settings, settingsToMerge, string.Format("GAMES_COMPLETED_WITH_CLAN_{0}", clan.AssetIdString), (val1, val2) => (val1 > val2) ? val1 : val2, 0); 
      }

      // Cinematic Opening (Bool)
      MergeSetting(settings, settingsToMerge, "OPENING_CINEMATIC_SKIPPABLE", (val1, val2) => val1 || val2, false);

      // Cards (Int)
      var cards = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<CardAsset>();
      foreach (var card in cards)
      {
        MergeSetting(settings, settingsToMerge, card.GetAddToHandCountSaveGameKey(), (val1, val2) => (Math.Abs(val1) > Math.Abs(val2)) ? val1 : val2, 0);
      }
    }

    private void MergeSetting<T>(ES2Settings settings, ES2Settings settingsToMerge, string key, Func<T, T, T> comparer, T defaultValue)
    {
      // Reads both sides with defaultValue standing in for a missing key.
      T settingsValue = GetValueOnSettings(settings, key, defaultValue);
      T settingsToMergeValue = GetValueOnSettings(settingsToMerge, key, defaultValue);
      T finalValue = comparer(settingsValue, settingsToMergeValue);
      // Writes only when the result differs from defaultValue, so a key missing on both sides is
      // never created: two missing win counts give 0 and nothing is written.
      if(!object.Equals(finalValue, defaultValue))
      {
        SetValueOnSettings(settings, key, finalValue);
      }
    }
    
    #endregion
  }
}
