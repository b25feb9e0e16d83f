/*
 * Extends the booking confirm parameter with a recurrence id, the resulting Recurrence, and a
 * start and end date. The parameterless constructor adds no setup of its own.
 */
using System;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class RecurrenceCreateConfirmParameter : BookingCreateConfirmParameter
    {
        #region Constructor

        public RecurrenceCreateConfirmParameter()
        {
        }

        #endregion

        #region Properties

        public System.Guid Recurrence { get; set; }

        public Recurrence ResultRecurrence { get; set; }

        public System.DateTime StartDate { get; set; }
        
        public System.DateTime EndDate { get; set; }

        #endregion
    }
}
