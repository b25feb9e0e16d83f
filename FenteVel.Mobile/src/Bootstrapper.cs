/*
 * Assembles the app's dependency setup. The shared configuration goes to BootstrapperBase, and the
 * Modules collection is filled with one instance each of the service, common and feature modules.
 * The modules shown in this codebase only record dependency definitions in their constructors, so
 * building this list resolves nothing. The class is abstract, so only a concrete subclass can run
 * it.
 */
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.Debug;
using FenteVel.Mobile.Common.Html;
using FenteVel.Mobile.Common.Location;
using FenteVel.Mobile.Common.Logout;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Common.Text;
using FenteVel.Mobile.ErrorHandler;
using FenteVel.Mobile.Features.Administrative;
using FenteVel.Mobile.Features.Authentication;
using FenteVel.Mobile.Features.Bookings;
using FenteVel.Mobile.Features.Carpooling;
using FenteVel.Mobile.Features.EFleet;
using FenteVel.Mobile.Features.Home;
using FenteVel.Mobile.Features.Inventory;
using FenteVel.Mobile.Features.Invoices;
using FenteVel.Mobile.Features.KeyCabinet;
using FenteVel.Mobile.Features.Main;
using FenteVel.Mobile.Features.Map;
using FenteVel.Mobile.Features.Menu;
using FenteVel.Mobile.Features.MyCarpoolingPreferences;
using FenteVel.Mobile.Features.MyContracts;
using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;
using FenteVel.Mobile.Features.NewBooking;
using FenteVel.Mobile.Features.Notifications;
using FenteVel.Mobile.Features.OnDemand;
using FenteVel.Mobile.Features.Welcome;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Configuration;
using FenteVel.Mobile.Services.Device;
using FenteVel.Mobile.States;
using FenteVel.Mobile.Utilities;
using Microsoft.Extensions.Configuration;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile;

public abstract class Bootstrapper : BootstrapperBase
{
    /// <summary>
    /// The same IConfiguration goes to the base and to ApiClientsModule and ConfigurationModule.
    /// These are the only modules here that take constructor arguments; the rest are built with no
    /// arguments.
    /// </summary>
    protected Bootstrapper(IConfiguration configuration)
        : base(
            configuration)
    {
        // AddRange appends, so whatever Modules already holds stays ahead of these entries. Within
        // the array, infrastructure modules come first, then the Common group, then the Features
        // group. A new module belongs in the group that matches it, and it gets configuration only
        // if its constructor asks for it.
        Modules
            .AddRange(new ModuleBase[]
                      {
                          new ApiClientsModule(configuration),
                          new ApiServicesModule(),
                          new ConfigurationModule(configuration),
                          new DeviceServicesModule(),
                          new ErrorHandlerModule(),
                          new ManagersModule(),
                          new StatesModule(),
                          new StorageDeviceServicesModule(),
                          new UtilitiesModule(),
                          // Common
                          new DateTimePickerModule(),
                          new DebugModule(),
                          new HtmlModule(),
                          new LocationModule(),
                          new LogoutModule(),
                          new PopupModule(),
                          new TextModule(),
                          // Features
                          new AdministrativeModule(),
                          new AuthenticationModule(),
                          new BookingsModule(),
                          new CarpoolingBookingModule(),
                          new DriverLicenseModule(),
                          new EFleetModule(),
                          new HomeModule(),
                          new InventoryModule(),
                          new InvoicesAndPaymentModule(),
                          new MainModule(),
                          new MapModule(),
                          new MenuModule(),
                          new MyCarpoolingPreferencesModule(),
                          new MyContractsModule(),
                          new NewBookingModule(),
                          new NotificationsModule(),
                          new OnDemandModule(),
                          new KeyCabinetModule(),
                          new WelcomeModule(),
                      });
    }
}
