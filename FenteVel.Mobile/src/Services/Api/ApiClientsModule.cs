/*
 * Registers one singleton Web API client per route, all built against the URL read from
 * configuration, and sets the shared JSON options used for serialization. The using aliases choose
 * the version of three clients: ODE and QuanoNo come from the V1 Services namespace, and Parking
 * comes from V2. Each client is one instance for the whole app, so a token an API service puts on
 * it is seen by every later caller.
 */
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.WebApi.Client;
using FenteVel.Mobile.Helpers;
using FenteVel.WebApi.Client.V1;
using Microsoft.Extensions.Configuration;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;
using IODEClient = FenteVel.WebApi.Client.V1.Services.IODEClient;
using IParkingClient = FenteVel.WebApi.Client.V2.IParkingClient;
using IQuanoNoClient = FenteVel.WebApi.Client.V1.Services.IQuanoNoClient;
using ODEClient = FenteVel.WebApi.Client.V1.Services.ODEClient;
using ParkingClient = FenteVel.WebApi.Client.V2.ParkingClient;
using QuanoNoClient = FenteVel.WebApi.Client.V1.Services.QuanoNoClient;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// One client of the FenteVel Web API per route, all on the configured "FenteVel:WebApiUrl". The
/// clients start without a token; the API services put the one of the authentication state on them
/// before each call.
/// </summary>
public class ApiClientsModule : ModuleBase
{
    public ApiClientsModule(IConfiguration configuration)
    {
        // The URL is read once here, so a configuration change after the module is built does not
        // reach the clients.
        string webApiUrl = configuration.GetFenteVelWebApiUrl();
        // UnitsNet quantities (booking distances) cross the wire in 043's {QuantityName, UnitName, Value} shape.
        JsonSerializerExtended.DefaultOptions = new System.Text.Json.JsonSerializerOptions { Converters = { new QuantityJsonConverter() } };

        // Each client gets the URL, a null token and default(DateTime). These are registered as
        // ready-made instances, so the container hands out these exact objects rather than
        // building new ones.
        DependencyDefinitions.AddSingleton<IAnomalyClient>(new AnomalyClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IAtypicalDetectionClient>(new AtypicalDetectionClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IAuthenticationClient>(new AuthenticationClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IBookingClient>(new BookingClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IBookingParameterClient>(new BookingParameterClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IContractClient>(new ContractClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IConversationClient>(new ConversationClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IEcoDrivingScoreClient>(new EcoDrivingScoreClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IEcoDrivingTipClient>(new EcoDrivingTipClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IInventoryClient>(new InventoryClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IInvoiceClient>(new InvoiceClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<ILanguageClient>(new LanguageClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<INewsClient>(new NewsClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<INotificationClient>(new NotificationClient(webApiUrl, (string)null, default(DateTime)));
        // IODEClient and ODEClient are the V1 Services types chosen by the aliases above.
        DependencyDefinitions.AddSingleton<IODEClient>(new ODEClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IOrganizationClient>(new OrganizationClient(webApiUrl, (string)null, default(DateTime)));
        // Through the aliases, this registers the V2 parking client under the V2 interface.
        DependencyDefinitions.AddSingleton<IParkingClient>(new ParkingClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IPassengerClient>(new PassengerClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IPersonBadgeClient>(new PersonBadgeClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IPersonClient>(new PersonClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<IPersonConnectionClient>(new PersonConnectionClient(webApiUrl, (string)null, default(DateTime)));
        // QuanoNo also comes from V1 Services through the aliases.
        DependencyDefinitions.AddSingleton<IQuanoNoClient>(new QuanoNoClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<ISigninClient>(new SigninClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<ISiteClient>(new SiteClient(webApiUrl, (string)null, default(DateTime)));
        DependencyDefinitions.AddSingleton<ITypeAnomalyClient>(new TypeAnomalyClient(webApiUrl, (string)null, default(DateTime)));
        // Each interface here has a single registration, so every service that asks for one gets
        // the same shared instance.
        DependencyDefinitions.AddSingleton<IVehicleClient>(new VehicleClient(webApiUrl, (string)null, default(DateTime)));
    }
}
