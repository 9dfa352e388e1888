// Stands in for Easy Save 2's ES2Settings: the file a reader or writer works on, and the encryption option
// (encrypt, encryptionPassword) that ES2Reader/ES2Writer apply to each tag's value.
public class ES2Settings
{
    public bool encrypt;
    public string encryptionPassword;
    public ES2FilenameData filenameData;

    public ES2Settings(string filename)
    {
        filenameData = new ES2FilenameData(filename);
    }
}

/// <summary>The file name of an ES2Settings; resourcesPath is the path as the caller gave it.</summary>
public class ES2FilenameData
{
    public string resourcesPath;

    public ES2FilenameData(string path)
    {
        resourcesPath = path;
    }
}
