/*
 * Loads a news feed prefab at startup and places it under this object. The coroutine compares the
 * locally saved feed version with a number read from Address. When the remote version is at least
 * as new, it fetches the feed asset bundle through Unity's cache and saves the new version once
 * the prefab loads. If the bundle yields no prefab, it falls back to the built-in newsfeed
 * resource, and it shows nothing if that is missing too.
 */
using UnityEngine;
using System;
using System.Collections;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity {
  public class NewsFeed : MonoBehaviour {
    public const int Version = 1;

    /// <summary>
    /// The server the version file and the feed bundle are fetched from; set with the scene.
    /// </summary>
    public string Address = string.Empty;

    private void Awake() {
      StartCoroutine(LoadAssetBundle());
    }

    private IEnumerator LoadAssetBundle() {
      // When no version has been saved, the constant Version (1) is used.
      var localVersion = SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "NewsFeedVersion", Version);
      Debug.Log("Local version of news feed: " + localVersion);

      // Stays 0 if the file fails to load, and TryParse also leaves it 0 on bad contents. With a
      // saved version of 1 or more, the bundle step is then skipped.
      int remoteVersion = 0;

      using (var www = new WWW(Address + "/newsfeed_version.txt")) {
        yield return www;

        if (!string.IsNullOrEmpty(www.error)) {
          Log.Error("Could not load remote version file: " + www.error);
        } else if (!int.TryParse(www.text.Trim(), out remoteVersion)) {
          Log.Error("Invalid contents of remote version file");
        } else {
          Debug.Log("Remote version of news feed: " + remoteVersion);
        }
      }

      GameObject prefab = null;

      // Update news feed asset bundle
      if (localVersion <= remoteVersion) {
        // This also runs when the versions are equal. The version number is the cache key, so an
        // unchanged version is served from Unity's cache and not downloaded again.
        using (var www = WWW.LoadFromCacheOrDownload(Address + "/newsfeed", remoteVersion)) {
          yield return www;

          if (!string.IsNullOrEmpty(www.error)) {
            Debug.LogError(www.error);
          } else {
            var assetBundle = www.assetBundle;
            var request = assetBundle.LoadAssetAsync("Assets/Art/UI/Resources/newsfeed.prefab", typeof(GameObject));
            yield return request;

            prefab = request.asset as GameObject;

            if (prefab != null) {
              // The version is saved only once the prefab loads, so a bundle that fails is tried
              // again on the next run.
              SaveGame.Instance.SetInt(SaveGameCategory.PlayerStats, "NewsFeedVersion", remoteVersion);
            }
          }
        }
      }

      // Fall back on built-in asset
      if (prefab == null) {
        var request = Resources.LoadAsync<GameObject>("newsfeed");
        yield return request;

        prefab = request.asset as GameObject;
      }

      if (prefab == null) {
        yield break;
      }

      var inst = Instantiate(prefab);
      // Parenting and then zeroing the local position and rotation places the feed at this
      // object's origin.
      inst.transform.parent = transform;
      inst.transform.localPosition = Vector3.zero;
      inst.transform.localRotation = Quaternion.identity;
    }
  }
}
