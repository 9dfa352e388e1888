/*
 * Marks a SaveGameCategory member whose file is mirrored to Steam Cloud.
 */
using System;

namespace RaldeRa.UnityCommon
{
  public class CloudSaveAttribute : Attribute
  {
    public CloudSaveAttribute()
    {
    }
  }
}
