using System;

namespace RaldeRa.UnityCommon
{
  /// <summary>
  /// Marks a SaveGameCategory member whose data is tied to the Steam account that wrote it.
  /// </summary>
  public class RestrictSteamUserAttribute : Attribute
  {
    public RestrictSteamUserAttribute()
    {
    }
  }
}
