using System;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using EBIS.BusinessObject;

namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// The booking or intervention that uses a vehicle just before or just after a booking; none
    /// when the vehicle is free on that side.
    /// </summary>
    public class NeighboringEvent
    {
        public NeighboringEvent(NeighborType neighborType)
        {
            NeighborType = neighborType;
        }

        public NeighboringEvent(NeighborType neighborType, Booking booking, DateTime startDate, DateTime endDate)
            : this(neighborType)
        {
            HasEvent = true;
            StartDate = startDate;
            EndDate = endDate;
            IsProfessional = booking?.Contract?.Professional ?? false;
            IsMaintenance = booking.IsMaintenance();
            Owner = booking?.Person;
        }

        public NeighboringEvent(NeighborType neighborType, Intervention intervention, DateTime startDate, DateTime endDate)
            : this(neighborType)
        {
            HasEvent = true;
            IsIntervention = true;
            StartDate = startDate;
            EndDate = endDate;
        }

        public DateTime? EndDate { get; }

        public bool HasEvent { get; }

        public bool IsIntervention { get; }

        public bool IsMaintenance { get; }

        public bool IsProfessional { get; }

        /// <summary>
        /// The server leaves the holder out of the planning when the user may not see it.
        /// </summary>
        public bool IsSubscriberInformationAccessAllowed => Owner != null;

        public NeighborType NeighborType { get; }

        public PersonBase Owner { get; }

        public DateTime? StartDate { get; }
    }
}
