using System;

namespace RaldeRa.UnityCommon
{
  /// <summary>
  /// Marks a SaveGameCategory member whose file is encrypted with the given password.
  /// </summary>
  public class EncryptSaveGameAttribute : Attribute
  {
    public readonly string Password;
    public EncryptSaveGameAttribute(string password)
    {
      Password = password;
    }
  }
}
