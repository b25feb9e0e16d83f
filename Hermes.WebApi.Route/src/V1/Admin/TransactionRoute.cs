/*
 * Holds the V1 transaction path prefix and seven action names as string constants.
 */
namespace Hermes.WebApi.Route.V1.Admin
{
    /// <summary>
    /// Transaction Routes
    /// </summary>
    public class TransactionRoute
    {
        #region Routes
        public const string RoutePrefix = "V1/Hermes/Transaction";
        #endregion

        #region Actions
        /// <summary>
        /// Each action value is identical to its constant name, so renaming a constant leaves the
        /// string unchanged, while editing the string changes the value every consumer compares
        /// against.
        /// </summary>
        public const string ListFromIds = "ListFromIds";
        public const string ListBetweenDateAndProviderId = "ListBetweenDateAndProviderId";
        public const string ListFromCardId = "ListFromCardId";
        public const string GetTransactionProviderStatus = "GetTransactionProviderStatus";
        public const string Delete = "Delete";
        public const string ListWithRefundId = "ListWithRefundId";
        public const string ListWithPayAuthorizationTransactionId = "ListWithPayAuthorizationTransactionId";
        #endregion
    }
}
