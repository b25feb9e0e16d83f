/*
 * Shows a booking's date error in a popup and falls back to the localized computed-dates text when
 * the booking carries no usable message.
 */
using System;
using System.Threading.Tasks;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Helpers
{
    public static class BaseBookingObjectExtensions
    {
        public static Task ShowDatesErrorMessage<T>(
            this BaseBookingObject<T> baseBookingObject,
            IDialogViewService dialogViewService)
        {
            // A null booking is rejected before any message lookup, so the dialog service is never
            // reached.
            if (baseBookingObject is null)
            {
                throw new ArgumentException(nameof(baseBookingObject));
            }

            var bookingDatesErrorMesssage = baseBookingObject.BookingDatesErrorMesssage;
            // Null, empty or whitespace-only text such as "  " is replaced by the default calendar
            // message, so the popup body is never blank.
            bookingDatesErrorMesssage = string.IsNullOrWhiteSpace(bookingDatesErrorMesssage)
                ? AppResources.Calendar_ComputedDates
                : bookingDatesErrorMesssage;

            // The popup is opened under the "Message" key; the returned task completes as the
            // dialog service's call does.
            return dialogViewService.ShowPopupAsync(
                            "Message",
                            new FenteVelPopupParameter(AppResources.GlobalAttention, bookingDatesErrorMesssage ?? AppResources.Calendar_ComputedDates, AppResources.GlobalErrorActionText));
        }
    }
}
