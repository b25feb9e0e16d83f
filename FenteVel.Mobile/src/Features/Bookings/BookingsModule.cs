/*
 * Declares how the bookings feature's view models are registered for dependency resolution,
 * covering the assistant, current-booking, next- and previous-booking, date-change and
 * neighbouring-bookings screens and popups. Each type is added through AddTransient rather than as
 * a shared instance.
 */
using FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Bookings
{
    public class BookingsModule : ModuleBase
    {
        #region Constructors

        /// <summary>
        /// Registration happens in the constructor, so every definition exists as soon as the
        /// module is created. A new view model in this feature that is resolved by type needs its
        /// own line here.
        /// </summary>
        public BookingsModule()
        {
            // Prefixes such as Assistant, CurrentBooking, NextBookings, PreviousBookings and
            // NeighboringBookings are nested namespaces resolved against
            // FenteVel.Mobile.Features.Bookings. The ModifyNextBooking types come in through the
            // using directive instead.
            DependencyDefinitions.AddTransient<Assistant.AssistantBookingsPageViewModel>();
            DependencyDefinitions.AddTransient<Assistant.AssistantOldBookingsCollectionViewModel>();
            DependencyDefinitions.AddTransient<CurrentBooking.BookingAccessPageViewModel>();
            DependencyDefinitions.AddTransient<BookingNavigationViewModel>();
            DependencyDefinitions.AddTransient<BookingsPageViewModel>();
            DependencyDefinitions.AddTransient<Assistant.CancelAssistedBookingPopupViewModel>();
            DependencyDefinitions.AddTransient<CurrentBooking.ConfirmGeolocationPopupViewModel>();
            DependencyDefinitions.AddTransient<CurrentBooking.CurrentBookingViewModel>();
            DependencyDefinitions.AddTransient<CurrentBooking.ExtendBookingCalendarDateTimeRangePickerPageViewModel>();
            DependencyDefinitions.AddTransient<CurrentBooking.ExtendBookingReturnDateTimePickerPageViewModel>();
            DependencyDefinitions.AddTransient<CurrentBooking.ExtendBookingSuccessPageViewModel>();
            DependencyDefinitions.AddTransient<ModifyNextBookingCalendarDateTimeRangePickerPageViewModel>();
            DependencyDefinitions.AddTransient<ModifyNextBookingPageViewModel>();
            DependencyDefinitions.AddTransient<ModifyNextBookingReturnDateTimePickerPageViewModel>();
            DependencyDefinitions.AddTransient<ModifyNextBookingSuccessPageViewModel>();
            DependencyDefinitions.AddTransient<NeighboringBookings.NeighboringBookingsPopupViewModel>();
            DependencyDefinitions.AddTransient<NextBookings.NextBooking.NextBookingPageViewModel>();
            DependencyDefinitions.AddTransient<NextBookings.NextBookingsCollectionViewModel>();
            DependencyDefinitions.AddTransient<NextBookings.NextBookingsViewModel>();
            DependencyDefinitions.AddTransient<PreviousBookings.PreviousBooking.PreviousBookingPageViewModel>();
            DependencyDefinitions.AddTransient<PreviousBookings.PreviousBookingsCollectionViewModel>();
            DependencyDefinitions.AddTransient<PreviousBookings.PreviousBookingsPageViewModel>();
            DependencyDefinitions.AddTransient<PreviousBookings.PreviousBookingsViewModel>();
            DependencyDefinitions.AddTransient<BookingDatesPendingConfirmationPopupViewModel>();
        }

        #endregion
    }
}
