/*
 * Types into the command console one key a frame and checks what it prints and the options value
 * con_fontsize. A valid size is saved and still applied to the current-line label after a restart.
 * A size outside 8 to 32, or an unknown command, only prints an error.
 */
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ConsoleTests
    {
        /// <summary>Types one key a frame (the back quote opens and closes the console); Tab completes a command name.</summary>
        private static void Type(string keys)
        {
            foreach (char c in keys)
            {
                // Handles only lowercase letters, digits, space, newline, tab and back quote. For
                // example, 'c' gives A+2 and '7' gives Alpha0+7; other characters give an
                // unrelated key.
                StandIn.PressKey(c == ' ' ? KeyCode.Space : c == '\n' ? KeyCode.Return : c == '\t' ? KeyCode.Tab : c == '`' ? KeyCode.BackQuote
                    : char.IsDigit(c) ? KeyCode.Alpha0 + (c - '0') : KeyCode.A + (c - 'a'));
                StandIn.Frame();
            }
        }

        private static int SavedFontSize
        {
            // Falls back to 16 when no size was saved.
            get { return MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.Options, "con_fontsize", 16); }
        }

        [Fact]
        public void ASettingTypedInTheConsoleIsSavedAndUsedAfterARestart()
        {
            HostBoot.Start();

            // Tab completes con to con_fontsize, as the echo in the next test shows.
            Type("`con\t20\nhelp list\n");
            Assert.Contains("con_showlines", HostBoot.Text("TextList/Text"));
            Type("clear\n");
            Assert.Equal("", HostBoot.Text("TextList/Text"));
            HostBoot.Restart();

            Assert.Equal(20, SavedFontSize);
            Assert.Equal(20, HostBoot.Find("CommandConsoleController").GetComponent<RaldeRa.ArmelloUnity.CommandConsoleController>().CurrentLineLabel.fontSize);
        }

        [Fact]
        public void AValueOutOfRangeOrAnUnknownCommandIsRefused()
        {
            HostBoot.Start();

            Type("`con\t40\nnone\n");

            Assert.Equal(">con_fontsize 40\nError: enter a value between 8 and 32\n>none\nCommand not found", HostBoot.Text("TextList/Text"));
            Assert.Equal(16, SavedFontSize);
        }
    }
}
