// Stand-in for the phone's UI thread: the thread that runs the headless screen is the main thread,
// and work posted to it (awaits, BeginInvokeOnMainThread) runs there when the screen pumps.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Xamarin.Forms.Headless
{
    public sealed class HeadlessMainThread : SynchronizationContext
    {
        private readonly BlockingCollection<(SendOrPostCallback, object)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();

        private SynchronizationContext _previous;

        public static HeadlessMainThread Current { get; private set; }

        public Thread Thread { get; private set; }

        public static HeadlessMainThread Install()
        {
            Current = new HeadlessMainThread { Thread = Thread.CurrentThread, _previous = SynchronizationContext.Current };
            SetSynchronizationContext(Current);
            return Current;
        }

        public bool IsMainThread => Thread.CurrentThread == Thread;

        /// <summary>Ends the main thread's part: work posted from then on runs at once, on the thread that posts it.</summary>
        public static void Uninstall()
        {
            if (Current?.IsMainThread == true)
            {
                SetSynchronizationContext(Current._previous);
            }
            Current = null;
        }

        public override void Post(SendOrPostCallback d, object state) => _queue.Add((d, state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsMainThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Exception error = null;
                Post(_ => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, null);
                done.Wait();
                if (error != null)
                {
                    throw error;
                }
            }
        }

        /// <summary>
        /// Runs posted work until none has come for <paramref name="quiet"/> and no HTTP call of the app is
        /// in flight (its answer would post more), or <paramref name="max"/> has passed.
        /// </summary>
        public void RunUntilIdle(TimeSpan quiet, TimeSpan max)
        {
            var end = DateTime.UtcNow + max;
            while (DateTime.UtcNow < end)
            {
                if (_queue.TryTake(out var item, quiet))
                {
                    item.Item1(item.Item2);
                }
                else if (HttpCalls.InFlight == 0)
                {
                    return;
                }
            }
        }
    }
}
