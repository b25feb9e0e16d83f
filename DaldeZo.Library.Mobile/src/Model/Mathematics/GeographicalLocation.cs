/*
 * Holds an immutable pair of Angle values, a latitude and a longitude. The double constructor
 * builds both angles in one unit, which is degrees unless another is passed. The decimal
 * constructor builds them through Angle's decimal constructor. Two locations are equal only when
 * both angles are equal, and the hash combines the same two angles, so it stays consistent with
 * Equals.
 */
using System;

namespace DaldeZo.Library.Mobile.Model.Mathematics
{
	/// <summary>
	/// A point on the earth.
	/// </summary>
	public readonly struct GeographicalLocation : IEquatable<GeographicalLocation>
	{
		public GeographicalLocation(Angle latitude, Angle longitude)
		{
			this.Latitude = latitude;
			this.Longitude = longitude;
		}

		public GeographicalLocation(double latitude, double longitude, AngleUnit unit = AngleUnit.Degree)
			: this(new Angle(latitude, unit), new Angle(longitude, unit))
		{
		}

		/// <summary>
		/// Latitude and longitude in degrees.
		/// </summary>
		public GeographicalLocation(decimal latitude, decimal longitude)
			: this(new Angle(latitude), new Angle(longitude))
		{
		}

		public Angle Latitude { get; }

		public Angle Longitude { get; }

		public bool Equals(GeographicalLocation other) => this.Latitude.Equals(other.Latitude) && this.Longitude.Equals(other.Longitude);

		public override bool Equals(object obj) => obj is GeographicalLocation other && this.Equals(other);

		public override int GetHashCode() => HashCode.Combine(this.Latitude, this.Longitude);
	}
}
