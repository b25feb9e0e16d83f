using System;

namespace DaldeZo.Library.Mobile.Model.Mathematics
{
	/// <summary>
	/// An area of a map around its center, given by a radius or by its latitude and longitude
	/// spans in degrees.
	/// </summary>
	public class GeographicalArea
	{
		/// <summary>
		/// The spans cover the circle of <paramref name="radius"/> (one degree of latitude being
		/// about 111.32 km).
		/// </summary>
		public GeographicalArea(GeographicalLocation center, Distance radius)
		{
			this.Center = center;
			this.Radius = radius;
			this.LatitudeDegrees = 2 * radius.Kilometers / 111.32;
			this.LongitudeDegrees = this.LatitudeDegrees / Math.Cos((double)center.Latitude.Degrees * Math.PI / 180);
		}

		public GeographicalArea(GeographicalLocation center, double latitudeDegrees, double longitudeDegrees)
		{
			this.Center = center;
			this.LatitudeDegrees = latitudeDegrees;
			this.LongitudeDegrees = longitudeDegrees;
		}

		public GeographicalArea(GeographicalLocation center, decimal latitudeDegrees, decimal longitudeDegrees)
			: this(center, (double)latitudeDegrees, (double)longitudeDegrees)
		{
		}

		public GeographicalLocation Center { get; }

		public double LatitudeDegrees { get; }

		public double LongitudeDegrees { get; }

		/// <summary>
		/// Null when the area was given by its spans.
		/// </summary>
		public Distance? Radius { get; }
	}
}
