/*
 * Describes one span on a booking planning: the booking dates, a separate charge window, a state
 * and, when there is one, the booking or intervention it clashes with. The calculated dates widen
 * the span to cover both windows. ConflictPersonName picks the name to show for the clash.
 */
using EBIS.BusinessObject;
using FenteVel.Entities;
using System.Text.Json.Serialization;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingPlanning
    {
        public BookingPlanning()
        {

        }

        public BookingPlanning(DateTime dateBegin, DateTime dateEnd, DateTime chargeStart, DateTime chargeEnd, BookingPlanningState state)
        {
            DateBegin = dateBegin;
            DateEnd = dateEnd;
            ChargeStart = chargeStart;
            ChargeEnd = chargeEnd;
            State = state;
        }

        public BookingPlanning(DateTime dateBegin, DateTime dateEnd, DateTime chargeStart, DateTime chargeEnd, BookingPlanningState state, Booking bookingInConflict) : this(dateBegin, dateEnd, chargeStart, chargeEnd, state)
        {
            BookingInConflict = bookingInConflict;
        }

        public DateTime DateBegin { get; set; }

        public DateTime DateEnd { get; set; }

        public DateTime ChargeStart { get; set; }

        public DateTime ChargeEnd { get; set; }

        /// <summary>
        /// Takes the earliest start and the latest end of the two windows: DateBegin 10:00 with
        /// ChargeStart 09:30 gives 09:30, and the end works the same way.
        /// </summary>
        public DateTime CalculatedDateBegin { get { return (ChargeStart < DateBegin) ? ChargeStart : DateBegin; } }
        public DateTime CalculatedDateEnd { get { return (ChargeEnd > DateEnd) ? ChargeEnd : DateEnd; } }

        public BookingPlanningState State { get; set; }

        public Booking? BookingInConflict { get; set; }

        public Intervention? InterventionInConflict { get; set; }

        /// <summary>
        /// Uses the booking person's FullName first. Only if that is null does it fall back to the
        /// intervention person as "FirstName Name", and otherwise it returns null.
        /// </summary>
        public string? ConflictPersonName => BookingInConflict?.Person?.FullName ?? (InterventionInConflict?.Person is not null ? InterventionInConflict.Person.FirstName + " " + InterventionInConflict.Person.Name : null);

        public bool InterventionOverlap { get; set; } = false;
        public UnavailabilityType Type { get; set; }
    }
}
