/*
 * Builds the networking stack when the singleton is initialised, adding to this GameObject a
 * PhotonView with a fixed view ID, the connection, matchmaking, and Steam-backed achievements and
 * DLC components. Matchmaking, achievements and DLC are initialised only after all of these
 * components exist. GetNetworkVersionString builds the string that identifies the build.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
  public class NetworkManager : MonoBehaviourSingleton<NetworkManager> {
    public PhotonView NetworkView { get; private set; }
    public NetworkConnection Network { get; private set; }
    public Matchmaking Matchmaking { get; private set; }
    public Achievements Achievements { get; private set; }
    public DLC DLC { get; private set; }

    public override void InitSingletonInstance() {
      NetworkView = gameObject.AddComponent<PhotonView>();
      // The view ID is a shared constant, so the view has the same ID on every client and RPCs can
      // reach it.
      NetworkView.viewID = NetworkConnection.PhotonViewId;

      Network = gameObject.AddComponent<NetworkConnection>();
      Matchmaking = gameObject.AddComponent<Matchmaking>();
      Achievements = gameObject.AddComponent<AchievementsSteam>();
      DLC = gameObject.AddComponent<DLCSteam>();

      Matchmaking.Initialize();
      Achievements.Initialize();
      DLC.Initialize();
    }

    public override void DestroySingletonInstance() {
      // Nothing
    }

    public string GetNetworkVersionString(bool debug) {
      if (debug || UnityEngine.Debug.isDebugBuild) {
        return "Debug";
      }

      var publicString = "Public";
      var platformId = Matchmaking.Platform.GetPlatformBuildId();
      var protocolId = GetProtocolId();
      // With platform build ID p and build ID b, the result is "Public-p-b". A debug build, or
      // debug set to true, returns "Debug" instead.
      return string.Format("{0}-{1}-{2}", publicString, platformId, protocolId);
    }

    public string GetProtocolId() {
      return App.Instance.BuildId;
    }
  }
}
