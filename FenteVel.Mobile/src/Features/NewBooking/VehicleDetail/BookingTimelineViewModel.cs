/*
 * Holds a booking's start and end and a wider window that includes charging time, and builds a
 * legend giving how long charging runs before and after the booking. The constructor validates and
 * normalizes the dates once. The legend property formats the two gaps through GetFormattedTimeSpan
 * each time it is read.
 */
using FenteVel.Mobile.Features.NewBooking.Resources;
using System;

namespace FenteVel.Mobile.Features.NewBooking.VehicleDetail
{
    public class BookingTimelineViewModel
    {
        #region properties
        public DateTime BookingEndDate { get; }
        public DateTime BookingStartDate { get; }
        public DateTime ChargeEndDate { get; }
        public DateTime ChargeStartDate { get; }
        /// <summary>
        /// With both gaps null this is the ChargeTimeSlotLegend resource alone. Otherwise ": "
        /// follows, then each non-null gap tagged with the lowercased Before or After resource, and
        /// " - " only when both gaps exist. Example: 90 minutes before and none after gives the
        /// legend, ": ", then "1h30" tagged as before.
        /// </summary>
        public string FormattedChargeTimeSlotLegend
        {
            get
            {
                string beforeFormattedTimeSpan = GetFormattedTimeSpan(BookingStartDate, ChargeStartDate);
                string afterFormattedTimeSpan = GetFormattedTimeSpan(ChargeEndDate, BookingEndDate);

                return $"{NewBookingResources.ChargeTimeSlotLegend}{(beforeFormattedTimeSpan != null || afterFormattedTimeSpan != null ? ": " : "")}" +
                       $"{(beforeFormattedTimeSpan != null ? $"{beforeFormattedTimeSpan} ({NewBookingResources.Before.ToLower()})" : "")}" +
                       $"{(beforeFormattedTimeSpan != null && afterFormattedTimeSpan != null ? " - " : "")}" +
                       $"{(afterFormattedTimeSpan != null ? $"{afterFormattedTimeSpan} ({NewBookingResources.After.ToLower()})" : "")}";
            }
        }

        public bool VehicleHasElectricFuelType { get; }
        #endregion

        #region Ctor
        public BookingTimelineViewModel(
            DateTime bookingStartDate,
            DateTime bookingEndDate,
            DateTime? chargeStartDate,
            DateTime? chargeEndDate,
            bool vehicleHasElectricFuelType)
        {
            VehicleHasElectricFuelType = vehicleHasElectricFuelType;

            // A default date or a non-increasing range is rejected with ArgumentException, so
            // equal start and end also throw.
            if (bookingStartDate != default && bookingEndDate != default && bookingStartDate < bookingEndDate)
            {
                BookingStartDate = bookingStartDate;
                BookingEndDate = bookingEndDate;
                // A null charge start compares false, as does one not earlier than the booking
                // start, so the charge window never starts after the booking. The end is clamped
                // the same way on the other side.
                ChargeStartDate = chargeStartDate < bookingStartDate && chargeStartDate != default(DateTime) ? (DateTime)chargeStartDate : bookingStartDate;
                ChargeEndDate = chargeEndDate > bookingEndDate && chargeEndDate != default(DateTime) ? (DateTime)chargeEndDate : bookingEndDate;
            }
            else
            {
                throw new ArgumentException("dates should be in chronological order and no date should be equal to the default value");
            }
        }
        #endregion

        #region methods
        private static string GetFormattedTimeSpan(DateTime start, DateTime end)
        {
            // Takes the first argument minus the second, truncated to whole minutes. Callers pass
            // the later instant first, so the result is positive; 90 minutes gives 1 and 30,
            // formatted as 1h30. A gap under one minute truncates to zero and returns null.
            int timeSpan = (int)(start - end).TotalMinutes;
            if (timeSpan == 0)
            {
                return null;
            }
            int hours = timeSpan / 60;
            int minutes = timeSpan % 60;

            return $"{hours}h{minutes:00}";
        }
        #endregion
    }
}
