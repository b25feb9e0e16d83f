/*
 * Holds one row of a booking import with every field still as a raw, unparsed string, plus an
 * Error property for a message about that row.
 */
using System;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class ImportBooking
    {
        #region Constructor

        public ImportBooking()
        {

        }

        /// <summary>
        /// Copies the seven strings as given, without parsing or trimming them. Error is not set
        /// here and stays null.
        /// </summary>
        public ImportBooking(string email, string contract, string startDate, string endDate, string vehicle, string reason, string kilometers)
        {
            Email = email;
            Contract = contract;
            StartDate = startDate;
            EndDate = endDate;
            Vehicle = vehicle;
            Reason = reason;
            Kilometers = kilometers;
        }

        #endregion

        #region Properties

        public String Email { get; set; }

        public String Contract { get; set; }

        public String StartDate { get; set; }

        public String EndDate { get; set; }

        public String Vehicle { get; set; }

        public String Reason { get; set; }

        public String Kilometers { get; set; }

        public String Error { get; set; }

        #endregion
    }
}
