/*
 * Flattens a VehicleStatistics record into an export row of usage times, availability, use rates,
 * unavailability, booking counts and travelled distances. The copying constructor takes each value
 * across directly, except the two use rates, which are forced to zero whenever the matching
 * availability is zero. The parameterless constructor leaves every property at its default.
 */
using Apollon.BusinessObject;
using System;

namespace FenteVel.BusinessObject
{
    public class VehicleUseRateExportParameter
    {
        #region Constructors

        public VehicleUseRateExportParameter() { }
        /// <summary>
        /// The argument is read with no null check, so passing null throws NullReferenceException.
        /// </summary>
        public VehicleUseRateExportParameter(VehicleStatistics vehicleStatistics)
        {
            OverallUsedTime = vehicleStatistics.UseTime;
            OverallAvailability = vehicleStatistics.CarAvailability;
            // For example, a CarAvailability of 0 gives an OverallUseRate of 0 whatever UseRate
            // holds, while a CarAvailability of 3600 copies UseRate unchanged.
            OverallUseRate = vehicleStatistics.CarAvailability == 0 ? 0 : vehicleStatistics.UseRate;
            WorkedHoursUsedTime = vehicleStatistics.WorkingHoursUseTime;
            WorkedHoursAvailability = vehicleStatistics.WorkingHoursCarAvailability;
            // The same zero-availability guard applies to the working-hours figures.
            WorkedHoursUseRate = vehicleStatistics.WorkingHoursCarAvailability == 0 ? 0 : vehicleStatistics.WorkingHoursUseRate;
            UnavailabilityTime = vehicleStatistics.UnavailabilityTime;
            UnavailabilityRate = vehicleStatistics.UnavailabilityRate;
            VehicleFirstAvailabilityDate = vehicleStatistics.VehicleFirstAvailabilityDate;
            BookingCount = vehicleStatistics.BookingCount;
            ProBookingCount = vehicleStatistics.ProBookingCount;
            TravelledDistance = vehicleStatistics.TravelledDistance;
            ProTravelledDistance = vehicleStatistics.ProTravelledDistance;
        }
        #endregion

        #region Properties
        public long OverallUsedTime { get; set; }
        public long OverallAvailability { get; set; }
        public decimal OverallUseRate { get; set; }
        public long WorkedHoursUsedTime { get; set; }
        public long WorkedHoursAvailability { get; set; }
        public decimal WorkedHoursUseRate { get; set; }
        public long UnavailabilityTime { get; set; }
        public decimal UnavailabilityRate { get; set; }
        public DateTime? VehicleFirstAvailabilityDate { get; set; }
        public int BookingCount { get; set; }
        public int ProBookingCount { get; set; }
        public double TravelledDistance { get; set; }
        public double ProTravelledDistance { get; set; }
        #endregion
    }
}
