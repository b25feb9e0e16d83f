/*
 * Turns a planning conflict into a NeighboringEvent of the given neighbor type; a null planning
 * gives an event with no conflict data.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Features.Bookings.NeighboringBookings;
using FenteVel.Mobile.Model;

namespace FenteVel.Mobile.Helpers;

public static class BookingPlanningExtensions
{
	public static NeighboringEvent ToNeighboringEvent(this BookingPlanning bookingPlanning, NeighborType neighborType)
	{
		if (bookingPlanning is null)
		{
			return new NeighboringEvent(neighborType);
		}
		
		// Interventions carry InterventionInConflict and every other unavailability type carries
		// BookingInConflict, both with the same begin and end dates.
		return bookingPlanning.Type != UnavailabilityType.Intervention
			? new NeighboringEvent(neighborType, bookingPlanning.BookingInConflict, bookingPlanning.DateBegin,
				bookingPlanning.DateEnd)
			: new NeighboringEvent(neighborType, bookingPlanning.InterventionInConflict, bookingPlanning.DateBegin,
				bookingPlanning.DateEnd);
	}
}
