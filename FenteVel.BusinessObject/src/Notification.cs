/*
 * Maps a NotificationEntity to a business object and back. The three constructors chain: scalar
 * fields are copied first, then the recipient is set, then the sender. The Recipient and Sender
 * setters keep private ids in step with the selected person, and CreateEntity writes RecipientId
 * from recipientId along with the copied scalar fields.
 */
using FenteVel.BusinessObject.Resources.Notifications;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class Notification : BaseBusinessObject<NotificationEntity>
    {
        public Notification()
        {
            ValidationService = new NotificationValidation();
        }

        /// <summary>
        /// Copies every scalar field from the entity but sets no people, so Recipient stays null
        /// and recipientId stays Guid.Empty until it is assigned.
        /// </summary>
        public Notification(NotificationEntity entity)
            : base(entity)
        {
            ValidationService = new NotificationValidation();

            Id = entity.Id;
            Subject = entity.Subject;
            Content = entity.Content;
            Read = entity.Read;
            BookingId = entity.BookingId;
            SiteId = entity.SiteId;
            ConversationId = entity.ConversationId;
        }

        /// <summary>
        /// Runs the entity-only constructor first, so the copied fields are in place before
        /// Recipient is set.
        /// </summary>
        public Notification(NotificationEntity entity, Person recipient)
            : this(entity)
        {
            Recipient = recipient;
        }

        /// <summary>
        /// Chains through the recipient constructor, so the order is entity fields, then recipient,
        /// then sender.
        /// </summary>
        public Notification(NotificationEntity entity, Person recipient, Person sender)
            : this(entity, recipient)
        {
            Sender = sender;
        }

        public Guid Id { get; set; }

        private string subject;
        [Display(Name = "Subject_Display", ResourceType = typeof(NotificationResource))]
        public string Subject
        {
            get { return subject; }
            set { this.Set(ref subject, value); }
        }

        private string content;
        [Display(Name = "Content_Display", ResourceType = typeof(NotificationResource))]
        public string Content
        {
            get { return content; }
            set { this.Set(ref content, value); }
        }

        private bool read;
        [Display(Name = "Read_Display", ResourceType = typeof(NotificationResource))]
        public bool Read
        {
            get { return read; }
            set { this.Set(ref read, value); }
        }

        private Guid recipientId;
        private Person recipient;
        [Display(Name = "Recipient_Display", ResourceType = typeof(NotificationResource))]
        public Person Recipient
        {
            get { return recipient; }
            set
            {
                // The id changes only when Set reports a new value; a null recipient stores
                // Guid.Empty, which CreateEntity then writes as RecipientId.
                if (this.Set(ref recipient, value))
                    recipientId = value?.Id ?? new Guid();
            }
        }

        private Guid? bookingId;
        public Guid? BookingId
        {
            get { return bookingId; }
            set { this.Set(ref bookingId, value); }
        }

        private Guid? siteId;
        public Guid? SiteId
        {
            get { return siteId; }
            set { this.Set(ref siteId, value); }
        }

        private Guid? senderId;
        private Person sender;
        [Display(Name = "Sender_Display", ResourceType = typeof(NotificationResource))]
        public Person Sender
        {
            get { return sender; }
            set
            {
                // A null sender stores Guid.Empty in senderId, not null.
                if (this.Set(ref sender, value))
                    senderId = value?.Id ?? new Guid();
            }
        }

        private Guid? conversationId;
        public Guid? ConversationId
        {
            get { return conversationId; }
            set { this.Set(ref conversationId, value); }
        }

        /// <summary>
        /// A plain flag that is neither read from the entity nor written by CreateEntity, so it
        /// must be set separately after construction.
        /// </summary>
        public bool RecipientIsDriver { get; set; }

        /// <summary>
        /// Takes RecipientId from the private field rather than from Recipient, so a notification
        /// built without a recipient produces an entity whose RecipientId is Guid.Empty.
        /// </summary>
        public override NotificationEntity CreateEntity()
        {
            return new NotificationEntity
            {
                Id = Id,
                Subject = Subject,
                Content = Content,
                Read = Read,
                RecipientId = recipientId,
                BookingId = BookingId,
                SiteId = SiteId,
                ConversationId = ConversationId
            };
        }
    }
}
