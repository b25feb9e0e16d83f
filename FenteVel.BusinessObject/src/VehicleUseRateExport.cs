/*
 * VehicleUseRateExport carries the same report row as VehicleUseRate but with every value already
 * rendered as text. Its two constructors mirror the typed ones: one per vehicle and one per
 * location, each copying figures from VehicleUseRateExportParameter and formatting them with
 * ToString, rates as "P2" percentages. It has no ContractNames or EngineType column. Its
 * DisableDate is converted from UTC to the parking's local time before formatting, whereas the
 * typed row keeps the raw value. Changing culture after construction does not reformat values
 * already stored.
 */
using System;
using Apollon.BusinessObject;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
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
    /// String-formatted twin of VehicleUseRate. Numbers and dates are turned into text in the
    /// constructors, using the culture current at construction time.
    /// </summary>
    public class VehicleUseRateExport
    {
        #region Constructors
        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public VehicleUseRateExport() { }

        /// <summary>
        /// Same preconditions as the typed row: vehicle.Parking must be non-null.
        /// </summary>
        public VehicleUseRateExport(VehicleBase vehicle, VehicleUseRateExportParameter vehicleUseRateExportParameter)
        {
            // Same address handling as the typed row: Location is null-propagated, Parking is not.
            ParkingName = vehicle.Parking.Location?.Name;
            ParkingPostalCode = vehicle.Parking.Location?.PostalCode;
            ParkingCity = vehicle.Parking.Location?.City;
            ParkingAddress = vehicle.Parking.Location?.Address;
            RegistrationNumber = vehicle.RegistrationNumber;
            RegistrationId = vehicle.RegistrationId.ToString();
            // Same null behaviour as the typed FuelType: null when Registration or Car is missing.
            FuelType = vehicle.Registration?.Vehicle.Car?.FuelType.GetDisplayName(typeof(CarResource));
            // Plain ToString, with no display-name translation.
            HousingType = vehicle.HousingType.ToString();
            VehicleType = vehicle.RateCategory?.Name;
            // ToString() without a format provider uses the current culture, so number separators
            // follow the thread culture.
            OverallUsedTime = vehicleUseRateExportParameter.OverallUsedTime.ToString();
            // Integer-like values keep no unit suffix; a reader must know the unit from the
            // header.
            OverallAvailability = vehicleUseRateExportParameter.OverallAvailability.ToString();
            // "P2" multiplies by 100 and keeps two decimals. For example, 0.1234m becomes "12.34
            // %", with the symbol placement depending on culture.
            OverallUseRate = vehicleUseRateExportParameter.OverallUseRate.ToString("P2");
            // Worked-hours figures use the same formatting as the overall ones.
            WorkedHoursUsedTime = vehicleUseRateExportParameter.WorkedHoursUsedTime.ToString();
            WorkedHoursAvailability = vehicleUseRateExportParameter.WorkedHoursAvailability.ToString();
            WorkedHoursUseRate = vehicleUseRateExportParameter.WorkedHoursUseRate.ToString("P2");
            // Time is formatted as a plain number while the rate next to it becomes a percentage
            // string.
            UnavailabilityTime = vehicleUseRateExportParameter.UnavailabilityTime.ToString();
            UnavailabilityRate = vehicleUseRateExportParameter.UnavailabilityRate.ToString("P2");
            // A null nullable DateTime formats as an empty string, so a missing first-availability
            // date exports as blank.
            VehicleFirstAvailabilityDate = vehicleUseRateExportParameter.VehicleFirstAvailabilityDate.ToString();
            // Copied from the vehicle as is and may be null.
            AttachmentCenter = vehicle.AttachmentCenter;
            // Counts render without group separators, since plain ToString uses the general
            // format.
            BookingCount = vehicleUseRateExportParameter.BookingCount.ToString();
            ProBookingCount = vehicleUseRateExportParameter.ProBookingCount.ToString();
            // Default double formatting follows the current culture's decimal separator, so 12.5
            // may appear as "12,5".
            TravelledDistance = vehicleUseRateExportParameter.TravelledDistance.ToString();
            ProTravelledDistance = vehicleUseRateExportParameter.ProTravelledDistance.ToString();
            // Unlike the typed row, DisableDate below becomes an empty string rather than null
            // when not shown, and the parking's TimeZone is dereferenced without a guard once
            // Location exists.
            Status = vehicle.Active ? VehicleExportResource.Status_Active : VehicleExportResource.Status_Disable;
            // Shown only for inactive vehicles that have a date. The UTC value is converted to the
            // parking's local time and formatted "G" in the UI culture. A parking without a
            // location gives an empty date.
            DisableDate = vehicle.DisableDate.HasValue && !vehicle.Active && vehicle.Parking.Location != null ? vehicle.Parking.Location.TimeZone.GetLocalTimeFromUtc(vehicle.DisableDate.Value).ToString("G", CultureInfo.CurrentUICulture) : string.Empty;
        }

        /// <summary>
        /// Site-level row with empty vehicle fields. Status and DisableDate are never set here and
        /// remain null.
        /// </summary>
        public VehicleUseRateExport(Location location, VehicleUseRateExportParameter vehicleUseRateExportParameter)
        {
            // location must be non-null; its four address fields are copied without null handling.
            ParkingName = location.Name;
            ParkingPostalCode = location.PostalCode;
            ParkingCity = location.City;
            ParkingAddress = location.Address;
            // Vehicle-specific columns are empty strings so the site row still has a value in each
            // of these cells.
            RegistrationNumber = string.Empty;
            RegistrationId = string.Empty;
            FuelType = string.Empty;
            HousingType = string.Empty;
            VehicleType = string.Empty;
            // Formatting matches the vehicle constructor line for line, so both row kinds render
            // figures identically.
            OverallUsedTime = vehicleUseRateExportParameter.OverallUsedTime.ToString();
            OverallAvailability = vehicleUseRateExportParameter.OverallAvailability.ToString();
            OverallUseRate = vehicleUseRateExportParameter.OverallUseRate.ToString("P2");
            WorkedHoursUsedTime = vehicleUseRateExportParameter.WorkedHoursUsedTime.ToString();
            WorkedHoursAvailability = vehicleUseRateExportParameter.WorkedHoursAvailability.ToString();
            WorkedHoursUseRate = vehicleUseRateExportParameter.WorkedHoursUseRate.ToString("P2");
            UnavailabilityTime = vehicleUseRateExportParameter.UnavailabilityTime.ToString();
            UnavailabilityRate = vehicleUseRateExportParameter.UnavailabilityRate.ToString("P2");
            // A null date formats as an empty string, as in the vehicle constructor.
            VehicleFirstAvailabilityDate = vehicleUseRateExportParameter.VehicleFirstAvailabilityDate.ToString();
            AttachmentCenter = string.Empty;
            BookingCount = vehicleUseRateExportParameter.BookingCount.ToString();
            ProBookingCount = vehicleUseRateExportParameter.ProBookingCount.ToString();
            TravelledDistance = vehicleUseRateExportParameter.TravelledDistance.ToString();
            // Last assignment; Status and DisableDate are left untouched here.
            ProTravelledDistance = vehicleUseRateExportParameter.ProTravelledDistance.ToString();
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
        /// Header comes from RegistrationResource, matching the typed row.
        /// </summary>
        [Display(Name = nameof(RegistrationResource.Number_Display), ResourceType = typeof(RegistrationResource))]
        public string RegistrationNumber { get; set; }

        [Display(Name = nameof(CarResource.FuelType_Display), ResourceType = typeof(CarResource))]
        public string FuelType { get; set; }

        [Display(Name = nameof(HousingTypeResource.HousingType_Display), ResourceType = typeof(HousingTypeResource))]
        public string HousingType { get; set; }

        [Display(Name = nameof(VehicleResource.VehicleType_Display), ResourceType = typeof(VehicleResource))]
        public string VehicleType { get; set; }

        /// <summary>
        /// Text form of a long; parsing it back depends on the culture used at construction.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.OverallUsedTime), ResourceType = typeof(VehicleExportResource))]
        public string OverallUsedTime { get; set; }

        [Display(Name = nameof(VehicleExportResource.OverallAvailability), ResourceType = typeof(VehicleExportResource))]
        public string OverallAvailability { get; set; }

        /// <summary>
        /// Includes the percent sign and culture-specific placement from "P2".
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.OverallUseRate), ResourceType = typeof(VehicleExportResource))]
        public string OverallUseRate { get; set; }

        [Display(Name = nameof(VehicleExportResource.WorkedHoursUsedTime), ResourceType = typeof(VehicleExportResource))]
        public string WorkedHoursUsedTime { get; set; }

        [Display(Name = nameof(VehicleExportResource.WorkedHoursAvailability), ResourceType = typeof(VehicleExportResource))]
        public string WorkedHoursAvailability { get; set; }

        [Display(Name = nameof(VehicleExportResource.WorkedHoursUseRate), ResourceType = typeof(VehicleExportResource))]
        public string WorkedHoursUseRate { get; set; }

        [Display(Name = nameof(VehicleExportResource.UnavailabilityTime), ResourceType = typeof(VehicleExportResource))]
        public string UnavailabilityTime { get; set; }

        [Display(Name = nameof(VehicleExportResource.UnavailabilityRate), ResourceType = typeof(VehicleExportResource))]
        public string UnavailabilityRate { get; set; }

        /// <summary>
        /// Date text uses the default format of the culture current at construction, unlike
        /// DisableDate, which uses "G" with the UI culture.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.VehicleFirstAvailabilityDate), ResourceType = typeof(VehicleExportResource))]
        public string VehicleFirstAvailabilityDate { get; set; }

        [Display(Name = nameof(VehicleExportResource.AttachmentCenter), ResourceType = typeof(VehicleExportResource))]
        public string AttachmentCenter { get; set; }

        [Display(Name = nameof(VehicleExportResource.BookingCount), ResourceType = typeof(VehicleExportResource))]
        public string BookingCount { get; set; }

        [Display(Name = nameof(VehicleExportResource.ProBookingCount), ResourceType = typeof(VehicleExportResource))]
        public string ProBookingCount { get; set; }

        /// <summary>
        /// Culture-dependent decimal text.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.TravelledDistance), ResourceType = typeof(VehicleExportResource))]
        public string TravelledDistance { get; set; }

        [Display(Name = nameof(VehicleExportResource.ProTravelledDistance), ResourceType = typeof(VehicleExportResource))]
        public string ProTravelledDistance { get; set; }

        /// <summary>
        /// Null on site rows, since only the vehicle constructor sets it.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.Status), ResourceType = typeof(VehicleExportResource))]
        public string Status { get; set; }

        /// <summary>
        /// Empty for active vehicles, for vehicles without a date and for parkings without a
        /// location; null on site rows.
        /// </summary>
        [Display(Name = nameof(VehicleExportResource.DisableDate), ResourceType = typeof(VehicleExportResource))]
        public string DisableDate { get; set; }
        #endregion
    }
}
