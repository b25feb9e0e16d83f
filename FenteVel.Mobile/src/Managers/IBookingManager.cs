/*
 * Declares the editing contract for one booking: cancelling it, checking new dates and comparing
 * the current user with the booking's driver.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Edits one booking.
    /// </summary>
    public interface IBookingManager : IStateEditorManager<Booking>
    {
        Task CancelBookingAsync();

        Task<BookingUpdateParameter> CheckDateAsync(BookingUpdateParameter bookingUpdateParameter);

        bool IsCurrentUserDifferentThanBookingDriver(Booking booking);
    }
}
