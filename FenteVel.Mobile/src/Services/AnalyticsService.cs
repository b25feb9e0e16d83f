/*
 * Forwards diagnostics to App Center: exceptions go to Crashes.TrackError and named events to
 * Analytics.TrackEvent. The string overload wraps its text under the single key "eventData".
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace FenteVel.Mobile.Services;

public class AnalyticsService : IAnalyticsService
{
    public void LogError(Exception exception)
        => Crashes.TrackError(exception);

    public void LogEvent(string eventName, Dictionary<string, string> eventData)
        => Analytics.TrackEvent(eventName, eventData);

    public void LogEvent(string eventName, string eventData)
        => LogEvent(eventName, new Dictionary<string, string>
                               {
                                   { "eventData", eventData }
                               });
}
