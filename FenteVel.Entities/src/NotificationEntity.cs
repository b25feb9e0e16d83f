using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Represents the entity for a notification
    /// </summary>
    public class NotificationEntity : BaseEntity
    {
        /// <summary>
        /// Identifier of the notification
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Identifier of the person that receive the notification
        /// </summary>
        public Guid RecipientId { get; set; }

        /// <summary>
        /// The person that receives the notification
        /// </summary>
        public PersonEntity Recipient { get; set; }

        /// <summary>
        /// Identifier of the booking (if exist) related to the notification
        /// </summary>
        public Guid? BookingId { get; set; }

        /// <summary>
        /// Identifier of the site
        /// </summary>
        public Guid? SiteId { get; set; }

        /// <summary>
        /// Subject of the notification sended
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Content of the notification sended
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// State of the notification
        /// </summary>
        public bool Read { get; set; }

        /// <summary>
        /// Identifier of the conversation (if exist) related to the notification
        /// </summary>
        public Guid? ConversationId { get; set; }
    }
}
