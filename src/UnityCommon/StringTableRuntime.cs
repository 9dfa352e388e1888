using System.Collections.Generic;
using System.Text;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// The runtime half of the string table: the text of the selected language, read from that
    /// language's StringTableAsset.CSVFile, and looked up by key. A key is the 32-bit hash of its
    /// name (CalculateIdHash), which is what the generated Strings properties pass to GetText.
    /// </summary>
    public partial class StringTable
    {
        #region Fields

        /// <summary>
        /// The language whose table is loaded when the singleton starts.
        /// </summary>
        public SupportedLanguage Language = SupportedLanguage.English;

        private Dictionary<uint, string> _texts = new Dictionary<uint, string>();

        /// <summary>
        /// The key names of the loaded rows in table order, which GetIdVariantsOrNull searches.
        /// </summary>
        private List<string> _keys = new List<string>();

        #endregion

        /// <summary>
        /// The asset of the loaded language; its settings (fonts, drop caps) apply to all text.
        /// </summary>
        public StringTableAsset CurrentAsset { get; private set; }

        public override void InitSingletonInstance()
        {
            base.InitSingletonInstance();

            LoadLanguage(Language);
        }

        #region Loading

        /// <summary>
        /// The asset of a language has the language's name as its id (StringTableAsset.AssetIdString).
        /// </summary>
        private void LoadLanguage(SupportedLanguage language)
        {
            _texts.Clear();
            _keys.Clear();

            GameDatabaseAssetId assetId = new GameDatabaseAssetId(language.ToString());
            CurrentAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<StringTableAsset>(assetId);
            if (CurrentAsset == null)
            {
                Log.Warn("StringTable - no string table asset for language {0}", language);
                return;
            }

            if (CurrentAsset.CSVFile != null)
            {
                ReadCSV(CurrentAsset.CSVFile.text);
            }
            Log.Trace("StringTable - loaded {0} entries for {1}", _texts.Count, language);
        }

        /// <summary>
        /// Each row is key,text. A field may be quoted, and then holds commas, line breaks and
        /// doubled quotes ("") as text. Rows without a text field are skipped; a key given twice
        /// keeps its last text.
        /// </summary>
        private void ReadCSV(string csv)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;

            for (int i = 0; i < csv.Length; i++)
            {
                char c = csv[i];
                if (quoted)
                {
                    if (c == '"')
                    {
                        if (i + 1 < csv.Length && csv[i + 1] == '"')
                        {
                            field.Append('"');
                            i++;
                        }
                        else
                        {
                            quoted = false;
                        }
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else if (c == '\n' || c == '\r')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                    AddRow(fields);
                    fields.Clear();
                    // A \r\n line break ends one row, not two.
                    if (c == '\r' && i + 1 < csv.Length && csv[i + 1] == '\n')
                    {
                        i++;
                    }
                }
                else
                {
                    field.Append(c);
                }
            }

            fields.Add(field.ToString());
            AddRow(fields);
        }

        private void AddRow(List<string> fields)
        {
            if (fields.Count < 2 || fields[0].Length == 0)
            {
                return;
            }

            string key = fields[0];
            uint id = CalculateIdHash(key);
            if (!_texts.ContainsKey(id))
            {
                _keys.Add(key);
            }
            _texts[id] = fields[1];
        }

        #endregion

        #region Lookup

        /// <summary>
        /// The text of a key. A key the table has no row for gives the key itself, as its number.
        /// </summary>
        public string GetText(uint id)
        {
            string text;
            if (_texts.TryGetValue(id, out text))
            {
                return text;
            }
            return id.ToString();
        }

        /// <summary>
        /// The text of a key given by name. A name the table has no row for is given back as it is,
        /// so a plain name (e.g. a player's) reads unchanged.
        /// </summary>
        public string GetText(string key)
        {
            string text;
            if (_texts.TryGetValue(CalculateIdHash(key), out text))
            {
                return text;
            }
            return key;
        }

        /// <summary>
        /// The variants of a key are the rows named key_SUFFIX where the suffix has no further
        /// underscore, e.g. TILENAME_DUNGEON_0 .. TILENAME_DUNGEON_21 for TILENAME_DUNGEON. Their
        /// ids are given in table order; null when the table has none.
        /// </summary>
        public List<uint> GetIdVariantsOrNull(string key)
        {
            List<uint> ids = null;
            string prefix = key + "_";
            foreach (string rowKey in _keys)
            {
                if (rowKey.Length > prefix.Length && rowKey.StartsWith(prefix, System.StringComparison.Ordinal) && rowKey.IndexOf('_', prefix.Length) < 0)
                {
                    if (ids == null)
                    {
                        ids = new List<uint>();
                    }
                    ids.Add(CalculateIdHash(rowKey));
                }
            }
            return ids;
        }

        /// <summary>
        /// The text of one of the key's variants, picked at random; the key's own text when it has
        /// none.
        /// </summary>
        public string GetRandomTextVariant(string key)
        {
            List<uint> ids = GetIdVariantsOrNull(key);
            if (ids == null)
            {
                return GetText(key);
            }
            return GetText(ids[Random.Range(0, ids.Count)]);
        }

        #endregion

        #region Formatting

        /// <summary>
        /// Fills the replacement tag of a key, written &lt;key&gt; in the text (e.g. &lt;player&gt;),
        /// with the value.
        /// </summary>
        public string FormatLineReplacement(string text, ReplacementKey replacementKey, string value)
        {
            return text.Replace("<" + replacementKey + ">", value);
        }

        /// <summary>
        /// Fills a text's numbered format items ({0}, {1} ...) with the arguments.
        /// </summary>
        public static string FormatText(string format, params object[] args)
        {
            return string.Format(format, args);
        }

        #endregion

        #region Key Hash

        /// <summary>
        /// The key of a name: djb2 over its characters (hash = hash * 33 + c, from 5381, wrapping at
        /// 2^32). The name is used exactly as given, so callers upper-case it where the table's
        /// names are upper case.
        /// </summary>
        public static uint CalculateIdHash(string key)
        {
            uint hash = 5381;
            unchecked
            {
                foreach (char c in key)
                {
                    hash = hash * 33 + c;
                }
            }
            return hash;
        }

        public static uint CalculateIdHash(string format, params object[] args)
        {
            return CalculateIdHash(string.Format(format, args));
        }

        #endregion
    }
}
