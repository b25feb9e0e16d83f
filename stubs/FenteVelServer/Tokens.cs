// Stand-in for the FenteVel Web API: the JWTs it issues at sign-in and checks on every call.
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using Microsoft.IdentityModel.Tokens;

namespace FenteVelServer
{
    public class Session
    {
        public string TokenId { get; init; }

        public Guid PersonId { get; init; }

        public DateTime Expiration { get; init; }

        public Guid? SsoDefinitionId { get; init; }
    }

    /// <summary>
    /// Tokens are JWTs signed with the server's key, carrying the person id (and "SsoDefinitionId" for
    /// an SSO sign-in, which the app reads from the token). A token is valid while it is unexpired and
    /// not signed out.
    /// </summary>
    public class Tokens
    {
        private const string Issuer = "FenteVelServer";
        private readonly Dictionary<string, Session> _sessions = new();
        private readonly SymmetricSecurityKey _key;
        private readonly TimeSpan _lifetime;

        public Tokens(string signingKey, TimeSpan lifetime)
        {
            _key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(signingKey));
            _lifetime = lifetime;
        }

        public (string Token, Session Session) Issue(Guid personId, Guid? ssoDefinitionId)
        {
            var session = new Session
            {
                TokenId = Guid.NewGuid().ToString("N"),
                PersonId = personId,
                // Whole seconds, as the token's "exp" claim holds them.
                Expiration = DateTime.UtcNow.AddTicks(-(DateTime.UtcNow.Ticks % TimeSpan.TicksPerSecond)).Add(_lifetime),
                SsoDefinitionId = ssoDefinitionId
            };
            var claims = new List<Claim>
            {
                new Claim(JwtRegisteredClaimNames.Sub, personId.ToString()),
                new Claim(JwtRegisteredClaimNames.Jti, session.TokenId)
            };
            if (ssoDefinitionId != null)
            {
                claims.Add(new Claim("SsoDefinitionId", ssoDefinitionId.ToString()));
            }
            var token = new JwtSecurityToken(Issuer, Issuer, claims, DateTime.UtcNow.AddMinutes(-1), session.Expiration,
                                             new SigningCredentials(_key, SecurityAlgorithms.HmacSha256));
            lock (_sessions)
            {
                _sessions[session.TokenId] = session;
            }
            return (new JwtSecurityTokenHandler().WriteToken(token), session);
        }

        /// <summary>
        /// Reads "Bearer {token}" (or the bare token, as the hub's access_token query gives it);
        /// null when absent, badly signed, expired or signed out.
        /// </summary>
        public Session Read(string authorization)
        {
            if (string.IsNullOrWhiteSpace(authorization))
            {
                return null;
            }
            var token = authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? authorization.Substring(7).Trim() : authorization.Trim();
            try
            {
                new JwtSecurityTokenHandler().ValidateToken(token, new TokenValidationParameters
                {
                    ValidIssuer = Issuer,
                    ValidAudience = Issuer,
                    IssuerSigningKey = _key,
                    ClockSkew = TimeSpan.Zero
                }, out var validated);
                var tokenId = ((JwtSecurityToken)validated).Id;
                lock (_sessions)
                {
                    return _sessions.TryGetValue(tokenId, out var session) ? session : null;
                }
            }
            catch (Exception exception) when (exception is SecurityTokenException || exception is ArgumentException)
            {
                return null;
            }
        }

        public void Revoke(Session session)
        {
            lock (_sessions)
            {
                _sessions.Remove(session.TokenId);
            }
        }
    }
}
