namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the PreRegistration.
    /// </summary>
    public static class PreRegistrationRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/PreRegistration".
        /// </summary>
        public const string RoutePrefix = "V1/PreRegistration";

        /// <summary>
        /// The route indicating the action to delete a pre-registration.
        /// </summary>
        public const string Delete = "Delete";

        /// <summary>
        /// The route indicating the action to get a pre-registration.
        /// </summary>
        public const string Get = "Get";

        /// <summary>
        /// The route indicating the action to create or update a pre-registration.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to search for pre-registrations.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// The route indicating the action to import pre-registrations.
        /// </summary>
        public const string Import = "Import";

        /// <summary>
        /// The route indicating the action to get the import result of pre-registrations.
        /// </summary>
        public const string GetImportResult = "GetImportResult";
    }
}
