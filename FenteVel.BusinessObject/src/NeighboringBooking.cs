/*
 * Pairs the planned bookings before and after a point on one vehicle, identified by VehicleId,
 * with a flag controlling whether names are shown.
 */
using System;

namespace FenteVel.BusinessObject
{
    public class NeighboringBooking
    {
        public FenteVel.BusinessObject.BookingManagement.BookingPlanning PreviousBooking { get; set; }
        public FenteVel.BusinessObject.BookingManagement.BookingPlanning NextBooking { get; set; }
        public Guid VehicleId { get; set; }
        public bool ShowNames { get; set; }
    }
}
