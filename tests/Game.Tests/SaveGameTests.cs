/*
 * Checks that a string in the PlayerStats category and an int in the Options category are read
 * back by a new SaveGame component after the singleton's object has been destroyed.
 */
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class SaveGameTests
    {
        [Fact]
        public void ACategoryWrittenIsReadBackByANewSaveGame()
        {
            HostBoot.Start();
            MonoBehaviourSingleton<SaveGame>.Instance.SetString(SaveGameCategory.PlayerStats, "NAME", "value");
            MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.Options, "COUNT", 3);

            // With the first component gone, the values can only reach the new component through
            // what was stored.
            Object.DestroyImmediate(MonoBehaviourSingleton<SaveGame>.Instance.gameObject);
            var save = new GameObject("SaveGame").AddComponent<SaveGame>();

            Assert.Equal("value", save.GetString(SaveGameCategory.PlayerStats, "NAME", ""));
            Assert.Equal(3, save.GetInt(SaveGameCategory.Options, "COUNT", 0));
        }
    }
}
