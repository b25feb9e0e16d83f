namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the RateCategory menu item.
    /// </summary>
    public static class RateCategoryRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/RateCategory".
        /// </summary>
        public const string RoutePrefix = "V1/RateCategory";

        /// <summary>
        /// The route indicating the action to list rate categories.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The route indicating the action to list rate categories for a specific type.
        /// </summary>
        public const string ListForType = "ListForType";

        /// <summary>
        /// The route indicating the action to get a specific rate category.
        /// </summary>
        public const string GetCategory = "GetCategory";

        /// <summary>
        /// The route indicating the action to create or update a rate category.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to delete a rate category.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route indicating the action to get the history of rate categories.
        /// </summary>
        public const string GetHistory = "GetHistory";
    }
}
