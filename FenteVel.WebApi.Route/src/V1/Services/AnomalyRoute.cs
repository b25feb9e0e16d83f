namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for Anomaly Controller.
    /// </summary>
    public static class AnomalyRoute
    {
        /// <summary>
        /// Route Prefix for Anomaly Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/Anomaly";

        /// <summary>
        /// Get Method.
        /// </summary>
        public const string Get = "Get";

        /// <summary>
        /// CreateOrUpdate Method.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";
    }
}
