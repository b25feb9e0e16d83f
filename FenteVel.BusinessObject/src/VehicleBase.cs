/*
 * Wraps a stored vehicle record as an editable business object with validation, linked records and
 * derived values. The entity constructor copies each persisted column into a property, and the
 * richer constructor chains to it and then attaches the related registration, parking, rate
 * category and person. Most properties keep their value in a private field and write it through
 * Set. The four distance properties instead pass each value through ToCurrentCultureUnitSystem,
 * and the obsolete integer properties read and write those distances in kilometers. Derived
 * read-only properties such as CritAir, IsElectric and EnergyAutonomyLeft are computed on every
 * read from the stored values and linked objects.
 */
using System;
using FenteVel.BusinessObject.Link;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.Entities;
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Sort;
using DaldeZo.Library.Validation;
using Pantheon.BusinessObject.Resources;
using Pantheon.Entities;
using System.ComponentModel.DataAnnotations;
using Wheeler.BusinessObject;
using Wheeler.BusinessObject.Resources;
using VehicleResource = FenteVel.BusinessObject.Resources.Vehicles.VehicleResource;
using Wheeler.Entities;
using VehicleEntity = FenteVel.Entities.VehicleEntity;
using FenteVel.BusinessObject.Validation;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using DaldeZo.Library.QuantityUnits;
using UnitsNet;
using UnitsNet.Units;
using FenteVel.BusinessObject.Extensions;

namespace FenteVel.BusinessObject
{
    public class VehicleBase : BaseBusinessObject<VehicleEntity>
    {
        #region Constructors

        /// <summary>
        /// Sets only the validation service, so every property keeps its type default and
        /// DisplayedRegistrationNumber reads as an empty string until a number or a Registration is
        /// assigned.
        /// </summary>
        public VehicleBase()
        {
            ValidationService = new VehicleValidation();
        }

        /// <summary>
        /// Copies the persisted columns one by one through the public setters. Related objects such
        /// as Registration, Parking, RateCategory and Person are not loaded here and stay null
        /// unless the six-argument constructor or a caller sets them. HasContract also keeps its
        /// default of null.
        /// </summary>
        public VehicleBase(VehicleEntity entity) : base(entity)
        {
            // Each constructor assigns its own validation service. The six-argument one gets it by
            // chaining to this constructor.
            ValidationService = new VehicleValidation();

            Id = entity.Id;

            Active = entity.Active;
            VehicleCarSharingMode = entity.VehicleCarSharingMode;

            RegistrationNumber = entity.RegistrationNumber;
            // A null value from the entity stays null in the field, so the getter later falls back
            // to the linked registration's number.
            DisplayedRegistrationNumber = entity.DisplayedRegistrationNumber;
            FuelType = entity.FuelType;

            RegistrationId = entity.RegistrationId;

            VehicleType = entity.VehicleType;

            HousingType = entity.HousingType;
            HousingNumber = entity.HousingNumber;
            HousingId = entity.HousingId;

            Description = entity.Description;
            VehicleBookingMode = entity.VehicleBookingMode;

            IsDeleted = entity.IsDeleted;

            BatteryVoltage = entity.BatteryVoltage;
            ImmobilizerEnable = entity.ImmobilizerEnable;
            IsInCharge = entity.IsInCharge;
            EnergyPercentageLeft = entity.EnergyPercentageLeft;

            MinBatteryLevel = entity.MinBatteryLevel;

            IsOutOfFleet = entity.IsOutOfFleet;
            OutOfFleetDate = entity.OutOfFleetDate;

            DisableDate = entity.DisableDate;

            SolutionType = entity.SolutionType;

            PersonId = entity.PersonId;

            // Start and end dates go straight into their fields rather than through the StartDate
            // and EndDate setters used elsewhere.
            startDate = entity.StartDate;
            endDate = entity.EndDate;

            // The distance setters run ToCurrentCultureUnitSystem on each non-null value, so the
            // stored Length may not have the entity's original unit.
            EndDistance = entity.EndDistance;
            StartDistance = entity.StartDistance;
            Distance = entity.Distance;

            LastCommunicationDate = entity.LastCommunicationDate;

            // Goes through the same setter as the other distances, so EnergyAutonomyLeft and the
            // obsolete MaxDistance read the value as it comes back from that step.
            MaxAutonomyDistance = entity.MaxAutonomyDistance;

            ChargingTime = entity.ChargingTime;

            AttachmentCenter = entity.AttachmentCenter;

            IsExternal = entity.IsExternal;
            Latitude = entity.Latitude;
            Longitude = entity.Longitude;
            LastGeolocationUtcDate = entity.LastGeolocationUtcDate;
            GeolocationBookingCode = entity.GeolocationBookingCode;

            VehicleExtension = entity.VehicleExtension;

            CreatedDate = entity.CreatedDate;

            // These three are plain auto-properties, so their assignments do not go through Set.
            ACChargingCapacity = entity.ACChargingCapacity;
            DCChargingCapacity = entity.DCChargingCapacity;
            VehicleOutletType = entity.VehicleOutletType;

            HaulLawDatePercentage = entity.HaulLawDatePercentage;
            HaulLawDistancePercentage = entity.HaulLawDistancePercentage;
        }

