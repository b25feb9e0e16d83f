/*
 * Wraps a booking estimate as a business object that maps to and from its stored entity. Entity
 * constructors copy the scalar ids, dates, distance and vehicle limits, and the wider constructor
 * then attaches the related people, parking, contract and rate objects. The distance is held as a
 * unit-aware length converted to the current culture's unit system, with an integer-kilometre view
 * kept alongside it. CreateEntity turns the object back into an entity, taking the driver id from
 * an attached driver when there is one.
 */
using FenteVel.BusinessObject.Validation.Booking;
using FenteVel.Entities;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using System;
using UnitsNet;
using UnitsNet.Units;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Correponds to a booking estimation
    /// </summary>    
    public class BookingParameter : BaseBusinessObject<BookingParameterEntity>
    {
        public BookingParameter() : base()
        {
            // This constructor does not chain to the entity constructor, so it must create its own
            // validator.
            ValidationService = new BookingParameterValidation();
        }

        /// <summary>
        /// Maps only scalar ids; the related objects stay null unless the wider constructor below
        /// is used.
        /// </summary>
        public BookingParameter(BookingParameterEntity entity) : base(entity)
        {
            // The wider constructor chains here, so it gets its validator from this line and needs
            // no second one.
            ValidationService = new BookingParameterValidation();

            Id = entity.Id;
            TheoreticalStartDateLocal = entity.TheoreticalStartDateLocal;
            TheoreticalStartDateUniversal = entity.TheoreticalStartDateUniversal;
            TheoreticalEndDateLocal = entity.TheoreticalEndDateLocal;
            TheoreticalEndDateUniversal = entity.TheoreticalEndDateUniversal;
            EstimatedDistance = entity.EstimatedDistance;
            VehicleTrunkCapacity = entity.VehicleTrunkCapacity;
            VehicleSeats = entity.VehicleSeats;
            SubscriberId = entity.SubscriberId;
            ContractId = entity.ContractId;
            ParkingId = entity.ParkingId;
            RateTypeId = entity.RateTypeId;
            RateCategoryId = entity.RateCategoryId;
            DriverId = entity.DriverId;
            DestinationLocationId = entity.DestinationLocationId;
        }

        /// <summary>
        /// Chains to the entity constructor first, so ids are filled before the related objects are
        /// attached.
        /// </summary>
        public BookingParameter(BookingParameterEntity entity, Person subscriber, Person driver, Parking parking, Contract contract, RateType rateType, RateCategory rateCategory) :this(entity)
        {
            Subscriber = subscriber;
            Driver = driver;
            Parking = parking;
            Contract = contract;
            RateType = rateType;
            RateCategory = rateCategory;
           
        }

        public Guid Id { get; set; }
        public DateTime TheoreticalStartDateLocal { get; set; }
        public DateTime TheoreticalStartDateUniversal { get; set; }
        public DateTime TheoreticalEndDateLocal { get; set; }
        public DateTime TheoreticalEndDateUniversal { get; set; }

        [Obsolete("Use EstimatedDistance instead in order to support other measurment systems")]
        public int EstimatedKilometers { get {
                // This reads through the stored length, so a value held in miles still comes back
                // as whole kilometres.
                return EstimatedDistance.ToIntKilometers();
            } set {
                // Assigning goes through the EstimatedDistance setter, so the kilometres are
                // re-expressed in the culture unit system. Reading it back converts again to
                // kilometres.
                EstimatedDistance = new Length(value, LengthUnit.Kilometer);
            }
        }

        [CultureUnitSystemLengthDefault]
        public Length EstimatedDistance {
            get
            {
                return estimatedDistance;
            }
            set
            {
                // Stored in the current culture unit system; for example, 10 km assigned under an
                // imperial culture is held in that system's length unit, not kilometres.
                estimatedDistance = CultureUnitSystemExtensions.ToCurrentCultureUnitSystem(this, nameof(EstimatedDistance), value);
            }
        }
        /// <summary>
        /// A backing field is required because the setter converts the value before storing it,
        /// which an auto-property cannot do.
        /// </summary>
        private Length estimatedDistance;

        public VehicleTrunkCapacity? VehicleTrunkCapacity { get; set; }
        public Byte? VehicleSeats { get; set; }
        public Guid SubscriberId { get; set; }
        public Person Subscriber { get; set; }
        public Guid? DriverId { get; set; }
        public Person Driver { get; set; }
        public Guid ParkingId { get; set; }
        public Guid ContractId { get; set; }
        public Guid RateTypeId { get; set; }
        public Guid? RateCategoryId { get; set; }

        public Contract Contract { get; set; }
        public RateType RateType { get; set; }
        public Parking Parking { get; set; }
        public RateCategory RateCategory { get; set; }
        public int? DestinationLocationId { get; set; }

        /// <summary>
        /// Universal dates and DestinationLocationId-independent objects are not
        /// written back; only the local start and end dates are mapped.
        /// </summary>
        public override BookingParameterEntity CreateEntity()
        {
            // Only ids are written for parking, contract and rate type, so an attached related
            // object with a different Id is ignored. Driver is the one exception handled below.
            return new BookingParameterEntity()
            {
                Id = Id,
                TheoreticalStartDateLocal = TheoreticalStartDateLocal,
                TheoreticalEndDateLocal = TheoreticalEndDateLocal,
                SubscriberId = SubscriberId,
                ContractId = ContractId,
                ParkingId = ParkingId,
                RateTypeId = RateTypeId,
                RateCategoryId = RateCategoryId,
                VehicleTrunkCapacity = VehicleTrunkCapacity,
                VehicleSeats = VehicleSeats,
                EstimatedDistance = EstimatedDistance,
                DriverId = Driver != null ? Driver.Id : DriverId,
                DestinationLocationId = DestinationLocationId
            };
        }
    }
}
