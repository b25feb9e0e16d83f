/*
 * Assembles the UI version of the app. The constructor picks the feature bootstrappers, adds the
 * view services module and swaps in UI variants of modules, while RegisterModule adds a second,
 * UI-only registration step for each module. One page provider and one popup provider are shared
 * by both paths: ViewServicesModule puts those exact instances into the container, and each
 * IUiModule later registers its pages and popups into them. The host configuration also gets a
 * ContentRoot entry pointing at the app data directory.
 */
namespace FenteVel.Mobile.UI;

using FenteVel.Mobile.Features.Vehicle;
using FenteVel.Mobile.UI.Common.DateTimePicker;
using FenteVel.Mobile.UI.Common.Debug;
using FenteVel.Mobile.UI.Common.Html;
using FenteVel.Mobile.UI.Common.Location;
using FenteVel.Mobile.UI.Common.Popup;
using FenteVel.Mobile.UI.Feature.Administrative;
using FenteVel.Mobile.UI.Feature.Authentication;
using FenteVel.Mobile.UI.Feature.Bookings;
using FenteVel.Mobile.UI.Feature.Carpooling;
using FenteVel.Mobile.UI.Feature.Conversations;
using FenteVel.Mobile.UI.Feature.DocumentsAndTcu;
using FenteVel.Mobile.UI.Feature.EFleet;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.Inventory;
using FenteVel.Mobile.UI.Feature.Invoices;
using FenteVel.Mobile.UI.Feature.KeyCabinet;
using FenteVel.Mobile.UI.Feature.Main;
using FenteVel.Mobile.UI.Feature.Menu;
using FenteVel.Mobile.UI.Feature.MyAccount;
using FenteVel.Mobile.UI.Feature.MyCarpoolingPreferences;
using FenteVel.Mobile.UI.Feature.MyContracts;
using FenteVel.Mobile.UI.Feature.MyMobilityPreferences;
using FenteVel.Mobile.UI.Feature.MyPersonalData;
using FenteVel.Mobile.UI.Feature.NewBooking;
using FenteVel.Mobile.UI.Feature.Notifications;
using FenteVel.Mobile.UI.Feature.OnDemand;
using FenteVel.Mobile.UI.Feature.PictureProvider;
using FenteVel.Mobile.UI.Feature.Welcome;
using FenteVel.Mobile.UI.Services.Device;
using FenteVel.Mobile.UI.Services.View;
using Microsoft.Extensions.Configuration;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Module;
using DaldeZo.Library.Mobile.UI.Module;
using Xamarin.Essentials;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// Bootstrapper
/// </summary>
public abstract class Bootstrapper : FenteVel.Mobile.Bootstrapper
{
    /// <summary>
    /// Shared with ViewServicesModule and every IUiModule; created once in the constructor and
    /// never reassigned, so all page registrations land in the instance the container hands out.
    /// </summary>
    readonly PageProvider    _pageProvider;
    /// <summary>
    /// Follows the same sharing rule as the page provider, for popup dialog definitions.
    /// </summary>
    readonly PopupProvider   _popupProvider;

    /// <summary>
    /// Bootstrapper constructor
    /// </summary>
    /// <param name="configuration">Configuration</param>
    protected Bootstrapper(IConfiguration configuration) : base(configuration)
    {
        // Both providers must exist before ViewServicesModule is built below, since it receives
        // them by reference; moving these lines after the module lists would pass null instead.
        _pageProvider  = new PageProvider();
        _popupProvider = new PopupProvider();

        // Assigned rather than appended, so this array is the set of feature bootstrappers for the
        // UI app.
        Features = new IFeatureBootstrapper[]
        {
            new AdministrativeBootstrapper(),
            new BookingsBootstrapper(),
            new CarpoolBootstrapper(),
            new ConversationsBootstrapper(),
            new DocumentsAndTcuBootstrapper(),
            new EFleetBootstrapper(),
            new InventoryBootstrapper(),
            new InvoicesBootstrapper(),
            new KeyCabinetBootstrapper(),
            new MyAccountBootstrapper(),
            new MyContractsBootstrapper(),
            new MyMobilityPreferencesBootstrapper(),
            new MyPersonalDataBootstrapper(),
            new NewBookingBootstrapper(),
            new NotificationsBootstrapper(),
            new OnDemandBootstrapper(),
            new PictureProviderBootstrapper(),
            new VehicleBootstrapper(),
        };

        // Add new UI basic modules
        Modules.AddRange(new ModuleBase[]
        {
            new ViewServicesModule(_pageProvider, _popupProvider),
        });

        // Replace some modules with their UI version
        Modules.ReplaceRange(new ModuleBase[]
        {
            new DeviceServicesModule(),
            new StorageDeviceServicesModule(),
            
            new DateTimePickerModule(),
            new DebugModule(),
            new HtmlModule(),
            new LocationModule(),
            new PopupModule(),

            new AuthenticationModule(),
            new BookingsModule(),
            new HomeModule(),
            new MainModule(),
            new MenuModule(),
            new CarpoolingBookingModule(),
            new DriverLicenseModule(),
            new InventoryModule(),
            new InvoicesAndPaymentModule(),
            new MyCarpoolingPreferencesModule(),

            new MyContractsModule(),
            new NewBookingModule(),
            new KeyCabinetModule(),
            new WelcomeModule(),
        });
    }

    /// <inheritdoc/>
    protected override void ConfigureHostConfiguration(IConfigurationBuilder builder)
    {
        // Add some custom command line pairs
        builder.AddCommandLine(new[]
        {
            $"ContentRoot={FileSystem.AppDataDirectory}"
        });
    }

    /// <inheritdoc />
    protected override void RegisterModule(IServiceCollection services, ModuleBase module)
    {
        // The base registration runs for every module; the UI step below is an addition to it, not
        // a replacement.
        base.RegisterModule(services, module);

        // Modules that do not implement IUiModule get only the base registration.
        if (module is IUiModule uiModule)
        {
            // Writes into the same provider objects registered as singletons by
            // ViewServicesModule, so pages and popups added here are the ones the navigation and
            // dialog services resolve later.
            uiModule.RegisterUiModule(_pageProvider, _popupProvider);
        }
    }
}
