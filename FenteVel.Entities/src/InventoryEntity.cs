/*
 * Holds one inventory taken for a booking, with optional interior and exterior notes; every
 * inventory requires a booking through BookingId.
 */
using System;

namespace FenteVel.Entities
{
    public class InventoryEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public InventoryType InventoryType { get; set; }

        public decimal? InteriorNote { get; set; }

        public decimal? ExteriorNote { get; set; }

        public Guid BookingId { get; set; }

        public BookingEntity Booking { get; set; }
    }
}
