namespace FenteVel.Mobile.UI.Services.View;

using System;
using System.Collections.Generic;
using FenteVel.Mobile.UI.Feature.Administrative.Vehicle;
using FenteVel.Mobile.UI.Feature.Bookings;
using FenteVel.Mobile.UI.Feature.Bookings.Assistant;
using FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings.NextBooking;
using FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings;
using FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings.EcoDriving;
using FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings.PreviousBooking;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolEdition;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolingAssistant;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolRequestsListing;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolSearch;
using FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement;
using FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail;
using FenteVel.Mobile.UI.Feature.Conversations.NewConversation;
using FenteVel.Mobile.UI.Feature.DocumentsAndTcu;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.Inventory;
using FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly;
using FenteVel.Mobile.UI.Feature.Inventory.AnomalyDetail;
using FenteVel.Mobile.UI.Feature.Inventory.AnomalyLocalization;
using FenteVel.Mobile.UI.Feature.Inventory.InventoryAdvices;
using FenteVel.Mobile.UI.Feature.Inventory.InventoryHistory;
using FenteVel.Mobile.UI.Feature.Inventory.LocalizedAnomaliesDetail;
using FenteVel.Mobile.UI.Feature.Invoices;
using FenteVel.Mobile.UI.Feature.KeyCabinet;
using FenteVel.Mobile.UI.Feature.Main;
using FenteVel.Mobile.UI.Feature.MyAccount;
using FenteVel.Mobile.UI.Feature.MyContracts;
using FenteVel.Mobile.UI.Feature.MyMobilityPreferences;
using FenteVel.Mobile.UI.Feature.MyPersonalData;
using FenteVel.Mobile.UI.Feature.MyPersonalData.ChangePassword;
using FenteVel.Mobile.UI.Feature.MyPersonalData.DriverLicenses;
using FenteVel.Mobile.UI.Feature.MyPersonalData.NotificationsParameters;
using FenteVel.Mobile.UI.Feature.MyPersonalData.ProfilePicture;
using FenteVel.Mobile.UI.Feature.NewBooking.CarpoolingOptions;
using FenteVel.Mobile.UI.Feature.Notifications;
using FenteVel.Mobile.UI.Feature.OnDemand.ConfirmBooking;
using FenteVel.Mobile.UI.Feature.OnDemand.VehicleDetail;
using DaldeZo.Library.Mobile.UI.Navigation;

/// <summary>
/// Page provider.
/// </summary>
public class PageProvider : PageProviderBase
{
    /// <summary>
    /// Gets the navigation keys per page type.
    /// </summary>
    protected override Dictionary<string, Type> NavigationKeys { get; } = new()
    {
            {"AddAnomaly", typeof(AddAnomalyPage)},
            {"AddDashboardLight", typeof(AddDashboardLightPage)},
            {"AdministrativeVehicle", typeof(VehiclePage)},
            {"AnomalyDetail", typeof(AnomalyDetailPage)},
            {"AnomalyLocalization", typeof(AnomalyLocalizationPage)},
            {"AssistantBookings", typeof(AssistantBookingsPage)},
            {"AssistedCarpoolRequests", typeof(AssistedCarpoolRequestsPage)},
            {"Bookings", typeof(BookingsPage)},
            {"CarpoolConfirmation", typeof(CarpoolConfirmationPage)},
            {"CarpoolDetail", typeof(CarpoolDetailPage)},
            {"CarpoolingAssistedPersonSelection",typeof(CarpoolingAssistedPersonSelectionPage)},
            {"NewBookingCarpoolingOptions",typeof(NewBookingCarpoolingOptionsPage)},
            {"NewOnDemandBookingCarpoolingOptions",typeof(NewOnDemandBookingCarpoolingOptionsPage)},
            {"CarpoolRequestSuccess", typeof(CarpoolRequestSuccessPage)},
            {"CarpoolSearch", typeof(CarpoolSearchPage)},
            {"CarpoolSelection", typeof(CarpoolSelectionPage)},
            {"ChangePassword", typeof(ChangePasswordPage)},
            {"ConversationDetail", typeof(ConversationDetailPage)},
            {"BookingAccess", typeof(BookingAccessPage)},
            {"DocumentsAndTcu", typeof(DocumentsAndTcuPage)},
            {"DriverLicenses", typeof(DriverLicensesPage)},
            {"EcoDriving", typeof(EcoDrivingPage)},
            {"Home", typeof(HomePage)},
            {"Inventory", typeof(InventoryPage)},
            {"InventoryAdvices", typeof(InventoryAdvicesPage)},
            {"InventoryHistory", typeof(InventoryHistoryPage)},
            {"Invoices", typeof(InvoicesPage)},
            {"KeyCabinetBookingCheckoutForm", typeof(KeyCabinetBookingCheckoutFormPage)},
            {"LocalizedAnomaliesDetail", typeof(LocalizedAnomaliesDetailPage)},
            {"Main", typeof(MainPage)},
            {"ModifyNextBooking", typeof(ModifyNextBookingPage)},
            {"MyAccount", typeof(MyAccountPage)},
            {"MyContracts", typeof(MyContractsPage)},
            {"MyMobilityPreferences", typeof(MyMobilityPreferencesPage)},
            {"MyPersonalData", typeof(MyPersonalDataPage)},
            {"NewConversation", typeof(NewConversationPage)},
            {"NextBooking", typeof(NextBookingPage)},
            {"Notifications", typeof(NotificationsPage)},
            {"NotificationsParameters", typeof(NotificationsParametersPage)},
            {"OnDemandConfirmBooking", typeof(ConfirmBookingPage)},
            {"OnDemandVehicleDetail", typeof(VehicleDetailPage)},
            {"PassengersManagement", typeof(PassengersManagementPage)},
            {"PhotoCropping", typeof(PhotoCroppingPage)},
            {"PreviousBooking", typeof(PreviousBookingPage)},
            {"PreviousBookings", typeof(PreviousBookingsPage)},
        };
}
