/*
 * Numbered step of a booking's journey at one location, with an outbound date and an optional
 * return date.
 */
namespace Apollon.Entities
{
    using System;

    public class JourneyStepDataEntity : BaseEntity
    {
        public int Id { get; set; }

        public Guid BookingId { get; set; }

        public short Step { get; set; }

        public int LormevexLocationId { get; set; }

        public DateTime OutboundDate { get; set; }

        public DateTime? ReturnDate { get; set; }
    }
}
