using FenteVel.Entities.Extensions;
using TalraLor.Entities;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using NetTopologySuite.Geometries;
using Pantheon.Entities;
using System;
using UnitsNet;
using Wheeler.Entities;

namespace FenteVel.Entities
{
    /// <summary>
    /// Vehicle record; its length properties are converted to the current culture unit system
    /// whenever they are set.
    /// </summary>
    public class VehicleEntity : BaseEntity
    {
        public VehicleEntity()
        {
        }

        public Guid Id { get; set; }

        public bool Active { get; set; }

        public int RegistrationId { get; set; }

        public string RegistrationNumber { get; set; }

        public string DisplayedRegistrationNumber { get; set; }

        public VehicleModelType VehicleType { get; set; }

        public HousingTypeEntityEnum HousingType { get; set; }

        public int? HousingId { get; set; }

        public string HousingNumber { get; set; }

        public string LastDisablingMotive { get; set; }

        public VehicleCarSharingModeEnum VehicleCarSharingMode { get; set; }

        public VehicleBookingModeEnum VehicleBookingMode { get; set; }

        /// <summary>
        /// Start date of a round-trip car sharing activity.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// End date of a round-trip car sharing activity.
        /// </summary>
        public DateTime? EndDate { get; set; }

        public int? MinBatteryLevel { get; set; }

        private UnitsNet.Length? startDistance;

        /// <summary>
        /// Null is stored as it is; any other value goes through the conversion before it is
        /// stored.
        /// </summary>
        [CultureUnitSystemLengthDefault]
        public UnitsNet.Length? StartDistance
        {
            get { return startDistance; }
            set
            {
                startDistance = value == null 
                    ? null 
                    : this.ToCurrentCultureUnitSystem( nameof( StartDistance ), value.Value );
            }
        }

        /// <summary>
        /// Equals StartDistance while the vehicle is in use, going by the remark below.
        /// </summary>
        private UnitsNet.Length? endDistance;

        /// <summary>
        /// End distance registered the last time the user finished using the vehicle. It is equal
        /// to StartDistance when the vehicle is being used.
        /// </summary>
        [CultureUnitSystemLengthDefault]
        public UnitsNet.Length? EndDistance
        {
            get { return endDistance; }
            set
            {
                endDistance = value == null 
                    ? null 
                    : this.ToCurrentCultureUnitSystem( nameof( EndDistance ), value.Value );
            }
        }

        public string FuelCode1 { get; set; }

        public string FuelCode2 { get; set; }

        public string FuelSupplier1 { get; set; }

        public string FuelSupplier2 { get; set; }

        /// <summary>
        /// Renter name of a vehicle rented to an external party.
        /// </summary>
        public string RenterName { get; set; }

        /// <summary>
        /// Renter email of a vehicle rented to an external party.
        /// </summary>
        public string RenterEmail { get; set; }

        /// <summary>
        /// Renter phone number of a vehicle rented to an external party.
        /// </summary>
        public string RenterPhoneNumber { get; set; }

        /// <summary>
        /// Rent of a vehicle rented to an external party.
        /// </summary>
        public decimal? Rent { get; set; }

        /// <summary>
        /// Cleaning monthly price of a vehicle rented to an external party.
        /// </summary>
        public decimal? CleaningMonthlyPrice { get; set; }

        /// <summary>
        /// Call center monthly price of a vehicle rented to an external party.
        /// </summary>
        public decimal? CallCenterMonthlyPrice { get; set; }
        
        /// <summary>
        /// Same conversion-on-set pattern as the other length fields, so stored values always
        /// follow the culture unit system.
        /// </summary>
        private UnitsNet.Length? maxAutonomyDistance;
        /// <summary>
        /// Max autonomy of the vehicle when fully charged (or fueled, in the case
        /// of combustion fuel engines).
        /// </summary>
        [CultureUnitSystemLengthDefault]
        public UnitsNet.Length? MaxAutonomyDistance
        {
            get
            {
                return maxAutonomyDistance;
            }
            set
            {
                maxAutonomyDistance = value == null
                    ? null
                    : this.ToCurrentCultureUnitSystem( nameof( MaxAutonomyDistance ), value.Value );
            }
        }

        /// <summary>
        /// The suggested charging time of the vehicle.
        /// </summary>
        public int? ChargingTime { get; set; }

        public string Description { get; set; }

        public bool IsOutOfFleet { get; set; }

