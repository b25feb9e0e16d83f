namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Route For Contract Controller.
    /// </summary>
    public static class ContractRoute
    {
        /// <summary>
        /// Route Prefix For Contract Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/Contract";

        /// <summary>
        /// GetOrCreateContractByMail method.
        /// </summary>
        public const string GetOrCreateContractByMail = "GetOrCreateContractByMail";

        /// <summary>
        /// GetOrCreateContractByMailAndName method.
        /// </summary>
        public const string GetOrCreateContractByMailAndName = "GetOrCreateContractByMailAndName";

        /// <summary>
        /// DeleteExternalContractsForPerson method.
        /// </summary>
        public const string DeleteExternalContractsForPerson = "DeleteExternalContractsForPerson";

        /// <summary>
        /// SetDefaultContractForPerson method.
        /// </summary>
        public const string SetDefaultContractForPerson = "SetDefaultContractForPerson";
        /// <summary>
        /// ProcessHermesTransaction method.
        /// </summary>
        public const string ProcessHermesTransaction = "ProcessHermesTransaction";

    }
}
