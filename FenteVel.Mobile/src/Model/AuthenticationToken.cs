/*
 * Holds a token string with its expiry time; both are read-only after construction.
 */
using System;

namespace FenteVel.Mobile.Model
{
    public record AuthenticationToken(string Token, DateTime ExpirationDateTime)
    {
        public DateTime ExpirationDateTime { get; } = ExpirationDateTime;

        public string Token { get; } = Token;
    }
}
