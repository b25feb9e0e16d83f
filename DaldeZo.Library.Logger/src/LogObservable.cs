/*
 * Implements a process-wide publish/subscribe logger: one lazily created instance keeps a list of
 * observers. Each level method builds a LogInfo and hands it to Log, which awaits the observers in
 * subscription order using a copy of the list. Subscribe returns a disposable token whose Dispose
 * removes the observer from that same shared list, and Unsubscribe does the same directly. Adding
 * to, removing from and copying the list all lock on the list object itself.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace DaldeZo.Library.Logger
{
    public class LogObservable : ILogObservable
    {
        /// <summary>
        /// This list is shared with every LogUnsubscriber that Subscribe hands out and also serves
        /// as the lock object, so any code that changes it must lock it.
        /// </summary>
        private readonly List<ILogObserver> observers = new List<ILogObserver>();

        /// <summary>
        /// The constructor is private, so the only instance is the one returned by Instance.
        /// </summary>
        private LogObservable()
        {
        }

        /// <summary>
        /// Lazy in its default thread-safe mode builds exactly one LogObservable on first access,
        /// even when several threads ask for it at once.
        /// </summary>
        private static readonly Lazy<ILogObservable> LogInstance = new Lazy<ILogObservable>(() => { return new LogObservable(); });

        public static ILogObservable Instance
        {
            get
            {
                return LogInstance.Value;
            }
        }

        /// <summary>
        /// Subscribing the same observer twice keeps a single entry, but each call still returns a
        /// new token, and disposing any of those tokens removes that single entry.
        /// </summary>
        public IDisposable Subscribe(ILogObserver observer)
        {
            lock (observers)
            {
                if (!observers.Contains(observer))
                {
                    observers.Add(observer);
                }
            }

            return new LogUnsubscriber(observers, observer);
        }

        /// <summary>
        /// Removing an observer that is not subscribed does nothing.
        /// </summary>
        public void Unsubscribe(ILogObserver observer)
        {
            lock (observers)
            {
                if (observers.Contains(observer))
                {
                    observers.Remove(observer);
                }
            }
        }

        /// <summary>
        /// Token returned by Subscribe. It holds the shared list and the observer, not the
        /// LogObservable itself.
        /// </summary>
        private class LogUnsubscriber : IDisposable
        {
            private readonly List<ILogObserver> observers;
            private readonly ILogObserver observer;
            private bool disposed;

            public LogUnsubscriber(List<ILogObserver> observers, ILogObserver observer)
            {
                this.observers = observers;
                this.observer = observer;
            }

            /// <summary>
            /// The finalizer passes false, so it only marks the token as disposed and never touches
            /// the list. A token that is never disposed therefore leaves its observer subscribed.
            /// </summary>
            ~LogUnsubscriber()
            {
                Dispose(false);
            }

            public void Dispose()
            {
                this.Dispose(true);
                // Cleanup has already run, so the finalizer is suppressed.
                GC.SuppressFinalize(this);
            }

            private void Dispose(bool disposing)
            {
                // After the first call the disposed flag turns any further Dispose call into a
                // no-op, so removal happens at most once.
                if (!this.disposed)
                {   
                    if (disposing && observer != null)
                    {
                        lock (observers)
                        {
                            if (observers.Contains(observer))
                            {
                                observers.Remove(observer);
                            }
                        }
                    }

                    disposed = true;
                }
            }
        }

        /// <summary>
        /// Trace and Warning use the three-argument LogInfo constructor, so their entries carry no
        /// caller member, path or line.
        /// </summary>
        public async Task Trace(string info, string additionalData = null)
        {
            LogInfo log = new LogInfo(info, LevelInfo.Trace, additionalData);
            await this.Log(log);
        }

        /// <summary>
        /// The Caller* attributes make the compiler fill in the call site's member name, file path
        /// and line when the caller leaves those arguments out.
        /// </summary>
        public async Task Debug(string info, string additionalData = null, 
            [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
            [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "",
            [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0)
        {
            LogInfo log = new LogInfo(info, LevelInfo.Debug, additionalData, memberName, sourceFilePath, sourceLineNumber);
            await this.Log(log);
        }

        public async Task Info(string info, string additionalData = null,
            [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
            [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "",
            [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0)
        {
            LogInfo log = new LogInfo(info, LevelInfo.Info, additionalData, memberName, sourceFilePath, sourceLineNumber);
            await this.Log(log);
        }

        public async Task Warning(string info, string additionalData = null)
        {
            LogInfo log = new LogInfo(info, LevelInfo.Warning, additionalData);
            await this.Log(log);
        }

        public async Task Error(string info, string additionalData = null,
            [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
            [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "",
            [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0)
        {
            LogInfo log = new LogInfo(info, LevelInfo.Error, additionalData, memberName, sourceFilePath, sourceLineNumber);
            await this.Log(log);
        }

        /// <summary>
        /// The message is the optional info text followed by exception.ToString(), each ending in a
        /// line break; a null or empty info adds no first line. Because info comes after the
        /// caller-info parameters, pass it by name (info: "Save failed") so those values stay
        /// compiler-filled. A null exception throws at exception.ToString().
        /// </summary>
        public async Task ErrorException(Exception exception, string additionalData = null, 
            [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
            [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "",
            [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0,
            string info = "")
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(info))
            {
                sb.AppendLine(info);
            }

            sb.AppendLine(exception.ToString());

            LogInfo log = new LogInfo(sb.ToString(), LevelInfo.Error, additionalData, memberName, sourceFilePath, sourceLineNumber);
            await this.Log(log);
        }

        public async Task Fatal(string info, string additionalData = null,
            [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
            [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "",
            [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0)
        {
            LogInfo log = new LogInfo(info, LevelInfo.Fatal, additionalData, memberName, sourceFilePath, sourceLineNumber);
            await this.Log(log);
        }

        /// <summary>
        /// Builds its message the same way as ErrorException, but at Fatal level.
        /// </summary>
        public async Task FatalException(Exception exception, string additionalData = null,
            [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
            [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "",
            [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0,
            string info = "")
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(info))
            {
                sb.AppendLine(info);
            }

            sb.AppendLine(exception.ToString());

            LogInfo log = new LogInfo(sb.ToString(), LevelInfo.Fatal, additionalData, memberName, sourceFilePath, sourceLineNumber);
            await this.Log(log);
        }


        public async Task Log(LogInfo logInfo)
        {
            // When nobody is subscribed, this count check skips both the lock and the copy.
            if (observers.Count > 0)
            {
                // The loop runs over a copy, so subscribing or unsubscribing meanwhile does not
                // affect this entry.
                ILogObserver[] snapshot;
                lock (observers)
                {
                    snapshot = observers.ToArray();
                }

                // Observers run one after another: each Receive is awaited before the next starts,
                // so a slow observer delays the later ones. An exception from any observer stops
                // delivery to the rest and reaches the caller of Log.
                foreach (var observer in snapshot)
                {
                    await observer.Receive(logInfo);
                }
            }
        }
    }
}
