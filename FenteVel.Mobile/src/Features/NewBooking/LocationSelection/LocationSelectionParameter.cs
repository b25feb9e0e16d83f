/*
 * Immutable value passing the locations to offer, a preselected default and a free-locations flag
 * into location selection; equality and hashing use only the list and the default, so parameters
 * differing only in IncludeFreeLocations compare equal.
 */
using System;
using System.Collections.Generic;
using FenteVel.Mobile.Model;

namespace FenteVel.Mobile.Features.NewBooking.LocationSelection
{
	public class LocationSelectionParameter : IEquatable<LocationSelectionParameter>
	{
		#region Constructors

		public LocationSelectionParameter(IEnumerable<FenteVelLocation> locationSelectionList, 
			FenteVelLocation defaultLocation, 
			bool includeFreeLocations)
		{
			LocationSelectionList = locationSelectionList;
			DefaultLocation = defaultLocation;
			IncludeFreeLocations = includeFreeLocations;
		}

		#endregion
		
		#region Properties

		public FenteVelLocation DefaultLocation { get; }
		public bool IncludeFreeLocations { get; }
		public IEnumerable<FenteVelLocation> LocationSelectionList { get; }

		#endregion

		#region Object

		public override bool Equals(object obj)
		{
			if(obj is null)
				return false;

			if(ReferenceEquals(this, obj))
				return true;

			// Exact type match, so a derived instance never equals a base instance even with
			// matching values.
			if(obj.GetType() != this.GetType())
				return false;

			return Equals((LocationSelectionParameter) obj);
		}

		public override int GetHashCode()
		{
			return HashCode.Combine(LocationSelectionList, DefaultLocation);
		}

		#endregion
		
		#region IEquatable

		public bool Equals(LocationSelectionParameter other)
		{
			if(other is null)
				return false;

			if(ReferenceEquals(this, other))
				return true;

			// The list is compared with object.Equals, so separately built sequences of the same
			// locations match only if their collection type overrides Equals.
			return Equals(LocationSelectionList, other.LocationSelectionList) 
				&& Equals(DefaultLocation, other.DefaultLocation);
		}

		#endregion
		
		#region Operators

		public static bool operator ==(LocationSelectionParameter left, LocationSelectionParameter right)
		{
			// object.Equals handles null on either side before calling the overridden Equals.
			return Equals(left, right);
		}

		public static bool operator !=(LocationSelectionParameter left, LocationSelectionParameter right)
		{
			return !Equals(left, right);
		}

		#endregion
	}
}
