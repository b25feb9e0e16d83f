namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Routes for Transaction Controller.
    /// </summary>
    public static class TransactionRoute
    {
        /// <summary>
        /// Route Prefix for Transaction Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Transaction";

        /// <summary>
        /// List method.
        /// </summary>
        public const string List = "List";


        /// <summary>
        /// HasBookingPaymentAuthorizationFailed method.
        /// </summary>
        public const string HasBookingPaymentAuthorizationFailed = "HasBookingPaymentAuthorizationFailed";

        /// <summary>
        /// HasBookingHasTransaction method.
        /// </summary>
        public const string HasBookingHasTransaction = "HasBookingHasTransaction";

        /// <summary>
        /// Export method.
        /// </summary>
        public const string Export = "Export";

        /// <summary>
        ///  Search method.
        /// </summary>
        public const string Search = "Search";
        /// <summary>
        ///  GetHermesTransactionStatusAndType method.
        /// </summary>
        public const string GetHermesTransactionStatusAndType = "GetHermesTransactionStatusAndType";
        /// <summary>
        ///  Refund method
        /// </summary>
        public const string Refund = "Refund";

        /// <summary>
        /// ListFromHermesTransactionIds method
        /// </summary>
        public const string ListFromHermesTransactionIds = "ListFromHermesTransactionIds";
        
        /// <summary>
        /// EnableRefund method
        /// </summary>
        public const string EnableRefund = "EnableRefund";

        /// <summary>
        /// PayAuthorization
        /// </summary>
        public const string PayAuthorization = "PayAuthorization";
        /// <summary>
        /// GetFromContractIdAndPreAuthorizationType
        /// </summary>
        public const string GetFromContractIdAndPreAuthorizationType = "GetFromContractIdAndPreAuthorizationType";

        /// <summary>
        /// ListWithPayAuthorizationTransactionIdFromHermesTransactionIds
        /// </summary>
        public const string ListWithPayAuthorizationTransactionIdFromHermesTransactionIds = "ListWithPayAuthorizationTransactionIdFromHermesTransactionIds";
    }
}
