/*
 * Keeps every logged message in a static in-memory list for the process lifetime. FormattedLogs
 * joins only entries from the last 30 seconds; a message logged 31 seconds ago is left out.
 */
namespace FenteVel.Mobile.Services.Logger;

public static class BasicLogger
{
    private static readonly List<Log> InternalLogs = new();

    public static readonly IReadOnlyList<Log> Logs = InternalLogs;

    public static string FormattedLogs
        => string.Join(Environment.NewLine, Logs
                                           .Where(x => DateTime.Now - x.Date <= TimeSpan.FromSeconds(30))
                                           .Select(x => x.InlineLog)
                                           .ToList());

    public static void Log(string logMessage)
    {
        InternalLogs.Add(new Log(logMessage));
    }
}
