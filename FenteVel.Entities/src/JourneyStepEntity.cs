using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Journey step
    /// </summary>
    public class JourneyStepEntity : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Booking unique identifier
        /// </summary>
        public Guid BookingId { get; set; }

        /// <summary>
        /// Booking linked to the entity
        /// </summary>
        public BookingEntity Booking { get; set; }

        /// <summary>
        /// Step number
        /// </summary>
        public short Step { get; set; }

        /// <summary>
        /// Parking identifier
        /// </summary>
        public int LocationId { get; set; }

        /// <summary>
        /// Outbound date
        /// </summary>
        public DateTime OutboundDate { get; set; }

        /// <summary>
        /// Return date
        /// </summary>
        public DateTime? ReturnDate { get; set; }

        /// <summary>
        /// Outbound date (universal time)
        /// </summary>
        public DateTime OutboundDateUniversal { get; set; }

        /// <summary>
        /// Return date (universal time)
        /// </summary>
        public DateTime? ReturnDateUniversal { get; set; }

        /// <summary>
        /// Pending outbound date
        /// </summary>
        public DateTime? PendingOutboundDate { get; set; }

        /// <summary>
        /// Pending return date
        /// </summary>
        public DateTime? PendingReturnDate { get; set; }

        /// <summary>
        /// Pending outbound date (universal time)
        /// </summary>
        public DateTime? PendingOutboundDateUniversal { get; set; }

        /// <summary>
        /// Pending return date (universal time)
        /// </summary>
        public DateTime? PendingReturnDateUniversal { get; set; }

        #endregion
    }
}
