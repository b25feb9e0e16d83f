/*
 * Holds the V4 Stripe path prefix and its one action name; the V3 class shares this name and
 * value.
 */
namespace Hermes.WebApi.Route.V4
{
    /// <summary>
    /// Hermes Stripe Route
    /// </summary>
    public class StripeRoute
    {
        #region Routes
        public const string RoutePrefix = "V4/Stripe";
        #endregion

        #region Actions
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
