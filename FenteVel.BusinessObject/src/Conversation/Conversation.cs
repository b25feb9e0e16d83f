/*
 * Conversation wraps a ConversationEntity as a business object whose properties are backed by
 * private fields written through Set, with ConversationValidation as its validation service.
 * Instances built from an entity copy the entity's id, subject, hidden and read flags, subscriber
 * id and message count. The longer constructor also takes sender and recipient ids and names, an
 * optional message list and an optional overview, none of which come from the entity. CreateEntity
 * goes the other way and writes back only the entity-sourced fields, so sender, recipient,
 * overview and messages stay on the business object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Conversations;
using FenteVel.BusinessObject.Validation;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject.Conversation
{
    public class Conversation : BaseBusinessObject<ConversationEntity>
    {
        private string subject;
        private bool hiddenForUser;
        private bool hiddenForAdmins;
        private bool readByUser;
        private bool readByAdmins;
        private Guid subscriberId;
        private Guid senderId;
        private string senderFullName;
        private Guid recipientId;
        private string recipientFullName;
        private int messageCount;
        private string overview;

        /// <summary>
        /// Taken from entity.Id by the entity constructors; stays Guid.Empty after the
        /// parameterless constructor.
        /// </summary>
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Null unless a list is passed to the longer constructor; the other constructors never set
        /// it.
        /// </summary>
        public List<Message> Messages
        {
            get;
            set;
        }

        /// <summary>
        /// Sets only the validation service, so every property keeps its default: Guid.Empty ids,
        /// null strings, false flags and a message count of zero.
        /// </summary>
        public Conversation()
        {
            ValidationService = new ConversationValidation();
        }

        /// <summary>
        /// The messages and overview arguments default to null, so callers that omit them get a
        /// conversation with a null Messages list and a null Overview.
        /// </summary>
        public Conversation(ConversationEntity entity, Guid senderId, string senderFullName, Guid recipientId, string recipientFullName, List<Message> messages = null, string overview = null) : base(entity)
        {
            this.Messages = messages;
            this.SenderId = senderId;
            this.SenderFullName = senderFullName;
            this.recipientId = recipientId;
            this.RecipientFullName = recipientFullName;
            ValidationService = new ConversationValidation();
            this.Id = entity.Id;
            this.Subject = entity.Subject;
            this.HiddenForUser = entity.HiddenForUser;
            this.HiddenForAdmins = entity.HiddenForAdmins;
            this.ReadByUser = entity.ReadByUser;
            this.ReadByAdmins = entity.ReadByAdmins;
            // entity.Subscriber must be non-null here, because its Id is read directly and a
            // missing subscriber throws a NullReferenceException.
            this.SubscriberId = entity.Subscriber.Id;
            this.MessageCount = entity.MessageCount;
            this.Overview = overview;
        }

        /// <summary>
        /// Copies the same entity fields as the longer constructor but leaves sender, recipient,
        /// messages and overview at their defaults.
        /// </summary>
        public Conversation(ConversationEntity entity) : base(entity)
        {
            ValidationService = new ConversationValidation();
            this.Id = entity.Id;
            this.Subject = entity.Subject;
            this.HiddenForUser = entity.HiddenForUser;
            this.HiddenForAdmins = entity.HiddenForAdmins;
            this.ReadByUser = entity.ReadByUser;
            this.ReadByAdmins = entity.ReadByAdmins;
            this.SubscriberId = entity.Subscriber.Id;
            this.MessageCount = entity.MessageCount;
        }

        public Guid SubscriberId
        {
            get => subscriberId;
            set => this.Set(ref subscriberId, value);
        }

        [Display(Name = nameof(ConversationResource.Sender_Display), ResourceType = typeof(ConversationResource))]
        public Guid SenderId
        {
            get => senderId;
            set => this.Set(ref senderId, value);
        }

        public string SenderFullName
        {
            get => senderFullName;
            set => this.Set(ref senderFullName, value);
        }

        [Display(Name = nameof(ConversationResource.Recipient_Display), ResourceType = typeof(ConversationResource))]
        [Required(ErrorMessageResourceName = nameof(ConversationResource.Recipient_Required), ErrorMessageResourceType = typeof(ConversationResource))]
        public Guid RecipientId
        {
            get => recipientId;
            set => this.Set(ref recipientId, value);
        }

        [Display(Name = nameof(ConversationResource.Recipient_Display), ResourceType = typeof(ConversationResource))]
        [Required(ErrorMessageResourceName = nameof(ConversationResource.Recipient_Required), ErrorMessageResourceType = typeof(ConversationResource))]
        public string RecipientFullName
        {
            get => recipientFullName;
            set => this.Set(ref recipientFullName, value);
        }

        public string Overview
        {
            get => overview;
            set => this.Set(ref overview, value);
        }

        /// <summary>
        /// Required, and StringLength caps the subject at 250 characters, so a 251-character
        /// subject fails validation.
        /// </summary>
        [Display(Name = nameof(ConversationResource.Subject_Display), ResourceType = typeof(ConversationResource))]
        [Required(ErrorMessageResourceName = nameof(ConversationResource.Subjet_Required), ErrorMessageResourceType = typeof(ConversationResource))]
        [StringLength(250, ErrorMessageResourceName = nameof(ConversationResource.Subject_Length), ErrorMessageResourceType = typeof(ConversationResource))]
        public string Subject
        {
            get => subject;
            set => this.Set(ref subject, value);
        }

        [Display(Name = nameof(ConversationResource.Sender_Display), ResourceType = typeof(ConversationResource))]
        public int MessageCount
        {
            get => messageCount;
            set => this.Set(ref messageCount, value);
        }

        public bool HiddenForUser
        {
            get => hiddenForUser;
            set => this.Set(ref hiddenForUser, value);
        }

        public bool HiddenForAdmins
        {
            get => hiddenForAdmins;
            set => this.Set(ref hiddenForAdmins, value);
        }

        public bool ReadByAdmins
        {
            get => readByAdmins;
            set => this.Set(ref readByAdmins, value);
        }

        public bool ReadByUser
        {
            get => readByUser;
            set => this.Set(ref readByUser, value);
        }

        /// <summary>
        /// Builds a fresh entity from the current property values, sending SubscriberId as a plain
        /// id rather than the Subscriber object the constructors read from.
        /// </summary>
        public override ConversationEntity CreateEntity()
        {
            return new ConversationEntity
            {
                Id = this.Id,
                Subject = this.Subject,
                HiddenForUser = this.HiddenForUser,
                HiddenForAdmins = this.HiddenForAdmins,
                ReadByUser = this.ReadByUser,
                ReadByAdmins = this.ReadByAdmins,
                SubscriberId = this.SubscriberId,
                MessageCount = this.MessageCount

            };
        }
    }
}
