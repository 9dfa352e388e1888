/*
 * Registers custom Photon serializers so that game values can travel in network messages, each
 * type under its own numeric code that both ends must share. Most types go whole through
 * BinaryFormatter. Dice launch info is instead written field by field, with its Unity vectors and
 * rotation flattened to float arrays. Both read paths install PayloadBinder, which checks each
 * type name in the stream against an allow list before resolving it.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ExitGames.Client.Photon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
  public static class NetworkTypes {
    /// <summary>
    /// Must run before any of these types is sent or received. Every peer must register the same
    /// code for each type, and no two types here share a code.
    /// </summary>
    public static void Register() {
      PhotonPeer.RegisterType(typeof(CardNetworkInfo), 65, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(TileInfo), 66, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(RumourNetworkInfo), 67, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(Pos), 68, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(PrecalculatedEffectResult), 69, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(ExploreResolution), 70, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(QuestResolution), 71, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(CombatResultData), 72, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(NetworkDiceLaunchInfo), 73, SerializeNetworkDiceLaunchInfo, DeserializeNetworkDiceLaunchInfo);
      PhotonPeer.RegisterType(typeof(InstanceId), 74, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(GameDatabaseAssetId), 75, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(TurnTakerId), 76, SerializeCustomObject, DeserializeCustomObject);
      PhotonPeer.RegisterType(typeof(PreGameConfig), 77, SerializeCustomObject, DeserializeCustomObject);
    }

    /// <summary>
    /// Binds only the types these payloads hold: the game's own, and the values and system collections inside
    /// them. A payload naming any other type is refused before anything is made from it.
    /// </summary>
    private class PayloadBinder : SerializationBinder {
      /// <summary>
      /// These are matched against generic type definitions by full name, so List`1 covers a list
      /// of any allowed element type.
      /// </summary>
      private static readonly string[] SystemTypes = {
        "System.Collections.Generic.List`1", "System.Collections.Generic.Dictionary`2", "System.Collections.Generic.KeyValuePair`2",
        "System.Collections.Generic.ObjectEqualityComparer`1", "System.Collections.Generic.GenericEqualityComparer`1", "System.Collections.Generic.EnumEqualityComparer`1"
      };

      public override Type BindToType(string assemblyName, string typeName) {
        // Type.GetType yields null for a name it cannot resolve, and such a name is refused the
        // same way as a disallowed type.
        Type type = Type.GetType(typeName + ", " + assemblyName);
        if (type == null || !IsPayloadType(type)) {
          throw new SerializationException("NetworkTypes: type not allowed in a payload: " + typeName);
        }
        return type;
      }

      /// <summary>
      /// Arrays are judged by their element type, and a generic type needs both its definition and
      /// every argument allowed in turn. For example, List&lt;string&gt;[] passes: the array
      /// unwraps to List&lt;string&gt;, List`1 is in SystemTypes, and string is accepted.
      /// </summary>
      private static bool IsPayloadType(Type type) {
        if (type.IsArray) {
          return IsPayloadType(type.GetElementType());
        }
        Type definition = type.IsGenericType ? type.GetGenericTypeDefinition() : type;
        // Non-generic types have no generic arguments, so the All check is trivially true and only
        // the first test decides.
        return (type.IsPrimitive || type == typeof(string) || definition.Assembly == typeof(NetworkTypes).Assembly || SystemTypes.Contains(definition.FullName))
          && type.GetGenericArguments().All(IsPayloadType);
      }
    }

    private static byte[] SerializeCustomObject(object customObject) {
      IFormatter formatter = new BinaryFormatter();
      var stream = new MemoryStream();
      formatter.Serialize(stream, customObject);
      // MemoryStream.ToArray still returns the written bytes after Close.
      stream.Close();

      return stream.ToArray();
    }

    private static object DeserializeCustomObject(byte[] serializedCustomObject) {
      IFormatter formatter = new BinaryFormatter();
      formatter.Binder = new PayloadBinder();
      var stream = new MemoryStream(serializedCustomObject);
      var loadedObject = formatter.Deserialize(stream);
      stream.Close();

      return loadedObject;
    }

    private static byte[] SerializeNetworkDiceLaunchInfo(object customObject) {
      var info = (NetworkDiceLaunchInfo)customObject;

      IFormatter formatter = new BinaryFormatter();
      var stream = new MemoryStream();
      // The fields are written as six separate graphs, and the reader below takes them in exactly
      // this order, so reordering either side breaks decoding.
      formatter.Serialize(stream, info.DiceInstanceId);
      formatter.Serialize(stream, info.ExplodeDie);
      // Unity vectors and rotations go out as float arrays, so this part of the payload holds only
      // arrays of primitives.
      formatter.Serialize(stream, info.InitialPosition.ToArray());
      formatter.Serialize(stream, info.InitialRotation.ToArray());
      formatter.Serialize(stream, info.Force.ToArray());
      formatter.Serialize(stream, info.Torque.ToArray());
      stream.Close();

      return stream.ToArray();
    }

    private static object DeserializeNetworkDiceLaunchInfo(byte[] serializedCustomObject) {
      var info = new NetworkDiceLaunchInfo();

      IFormatter formatter = new BinaryFormatter();
      formatter.Binder = new PayloadBinder();
      var stream = new MemoryStream(serializedCustomObject);
      // Each cast throws if the next graph in the stream is not of the expected type, for example
      // when the writer used a different field order.
      info.DiceInstanceId = (InstanceId)formatter.Deserialize(stream);
      info.ExplodeDie = (bool)formatter.Deserialize(stream);
      info.InitialPosition = ((float[])formatter.Deserialize(stream)).FromArray();
      info.InitialRotation = ((float[])formatter.Deserialize(stream)).QuaternionFromArray();
      info.Force = ((float[])formatter.Deserialize(stream)).FromArray();
      info.Torque = ((float[])formatter.Deserialize(stream)).FromArray();
      stream.Close();

      return info;
    }
  }
}
