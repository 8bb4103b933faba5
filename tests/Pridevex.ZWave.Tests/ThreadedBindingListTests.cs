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
                mThread = new Thread(() => { foreach (Action action in mQueue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
                mThread.Start();
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                mQueue.Add(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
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

        /// <summary>
        /// Waits until the list counts n, then a little longer, so that a queued worker has ended
        /// before the next change starts it again.
        /// </summary>
        private static void WaitForCount(ThreadedBindingList<string> list, int n)
        {
            Assert.True(SpinWait.SpinUntil(() => list.Count == n, 5000));
            Thread.Sleep(50);
        }

        private static void ApplyAndCheck(ThreadedBindingList<string> list)
        {
            list.Add("a");
            if (list.IsQueuedModel)
            {
                // The queue is drained by one worker; a change made while it ends would wait for the next change.
                WaitForCount(list, 1);
            }
            list.Add("b");
            if (list.IsQueuedModel)
            {
                WaitForCount(list, 2);
            }
            list.Insert(0, "z");
            WaitForCount(list, 3);
            Assert.Equal(new[] { "z", "a", "b" }, list.ToArray());
            list.RemoveAt(1);
            WaitForCount(list, 2);
            Assert.Equal(new[] { "z", "b" }, list.ToArray());
            list.Clear();
            WaitForCount(list, 0);
        }

        [Theory]
        [InlineData("none")]
        [InlineData("sent")]
        [InlineData("posted")]
        [InlineData("queued")]
        public void ChangesApplyInOrderInEveryMode(string mode)
        {
            ThreadedBindingList<string> list = new ThreadedBindingList<string>();
            if (mode != "none")
            {
                list.Ctx = new SingleThreadContext();
            }
            list.IsAsyncModel = mode == "posted";
            list.IsQueuedModel = mode == "queued";
            ApplyAndCheck(list);
        }
    }
}
