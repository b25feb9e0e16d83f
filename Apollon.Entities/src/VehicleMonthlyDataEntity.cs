/*
 * Monthly figures for one vehicle at a location and organisation. It holds booking counts by
 * origin, maintenance count and time, booking and use times, distance, anticipation, availability,
 * emissions, consumption, used seats, lifetime, driving time and a connected flag.
 */
namespace Apollon.Entities
{
    using System;

    public class VehicleMonthlyDataEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }

        public Guid OrganisationId { get; set; }

        public int RegistrationId { get; set; }

        public int VehicleModelId { get; set; }

        public DateTime Date { get; set; }

        public short VehicleType { get; set; }

        public short FuelType { get; set; }

        /// <summary>
        /// Booking counts are split into professional and personal across four sources, so a
        /// month's booking total is the sum of these eight fields.
        /// </summary>
        public int ProfessionalBookingsCountFromFO { get; set; }

        public int PersonalBookingsCountFromFO { get; set; }

        public int ProfessionalBookingsCountFromBO { get; set; }

        public int PersonalBookingsCountFromBO { get; set; }

        public int ProfessionalBookingsCountFromApp { get; set; }

        public int PersonalBookingsCountFromApp { get; set; }

        public int ProfessionalBookingsCountFromFreeFloating { get; set; }

        public int PersonalBookingsCountFromFreeFloating { get; set; }

        public int MaintenancesCount { get; set; }

        public int MaintenancesTime { get; set; }

        /// <summary>
        /// Booking time and use time are kept apart, each with its own working-hours variant below.
        /// </summary>
        public int BookingTime { get; set; }

        public int UseTime { get; set; }
        public int WorkingHoursBookingTime { get; set; }

        public int WorkingHoursUseTime { get; set; }

        public double TravelledDistance { get; set; }

        public int ProfessionalAnticipation { get; set; }

        public int PersonalAnticipation { get; set; }

        public int CarAvailability { get; set; }
        public int WorkingHoursCarAvailability { get; set; }
        /// <summary>
        /// CO2 and consumption totals are decimals, while the time and count fields are integers.
        /// </summary>
        public decimal TotalCo2Emission { get; set; }
        public int UsedSeatsCount { get; set; }
        public decimal TotalMixedConsumption { get; set; }
        public int VehicleLifetime { get; set; }
        public int DrivingTime { get; set; }
        public bool Connected { get; set; }
    }
}
