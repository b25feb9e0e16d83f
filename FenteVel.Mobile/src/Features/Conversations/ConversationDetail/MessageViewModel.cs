using System;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Features.Conversations.ConversationDetail
{
    /// <summary>
    /// One message of a conversation; the user's own messages are shown as "me".
    /// </summary>
    public class MessageViewModel
    {
        public MessageViewModel(Message message, bool isMine)
        {
            Content = message.Content;
            CreatedDate = message.CreatedDate;
            SenderFullName = message.SenderFullName;
            IsMine = isMine;
        }

        public string Content { get; }

        public DateTime CreatedDate { get; }

        public bool IsMine { get; }

        public string SenderFullName { get; }
    }
}