        /// <summary>
        /// Chains to the entity constructor first, so every column is already copied before the
        /// linked objects are attached. The has-contract flag exists only here, defaults to null
        /// and is never read from the entity.
        /// </summary>
        public VehicleBase(VehicleEntity entity, Registration registration, Parking parking, RateCategory rateCategory, Person person, bool? hasContract = null) : this(entity)
        {
            // Assigned after the chained constructor, so a displayed number read during that
            // constructor could not fall back to this registration's number.
            Registration = registration;
            RateCategory = rateCategory;
            Parking      = parking;
            Person       = person;
            HasContract  = hasContract;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// A plain auto-property, unlike most of the others, which write through Set.
        /// </summary>
        public Guid Id { get; set; }

        [Display(Name = nameof(VehicleResource.Active_Display), ResourceType = typeof(VehicleResource))]
        public bool Active
        {
            get => active;
            set => this.Set(ref active, value);
        }

        [Display(Name = nameof(VehicleResource.VehicleCarSharingMode_Display), ResourceType = typeof(VehicleResource))]
        public VehicleCarSharingModeEnum VehicleCarSharingMode
        {
            get => vehicleCarSharingMode;
            set => this.Set(ref vehicleCarSharingMode, value);
        }

        [Link]
        [Display(Name = nameof(VehicleResource.Registration_Display), ResourceType = typeof(VehicleResource))]
        public Registration Registration
        {
            get => registration;
            set => this.Set(ref registration, value);
        }

        /// <summary>
        /// Required and capped at 20 characters, while the displayed number below allows up to 25.
        /// </summary>
        [Display(Name = nameof(RegistrationResource.Number_Display), ResourceType = typeof(RegistrationResource))]
        [Required(ErrorMessageResourceName = nameof(RegistrationResource.Number_Required), ErrorMessageResourceType = typeof(RegistrationResource))]
        [StringLength(20, ErrorMessageResourceName = nameof(RegistrationResource.Number_Length), ErrorMessageResourceType = typeof(RegistrationResource))]
        public string RegistrationNumber
        {
            get => registrationNumber;
            set => this.Set(ref registrationNumber, value);
        }

        public int RegistrationId
        {
            get => registrationId;
            set => this.Set(ref registrationId, value);
        }

        [Display(Name = nameof(VehicleResource.DisplayedRegistrationNumber_Display), ResourceType = typeof(VehicleResource))]
        [StringLength(25, ErrorMessageResourceName = nameof(VehicleResource.DisplayedRegistrationNumber_Length), ErrorMessageResourceType = typeof(VehicleResource))]
        public string DisplayedRegistrationNumber
        {
            // Returns the explicitly set value when there is one. Otherwise it returns the linked
            // registration's number, or an empty string when no registration is linked. An empty
            // string stored in the field is returned as is, and the fallback does not apply.
            get => displayedRegistrationNumber ?? (registration == null ? string.Empty : registration.Number);
            set => this.Set(ref displayedRegistrationNumber, value);
        }

        [Display(Name = nameof(VehicleResource.FuelType_Display), ResourceType = typeof(VehicleResource))]
        public CarFuelType? FuelType
        {
            get => fuelType;
            set => this.Set(ref fuelType, value);
        }

        [Display(Name = nameof(VehicleResource.VehicleType_Display), ResourceType = typeof(VehicleResource))]
        public VehicleModelType VehicleType
        {
            get => vehicleType;
            set => this.Set(ref vehicleType, value);
        }

        [Display(Name = nameof(HousingTypeResource.HousingType_Display), ResourceType = typeof(HousingTypeResource))]
        public HousingTypeEntityEnum HousingType
        {
            get => housingType;
            set => this.Set(ref housingType, value);
        }

        [Display(Name = nameof(HousingResource.Number_Display), ResourceType = typeof(HousingResource))]
        [StringLength(100, ErrorMessageResourceName = nameof(HousingResource.Number_Length), ErrorMessageResourceType = typeof(HousingResource))]
        public string HousingNumber
        {
            get => housingNumber;
            set => this.Set(ref housingNumber, value);
        }

        public int? HousingId
        {
            get => housingId;
            set => this.Set(ref housingId, value);
        }

        [Display(Name = nameof(VehicleResource.Description_Display), ResourceType = typeof(VehicleResource))]
        public string Description
        {
            get => description;
            set => this.Set(ref description, value);
        }

        [Display(Name = nameof(VehicleResource.VehicleBookingMode_Display), ResourceType = typeof(VehicleResource))]
        public VehicleBookingModeEnum VehicleBookingMode
        {
            get => vehicleBookingMode;
            set => this.Set(ref vehicleBookingMode, value);
        }

        /// <summary>
        /// True only for the OnDemand booking mode. Every other mode reads false.
        /// </summary>
        public bool IsOnDemand => VehicleBookingMode == VehicleBookingModeEnum.OnDemand;

        public bool IsOneWay => VehicleCarSharingMode == VehicleCarSharingModeEnum.OneWay;

        /// <summary>
        /// Null-propagates through Registration and its Vehicle, so a vehicle with no registration,
        /// or a registration with no vehicle, counts as not electric and not as an error.
        /// </summary>
        public bool IsElectric => Registration?.Vehicle?.IsElectric() ?? false;

        /// <summary>
        /// Every housing type except Unconnected counts as connected, including any value added to
        /// the enum later.
        /// </summary>
        public bool IsConnected => HousingType != HousingTypeEntityEnum.Unconnected;

        /// <summary>
        /// Get if the vehicle is <see cref="VehicleExtension.Nacelle"/>
        /// </summary>
        public bool IsNacelle
        {
            get
            {
                // A null extension means no flags are set, so the vehicle is not a Nacelle.
                if (VehicleExtension == null) return false;

                // HasFlag tests a single bit, so a value that combines Nacelle with other
                // extension flags still returns true.
                return VehicleExtension.Value.HasFlag(FenteVel.Entities.VehicleExtension.Nacelle);
            }
        }

        /// <summary>
        /// Returns the enum member's name, or the number as text for an undefined value, and not a
        /// localized label.
        /// </summary>
        public string HousingTypeName => HousingType.ToString();

        [Display(Name = nameof(VehicleResource.HaulLawDistancePercentage_Display), ResourceType = typeof(VehicleResource))]
        public decimal HaulLawDistancePercentage
        {
            get => haulLawDistancePercentage;
            set => this.Set(ref haulLawDistancePercentage, value);
        }

        [Display(Name = nameof(VehicleResource.HaulLawDatePercentage_Display), ResourceType = typeof(VehicleResource))]
        public decimal HaulLawDatePercentage
        {
            get => haulLawDatePercentageCapped;
            set => this.Set(ref this.haulLawDatePercentageCapped, value);
        }

        [Display(Name = nameof(VehicleResource.HaulLawDatePercentage_Display), ResourceType = typeof(VehicleResource))]
        public decimal HaulLawDatePercentageCapped
        {
            get => haulLawDatePercentageCapped;
            set => this.Set(ref haulLawDatePercentageCapped, value);
        }

        [Link]
        [Display(Name = nameof(VehicleResource.Category_Display), ResourceType = typeof(VehicleResource))]
        public RateCategory RateCategory
        {
            get => rateCategory;
            set => this.Set(ref rateCategory, value);
        }

        [Link]
        [Display(Name = nameof(VehicleResource.Parking_Display), ResourceType = typeof(VehicleResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleResource.Parking_Required), ErrorMessageResourceType = typeof(VehicleResource))]
        public Parking Parking
        {
            get => parking;
            set => this.Set(ref parking, value);
        }

        /// <summary>
        /// Defines the ownner of the <see cref="Vehicle"/>.
        /// </summary>
        [Link]
        [Display(Name = nameof(VehicleResource.Person_Display), ResourceType = typeof(VehicleResource))]
        public Person Person
        {
            get => person;
            set => this.Set(ref person, value);
        }

        [Display(Name = nameof(VehicleResource.BatteryVoltage_Display), ResourceType = typeof(VehicleResource))]
        public short? BatteryVoltage
        {
            get => batteryVoltage;
            set => this.Set(ref batteryVoltage, value);
        }

        public bool? ImmobilizerEnable
        {
            get => immobilizerEnable;
            set => this.Set(ref immobilizerEnable, value);
        }

        public bool? IsInCharge
        {
            get => isInCharge;
            set => this.Set(ref isInCharge, value);
        }

        public short? EnergyPercentageLeft
        {
            get => energyPercentageLeft;
            set => this.Set(ref energyPercentageLeft, value);
        }

        /// <summary>
        /// Multiplies the remaining percentage by the maximum autonomy converted to kilometers and
        /// then divides by 100. For example, 40 percent of 250 km gives 100. The result is null
        /// when either value is null, and the cast to short truncates any fraction, so 33 percent
        /// of 100 km gives 33. The result is always in kilometers, whatever unit
        /// MaxAutonomyDistance is stored in.
        /// </summary>
        public short? EnergyAutonomyLeft => (short?)((EnergyPercentageLeft * MaxAutonomyDistance?.Kilometers) / 100);

        [Display(Name = nameof(VehicleResource.MinBatteryLevel_Display), ResourceType = typeof(VehicleResource))]
        [Range(0, 24000, ErrorMessageResourceName = nameof(VehicleResource.MinBatteryLevel_Range), ErrorMessageResourceType = typeof(VehicleResource))]
        public int? MinBatteryLevel
        {
            get => minBatteryLevel;
            set => this.Set(ref minBatteryLevel, value);
        }

        [Display(Name = nameof(VehicleResource.IsOutOfFleet_Display), ResourceType = typeof(VehicleResource))]
        public bool IsOutOfFleet
        {
            get => isOutOfFleet;
            set => this.Set(ref isOutOfFleet, value);
        }

        [Display(Name = nameof(VehicleResource.OutOfFleetDate_Display), ResourceType = typeof(VehicleResource))]
        public DateTime? OutOfFleetDate
        {
            get => outOfFleetDate;
            set => this.Set(ref outOfFleetDate, value);
        }

        public DateTime? DisableDate
        {
            get => disableDate;
            set => this.Set(ref disableDate, value);
        }

        [Display(Name = nameof(VehicleResource.HasContract_Display), ResourceType = typeof(VehicleResource))]
        public bool? HasContract
        {
            get => hasContract;
            set => this.Set(ref hasContract, value);
        }

        [Display(Name = nameof(VehicleResource.StartDate_Display), ResourceType = typeof(VehicleResource))]
        public DateTime? StartDate
        {
            get => startDate;
            set => this.Set(ref startDate, value);
        }

        [Display(Name = nameof(VehicleResource.EndDate_Display), ResourceType = typeof(VehicleResource))]
        public DateTime? EndDate
        {
            get => endDate;
            set => this.Set(ref endDate, value);
        }

        [Display(Name = nameof(VehicleResource.Kilometers_Display), ResourceType = typeof(VehicleResource))]
        [Obsolete("Use MaxAutonomyDistance instead in order to support other measurment systems")]
        public int? Kilometers
        {
            // Reads the current Distance through ToIntKilometers, so it reflects whatever unit
            // that Length holds.
            get => Distance.ToIntKilometers();
            // Wraps the integer as kilometers and routes it through the Distance setter, so 120
            // becomes a 120 km Length before that setter's unit step runs. Null clears the
            // distance.
            set => Distance = value.HasValue ? new Length((double)value, LengthUnit.Kilometer) : (Length?)null;
        }

        [Display(Name = nameof(VehicleResource.Distance_Display), ResourceType = typeof(VehicleResource))]
        [CultureUnitSystemLengthDefault]
        public Length? Distance
        {
            get => distance;
            // Stores null as is. A non-null value is passed with this property's name to
            // ToCurrentCultureUnitSystem, and the result is written to the field directly, without
            // Set.
            set => distance = value == null ? null : (Length?)this.ToCurrentCultureUnitSystem(nameof(Distance), value.Value);
        }

        [Display(Name = nameof(VehicleResource.StartMileage_Display), ResourceType = typeof(VehicleResource))]
        [Range(0, int.MaxValue, ErrorMessageResourceName = nameof(VehicleResource.StartMileage_Positive), ErrorMessageResourceType = typeof(VehicleResource))]
        [Obsolete("Use StartDistance instead in order to support other measurment systems")]
        public int? StartMileage
        {
            get => StartDistance.ToIntKilometers();
            // Same conversion as Kilometers, but it targets StartDistance.
            set => StartDistance = value.HasValue ? new Length((double)value, LengthUnit.Kilometer) : (Length?)null;
        }

        [Display(Name = nameof(VehicleResource.StartDistance_Display), ResourceType = typeof(VehicleResource))]
        [CultureUnitSystemLengthDefault]
        public Length? StartDistance
        {
            get => startDistance;
            // Uses the same null check and unit step as Distance, keyed by its own property name.
            set => startDistance = value == null ? null : (Length?)this.ToCurrentCultureUnitSystem(nameof(StartDistance), value.Value);
        }

        [Display(Name = nameof(VehicleResource.EndMileage_Display), ResourceType = typeof(VehicleResource))]
        [Range(0, int.MaxValue, ErrorMessageResourceName = nameof(VehicleResource.EndMileage_Positive), ErrorMessageResourceType = typeof(VehicleResource))]
        [Obsolete("Use EndDistance instead in order to support other measurment systems")]
        public int? EndMileage
        {
            get => EndDistance.ToIntKilometers();
            // Same conversion as Kilometers, but it targets EndDistance.
            set => EndDistance = value.HasValue ? new Length((double)value, LengthUnit.Kilometer) : (Length?)null;
        }

        [Display(Name = nameof(VehicleResource.EndDistance_Display), ResourceType = typeof(VehicleResource))]
        [CultureUnitSystemLengthDefault]
        public Length? EndDistance
        {
            get => endDistance;
            // Uses the same null check and unit step as Distance, keyed by its own property name.
            set => endDistance = value == null ? null : (Length?)this.ToCurrentCultureUnitSystem(nameof(EndDistance), value.Value);
        }

        [Display(Name = nameof(VehicleResource.IsEFleet_Display), ResourceType = typeof(VehicleResource))]
        public bool IsEFleet
        {
            // Tests only the EFleet bit, so a value combining EFleet with other flags still reads
            // true.
            get => (SolutionType & SolutionType.EFleet) != 0;
            // Replaces the whole value with exactly EFleet or exactly TalraLor, so true gives
            // EFleet alone and false gives TalraLor alone.
            set => SolutionType = value ? SolutionType.EFleet : SolutionType.TalraLor;
        }

        [Display(Name = nameof(CustomerResource.SolutionType_Display), ResourceType = typeof(CustomerResource))]
        public SolutionType SolutionType
        {
            get => solutionType;
            set => this.Set(ref solutionType, value);
        }
        public Guid? PersonId
        {
            get => personId;
            set => this.Set(ref personId, value);
        }

        [Display(Name = nameof(VehicleResource.LastCommunicationDate_Display), ResourceType = typeof(VehicleResource))]
        public DateTime? LastCommunicationDate
        {
            get => lastCommunicationDate;
            set => this.Set(ref lastCommunicationDate, value);
        }

        [Display(Name = nameof(VehicleResource.MaxDistance_Display), ResourceType = typeof(VehicleResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleResource.MaxDistance_Required), ErrorMessageResourceType = typeof(VehicleResource))]
        [Obsolete("Use MaxAutonomyDistance instead in order to support other measurment systems")]
        public int? MaxDistance
        {
            // The required integer view of MaxAutonomyDistance, read through ToIntKilometers.
            get => MaxAutonomyDistance.ToIntKilometers();
            // A value of 300 becomes 300 km and then goes through the MaxAutonomyDistance setter.
            // Null clears it.
            set => MaxAutonomyDistance = value.HasValue ? new Length((double)value, LengthUnit.Kilometer) : (Length?)null;
        }
        [Display(Name = nameof(VehicleResource.MaxAutonomyDistance_Display), ResourceType = typeof(VehicleResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleResource.MaxAutonomyDistance_Required), ErrorMessageResourceType = typeof(VehicleResource))]
        [CultureUnitSystemLengthDefault]
        public Length? MaxAutonomyDistance
        {
            get => maxAutonomyDistance;
            // Stored the same way as the other distances, and it is also the source of
            // EnergyAutonomyLeft.
            set => maxAutonomyDistance = value == null ? null : (Length?)this.ToCurrentCultureUnitSystem(nameof(MaxAutonomyDistance), value.Value);
        }

        [Display(Name = nameof(VehicleResource.ChargingTime_Display), ResourceType = typeof(VehicleResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleResource.ChargingTime_Required), ErrorMessageResourceType = typeof(VehicleResource))]
        public int? ChargingTime
        {
            get => chargingTime;
            set => this.Set(ref chargingTime, value);
        }

        [Display(Name = nameof(VehicleResource.AttachmentCenter_Display), ResourceType = typeof(VehicleResource))]
        [StringLength(100, ErrorMessageResourceName = nameof(VehicleResource.AttachmentCenter_Length), ErrorMessageResourceType = typeof(VehicleResource))]
        public string AttachmentCenter
        {
            get => attachmentCenter;
            set => this.Set(ref attachmentCenter, value);
        }

        public bool IsExternal
        {
            get => isExternal;
            set => this.Set(ref isExternal, value);
        }

        public decimal? Latitude
        {
            get => latitude;
            set => this.Set(ref latitude, value);
        }

        public decimal? Longitude
        {
            get => longitude;
            set => this.Set(ref longitude, value);
        }

        [Display(Name = nameof(VehicleResource.LastGeolocationDate_Display), ResourceType = typeof(VehicleResource))]
        public DateTime? LastGeolocationUtcDate
        {
            get => lastGeolocationUtcDate;
            set => this.Set(ref lastGeolocationUtcDate, value);
        }

        public string GeolocationBookingCode
        {
            get => geolocationBookingCode;
            set => this.Set(ref geolocationBookingCode, value);
        }

        /// <summary>
        /// A plain auto-property that the entity constructor never sets, so it starts as null.
        /// </summary>
        public VehicleSortingParameter SortingParameters { get; set; }

        [Display(Name = nameof(VehicleResource.VehicleExtension_Display), ResourceType = typeof(VehicleResource))]
        public VehicleExtension? VehicleExtension
        {
            get => vehicleExtension;
            set => this.Set(ref vehicleExtension, value);
        }

        public DateTime CreatedDate
        {
            get => createdDate;
            set => this.Set(ref createdDate, value);
        }

        [Display(Name = nameof(VehicleResource.ACChargingCapacity_Display), ResourceType = typeof(VehicleResource))]
        [Range(0, 1000, ErrorMessageResourceName = nameof(VehicleResource.ACChargingCapacity_Range), ErrorMessageResourceType = typeof(VehicleResource))]
        public short? ACChargingCapacity { get; set; }

        [Display(Name = nameof(VehicleResource.DCChargingCapacity_Display), ResourceType = typeof(VehicleResource))]
        [Range(0, 1000, ErrorMessageResourceName = nameof(VehicleResource.DCChargingCapacity_Range), ErrorMessageResourceType = typeof(VehicleResource))]
        public short? DCChargingCapacity { get; set; }

        [Display(Name = nameof(VehicleResource.VehicleOutletType_Display), ResourceType = typeof(VehicleResource))]
        public VehicleOutletTypeEnum? VehicleOutletType { get; set; }

        [Display(Name = nameof(VehicleResource.CritAir_Display), ResourceType = typeof(VehicleResource))]
        public int? CritAir
        {
            get
            {
                // Only cars with a linked registration get a class. Any other vehicle type, or a
                // car with no registration, gives null.
                if (VehicleType != VehicleModelType.Car || Registration == null)
                    return null;

                // The electric check comes before any fuel check, so an electric car gets 0
                // whatever its fuel type or registration date.
                if (IsElectric)
                    return 0;

                // These three fuels always give 1, whatever the first registration date.
                if (FuelType == CarFuelType.Petrol85E || FuelType ==  CarFuelType.LiquefiedPetroleumGas ||  FuelType == CarFuelType.Biofuel)
                    return 1;

                // Covers every known fuel other than the three above, diesel and dual fuel. With a
                // first registration date of 1 March 2008, the 2011 test fails and the 2006 test
                // passes, so it returns 2. Dates before 1997 fall through both date blocks and end
                // at null.
                if (FuelType != null && !(FuelType == CarFuelType.Diesel || FuelType == CarFuelType.DualFuel))
                {
                    if (Registration.FirstRegistrationDate >= new DateTime(2011, 1, 1))
                        return 1;

                    if (Registration.FirstRegistrationDate >= new DateTime(2006, 1, 1))
                        return 2;

                    if (Registration.FirstRegistrationDate >= new DateTime(1997, 1, 1))
                        return 3;
                }

                // Uses four date thresholds instead of three. For example, a diesel first
                // registered on 15 June 2003 fails the 2011 and 2006 tests and passes the 2001
                // test, so it returns 4.
                if (FuelType != null && FuelType == CarFuelType.Diesel)
                {
                    if (Registration.FirstRegistrationDate >= new DateTime(2011, 1, 1))
                        return 2;

                    if (Registration.FirstRegistrationDate >= new DateTime(2006, 1, 1))
                        return 3;

                    if (Registration.FirstRegistrationDate >= new DateTime(2001, 1, 1))
                        return 4;

                    if (Registration.FirstRegistrationDate >= new DateTime(1997, 1, 1))
                        return 5;
                }

                // Reached for dual fuel, for an unset fuel type, and for dates older than the last
                // threshold of each branch.
                return null;
            }
        }


        #endregion Properties

        #region Variables

        /// <summary>
        /// These four distance fields are written only through their property setters or the
        /// obsolete integer views, never through Set.
        /// </summary>
        private Length? distance;
        private Length? maxAutonomyDistance;
        private Length? startDistance;
        private Length? endDistance;
        private bool active;
        private VehicleCarSharingModeEnum vehicleCarSharingMode;
        private Registration registration;
        private string registrationNumber;
        private int registrationId;
        private string displayedRegistrationNumber;
        private VehicleModelType vehicleType;
        private HousingTypeEntityEnum housingType;
        private string housingNumber;
        private int? housingId;
        private string description;
        private short? batteryVoltage;
        private bool? immobilizerEnable;
        private bool? isInCharge;
        private short? energyPercentageLeft;
        private VehicleBookingModeEnum vehicleBookingMode;
        private int? minBatteryLevel;
        private bool isOutOfFleet;
        private DateTime? outOfFleetDate;
        private DateTime? disableDate;
        private bool? hasContract;
        private RateCategory rateCategory;
        private Parking parking;
        private Person person;
        private DateTime? startDate;
        private DateTime? endDate;
        private SolutionType solutionType;
        private Guid? personId;
        private DateTime? lastCommunicationDate;
        private string attachmentCenter;
        private int? chargingTime;
        private bool isExternal;
        private decimal? latitude;
        private decimal? longitude;
        private DateTime? lastGeolocationUtcDate;
        private string geolocationBookingCode;
        private VehicleExtension? vehicleExtension;
        private DateTime createdDate;
        private decimal haulLawDistancePercentage;
        /// <summary>
        /// Both HaulLawDatePercentage and HaulLawDatePercentageCapped read and write this single
        /// field.
        /// </summary>
        private decimal haulLawDatePercentageCapped;
        private CarFuelType? fuelType;

        #endregion Variables
    }
}
