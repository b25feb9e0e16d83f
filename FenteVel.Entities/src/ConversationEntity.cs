/*
 * Holds one conversation with a subscriber, optionally tied to a site. It has a subject, hidden
 * and read flags kept separately for the user and for admins, and a message count.
 */
using Apollon.Entities;
using FenteVel.Entities;
using System;

namespace FenteVel.Entities
{
    public class ConversationEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public bool HiddenForUser { get; set; }
        public bool HiddenForAdmins { get; set; }
        public string Subject { get; set; }
        public Guid SubscriberId { get; set; }
        public Guid? SiteId { get; set; }
        public PersonEntity Subscriber { get; set; }
        public SiteEntity Site { get; set; }
        /// <summary>
        /// A stored number, not counted here from any messages, so code that adds messages must
        /// keep it updated.
        /// </summary>
        public int MessageCount { get; set; }
        public bool ReadByUser { get; set; }
        public bool ReadByAdmins { get; set; }
    }
}
