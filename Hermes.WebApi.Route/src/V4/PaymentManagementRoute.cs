/*
 * Holds the V4 payment-management path prefix and seventeen action names. It repeats all thirteen
 * V3 names and adds four: FilterAuthorizePending, ListCardFromIdList, AuthorizePending and
 * UpdatePendingAuthorization.
 */
namespace Hermes.WebApi.Route.V4
{
    /// <summary>
    /// Payment Management Route
    /// </summary>
    public class PaymentManagementRoute
    {
        #region Routes
        public const string RoutePrefix = "V4/PaymentManagement";
        #endregion

        #region Actions
        /// <summary>
        /// FilterAuthorizePending, AuthorizePending and UpdatePendingAuthorization are separate,
        /// case-sensitive strings, each naming its own action.
        /// </summary>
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
        #endregion
    }
}
