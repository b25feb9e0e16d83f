/*
 * Units a distance can be given in: meters or kilometers.
 */
namespace DaldeZo.Library.Mobile.Model.Mathematics
{
	public enum DistanceUnit
	{
		Meter,
		Kilometer
	}
}
