using System;
using UnitsNet;

namespace ENvoice.Entities
{
    /// <summary>
    /// Booking data kept on an invoice line; the distance is a UnitsNet Length so it keeps its unit.
    /// </summary>
    public class BookingInfoEntity
    {
        public int Id { get; set; }

        public string Code { get; set; }

        public string City { get; set; }

        public string Parking { get; set; }

        public string Vehicle { get; set; }

        public DateTime TheoreticalStartDate { get; set; }

        public DateTime TheoreticalEndDate { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public Length DistanceLength { get; set; }

        public int ModelId { get; set; }

        public int RateId { get; set; }

        public int DistanceLimit { get; set; }

        public int GroupId { get; set; }

        public int CategoryId { get; set; }

        public Guid SubscriberId { get; set; }

        public string SubscriberFirstName { get; set; }

        public string SubscriberSurname { get; set; }
    }
}
