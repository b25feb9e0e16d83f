namespace FenteVel.WebApi.Route
{
    /// <summary>
    /// route for signalR
    /// </summary>
    public static class HubRoute
    {
        /// <summary>
        /// route prefix for application hub
        /// </summary>
        public const string RoutePrefix = "/hub/application";

        /// <summary>
        /// route prefix for localsendresult application hub
        /// </summary>
        public const string ServiceRoutePrefix = "/hub/services";

        /// <summary>
        /// message method for localsendresult application hub
        /// </summary>
        public const string ServiceMessage = "message";

    }
}
