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
                var body = Page("Single sign-on", $"Signed in as {WebUtility.HtmlEncode(account.Person.Email)}.");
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
