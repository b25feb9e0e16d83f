/*
 * Ties a typed confirmation to one booking, with an active flag.
 */
using System;

namespace FenteVel.Entities
{
    public class AtypicalConfirmationEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public Guid BookingId { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Nullable, so it has three states: null for no answer, true, or false.
        /// </summary>
        public bool? Accepted { get; set; }
        public AtypicalConfirmationTypeEnum Type { get; set; }

        public BookingEntity Booking { get; set; }
    }
}
