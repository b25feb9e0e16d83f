/*
 * Holds one conversation with the operator. On start and on pull it reloads the conversation from
 * the API, rebuilds the message list oldest first, and marks each message as the subscriber's own
 * or not. It then calls back the conversations list so that list can refresh. The answer box
 * drives the send button: the NewMessage setter raises the length error and CanSend, and
 * re-evaluates the command. Sending posts the answer, clears the box and reloads.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject.Conversation;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Conversations.ConversationDetail
{
    /// <summary>
    /// A conversation with the operator: its messages, and an answer box. The messages list is
    /// told (through its callback) when the conversation changed.
    /// </summary>
    public class ConversationDetailPageViewModel : PageViewModelBase
    {
        /// <summary>
        /// The longest message the server accepts.
        /// </summary>
        public const int MessageMaximumLength = 2000;

        private readonly IConversationApiService _conversationApiService;
        /// <summary>
        /// Given by the conversations list and run after each successful reload, so the list
        /// reflects the read state.
        /// </summary>
        private readonly Func<Task> _updateConversations;
        private Conversation _conversation;
        private bool _isBusy;
        private ObservableCollection<MessageViewModel> _messages;
        private string _newMessage;

        public ConversationDetailPageViewModel(IConversationApiService conversationApiService, INavigationViewService navigationViewService,
            Conversation conversation, Func<Task> updateConversations)
        {
            _conversationApiService = conversationApiService;
            _conversation = conversation;
            _updateConversations = updateConversations;

            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAsync());
            RefreshCommand = CommandFactory.CreateCommand(RefreshAsync);
            SendCommand = CommandFactory.CreateCommand(SendAsync, () => CanSend);
        }

        /// <summary>
        /// Text made only of whitespace cannot be sent, and neither can text over the limit. For
        /// example, a message of 2001 characters gives false.
        /// </summary>
        public bool CanSend => !string.IsNullOrWhiteSpace(NewMessage) && !IsMessageLengthErrorVisible;

        /// <summary>
        /// Raised when the messages are loaded or sent, so the view scrolls to the last one.
        /// </summary>
        public bool IsBusy
        {
            get => _isBusy;
            private set => Set(ref _isBusy, value);
        }

        /// <summary>
        /// A null message compares as null &gt; 2000, which is false, so an empty box shows no
        /// error.
        /// </summary>
        public bool IsMessageLengthErrorVisible => NewMessage?.Length > MessageMaximumLength;

        public ObservableCollection<MessageViewModel> Messages
        {
            get => _messages;
            private set => Set(ref _messages, value);
        }

        public string NewMessage
        {
            get => _newMessage;
            set
            {
                // Dependent properties are raised only when the value really changed, because Set
                // returns false for an equal value.
                if (Set(ref _newMessage, value))
                {
                    RaisePropertyChanged(nameof(IsMessageLengthErrorVisible));
                    RaisePropertyChanged(nameof(CanSend));
                    SendCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public string Object => _conversation.Subject;

        public ICommand RefreshCommand { get; }

        public ICommand SendCommand { get; }

        protected override Task InitializeAsync() => RefreshAsync();

        private async Task RefreshAsync()
        {
            try
            {
                IsBusy = true;
                // The returned conversation replaces the held one, so the subject and messages
                // reflect the server's copy.
                _conversation = await _conversationApiService.Get(_conversation);
                // A null message list gives an empty collection. A message counts as the user's
                // own when its sender id equals the conversation's subscriber id.
                Messages = new ObservableCollection<MessageViewModel>((_conversation.Messages ?? Enumerable.Empty<FenteVel.BusinessObject.Message>())
                    .OrderBy(message => message.CreatedDate)
                    .Select(message => new MessageViewModel(message, message.SenderId == _conversation.SubscriberId)));
                RaisePropertyChanged(nameof(Object));
            }
            finally
            {
                // Reset in the finally, so a failed load never leaves the busy state on. The
                // exception then propagates past the list callback, which runs only after a
                // successful load.
                IsBusy = false;
            }

            // Opening the conversation marks it as read in the list.
            await _updateConversations();
        }

        private async Task SendAsync()
        {
            // If the answer fails, the typed text is kept. On success it is cleared before the
            // reload, which also re-evaluates the send button.
            await _conversationApiService.Answer(_conversation, NewMessage);
            NewMessage = null;
            await RefreshAsync();
        }
    }
}
