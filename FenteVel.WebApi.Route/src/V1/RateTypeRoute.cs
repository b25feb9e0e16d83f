namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the RateType menu item.
    /// </summary>
    public static class RateTypeRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/RateType".
        /// </summary>
        public const string RoutePrefix = "V1/RateType";

        /// <summary>
        /// The route indicating the action to list rate types.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The route indicating the action to get a rate type.
        /// </summary>
        public const string Get = "Get";

        /// <summary>
        /// The route indicating the action to create or update a rate type.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to delete a rate type.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route indicating the action to get the history of a rate type.
        /// </summary>
        public const string GetHistory = "GetHistory";

        /// <summary>
        /// The route indicating the action to search rate types.
        /// </summary>
        public const string Search = "Search";
    }
}
