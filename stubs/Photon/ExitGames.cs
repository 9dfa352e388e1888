// Stands in for ExitGames.Client.Photon (the Photon client library under PUN): Hashtable (custom properties),
// PhotonPeer.RegisterType with its serialise/deserialise delegates (PhotonNetwork really runs them over the
// arguments of every RPC it sends), and the listener types src/ names only as parameter types.
using System;
using System.Collections.Generic;

namespace ExitGames.Client.Photon
{
    public class Hashtable : Dictionary<object, object>
    {
    }

    public delegate byte[] SerializeMethod(object customObject);

    public delegate object DeserializeMethod(byte[] serializedCustomObject);

    public class PhotonPeer
    {
        internal sealed class CustomType
        {
            public byte Code;
            public SerializeMethod Serialize;
            public DeserializeMethod Deserialize;
        }

        internal static readonly Dictionary<Type, CustomType> CustomTypes = new Dictionary<Type, CustomType>();

        /// <summary>Registers how a custom type is sent; false when the type or the code is already taken.</summary>
        public static bool RegisterType(Type customType, byte code, SerializeMethod serializeMethod, DeserializeMethod constructor)
        {
            if (CustomTypes.ContainsKey(customType))
            {
                return false;
            }
            foreach (var registered in CustomTypes.Values)
            {
                if (registered.Code == code)
                {
                    return false;
                }
            }
            CustomTypes[customType] = new CustomType { Code = code, Serialize = serializeMethod, Deserialize = constructor };
            return true;
        }
    }

    // Named by src/ only as parameter types of peer-listener methods; this stand-in never produces them.
    public enum DebugLevel
    {
    }

    public enum StatusCode
    {
    }

    public class OperationResponse
    {
    }

    public class EventData
    {
    }
}
