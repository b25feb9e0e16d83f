/*
 * Builds the return-date picker parameter from a Booking editor: the edited start and end dates go
 * to the base, with a default return date derived from the end date and the booking's current
 * return date.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.DateTimePicker;
using DaldeZo.Library.Mobile.Manager;
using System;
using System.Diagnostics.CodeAnalysis;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingReturnDate
{
    public class BookingReturnDateTimePickerParameter : DateTimePickerParameter
    {
        [SuppressMessage("Design", "CA1062:Valider les arguments des méthodes publiques", Justification = "<En attente>")]
        public BookingReturnDateTimePickerParameter(EditorManager<Booking> bookingEditor)
            : base(bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalStartDateLocal)), 
                   bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalEndDateLocal)), 
                   ReturnDateTimePickerDefaultValue(bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalEndDateLocal)), bookingEditor.EditedObject.ReturnDate))
        {
            BookingEditor = bookingEditor;
        }

        public EditorManager<Booking> BookingEditor { get; }

        /// <summary>
        /// The comparison is lifted, so a null currentReturnDate makes it false and null is
        /// returned. For example, end 18:00 with return 18:30 gives 17:55, while return 17:00 stays
        /// 17:00.
        /// </summary>
        private static DateTime? ReturnDateTimePickerDefaultValue(DateTime endDate, DateTime? currentReturnDate)
        {
            if (endDate < currentReturnDate)
            {
                return endDate.AddMinutes(-5);
            }

            return currentReturnDate;
        }
    }
}
