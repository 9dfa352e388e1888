// Stands in for Easy Save 2's ES2Reader: reads the tags of a settings' file (format in ES2File) and returns
// their values, deciphering them when the settings say encrypt.
using System;
using System.Collections.Generic;

public class ES2Reader : IDisposable
{
    private readonly ES2Settings _settings;
    private readonly Dictionary<string, byte[]> _tags;

    private ES2Reader(ES2Settings settings)
    {
        _settings = settings;
        _tags = ES2File.ReadTags(settings);
    }

    public static ES2Reader Create(ES2Settings settings)
    {
        return new ES2Reader(settings);
    }

    public bool TagExists(string tag)
    {
        return _tags.ContainsKey(tag);
    }

    public T Read<T>(string tag)
    {
        object value = ES2File.DecodeValue(_settings, _tags[tag]);
        if (value is T)
        {
            return (T)value;
        }
        return (T)Convert.ChangeType(value, typeof(T));
    }

    public T[] ReadArray<T>(string tag)
    {
        return Read<T[]>(tag);
    }

    public void Dispose()
    {
    }
}
