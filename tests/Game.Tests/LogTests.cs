/*
 * Checks the log file under the persistent data folder's logs directory. It tests which tagged
 * traces and engine messages reach the file, that repeated flushes write each line once, and that
 * errors are written without a flush. Each test starts with HostBoot.Start in a fresh data folder,
 * so LogFileText expects exactly one file; Single throws otherwise.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class LogTests
    {
        private static string LogFileText()
        {
            string dir = Path.Combine(Application.persistentDataPath, "logs");
            return File.ReadAllText(Directory.GetFiles(dir).Single());
        }

        [Fact]
        public void TaggedLinesAndEngineMessagesReachTheLogFile()
        {
            HostBoot.Start();

            Log.Trace(LogTag.Game, "dealt {0} cards", 3);
            // Board traces are expected to stay out of the file, unlike Game traces.
            Log.Trace(LogTag.Board, "board is not a file tag");
            Debug.LogWarning("engine warning");
            Log.Instance.Flush();

            string text = LogFileText();
            Assert.Contains("Game: dealt 3 cards", text);
            Assert.Contains("Warning: Unity: engine warning", text);
            Assert.DoesNotContain("board is not a file tag", text);
        }

        [Fact]
        public void RepeatedFlushesWriteEachLineOnce()
        {
            HostBoot.Start();

            Log.Trace(LogTag.Combat, "first");
            Log.Instance.Flush();
            Log.Trace(LogTag.Combat, "second");
            Log.Instance.Flush();
            // A flush with nothing new is expected to write nothing.
            Log.Instance.Flush();

            var lines = LogFileText().Split('\n').Where(l => l.Contains("Combat: ")).ToList();
            Assert.Equal(2, lines.Count);
            // TrimEnd removes the carriage return left over from CRLF line endings after splitting
            // on '\n'.
            Assert.EndsWith("Combat: first", lines[0].TrimEnd('\r'));
            Assert.EndsWith("Combat: second", lines[1].TrimEnd('\r'));
        }

        [Fact]
        public void ErrorsAreOnDiskWithoutAFlush()
        {
            HostBoot.Start();

            Log.Error("lost connection {0}", 7);

            Assert.Contains("ERROR: lost connection 7", LogFileText());
        }
    }
}
