/*
 * Links an organisation id to a customer number, with optional launch and deletion dates and a
 * used flag.
 */
namespace Apollon.Entities
{
    using System;

    public class OrganisationEntity : BaseEntity
    {
        public int PantheonCustomerId { get; set; }
        public Guid OrganisationId { get; set; }
        public DateTime? LaunchDate { get; set; }
        public bool Used { get; set; }
        public DateTime? DeletionDate { get; set; }
    }
}
