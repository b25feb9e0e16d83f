/*
 * Join row pairing two people, an assistant and a subscriber, both held as PersonEntity with
 * required keys.
 */
using Apollon.Entities;
using System;

namespace FenteVel.Entities
{
    public class BookingAssistantSubscriberEntity : BaseEntity
    {
        public Guid AssistantId { get; set; }
        public PersonEntity Assistant { get; set; }
        public Guid SubscriberId { get; set; }
        public PersonEntity Subscriber { get; set; }
    }
}
