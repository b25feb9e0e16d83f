namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for the RateCategory Controller.
    /// </summary>
    public static class RateCategoryRoute
    {
        /// <summary>
        /// Route Prefix for the RateCategory Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/RateCategory";

        /// <summary>
        /// List method.
        /// </summary>
        public const string List = nameof(List);

    }
}
