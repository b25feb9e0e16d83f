/*
 * Records one dated change for a subscriber as from and to values of location id, organisation
 * Guid and customer id, each nullable so either side can be absent, plus an optional active flag
 * and a PersonRole.
 */
using Apollon.Entities;
using System;

namespace Apollon.BusinessObject
{
    public class SubscriberInput
    {
        public SubscriberInput()
        { }

        public Guid SubscriberId { get; set; }

        public DateTime Date { get; set; }

        public int? FromLormevexLocationId { get; set; }

        public Guid? FromOrganisationId { get; set; }

        public short? FromPantheonCustomerId { get; set; }

        public int? ToLormevexLocationId { get; set; }

        public Guid? ToOrganisationId { get; set; }

        public short? ToPantheonCustomerId { get; set; }

        public bool? IsActive { get; set; }

        public PersonRole PersonRole { get; set; }
    }
}
