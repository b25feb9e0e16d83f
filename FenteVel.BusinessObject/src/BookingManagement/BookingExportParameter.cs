/*
 * Gathers one booking's data for export and derives display values from it: durations as
 * days.hours:minutes, the distance driven, and whether and by how much the booking ran late. These
 * derived values are recomputed on every read, so lateness for an in-progress booking moves with
 * the current UTC clock. Completed bookings are judged on local dates and in-progress ones on
 * TheoreticalEndDateUniversal, so the universal end must be set alongside the local dates.
 */
#nullable enable
using FenteVel.Entities;
using UnitsNet;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingExportParameter
    {
        public BookingExportParameter()
        {

        }

        public LORMEVEX.BusinessObject.LocationBase Location { get; set; }

        public string InvoiceNumber { get; set; }

        public string IsDued { get; set; }

        public VehicleBase Vehicle { get; set; }

        public Person BookingCreator { get; set; }
        public Organization Organization { get; set; }
        public Organization ParentOrganization { get; set; }

        public DateTime CreatedDate { get; set; }
        public DateTime TheoreticalStartDateLocal { get; set; }
        public DateTime TheoreticalEndDateLocal { get; set; }
        public string TheoreticalDuration
        {
            get
            {
                TimeSpan ts = TheoreticalEndDateLocal - TheoreticalStartDateLocal;
                // A start at 08:00 on day one and an end at 10:30 on day two give 1 day 2 h 30
                // min, shown as "1.02:30"; seconds are dropped.
                return string.Format("{0}.{1:D2}:{2:D2}", ts.Days, ts.Hours, ts.Minutes);
            }
        }
        public DateTime? EffectiveStartDateLocal { get; set; }
        public DateTime? EffectiveEndDateLocal { get; set; }
        public string EffectiveDuration
        {
            get
            {
                if (EffectiveStartDateLocal.HasValue is true && EffectiveEndDateLocal.HasValue is true)
                {
                    TimeSpan ts = (EffectiveEndDateLocal.Value - EffectiveStartDateLocal.Value);
                    return string.Format("{0}.{1:D2}:{2:D2}", ts.Days, ts.Hours, ts.Minutes);
                }

                // Returns an empty string, not null, when either effective date is missing.
                return string.Empty;
            }
        }
        public bool IsVehicleConnected { get; set; }
        public Length? StartDistance { get; set; }
        public Length? EndDistance { get; set; }
        /// <summary>
        /// Subtracts the two UnitsNet readings; the result is null unless both are present.
        /// </summary>
        public Length? EffectiveDistance => StartDistance is not null && EndDistance is not null ? EndDistance.Value - StartDistance.Value : null;
        public BookingStatus Status { get; set; }
        public BookingType Type { get; set; }
        public short? EndTimeout { get; set; }

        public DateTime TheoreticalEndDateUniversal { get; set; }

        public bool IsLate
        {
            get
            {
                // Dated and Reservation bookings are never late. Other types get a grace of
                // EndTimeout seconds plus 60: with EndTimeout 120, a completed booking is late
                // only if it ended more than 180 s after its theoretical end. A status other than
                // Completed or InProgress is never late.
                if (Type is not BookingType.Dated and not BookingType.Reservation)
                    if (Status is BookingStatus.Completed && EffectiveEndDateLocal.HasValue && EffectiveEndDateLocal > TheoreticalEndDateLocal.AddSeconds((EndTimeout ?? 0) + 60))
                        return true;
                    else if (Status is BookingStatus.InProgress && DateTime.UtcNow > TheoreticalEndDateUniversal.AddSeconds((EndTimeout ?? 0) + 60))
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }

        public string? LateDuration
        {
            get
            {
                if (IsLate is true)
                {
                    // Lateness is measured from the theoretical end, not from the grace threshold:
                    // ending 5 min late with no EndTimeout yields "0.00:05".
                    TimeSpan ts = Status == BookingStatus.Completed ? EffectiveEndDateLocal.Value - TheoreticalEndDateLocal : DateTime.UtcNow - TheoreticalEndDateUniversal;
                    return string.Format("{0}.{1:D2}:{2:D2}", ts.Days, ts.Hours, ts.Minutes);
                }

                return null;
            }
        }

        public int AnomaliesNumber { get; set; }

        public LORMEVEX.BusinessObject.LocationBase? Destination { get; set; }

        public List<Passenger> Passengers { get; set; }
    }
}
