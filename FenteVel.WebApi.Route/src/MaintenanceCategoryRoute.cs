namespace FenteVel.WebApi.Route
{
    /// <summary>
    /// This class defines the routes for the MaintenanceCategory controller.
    /// </summary>
    public static class MaintenanceCategoryRoute
    {
        /// <summary>
        /// The route prefix for the MaintenanceCategory controller.
        /// </summary>
        public const string RoutePrefix = "V1/MaintenanceCategory";

        /// <summary>
        /// The route for creating or updating a maintenance category.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route for getting a maintenance category.
        /// </summary>
        public const string GetMaintenanceCategory = "GetMaintenanceCategory";

        /// <summary>
        /// The route for listing maintenance categories.
        /// </summary>
        public const string List = "List";
    }
}
