/*
 * Byte-backed view groups; VehicleViews is 0 and so is the default value.
 */
namespace FenteVel.Entities
{
	public enum TypeAnomalyLocalization : byte
	{
		VehicleViews = 0,
		DashboardViews = 1
	}
}
