/*
 * Immutable angle stored as decimal degrees, compared by exact decimal equality.
 */
using System;

namespace DaldeZo.Library.Mobile.Model.Mathematics
{
	/// <summary>
	/// An angle, kept in degrees.
	/// </summary>
	public readonly struct Angle : IEquatable<Angle>
	{
		public Angle(decimal value, AngleUnit unit = AngleUnit.Degree)
		{
			// Radians are converted with 180/π, where π is cast from double, so π/2 gives about 90
			// but not exactly 90.
			this.Degrees = unit == AngleUnit.Radian ? value * 180m / (decimal)Math.PI : value;
		}

		/// <summary>
		/// The decimal cast throws OverflowException for NaN, for infinities and for magnitudes
		/// beyond decimal's range.
		/// </summary>
		public Angle(double value, AngleUnit unit = AngleUnit.Degree) : this((decimal)value, unit)
		{
		}

		public decimal Degrees { get; }

		public bool Equals(Angle other) => this.Degrees == other.Degrees;

		public override bool Equals(object obj) => obj is Angle other && this.Equals(other);

		public override int GetHashCode() => this.Degrees.GetHashCode();
	}
}
