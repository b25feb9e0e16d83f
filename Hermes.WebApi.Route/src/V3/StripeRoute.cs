/*
 * Holds the V3 Stripe path prefix and its one transaction-confirmation action name as string
 * constants.
 */
namespace Hermes.WebApi.Route.V3
{
    /// <summary>
    /// Hermes Stripe Route
    /// </summary>
    public class StripeRoute
    {
        #region Routes
        public const string RoutePrefix = "V3/Stripe";
        #endregion

        #region Actions
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
