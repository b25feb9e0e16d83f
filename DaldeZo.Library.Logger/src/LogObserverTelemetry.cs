/*
 * Sends log entries to Application Insights as trace telemetry, mapping the library's levels onto
 * its severity levels. The client is built once in the constructor from the given instrumentation
 * key and reused for every entry.
 */
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
using System;
using System.Threading.Tasks;

namespace DaldeZo.Library.Logger
{
    public class LogObserverTelemetry : ILogObserver
    {
        private readonly TelemetryClient telemetryClient;

        public LogObserverTelemetry(string instrumentationKey)
        {
            TelemetryConfiguration configuration = new TelemetryConfiguration(instrumentationKey);
            this.telemetryClient = new TelemetryClient(configuration);
        }

        public async Task Receive(LogInfo item)
        {
            // Trace and Debug both map to Verbose, and Error and Fatal both map to Error. Any
            // level not listed here is dropped without sending anything.
            switch (item.LevelInfo)
            {
                case LevelInfo.Trace:
                case LevelInfo.Debug:
                    // The message is the full ToString line, so the timestamp and caller details
                    // travel inside the text rather than as separate properties.
                    telemetryClient.TrackTrace(item.ToString(), SeverityLevel.Verbose);
                    break;
                case LevelInfo.Info:
                    telemetryClient.TrackTrace(item.ToString(), SeverityLevel.Information);
                    break;
                case LevelInfo.Warning:
                    telemetryClient.TrackTrace(item.ToString(), SeverityLevel.Warning);
                    break;
                case LevelInfo.Error:
                case LevelInfo.Fatal:
                    telemetryClient.TrackTrace(item.ToString(), SeverityLevel.Error);
                    break;
                default:
                    break;
            }
            // Completes synchronously, since TrackTrace is called without awaiting anything.
            await Task.CompletedTask;
        }
    }
}
