namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Contract.
    /// </summary>
    public static class ContractRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Contract.
        /// </summary>
        public const string RoutePrefix = "V1/Contract";

        /// <summary>
        /// The route indicating the action to list current active contracts.
        /// </summary>
        public const string ListCurrentActiveContract = "ListCurrentActiveContract";

        /// <summary>
        /// The route indicating the action to list current contracts.
        /// </summary>
        public const string ListCurrentContract = "ListCurrentContract";

        /// <summary>
        /// The route indicating the action to list current active contracts with a person's ID.
        /// </summary>
        public const string ListActiveContractFromPersonId = "ListActiveContractFromPersonId";

        /// <summary>
        /// The route indicating the action to list current active contracts with a manager.
        /// </summary>
        public const string ListCurrentActiveContractWithManager = "ListCurrentActiveContractWithManager";

        /// <summary>
        /// The route indicating the action to search contracts.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// The route indicating the action to get a specific contract.
        /// </summary>
        public const string GetContract = "GetContract";

        /// <summary>
        /// The route indicating the action to get the card for a contract.
        /// </summary>
        public const string GetCardForContract = "GetCardForContract";

        /// <summary>
        /// The route indicating the action to set the card for a contract.
        /// </summary>
        public const string SetCardForContract = "SetCardForContract";

        /// <summary>
        /// The route indicating the action to create or update a contract.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to delete a contract.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route indicating the action to delete the card from a contract.
        /// </summary>
        public const string DeleteCardFromContract = "DeleteCardFromContract";

        /// <summary>
        /// The route indicating the action to get the history of contracts.
        /// </summary>
        public const string GetHistory = "GetHistory";

        /// <summary>
        /// The route indicating the action to process a Hermes transaction.
        /// </summary>
        public const string ProcessHermesTransaction = "ProcessHermesTransaction";


        /// <summary>
		/// The route indicating the action to process a Hermes transactionWithoutAuthentication.
        /// </summary>
        public const string ProcessHermesTransactionWithoutAuthentication = "ProcessHermesTransactionWithoutAuthentication";

        /// <summary>
        /// The route indicating the action to check whether credit card payment is enabled but no card is present.
        /// </summary>
        public const string IsCreditCardPaymentEnabledButNoCardPresent = "IsCreditCardPaymentEnabledButNoCardPresent";

        /// <summary>
        /// The route indicating the action to create a personal contract`.
        /// </summary>
        public const string CreatePersonalContract = "CreatePersonalContract";

        /// <summary>
        /// wether <c>CreatePersonalContract</c> will throw an exception
        /// </summary>
        public const string CanCreatePersonalContract = "CanCreatePersonalContract";

        /// <summary>
        /// The route indicating the action to disable a contract if it has no connected person nor booking.
        /// </summary>
        public const string DisableEmptyContract = "DisableEmptyContract";

        /// <summary>
        /// The route indicating the action to update a contract's manager.
        /// </summary>
        public const string UpdateContractManager = "UpdateContractManager";

        /// <summary>
        /// The route indicating the action to update a contract's UpdateDeleteCardAfterPersoBooking.
        /// </summary>
        public const string UpdateDeleteCardAfterPersoBooking = "UpdateDeleteCardAfterPersoBooking";

        /// <summary>
        /// The route indicating the action to remove a contract from its site UpdateDeleteCardAfterPersoBooking.
        /// </summary>
        public const string RemoveDeleteCardAfterPersoBookingFromSite = "RemoveDeleteCardAfterPersoBookingFromSite";
    }
}
