// Stand-in for the services of the server-side client parts: the routing of "{prefix}/{action}/{segment}..." calls, the Basic sign-in, the JSON settings and the error answers.
using System.Globalization;
using System.Text;
using System.Text.Json;

namespace ServicesStandIn
{
    /// <summary>
    /// An answer other than 200, carrying {"Field":"message"}.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(int statusCode, string field, string message) : base(message)
        {
            StatusCode = statusCode;
            Errors = new Dictionary<string, string> { { field, message } };
        }

        public int StatusCode { get; }

        public Dictionary<string, string> Errors { get; }

        public static ApiException Bad(string field, string message) => new ApiException(400, field, message);

        public static ApiException NotFound(string what) => new ApiException(404, what, what + " not found.");
    }

    public static class Json
    {
        /// <summary>
        /// The clients read with System.Text.Json's defaults: member names as declared, enums as numbers.
        /// </summary>
        public static readonly JsonSerializerOptions Options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        public static string Serialize(object value) => JsonSerializer.Serialize(value, value?.GetType() ?? typeof(object), Options);

        public static T Deserialize<T>(string value) => JsonSerializer.Deserialize<T>(value, Options);
    }

    /// <summary>
    /// One call: the segments after the action and the body.
    /// </summary>
    public class Call
    {
        public string[] Segments { get; init; }

        public string RawBody { get; init; }

        public T Body<T>()
        {
            try
            {
                return string.IsNullOrWhiteSpace(RawBody) ? default : Json.Deserialize<T>(RawBody);
            }
            catch (JsonException exception)
            {
                throw ApiException.Bad("Body", exception.Message);
            }
        }

        public string Text(int index) => index < Segments.Length ? Segments[index] : null;

        public int Int(int index) => int.TryParse(Text(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : throw ApiException.Bad("Value", $"Segment {index + 1} is not a number.");

        public decimal Decimal(int index) => decimal.TryParse(Text(index), NumberStyles.Number, CultureInfo.InvariantCulture, out var value) ? value : throw ApiException.Bad("Value", $"Segment {index + 1} is not a number.");

        public bool Bool(int index) => bool.TryParse(Text(index), out var value) ? value : throw ApiException.Bad("Value", $"Segment {index + 1} is not True or False.");

        public TEnum Enum<TEnum>(int index) where TEnum : struct => System.Enum.TryParse<TEnum>(Text(index), true, out var value) ? value : throw ApiException.Bad("Value", $"Segment {index + 1} is not a {typeof(TEnum).Name}.");
    }

    /// <summary>
    /// Calls are found by verb and "{prefix}/{action}"; the rest of the path are the segments. Every
    /// call needs the Basic login and password of a seeded client (what the clients send while they
    /// hold no token) and runs under the state's lock.
    /// </summary>
    public class Router
    {
        /// <summary>
        /// What a call with no result returns: an empty 200.
        /// </summary>
        public static readonly object NoContent = new object();

        private readonly Dictionary<string, Func<Call, object>> _routes = new(StringComparer.OrdinalIgnoreCase);
        private readonly Store _store;

        public Router(Store store)
        {
            _store = store;
        }

        public void Get(string prefix, string action, Func<Call, object> handler) => _routes["GET " + prefix.Trim('/') + "/" + action] = handler;

        public void Post(string prefix, string action, Func<Call, object> handler) => _routes["POST " + prefix.Trim('/') + "/" + action] = handler;

        public bool CanHandle(HttpContext context) => Find(context, out _, out _);

        private bool Find(HttpContext context, out Func<Call, object> handler, out string[] segments)
        {
            var parts = (context.Request.Path.Value ?? string.Empty).Trim('/').Split('/');
            // "V1/Wheeler/Brand/List" has four parts, "V1/Dialer/CreateOrUpdate" three; the longest known prefix wins.
            for (int length = Math.Min(parts.Length, 4); length >= 2; length--)
            {
                if (_routes.TryGetValue(context.Request.Method + " " + string.Join('/', parts.Take(length)), out handler))
                {
                    segments = parts.Skip(length).ToArray();
                    return true;
                }
            }
            handler = null;
            segments = null;
            return false;
        }

        private bool SignedIn(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string pair;
            try
            {
                pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return false;
            }
            int colon = pair.IndexOf(':');
            return colon > 0 && _store.Clients.Any(c => c.Login == pair.Substring(0, colon) && c.Password == pair.Substring(colon + 1));
        }

        public async Task Handle(HttpContext context)
        {
            Find(context, out var handler, out var segments);
            string body;
            using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8))
            {
                body = await reader.ReadToEndAsync();
            }
            int status = 200;
            string answer;
            lock (_store)
            {
                try
                {
                    if (!SignedIn(context.Request.Headers.Authorization.ToString()))
                    {
                        throw new ApiException(401, "Authorization", "A known login and password are required.");
                    }
                    var result = handler(new Call { Segments = segments, RawBody = body });
                    answer = ReferenceEquals(result, NoContent) ? string.Empty : Json.Serialize(result);
                }
                catch (ApiException exception)
                {
                    status = exception.StatusCode;
                    answer = Json.Serialize(exception.Errors);
                }
                catch (Exception exception)
                {
                    Console.Error.WriteLine($"{context.Request.Method} {context.Request.Path}: {exception}");
                    status = 500;
                    answer = Json.Serialize(new Dictionary<string, string> { { "Server", exception.Message } });
                }
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            await context.Response.WriteAsync(answer);
        }
    }
}
