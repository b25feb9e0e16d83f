/*
 * Login helpers: SSO is detected by a non-blank authentication URI, and an expired password yields
 * an absolute reset link built from the login's base URL.
 */
using FenteVel.BusinessObject.Account;
using FenteVel.Entities;

namespace FenteVel.Mobile.Helpers;

public static class LoginExtensions
{
    /// <summary>
    /// Doubled braces keep a literal {0} in the interpolated string for string.Format to fill with
    /// the reset code later, while the enum is written as its name.
    /// </summary>
    private static readonly string RelativeResetPasswordUri = $"/account/resetpassword?code={{0}}&PersonConnectionType={PersonConnectionType.Application}";
    
    public static bool IsSso(this Login login)
    {
        return !string.IsNullOrWhiteSpace(login.SsoAuthenticationUri);
    }
    
    public static string? ToResetPasswordUrl(this Login login)
    {
        if (!login.IsPasswordExpired)
        {
            return null;
        }
        
        string relativeUri = string.Format(RelativeResetPasswordUri, login.PasswordResetCode);
        // Because the relative path starts with a slash, it replaces any path on the base URL and
        // keeps only its scheme and host; login.Url must be an absolute URI or the constructor
        // throws.
        Uri uri = new(new Uri(login.Url), relativeUri);
        return uri.AbsoluteUri;
    }
}
