// Stand-in for the FenteVel Web API: the JSON settings, the calls and their routing by token (the routing and answers both stand-ins share are in stubs/Shared/StandInHost.cs).
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using DaldeZo.Library.QuantityUnits;
using UnitsNet;

namespace FenteVelServer
{
    public static class Json
    {
        /// <summary>
        /// The client's JsonSerializerExtended uses System.Text.Json with its defaults: member names as
        /// declared, enums as numbers. Quantities take the {"QuantityName","UnitName","Value"} shape of
        /// 043's converter.
        /// </summary>
        public static readonly JsonSerializerOptions Options = CreateOptions();

        private static JsonSerializerOptions CreateOptions()
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            options.Converters.Add(new LenientQuantityConverter());
            return options;
        }

        public static string Serialize(object value) => JsonSerializer.Serialize(value, value?.GetType() ?? typeof(object), Options);

        public static T Deserialize<T>(string value) => JsonSerializer.Deserialize<T>(value, Options);

        /// <summary>
        /// Writes as 043's converter does; reads its shape, and also the shape a client without that
        /// converter would send ({"Value":..,"Unit":..}), so a body is never refused for its quantities.
        /// </summary>
        private class LenientQuantityConverter : JsonConverter<IQuantity>
        {
            private readonly QuantityJsonConverter _converter = new QuantityJsonConverter();

            public override bool CanConvert(Type typeToConvert) => typeof(IQuantity).IsAssignableFrom(typeToConvert);

            public override IQuantity Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                using var document = JsonDocument.ParseValue(ref reader);
                var root = document.RootElement;
                if (root.ValueKind != JsonValueKind.Object)
                {
                    return null;
                }
                if (root.TryGetProperty("QuantityName", out _))
                {
                    var bytes = Encoding.UTF8.GetBytes(root.GetRawText());
                    var inner = new Utf8JsonReader(bytes);
                    inner.Read();
                    return _converter.Read(ref inner, typeToConvert, options);
                }
                var type = Nullable.GetUnderlyingType(typeToConvert) ?? typeToConvert;
                var info = Quantity.Infos.FirstOrDefault(i => i.ValueType == type);
                if (info == null || !root.TryGetProperty("Value", out var value))
                {
                    return null;
                }
                var unit = root.TryGetProperty("Unit", out var unitValue) && unitValue.ValueKind == JsonValueKind.Number
                    ? (System.Enum)System.Enum.ToObject(info.UnitType, unitValue.GetInt32())
                    : info.BaseUnitInfo.Value;
                return Quantity.From(value.GetDouble(), unit);
            }

            public override void Write(Utf8JsonWriter writer, IQuantity value, JsonSerializerOptions options)
                => _converter.Write(writer, value, options);
        }
    }

    /// <summary>
    /// One call: the segments after the action, the body, and the signed-in account.
    /// </summary>
    public class Call
    {
        public HttpContext Http { get; init; }

        public string[] Segments { get; init; }

        public string RawBody { get; init; }

        public Account Me { get; set; }

        public Session Session { get; set; }

        public T Body<T>()
        {
            if (string.IsNullOrWhiteSpace(RawBody))
            {
                return default;
            }
            try
            {
                return Json.Deserialize<T>(RawBody);
            }
            catch (JsonException exception)
            {
                throw ApiException.Bad("Body", exception.Message);
            }
        }

        public string Text(int index) => index < Segments.Length ? Segments[index] : null;

        public bool Has(int index) => index < Segments.Length && Segments[index].Length > 0;

        public Guid Id(int index) => Guid.TryParse(Text(index), out var value) ? value : throw ApiException.Bad("Id", $"Segment {index + 1} is not an id.");

        public Guid? OptionalId(int index) => Guid.TryParse(Text(index), out var value) ? value : null;

        public int Int(int index) => int.TryParse(Text(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : throw ApiException.Bad("Value", $"Segment {index + 1} is not a number.");

        public bool Bool(int index) => bool.TryParse(Text(index), out var value) ? value : throw ApiException.Bad("Value", $"Segment {index + 1} is not True or False.");

        public DateTime Date(int index) => DateTime.TryParse(Text(index), CultureInfo.InvariantCulture, DateTimeStyles.None, out var value) ? value : throw ApiException.Bad("Date", $"Segment {index + 1} is not a date.");

        public TEnum Enum<TEnum>(int index) where TEnum : struct => System.Enum.TryParse<TEnum>(Text(index), true, out var value) ? value : throw ApiException.Bad("Value", $"Segment {index + 1} is not a {typeof(TEnum).Name}.");
    }

    /// <summary>
    /// Calls are found by verb and "{prefix}/{action}" (the 012 route constants), their segments
    /// unescaped; a call not marked anonymous needs the bearer token of a session, and the hub's
    /// events are sent once the call is answered.
    /// </summary>
    public class Router : StandInRouter<(Func<Call, object> Handler, bool Anonymous)>
    {
        private readonly Store _store;
        private readonly Tokens _tokens;

        public Router(Store store, Tokens tokens) : base(store, Json.Serialize)
        {
            _store = store;
            _tokens = tokens;
        }

        public void Get(string prefix, string action, Func<Call, object> handler, bool anonymous = false) => Add("GET", prefix, action, (handler, anonymous));

        public void Post(string prefix, string action, Func<Call, object> handler, bool anonymous = false) => Add("POST", prefix, action, (handler, anonymous));

        public void Put(string prefix, string action, Func<Call, object> handler, bool anonymous = false) => Add("PUT", prefix, action, (handler, anonymous));

        public void Delete(string prefix, string action, Func<Call, object> handler, bool anonymous = false) => Add("DELETE", prefix, action, (handler, anonymous));

        protected override string Segment(string part) => Uri.UnescapeDataString(part);

        protected override object Run(HttpContext context, (Func<Call, object> Handler, bool Anonymous) route, string[] segments, string body)
        {
            var call = new Call { Http = context, Segments = segments, RawBody = body };
            var session = _tokens.Read(context.Request.Headers.Authorization.ToString());
            if (session != null)
            {
                call.Session = session;
                call.Me = _store.Accounts.FirstOrDefault(a => a.Person.Id == session.PersonId);
            }
            if (!route.Anonymous && call.Me == null)
            {
                throw new ApiException(401, "Authorization", "A valid token is required.");
            }
            return route.Handler(call);
        }

        protected override void Answered() => _store.Hub.Flush();
    }
}
