/*
 * Extension helpers that filter and count passengers by trip direction and status, build a
 * passenger's display name, and convert trip types to and from localized resource strings.
 * Round-trip passengers belong to both the outbound and the return filters. The per-place variants
 * repeat a passenger once per reserved place, so the resulting list has one entry per seat.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenteVel.Mobile.Features.Carpooling
{
	public static class PassengersManagementExtensions
	{
		public static IEnumerable<Passenger> GetOutboundPassengers( this IEnumerable<Passenger> allPassengers)
		{
			// Round-trip passengers are included because they also ride the outbound leg. The
			// filter is evaluated lazily.
			return allPassengers.Where( p => p.TripType == TripType.Outbound || p.TripType == TripType.RoundTrip );
		}

		public static IEnumerable<Passenger> GetOutboundPassengersPerPlace( this IEnumerable<Passenger> allPassengers )
		{
			var outboundPassengers = allPassengers.Where( p => p.TripType == TripType.Outbound || p.TripType == TripType.RoundTrip );
			var passengersByPlace = new List<Passenger>();

			foreach ( var passenger in outboundPassengers )
			{
				// A passenger with NumberPlaces 3 is added three times. A value of 0 or a negative
				// value adds nothing.
				for ( var i = 0; i < passenger.NumberPlaces; i++ )
				{
					passengersByPlace.Add( passenger );
				}
			}
			return passengersByPlace;
		}

		public static string GetPassengerName( this Passenger passenger )
		{
			if(passenger == null)
			{
				return null;
			}
			// A passenger linked to a person with a non-empty id is shown by first and last name.
			// Any other passenger is shown by email.
			return passenger.PersonId.HasValue && passenger.PersonId.Value != Guid.Empty ? $"{passenger.FirstName} {passenger.LastName}" : passenger.Email;
		}

		public static ( int Outbound, int Return ) GetPassengersNewRequestCount( this IEnumerable<Passenger> allPassengers )
		{
			var outboundCount = 0;
			var returnCount = 0;
			// Only requests awaiting validation are counted, and round trips fall into neither
			// count. Pending Outbound, Return and RoundTrip requests therefore give (1, 1).
			foreach ( var passenger in allPassengers.Where( passenger => passenger.Status == PassengerStatus.PendingValidation ) )
			{
				switch ( passenger.TripType )
				{
					case TripType.Outbound:
						outboundCount++;
						break;
					case TripType.Return:
						returnCount++;
						break;
					case TripType.RoundTrip:
						break;
				}
			}

			return ( outboundCount, returnCount );
		}

		public static IEnumerable<Passenger> GetReturnPassengers( this IEnumerable<Passenger> allPassengers )
		{
			return allPassengers.Where( p => p.TripType == TripType.Return || p.TripType == TripType.RoundTrip );
		}

		public static IEnumerable<Passenger> GetReturnPassengersPerPlace( this IEnumerable<Passenger> allPassengers )
		{
			// This is the same per-seat expansion as the outbound variant, applied to Return and
			// RoundTrip passengers.
			var returnPassengers = allPassengers.Where( p => p.TripType == TripType.Return || p.TripType == TripType.RoundTrip );
			var passengersByPlace = new List<Passenger>();

			foreach ( var passenger in returnPassengers )
			{
				for ( var i = 0; i < passenger.NumberPlaces; i++ )
				{
					passengersByPlace.Add( passenger );
				}
			}
			return passengersByPlace;
		}

		public static string GetTripTypeDescription( this TripType tripType )
		{
			switch ( tripType )
			{
				case TripType.RoundTrip:
					return Resources.CarpoolResources.RoundTripType;
				case TripType.Outbound:
					return Resources.CarpoolResources.OutboundTripType;
				case TripType.Return:
					return Resources.CarpoolResources.ReturnTripType;
				default:
					// Any value other than the three known trip types throws.
					throw new ArgumentOutOfRangeException( nameof( tripType ), tripType, null );
			}
		}

		public static TripType GetTripTypeEnum( this string tripTypeDescription )
		{
			// Compares exactly against the same resource strings that GetTripTypeDescription
			// returns, so the two methods invert each other for the three known types. Any other
			// text throws an ArgumentException.
			if ( tripTypeDescription == Resources.CarpoolResources.OutboundTripType )
			{
				return TripType.Outbound;
			}

			if ( tripTypeDescription == Resources.CarpoolResources.ReturnTripType  )
			{
				return TripType.Return;
			}

			if ( tripTypeDescription == Resources.CarpoolResources.RoundTripType)
			{
				return TripType.RoundTrip;
			}

			throw new ArgumentException(nameof(tripTypeDescription));
		}
	}
}
