namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the MasterBadgeMaintenance.
    /// </summary>
    public static class MasterBadgeMaintenanceRoute
    {
        /// <summary>
        /// The route prefix indicating the path ""v1/MasterBadgeMaintenance".
        /// </summary>
        public const string RoutePrefix = "V1/MasterBadgeMaintenance";

        /// <summary>
        /// The route indicating the action to list master badge maintenance to block planning.
        /// </summary>
        public const string ListMasterBadgeMaintenanceToBlockPlanning = "ListMasterBadgeMaintenanceToBlockPlanning";
    }
}
