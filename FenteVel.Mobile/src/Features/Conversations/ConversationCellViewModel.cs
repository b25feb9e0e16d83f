using System;
using System.Linq;
using System.Windows.Input;
using FenteVel.BusinessObject.Conversation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Conversations
{
    /// <summary>
    /// One conversation of the messages list; tapping opens it, swiping hides it.
    /// </summary>
    public class ConversationCellViewModel : CellViewModelBase<Conversation>
    {
        public ConversationCellViewModel(Conversation data) : base(data)
        {
        }

        public ICommand HideCommand { get; set; }

        /// <summary>
        /// Unread until the user opened the conversation after the last answer.
        /// </summary>
        public bool IsUnread => !Data.ReadByUser;

        public DateTime? LastMessageDate => Data.Messages?.Max(message => (DateTime?)message.CreatedDate);

        public int MessageCount => Data.MessageCount;

        public string Overview => Data.Overview;

        public string Subject => Data.Subject;
    }
}