        public DateTime? OutOfFleetDate { get; set; }


        public DateTime? DisableDate { get; set; }

        /// <summary>
        /// Converted on set like StartDistance; null stays null.
        /// </summary>
        private UnitsNet.Length? distance;

        /// <summary>
        /// Gets or sets the distance.
        /// </summary>
        [CultureUnitSystemLengthDefault]
        public UnitsNet.Length? Distance
        {
            get { return distance; }
            set
            {
                distance = value == null
                    ? null
                    : this.ToCurrentCultureUnitSystem( nameof( Distance ), value.Value );
            }
        }

        /// <summary>
        /// Stored as a short, so the range is limited to 16-bit signed values.
        /// </summary>
        public short? BatteryVoltage { get; set; }

        /// <summary>
        /// Get or set the cost center.
        /// </summary>
        public string CostCenter { get; set; }
        
        public bool IsEndBookingButton { get; set; }

        public SolutionType SolutionType { get; set; }

        /// <summary>
        /// True if the immobilizer authorization is enabled.
        /// </summary>
        public bool? ImmobilizerEnable { get; set; }

        /// <summary>
        /// True if the vehicle is in charge.
        /// </summary>
        public bool? IsInCharge { get; set; }

        /// <summary>
        /// Percentage of energy left.
        /// </summary>
        public short? EnergyPercentageLeft { get; set; }

        /// <summary>
        /// The last date the vehicle communicated with the domain.
        /// </summary>
        public DateTime? LastCommunicationDate { get; set; }

        /// <summary>
        /// Attachment center code, derived from the active operational group.
        /// </summary>
        public string AttachmentCenter { get; set; }

        /// <summary>
        /// Additional category of the vehicle. Can be displayed alongside the vehicle's registration number.
        /// </summary>
        public string AdditionalCategory { get; set; }

        public Guid RateCategoryId { get; set; }
    
        public RateCategoryEntity RateCategory { get; set; }

        public Guid ParkingId { get; set; }

        public ParkingEntity Parking { get; set; }


        public Guid? PersonId { get; set; }

        public PersonEntity Person { get; set; }

        public bool IsExternal { get; set; }

        /// <summary>
        /// The vehicle last latitude.
        /// </summary>
        public decimal? Latitude { get; set; }

        /// <summary>
        /// The vehicle last longitude.
        /// </summary>
        public decimal? Longitude { get; set; }

        /// <summary>
        /// The last geolocation UTC date.
        /// </summary>
        public DateTime? LastGeolocationUtcDate { get; set; }

        /// <summary>
        /// The booking code of the booking for whom the position was sent. We do not store the
        /// booking itself because the booking might have been deleted, or lost, between the time
        /// of creation and the time geolocation gets back.
        /// </summary>
        public string GeolocationBookingCode { get; set; }

        /// <summary>
        /// Vehicle extension, is this vehicle a cleaning vehicle or an employees vehicle?
        /// </summary>
        public VehicleExtension? VehicleExtension { get; set; }

        
        /// <summary>
        /// NetTopologySuite point, kept alongside the decimal Latitude and Longitude fields;
        /// nothing here keeps the two in step.
        /// </summary>
        public Point LastGeolocation { get; set; }

        /// <summary>
        /// Order code given to the vehicle by the supplier (firm), generally printed on top of the windshield.
        /// </summary>
        public string OrderCodeEbis { get; set; }


        public string LockerCode { get; set; }

        /// <summary>
        /// Charging capacities stored as shorts; null means unknown.
        /// </summary>
        public short? ACChargingCapacity { get; set; }
        public short? DCChargingCapacity { get; set; }

        public VehicleOutletTypeEnum? VehicleOutletType { get; set; }

        public CarFuelType? FuelType { get; set; }

        /// <summary>
        /// Percentage of distance left before reaching the haul law limit.
        /// </summary>
        public decimal HaulLawDistancePercentage { get; set; }

        /// <summary>
        /// Percentage of time left before reaching the haul law limit.
        /// </summary>
        public decimal HaulLawDatePercentage { get; set; }
        
        /// <summary>
        /// Malfunction indicator lamp for diesel vehicles.
        /// </summary>
        public bool? IsMalfunctionIndicatorLamp { get; set; }

        /// <summary>
        /// Indicates if the vehicle have any wiring errors.
        /// </summary>
        public bool IsWiringError { get; set; }
    }
}
