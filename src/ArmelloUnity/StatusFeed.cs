using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The in-game feed of what has happened: one line per event, newest last. Half closed it shows
    /// the last few lines, opened it shows them all. The player toggles it while the game state
    /// allows; game states close it or hide it, and it goes back to the player's choice afterwards.
    /// </summary>
    public class StatusFeed : MonoBehaviourSingleton<StatusFeed>
    {
        public class Message
        {
            /// <summary>
            /// From, then to.
            /// </summary>
            public class ChangeExpandState : IMessage<ChangeExpandState, StatusFeedExpandState, StatusFeedExpandState> { }
        }

        public UILabel FeedLabel;
        public UIButton ToggleButton;
        public int HalfwayClosedLineCount = 3;

        private MessageRegister _messageRegister;
        private StatusFeedSaveGameData _saveGameData = new StatusFeedSaveGameData();

        /// <summary>
        /// The state the player last chose; an automatic close or hide goes back to it.
        /// </summary>
        private StatusFeedExpandState _previousExpandState = StatusFeedExpandState.HalfwayClosed;

        public StatusFeedExpandState ExpandState { get; private set; }

        public bool ToggleEnabled { get; set; }

        /// <summary>
        /// Setting it, as a loaded game does, replaces the lines shown.
        /// </summary>
        public StatusFeedSaveGameData SaveGameData
        {
            get { return _saveGameData; }
            set
            {
                _saveGameData = value;
                RefreshLabel();
            }
        }

        #region Singleton

        public override void InitSingletonInstance()
        {
            ExpandState = StatusFeedExpandState.HalfwayClosed;

            _messageRegister = new MessageRegister();
            _messageRegister.Add<Game.Message.Start, SimpleTransaction>(OnStartGame);
            _messageRegister.Add<Combat.Message.End, CombatResult>(OnCombatEnd);
            _messageRegister.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>(OnPerilChallengeResolve);

            EventDelegate.Add(ToggleButton.onClick, Toggle);

            RefreshLabel();
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        #endregion

        #region Expand state

        /// <summary>
        /// The player's toggle: half closed and opened swap, a closed feed opens half way.
        /// </summary>
        public void Toggle()
        {
            if (!ToggleEnabled)
            {
                return;
            }

            StatusFeedExpandState expandTo = ExpandState == StatusFeedExpandState.HalfwayClosed ? StatusFeedExpandState.Opened : StatusFeedExpandState.HalfwayClosed;
            // A full open is a modal screen of its own, so only the half way state is kept to go
            // back to.
            if (expandTo != StatusFeedExpandState.Opened)
            {
                _previousExpandState = expandTo;
            }
            ChangeExpandState(expandTo);
        }

        /// <summary>
        /// Closes the feed down to the given state; a feed already closed that far stays as it is.
        /// </summary>
        public void AutoClose(StatusFeedExpandState expandState)
        {
            if (expandState < ExpandState)
            {
                ChangeExpandState(expandState);
            }
        }

        public void AutoDisable()
        {
            AutoClose(StatusFeedExpandState.Closed);
        }

        public void ResetToPreviousExpandState()
        {
            ChangeExpandState(_previousExpandState);
        }

        private void ChangeExpandState(StatusFeedExpandState expandTo)
        {
            if (expandTo == ExpandState)
            {
                return;
            }

            StatusFeedExpandState expandFrom = ExpandState;
            ExpandState = expandTo;
            RefreshLabel();

            Message.ChangeExpandState.Send(expandFrom, expandTo, LogTag.UI);
        }

        #endregion

        #region Feed lines

        private void AddEntry(string entry)
        {
            _saveGameData.Entries.Add(entry);
            RefreshLabel();
        }

        private void RefreshLabel()
        {
            List<string> entries = _saveGameData.Entries;
            int first = 0;
            switch (ExpandState)
            {
                case StatusFeedExpandState.Closed:
                    first = entries.Count;
                    break;
                case StatusFeedExpandState.HalfwayClosed:
                    first = Mathf.Max(0, entries.Count - HalfwayClosedLineCount);
                    break;
            }

            FeedLabel.text = string.Join("\n", entries.GetRange(first, entries.Count - first));
        }

        private void OnStartGame(SimpleTransaction startGameTransaction)
        {
            AddEntry(StringTable.Strings.STATUSFEED_STARTGAME);
        }

        private void OnCombatEnd(CombatResult combatResult)
        {
            string attacker = combatResult.Attacker.GetLocalizedName();
            string defender = combatResult.Defender.GetLocalizedName();

            if (combatResult.AttackingPlayerResult == CombatResult.Result.BothDead)
            {
                AddEntry(StringTable.FormatText(StringTable.Strings.STATUSFEED_COMBATMUTUALDEATH, attacker, defender));
            }
            else if (combatResult.DefendingPlayerResult == CombatResult.Result.Defeat)
            {
                AddEntry(StringTable.FormatText(StringTable.Strings.STATUSFEED_HASSLAIN, attacker, defender));
            }
            else if (combatResult.AttackingPlayerResult == CombatResult.Result.Defeat)
            {
                AddEntry(StringTable.FormatText(StringTable.Strings.STATUSFEED_HASSLAIN, defender, attacker));
            }
            else if (combatResult.DefendingPlayerResult == CombatResult.Result.Routed)
            {
                AddEntry(StringTable.FormatText(StringTable.Strings.STATUSFEED_HASROUTED, attacker, defender));
            }
            else if (combatResult.AttackingPlayerResult == CombatResult.Result.Win)
            {
                AddEntry(StringTable.FormatText(StringTable.Strings.STATUSFEED_HASDEFEATED, attacker, defender));
            }
            else if (combatResult.AttackingPlayerResult == CombatResult.Result.Lose)
            {
                AddEntry(StringTable.FormatText(StringTable.Strings.STATUSFEED_HASDEFEATED, defender, attacker));
            }
            else
            {
                AddEntry(StringTable.FormatText(StringTable.Strings.STATUSFEED_COMBATDRAW, attacker, defender));
            }
        }

        private void OnPerilChallengeResolve(PerilChallenge perilChallenge, PerilChallengeResult result)
        {
            string hero = perilChallenge.Player.Hero.GetLocalizedName();
            AddEntry(StringTable.FormatText(result == PerilChallengeResult.Win ? StringTable.Strings.STATUSFEED_HASESCAPEDPERIL : StringTable.Strings.STATUSFEED_HASFAILEDPERIL, hero));
        }

        #endregion
    }
}
