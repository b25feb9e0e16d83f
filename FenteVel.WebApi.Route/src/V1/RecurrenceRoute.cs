namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Recurrence.
    /// </summary>
    public static class RecurrenceRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Recurrence".
        /// </summary>
        public const string RoutePrefix = "V1/Recurrence";

        /// <summary>
        /// The route indicating the action to get the recurrence create parameters.
        /// </summary>
        public const string GetRecurrenceCreateParameter = "GetRecurrenceCreateParameter";

        /// <summary>
		/// The route indicating the action to check the create parameters.
        /// </summary>
        public const string CheckCreateParameters = "CheckCreateParameters";

        /// <summary>
		/// The route indicating the action to check the update parameters.
        /// </summary>
        public const string CheckUpdateParameters = "CheckUpdateParameters";

        /// <summary>
        /// The route indicating the action to list unavailabilities by intersect.
        /// </summary>
        public const string ListUnavailabilityByIntersect = "ListUnavailabilityByIntersect";

        /// <summary>
        /// The route indicating the action to reassign unavailabilities.
        /// </summary>
        public const string ReassignUnavailabilities = "ReassignUnavailabilities";

        /// <summary>
        /// The route indicating the action to create a recurrence.
        /// </summary>
        public const string CreateRecurrence = "CreateRecurrence";

        /// <summary>
        /// The route indicating the action to get a specific recurrence.
        /// </summary>
        public const string GetRecurrence = "GetRecurrence";

        /// <summary>
        /// The route indicating the action to delete a recurrence.
        /// </summary>
        public const string DeleteRecurrence = "DeleteRecurrence";

        /// <summary>
        /// The route indicating the action to create and confirm a recurrence.
        /// </summary>
        public const string CreateConfirmRecurrence = "CreateConfirmRecurrence";

        /// <summary>
        /// The route indicating the action to search recurrences.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
		/// The route indicating the action to get the update check date for a recurrence.
        /// </summary>
        public const string GetRecurrenceUpdateCheckDate = "GetRecurrenceUpdateCheckDate";

        /// <summary>
		/// The route indicating the action to get the create check date for a recurrence.
        /// </summary>
        public const string GetRecurrenceCreateCheckDate = "GetRecurrenceCreateCheckDate";

        /// <summary>
        /// The route indicating the action to deactivate a recurrence.
        /// </summary>
        public const string Deactive = "Deactive";
    }
}
