namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for the Organization Controller.
    /// </summary>
    public static class OrganizationRoute
    {
        /// <summary>
        /// Route Prefix for the Organization Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/Organization";

        /// <summary>
        /// GetDefaultOrganization method.
        /// </summary>
        public const string GetDefaultOrganization = nameof(GetDefaultOrganization);

        /// <summary>
        /// Get method.
        /// </summary>
        public const string Get = "GetOrganization";

        /// <summary>
        /// GetFromName method.
        /// </summary>
        public const string GetFromName = nameof(GetFromName);

        /// <summary>
        /// CreateOrUpdate method.
        /// </summary>
        public const string CreateOrUpdate = nameof(CreateOrUpdate);

    }
}
