/*
 * Holds a site's settings for login, registration, booking availability, the mobile app and SSO.
 * It is a plain container with no logic, and SsoDefinitionId is null when no SSO definition is
 * linked.
 */
using System;

namespace FenteVel.BusinessObject
{
    public class SiteParameter
    {
        public Guid SiteId { get; set; }

        public PrivacyPolicy PrivacyPolicy { get; set; }

        public string LoginPageContent { get; set; }

        public bool BookingPlatformAvailable { get; set; }

        public bool RegistrationEnabled { get; set; }

        public string MinimalApplicationVersion { get; set; }
        
        public bool MobileAppDownloadFromQrCodeEnabled { get; set; }

        public string AppId { get; set; }

        public Guid? SsoDefinitionId { get; set; }
    }
}
