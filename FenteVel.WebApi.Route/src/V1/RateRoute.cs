namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Rate items.
    /// </summary>
    public static class RateRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Rate".
        /// </summary>
        public const string RoutePrefix = "V1/Rate";

        /// <summary>
        /// The route indicating the action to list rates.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The route indicating the action to get a rate.
        /// </summary>
        public const string Get = "Get";

        /// <summary>
        /// The route indicating the action to create or update a rate.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to delete a rate.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route indicating the action to get the history of a rate.
        /// </summary>
        public const string GetHistory = "GetHistory";

        /// <summary>
        /// The route indicating the action to search rates.
        /// </summary>
        public const string Search = "Search";
    }
}
