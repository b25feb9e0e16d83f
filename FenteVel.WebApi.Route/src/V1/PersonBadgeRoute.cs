namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes relative to the management of person badges.
    /// </summary>
    /// <remarks>These functions are accessed by both the IHM as well as the automatons.</remarks>
    public static class PersonBadgeRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/PersonBadge".
        /// </summary>
        public const string RoutePrefix = "V1/PersonBadge";

        /// <summary>
        /// The route indicating the action to list badges from a person.
        /// </summary>
        public const string ListFromPersonId = "ListFromPersonId";

        /// <summary>
        /// The route indicating the action to create a badge for a person.
        /// </summary>
        public const string CreateBadgeForPerson = "CreateBadgeForPerson";

        /// <summary>
        /// The route indicating the action to delete a badge for a person.
        /// </summary>
        public const string DeleteBadgeForPerson = "DeleteBadgeForPerson";

        /// <summary>
        /// The route indicating the action to list the current badges.
        /// </summary>
        public const string ListCurrentBadge = "ListCurrentBadge";

        /// <summary>
        /// The route indicating the action to identify a badge.
        /// </summary>
        public const string IdentifyBadge = "IdentifyBadge";

        /// <summary>
        /// The route indicating the action to search badges.
        /// </summary>
        public const string Search = "Search";
    }
}
