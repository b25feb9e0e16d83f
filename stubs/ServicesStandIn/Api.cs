// Stand-in for the services of the server-side client parts: the JSON settings, the calls and the Basic sign-in (the routing and answers both stand-ins share are in stubs/Shared/StandInHost.cs).
using System.Globalization;
using System.Text;
using System.Text.Json;

namespace ServicesStandIn
{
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
    /// hold no token).
    /// </summary>
    public class Router : StandInRouter<Func<Call, object>>
    {
        private readonly Store _store;

        public Router(Store store) : base(store, Json.Serialize)
        {
            _store = store;
        }

        public void Get(string prefix, string action, Func<Call, object> handler) => Add("GET", prefix, action, handler);

        public void Post(string prefix, string action, Func<Call, object> handler) => Add("POST", prefix, action, handler);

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

        protected override object Run(HttpContext context, Func<Call, object> handler, string[] segments, string body)
        {
            if (!SignedIn(context.Request.Headers.Authorization.ToString()))
            {
                throw new ApiException(401, "Authorization", "A known login and password are required.");
            }
            return handler(new Call { Segments = segments, RawBody = body });
        }
    }
}
