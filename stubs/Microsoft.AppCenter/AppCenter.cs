// Stands in for Microsoft.AppCenter: Start switches on the services named; what they track is written
// to the log (standard error) instead of being sent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        static readonly HashSet<Type> Started = new HashSet<Type>();

        public static void Start(string appSecret, params Type[] services)
        {
            foreach (Type service in services)
                Started.Add(service);
            Log($"started {string.Join(", ", services.Select(s => s.Name))}");
        }

        internal static bool IsStarted(Type service) => Started.Contains(service);

        internal static void Log(string message) => Console.Error.WriteLine($"[AppCenter] {message}");

        internal static string Format(IDictionary<string, string> properties) =>
            properties is null || properties.Count == 0
                ? string.Empty
                : " {" + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}")) + "}";
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        static bool _enabled = true;

        public static Task SetEnabledAsync(bool enabled)
        {
            _enabled = enabled;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Tracked only once Analytics is started and while it is enabled.
        /// </summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (_enabled && AppCenter.IsStarted(typeof(Analytics)))
                AppCenter.Log($"event {name}{AppCenter.Format(properties)}");
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        static bool _enabled = true;

        public static Task SetEnabledAsync(bool enabled)
        {
            _enabled = enabled;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Tracked only once Crashes is started and while it is enabled.
        /// </summary>
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (_enabled && AppCenter.IsStarted(typeof(Crashes)))
                AppCenter.Log($"error {exception.GetType().Name}: {exception.Message}{AppCenter.Format(properties)}");
        }
    }
}
