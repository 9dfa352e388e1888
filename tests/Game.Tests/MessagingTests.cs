/*
 * Checks two engine mechanisms: a MessageRegister that keeps handlers on a static message type
 * until cleared, and a SimpleTransaction whose complete actions run in a fixed order exactly once.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using Xunit;

namespace Game.Tests
{
    public class MessagingTests
    {
        /// <summary>
        /// A message type with an int payload, sent through its static Send.
        /// </summary>
        private class Ping : IMessage<Ping, int> { }

        [Fact]
        public void ARegisterDeliversSentMessagesUntilItIsCleared()
        {
            HostBoot.Start();
            var received = new List<int>();
            var register = new MessageRegister();
            register.Add<Ping, int>(received.Add);

            Ping.Send(1);
            // Clear drops the handler, so the 2 sent afterwards never arrives.
            register.Clear();
            Ping.Send(2);

            Assert.Equal(new[] { 1 }, received);
        }

        [Fact]
        public void ATransactionRunsItsCompleteActionsInOrderOnce()
        {
            HostBoot.Start();
            var order = new List<string>();
            var transaction = SimpleTransaction.Create(() => order.Add("created"));
            transaction.InsertCompleteAction(() => order.Add("inserted"));
            transaction.AppendCompleteAction(() => order.Add("appended"));

            transaction.Accept();
            Assert.Empty(order);
            transaction.Complete();
            Assert.Throws<FatalErrorException>(() => transaction.Complete());

            // Inserted actions run before the creating one and appended ones after it. Accept runs
            // none of them, and a second Complete throws instead of repeating them.
            Assert.Equal(new[] { "inserted", "created", "appended" }, order);
            Assert.True(transaction.Completed);
        }
    }
}
