/*
 * Holds eco-driving results: decimal scores and short penalty values per behavior, plus a
 * distance, all nullable. Each result links optionally to a booking, a person and a vehicle.
 */
using System;

namespace FenteVel.Entities
{
    public class EcoDrivingScoreEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public decimal? EcoDrivingAcceleration { get; set; }
        public decimal? EcoDrivingBrake { get; set; }
        public decimal? EcoDrivingTurningRadius { get; set; }
        public decimal? EcoDrivingStop { get; set; }
        public decimal? EcoDrivingMove { get; set; }
        public short? EcoPenaltyAcceleration { get; set; }
        public short? EcoPenaltyBrake { get; set; }
        public short? EcoPenaltyTurningRadius { get; set; }
        public short? EcoPenaltyStop { get; set; }
        /// <summary>
        /// A plain nullable int, not a converted Length as on BookingEntity.
        /// </summary>
        public int? Distance { get; set; }

        /// <summary>
        /// All three keys are nullable, so a score can exist with no booking, person or vehicle.
        /// </summary>
        public Guid? BookingId { get; set; }
        public Guid? PersonId { get; set; }
        public Guid? VehicleId { get; set; }

        public BookingEntity Booking { get; set; }
        public PersonEntity Person { get; set; }
        public VehicleEntity Vehicle { get; set; }
    }
}
