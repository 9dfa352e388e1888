/*
 * Exercises StateMachine through two recording state components that append their enter and exit
 * calls to one shared list, so each test can assert the exact order of transitions. CreateMachine
 * builds the machine as a scene would, and the tests check entering the start state after a frame,
 * switching states, switching before the first frame and asking for a state the list lacks.
 */
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class StateMachineTests
    {
        public class RecordingState : BaseState
        {
            /// <summary>
            /// Must be assigned before the machine enters the state; CreateMachine points both
            /// states at the test's list.
            /// </summary>
            public List<string> Events;

            public override void StateEnter() { Events.Add(Name + " enter"); }
            public override void StateExit() { Events.Add(Name + " exit"); }
        }

        public class FirstState : RecordingState { }
        public class SecondState : RecordingState { }

        private readonly List<string> _events = new List<string>();
        private FirstState _first;
        private SecondState _second;

        /// <summary>A machine with two states, as a scene would hold it: fields set before Awake.</summary>
        private StateMachine CreateMachine()
        {
            HostBoot.Start();
            var go = new GameObject("Machine");
            // Kept inactive so the added components do not run Awake until StateList and
            // StartState are set below.
            go.SetActive(false);
            _first = go.AddComponent<FirstState>();
            _second = go.AddComponent<SecondState>();
            // One shared list records the calls of both states in the order they happen.
            _first.Events = _second.Events = _events;
            var machine = go.AddComponent<StateMachine>();
            machine.StateList = new BaseState[] { _first, _second };
            machine.StartState = _first;
            go.SetActive(true);
            return machine;
        }

        [Fact]
        public void ChangingStateExitsTheOldStateAndEntersTheNewOne()
        {
            var machine = CreateMachine();
            StandIn.Frame();

            Assert.Equal(new[] { "FirstState enter" }, _events);
            Assert.True(_first.enabled);
            Assert.False(_second.enabled);

            var entered = machine.ChangeState<SecondState>();

            Assert.Same(_second, entered);
            Assert.Equal(new[] { "FirstState enter", "FirstState exit", "SecondState enter" }, _events);
            Assert.True(machine.IsCurrentState<SecondState>());
            Assert.False(_first.enabled);
            Assert.True(_second.enabled);
        }

        [Fact]
        public void ChangeBeforeStartOnlyReplacesTheStartState()
        {
            var machine = CreateMachine();

            // Before the first frame nothing has been entered, so the change only swaps the state
            // that will be entered first.
            machine.ChangeState<SecondState>();
            Assert.Empty(_events);
            StandIn.Frame();

            Assert.Equal(new[] { "SecondState enter" }, _events);
            Assert.Same(_second, machine.CurrentState);
        }

        [Fact]
        public void ChangingToAStateNotInTheListKeepsTheCurrentState()
        {
            var machine = CreateMachine();
            StandIn.Frame();

            // RecordingState is the common base of both states, not an entry of StateList, so the
            // change finds nothing and returns null.
            Assert.Null(machine.ChangeState(typeof(RecordingState)));

            Assert.Same(_first, machine.CurrentState);
            Assert.Equal(new[] { "FirstState enter" }, _events);
        }
    }
}
