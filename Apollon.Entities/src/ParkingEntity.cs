/*
 * Location record keyed by its location id, with optional start and last refresh dates and a
 * required state.
 */
namespace Apollon.Entities
{
    using System;

    public class ParkingEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? LastRefreshDate { get; set; }

        public short StateId { get; set; }

        public StateEntity State { get; set; }
    }
}
