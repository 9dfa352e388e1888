/*
 * Asset for one language's string table. It holds the CSV file, optional font overrides, a startup
 * texture, a logo sprite name and a drop-caps switch.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
  public class StringTableAsset : GameDatabaseAsset
  {
    #region Unity Editor accessible, read-only after start
    public TextAsset CSVFile;
    public StringTable.SupportedLanguage Language = StringTable.SupportedLanguage.Unknown;
    public Font OverrideRegularFont;
    public Font OverrideBoldFont;
    public Texture2D StartupTexture;
    public string LogoSpriteName = string.Empty;
    public bool UseDropCaps = false;
    #endregion

    public override string AssetIdString
    {
      // The asset's id is the language name, so a French table gives "French" and an unset one
      // gives "Unknown".
      get { return Language.ToString(); }
    }
  }
}
