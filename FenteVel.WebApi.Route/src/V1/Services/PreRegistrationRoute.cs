namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for the PreRegistration Controller.
    /// </summary>
    public static class PreRegistrationRoute
    {
        /// <summary>
        /// Route Prefix for the PreRegistration Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/PreRegistration";

        /// <summary>
        /// CreateOrUpdate method.
        /// </summary>
        public const string CreateOrUpdate = nameof(CreateOrUpdate);

        /// <summary>
        /// Get method.
        /// </summary>
        public const string Get = nameof(Get);

        /// <summary>
        /// AutoImport method.
        /// </summary>
        public const string AutoImport = nameof(AutoImport);
    }
}
