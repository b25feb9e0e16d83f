/*
 * Describes one passenger on a booking, with trip type, seat count, status and absence. The
 * passenger is identified by email with a nullable PersonId, and the start and destination
 * location ids are optional integers rather than navigation links.
 */
using System;

namespace FenteVel.Entities
{
    public class PassengerEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public Guid BookingId { get; set; }

        public BookingEntity Booking { get; set; }

        public string Email { get; set; }

        public TripType TripType { get; set; }

        public int NumberPlaces { get; set; }

        public PassengerStatus Status { get; set; }

        public Guid? PersonId { get; set; }

        public PersonEntity Person { get; set; }

        public string CommentSubscriber { get; set; }

        public Guid? AssistantPersonId { get; set; }

        public int? StartLocationId { get; set; }

        public int? DestinationLocationId { get; set; }

        public bool IsAbsent { get; set; }
    }
}
