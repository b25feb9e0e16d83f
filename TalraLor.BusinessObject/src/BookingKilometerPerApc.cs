namespace TalraLor.BusinessObject
{
    using System;

    /// <summary>
    /// Booking parameter kilometer per APC business object.
    /// </summary>
    public class BookingKilometerPerApc
    {
        /// <summary>
        /// Main constructor.
        /// </summary>
        public BookingKilometerPerApc(DateTime bookingKilometerPerApcDate, bool engineState, int kilometers)
        {
            // BookingCode is not set by this constructor and stays null unless assigned.
            BookingKilometerPerApcDate = bookingKilometerPerApcDate;
            EngineState = engineState;
            Kilometers = kilometers;
        }

        /// <summary>
        /// Booking kilometer per APC date
        /// </summary>
        public DateTime BookingKilometerPerApcDate { get; set; }

        /// <summary>
        /// Booking kilometer per APC engine state
        /// </summary>
        public bool EngineState { get; set; }

        /// <summary>
        /// Booking kilometer per APC kilomaters
        /// </summary>
        public int Kilometers { get; set; }

        /// <summary>
        /// Booking kilometer per APC 's BookingCode
        /// </summary>
        public string BookingCode { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // "s" is the sortable ISO pattern, e.g. "2024-01-05T08:30:00;True;1200"; bool prints
            // as True/False and BookingCode is left out.
            return string.Format("{0:s};{1};{2}", BookingKilometerPerApcDate, EngineState, Kilometers);
        }
    }
}
