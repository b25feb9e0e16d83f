/*
 * Immutable pair of flags set once by the constructor; as a record, two results holding the same
 * flags compare equal.
 */
namespace FenteVel.Mobile.Features.NewBooking.LocationSelection;

public record EmptyDestinationWarningPopupResult
{
    public EmptyDestinationWarningPopupResult(bool isConfirmed, bool isUnderstood)
    {
        IsConfirmed = isConfirmed;
        IsUnderstood = isUnderstood;
    }

    public bool IsConfirmed { get; }
    public bool IsUnderstood { get; }
}
