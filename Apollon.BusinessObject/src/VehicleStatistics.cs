using Apollon.Entities;
using Pantheon.BusinessObject;
using System;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Class represents utilization statistics for a vehicle
    /// </summary>
    public class VehicleStatistics
    {
        /// <summary>
        /// Gets or sets the car usage time
        /// </summary>
        public long UseTime { get; set; }
        /// <summary>
        /// Gets or sets the car availability time
        /// </summary>
        public long CarAvailability { get; set; }
        /// <summary>
        /// Gets or sets the usage rate
        /// </summary>
        public decimal UseRate { get; set; }
        /// <summary>
        /// Gets or sets the car usage time for working hours
        /// </summary>
        public long WorkingHoursUseTime { get; set; }
        /// <summary>
        /// Gets or sets the car availability time for working hours
        /// </summary>
        public long WorkingHoursCarAvailability { get; set; }
        /// <summary>
        /// Gets or sets the usage rate for working hours
        /// </summary>
        public decimal WorkingHoursUseRate { get; set; }
        /// <summary>
        /// Gets or sets the unavailability time
        /// </summary>
        public long UnavailabilityTime { get; set; }
        /// <summary>
        /// Gets or sets the unavailability rate
        /// </summary>
        public decimal UnavailabilityRate { get; set; }
        /// <summary>
        /// Gets or sets the date when the vehicle is first available
        /// </summary>
        public DateTime VehicleFirstAvailabilityDate { get; set; }
        /// <summary>
        /// Gets or sets the booking count
        /// </summary>
        public int BookingCount { get; set; }
        /// <summary>
        /// Gets or sets the professional booking count
        /// </summary>
        public int ProBookingCount { get; set; }
        /// <summary>
        /// Gets or sets the travelled distance
        /// </summary>
        public double TravelledDistance { get; set; }
        /// <summary>
        /// Gets or sets the professional travelled distance
        /// </summary>
        public double ProTravelledDistance { get; set; }
    }
}
