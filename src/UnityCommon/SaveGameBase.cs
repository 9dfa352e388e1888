/*
 * Abstract interface for a singleton save store. Values are typed per category, and categories are
 * read and written by string key. It also provides shared helpers that read per-category
 * attributes through reflection and hash keys.
 */
using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
  public abstract class SaveGameBase<TSaveGame> : MonoBehaviourSingleton<TSaveGame> 
    where TSaveGame : MonoBehaviourSingleton<TSaveGame>
  {
    #region Generic Helpers

    public abstract bool CategoryExists(SaveGameCategory category);

    public abstract bool KeyExists(SaveGameCategory category, string key);

    public abstract void ClearCategory(SaveGameCategory category);

    public abstract void ClearKey(SaveGameCategory category, string key);

    #endregion

    #region String Helpers

    public abstract string GetString(SaveGameCategory category, string key, string defaultValue);

    public abstract string GetString(SaveGameCategory category, string key);

    public abstract void SetString(SaveGameCategory category, string key, string value);

    #endregion

    #region Int Helpers

    public abstract int GetInt(SaveGameCategory category, string key, int defaultValue);

    public abstract int GetInt(SaveGameCategory category, string key);

    public abstract void SetInt(SaveGameCategory category, string key, int value);

    public abstract void IncrementInt(SaveGameCategory category, string key, int increment=1);

    #endregion

    #region Float Helpers

    public abstract float GetFloat(SaveGameCategory category, string key, float defaultValue);

    public abstract float GetFloat(SaveGameCategory category, string key);

    public abstract void SetFloat(SaveGameCategory category, string key, float value);

    #endregion

    #region Bool Helpers

    public abstract bool GetBool(SaveGameCategory category, string key, bool defaultValue);

    public abstract bool GetBool(SaveGameCategory category, string key);

    public abstract void SetBool(SaveGameCategory category, string key, bool value);

    #endregion

    #region Version Helpers

    protected abstract bool CheckVersion(SaveGameCategory category, out int expectedVersion, out int savedVersion);

    protected abstract void SaveVersion(SaveGameCategory category, int version);

    #endregion

    #region Save Bytes

    public abstract void SaveGameProgress(SaveGameCategory category, string key, byte[] gameData);

    public abstract byte[] LoadGameProgress(SaveGameCategory category, string key, byte[] defaultValue);

    #endregion

    #region Helpers

    /// <summary>
    /// Reads the attribute from the enum member that has the category's name and returns the first
    /// match, or null when there is none. Inherited attributes are not searched.
    /// </summary>
    protected T GetCategoryAttribute<T>(SaveGameCategory category) where T : Attribute
    {
      // Find the category member
      var members = typeof(SaveGameCategory).GetMember(category.ToString());

      // Look up the requested attribute. If there is none, return null.
      var attribs = members[0].GetCustomAttributes(typeof(T), false);
      if (attribs.Length > 0)
        return ((T)attribs[0]);
      
      return null;
    }

    protected string HashKey(string key)
    {
      // Animator.StringToHash returns an int, which is stored as its decimal string, so different
      // keys with the same hash share one slot.
      return Animator.StringToHash(key).ToString();
    }

    protected int GetVersion(SaveGameCategory category)
    {
      // A category without a version attribute counts as version 0.
      var versionAttrib = GetCategoryAttribute<SaveGameVersionAttribute>(category);
      if(versionAttrib == null)
      {
        return 0;
      }
      return versionAttrib.Version;
    }

    #endregion
  }
}
