/*
 * Extension methods that read and write single Photon custom properties on a player or a room.
 * Each setter wraps one key/value pair in a new Photon Hashtable and passes it to
 * SetCustomProperties. Each getter looks the key up in the local customProperties table. A stored
 * null counts the same as a missing key for both HasCustomProperty and GetCustomProperty.
 */
namespace RaldeRa.ArmelloUnity {
  public static class PhotonExtensions {
    public static bool HasCustomProperty(this PhotonPlayer player, string key) {
      var obj = GetCustomPropertyObject(player, key);
      return obj != null;
    }

    public static void SetCustomPropertyObject(this PhotonPlayer player, string key, object value) {
      var hashtable = new ExitGames.Client.Photon.Hashtable();
      hashtable[key] = value;
      player.SetCustomProperties(hashtable);
    }

    public static void SetCustomProperty<T>(this PhotonPlayer player, string key, T value) {
      // Value types are boxed to object here and passed on to the non-generic setter.
      player.SetCustomPropertyObject(key, value);
    }

    public static void ClearCustomProperty(this PhotonPlayer player, string key) {
      // Clearing sends the key with a null value rather than removing it from the local table.
      player.SetCustomPropertyObject(key, null);
    }

    public static object GetCustomPropertyObject(this PhotonPlayer player, string key) {
      object obj;
      if (player.customProperties.TryGetValue(key, out obj)) {
        return obj;
      }
      return null;
    }

    public static T GetCustomProperty<T>(this PhotonPlayer player, string key, T defaultValue) {
      var obj = player.GetCustomPropertyObject(key);
      if (obj != null) {
        // This is a direct cast: a stored value of another type throws InvalidCastException
        // instead of returning defaultValue.
        return (T)obj;
      }
      return defaultValue;
    }

    public static bool HasCustomProperty(this Room room, string key) {
      var obj = GetCustomPropertyObject(room, key);
      return obj != null;
    }

    public static void SetCustomPropertyObject(this Room room, string key, object value) {
      var hashtable = new ExitGames.Client.Photon.Hashtable();
      hashtable[key] = value;
      room.SetCustomProperties(hashtable);
    }

    public static void SetCustomProperty<T>(this Room room, string key, T value) {
      room.SetCustomPropertyObject(key, value);
    }

    public static object GetCustomPropertyObject(this Room room, string key) {
      object obj;
      if (room.customProperties.TryGetValue(key, out obj)) {
        return obj;
      }
      return null;
    }

    public static T GetCustomProperty<T>(this Room room, string key, T defaultValue) {
      var obj = room.GetCustomPropertyObject(key);
      if (obj != null) {
        return (T)obj;
      }
      return defaultValue;
    }
  }
}
