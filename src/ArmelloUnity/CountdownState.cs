/*
 * Runs the pre-game room countdown, and the master client decides whether it ends in a launch, a
 * cancel or an expiry. Enter(time) starts a coroutine that updates CountdownRemaining once per
 * real second and sends a CountdownTick each time. Player-left and player-state messages can end
 * the countdown early. The master announces the outcome with one of three RPCs to all clients, and
 * each receiver acts only while this component is enabled. The outcome moves a client to
 * MatchBegunState, back to InRoomState, or into a new private room. StateExit stops the coroutine
 * and reports CountdownStop.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.Common;
    using RaldeRa.UnityCommon;
    using System.Collections;
    using UnityEngine;

    public class CountdownState : InRoomState
    {
        /// <summary>
        /// Whole seconds left, rounded up by the coroutine; set to zero on exit.
        /// </summary>
        public float CountdownRemaining { get; private set; }

        // ----------------------------------------------------------------------
        public void Enter(int time)
        {
            Enter();

            IMessage<Matchmaking.Message.CountdownStart>.Send(LogTag.PreGameNetwork);

            // Starts at the full time; the coroutine's first pass recomputes it.
            CountdownRemaining = time;
            StartCoroutine(CountdownCoroutine(time));
        }

        // ----------------------------------------------------------------------
        public override void StateEnter()
        {
            base.StateEnter();

            // Cleared on each entry so that a launch from an earlier countdown does not block this
            // one.
            _countdownLaunched = false;

            // These handlers react to players leaving or changing readiness during the countdown.
            MessageRegister.Add<MatchmakingPlayers.Message.PlayerLeft, string>(HandlePlayerLeft);
            MessageRegister.Add<MatchmakingPlayers.Message.PlayerChangedState>(HandlePlayerChangedState);
        }

        // ----------------------------------------------------------------------
        public override void StateExit()
        {
            // Sent on every exit, whichever way the countdown ended.
            IMessage<Matchmaking.Message.CountdownStop>.Send(LogTag.PreGameNetwork);

            // Stops the countdown coroutine, so no tick or expiry runs after the state is left.
            StopAllCoroutines();

            CountdownRemaining = 0f;

            base.StateExit();
        }
        
        // ----------------------------------------------------------------------
        IEnumerator CountdownCoroutine(float time)
        {
            // Real time is not affected by Time.timeScale, so a slowed or paused game does not
            // stretch the countdown.
            float openedTime = Time.realtimeSinceStartup;

            while (true)
            {
                float timeSince = Time.realtimeSinceStartup - openedTime;

                // Elapsed time is measured from the start instead of summed from the waits, so
                // drift in the one-second waits does not add up. Example: with time 10 and 3.2 s
                // elapsed, CeilToInt(6.8) = 7; at 10.05 s, CeilToInt(-0.05) = 0, which ends the
                // loop.
                CountdownRemaining = Mathf.CeilToInt(time - timeSince);

                // A tick is sent on every pass, including the last one at zero.
                IMessage<Matchmaking.Message.CountdownTick>.Send(LogTag.PreGameNetwork);

                if (CountdownRemaining <= 0f)
                {
                    // Every client runs its own countdown, but only the master client settles the
                    // outcome; the others stop and wait for its RPC.
                    if (Matchmaking.IsMasterClient)
                    {
                        CountdownExpire();
                    }

                    break;
                }
                else
                {
                    yield return StartCoroutine(Coroutines.WaitForRealSeconds(1f));
                }
            }
        }

        // ----------------------------------------------------------------------
        void CountdownExpire()
        {
            // Public rooms always expire, and OnCountdownExpired then sorts ready players from
            // unready ones. A private room launches only when it is full and everyone is ready;
            // otherwise it is cancelled.
            if (!Matchmaking.IsMasterClient) return;

            if (Matchmaking.IsPublic)
            {
                SendCountdownExpired();
            }
            else if (Matchmaking.IsRoomFull && Matchmaking.Players.IsAllPlayersReady())
            {
                SendCountdownLaunch();
            }
            else
            {
                SendCountdownCancel();
            }
        }

        // ----------------------------------------------------------------------
        private void HandlePlayerLeft(string name)
        {
            // Only the master broadcasts the cancel, but every client, the master included, also
            // cancels locally right away.
            if (Matchmaking.IsMasterClient)
            {
                // always cancel countdown on leave
                SendCountdownCancel();
            }

            OnCountdownCancel();
        }

        // ----------------------------------------------------------------------
        void HandlePlayerChangedState()
        {
            // Only the master reacts, and only until a launch has been sent.
            if (!Matchmaking.IsMasterClient) return;

            if (_countdownLaunched) return;

            // In a public room, a full room with everyone ready launches early; otherwise the
            // expiry decides. In a private room, the countdown is cancelled as soon as the room is
            // not full or someone is unready, which is the same test CountdownExpire uses for a
            // private launch.
            if (Matchmaking.IsPublic)
            {
                if (Matchmaking.IsRoomFull && Matchmaking.Players.IsAllPlayersReady())
                {
                    SendCountdownLaunch();
                }
                else
                {
                    // do nothing, countdown expire will handle
                }
            }
            else
            {
                if (!Matchmaking.IsRoomFull || !Matchmaking.Players.IsAllPlayersReady())
                {
                    SendCountdownCancel();
                }
            }
        }


        // ----------------------------------------------------------------------
        public void SendCountdownCancel()
        {
            Matchmaking.Trace("SendCountdownCancel: Send RPC in room {0}", PhotonNetwork.room.name);

            // On a client that is not the master, this only logs; the RPC is sent only by the
            // master.
            if (Matchmaking.IsMasterClient)
            {
                Matchmaking.NetworkView.RPC("OnCountdownCancel", PhotonTargets.All);
            }
        }

        // ----------------------------------------------------------------------
        [RPC]
        void OnCountdownCancel()
        {
            Matchmaking.Trace("OnCountdownCancel: Received RPC in room {0}", PhotonNetwork.room.name);

            // Does nothing unless this component is enabled.
            if (enabled)
            {
                Matchmaking.StateMachine.ChangeState<InRoomState>();

                // Readiness is cleared after the return to InRoomState, so players must ready up
                // again before another countdown.
                Matchmaking.Players.IsPlayerReady = false;
            }
        }

        // ----------------------------------------------------------------------
        public void SendCountdownExpired()
        {
            Matchmaking.Trace("SendCountdownExpired: Send RPC in room {0}", PhotonNetwork.room.name);

            if (Matchmaking.IsMasterClient)
            {
                Matchmaking.NetworkView.RPC("OnCountdownExpired", PhotonTargets.All);
            }
        }

        // ----------------------------------------------------------------------
        [RPC]
        void OnCountdownExpired()
        {
            Matchmaking.Trace("OnCountdownExpired: Received RPC in room {0}", PhotonNetwork.room.name);

            // Expiry applies only to public rooms; otherwise the RPC is ignored.
            if (enabled && Matchmaking.IsPublic)
            {
                // Unready players get CountdownKicked and are moved into a new private room. Ready
                // players return to InRoomState with their readiness cleared.
                if (!Matchmaking.Players.IsPlayerReady)
                {
                    IMessage<Matchmaking.Message.CountdownKicked>.Send(LogTag.PreGameNetwork);
                    Matchmaking.CreatePrivateRoom();
                }
                else
                {
                    Matchmaking.StateMachine.ChangeState<InRoomState>();
                    Matchmaking.Players.IsPlayerReady = false;
                }
            }
        }

        // ----------------------------------------------------------------------
        public void SendCountdownLaunch()
        {
            // The flag is set before the RPC, so a second call from HandlePlayerChangedState or
            // CountdownExpire sends nothing more.
            if (_countdownLaunched) return;

            _countdownLaunched = true;

            Matchmaking.Trace("SendCountdownLaunch: Send RPC in room {0}", PhotonNetwork.room.name);

            if (Matchmaking.IsMasterClient)
            {
                Matchmaking.NetworkView.RPC("OnCountdownLaunch", PhotonTargets.All);
            }
        }

        // ----------------------------------------------------------------------
        [RPC]
        void OnCountdownLaunch()
        {
            if (enabled)
            {
	            Matchmaking.Trace("OnCountdownLaunch: Received RPC in room {0}", PhotonNetwork.room.name);

                // Every enabled client moves to MatchBegunState, which starts the game.
                Matchmaking.StateMachine.ChangeState<MatchBegunState>();
            }
        }

        /// <summary>
        /// True once a launch has been sent during the current entry; reset in StateEnter.
        /// </summary>
        bool _countdownLaunched;
    }
}
