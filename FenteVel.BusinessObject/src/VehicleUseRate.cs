/*
 * VehicleUseRate is one row of a vehicle usage report that keeps its values typed: longs for
 * times, decimals for rates, ints for counts, doubles for distances and nullable DateTimes for
 * dates. One constructor takes a vehicle plus a precomputed VehicleUseRateExportParameter and
 * contract names. The other takes a location and builds an aggregate row whose vehicle-specific
 * text is blank. Both copy the usage figures unchanged from the parameter object, so nothing here
 * computes or cross-checks them. The vehicle constructor also derives EngineType through
 * GetEngineType, and each other property names a resource entry for its header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Apollon.BusinessObject;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.Entities;
using TalraLor.BusinessObject;
using TalraLor.BusinessObject.Resources.Housing;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.Sort;
using DaldeZo.Library.EnumTranslation;
using Pantheon.Entities;
using UnitsNet;
using UnitsNet.Units;
using Wheeler.BusinessObject;
using Wheeler.BusinessObject.Resources;
using VehicleResource = FenteVel.BusinessObject.Resources.Vehicles.VehicleResource;
using Wheeler.Entities;
using TalraLor.Entities;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Plain settable properties with no validation or invariants enforced after construction, so
    /// the constructors only supply starting values that callers may overwrite.
    /// </summary>
    public class VehicleUseRate
    {
        #region Constructors
        /// <summary>
        /// Leaves every string and nullable date null and every number zero.
        /// </summary>
        public VehicleUseRate() {}

        /// <summary>
        /// Builds a typed usage row for one vehicle. vehicle.Parking is dereferenced without a
        /// guard and must be non-null. Location may be null, which leaves the four address fields
        /// null.
        /// </summary>
        public VehicleUseRate(VehicleBase vehicle, VehicleUseRateExportParameter vehicleUseRateExportParameter, List<string> contractNames)
        {
            // Parking is dereferenced directly but Location is null-propagated on each of the four
            // reads, so a parking without a location yields four nulls instead of an exception.
            ParkingName = vehicle.Parking.Location?.Name;
            ParkingPostalCode = vehicle.Parking.Location?.PostalCode;
            ParkingCity = vehicle.Parking.Location?.City;
            ParkingAddress = vehicle.Parking.Location?.Address;
            // Copied as is, while RegistrationId below is turned into text by its own ToString.
            RegistrationNumber = vehicle.RegistrationNumber;
            RegistrationId = vehicle.RegistrationId.ToString();
            // Null when Registration or Car is missing. Registration.Vehicle itself is
            // dereferenced unguarded once Registration exists.
            FuelType = vehicle.Registration?.Vehicle.Car?.FuelType.GetDisplayName(typeof(CarResource));
            // Unlike FuelType, no display-name lookup is used, so the text is whatever ToString
            // returns for this value.
            HousingType = vehicle.HousingType.ToString();
            // Null when the vehicle has no RateCategory.
            VehicleType = vehicle.RateCategory?.Name;
            // All usage figures come from the parameter object, so OverallUseRate is not
            // recomputed from OverallUsedTime and OverallAvailability and may disagree with them
            // if the caller supplied inconsistent values.
            OverallUsedTime = vehicleUseRateExportParameter.OverallUsedTime;
            OverallAvailability = vehicleUseRateExportParameter.OverallAvailability;
            OverallUseRate = vehicleUseRateExportParameter.OverallUseRate;
            WorkedHoursUsedTime = vehicleUseRateExportParameter.WorkedHoursUsedTime;
            WorkedHoursAvailability = vehicleUseRateExportParameter.WorkedHoursAvailability;
            WorkedHoursUseRate = vehicleUseRateExportParameter.WorkedHoursUseRate;
            UnavailabilityTime = vehicleUseRateExportParameter.UnavailabilityTime;
            UnavailabilityRate = vehicleUseRateExportParameter.UnavailabilityRate;
            VehicleFirstAvailabilityDate = vehicleUseRateExportParameter.VehicleFirstAvailabilityDate;
            // Taken from the vehicle, whereas the location constructor blanks it.
            AttachmentCenter = vehicle.AttachmentCenter;
            // Regular and pro counts and distances are copied as separate columns; nothing here
            // adds or compares them.
            BookingCount = vehicleUseRateExportParameter.BookingCount;
            ProBookingCount = vehicleUseRateExportParameter.ProBookingCount;
            TravelledDistance = vehicleUseRateExportParameter.TravelledDistance;
            ProTravelledDistance = vehicleUseRateExportParameter.ProTravelledDistance;
            // The disable date is kept only for inactive vehicles. An active vehicle always
            // reports null here, even if DisableDate is set.
            DisableDate = vehicle.Active ? null : vehicle.DisableDate;
            // Chooses one of two resource strings by Active alone; the disable date plays no part.
            Status = vehicle.Active ? VehicleExportResource.Status_Active : VehicleExportResource.Status_Disable;
            // Joins contract names with ";", for example ["A","B"] gives "A;B". An empty list
            // gives an empty string and a null list stays null.
            ContractNames = contractNames != null ?  string.Join(";", contractNames) : null;
            // Derived through GetEngineType, so the order of checks there decides the label.
            EngineType = GetEngineType(vehicle);
        }

        /// <summary>
        /// Builds a site-level row that aggregates a location. The vehicle-specific text fields are
        /// set to empty strings. Status, DisableDate, ContractNames and EngineType stay null
        /// because this constructor never assigns them.
        /// </summary>
        public VehicleUseRate(Location location, VehicleUseRateExportParameter vehicleUseRateExportParameter)
        {
            // location is dereferenced without a guard and must be non-null.
            ParkingName = location.Name;
            ParkingPostalCode = location.PostalCode;
            ParkingCity = location.City;
            ParkingAddress = location.Address;
            // Vehicle-specific text columns get empty strings, not null, in contrast to the
            // vehicle constructor where missing data stays null.
            RegistrationNumber = string.Empty;
            RegistrationId = string.Empty;
            FuelType = string.Empty;
            HousingType = string.Empty;
            VehicleType = string.Empty;
            // Same figure copying as the vehicle constructor, so an aggregate row carries whatever
            // totals the caller put in the parameter object.
            OverallUsedTime = vehicleUseRateExportParameter.OverallUsedTime;
            OverallAvailability = vehicleUseRateExportParameter.OverallAvailability;
            OverallUseRate = vehicleUseRateExportParameter.OverallUseRate;
            WorkedHoursUsedTime = vehicleUseRateExportParameter.WorkedHoursUsedTime;
            WorkedHoursAvailability = vehicleUseRateExportParameter.WorkedHoursAvailability;
            WorkedHoursUseRate = vehicleUseRateExportParameter.WorkedHoursUseRate;
            UnavailabilityTime = vehicleUseRateExportParameter.UnavailabilityTime;
            UnavailabilityRate = vehicleUseRateExportParameter.UnavailabilityRate;
            VehicleFirstAvailabilityDate = vehicleUseRateExportParameter.VehicleFirstAvailabilityDate;
            // Emptied because a site row is not tied to one vehicle's attachment center.
            AttachmentCenter = string.Empty;
            BookingCount = vehicleUseRateExportParameter.BookingCount;
            ProBookingCount = vehicleUseRateExportParameter.ProBookingCount;
            TravelledDistance = vehicleUseRateExportParameter.TravelledDistance;
            // Last assignment; nothing follows that sets Status, DisableDate, ContractNames or
            // EngineType.
            ProTravelledDistance = vehicleUseRateExportParameter.ProTravelledDistance;
        }
        #endregion

        #region Methods

        /// <summary>
        /// The first matching check wins. A hybrid is reported as hybrid even if IsElectric is also
        /// true, and the electric check runs before the fuel-type test.
        /// </summary>
        internal static string GetEngineType(VehicleBase v)
        {
            // A missing Registration or Car counts as not hybrid instead of throwing.
            if (v.Registration?.Vehicle.Car?.Hybrid ?? false)
            {
                // Hybrid comes from the registration's car record, not from a flag on the vehicle
                // itself.
                return VehicleExportResource.EngineType_Hybrid_Display;
            }
            else if (v.IsElectric)
            {
                // Reached only when the car is not hybrid or its data is missing; uses the
                // vehicle's own IsElectric flag.
                return VehicleExportResource.EngineType_Electric_Display;
            }
            else if (v.FuelType == CarFuelType.Diesel  || v.FuelType == CarFuelType.Gasoline)
            {
                // Checks v.FuelType on the vehicle, not the registration car's FuelType used for
                // the FuelType column, so the two may differ; only Diesel and Gasoline count as
                // thermal.
                return VehicleExportResource.EngineType_Thermal_Display;
            }
            // Any other fuel type on a non-hybrid, non-electric vehicle gives an empty label
            // rather than null.
            return string.Empty;
        }
        #endregion

        #region Properties

        [Display(Name = nameof(VehicleExportResource.ParkingName), ResourceType = typeof(VehicleExportResource))]
        public string ParkingName { get; set; }

        [Display(Name = nameof(VehicleExportResource.ParkingPostalCode), ResourceType = typeof(VehicleExportResource))]
        public string ParkingPostalCode { get; set; }

        [Display(Name = nameof(VehicleExportResource.ParkingCity), ResourceType = typeof(VehicleExportResource))]
        public string ParkingCity { get; set; }

        [Display(Name = nameof(VehicleExportResource.ParkingAddress), ResourceType = typeof(VehicleExportResource))]
        public string ParkingAddress { get; set; }

        [Display(Name = nameof(VehicleExportResource.RegistrationId), ResourceType = typeof(VehicleExportResource))]
        public string RegistrationId { get; set; }

        /// <summary>
        /// Header comes from RegistrationResource rather than VehicleExportResource.
        /// </summary>
        [Display(Name = nameof(RegistrationResource.Number_Display), ResourceType = typeof(RegistrationResource))]
        public string RegistrationNumber { get; set; }

        /// <summary>
        /// Holds a translated display name, or null when registration or car data is missing.
        /// </summary>
        [Display(Name = nameof(CarResource.FuelType_Display), ResourceType = typeof(CarResource))]
        public string FuelType { get; set; }

        [Display(Name = nameof(HousingTypeResource.HousingType_Display), ResourceType = typeof(HousingTypeResource))]
        public string HousingType { get; set; }

        [Display(Name = nameof(VehicleResource.VehicleType_Display), ResourceType = typeof(VehicleResource))]
        public string VehicleType { get; set; }

        /// <summary>
        /// Raw numeric time; the unit is set by whoever fills the parameter object.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.OverallUsedTime), ResourceType = typeof(VehicleExportResource))]
        public long OverallUsedTime { get; set; }

        [Display(Name = nameof(VehicleExportResource.OverallAvailability), ResourceType = typeof(VehicleExportResource))]
        public long OverallAvailability { get; set; }

        /// <summary>
        /// Stored as a fraction; the text export formats it with "P2", so 0.25m shows as 25.00 %
        /// there.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.OverallUseRate), ResourceType = typeof(VehicleExportResource))]
        public decimal OverallUseRate { get; set; }

        [Display(Name = nameof(VehicleExportResource.WorkedHoursUsedTime), ResourceType = typeof(VehicleExportResource))]
        public long WorkedHoursUsedTime { get; set; }

        [Display(Name = nameof(VehicleExportResource.WorkedHoursAvailability), ResourceType = typeof(VehicleExportResource))]
        public long WorkedHoursAvailability { get; set; }

        [Display(Name = nameof(VehicleExportResource.WorkedHoursUseRate), ResourceType = typeof(VehicleExportResource))]
        public decimal WorkedHoursUseRate { get; set; }

        [Display(Name = nameof(VehicleExportResource.UnavailabilityTime), ResourceType = typeof(VehicleExportResource))]
        public long UnavailabilityTime { get; set; }

        [Display(Name = nameof(VehicleExportResource.UnavailabilityRate), ResourceType = typeof(VehicleExportResource))]
        public decimal UnavailabilityRate { get; set; }

        /// <summary>
        /// Null when the parameter object has no first-availability date.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.VehicleFirstAvailabilityDate), ResourceType = typeof(VehicleExportResource))]
        public DateTime? VehicleFirstAvailabilityDate { get; set; }

        [Display(Name = nameof(VehicleExportResource.AttachmentCenter), ResourceType = typeof(VehicleExportResource))]
        public string AttachmentCenter { get; set; }

        [Display(Name = nameof(VehicleExportResource.BookingCount), ResourceType = typeof(VehicleExportResource))]
        public int BookingCount { get; set; }

        [Display(Name = nameof(VehicleExportResource.ProBookingCount), ResourceType = typeof(VehicleExportResource))]
        public int ProBookingCount { get; set; }

        /// <summary>
        /// Stored as a plain double with no unit attached.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.TravelledDistance), ResourceType = typeof(VehicleExportResource))]
        public double TravelledDistance { get; set; }

        [Display(Name = nameof(VehicleExportResource.ProTravelledDistance), ResourceType = typeof(VehicleExportResource))]
        public double ProTravelledDistance { get; set; }

        [Display(Name = nameof(VehicleExportResource.Status), ResourceType = typeof(VehicleExportResource))]
        public string Status { get; set; }

        /// <summary>
        /// Raw value as stored on the vehicle, with no time-zone conversion, unlike the text
        /// export.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.DisableDate), ResourceType = typeof(VehicleExportResource))]
        public DateTime? DisableDate { get; set; }

        /// <summary>
        /// Semicolon-joined list; its header uses the singular ContractName resource entry.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.ContractName), ResourceType = typeof(VehicleExportResource))]
        public string ContractNames { get; set; }

        /// <summary>
        /// Unlike the other columns, this one has no Display attribute, so it carries no
        /// resource-based header name.
        /// </summary>
        public string EngineType { get; set; }
        #endregion
    }
}
