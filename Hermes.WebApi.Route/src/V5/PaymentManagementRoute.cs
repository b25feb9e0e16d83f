/*
 * Holds the V5 payment-management path prefix and twenty action names. These are the seventeen V4
 * names plus AnonymizeCards, AnonymizeCard and AuthorizePendingTransaction. The V3 and V4 classes
 * share this class name, so the namespace selects it.
 */
namespace Hermes.WebApi.Route.V5
{
    /// <summary>
    /// Payment Management Route
    /// </summary>
    public class PaymentManagementRoute
    {
        #region Routes
        public const string RoutePrefix = "V5/PaymentManagement";
        #endregion

        #region Actions
        public const string FilterAuthorizePending = "FilterAuthorizePending";
        public const string GetTransaction = "GetTransaction";
        public const string GetCard = "GetCard";
        public const string ListCardFromIdList = "ListCardFromIdList";
        public const string CleanCard = "CleanCard";
        public const string RequestRegisterCard = "RequestRegisterCard";
        public const string RegisterCard = "RegisterCard";
        public const string RegisterCardApi = "RegisterCardApi";
        public const string PayWeb = "PayWeb";
        public const string Pay = "Pay";
        public const string Refund = "Refund";
        public const string Authorize = "Authorize";
        public const string AuthorizePending = "AuthorizePending";
        public const string AuthorizeWeb = "AuthorizeWeb";
        public const string PayAuthorization = "PayAuthorization";
        public const string CancelAuthorization = "CancelAuthorization";
        public const string UpdatePendingAuthorization = "UpdatePendingAuthorization";
        /// <summary>
        /// AnonymizeCards and AnonymizeCard differ only by a trailing s, and
        /// AuthorizePendingTransaction only extends AuthorizePending, so a one-character slip
        /// selects a different action.
        /// </summary>
        public const string AnonymizeCards = "AnonymizeCards";
        public const string AnonymizeCard = "AnonymizeCard";
        public const string AuthorizePendingTransaction = "AuthorizePendingTransaction";
        #endregion
    }
}
