namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the ContractPackage menu in the application.
    /// </summary>
    public static class ContractPackageRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/ContractPackage".
        /// </summary>
        public const string RoutePrefix = "V1/ContractPackage";

        /// <summary>
        /// The route indicating the action to retrieve a list of contract packages.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The route indicating the action to retrieve a list of contract packages with rate type counts.
        /// </summary>
        public const string ListWithRateTypesCount = "ListWithRateTypesCount";

        /// <summary>
        /// The route indicating the action to retrieve a specific contract package.
        /// </summary>
        public const string GetContractPackage = "GetContractPackage";

        /// <summary>
        /// The route indicating the action to create or update a contract package.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to delete a contract package.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route indicating the action to retrieve the history of contract packages.
        /// </summary>
        public const string GetHistory = "GetHistory";

    }
}
