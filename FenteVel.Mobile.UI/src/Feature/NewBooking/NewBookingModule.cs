/*
 * Fills three registration tables that the new-booking UI needs when this module is loaded.
 * Dependency definitions list the pages and popups to create as transients. Navigation definitions
 * pair each page type with its view model under a string name. Dialog definitions do the same for
 * popups, and most of them also give a Type. Shared common controls, such as the date/time pickers
 * and the generic PickerPopup, are reused with new-booking or carpool-search view models instead
 * of dedicated page classes.
 */
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Module;
using FenteVel.Mobile.UI.Feature.NewBooking.BookingAssistant;
using FenteVel.Mobile.Features.NewBooking.BookingAssistant;
using DaldeZo.Library.Mobile.Helpers;
using FenteVel.Mobile.UI.Common.DateTimePicker;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Carpooling.CarpoolSearch;
using FenteVel.Mobile.Features.NewBooking;
using FenteVel.Mobile.UI.Feature.NewBooking.ConfirmBooking;
using FenteVel.Mobile.Features.NewBooking.ConfirmBooking;
using FenteVel.Mobile.UI.Feature.NewBooking.ConfirmBookingSuccess;
using FenteVel.Mobile.Features.NewBooking.ConfirmBookingSuccess;
using FenteVel.Mobile.Features.NewBooking.NewBookingCalendarTimePicker;
using FenteVel.Mobile.Features.NewBooking.NewBookingReturnDate;
using FenteVel.Mobile.UI.Feature.NewBooking.LocationSelection;
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.UI.Feature.NewBooking.NewBookingForm;
using FenteVel.Mobile.Features.NewBooking.NewBookingForm;
using FenteVel.Mobile.UI.Feature.NewBooking.VehicleDetail;
using DaldeZo.Library.Mobile.UI.Helpers;
using FenteVel.Mobile.Features.NewBooking.VehicleDetail;
using FenteVel.Mobile.UI.Feature.NewBooking.VehiclePlanning;
using FenteVel.Mobile.Features.NewBooking.VehiclePlanning;
using FenteVel.Mobile.UI.Feature.NewBooking.VehicleSelection;
using FenteVel.Mobile.Features.NewBooking.VehicleSelection;
using FenteVel.Mobile.UI.Common.Popup;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.UI.Feature.NewBooking.CarpoolingOptions;
using System;

namespace FenteVel.Mobile.UI.Feature.NewBooking
{
    /// <summary>
    /// Adds the dialog and navigation tables that IUiModule exposes to the inherited module, and
    /// also fills the inherited DependencyDefinitions in its constructor.
    /// </summary>
    public class NewBookingModule : Features.NewBooking.NewBookingModule, IUiModule
    {
        /// <summary>
        /// Both properties are get-only, so each table instance is fixed at construction, and the
        /// constructor below adds the entries.
        /// </summary>
        public Definitions<DialogDefinition> DialogDefinitions { get; } = new();
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new();

