// Stand-in for what a user sees of the app's network calls: the screen is not idle while one is in
// flight. Counts the HTTP requests of this process (HttpClient's diagnostic events), with no change to
// the app's clients; SignalR's own connection (negotiate, then its socket) is not a call of a page.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;

namespace Xamarin.Forms.Headless
{
    public static class HttpCalls
    {
        private static readonly ConcurrentDictionary<Guid, bool> Calls = new ConcurrentDictionary<Guid, bool>();
        private static int _started;

        /// <summary>The HTTP requests sent and not yet answered (headers received or failed).</summary>
        public static int InFlight => Calls.Count;

        /// <summary>Starts counting, once for the process.</summary>
        public static void Listen()
        {
            if (Interlocked.Exchange(ref _started, 1) == 0)
            {
                DiagnosticListener.AllListeners.Subscribe(new ListenerObserver());
            }
        }

        private static T Property<T>(object payload, string name) => payload?.GetType().GetProperty(name)?.GetValue(payload) is T value ? value : default;

        /// <summary>SignalR's connection (negotiate, its socket, long polling) is not a call a page waits for.</summary>
        private static bool IsHub(HttpRequestMessage request)
            => request?.RequestUri?.AbsolutePath.Contains("/hub/", StringComparison.OrdinalIgnoreCase) == true;

        private sealed class ListenerObserver : IObserver<DiagnosticListener>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                {
                    listener.Subscribe(new EventObserver(), name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
                }
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
        }

        private sealed class EventObserver : IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(KeyValuePair<string, object> value)
            {
                var id = Property<Guid>(value.Value, "LoggingRequestId");
                if (value.Key == "System.Net.Http.Request")
                {
                    if (!IsHub(Property<HttpRequestMessage>(value.Value, "Request")))
                    {
                        Calls[id] = true;
                    }
                }
                else if (value.Key == "System.Net.Http.Response")
                {
                    Calls.TryRemove(id, out _);
                }
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
        }
    }
}
