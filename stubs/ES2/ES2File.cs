// Stands in for Easy Save 2's ES2File (Exists/Delete of a settings' file) and holds this stand-in's own file
// format: a count, then for each tag its name and its value bytes. A value is a type code followed by the value;
// with ES2Settings.encrypt the value bytes are enciphered (AES-256-CBC, random IV, HMAC-SHA256 over IV and
// ciphertext, keys derived from encryptionPassword). Tags stay readable (the callers hash them themselves), so
// TagExists works without the password and a wrong password fails on Read with a CryptographicException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Every reader or writer loads all tags of the file into a dictionary, and a missing file gives
/// none; every save rewrites the whole file from that dictionary, creating its folder first if
/// needed. Each value passes through EncodeValue or DecodeValue, which call Encrypt or Decrypt when
/// settings.encrypt is set. Only the nine listed value types can be written, so null or any other
/// type throws NotSupportedException. Decrypt checks the data's length and its HMAC before it
/// deciphers anything, so a wrong password is caught by that check rather than by AES.
/// </summary>
public static class ES2File
{
    public static bool Exists(ES2Settings settings)
    {
        return ES2.Exists(settings.filenameData.resourcesPath);
    }

    public static void Delete(ES2Settings settings)
    {
        ES2.Delete(settings.filenameData.resourcesPath);
    }

    internal static string FullPath(string path)
    {
        return Path.IsPathRooted(path) ? path : Path.Combine(UnityEngine.Application.persistentDataPath, path);
    }

    internal static void WriteBytes(string fullPath, byte[] bytes)
    {
        string folder = Path.GetDirectoryName(fullPath);
        if (!string.IsNullOrEmpty(folder))
        {
            Directory.CreateDirectory(folder);
        }
        File.WriteAllBytes(fullPath, bytes);
    }

    #region Tags

    internal static Dictionary<string, byte[]> ReadTags(ES2Settings settings)
    {
        var tags = new Dictionary<string, byte[]>();
        string fullPath = FullPath(settings.filenameData.resourcesPath);
        if (!File.Exists(fullPath))
        {
            return tags;
        }

        using (var reader = new BinaryReader(File.OpenRead(fullPath), Encoding.UTF8))
        {
            int count = reader.ReadInt32();
            for (int i = 0; i < count; ++i)
            {
                string tag = reader.ReadString();
                int length = reader.ReadInt32();
                tags[tag] = reader.ReadBytes(length);
            }
        }
        return tags;
    }

    internal static void WriteTags(ES2Settings settings, Dictionary<string, byte[]> tags)
    {
        var stream = new MemoryStream();
        using (var writer = new BinaryWriter(stream, Encoding.UTF8))
        {
            writer.Write(tags.Count);
            foreach (var pair in tags)
            {
                writer.Write(pair.Key);
                writer.Write(pair.Value.Length);
                writer.Write(pair.Value);
            }
        }
        WriteBytes(FullPath(settings.filenameData.resourcesPath), stream.ToArray());
    }

    #endregion

    #region Values

    private enum ValueType : byte
    {
        Bool = 1,
        Int = 2,
        UInt = 3,
        Long = 4,
        ULong = 5,
        Float = 6,
        Double = 7,
        String = 8,
        Bytes = 9,
    }

