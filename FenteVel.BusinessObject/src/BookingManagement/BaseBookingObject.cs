/*
 * Turns a booking date error into a localized message for the user, and builds warning text when
 * booking dates overlap. The error enum, limits, availability dates and optional parking schedules
 * passed to SetBookingDatesErrorMessage pick one resource string. The result is stored in
 * BookingDatesErrorMesssage. SetDateMessageError formats each day's opening hours for the
 * parking-closed case.
 */
using ENvoice.BusinessObject;
using LORMEVEX.BusinessObject;
using System;
using System.Globalization;
using System.Linq;
using FenteVel.BusinessObject.Resources.Bookings;

namespace FenteVel.BusinessObject.BookingManagement
{
    /// <summary>
    /// Each derived parameter class passes its own type as T, as the classes below do.
    /// </summary>
    public class BaseBookingObject<T> : BaseNotifyObject<T>
    {
        /// <summary>
        /// GetWarnings reads this together with IsBookingForCurrentPerson.
        /// </summary>
        public bool WarningDateOverlap { get; set; }

        public BookingDatesError BookingDatesError { get; set; }

        public string BookingDatesErrorMesssage { get; set; }

        public bool IsBookingForCurrentPerson { get; set; }


        public int? Latitude { get; set; }

        public int? Longitude { get; set; }

        /// <summary>
        /// Writes BookingDatesErrorMesssage only on some paths. A FormatError, or a parking-closed
        /// error with no schedule text found, leaves any earlier message in place. A ParkingClosed
        /// error with a null parking falls through to the availability and default branch.
        /// </summary>
        public void SetBookingDatesErrorMessage(BookingDatesError bookingDatesError, int maxDuration, int maxDelay, bool rateAvailabilityError, DateTime? availibilityStartDate, DateTime? availibilityEndDate, DateTime? originalStartDate, DateTime? originalEndDate, bool? isHourlyModelType, Parking parking = null)
        {
            if (bookingDatesError == BookingDatesError.DelayOverflow || bookingDatesError == BookingDatesError.DurationOverflow)
            {
                // The non-hourly message receives only maxDelay; maxDuration is passed only to the
                // hourly resource.
                if (isHourlyModelType.HasValue && isHourlyModelType.Value)
                    BookingDatesErrorMesssage = string.Format(BookingParameterResource.BookingDatesDurationOrDelay_HourlyModelType_Error, maxDelay, maxDuration);
                else
                    BookingDatesErrorMesssage = string.Format(BookingParameterResource.BookingDatesDurationOrDelay_Error, maxDelay);
            }
            else if (parking is not null && bookingDatesError == BookingDatesError.ParkingClosed)
            {
                // Finds the schedule entry whose Day matches the weekday of the original start
                // date, and of the end date on the next line.
                var startDateStartDate = parking?.Location?.LocationScheduleList.FirstOrDefault(sch => sch.Day == originalStartDate?.DayOfWeek);
                var startDateEndDate = parking?.Location?.LocationScheduleList.FirstOrDefault(sch => sch.Day == originalEndDate?.DayOfWeek);
                var startMessage = SetDateMessageError(startDateStartDate);
                var endMessage = SetDateMessageError(startDateEndDate);

                // Both days are listed, joined by " / ", only when they differ; for a same-day
                // booking the start text alone is used.
                if (!string.IsNullOrEmpty(startMessage) && !string.IsNullOrEmpty(endMessage) && originalStartDate?.DayOfWeek != originalEndDate?.DayOfWeek)
                {
                    startMessage += " / ";
                    BookingDatesErrorMesssage = string.Format(BookingParameterResource.BookingDatesParkingClosed_Error, startMessage, endMessage);
                }
                else if (!string.IsNullOrEmpty(startMessage))
                    BookingDatesErrorMesssage = string.Format(BookingParameterResource.BookingDatesParkingClosed_Error, startMessage, string.Empty);
                else if (!string.IsNullOrEmpty(endMessage))
                    BookingDatesErrorMesssage = string.Format(BookingParameterResource.BookingDatesParkingClosed_Error, endMessage, string.Empty);
            }
            else
            {
                if (rateAvailabilityError)
                {
                    // With no end date the message names only the start of the availability
                    // period.
                    if (availibilityEndDate.HasValue)
                    {
                        BookingDatesErrorMesssage = string.Format(BookingParameterResource.BookingDatesRateAvailibility_Error, availibilityStartDate.Value.ToString("d", CultureInfo.CurrentUICulture), availibilityEndDate.Value.ToString("d", CultureInfo.CurrentUICulture));
                    }
                    else
                    {
                        BookingDatesErrorMesssage = string.Format(BookingParameterResource.BookingDatesRateAvailibilityStart_Error, availibilityStartDate.Value.ToString("d", CultureInfo.CurrentUICulture));
                    }
                }
                else
                {
                    // Any other error without a rate availability problem gets the generic
                    // message.
                    if (bookingDatesError != BookingDatesError.FormatError)
                    {
                        BookingDatesErrorMesssage = BookingParameterResource.BookingDatesDefault_Error;
                    }
                }
            }
        }

        public string GetWarnings()
        {
            string warnings = string.Empty;

            if (WarningDateOverlap)
            {
                // The wording depends on whether the booking is for the current person or is made
                // by a manager for someone else; each warning ends with a newline.
                string _msg = IsBookingForCurrentPerson ? BookingParameterResource.Booking_DateOverlap_Error : BookingParameterResource.Booking_DateOverlap_Manager_Error;
                warnings += _msg + Environment.NewLine;
            }

            return warnings;
        }

        private string SetDateMessageError(LocationSchedule schedule)
        {
            if (schedule is not null)
            {
                // Hours are passed as TimeSpan minutes, so an OpeningHour of 480 shows as 08:00
                // and 1110 as 18:30.
                if (!schedule.OpeningHour.HasValue || !schedule.ClosingHour.HasValue)
                    return string.Format(BookingParameterResource.BookingDatesNoParkingSchedules_Error, schedule.DayDisplay);
                else
                    return string.Format(BookingParameterResource.ParkingSchedule_Display, schedule.DayDisplay, new TimeSpan(0, schedule.OpeningHour.Value, 0).ToString(@"hh\:mm"), new TimeSpan(0, schedule.ClosingHour.Value, 0).ToString(@"hh\:mm"));
            }
            else
            {
                // An empty result lets the caller skip that day.
                return string.Empty;
            }
        }
    }
}
