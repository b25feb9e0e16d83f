// Stand-in for the services of the server-side client parts: starts the server on 127.0.0.1 (port from Server:Port, or --urls) and maps the routes of the seven services.
using ServicesStandIn.Endpoints;

ServicesStandIn.ServiceHost.Create(args).Run();

namespace ServicesStandIn
{
    /// <summary>
    /// Builds the server from the command line and the settings beside it.
    /// </summary>
    public static class ServiceHost
    {
        public static WebApplication Create(string[] args)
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
                builder.WebHost.UseUrls($"http://127.0.0.1:{configuration.GetValue("Server:Port", 5090)}");
            }

            var seedPath = configuration.GetValue("Server:Seed", "seed.json");
            var store = Store.Load(Path.IsPathRooted(seedPath) ? seedPath : Path.Combine(AppContext.BaseDirectory, seedPath));

            var app = builder.Build();

            var router = new Router(store);
            ApollonEndpoints.Map(router, store);
            TalraLorEndpoints.Map(router, store);
            ENvoiceEndpoints.Map(router, store);
            LormevexEndpoints.Map(router, store);
            HermesEndpoints.Map(router, store);
            PantheonEndpoints.Map(router, store);
            WheelerEndpoints.Map(router, store);

            app.Use(async (context, next) =>
            {
                if (router.CanHandle(context))
                {
                    await router.Handle(context);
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
                await context.Response.WriteAsync(Json.Serialize(new Dictionary<string, string> { { "Route", context.Request.Method + " " + context.Request.Path + " is not served." } }));
            });

            app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine("Services stand-in (Apollon, TalraLor, ENvoice, LORMEVEX, Hermes, Pantheon, Wheeler) listening on " + string.Join(", ", app.Urls)));
            return app;
        }
    }
}
