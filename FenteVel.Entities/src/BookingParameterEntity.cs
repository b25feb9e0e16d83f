/*
 * Holds booking parameters: planned start and end in local and universal form, an estimated
 * distance, trunk and seat needs, and a destination location id. It links to a subscriber, an
 * optional driver, a parking, a contract, a rate type and an optional rate category. It mirrors
 * several BookingEntity fields, but has no pending or effective times.
 */
namespace FenteVel.Entities
{
    using System;
    using Apollon.Entities;
    using DaldeZo.Library.QuantityUnits;
    using DaldeZo.Library.QuantityUnits.Attributes.Default;
    using UnitsNet;

    public class BookingParameterEntity : BaseEntity
    {
        private Length estimatedDistance;

        public Guid Id { get; set; }

        public DateTime TheoreticalStartDateLocal { get; set; }

        public DateTime TheoreticalStartDateUniversal { get; set; }

        public DateTime TheoreticalEndDateLocal { get; set; }

        public DateTime TheoreticalEndDateUniversal { get; set; }

        [CultureUnitSystemLengthDefaultAttribute]
        public Length EstimatedDistance
        {
            get => this.estimatedDistance;
            // Same conversion as on BookingEntity: the stored length is what
            // ToCurrentCultureUnitSystem returns for this property name.
            set => this.estimatedDistance = this.ToCurrentCultureUnitSystem(nameof(this.EstimatedDistance), value);
        }

        public VehicleTrunkCapacity? VehicleTrunkCapacity { get; set; }

        public byte? VehicleSeats { get; set; }

        /// <summary>
        /// Subscriber is required while DriverId is nullable, so the driver can be absent or can
        /// differ from the subscriber.
        /// </summary>
        public Guid SubscriberId { get; set; }

        public PersonEntity Subscriber { get; set; }

        public Guid? DriverId { get; set; }

        public PersonEntity Driver { get; set; }

        public Guid ParkingId { get; set; }

        public ParkingEntity Parking { get; set; }

        public Guid ContractId { get; set; }

        public ContractEntity Contract { get; set; }

        public Guid RateTypeId { get; set; }

        public RateTypeEntity RateType { get; set; }

        public Guid? RateCategoryId { get; set; }

        public RateCategoryEntity RateCategory { get; set; }

        /// <summary>
        /// An int id with no navigation property, unlike the Guid links above.
        /// </summary>
        public int? DestinationLocationId { get; set; }
    }
}
