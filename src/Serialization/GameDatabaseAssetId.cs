using System;
using System.ComponentModel;
using System.Globalization;

namespace RaldeRa.Serialization
{
    /// <summary>
    /// Key of a game database asset and of the engine data it carries. It holds a 32-bit hash of the
    /// asset's id string, e.g. "POW09", so it sorts, compares and travels as a plain number;
    /// GameDatabaseManager.LookupAssetIdString maps it back to the string. Invalid is the default
    /// value, id 0, which is also what a null or empty string gives.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(GameDatabaseAssetId.Converter))]
    public struct GameDatabaseAssetId : IComparable<GameDatabaseAssetId>
    {
        private uint _id;

        public static readonly GameDatabaseAssetId Invalid = default(GameDatabaseAssetId);

        public GameDatabaseAssetId(string assetIdString)
        {
            _id = CalculateHash(assetIdString);
        }

        private GameDatabaseAssetId(uint id)
        {
            _id = id;
        }

        /// <summary>
        /// FNV-1a over the characters of the string, so the same string gives the same id on every
        /// machine and in every run.
        /// </summary>
        private static uint CalculateHash(string assetIdString)
        {
            if (string.IsNullOrEmpty(assetIdString))
            {
                return 0;
            }

            uint hash = 2166136261;
            foreach (char c in assetIdString)
            {
                hash ^= c;
                hash *= 16777619;
            }
            return hash;
        }

        public int CompareTo(GameDatabaseAssetId other)
        {
            return _id.CompareTo(other._id);
        }

        public override int GetHashCode()
        {
            return (int)_id;
        }

        public override bool Equals(object other)
        {
            return other is GameDatabaseAssetId && ((GameDatabaseAssetId)other)._id == _id;
        }

        /// <summary>
        /// The number itself; GameDatabaseManager.LookupAssetIdString gives the id string.
        /// </summary>
        public override string ToString()
        {
            return _id.ToString(CultureInfo.InvariantCulture);
        }

        public static bool operator ==(GameDatabaseAssetId id0, GameDatabaseAssetId id1)
        {
            return id0._id == id1._id;
        }

        public static bool operator !=(GameDatabaseAssetId id0, GameDatabaseAssetId id1)
        {
            return id0._id != id1._id;
        }

        /// <summary>
        /// Text form used by JSON (values and dictionary keys). An id is written as its number and
        /// read back from it; any other text is an id string and is hashed, so data files can name
        /// assets, e.g. "ClanAssetId": "RABBIT". Id strings made only of digits would therefore be
        /// read as numbers.
        /// </summary>
        public class Converter : TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }

            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                var text = value as string;
                if (text == null)
                {
                    return base.ConvertFrom(context, culture, value);
                }

                uint id;
                if (uint.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out id))
                {
                    return new GameDatabaseAssetId(id);
                }
                return new GameDatabaseAssetId(text);
            }

            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is GameDatabaseAssetId)
                {
                    return value.ToString();
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
    }
}
