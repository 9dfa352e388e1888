using System;
using System.IO;
using Host;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Starts the program's first scene the way the host does, in a fresh data folder.</summary>
    internal static class HostBoot
    {
        public static void Start()
        {
            StandIn.Reset();
            StandIn.DataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Scenes.Report = _ => { };
            Scenes.Start();
        }
    }
}
