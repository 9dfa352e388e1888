// Stands in for Easy Save 2's ES2Writer: starts from the tags already in the settings' file, writes or deletes
// tags in memory (values enciphered when the settings say encrypt) and writes the whole file on Save().
using System;
using System.Collections.Generic;

public class ES2Writer : IDisposable
{
    private readonly ES2Settings _settings;
    private readonly Dictionary<string, byte[]> _tags;

    private ES2Writer(ES2Settings settings)
    {
        _settings = settings;
        _tags = ES2File.ReadTags(settings);
    }

    public static ES2Writer Create(ES2Settings settings)
    {
        return new ES2Writer(settings);
    }

    public void Write<T>(T value, string tag)
    {
        _tags[tag] = ES2File.EncodeValue(_settings, value);
    }

    public void Delete(string tag)
    {
        _tags.Remove(tag);
    }

    public void Save()
    {
        ES2File.WriteTags(_settings, _tags);
    }

    public void Dispose()
    {
    }
}
