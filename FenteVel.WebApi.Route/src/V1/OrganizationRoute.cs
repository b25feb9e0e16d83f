namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Organization menu in the application.
    /// </summary>
    public static class OrganizationRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Organization".
        /// </summary>
        public const string RoutePrefix = "V1/Organization";

        /// <summary>
        /// The route indicating the action to list organizations.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The route indicating the action to get an organization.
        /// </summary>
        public const string GetOrganization = "GetOrganization";

        /// <summary>
        /// The route indicating the action to get the logo of an organization.
        /// </summary>
        public const string GetOrganizationLogo = "GetOrganizationLogo";

        /// <summary>
        /// The route indicating the action to get the logo of an organization for registration.
        /// </summary>
        public const string GetOrganizationLogoForRegistration = "GetOrganizationLogoForRegistration";

        /// <summary>
        /// The route indicating the action to create or update an organization.
        /// </summary>
        public const string CreateOrUpdate = "CreateOrUpdate";

        /// <summary>
        /// The route indicating the action to get the documentation of an organization.
        /// </summary>
        public const string GetDocumentation = "GetDocumentation";

        /// <summary>
        /// The route indicating the action to get the content of the documentation of an organization.
        /// </summary>
        public const string GetDocumentationContent = "GetDocumentationContent";

        /// <summary>
        /// The route indicating the action to list the current documentation of an organization.
        /// </summary>
        public const string ListCurrentDocumentation = "ListCurrentDocumentation";

        /// <summary>
        /// The route indicating the action to get the history of an organization.
        /// </summary>
        public const string GetHistory = "GetHistory";

        /// <summary>
        /// The route indicating the action to list the reasons of an organization.
        /// </summary>
        public const string ListReasons = "ListReasons";

        /// <summary>
        /// The route indicating the action to list organizations for geolocation.
        /// </summary>
        public const string ListForGeolocation = "ListForGeolocation";

        /// <summary>
        /// The route indicating the action to list organizations without a parent.
        /// </summary>
        public const string ListWithoutParent = "ListWithoutParent";

        /// <summary>
        /// The route indicating the action to list organizations from a parent.
        /// </summary>
        public const string ListFromParent = "ListFromParent";

        /// <summary>
        /// The route indicating the action to get the privacy policy URL of an organization.
        /// </summary>
        public const string PrivacyPolicyUrl = "GetPrivacyPolicyUrl";

        /// <summary>
        /// The route indicating the action to search organizations for an assistant.
        /// </summary>
        public const string SearchOrganizationForAssistant = "SearchOrganizationForAssistant";

        /// <summary>
        /// The route indicating the action to list organizations from a person.
        /// </summary>
        public const string ListFromPerson = "ListFromPerson";

        /// <summary>
        /// The route indicating the action to list organizations from an assistant.
        /// </summary>
        public const string ListFromAssistant = "ListFromAssistant";

        /// <summary>
        /// The route indicating the action to search organizations.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// The route indicating the action to get the invoice prefix of an organization.
        /// </summary>
        public const string GetInvoicePrefix = "GetInvoicePrefix";

        /// <summary>
        /// The route indicating the action to update the invoice prefix of an organization.
        /// </summary>
        public const string UpdateInvoicePrefix = "UpdateInvoicePrefix";

        /// <summary>
        /// The route indicating the action to get the carpooling settings of an organization.
        /// </summary>
        public const string GetCarpooling = "GetCarpooling";

        /// <summary>
        /// The route indicating the action to validate the email of an organization.
        /// </summary>
        public const string ValidateEmail = "ValidateEmail";

        /// <summary>
        /// The route indicating the action to export organizations.
        /// </summary>
        public const string Export = "Export";

        /// <summary>
        /// The route indicating the action to list activity centers.
        /// </summary>
        public const string ListActivityCenters = "ListActivityCenters";

        /// <summary>
        /// The route indicating the action to check if a person has carpooling organization.
        /// </summary>
        public const string PersonHasCarpoolingOrganisation = "PersonHasCarpoolingOrganisation";

        /// <summary>
        /// The route indicating the action to get the launch date for a site.
        /// </summary>
        public const string GetLaunchDateForSite = "GetLaunchDateForSite";

        /// <summary>
        /// The route indicating the action to get the enabled market.
        /// </summary>
        public const string MarketOptionIsEnabled = "MarketOptionIsEnabled";
    }
}
