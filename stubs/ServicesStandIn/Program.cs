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
            var builder = StandInHost.CreateBuilder(args, 5090, out var seedPath);
            var store = Store.Load(seedPath);

            var app = builder.Build();

            var router = new Router(store);
            ApollonEndpoints.Map(router, store);
            TalraLorEndpoints.Map(router, store);
            ENvoiceEndpoints.Map(router, store);
            LormevexEndpoints.Map(router, store);
            HermesEndpoints.Map(router, store);
            PantheonEndpoints.Map(router, store);
            WheelerEndpoints.Map(router, store);

            router.Serve(app, "Services stand-in (Apollon, TalraLor, ENvoice, LORMEVEX, Hermes, Pantheon, Wheeler)");
            return app;
        }
    }
}
