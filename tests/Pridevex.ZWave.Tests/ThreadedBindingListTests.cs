/*
 * Runs the same edit sequence on ThreadedBindingList in four modes: no context, or a
 * SingleThreadContext with changes sent, posted or queued. In the posted and queued modes changes
 * land later on the context's thread, so each check waits for the expected count before reading
 * the items.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Pridevex.ZWave.Logging;
using Xunit;

namespace Pridevex.ZWave.Tests
{
    public class ThreadedBindingListTests
    {
        /// <summary>
        /// A context that runs every callback on one thread of its own, in order.
        /// </summary>
        private class SingleThreadContext : SynchronizationContext
        {
            private BlockingCollection<Action> mQueue = new BlockingCollection<Action>();
            private Thread mThread;

            public SingleThreadContext()
            {
                // A background thread runs callbacks one at a time in the order added, so posted
                // changes keep their order.
                mThread = new Thread(() => { foreach (Action action in mQueue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
                mThread.Start();
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                mQueue.Add(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                // A Send from the context's own thread runs inline; queuing it and waiting would
                // block that thread on itself.
                if (Thread.CurrentThread == mThread)
                {
                    d(state);
                    return;
                }
                ManualResetEventSlim done = new ManualResetEventSlim();
                mQueue.Add(() => { d(state); done.Set(); });
                done.Wait();
            }
        }

        private static void WaitForCount(ThreadedBindingList<string> list, int n)
        {
            Assert.True(SpinWait.SpinUntil(() => list.Count == n, 5000));
        }

        private static ThreadedBindingList<T> Create<T>(string mode)
        {
            ThreadedBindingList<T> list = new ThreadedBindingList<T>();
            if (mode != "none")
            {
                list.Ctx = new SingleThreadContext();
            }
            // At most one of the two flags is set; in mode none no context is assigned at all.
            list.IsAsyncModel = mode == "posted";
            list.IsQueuedModel = mode == "queued";
            return list;
        }

        [Theory]
        [InlineData("none")]
        [InlineData("sent")]
        [InlineData("posted")]
        [InlineData("queued")]
        public void ChangesApplyInOrderInEveryMode(string mode)
        {
            ThreadedBindingList<string> list = Create<string>(mode);
            list.Add("a");
            list.Add("b");
            list.Insert(0, "z");
            WaitForCount(list, 3);
            Assert.Equal(new[] { "z", "a", "b" }, list.ToArray());
            list.RemoveAt(1);
            WaitForCount(list, 2);
            Assert.Equal(new[] { "z", "b" }, list.ToArray());
            list.Clear();
            WaitForCount(list, 0);

            // Changes made back to back, while a queued worker drains and ends, all apply in order.
            for (int i = 0; i < 500; i++)
            {
                list.Add(i.ToString());
            }
            WaitForCount(list, 500);
            Assert.Equal(Enumerable.Range(0, 500).Select(i => i.ToString()), list.ToArray());

            // AddNew yields a new item in every mode.
            Assert.NotNull(Create<object>(mode).AddNew());
        }
    }
}
