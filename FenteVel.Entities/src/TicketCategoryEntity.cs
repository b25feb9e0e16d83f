/*
 * Ticket category that can be nested under a parent category through a self-referencing nullable
 * key. A null ParentId marks a top-level category.
 */
using System;

namespace FenteVel.Entities
{
    public class TicketCategoryEntity : BaseEntity
    {
        public Guid Id { get; set; }
        [Obsolete]
        public string Name { get; set; }
        public bool Active { get; set; }

        /// <summary>
        /// Foreign key to/ parent ticketCategory
        /// </summary>
        public Guid? ParentId { get; set; }public TicketCategoryEntity Parent { get; set; }

        public bool AllowTicketWOSubscriber { get; set; }
    }
}
