/*
 * Collects the object and first message of a new conversation. Each setter raises its own length
 * error, then a shared step raises CanSend and re-evaluates the send command. Sending creates the
 * conversation, pops this page, and then runs the list's refresh callback. The message limit is
 * the one defined on the conversation detail page, so both pages enforce the same length.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Features.Conversations.ConversationDetail;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Conversations.NewConversation
{
    /// <summary>
    /// Writes a new message to the operator: an object and a first message, both required and
    /// within the lengths the server accepts. Sending returns to the messages list, refreshed.
    /// </summary>
    public class NewConversationPageViewModel : PageViewModelBase
    {
        /// <summary>
        /// The longest object the server accepts.
        /// </summary>
        public const int ObjectMaximumLength = 250;

        private readonly IConversationApiService _conversationApiService;
        private readonly INavigationViewService _navigationViewService;
        private readonly Func<Task> _updateConversations;
        private string _message;
        private string _object;

        public NewConversationPageViewModel(IConversationApiService conversationApiService, INavigationViewService navigationViewService,
            Func<Task> updateConversations)
        {
            _conversationApiService = conversationApiService;
            _navigationViewService = navigationViewService;
            _updateConversations = updateConversations;

            BackCommand = CommandFactory.CreateCommand(() => _navigationViewService.PopAsync());
            SendCommand = CommandFactory.CreateCommand(SendAsync, () => CanSend);
        }

        /// <summary>
        /// All four conditions must hold. For example, an object of 251 characters, or a message
        /// made only of spaces, disables sending.
        /// </summary>
        public bool CanSend => !string.IsNullOrWhiteSpace(Object) && !string.IsNullOrWhiteSpace(Message)
                               && !IsObjectLengthErrorVisible && !IsMessageLengthErrorVisible;

        public bool IsMessageLengthErrorVisible => Message?.Length > ConversationDetailPageViewModel.MessageMaximumLength;

        /// <summary>
        /// A null object gives null &gt; 250, which is false, so no error shows before anything is
        /// typed.
        /// </summary>
        public bool IsObjectLengthErrorVisible => Object?.Length > ObjectMaximumLength;

        public string Message
        {
            get => _message;
            set
            {
                if (Set(ref _message, value))
                {
                    RaisePropertyChanged(nameof(IsMessageLengthErrorVisible));
                    OnInputChanged();
                }
            }
        }

        public string Object
        {
            get => _object;
            set
            {
                if (Set(ref _object, value))
                {
                    RaisePropertyChanged(nameof(IsObjectLengthErrorVisible));
                    OnInputChanged();
                }
            }
        }

        public ICommand SendCommand { get; }

        /// <summary>
        /// Shared by both setters, so the button is refreshed whichever field changes.
        /// </summary>
        private void OnInputChanged()
        {
            RaisePropertyChanged(nameof(CanSend));
            SendCommand.NotifyCanExecuteChanged();
        }

        private async Task SendAsync()
        {
            // If creation fails, the page stays open with its input. On success the page is popped
            // before the list callback runs.
            await _conversationApiService.Create(Object, Message);
            await _navigationViewService.PopAsync();
            await _updateConversations();
        }
    }
}
