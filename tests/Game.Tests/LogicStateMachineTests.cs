/*
 * Checks LogicStateMachine's stack order. Three Step states append their enter and leave events to
 * one shared list, which is compared with the expected sequence. Each push and set leaves the
 * current state before entering the new one.
 */
using System.Collections.Generic;
using RaldeRa.Common;
using Xunit;

namespace Game.Tests
{
    public class LogicStateMachineTests
    {
        private class Step : BaseLogicalState
        {
            private readonly string _name;
            private readonly List<string> _events;

            public Step(string name, List<string> events)
            {
                _name = name;
                _events = events;
            }

            public override void OnEnterState() { _events.Add(_name + " enter"); }
            public override void OnLeaveState() { _events.Add(_name + " leave"); }
        }

        [Fact]
        public void PushPopAndSetMoveBetweenStatesInStackOrder()
        {
            var events = new List<string>();
            var machine = new LogicStateMachine();
            var a = new Step("a", events);
            var b = new Step("b", events);
            var c = new Step("c", events);

            machine.PushState(a);
            machine.PushState(b);
            // Pushing the state that is already current adds no events, so only one "b enter"
            // appears.
            machine.PushState(b);
            Assert.Same(b, machine.CurrentState);
            // The pop returns straight to a, so the duplicate push did not stack b twice.
            machine.PopState();
            Assert.Same(a, machine.CurrentState);
            machine.PushState(b);
            // SetState leaves b and then the a beneath it before entering c.
            machine.SetState(c);

            Assert.Equal(new[]
            {
                "a enter",
                "a leave", "b enter",
                "b leave", "a enter",
                "a leave", "b enter",
                "b leave", "a leave", "c enter"
            }, events);
            Assert.Same(c, machine.CurrentState);
            Assert.Same(machine, c.StateMachine);

            machine.ClearStack();
            Assert.False(machine.HasState);
        }
    }
}
