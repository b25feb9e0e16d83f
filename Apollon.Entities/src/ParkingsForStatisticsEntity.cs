/*
 * Location, organisation and customer ids, with optional dates of the first vehicle activation,
 * the last vehicle removal and the first subscriber activation.
 */
namespace Apollon.Entities
{
    using System;

    public class ParkingsForStatisticsEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }
        public Guid OrganisationId { get; set; }
        public int PantheonCustomerId { get; set; }
        public DateTime? DateOfFirstVehicleActivation { get; set; }
        public DateTime? DateOfLastVehicleRemoval { get; set; }
        public DateTime? DateOfFirstSubscriberActivation { get; set; }
    }
}
