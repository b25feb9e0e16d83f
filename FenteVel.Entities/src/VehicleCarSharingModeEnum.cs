/*
 * Sharing modes OneWay and RoundTrip are numbered from 1, so zero names neither.
 */
namespace FenteVel.Entities
{
	public enum VehicleCarSharingModeEnum : byte
	{
		OneWay	 = 1,
		RoundTrip = 2
	}
}
