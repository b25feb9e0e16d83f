namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the HistoryEvent menu item.
    /// </summary>
    public static class HistoryEventRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/HistoryEvent".
        /// </summary>
        public const string RoutePrefix = "V1/HistoryEvent";

        /// <summary>
        /// The route indicating the action to search history events
        /// </summary>
        public const string Search = "Search";
    }
}
