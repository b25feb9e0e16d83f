/*
 * Wraps a WebApiClient built from a base address and route, using one of three credential setups:
 * none, login and password, or a token with its expiration. Each constructor adds a trailing slash
 * to a non-empty base address before joining the route, then subscribes to the inner client's
 * TokenChanged so the event is raised again from this object. Token, expiration and login are read
 * straight from the inner client.
 */
using System;
using System.Net.Http;
namespace DaldeZo.Library.WebApi.Client
{
public class BaseClient : IBaseClient
{
public BaseClient(string baseUri, string baseRoute, string forwardedFor = null)
{
if (!string.IsNullOrEmpty(baseUri))
{
if (!baseUri.EndsWith("/"))
{
baseUri += "/";
}
}
this.WebApiClient = new WebApiClient(baseUri + baseRoute, forwardedFor);
// Without this subscription, TokenChanged on this object would never fire; every constructor
// reaches such a line directly or by chaining.
this.WebApiClient.TokenChanged += new EventHandler(this.WebApiClientTokenChanged);
}
public BaseClient(string baseUri, string baseRoute) : this(baseUri, baseRoute, null)
{
}
public BaseClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)
{
if (!string.IsNullOrEmpty(baseUri))
{
if (!baseUri.EndsWith("/"))
{
baseUri += "/";
}
}
this.WebApiClient = new WebApiClient(baseUri + baseRoute, login, password, forwardedFor);
this.WebApiClient.TokenChanged += new EventHandler(this.WebApiClientTokenChanged);
}
public BaseClient(string baseUri, string baseRoute, string login, string password) : this(baseUri, baseRoute, login, password, null)
{
}
public BaseClient(string baseUri, string baseRoute, string token, DateTime tokenExpiration, string forwardedFor = null)
{
if (!string.IsNullOrEmpty(baseUri))
{
if (!baseUri.EndsWith("/"))
{
baseUri += "/";
}
}
this.WebApiClient = new WebApiClient(baseUri + baseRoute, token, tokenExpiration, forwardedFor);
this.WebApiClient.TokenChanged += new EventHandler(this.WebApiClientTokenChanged);
}
public BaseClient(string baseUri, string baseRoute, string token, DateTime tokenExpiration) : this(baseUri, baseRoute, token, tokenExpiration, null)
{
}
/// <summary>
/// Builds the login-based client first, then sets the token and expiration on it, so the inner
/// client holds both sets of credentials.
/// </summary>
public BaseClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : this(baseUri, baseRoute, login, password, forwardedFor)
{
this.WebApiClient.Token = token;
this.WebApiClient.TokenExpiration = tokenExpiration;
}
public BaseClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration) : this(baseUri, baseRoute, login, password, token, tokenExpiration, null)
{
}
public event EventHandler TokenChanged;
public string Token
{
get { return this.WebApiClient.Token; }
}
public DateTime TokenExpiration
{
get { return this.WebApiClient.TokenExpiration; }
}
public string Login
{
get { return this.WebApiClient.Login; }
}
public string DateFormat
{
// Has no time zone or fraction part.
get { return "yyyy-MM-ddTHH:mm:ss"; }
}
public WebApiClient WebApiClient { get; }
private void WebApiClientTokenChanged(object sender, EventArgs e)
{
// Raised with this object as sender rather than the inner client; the null check skips the call
// when nothing is subscribed.
this.TokenChanged?.Invoke(this, e);
}
}
}
