/*
 * Named SSO configuration with login hint and login button switches. Two nullable keys optionally
 * link it to an OAuth2 setup and a SAML setup.
 */
using System;

namespace FenteVel.Entities.Sso
{
    public class SsoDefinitionEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool LoginHintEnabled { get; set; }
        public bool LoginButtonEnabled { get; set; }

        public Guid? Oauth2Id { get; set; }
        public SsoOauth2Entity OAuth2 { get; set; }

        public Guid? SamlId { get; set; }
        public SsoSamlEntity Saml { get; set; }
    }
}
