namespace FenteVel.WebApi.Route
{
    /// <summary>
    /// This class defines the routes for the RecurrenceModel controller.
    /// </summary>
    public static class RecurrenceModelRoute
    {
        /// <summary>
        /// The route prefix for the RecurrenceModel controller.
        /// </summary>
        public const string RoutePrefix = "V1/RecurrenceModel";

        /// <summary>
        /// The route prefix for the CreateOrUpate RecurrenceModel action.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route prefix for the Get RecurrenceModel action.
        /// </summary>
        public const string Get = "Get";

        /// <summary>
        /// the route prefix for the List RecurrenceModel action
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// the route prefix for the Delete RecurrenceModel action
        /// </summary>
        public const string Delete = "Delete";
    }
}
