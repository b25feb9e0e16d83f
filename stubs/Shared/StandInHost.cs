// Stand-in host shared by stubs/FenteVelServer and stubs/ServicesStandIn (both compile this file): the start-up on 127.0.0.1, the routing of "{prefix}/{action}/{segment}..." calls and the error answers.
using System.Text;

namespace StandIn
{
    /// <summary>
    /// An answer other than 200: 400 carries {"Field":"message"} (what WebApiException reads), 401 and
    /// 404 carry the same shape with one entry.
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

    public static class StandInHost
    {
        /// <summary>
        /// The builder from the command line and the settings beside the program, on 127.0.0.1 at
        /// Server:Port (or --urls); seedPath is Server:Seed, beside the program unless rooted.
        /// </summary>
        public static WebApplicationBuilder CreateBuilder(string[] args, int defaultPort, out string seedPath)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                // appsettings.json and seed.json are read beside the program, wherever it is started from.
                ContentRootPath = AppContext.BaseDirectory
            });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var configuration = builder.Configuration;
            if (string.IsNullOrEmpty(configuration["urls"]))
            {
                builder.WebHost.UseUrls($"http://127.0.0.1:{configuration.GetValue("Server:Port", defaultPort)}");
            }

            seedPath = configuration.GetValue("Server:Seed", "seed.json");
            seedPath = Path.IsPathRooted(seedPath) ? seedPath : Path.Combine(AppContext.BaseDirectory, seedPath);
            return builder;
        }
    }

    /// <summary>
    /// Calls are found by verb and "{prefix}/{action}"; the rest of the path are the segments. Every
    /// call runs under the state's lock, its answer serialized there too.
    /// </summary>
    public abstract class StandInRouter<TRoute>
    {
        /// <summary>
        /// What a call with no result returns: an empty 200.
        /// </summary>
        public static readonly object NoContent = new object();

        private readonly Dictionary<string, TRoute> _routes = new(StringComparer.OrdinalIgnoreCase);
        private readonly object _state;
        private readonly Func<object, string> _serialize;

        protected StandInRouter(object state, Func<object, string> serialize)
        {
            _state = state;
            _serialize = serialize;
        }

        public IEnumerable<string> Routes => _routes.Keys;

        protected void Add(string verb, string prefix, string action, TRoute route) => _routes[verb + " " + prefix.Trim('/') + "/" + action] = route;

        /// <summary>
        /// A segment of the path as the handlers read it.
        /// </summary>
        protected virtual string Segment(string part) => part;

        /// <summary>
        /// Checks the caller and runs the route's handler, under the state's lock.
        /// </summary>
        protected abstract object Run(HttpContext context, TRoute route, string[] segments, string body);

        /// <summary>
        /// What follows a call once it is answered.
        /// </summary>
        protected virtual void Answered()
        {
        }

        public bool CanHandle(HttpContext context) => Find(context, out _, out _);

        private bool Find(HttpContext context, out TRoute route, out string[] segments)
        {
            var parts = (context.Request.Path.Value ?? string.Empty).Trim('/').Split('/');
            // "V1/Booking/GetBooking" has three parts, "V1/Wheeler/Brand/List" four; the longest known prefix wins.
            for (int length = Math.Min(parts.Length, 4); length >= 2; length--)
            {
                if (_routes.TryGetValue(context.Request.Method + " " + string.Join('/', parts.Take(length)), out route))
                {
                    segments = parts.Skip(length).Select(Segment).ToArray();
                    return true;
                }
            }
            route = default;
            segments = null;
            return false;
        }

        public async Task Handle(HttpContext context)
        {
            Find(context, out var route, out var segments);
            string body;
            using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8))
            {
                body = await reader.ReadToEndAsync();
            }
            int status = 200;
            string answer;
            lock (_state)
            {
                try
                {
                    var result = Run(context, route, segments, body);
                    answer = ReferenceEquals(result, NoContent) ? string.Empty : _serialize(result);
                }
                catch (ApiException exception)
                {
                    status = exception.StatusCode;
                    answer = _serialize(exception.Errors);
                }
                catch (Exception exception)
                {
                    Console.Error.WriteLine($"{context.Request.Method} {context.Request.Path}: {exception}");
                    status = 500;
                    answer = _serialize(new Dictionary<string, string> { { "Server", exception.Message } });
                }
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            await context.Response.WriteAsync(answer);
            Answered();
        }

        /// <summary>
        /// Serves the routes, answers 404 to any other call, and says where the stand-in (name) listens.
        /// </summary>
        public void Serve(WebApplication app, string name)
        {
            app.Use(async (context, next) =>
            {
                if (CanHandle(context))
                {
                    await Handle(context);
                }
                else
                {
                    await next();
                }
            });
            app.MapFallback(async context =>
            {
                context.Response.StatusCode = 404;
                context.Response.ContentType = "application/json; charset=utf-8";
                await context.Response.WriteAsync(_serialize(new Dictionary<string, string> { { "Route", context.Request.Method + " " + context.Request.Path + " is not served." } }));
            });
            app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine(name + " listening on " + string.Join(", ", app.Urls)));
        }
    }
}
