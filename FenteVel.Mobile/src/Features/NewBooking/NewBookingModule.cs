/*
 * Declares the new-booking view models the module contributes by filling DependencyDefinitions in
 * its constructor, so the whole list exists as soon as the module object is created. All twenty
 * entries are added with AddTransient. They cover the booking form, driver, location and vehicle
 * selection, vehicle planning and detail, the calendar and return-date pickers, the confirmation
 * pages, and the picker, suggestion and warning popups.
 */
using FenteVel.Mobile.Features.NewBooking.BookingAssistant;
using FenteVel.Mobile.Features.NewBooking.ConfirmBooking;
using FenteVel.Mobile.Features.NewBooking.ConfirmBookingSuccess;
using FenteVel.Mobile.Features.NewBooking.ErrorDialogs;
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Features.NewBooking.NewBookingCalendarTimePicker;
using FenteVel.Mobile.Features.NewBooking.NewBookingForm;
using FenteVel.Mobile.Features.NewBooking.NewBookingReturnDate;
using FenteVel.Mobile.Features.NewBooking.VehicleDetail;
using FenteVel.Mobile.Features.NewBooking.VehiclePlanning;
using FenteVel.Mobile.Features.NewBooking.VehicleSelection;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.NewBooking
{
    public class NewBookingModule : ModuleBase
    {
        public NewBookingModule()
        {
            DependencyDefinitions.AddTransient<BookingDriverSelectionPageViewModel>();
            // CancelNewBookingViewModel and CarpoolingPreferencesInformationPopupViewModel live in
            // this namespace; the other entries come from the feature sub-namespaces imported
            // above.
            DependencyDefinitions.AddTransient<CancelNewBookingViewModel>();
            DependencyDefinitions.AddTransient<CarpoolingPreferencesInformationPopupViewModel>();
            DependencyDefinitions.AddTransient<ConfirmBookingPageViewModel>();
            DependencyDefinitions.AddTransient<ConfirmBookingSuccessPageViewModel>();
            DependencyDefinitions.AddTransient<ContractPickerPopupViewModel>();
            // EmptyDestinationWarningPopupViewModel is also registered by NewBookingBootstrapper
            // in the service collection, so it appears in both lists.
            DependencyDefinitions.AddTransient<EmptyDestinationWarningPopupViewModel>();
            DependencyDefinitions.AddTransient<LocationSelectionPageViewModel>();
            DependencyDefinitions.AddTransient<LocationPickerPopupViewModel>();
            DependencyDefinitions.AddTransient<NewBookingCalendarDateTimeRangePickerPageViewModel>();
            DependencyDefinitions.AddTransient<NewBookingFormPageViewModel>();
            DependencyDefinitions.AddTransient<NewBookingReturnDateTimePickerPageViewModel>();
            DependencyDefinitions.AddTransient<RateCategoryPickerPopupViewModel>();
            DependencyDefinitions.AddTransient<RateTypePickerPopupViewModel>();
            DependencyDefinitions.AddTransient<SubscriberPickerPopupViewModel>();
            DependencyDefinitions.AddTransient<SuggestCarpoolingPopupViewModel>();
            DependencyDefinitions.AddTransient<TrunkCapacityPickerPopupViewModel>();
            DependencyDefinitions.AddTransient<VehicleDetailPageViewModel>();
            DependencyDefinitions.AddTransient<VehiclePlanningPageViewModel>();
            DependencyDefinitions.AddTransient<VehicleSelectionPageViewModel>();
        }
    }
}
