using ENvoice.BusinessObject.Resources;
using System;
using System.ComponentModel.DataAnnotations;
using System.Resources;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Represents a class that holds booking dates and an error code.
    /// </summary>
    public class BookingDates
    {
        /// <summary>
        /// No check ties these together; nothing here stops an end date earlier than the start
        /// date.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        private BookingDatesError errorCode;

        /// <summary>
        /// Initializes a new instance of the <see cref="BookingDates"/> class.
        /// </summary>
        public BookingDates()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BookingDates"/> class with the specified start and end dates.
        /// </summary>
        /// <param name="startDate">The start date of the booking.</param>
        /// <param name="endDate">The end date of the booking.</param>
        public BookingDates(DateTime startDate, DateTime endDate)
        {
            StartDate = startDate;
            EndDate = endDate;
            // This overload always marks the dates as valid; use the three-argument constructor to
            // carry a failure code.
            ErrorCode = BookingDatesError.Ok;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BookingDates"/> class with the specified start date, end date, and error code.
        /// </summary>
        /// <param name="startDate">The start date of the booking.</param>
        /// <param name="endDate">The end date of the booking.</param>
        /// <param name="error">The error code associated with the booking.</param>
        public BookingDates(DateTime startDate, DateTime endDate, BookingDatesError error)
        {
            StartDate = startDate;
            EndDate = endDate;
            // The dates are stored as given even when the error code reports a problem, so callers
            // should check ErrorCode before using them.
            ErrorCode = error;
        }

        /// <summary>
        /// Gets or sets the start date of the booking.
        /// </summary>
        [Display(Name = nameof(BookingDatesResource.StartDate_Display), ResourceType = typeof(BookingDatesResource))]
        public DateTime StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                // Plain assignment with no change notification, since this class does not derive
                // from the notifying base.
                startDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the end date of the booking.
        /// </summary>
        [Display(Name = nameof(BookingDatesResource.EndDate_Display), ResourceType = typeof(BookingDatesResource))]
        public DateTime EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the error code associated with the booking.
        /// </summary>
        [Display(Name = nameof(BookingDatesResource.ErrorCode_Display), ResourceType = typeof(BookingDatesResource))]
        public BookingDatesError ErrorCode
        {
            get
            {
                return errorCode;
            }
            set
            {
                errorCode = value;
            }
        }
    }
}
