/*
 * Stores the text content of one message, and each message belongs to a conversation through
 * ConversationId.
 */
using System;

namespace FenteVel.Entities
{
    public class MessageEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public Guid ConversationId { get; set; }

        public ConversationEntity Conversation { get; set; }

        public string Content { get; set; }
    }
}
