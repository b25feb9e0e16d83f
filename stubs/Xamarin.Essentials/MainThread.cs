// Stands in for Xamarin.Essentials.MainThread and Platform.Init: the host names its main thread (a
// SynchronizationContext, as Platform.Init hands Essentials the activity and its looper), and work runs
// there, as on a phone: inline when the caller is on it, else posted to it. With no main thread named,
// or none installed at the time, the caller's thread is the main thread and work runs inline (an
// exception ends up in the returned task, as it would on the main thread).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <param name="mainThread">Gives the main thread's context as it is now, or null when there is none.</param>
        public static void Init(Func<SynchronizationContext> mainThread) => MainThread.Context = mainThread;
    }

    public static class MainThread
    {
        internal static Func<SynchronizationContext> Context { get; set; }

        static SynchronizationContext Main => Context?.Invoke();

        public static bool IsMainThread
        {
            get
            {
                var main = Main;
                return main == null || SynchronizationContext.Current == main;
            }
        }

        public static void BeginInvokeOnMainThread(Action action)
        {
            var main = Main;
            if (main == null || SynchronizationContext.Current == main)
            {
                action();
                return;
            }
            main.Post(_ => action(), null);
        }

        public static Task InvokeOnMainThreadAsync(Action action)
        {
            if (IsMainThread)
            {
                try
                {
                    action();
                    return Task.CompletedTask;
                }
                catch (Exception ex)
                {
                    return Task.FromException(ex);
                }
            }
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            BeginInvokeOnMainThread(() =>
            {
                try
                {
                    action();
                    done.TrySetResult(true);
                }
                catch (Exception ex)
                {
                    done.TrySetException(ex);
                }
            });
            return done.Task;
        }

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<T> func)
        {
            if (IsMainThread)
            {
                try
                {
                    return Task.FromResult(func());
                }
                catch (Exception ex)
                {
                    return Task.FromException<T>(ex);
                }
            }
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            BeginInvokeOnMainThread(() =>
            {
                try
                {
                    done.TrySetResult(func());
                }
                catch (Exception ex)
                {
                    done.TrySetException(ex);
                }
            });
            return done.Task;
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask) =>
            IsMainThread ? funcTask() : InvokeOnMainThreadAsync<object>(async () =>
            {
                await funcTask();
                return null;
            });

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
        {
            if (IsMainThread)
            {
                return funcTask();
            }
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    done.TrySetResult(await funcTask());
                }
                catch (Exception ex)
                {
                    done.TrySetException(ex);
                }
            });
            return done.Task;
        }
    }
}
