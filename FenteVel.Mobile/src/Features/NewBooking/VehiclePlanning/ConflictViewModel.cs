/*
 * Immutable pair of a planning entry and a flag that the vehicle planning page sets when the entry
 * conflicts only with the charging part of the searched slot.
 */
using FenteVel.BusinessObject.BookingManagement;

namespace FenteVel.Mobile.Features.NewBooking.VehiclePlanning
{
    public class ConflictViewModel
    {
        public ConflictViewModel(BookingPlanning bookingPlanning, bool isChargingConflict)
        {
            BookingPlanning = bookingPlanning;
            IsChargingConflict = isChargingConflict;
        }

        public BookingPlanning BookingPlanning { get; }
        public bool IsChargingConflict { get; }
    }
}
