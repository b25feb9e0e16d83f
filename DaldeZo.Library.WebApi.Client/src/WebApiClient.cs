/*
 * Wraps the HTTP calls to one api. Get, Post, Put and Delete overloads all build a url from the
 * base uri, the action and the path segments, and then call Send. Send creates a fresh request
 * each time and chooses Bearer or Basic authorization from the token, its expiry and the login. It
 * then adds the forwarding, language and caller headers, attaches a body for Post and Put, and
 * sends the request through a shared HttpClient. Callers read the response as a string, as bytes
 * or as a file, and dispose it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DaldeZo.Library.WebApi.Client
{
    /// <summary>
    /// Sends the requests of one web api route: the url is the base uri, then the action, then each
    /// segment. Bodies and answers are JSON, and any answer that is not a success throws a
    /// <see cref="WebApiException"/>.
    /// </summary>
    public class WebApiClient
    {
        /// <summary>
        /// With no login and no token, requests carry no Authorization header until Token is set.
        /// </summary>
        public WebApiClient(string uri, string forwardedFor)
        {
            _uri = uri;
            _forwardedFor = forwardedFor;
        }

        /// <summary>
        /// The login and password go out as Basic authentication while no token is held.
        /// </summary>
        public WebApiClient(string uri, string login, string password, string forwardedFor) : this(uri, forwardedFor)
        {
            // A non-null Login lets Send fall back to Basic once a token has expired.
            Login = login;
            _password = password;
        }

        /// <summary>
        /// Without a login, Send sends this token as Bearer whatever TokenExpiration holds; the
        /// expiry is only checked when there is a login to fall back on.
        /// </summary>
        public WebApiClient(string uri, string token, DateTime tokenExpiration, string forwardedFor) : this(uri, forwardedFor)
        {
            _token = token;
            TokenExpiration = tokenExpiration;
        }

        /// <summary>
        /// Raised only by the Token setter, never by the constructors, which write _token directly.
        /// </summary>
        public event EventHandler TokenChanged;

        public string Login { get; }

        /// <summary>
        /// Sent as a Bearer token. TokenChanged is raised only when the value differs.
        /// </summary>
        public string Token
        {
            get { return _token; }
            set
            {
                if (_token != value)
                {
                    _token = value;
                    TokenChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Send compares it after ToUniversalTime, so a value of Unspecified kind is read as local
        /// time.
        /// </summary>
        public DateTime TokenExpiration { get; set; }

        public Task<string> Get(string action, params string[] parameters)
        {
            return Get(action, null, null, parameters);
        }

        public Task<string> Get(string action, CancellationToken? cancellationToken, params string[] parameters)
        {
            return Get(action, null, cancellationToken, parameters);
        }

        public async Task<string> Get(string action, Dictionary<string, string> headers, CancellationToken? cancellationToken, params string[] parameters)
        {
            return await SendForString(HttpMethod.Get, ToUrl(action, parameters), null, headers, null, cancellationToken);
        }

        /// <summary>
        /// The query holds everything after the action, e.g. "/12?name=x", and is sent as given, so
        /// its values must already be encoded.
        /// </summary>
        public async Task<string> GetFromQuery(string action, string query)
        {
            // No segments are added, so the query is appended right after the action.
            return await SendForString(HttpMethod.Get, ToUrl(action, null) + query, null, null, null, null);
        }

        public async Task<byte[]> GetByteArray(string action, params string[] parameters)
        {
            // The response is disposed when this block ends, so the bytes must be read inside it.
            using (var response = await Send(HttpMethod.Get, ToUrl(action, parameters), null, null, null, null))
            {
                return await response.Content.ReadAsByteArrayAsync();
            }
        }

        /// <summary>
        /// Returns the bytes, the media type and the file name of the answer.
        /// </summary>
        public async Task<(byte[], string, string)> GetFileContent(string action, CancellationToken? cancellationToken, params string[] parameters)
        {
            // The content is read before the response is disposed, for the same reason as in
            // GetByteArray.
            using (var response = await Send(HttpMethod.Get, ToUrl(action, parameters), null, null, null, cancellationToken))
            {
                return await ToFileContent(response);
            }
        }

        /// <summary>
        /// Send still attaches a serialized content when body is null, because every Post gets one.
        /// </summary>
        public Task<string> Post(string action, object body = null, params string[] parameters)
        {
            return Post(action, body, null, null, parameters);
        }

        public Task<string> Post(string action, object body, CancellationToken? cancellationToken, params string[] parameters)
        {
            return Post(action, body, null, cancellationToken, parameters);
        }

        public async Task<string> Post(string action, object body, Dictionary<string, string> headers, CancellationToken? cancellationToken, params string[] parameters)
        {
            return await SendForString(HttpMethod.Post, ToUrl(action, parameters), body, headers, null, cancellationToken);
        }

        /// <summary>
        /// A null or empty language adds no Accept-Language header.
        /// </summary>
        public async Task<string> PostWithAcceptLanguage(string action, string language, object body, params string[] parameters)
        {
            return await SendForString(HttpMethod.Post, ToUrl(action, parameters), body, null, language, null);
        }

        /// <summary>
        /// Returns the bytes, the media type and the file name of the answer.
        /// </summary>
        public async Task<(byte[], string, string)> PostFileContent(string action, object body, CancellationToken? cancellationToken, params string[] parameters)
        {
            using (var response = await Send(HttpMethod.Post, ToUrl(action, parameters), body, null, null, cancellationToken))
            {
                return await ToFileContent(response);
            }
        }

        public Task<string> Put(string action, object body, params string[] parameters)
        {
            return Put(action, body, null, parameters);
        }

        /// <summary>
        /// Like Post, Put always sends serialized content.
        /// </summary>
        public async Task<string> Put(string action, object body, CancellationToken? cancellationToken, params string[] parameters)
        {
            return await SendForString(HttpMethod.Put, ToUrl(action, parameters), body, null, null, cancellationToken);
        }

        public Task<string> Delete(string action, params string[] parameters)
        {
            return Delete(action, null, parameters);
        }

        /// <summary>
        /// No content is sent, because only Post and Put get one.
        /// </summary>
        public async Task<string> Delete(string action, CancellationToken? cancellationToken, params string[] parameters)
        {
            return await SendForString(HttpMethod.Delete, ToUrl(action, parameters), null, null, null, cancellationToken);
        }

        private string ToUrl(string action, string[] parameters)
        {
            // With _uri "base", action "users" and segments "12", null and "x", the url is
            // "base/users/12/x". Segments are appended as given, with no escaping.
            var builder = new StringBuilder(_uri).Append('/').Append(action);
            if (parameters != null)
            {
                foreach (var parameter in parameters)
                {
                    // A null or empty segment is dropped, so an optional last value can be passed
                    // as null.
                    if (!string.IsNullOrEmpty(parameter))
                    {
                        builder.Append('/').Append(parameter);
                    }
                }
            }
            return builder.ToString();
        }

        private async Task<string> SendForString(HttpMethod method, string url, object body, Dictionary<string, string> headers, string language, CancellationToken? cancellationToken)
        {
            using (var response = await Send(method, url, body, headers, language, cancellationToken))
            {
                return await response.Content.ReadAsStringAsync();
            }
        }

        private async Task<HttpResponseMessage> Send(HttpMethod method, string url, object body, Dictionary<string, string> headers, string language, CancellationToken? cancellationToken)
        {
            // Headers go on each request, never on the shared HttpClient, so clients holding
            // other tokens don't see them.
            using (var request = new HttpRequestMessage(method, url))
            {
                // A Bearer token is used when one is held and either no login exists or the token
                // has not expired. Otherwise, when a login exists, Basic sends login:password as
                // UTF-8 Base64. With neither, the request has no Authorization header.
                if (!string.IsNullOrEmpty(_token) && (Login == null || TokenExpiration.ToUniversalTime() > DateTime.UtcNow))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _token);
                }
                else if (Login != null)
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(Login + ":" + _password)));
                }
                if (!string.IsNullOrEmpty(_forwardedFor))
                {
                    // TryAddWithoutValidation skips header format checks and returns false instead
                    // of throwing.
                    request.Headers.TryAddWithoutValidation(_forwardedForHeader, _forwardedFor);
                }
                if (!string.IsNullOrEmpty(language))
                {
                    request.Headers.TryAddWithoutValidation("Accept-Language", language);
                }
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        // Caller headers are added last, without format checks, like the fixed
                        // headers.
                        request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
                if (method == HttpMethod.Post || method == HttpMethod.Put)
                {
                    // The media type comes from HttpClientHelper.MediaType, and the body is
                    // encoded as UTF-8.
                    request.Content = new StringContent(JsonSerializerExtended.Serialize(body), Encoding.UTF8, HttpClientHelper.MediaType);
                }

                HttpResponseMessage response;
                try
                {
                    // A missing token becomes CancellationToken.None. Only HttpRequestException is
                    // wrapped below, so a cancellation or a timeout reaches the caller as the
                    // cancellation exception.
                    response = await HttpClientHelper.Instance.HttpClient.SendAsync(request, cancellationToken ?? CancellationToken.None);
                }
                catch (HttpRequestException exception)
                {
                    throw new WebApiException(exception);
                }
                if (!response.IsSuccessStatusCode)
                {
                    // The response is disposed as the exception leaves this block, so
                    // WebApiException must take what it needs from it in its constructor.
                    using (response)
                    {
                        throw new WebApiException(response);
                    }
                }
                // The request is disposed on return but the response is not; every caller disposes
                // it after reading the content.
                return response;
            }
        }

        private static async Task<(byte[], string, string)> ToFileContent(HttpResponseMessage response)
        {
            var disposition = response.Content.Headers.ContentDisposition;
            // The file name prefers FileNameStar, the extended encoded form, over FileName and
            // trims the surrounding quotes. Any part missing from the headers comes back null.
            return (await response.Content.ReadAsByteArrayAsync(),
                response.Content.Headers.ContentType?.MediaType,
                (disposition?.FileNameStar ?? disposition?.FileName)?.Trim('"'));
        }

        private const string _forwardedForHeader = "X-Forwarded-For";

        private readonly string _uri;
        private readonly string _forwardedFor;
        /// <summary>
        /// Used only for Basic, so it is never sent while a valid token takes precedence.
        /// </summary>
        private readonly string _password;
        private string _token;
    }
}
