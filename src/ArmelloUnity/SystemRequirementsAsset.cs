/*
 * Stores per-platform minimum and recommended hardware specs and compares them with the running
 * machine. CreateCurrentSpec reads Unity's SystemInfo into a Spec, and the Spec comparison methods
 * rate one spec against another as below, equal, above or undetected.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
  public class SystemRequirementsAsset : GameDatabaseAsset
  {
    [Serializable]
    public class Spec
    {
      public enum CompareResult
      {
        BelowSpec,
        EqualsSpec,
        AboveSpec,
        Undetected,
      }

      public enum MemoryUnits
      {
        /// <summary>
        /// Values are multipliers to megabytes, so 4 GB gives 4 × 1000 = 4000 MB.
        /// </summary>
        MB = 1,
        GB = 1000,
      }

      #region Supplied by Unity Editor
      public string OSVersionString;
      public string ProcessorString;
      #endregion

      #region Computed properties
      public string OSVersionNumber; // Windows 8.0, Windows 7.0, OS X 10.7, OS X 10.6, Windows Vista, Windows XP, Windows 2000 (maybe later)
      public int ArchitectureBits; // 32 or 64
      public int ProcessorCount;
      public int ProcessorSpeedMHz;
      public MemoryUnits SystemMemoryUnits = MemoryUnits.MB;
      public int SystemMemory;
      public MemoryUnits GraphicsMemoryUnits = MemoryUnits.MB;
      public int GraphicsMemory;
      #endregion

      #region Custom Properties
      /// <summary>
      /// Cores times per-core speed, for example 4 × 2500 = 10000.
      /// </summary>
      public float CombinedProcessorSpeedMHz { get { return ProcessorSpeedMHz * ProcessorCount; } }
      public int SystemMemoryMB { get { return SystemMemory * (int)SystemMemoryUnits; } }
      public int GraphicsMemoryMB { get { return GraphicsMemory * (int)GraphicsMemoryUnits; } }
      #endregion

      #region Comparisons
      public CompareResult CompareOS(Spec other)
      {
        // OS comparison always reports Undetected.
        return Spec.CompareResult.Undetected;
      }

      public CompareResult CompareProcessor(Spec other)
      {
        // let's use the combined speeds as a figure
        var countCompare = Compare(ProcessorCount, other.ProcessorCount);
        // Only a higher count returns here. With equal or lower counts, a spec at 2 × 3000 = 6000
        // against 4 × 2000 = 8000 falls to the speed check and is BelowSpec. If either speed is 0,
        // the result is Undetected.
        if (countCompare == Spec.CompareResult.AboveSpec)
          return countCompare; // higher processor count is always good

        // back up case, if ProcessorSpeedMHz has some data
        if (CombinedProcessorSpeedMHz > 0 && other.CombinedProcessorSpeedMHz > 0)
          return Compare(CombinedProcessorSpeedMHz, other.CombinedProcessorSpeedMHz);

        return Spec.CompareResult.Undetected;
      }

      public CompareResult CompareSystemMemory(Spec other)
      {
        return Compare(SystemMemoryMB, other.SystemMemoryMB);
      }

      public CompareResult CompareGraphicsMemory(Spec other)
      {
        return Compare(GraphicsMemoryMB, other.GraphicsMemoryMB);
      }

      private CompareResult Compare(IComparable c0, IComparable c1)
      {
        // Both arguments reach here as the same type, int or float, so CompareTo can compare them.
        var result = c0.CompareTo(c1);
        if (result > 0)
          return Spec.CompareResult.AboveSpec;
        if (result < 0)
          return Spec.CompareResult.BelowSpec;
        return Spec.CompareResult.EqualsSpec;
      }
      #endregion
    }

    #region Unity Editor Supplied
    public RuntimePlatform Platform;
    public Spec MinSpec;
    public Spec RecommendedSpec;
    #endregion

    public static Spec CreateCurrentSpec()
    {
      var spec = new Spec();
      var rawOS = SystemInfo.operatingSystem;
      spec.OSVersionString = rawOS;
      // Architecture is 64 only when the OS string contains "64bit". Otherwise it is 32.
      spec.ArchitectureBits = rawOS.Contains("64bit") ? 64 : 32;

      spec.ProcessorString = SystemInfo.processorType;
      // The bit tags are removed first so that the version regex cannot match their 32 or 64.
      rawOS = rawOS.Replace("32bit", String.Empty);
      rawOS = rawOS.Replace("64bit", String.Empty);
      // Takes the first number with optional dotted parts, so "OS X 10.9.5" gives "10.9.5" and a
      // bare "7" becomes "7.0".
      var regex = new Regex(@"(\d+)(\.(\d+))*");
      var match = regex.Match(rawOS);
      if (match.Success)
      {
        spec.OSVersionNumber = match.Value; // Windows 8.0, Windows 7.0, OS X 10.7, OS X 10.6, Windows Vista, Windows XP, Windows 2000 (maybe later)
        if (spec.OSVersionNumber.IndexOf('.') < 0)
          spec.OSVersionNumber += ".0";
      }

      spec.ProcessorCount = SystemInfo.processorCount;
      // A processor name containing "3.40GHz" gives 3400 MHz. The invariant culture parses the dot
      // in any locale. Without a GHz figure the speed stays 0.
      var regexMHz = new Regex(@"((\d+)(\.(\d+))*)GHz");
      var matchMHz = regexMHz.Match(SystemInfo.processorType);
      if (matchMHz.Success)
      {
        var val = float.Parse(matchMHz.Groups[1].ToString(), CultureInfo.InvariantCulture);
        spec.ProcessorSpeedMHz = (int)(val*1000);
      }

      spec.SystemMemoryUnits = Spec.MemoryUnits.MB;
      spec.SystemMemory = SystemInfo.systemMemorySize;
      spec.GraphicsMemoryUnits = Spec.MemoryUnits.MB;
      spec.GraphicsMemory = SystemInfo.graphicsMemorySize;
      return spec;
    }
  }
}
