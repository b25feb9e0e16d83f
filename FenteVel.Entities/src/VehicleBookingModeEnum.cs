/*
 * Booking modes start at 1, so an unset byte of 0 matches neither member.
 */
namespace FenteVel.Entities
{
	public enum VehicleBookingModeEnum : byte
	{
		OnDemand = 1,
		OnBooking = 2
	}
}
