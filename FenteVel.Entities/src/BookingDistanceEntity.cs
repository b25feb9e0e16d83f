/*
 * Logs a distance reading for a booking at a given date, along with the engine state.
 */
namespace FenteVel.Entities
{
    using System;
    using DaldeZo.Library.QuantityUnits;
    using DaldeZo.Library.QuantityUnits.Attributes.Default;
    using UnitsNet;

    public class BookingDistanceEntity : BaseEntity
    {
        private Length distance;

        public Guid Id { get; set; }

        public DateTime Date { get; set; }

        public bool EngineState { get; set; }

        [CultureUnitSystemLengthDefaultAttribute]
        public Length Distance
        {
            get => this.distance;
            // Passes the property name and value to ToCurrentCultureUnitSystem and stores its
            // result, so a read returns that result rather than the value written.
            set => this.distance = this.ToCurrentCultureUnitSystem(nameof(this.Distance), value);
        }

        public Guid BookingId { get; set; }

        public BookingEntity Booking { get; set; }
    }
}
