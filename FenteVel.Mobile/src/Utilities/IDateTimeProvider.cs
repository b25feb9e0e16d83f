namespace FenteVel.Mobile.Utilities;

/// <summary>
/// The clock, behind an interface so that code reading the time can be given a fixed one.
/// </summary>
public interface IDateTimeProvider
{
    DateTime Now { get; }

    DateTime UtcNow { get; }
}
