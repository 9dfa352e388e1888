/*
 * Sets the expected save version for a SaveGameCategory member; a stored version that differs
 * leads to the category being cleared.
 */
using System;

namespace RaldeRa.UnityCommon
{
  public class SaveGameVersionAttribute : Attribute
  {
    public readonly int Version;
    public SaveGameVersionAttribute(int version)
    {
      Version = version;
    }
  }
}