        public NewBookingModule()
        {
            // Twelve transient registrations follow, each giving a fresh instance per resolve.
            DependencyDefinitions.AddTransient<BookingDriverSelectionPage>();
            DependencyDefinitions.AddTransient<CarpoolingPreferencesInformationPopup>();
            DependencyDefinitions.AddTransient<ConfirmBookingPage>();
            DependencyDefinitions.AddTransient<ConfirmBookingSuccessPage>();
            DependencyDefinitions.AddTransient<EmptyDestinationWarningPopup>();
            DependencyDefinitions.AddTransient<LocationSelectionPage>();
            DependencyDefinitions.AddTransient<LocationPickerPopup>();
            DependencyDefinitions.AddTransient<NewBookingFormPage>();
            DependencyDefinitions.AddTransient<SuggestCarpoolingPopup>();
            DependencyDefinitions.AddTransient<VehicleDetailPage>();
            DependencyDefinitions.AddTransient<VehiclePlanningPage>();
            DependencyDefinitions.AddTransient<VehicleSelectionPage>();

            // A name does not have to match its class, e.g. ConfirmBookingPage is stored as
            // "NewBookingConfirmBooking" and VehicleDetailPage as "NewBookingVehicleDetail", so
            // lookups must use these exact strings.
            NavigationDefinitions.AddNavigation<BookingDriverSelectionPage, BookingDriverSelectionPageViewModel>("BookingDriverSelection");
            // Common picker pages are reused here with feature-specific view models, so one page
            // class can show up under several names, each with a different view model.
            NavigationDefinitions.AddNavigation<CalendarDateTimePickerPage, CarpoolSearchCalendarTimePickerPageViewModel>("CarpoolSearchCalendarTimePicker");
            NavigationDefinitions.AddNavigation<ConfirmBookingPage, ConfirmBookingPageViewModel>("NewBookingConfirmBooking");
            NavigationDefinitions.AddNavigation<ConfirmBookingSuccessPage, ConfirmBookingSuccessPageViewModel>("ConfirmBookingSuccess");
            NavigationDefinitions.AddNavigation<CalendarDateTimeRangePickerPage, NewBookingCalendarDateTimeRangePickerPageViewModel>("NewBookingCalendarTimePicker");
            NavigationDefinitions.AddNavigation<DateTimePickerPage, NewBookingReturnDateTimePickerPageViewModel>("NewBookingReturnDateTimePicker");
            NavigationDefinitions.AddNavigation<LocationSelectionPage, LocationSelectionPageViewModel>("LocationSelection");
            NavigationDefinitions.AddNavigation<NewBookingFormPage, NewBookingFormPageViewModel>("NewBookingForm");
            NavigationDefinitions.AddNavigation<VehicleDetailPage, VehicleDetailPageViewModel>("NewBookingVehicleDetail");
            NavigationDefinitions.AddNavigation<VehiclePlanningPage, VehiclePlanningPageViewModel>("VehiclePlanning");
            NavigationDefinitions.AddNavigation<VehicleSelectionPage, VehicleSelectionPageViewModel>("VehicleSelection");

            // Dialogs follow the same page, view model and name pattern; seven of the nine also
            // pass a Type, while CarpoolingPreferencesInformation and SuggestCarpooling pass none.
            DialogDefinitions.AddDialog<CarpoolingPreferencesInformationPopup, CarpoolingPreferencesInformationPopupViewModel>("CarpoolingPreferencesInformation");
            // The generic PickerPopup is closed over each picker's view model, so one popup class
            // covers the contract, rate category, rate type and trunk capacity choices.
            DialogDefinitions.AddDialog<PickerPopup<ContractPickerPopupViewModel>, ContractPickerPopupViewModel>("ContractPicker", typeof(ContractBase));
            DialogDefinitions.AddDialog<EmptyDestinationWarningPopup, EmptyDestinationWarningPopupViewModel>("EmptyDestinationWarning", typeof(EmptyDestinationWarningPopupResult));
            DialogDefinitions.AddDialog<LocationPickerPopup, LocationPickerPopupViewModel>("LocationPicker", typeof(FenteVelLocation));
            DialogDefinitions.AddDialog<PickerPopup<RateCategoryPickerPopupViewModel>, RateCategoryPickerPopupViewModel>("RateCategoryPicker", typeof(RateCategory));
            DialogDefinitions.AddDialog<PickerPopup<RateTypePickerPopupViewModel>, RateTypePickerPopupViewModel>("RateTypePicker", typeof(RateType));
            DialogDefinitions.AddDialog<SubscriberPickerPopup, SubscriberPickerPopupViewModel>("SubscriberPicker", typeof(PersonBase));
            // Unlike the other pickers, the Type given here is a KeyValuePair of string and int
            // rather than a business type.
            DialogDefinitions.AddDialog<PickerPopup<TrunkCapacityPickerPopupViewModel>, TrunkCapacityPickerPopupViewModel>("TrunkCapacityPicker", typeof(System.Collections.Generic.KeyValuePair<String, int>));
            DialogDefinitions.AddDialog<SuggestCarpoolingPopup, SuggestCarpoolingPopupViewModel>("SuggestCarpooling");
        }
    }
}
