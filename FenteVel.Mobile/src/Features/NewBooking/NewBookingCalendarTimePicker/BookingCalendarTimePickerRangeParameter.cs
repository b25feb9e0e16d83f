/*
 * Builds a calendar range parameter from a booking editor. It passes the editor's edited
 * TheoreticalStartDateLocal and TheoreticalEndDateLocal values to the base constructor, together
 * with the bounds and selection type, and keeps the editor available.
 */
using FenteVel.Mobile.Common.DateTimePicker;
using System;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingCalendarTimePicker;

public class BookingCalendarTimePickerRangeParameter : CalendarTimePickerRangeParameter
{
    public BookingCalendarTimePickerRangeParameter(EditorManager<Booking> bookingEditor, DateTime minimum, DateTime maximum, DateSelectionType dateSelectionType, bool isStartDateSelectionEnabled = true) 
        : base(minimum, maximum, dateSelectionType, bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalStartDateLocal)), bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalEndDateLocal)), isStartDateSelectionEnabled)
    {
        BookingEditor = bookingEditor;
    }

    /// <summary>
    /// Exposes the same editor whose edited dates were passed to the base.
    /// </summary>
    public EditorManager<Booking> BookingEditor { get; }
}
