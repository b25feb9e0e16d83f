/*
 * Wraps a carpooling booking, rejecting null, tells whether it spans several days, and bases
 * equality and hashing on the booking alone.
 */
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.Mobile.Helpers;
using System;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolSearch;

public sealed record CarpoolingBookingViewModel
{
    public CarpoolingBookingViewModel(CarpoolingBooking CarpoolingBooking)
    {
        this.CarpoolingBooking = CarpoolingBooking ?? throw new ArgumentNullException(nameof(CarpoolingBooking));
    }

    public CarpoolingBooking CarpoolingBooking { get; }

    /// <summary>
    /// A missing end date falls back to the start date, giving false.
    /// </summary>
    public bool IsOnSeveralDays 
        => !CarpoolingBooking.StartDate.IsSameDay(CarpoolingBooking.EndDate.GetValueOrDefault(CarpoolingBooking.StartDate));

    public override int GetHashCode()
        => CarpoolingBooking?.GetHashCode() ?? 0;

    /// <summary>
    /// The record's == and Equals(object) use this, so matching bookings make matching view models.
    /// </summary>
    public bool Equals(CarpoolingBookingViewModel carpoolingBookingViewModel)
        => CarpoolingBooking.Equals(carpoolingBookingViewModel?.CarpoolingBooking);

    public void Deconstruct(out CarpoolingBooking CarpoolingBooking)
    {
        CarpoolingBooking = this.CarpoolingBooking;
    }
}
