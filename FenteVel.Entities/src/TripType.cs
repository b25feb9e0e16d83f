/*
 * Byte-backed trip direction; RoundTrip is 0, so an unset value means round trip.
 */
namespace FenteVel.Entities
{
	public enum TripType : byte
	{
		RoundTrip = 0,
		Outbound = 1,
		Return = 2
	}
}
