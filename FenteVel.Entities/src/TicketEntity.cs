using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Represents the Ticket entity.
    /// </summary>
    public class TicketEntity : BaseEntity
    {
        /// <summary>
        /// Ticket keys: SiteId and category are required, while person, vehicle and booking are
        /// optional.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Stored as text, apart from the Guid key.
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// Key of the matching ticket in the external Zoho Desk service.
        /// </summary>
        public string ZohoDeskId { get; set; }
        public string Title { get; set; }
        public TicketState State { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// Guid key of the site it belongs to.
        /// </summary>
        public Guid SiteId { get; set; }

        /// <summary>
        /// Guid key of the ticket's ticketCategory.
        /// </summary>
        public Guid TicketCategoryId { get; set; }
        public TicketCategoryEntity TicketCategory { get; set; }

        /// <summary>
        /// Guid key of the sender in case the ticket was sent by the subscriber.
        /// </summary>
        public Guid? PersonId { get; set; }
        /// <summary>
        /// Null when the ticket was not sent by a subscriber.
        /// </summary>
        public PersonEntity Person { get; set; }

        /// <summary>
        /// Guid key of the ticket's vehicle.
        /// </summary>
        public Guid? VehicleId { get; set; }
        public VehicleEntity Vehicle { get; set; }

        /// <summary>
        /// Guid key of the ticket's booking.
        /// </summary>
        public Guid? BookingId { get; set; }
        public BookingEntity Booking { get; set; }

        /// <summary>
        /// Represents the criticality level of the ticket.
        /// </summary>
        public TicketCriticality Criticality { get; set; }
    }
}
