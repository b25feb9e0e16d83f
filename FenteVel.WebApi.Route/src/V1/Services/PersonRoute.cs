namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for the Person Controller.
    /// </summary>
    public static class PersonRoute
    {
        /// <summary>
        /// Route Prefix for the Person Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/Person";

        /// <summary>
        /// CreateOrUpdate method.
        /// </summary>
        public const string CreateOrUpdate = nameof(CreateOrUpdate);

        /// <summary>
        /// Identify method.
        /// </summary>
        public const string Identify = nameof(Identify);

        /// <summary>
        /// Gets the by identifier.
        /// </summary>
        public const string Get = nameof(Get);

        /// <summary>
        /// GetFromMail method.
        /// </summary>
        public const string GetFromMail = nameof(GetFromMail);

        /// <summary>
        /// CreateBadgeForPerson method.
        /// </summary>
        public const string CreateBadgeForPerson = nameof(CreateBadgeForPerson);

        /// <summary>
        /// CreateBadgeForPersons method.
        /// </summary>
        public const string CreateBadgeForPersons = nameof(CreateBadgeForPersons);

        /// <summary>
        /// DeleteBadgeForPerson method.
        /// </summary>
        public const string DeleteBadgeForPerson = nameof(DeleteBadgeForPerson);

        /// <summary>
        /// ListFromPersonId method
        /// </summary>
        public const string ListFromPersonId = nameof(ListFromPersonId);

        /// <summary>
        /// ListPersonBadges method.
        /// </summary>
        public const string ListPersonBadges = nameof(ListPersonBadges);

        /// <summary>
        /// SetBadgeIsExternal method.
        /// </summary> 
        public const string SetBadgeIsExternal = nameof(SetBadgeIsExternal);

        /// <summary>
        /// ListAdministrators method.
        /// </summary>
        public const string ListAdministrators = nameof(ListAdministrators);
    }
}
