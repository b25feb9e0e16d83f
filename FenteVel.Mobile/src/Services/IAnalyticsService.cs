/*
 * Logs errors and named events, with the event data given as a dictionary or a single string.
 */
namespace FenteVel.Mobile.Services
{
    public interface IAnalyticsService
    {
        void LogError(Exception exception);

        void LogEvent( string eventName, Dictionary<string, string> eventData );

        void LogEvent( string eventName, string eventData );
    }
}
