namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Routes for the Site Controller.
    /// </summary>
    public static class SiteRoute
    {
        /// <summary>
        /// Route Prefix for the Site Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Site";

        /// <summary>
        /// CreateCustomer method.
        /// </summary>
        public const string CreateCustomer = "CreateCustomer";

        /// <summary>
        /// ListSiteWithCustomer method.
        /// </summary>
        public const string ListSiteWithCustomer = "ListSiteWithCustomer";
        /// <summary>
        /// CreateOrUpdateSsoExclusion method.
        /// </summary>
        public const string CreateOrUpdateSsoExclusion = "CreateOrUpdateSsoExclusion";

        /// <summary>
        /// ListSsoExclusion method.
        /// </summary>
        public const string ListSsoExclusion = "ListSsoExclusion";

        /// <summary>
        /// GetCustomerLogo method.
        /// </summary>
        public const string GetCustomerLogo = "GetCustomerLogo";

        /// <summary>
        /// GetCustomerLogoForRegistration method.
        /// </summary>
        public const string GetCustomerLogoForRegistration = "GetCustomerLogoForRegistration";

        /// <summary>
        /// GetCustomer method.
        /// </summary>
        public const string GetCustomer = "GetCustomer";

        /// <summary>
        /// GetNameFromCustomerUrl method.
        /// </summary>
        public const string GetNameFromCustomerUrl = "GetNameFromCustomerUrl";

        /// <summary>
        /// GetB2BFromCustomerUrl method.
        /// </summary>
        public const string GetB2BFromCustomerUrl = "GetB2BFromCustomerUrl";

        /// <summary>
        /// GetCurrencyFromCustomerUrl method.
        /// </summary>
        public const string GetCurrencyFromCustomerUrl = "GetCurrencyFromCustomerUrl";

        /// <summary>
        /// GetIdFromCustomerUrl method.
        /// </summary>
        public const string GetIdFromCustomerUrl = "GetIdFromCustomerUrl";

        /// <summary>
        /// GetSiteFromCustomerUrl method.
        /// </summary>
        public const string GetSiteFromCustomerUrl = "GetSiteFromCustomerUrl";

        /// <summary>
        /// GetSiteParameterFromCustomerUrl method.
        /// </summary>
        public const string GetSiteParameterFromCustomerUrl = "GetSiteParameterFromCustomerUrl";

        /// <summary>
        /// GetLogoFromCustomerUrl method.
        /// </summary>
        public const string GetLogoFromCustomerUrl = "GetLogoFromCustomerUrl";

        /// <summary>
        /// GetDownloadMobileAndHelpCenterLinkFromSite method.
        /// </summary>
        public const string GetDownloadMobileAndHelpCenterLinkFromSite = "GetDownloadMobileAndHelpCenterLinkFromSite";

        /// <summary>
        /// GetPrivacyPolicyFileFromCustomerUrl method.
        /// </summary>
        public const string GetPrivacyPolicyFileFromCustomerUrl = "GetPrivacyPolicyFileFromCustomerUrl";

        /// <summary>
        /// GetAppNameFromSite method
        /// </summary>
        public const string GetAppNameFromSite = "GetAppNameFromSite";

    }
}
