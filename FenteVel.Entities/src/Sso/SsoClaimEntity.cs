/*
 * One typed claim value that belongs to an SSO definition, linked through SsoDefinitionId and its
 * navigation.
 */
using System;

namespace FenteVel.Entities.Sso
{
    public class SsoClaimEntity : BaseEntity
    {
        public SsoClaimType Type { get; set; }
        public string Value { get; set; }

        public Guid SsoDefinitionId { get; set; }
        public SsoDefinitionEntity SsoDefinition { get; set; }
    }
}
