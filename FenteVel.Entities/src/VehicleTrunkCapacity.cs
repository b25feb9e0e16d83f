/*
 * Int-backed trunk sizes; All is 0 and each other value equals its numeric suffix.
 */
namespace FenteVel.Entities
{
	public enum VehicleTrunkCapacity : int
	{
		All,
		L260  = 260,
		L300  = 300,
		L400  = 400,
		L600  = 600,
		L1000 = 1000
	}
}
