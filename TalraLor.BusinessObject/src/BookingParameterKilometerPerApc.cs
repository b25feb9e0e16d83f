namespace TalraLor.BusinessObject
{
    using System;

    /// <summary>
    /// Booking parameter kilometer per APC business object.
    /// </summary>
    public class BookingParameterKilometerPerApc
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public BookingParameterKilometerPerApc()
        {
        }

        /// <summary>
        /// Main constructor.
        /// </summary>
        public BookingParameterKilometerPerApc(DateTime date, bool engineState, int kilometers)
        {
            // Same data as BookingKilometerPerApc, but without BookingCode or ToString, and with a
            // parameterless constructor.
            Date = date;
            EngineState = engineState;
            Kilometers = kilometers;
        }

        /// <summary>
        /// Booking kilometer per APC date
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Booking kilometer per APC engine state
        /// </summary>
        public bool EngineState { get; set; }

        /// <summary>
        /// Booking kilometer per APC kilomaters
        /// </summary>
        public int Kilometers { get; set; }
    }
}
