using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    public class NetworkMessage
    {
        #region Authority Game Events

        /// <summary>
        /// Authority variants carry no sender field. Global and local ids pick out the event, and
        /// the parameters travel untyped as object[].
        /// </summary>
        public class AuthorityGameEvent : IMessage<AuthorityGameEvent, int /*global ID*/, int /*local ID*/>
        {
        }
        public class AuthorityGameEventWithParams : IMessage<AuthorityGameEventWithParams, int /*global ID*/, int /*local ID*/, object[] /*parameters*/>
        {
        }

        #endregion

        #region Game Events
        public class GameEvent : IMessage<GameEvent, PlayerId /* sender */, int /*global ID*/, int /*local ID*/>
        {
        }
        /// <summary>
        /// Like GameEvent but with a parameter array, so each value has to be cast back to the
        /// types the event declares, in the same order.
        /// </summary>
        public class GameEventWithParams : IMessage<GameEventWithParams, PlayerId /* sender */, int /*global ID*/, int /*local ID*/, object[] /*parameters*/>
        {
        }
        #endregion


    }
}
