/*
 * Immutable outcome of the deactivation reason popup: whether the user validated it, and the
 * reason they entered.
 */
namespace FenteVel.Mobile.Features.Administrative.DeactivationReason
{
    public class DeactivationReasonPopupResult
    {
        public DeactivationReasonPopupResult(bool isOk, string reason) {
            IsOk = isOk;
            Reason = reason;
        }

        public bool IsOk { get; }

        public string Reason { get; }
    }
}
