namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// this class defines the route for the anomaly.
    /// </summary>
    public static class AnomalyRoute
    {
        /// <summary>
        /// the prefix of all routes, <c>v1/anomaly</c>
        /// </summary>
        public const string RoutePrefix = "V1/Anomaly";

        /// <summary>
        /// the route for creating or updating an anomalie
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// the route for creating or updating multiple anomalies
        /// </summary>
        public const string CreateRange = "CreateRange";

        /// <summary>
        /// the route for geting an anomalie
        /// </summary>
        public const string GetAnomaly = "GetAnomaly";

        /// <summary>
        /// the route for updating the state of an anomalie
        /// </summary>
        public const string UpdateAnomalyState = "UpdateAnomalyState";

        /// <summary>
        /// the route for searching anomalies
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// the route for searching anomalies as string
        /// </summary>
        public const string SearchAsString = "SearchAsString";
    }
}
