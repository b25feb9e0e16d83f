/*
 * One log entry stamped with the local time at creation, rendered by InlineLog as "dd/MM/yyyy
 * HH:mm:ss - message".
 */
namespace FenteVel.Mobile.Services.Logger;

public class Log
{
    public Log(string message)
    {
        Date    = DateTime.Now;
        Message = message;
    }

    public DateTime Date { get; }

    public string InlineLog
        => $"{Date:dd/MM/yyyy HH:mm:ss} - {Message}";

    public string Message { get; }
}
