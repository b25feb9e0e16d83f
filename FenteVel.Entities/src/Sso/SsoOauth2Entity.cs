/*
 * OAuth2 settings for an SSO definition: client id, client secret name, scope, grant and response
 * types, and the authorization and token URIs. It also holds an optional prompt, switches for
 * basic auth, user info and refresh tokens, a user-info URI and a maximum refresh token duration
 * in hours.
 */
using System;

namespace FenteVel.Entities.Sso
{
    public class SsoOauth2Entity : BaseEntity
    {
        public Guid Id { get; set; }
        public string ClientId { get; set; }
        public string ClientSecretName { get; set; }
        public string Scope { get; set; }
        public string GrantType { get; set; }
        public string ResponseType { get; set; }
        public string AuthUri { get; set; }
        public string TokenUri { get; set; }
        public SsoOauth2Prompt? SsoOauth2Prompt { get; set; }
        public bool BasicAuthEnabled { get; set; }
        public bool UserInfoEnabled { get; set; }
        public string UserInfoUri { get; set; }
        public bool RefreshTokenEnabled { get; set; }
        public int RefreshTokenMaxDurationHours { get; set; }
    }
}
