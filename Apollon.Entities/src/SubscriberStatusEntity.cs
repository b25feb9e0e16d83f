/*
 * Activation period of a subscriber at a location and organisation, with a customer number and
 * role. The deactivation date is nullable, unlike the activation date.
 */
namespace Apollon.Entities
{
    using System;

    public class SubscriberStatusEntity : BaseEntity
    {
        public int Id { get; set; }
        public Guid SubscriberId { get; set; }
        public int LORMEVEXLocationId { get; set; }
        public Guid OrganisationId { get; set; }
        public short PantheonCustomerId { get; set; }
        public DateTime ActivationDate { get; set; }
        public DateTime? DeactivationDate { get; set; }
        public PersonRole PersonRole { get; set; }
    }
}
