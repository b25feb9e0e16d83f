/*
 * Lists the app's managers and how each one is registered with the dependency container. Most
 * managers are registered as singletons, either behind an interface or by their concrete type, so
 * that state held by managers such as InventoryManager lasts between screens. The five managers at
 * the end, including BookingVehicleAccessManager, are registered as transient, so each one is
 * built anew whenever it is asked for.
 */
using FenteVel.Mobile.Managers.Files;
using FenteVel.Mobile.Managers.VirtualKey;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Managers;

public class ManagersModule : ModuleBase
{
    public ManagersModule()
    {
        DependencyDefinitions.AddSingleton<IAssistantOldBookingsManager, AssistantOldBookingsManager>();
        DependencyDefinitions.AddSingleton<IAssistedCarpoolRequestsManager, AssistedCarpoolRequestsManager>();
        // Registered by concrete type because InventoryManager's constructor asks for
        // BookingsManager itself rather than an interface.
        DependencyDefinitions.AddSingleton<BookingsManager>();
        DependencyDefinitions.AddSingleton<ICarpoolPassengersManager, CarpoolPassengersManager>();
        DependencyDefinitions.AddSingleton<ContractsManager>();
        DependencyDefinitions.AddSingleton<ICustomerManager, CustomerManager>();
        DependencyDefinitions.AddSingleton<IDocumentsAndTcuManager, DocumentsAndTcuManager>();
        DependencyDefinitions.AddSingleton<IEcoDrivingScoreManager, EcoDrivingScoreManager>();
        DependencyDefinitions.AddSingleton<IFilesManager, FilesManager>();
        // As a singleton, the inventory in progress and its BookingChanged subscription are shared
        // by every screen that resolves it.
        DependencyDefinitions.AddSingleton<IInventoryManager, InventoryManager>();
        DependencyDefinitions.AddSingleton<INewBookingManager, NewBookingManager>();
        DependencyDefinitions.AddSingleton<INewCarpoolBookingManager, NewCarpoolBookingManager>();
        DependencyDefinitions.AddSingleton<INewOnDemandBookingManager, NewOnDemandBookingManager>();
        DependencyDefinitions.AddSingleton<INewsManager, NewsManager>();
        DependencyDefinitions.AddSingleton<INextOldBookingsManager, NextOldBookingsManager>();
        DependencyDefinitions.AddSingleton<INextCarpoolRequestsManager, NextCarpoolRequestsManager>();
        DependencyDefinitions.AddSingleton<IPaidInvoicesManager, PaidInvoicesManager>();
        DependencyDefinitions.AddSingleton<IParkingsForBookingManager, ParkingsForBookingManager>();
        DependencyDefinitions.AddSingleton<IParkingsManager, ParkingsManager>();
        DependencyDefinitions.AddSingleton<IPermissionsManager, PermissionsManager>();
        DependencyDefinitions.AddSingleton<IPersonManager, PersonManager>();
        DependencyDefinitions.AddSingleton<IPreviousCarpoolRequestsManager, PreviousCarpoolRequestsManager>();
        DependencyDefinitions.AddSingleton<IUnpaidInvoicesManager, UnpaidInvoicesManager>();
        DependencyDefinitions.AddSingleton<DriverLicenseCompatibilityForBookingManager>();
        DependencyDefinitions.AddSingleton<SharedTallatraCarSharingManager>();
        DependencyDefinitions.AddSingleton<INotificationsManager, NotificationsManager>();
        DependencyDefinitions.AddSingleton<INewNotificationsManager, NewNotificationsManager>();
        DependencyDefinitions.AddSingleton<INotificationsHistoryManager, NotificationsHistoryHistoryManager>();
        DependencyDefinitions.AddSingleton<CardPaymentManager>();
        
        // Transient entries give each consumer its own instance; InventoryManager can dispose the
        // BookingVehicleAccessManager it holds through CancelNewInventory.
        DependencyDefinitions.AddTransient<AuthenticationManager>();
        DependencyDefinitions.AddTransient<BookingManager>();
        DependencyDefinitions.AddTransient<VehicleAccessManager>();
        DependencyDefinitions.AddTransient<BookingVehicleAccessManager>();
        DependencyDefinitions.AddTransient<VirtualKeyManager>();
    }
}
