/*
 * Adds the UI side of the bookings feature on top of the feature-level bookings module. The
 * constructor first lets the base constructor run, then adds transient registrations to the
 * inherited dependency definitions, then pairs each page or popup type with a view model under a
 * string key. The navigation and dialog tables are exposed through properties for code outside
 * this file to read.
 */
using DaldeZo.Library.Mobile.UI.Module;
using DaldeZo.Library.Validation;
using DaldeZo.Library.Mobile;
using DaldeZo.Library.Mobile.Helpers;
using FenteVel.Mobile.Features;
using FenteVel.Mobile.Features.Bookings;

using Microsoft.Extensions.DependencyInjection;
using FenteVel.Mobile.UI.Common.DateTimePicker;
using FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings.ModifyNextBooking;
using DaldeZo.Library.Mobile.UI.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.Features.Bookings.CurrentBooking;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    /// <summary>
    /// The base class has the same simple name, so it is written fully qualified. Inside this
    /// class, a bare BookingsModule would refer to this class itself.
    /// </summary>
    public class BookingsModule : FenteVel.Mobile.Features.Bookings.BookingsModule, IUiModule
    {         
        #region Properties
        /// <summary>
        /// These getter-only properties each keep the same collection instance for the module's
        /// lifetime, and the constructor fills it in place.
        /// </summary>
        public DaldeZo.Library.Mobile.Model.Collections.Definitions<DialogDefinition> DialogDefinitions { get; } = new DaldeZo.Library.Mobile.Model.Collections.Definitions<DialogDefinition>();
        public DaldeZo.Library.Mobile.Model.Collections.Definitions<NavigationDefinition> NavigationDefinitions { get; } = new DaldeZo.Library.Mobile.Model.Collections.Definitions<NavigationDefinition>();
        #endregion

        #region Constructors
        /// <summary>
        /// base() runs before this body, so the inherited DependencyDefinitions are already set up
        /// when the additions below are made.
        /// </summary>
        public BookingsModule() : base()
        {
            DependencyDefinitions.AddTransient<ConfirmGeolocationPopup>(); 
            DependencyDefinitions.AddTransient<ModifyNextBookingSuccessPage>();
            DependencyDefinitions.AddTransient<ExtendBookingSuccessPage>();

            // One view can serve several flows. CalendarDateTimeRangePickerPage appears here and
            // again under "ModifyNextBookingCalendarTimePicker", each time with a different view
            // model, so the key decides the pairing.
            NavigationDefinitions.AddNavigation<CalendarDateTimeRangePickerPage, ExtendBookingCalendarDateTimeRangePickerPageViewModel>("ExtendBookingCalendarTimePicker");
            NavigationDefinitions.AddNavigation<DateTimePickerPage, ExtendBookingReturnDateTimePickerPageViewModel>("ExtendBookingReturnDateTimePicker");
            NavigationDefinitions.AddNavigation<ExtendBookingSuccessPage, ExtendBookingSuccessPageViewModel>("ExtendBookingSuccess");
            NavigationDefinitions.AddNavigation<CalendarDateTimeRangePickerPage, ModifyNextBookingCalendarDateTimeRangePickerPageViewModel>("ModifyNextBookingCalendarTimePicker");
            NavigationDefinitions.AddNavigation<DateTimePickerPage, ModifyNextBookingReturnDateTimePickerPageViewModel>("ModifyNextBookingReturnDateTimePicker");
            NavigationDefinitions.AddNavigation<ModifyNextBookingSuccessPage, ModifyNextBookingSuccessPageViewModel>("ModifyNextBookingSuccess");

            // Dialogs are kept in their own table, separate from the navigation routes.
            DialogDefinitions.AddDialog<ConfirmGeolocationPopup, ConfirmGeolocationPopupViewModel>("ConfirmGeolocation");
            DialogDefinitions.AddDialog<BookingDatesPendingConfirmationPopup, BookingDatesPendingConfirmationPopupViewModel>("DatesPendingConfirmation");
        }       
        #endregion
    }
}
