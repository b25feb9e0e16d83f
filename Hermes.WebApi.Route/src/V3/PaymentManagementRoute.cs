/*
 * Holds the V3 payment-management path prefix and thirteen action names as string constants,
 * covering transaction and card lookup, card registration, payment, refund and authorization
 * handling.
 */
namespace Hermes.WebApi.Route.V3
{
    /// <summary>
    /// Payment Management Route
    /// </summary>
    public class PaymentManagementRoute
    {
        #region Routes
        public const string RoutePrefix = "V3/PaymentManagement";
        #endregion

        #region Actions        
        public const string GetTransaction = "GetTransaction";
        public const string GetCard = "GetCard";
        public const string CleanCard = "CleanCard";
        /// <summary>
        /// RequestRegisterCard, RegisterCard and RegisterCardApi are three distinct strings, so
        /// matching on one never matches the others.
        /// </summary>
        public const string RequestRegisterCard = "RequestRegisterCard";
        public const string RegisterCard = "RegisterCard";
        public const string RegisterCardApi = "RegisterCardApi";
        public const string PayWeb = "PayWeb";
        public const string Pay = "Pay";
        public const string Refund = "Refund";
        public const string Authorize = "Authorize";
        public const string AuthorizeWeb = "AuthorizeWeb";
        public const string PayAuthorization = "PayAuthorization";
        public const string CancelAuthorization = "CancelAuthorization";
        #endregion
    }
}
