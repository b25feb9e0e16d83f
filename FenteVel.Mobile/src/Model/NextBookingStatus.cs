/*
 * Status of the next booking: none, ongoing, or ongoing but not confirmed.
 */
namespace FenteVel.Mobile.Model
{
    public enum NextBookingStatus
    {
        None,
        OnGoing,
        OnGoingNotConfirmed,
    }
}
