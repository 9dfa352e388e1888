/*
 * Sends game events over a Photon RPC wrapper and runs them locally one at a time, whether they
 * come from this client or another. Events this client sends as authority go to the other clients
 * and also onto a local fast-track queue, while authority events received from others go onto the
 * normal queue. Events meant for one player are broadcast to all, and only the target player
 * queues them. While an event runs, ReadyToProcess stays false until that event's transaction
 * completes, and then the queues drain again with fast-tracked events first. SetPhotonRPCWrapper
 * must be called before any send, and BeginProcessing before anything is processed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RaldeRa.UnityCommon;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class NetworkGameSequenceManager
    {
        #region State Management
        /// <summary>
        /// Null until SetPhotonRPCWrapper; used for every send, and its ReceiveAction feeds
        /// ReceiveNetworkMessage.
        /// </summary>
        private PhotonRPCWrapper _photonRPCWrapper;
        #endregion

        #region Serialized Properties
        /// <summary>
        /// The only member JSON sees under OptIn. BeginProcessing seeds it at the local player id
        /// times 10000, so player 2 numbers its events from 20000, 20001 and so on.
        /// </summary>
        [JsonProperty]
        private int _genNetworkEventId;
        #endregion

        #region Constructor
        public NetworkGameSequenceManager()
        {}
        #endregion

        /// <summary>
        /// Replacing ReceiveAction routes every incoming message from this wrapper into this
        /// manager's queues.
        /// </summary>
        public void SetPhotonRPCWrapper(PhotonRPCWrapper photonRPCWrapper)
        {
            _photonRPCWrapper = photonRPCWrapper;
            _photonRPCWrapper.ReceiveAction = ReceiveNetworkMessage;
        }

        /// <summary>
        /// Reads the parameters by position, in the same order the matching Send calls pack them;
        /// message types not listed here are ignored.
        /// </summary>
        private void ReceiveNetworkMessage(Type messageType, object[] parameters)
        {
            if (messageType == typeof(NetworkMessage.AuthorityGameEvent))
            {
                // Authority events from another client pass false for fastTrack, so they wait
                // behind any locally fast-tracked events.
                QueueRemoteAuthorityEvent(false, (int) parameters[0], (int) parameters[1]);
            }
            else if (messageType == typeof(NetworkMessage.AuthorityGameEventWithParams))
            {
                QueueRemoteAuthorityEventWithParams(false, (int) parameters[0], (int) parameters[1], (object[]) parameters[2]);
            }
            else if (messageType == typeof(NetworkMessage.GameEvent))
            {
                // The target player arrives as a boxed int and is unboxed before the conversion to
                // PlayerId.
                QueueRemoteEvent((PlayerId) (int) parameters[0], (int) parameters[1], (int) parameters[2]);
            }
            else if (messageType == typeof(NetworkMessage.GameEventWithParams))
            {
                QueueRemoteEventWithParams((PlayerId) (int) parameters[0], (int) parameters[1], (int) parameters[2], (object[]) parameters[3]);
            }
        }

        #region Ready to Process


        /// <summary>
        /// False until BeginProcessing. ProcessGameEvent also clears it while an event runs, which
        /// keeps events from overlapping.
        /// </summary>
        public bool ReadyToProcess { get; private set; }
        #endregion

        #region State Management
        /// <summary>
        /// Holds events this client sent as authority; ProcessEventsIfReady always empties it
        /// before taking from _gameEventQueue.
        /// </summary>
        private Queue<NetworkGameEvent> _fastTrackedGameEventQueue = new Queue<NetworkGameEvent>();
        private Queue<NetworkGameEvent> _gameEventQueue = new Queue<NetworkGameEvent>();

        /// <summary>
        /// Resets only the static state of NetworkGameEvent; the queues and the id counter keep
        /// their contents.
        /// </summary>
        public void Reset()
        {
            NetworkGameEvent.Reset();
        }

        public void BeginProcessing()
        {
            // Seeding by player id keeps ids from different clients apart, for example 10000 and
            // up for player 1 and 20000 and up for player 2.
            _genNetworkEventId = (int) Game.Instance.LocalPlayer.Info.Id * 10000;
            ReadyToProcess = true;
            ProcessEventsIfReady();
        }

        /// <summary>
        /// Incoming events keep queuing but are not run. An event already running still sets
        /// ReadyToProcess back to true when its transaction completes.
        /// </summary>
        public void PauseProcessing()
        {
            ReadyToProcess = false;
        }

        public void ResumeProcessing()
        {
            ReadyToProcess = true;
            ProcessEventsIfReady();
        }

        private void ProcessEventsIfReady()
        {
            // ProcessGameEvent clears ReadyToProcess, so the loop usually stops after one event.
            // It goes on only if that event was forwarded or completed synchronously, in which
            // case the completion action has already drained further events recursively.
            while (ReadyToProcess && (_fastTrackedGameEventQueue.Count > 0 || _gameEventQueue.Count > 0))
            {
                // fast track events processed before queued events
                if (_fastTrackedGameEventQueue.Count > 0)
                {
                    ProcessGameEvent(_fastTrackedGameEventQueue.Dequeue());
                }
                else
                {
                    ProcessGameEvent(_gameEventQueue.Dequeue());
                }
            }
        }

        private void ProcessGameEvent(NetworkGameEvent networkGameEvent)
        {
            // Cleared before anything else so that events queued during processing, which call
            // ProcessEventsIfReady, cannot start a second event.
            ReadyToProcess = false;

            Log.Trace(LogTag.Network, "NGSM: Processing game event {0}:{1}", networkGameEvent.Id, networkGameEvent.GetType());

            // An event aimed at the local player on a non-authority client is forwarded to the
            // authority instead of being run here, and processing continues at once.
            if (networkGameEvent.AuthorityPlayerTarget == Game.Instance.LocalPlayer.Info.Id && !Game.Instance.IsAuthority)
            {
                SendGameEventToAuthority(networkGameEvent.GetTypeId(), networkGameEvent.Params);
                ReadyToProcess = true;
                return;
            }

            if (networkGameEvent.ReadyToProcess)
            {
                // Runs when the event's transaction completes. It reopens processing and drains
                // the next queued events.
                Action action = () =>
                {
                    ReadyToProcess = true;
                    ProcessEventsIfReady();
                };
                SimpleTransaction networkEventProcessedTransaction = SimpleTransaction.Create(action);
                networkGameEvent.Process(networkEventProcessedTransaction);

                // The event must have accepted the transaction by the time Process returns.
                Log.Assert(networkEventProcessedTransaction.Accepted, String.Format("NetworkGameSequenceManager.ProcessGameEvent - networkEventProcessedTransaction for game event of type {0} not accepted after callback!", networkGameEvent.GetType()));
            }
            else
            {
                // ReadyToProcess stays false on this path, so the queues stay halted until
                // ResumeProcessing or BeginProcessing sets it again.
                Log.Error("NetworkGameSequenceManager::ProcessGameEvent - Error - game event is not ready to process {0}", networkGameEvent);
            }
        }
        #endregion

        #region Sending Network Events
        public void SendGameEventAsAuthority(int eventTypeId)
        {
            Log.Trace(LogTag.Network, "NGSM: Sending game event as authority {0}:{1}", _genNetworkEventId, eventTypeId);
            // The id used is the value before the increment, so the local copy and the remote
            // copies share one id.
            int thisEventsId = _genNetworkEventId++;
            _photonRPCWrapper.Send<NetworkMessage.AuthorityGameEvent, int, int>(PhotonTargets.Others, eventTypeId, thisEventsId);
            // The authority queues its own event on the fast track instead of waiting for an echo,
            // because Send targets only the others.
            QueueRemoteAuthorityEvent(true, eventTypeId, thisEventsId);
        }

        public void SendGameEventAsAuthority(int eventTypeId, params object[] paramObjects)
        {
            Log.Trace(LogTag.Network, "NGSM: Sending game event as authority {0}:{1} with some params", _genNetworkEventId, eventTypeId);
            int thisEventsId = _genNetworkEventId++;
            _photonRPCWrapper.Send<NetworkMessage.AuthorityGameEventWithParams, int, int, object[]>(PhotonTargets.Others, eventTypeId, thisEventsId, paramObjects);
            QueueRemoteAuthorityEventWithParams(true, eventTypeId, thisEventsId, paramObjects);
        }

        public void SendGameEventToAuthority(int eventTypeId)
        {
            Log.Trace(LogTag.Network, "NGSM: Sending game event to authority {0} - {1}:{2}", Game.Instance.AuthorityPlayerId, _genNetworkEventId, eventTypeId);
            // Sent to All with the authority's id as target; every receiver drops it in
            // QueueRemoteEvent unless it is that player, so nothing is queued locally here except
            // through the authority's own receipt.
            _photonRPCWrapper.Send<NetworkMessage.GameEvent, PlayerId, int, int>(PhotonTargets.All, Game.Instance.AuthorityPlayerId, eventTypeId, _genNetworkEventId++);
        }

        public void SendGameEventToAuthority(int eventTypeId, params object[] paramObjects)
        {
            Log.Trace(LogTag.Network, "NGSM: Sending game event to authority player: {0} - {1}:{2} with some params", Game.Instance.AuthorityPlayerId, _genNetworkEventId, eventTypeId);
            _photonRPCWrapper.Send<NetworkMessage.GameEventWithParams, PlayerId, int, int, object[]>(
                PhotonTargets.All,
                Game.Instance.AuthorityPlayerId,
                eventTypeId,
                _genNetworkEventId++,
                paramObjects);
        }

        #endregion
        #region Queueing  Remote Events
        private void QueueRemoteAuthorityEvent(bool fastTrack, int eventTypeId, int eventId)
        {
            // Authority events are created with PlayerId.Invalid as the target player.
            NetworkGameEvent networkGameEvent = NetworkGameEvent.Create(eventTypeId, eventId, PlayerId.Invalid);
            QueueRemoteAuthorityEvent(fastTrack, networkGameEvent, eventId);
        }

        private void QueueRemoteAuthorityEventWithParams(bool fastTrack, int eventTypeId, int eventId, object[] paramObjects)
        {
            NetworkGameEvent networkGameEvent = NetworkGameEvent.Create(eventTypeId, eventId, PlayerId.Invalid, paramObjects);
            QueueRemoteAuthorityEvent(fastTrack, networkGameEvent, eventId);
        }

        private void QueueRemoteAuthorityEvent(bool fastTrack, NetworkGameEvent networkGameEvent, int eventId)
        {
            // The parameter text is built only when network logging is on; for example params 3
            // and 7 appear as "3,7", and null or empty params appear as "null/0".
            if (Log.LoggingEnabled(LogTag.Network))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("NGSM: {0} received remote authority event {1}:{2}, params:", fastTrack ? "Fast-tracking" : "Queuing", networkGameEvent.Id, networkGameEvent.GetType());
                if (networkGameEvent.Params != null && networkGameEvent.Params.Length > 0)
                {
                    for (int i = 0; i < networkGameEvent.Params.Length; i++)
                    {
                        sb.AppendFormat("{0}{1}", networkGameEvent.Params[i], i < networkGameEvent.Params.Length - 1 ? "," : String.Empty);
                    }
                }
                else
                {
                    sb.Append("null/0");
                }
                Log.Trace(LogTag.Network, sb.ToString());
            }

            if (fastTrack)
            {
                _fastTrackedGameEventQueue.Enqueue(networkGameEvent);
            }
            else
            {
                _gameEventQueue.Enqueue(networkGameEvent);
            }
            // If another event is running, the new one just waits in its queue.
            ProcessEventsIfReady();
        }

        private void QueueRemoteEvent(PlayerId targetPlayerId, int eventTypeId, int eventId)
        {   
            // Events addressed to another player are dropped without being queued.
            if (targetPlayerId == Game.Instance.LocalPlayer.Info.Id)
            {
                NetworkGameEvent networkGameEvent = NetworkGameEvent.Create(eventTypeId, eventId, targetPlayerId);
                Log.Trace(LogTag.Network, "NGSM: Queuing received remote event targeting {0}: {1}:{2}", targetPlayerId, networkGameEvent.Id, networkGameEvent.GetType());
                _gameEventQueue.Enqueue(networkGameEvent);
                ProcessEventsIfReady();
            }
        }
        
        private void QueueRemoteEventWithParams(PlayerId targetPlayerId, int eventTypeId, int eventId, object[] paramObjects)
        {
            if (targetPlayerId == Game.Instance.LocalPlayer.Info.Id)
            {
                NetworkGameEvent networkGameEvent = NetworkGameEvent.Create(eventTypeId, eventId, targetPlayerId, paramObjects);

                // Builds the same comma-joined parameter text as in QueueRemoteAuthorityEvent,
                // only when network logging is on.
                if (Log.LoggingEnabled(LogTag.Network))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("NGSM: Queuing received remote event targeting {0} {1}:{2}, params:", targetPlayerId, networkGameEvent.Id, networkGameEvent.GetType());
                    if (networkGameEvent.Params != null && networkGameEvent.Params.Length > 0)
                    {
                        for (int i = 0; i < networkGameEvent.Params.Length; i++)
                        {
                            sb.AppendFormat("{0}{1}", networkGameEvent.Params[i], i < networkGameEvent.Params.Length - 1 ? "," : String.Empty);
                        }
                    }
                    else
                    {
                        sb.Append("null/0");
                    }
                    Log.Trace(LogTag.Network, sb.ToString());
                }
                _gameEventQueue.Enqueue(networkGameEvent);
                ProcessEventsIfReady();
            }
        }
        #endregion
    }
}
