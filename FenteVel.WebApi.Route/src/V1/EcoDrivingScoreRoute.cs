namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the EcoDrivingScore menu in the application
    /// </summary>
    public static class EcoDrivingScoreRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/EcoDrivingScore.
        /// </summary>
        public const string RoutePrefix = "V1/EcoDrivingScore";

        /// <summary>
        /// The route indicating the action to get the current average eco-driving score.
        /// </summary>
        public const string GetCurrentAverage = "GetCurrentAverage";

        /// <summary>
        /// The route indicating the action to get the current average eFleet eco-driving score.
        /// </summary>
        public const string GetEFleetCurrentAverage = "GetEFleetCurrentAverage";

        /// <summary>
        /// The route indicating the action to get the average eco-driving scores for statistics.
        /// </summary>
        public const string GetAverageForStatistics = "GetAverageForStatistics";
    }
}
