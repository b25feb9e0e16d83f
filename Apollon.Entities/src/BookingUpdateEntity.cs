/*
 * Records an update to one booking, identified by location, organisation, registration and booking
 * code, with the earliest start, the latest end and a small-update flag.
 */
namespace Apollon.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public class BookingUpdateEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }

        public Guid OrganisationId { get; set; }

        public int RegistrationId { get; set; }

        public string BookingCode { get; set; }

        public DateTime MinimalStart { get; set; }

        public DateTime MaximalEnd { get; set; }

        public bool SmallUpdate { get; set; }
    }
}
