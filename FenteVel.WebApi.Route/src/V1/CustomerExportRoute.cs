namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the CustomerExport
    /// </summary>
    public static class CustomerExportRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/CustomerExport".
        /// </summary>
        public const string RoutePrefix = "V1/CustomerExport";

        /// <summary>
        /// The route indicating the action to get a file.
        /// </summary>
        public const string GetFile = "GetFile";

        /// <summary>
        /// The route indicating the action to generate a mobility cost report.
        /// </summary>
        public const string GenerattalraLorCostReport = "GenerattalraLorCostReport";

        /// <summary>
        /// The route indicating the action to generate an accounting export.
        /// </summary>
        public const string GenerateAccountingExport = "GenerateAccountingExport";

        /// <summary>
        /// The route indicating the action to generate exports for the current customer.
        /// </summary>
        public const string GenerateExportsForCurrentCustomer = "GenerateExportsForCurrentCustomer";

        /// <summary>
        /// The route indicating the action to list the exports.
        /// </summary>
        public const string ListExports = "ListExports";

        /// <summary>
        /// The route indicating the action to delete an export.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route indicating the action to get the result of an export.
        /// </summary>
        public const string GetExportResult = "GetExportResult";
    }
}
