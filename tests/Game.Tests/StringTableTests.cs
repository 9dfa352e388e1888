/*
 * Checks StringTable against a one-line CSV table the test supplies: a key whose quoted value
 * holds a comma is read through its generated property and formatted by replacing the player key,
 * and a language without a table leaves CurrentAsset null and answers keys with a fallback until a
 * restart without setting the language loads English again.
 */
using Host;
using RaldeRa.UnityCommon;
using Xunit;

namespace Game.Tests
{
    public class StringTableTests
    {
        /// <summary>
        /// The value is quoted because it contains a comma.
        /// </summary>
        private const string Table = "ACH_100_001_TITLE,\"Won by <player>, at last\"\n";

        [Fact]
        public void ATableOfTheTestsOwnIsReadThroughTheGeneratedPropertiesAndReplacementKeys()
        {
            HostBoot.Start(() => HostBoot.UseStrings(Table));

            string text = StringTable.Strings.ACH_100_001_TITLE;

            Assert.Equal("Won by <player>, at last", text);
            Assert.Equal("Won by P1, at last", StringTable.Instance.FormatLineReplacement(text, StringTable.ReplacementKey.player, "P1"));
        }

        [Fact]
        public void ALanguageWithoutATableAnswersEveryKeyWithTheMissingTextResult()
        {
            HostBoot.Start(() =>
            {
                HostBoot.UseStrings(Table);
                Scenes.Language = StringTable.SupportedLanguage.French;
            });

            Assert.Null(StringTable.Instance.CurrentAsset);
            Assert.Equal("2127128722", StringTable.Strings.ACH_100_001_TITLE);
            Assert.Equal("PLAIN_NAME", StringTable.Instance.GetText("PLAIN_NAME"));

            HostBoot.Restart(() => HostBoot.UseStrings(Table));
            Assert.Equal(StringTable.SupportedLanguage.English, StringTable.Instance.CurrentAsset.Language);
            Assert.StartsWith("Won by", StringTable.Strings.ACH_100_001_TITLE);
        }
    }
}
