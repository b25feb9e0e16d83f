namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the EcoDrivingTip menu
    /// </summary>
    public static class EcoDrivingTipRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/EcoDrivingTip".
        /// </summary>
        public const string RoutePrefix = "V1/EcoDrivingTip";

        /// <summary>
        /// The route indicating the action to search eco-driving tips.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// The route indicating the action to create or update an eco-driving tip.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to get a specific eco-driving tip.
        /// </summary>
        public const string Get = "Get";

        /// <summary>
        /// The route indicating the action to delete an eco-driving tip.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route indicating the action to get eco-driving tips from a booking ID.
        /// </summary>
        public const string GetTipsFromBookingId = "GetTipsFromBookingId";
    }
}
