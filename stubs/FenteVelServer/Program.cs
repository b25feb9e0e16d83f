// Stand-in for the FenteVel Web API: starts the server on 127.0.0.1 (port from Server:Port, or --urls), the routes, the hub and the SSO page.
using FenteVel.WebApi.Route;
using FenteVelServer.Endpoints;

FenteVelServer.ServerHost.Create(args).Run();

namespace FenteVelServer
{
    /// <summary>
    /// Builds the server from the command line and the settings beside it; tests may start it in
    /// their own process (e.g. --Server:Port=0 and the address from app.Urls once started).
    /// </summary>
    public static class ServerHost
    {
        public static WebApplication Create(string[] args)
        {
            var builder = StandInHost.CreateBuilder(args, 5080, out var seedPath);
            var configuration = builder.Configuration;
            var store = Store.Load(seedPath);
            var tokens = new Tokens(configuration.GetValue("Server:SigningKey", Convert.ToBase64String(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32))),
                                    TimeSpan.FromMinutes(configuration.GetValue("Server:TokenMinutes", 720)));
            var settings = new ServerSettings
            {
                // The card payment answer can be set only through the test call, which this enables.
                TestPaymentEnabled = configuration.GetValue("Server:TestPaymentEnabled", false)
            };

            builder.Services.AddSingleton(store);
            builder.Services.AddSingleton(tokens);
            builder.Services.AddSignalR();

            var app = builder.Build();
            store.Hub.Context = app.Services.GetRequiredService<Microsoft.AspNetCore.SignalR.IHubContext<ApplicationHub>>();

            var router = new Router(store, tokens);
            AuthenticationEndpoints.Map(router, store, tokens);
            PersonEndpoints.Map(router, store);
            BookingEndpoints.Map(router, store);
            VehicleEndpoints.Map(router, store);
            ActivityEndpoints.Map(router, store, settings);

            app.UseWebSockets();
            app.MapHub<ApplicationHub>(HubRoute.RoutePrefix);
            SsoPage.Map(app, store, tokens);
            PaymentPage.Map(app);
            if (settings.TestPaymentEnabled)
            {
                ActivityEndpoints.MapTestPayment(app, store);
            }
            router.Serve(app, "FenteVel Web API stand-in");
            return app;
        }
    }

    public class ServerSettings
    {
        public bool TestPaymentEnabled { get; init; }
    }
}
