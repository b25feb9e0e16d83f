namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Routes for TypeAnomaly Controller.
    /// </summary>
    public static class TypeAnomalyRoute
    {
        /// <summary>
        /// Route Prefix for TypeAnomaly Controller.
        /// </summary>
        public const string RoutePrefix = "V1/TypeAnomaly";

        /// <summary>
        /// ListTypeAnomaly method.
        /// </summary>
        public const string ListTypeAnomaly = "ListTypeAnomaly";

        /// <summary>
        /// GetTypeAnomaly method.
        /// </summary>
        public const string GetTypeAnomaly = "GetTypeAnomaly";

        /// <summary>
        /// CreateOrUpdate method.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// ListForVehicleModelType method.
        /// </summary>
        public const string ListForVehicleModelType = "ListForVehicleModelType";
    }
}
