using FenteVel.BusinessObject.Resources.Conversations;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Conversation message; Content is validated as required and at most 2000 characters.
    /// </summary>
    public class Message : BaseBusinessObject<MessageEntity>
    {
        #region Attributes

        private string content;
        private DateTime createdDate;
        private Guid senderId;
        private string senderFullName;

        #endregion
        public Guid Id { get; set; }

        public Guid ConversationId { get; set; }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Message"/> class.
        /// </summary>
        public Message()
        {
            // Set in both constructors so validation is available to new and loaded messages.
            ValidationService = new MessageValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Message"/> class from a data entity
        /// <see cref="MessageEntity"/>.
        /// </summary>
        /// <param name="entity">data entity <see cref="MessageEntity"/>.</param>
        public Message(MessageEntity entity, Guid senderId, string senderFullName) : base(entity)
        {
            ValidationService = new MessageValidation();

            Id = entity.Id;
            ConversationId = entity.ConversationId;
            Content = entity.Content;
            CreatedDate = entity.CreatedDate;
            SenderId = senderId;
            SenderFullName = senderFullName;
        }

        #endregion

        /// <summary>
        /// Gets or sets the content of the message.
        /// </summary>
        [Display(Name = "Content_Display", ResourceType = typeof(ConversationResource))]
        [Required(ErrorMessageResourceName = "Content_Required", ErrorMessageResourceType = typeof(ConversationResource))]
        [StringLength(2000, ErrorMessageResourceName = "Content_Length", ErrorMessageResourceType = typeof(ConversationResource))]
        public string Content { get => content; set => this.Set(ref content, value); }

        /// <summary>
        /// Gets or sets the date of the message.
        /// </summary>
        public DateTime CreatedDate { get => createdDate; set => this.Set(ref createdDate, value); }

        /// <summary>
        /// Gets or sets the sender id of the message.
        /// </summary>
        public Guid SenderId { get => senderId; set => this.Set(ref senderId, value); }

        /// <summary>
        /// Gets or sets the sender full name of the message.
        /// </summary>
        public string SenderFullName { get => senderFullName; set => this.Set(ref senderFullName, value); }

        #region Helpers

        /// <summary>
        /// Translate the business object <see cref="Message"/>
        /// to a data entity <see cref="MessageEntity"/>.
        /// </summary>
        /// <returns>new instance of data entity <see cref="MessageEntity"/></returns>
        public override MessageEntity CreateEntity()
        {
            // Only the id, conversation and content are written back; the creation date and sender
            // are not part of the created entity.
            return new MessageEntity
            {
                Id = Id,
                ConversationId = ConversationId,
                Content = Content,
            };
        }

        #endregion
    }
}
