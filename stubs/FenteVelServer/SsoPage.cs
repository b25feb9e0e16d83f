// Stand-in for the single sign-on service the FenteVel Web API sends SSO accounts to: a plain page that signs a seeded SSO person in and sets the "UserToken" cookie.
using System.Net;
using System.Text.Json;

namespace FenteVelServer
{
    public static class SsoPage
    {
        public const string Path = "/sso/login";

        /// <summary>
        /// The page's address on this server, for one SSO definition and person, going back to
        /// returnUrl (the app's front URL) once signed in.
        /// </summary>
        public static string LoginUri(HttpContext context, Guid ssoDefinitionId, string email, string returnUrl)
        {
            var request = context.Request;
            return $"{request.Scheme}://{request.Host}{Path}?ssoDefinitionId={ssoDefinitionId}&user={Uri.EscapeDataString(email ?? string.Empty)}&returnUrl={Uri.EscapeDataString(returnUrl ?? string.Empty)}";
        }

        /// <summary>
        /// The SAML assertion this service gives for a person: their e-mail, base64-encoded. The app
        /// receives it in its deep link (fentevel://login?ssoDefinitionId=...&amp;samlAssertion=...)
        /// and posts it back as the SAMLResponse form field.
        /// </summary>
        public static string Assertion(string email) => Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(email ?? string.Empty));

        /// <summary>
        /// The e-mail an assertion names: its base64 (plain or URL-safe, possibly still
        /// URL-escaped) decoded, or the text itself; null when there is none.
        /// </summary>
        public static string ReadAssertion(string assertion)
        {
            if (string.IsNullOrWhiteSpace(assertion))
            {
                return null;
            }
            var text = Uri.UnescapeDataString(assertion.Trim()).Replace('-', '+').Replace('_', '/');
            text = text.PadRight(text.Length + (4 - text.Length % 4) % 4, '=');
            var bytes = new byte[text.Length];
            return Convert.TryFromBase64String(text, bytes, out var length) ? System.Text.Encoding.UTF8.GetString(bytes, 0, length) : assertion.Trim();
        }

        public static void Map(WebApplication app, Store store, Tokens tokens)
        {
            // GET signs the named person in at once: the cookie is set and the browser is sent back to
            // returnUrl, where the app reads it. The cookie value is {"Key": expiry, "Value": JWT}, as the
            // app's SsoPageViewModel reads it.
            app.MapGet(Path, (HttpContext context) =>
            {
                var query = context.Request.Query;
                Account account;
                lock (store)
                {
                    account = store.AccountByEmail(query["user"]);
                }
                if (account?.SsoDefinitionId == null || !Guid.TryParse(query["ssoDefinitionId"], out var ssoDefinitionId) || account.SsoDefinitionId != ssoDefinitionId)
                {
                    return Results.Content(Page("Single sign-on", "No single sign-on account matches this link."), "text/html", null, 403);
                }
                var (token, session) = tokens.Issue(account.Person.Id, ssoDefinitionId);
                var value = JsonSerializer.Serialize(new Dictionary<string, string>
                {
                    { "Key", session.Expiration.ToString("yyyy-MM-ddTHH:mm:ss") },
                    { "Value", token }
                });
                context.Response.Cookies.Append("UserToken", value, new CookieOptions { Path = "/", HttpOnly = false, Expires = session.Expiration });
                var returnUrl = query["returnUrl"].ToString();
                var deepLink = $"fentevel://login?ssoDefinitionId={ssoDefinitionId}&samlAssertion={Assertion(account.Person.Email)}";
                var body = Page("Single sign-on", $"Signed in as {WebUtility.HtmlEncode(account.Person.Email)}. App link: {WebUtility.HtmlEncode(deepLink)}");
                if (string.IsNullOrEmpty(returnUrl))
                {
                    return Results.Content(body, "text/html");
                }
                context.Response.Headers.Location = returnUrl;
                return Results.Content(body, "text/html", null, 302);
            });

            // The app's front URL, where the SSO page sends the browser back, when it points here.
            app.MapGet("/", () => Results.Content(Page("FenteVel", "FenteVel Web API stand-in."), "text/html"));
        }

        private static string Page(string title, string text)
            => $"<!DOCTYPE html><html><head><title>{title}</title></head><body><h1>{title}</h1><p>{text}</p></body></html>";
    }
}
