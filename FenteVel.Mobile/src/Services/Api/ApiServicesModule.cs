/*
 * Registers the app's API services as singletons. Each one is paired with its interface, except
 * AuthenticationApiService, which is registered by its own type. The services depend on the client
 * interfaces that ApiClientsModule registers.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// The app's API services over the Web API clients; the SignalR service is a singleton so every
/// subscriber shares one connection.
/// </summary>
public class ApiServicesModule : ModuleBase
{
    public ApiServicesModule()
    {
        // Registered only as its concrete class, so consumers must ask for
        // AuthenticationApiService itself rather than an interface.
        DependencyDefinitions.AddSingleton<AuthenticationApiService>();
        // AnomalyApiService, for example, needs the IAnomalyClient singleton and an
        // AuthenticationTokenState when it is first resolved.
        DependencyDefinitions.AddSingleton<IAnomalyApiService, AnomalyApiService>();
        DependencyDefinitions.AddSingleton<IAtypicalDetectionApiService, AtypicalDetectionApiService>();
        DependencyDefinitions.AddSingleton<IBookingApiService, BookingApiService>();
        DependencyDefinitions.AddSingleton<IBookingParameterApiService, BookingParameterApiService>();
        DependencyDefinitions.AddSingleton<IContractApiService, ContractApiService>();
        DependencyDefinitions.AddSingleton<IConversationApiService, ConversationApiService>();
        DependencyDefinitions.AddSingleton<IEcoDrivingScoreApiService, EcoDrivingScoreApiService>();
        DependencyDefinitions.AddSingleton<IEcoDrivingTipsApiService, EcoDrivingTipsApiService>();
        DependencyDefinitions.AddSingleton<IInventoryApiService, InventoryApiService>();
        DependencyDefinitions.AddSingleton<IInvoiceApiService, InvoiceApiService>();
        DependencyDefinitions.AddSingleton<ILanguageApiService, LanguageApiService>();
        DependencyDefinitions.AddSingleton<INewsApiService, NewsApiService>();
        DependencyDefinitions.AddSingleton<INotificationApiService, NotificationApiService>();
        DependencyDefinitions.AddSingleton<IOdeApiService, OdeApiService>();
        DependencyDefinitions.AddSingleton<IOrganizationApiService, OrganizationApiService>();
        DependencyDefinitions.AddSingleton<IParkingApiService, ParkingApiService>();
        DependencyDefinitions.AddSingleton<IPassengerApiService, PassengerApiService>();
        DependencyDefinitions.AddSingleton<IPersonApiService, PersonApiService>();
        DependencyDefinitions.AddSingleton<IPersonBadgeApiService, PersonBadgeApiService>();
        DependencyDefinitions.AddSingleton<IPersonConnectionApiService, PersonConnectionApiService>();
        DependencyDefinitions.AddSingleton<IQuanoNoApiService, QuanoNoApiService>();
        DependencyDefinitions.AddSingleton<ISignalRApiService, SignalRApiService>();
        DependencyDefinitions.AddSingleton<ISigninApiService, SigninApiService>();
        DependencyDefinitions.AddSingleton<ISiteApiService, SiteApiService>();
        DependencyDefinitions.AddSingleton<ITypeAnomalyService, TypeAnomalyService>();
        // As singletons, these services are each created once, and any state they hold lasts for
        // the app's lifetime.
        DependencyDefinitions.AddSingleton<IVehicleApiService, VehicleApiService>();
    }
}
