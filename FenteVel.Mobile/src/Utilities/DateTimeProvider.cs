/*
 * Returns the system clock's local or UTC time afresh on every read.
 */
namespace FenteVel.Mobile.Utilities;

public class DateTimeProvider : IDateTimeProvider
{
    public DateTime Now
        => DateTime.Now;

    public DateTime UtcNow
        => DateTime.UtcNow;
}
