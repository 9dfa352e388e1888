// Stands in for Easy Save 2 (ES2): the static ES2 class with the raw-file calls src/ makes (Exists, Delete,
// SaveRaw, LoadRaw). Paths are used as the callers pass them; a relative path lies under
// UnityEngine.Application.persistentDataPath. The file format is this stand-in's own (see ES2File).
using System.IO;

public static class ES2
{
    public static bool Exists(string path)
    {
        return File.Exists(ES2File.FullPath(path));
    }

    public static void Delete(string path)
    {
        string fullPath = ES2File.FullPath(path);
        if (File.Exists(fullPath))
        {
            File.Delete(fullPath);
        }
    }

    public static void SaveRaw(byte[] bytes, string path)
    {
        ES2File.WriteBytes(ES2File.FullPath(path), bytes);
    }

    public static byte[] LoadRaw(string path)
    {
        return File.ReadAllBytes(ES2File.FullPath(path));
    }
}
