/*
 * Stores a length as meters, converting kilometers by 1000 when built and back when read.
 */
namespace DaldeZo.Library.Mobile.Model.Mathematics
{
	/// <summary>
	/// A length, kept in meters.
	/// </summary>
	public readonly struct Distance
	{
		public Distance(double value, DistanceUnit unit = DistanceUnit.Meter)
		{
			// Any unit but Kilometer is kept as given, so 2.5 km becomes 2500 meters.
			this.Meters = unit == DistanceUnit.Kilometer ? value * 1000 : value;
		}

		public double Kilometers => this.Meters / 1000;

		public double Meters { get; }
	}
}