    internal static byte[] EncodeValue(ES2Settings settings, object value)
    {
        var stream = new MemoryStream();
        using (var writer = new BinaryWriter(stream, Encoding.UTF8))
        {
            switch (value)
            {
                case bool b: writer.Write((byte)ValueType.Bool); writer.Write(b); break;
                case int i: writer.Write((byte)ValueType.Int); writer.Write(i); break;
                case uint u: writer.Write((byte)ValueType.UInt); writer.Write(u); break;
                case long l: writer.Write((byte)ValueType.Long); writer.Write(l); break;
                case ulong ul: writer.Write((byte)ValueType.ULong); writer.Write(ul); break;
                case float f: writer.Write((byte)ValueType.Float); writer.Write(f); break;
                case double d: writer.Write((byte)ValueType.Double); writer.Write(d); break;
                case string s: writer.Write((byte)ValueType.String); writer.Write(s); break;
                case byte[] bytes: writer.Write((byte)ValueType.Bytes); writer.Write(bytes.Length); writer.Write(bytes); break;
                default: throw new NotSupportedException("ES2: cannot write a value of type " + (value == null ? "null" : value.GetType().FullName));
            }
        }
        byte[] plain = stream.ToArray();
        return settings.encrypt ? Encrypt(plain, settings.encryptionPassword) : plain;
    }

    internal static object DecodeValue(ES2Settings settings, byte[] data)
    {
        byte[] plain = settings.encrypt ? Decrypt(data, settings.encryptionPassword) : data;
        using (var reader = new BinaryReader(new MemoryStream(plain), Encoding.UTF8))
        {
            switch ((ValueType)reader.ReadByte())
            {
                case ValueType.Bool: return reader.ReadBoolean();
                case ValueType.Int: return reader.ReadInt32();
                case ValueType.UInt: return reader.ReadUInt32();
                case ValueType.Long: return reader.ReadInt64();
                case ValueType.ULong: return reader.ReadUInt64();
                case ValueType.Float: return reader.ReadSingle();
                case ValueType.Double: return reader.ReadDouble();
                case ValueType.String: return reader.ReadString();
                case ValueType.Bytes: return reader.ReadBytes(reader.ReadInt32());
                default: throw new InvalidDataException("ES2: unknown value type in file " + settings.filenameData.resourcesPath);
            }
        }
    }

    #endregion

    #region Cipher

    private const int IvLength = 16;
    private const int MacLength = 32;

    private static byte[] CipherKey(string password)
    {
        return SHA256.HashData(Encoding.UTF8.GetBytes("ES2 cipher:" + password));
    }

    private static byte[] MacKey(string password)
    {
        return SHA256.HashData(Encoding.UTF8.GetBytes("ES2 mac:" + password));
    }

    private static byte[] Encrypt(byte[] plain, string password)
    {
        using (var aes = Aes.Create())
        {
            aes.Key = CipherKey(password);
            aes.GenerateIV();
            byte[] cipher = aes.EncryptCbc(plain, aes.IV);

            byte[] result = new byte[IvLength + cipher.Length + MacLength];
            Buffer.BlockCopy(aes.IV, 0, result, 0, IvLength);
            Buffer.BlockCopy(cipher, 0, result, IvLength, cipher.Length);
            byte[] mac = HMACSHA256.HashData(MacKey(password), new ReadOnlySpan<byte>(result, 0, IvLength + cipher.Length));
            Buffer.BlockCopy(mac, 0, result, IvLength + cipher.Length, MacLength);
            return result;
        }
    }

    private static byte[] Decrypt(byte[] data, string password)
    {
        if (data.Length < IvLength + MacLength)
        {
            throw new CryptographicException("ES2: the value is not encrypted data");
        }

        int signedLength = data.Length - MacLength;
        byte[] mac = HMACSHA256.HashData(MacKey(password), new ReadOnlySpan<byte>(data, 0, signedLength));
        if (!CryptographicOperations.FixedTimeEquals(mac, new ReadOnlySpan<byte>(data, signedLength, MacLength)))
        {
            throw new CryptographicException("ES2: wrong password or damaged data");
        }

        using (var aes = Aes.Create())
        {
            aes.Key = CipherKey(password);
            byte[] iv = new byte[IvLength];
            Buffer.BlockCopy(data, 0, iv, 0, IvLength);
            return aes.DecryptCbc(new ReadOnlySpan<byte>(data, IvLength, signedLength - IvLength), iv);
        }
    }

    #endregion
}
