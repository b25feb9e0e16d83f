/*
 * Lists the user's conversations with paging driven by a threshold. A refresh asks for the first
 * page, records the server's total count, rebuilds the cells and sets the threshold. When the list
 * scrolls near its end, the next page is appended, as long as fewer conversations are loaded than
 * the total. Each cell carries its own open and hide commands. The open, add and detail pages
 * receive RefreshAsync as a callback, so returning from them reloads this list.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject.Conversation;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Conversations
{
    /// <summary>
    /// The messages tab of the account page: the user's conversations with the operator, loaded
    /// page by page as the list scrolls, refreshed on pull, opened, hidden, or started anew.
    /// </summary>
    public class ConversationsViewModel : ViewModelBase
    {
        /// <summary>
        /// A threshold of -1 tells the list that every conversation is loaded.
        /// </summary>
        private const int NoMoreConversationsThreshold = -1;
        /// <summary>
        /// With more to load, the list fires its threshold command when two items remain below the
        /// visible ones.
        /// </summary>
        private const int RemainingConversationsThreshold = 2;

        private readonly IConversationApiService _conversationApiService;
        private readonly INavigationViewService _navigationViewService;
        private ObservableCollection<ConversationCellViewModel> _conversations;
        /// <summary>
        /// Starts at -1, so no paging is requested before the first refresh has set the total.
        /// </summary>
        private int _conversationsThreshold = NoMoreConversationsThreshold;
        private bool _isRefreshing;
        /// <summary>
        /// The server's total, not the loaded count. Paging compares the two, and hiding a
        /// conversation lowers the total by one.
        /// </summary>
        private int _totalCount;

        public ConversationsViewModel(IConversationApiService conversationApiService, INavigationViewService navigationViewService)
            : base(CommandMode.Parallel)
        {
            _conversationApiService = conversationApiService;
            _navigationViewService = navigationViewService;

            RefreshConversation = CommandFactory.CreateCommand(RefreshAsync, CommandMode.Default, false);
            ConversationsThresholdReachedCommand = CommandFactory.CreateCommand(LoadNextConversationsAsync, CommandMode.Default, false);
            AddConversationCommand = CommandFactory.CreateCommand(AddConversationAsync);
        }

        public ICommand AddConversationCommand { get; }

        public ObservableCollection<ConversationCellViewModel> Conversations
        {
            get => _conversations;
            private set => Set(ref _conversations, value);
        }

        public int ConversationsThreshold
        {
            get => _conversationsThreshold;
            set => Set(ref _conversationsThreshold, value);
        }

        public ICommand ConversationsThresholdReachedCommand { get; }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => Set(ref _isRefreshing, value);
        }

        public ICommand RefreshConversation { get; }

        protected override Task InitializeAsync() => RefreshAsync();

        private Task AddConversationAsync()
        {
            // RefreshAsync is cast to Func<Task> so it travels as a callback parameter that the
            // new conversation page runs after sending.
            return _navigationViewService.PushAsync("NewConversation", true, (System.Func<Task>)RefreshAsync);
        }

        private ConversationCellViewModel CreateCell(Conversation conversation)
        {
            var cell = new ConversationCellViewModel(conversation);
            // The lambdas capture this conversation and this cell, so each command acts only on
            // its own row.
            cell.TapCommand = CommandFactory.CreateCommand(() => OpenConversationAsync(conversation));
            cell.HideCommand = CommandFactory.CreateCommand(() => HideConversationAsync(cell));
            return cell;
        }

        private async Task HideConversationAsync(ConversationCellViewModel cell)
        {
            // The row is removed only after the server call succeeds. A failure leaves both the
            // row and the total as they were.
            await _conversationApiService.Hide(cell.Data);
            Conversations.Remove(cell);
            _totalCount--;
        }

        private async Task LoadNextConversationsAsync()
        {
            // Also stops paging when no refresh has loaded a collection yet. For example, with 25
            // of 25 loaded the threshold becomes -1 and nothing is fetched.
            if (Conversations == null || Conversations.Count >= _totalCount)
            {
                ConversationsThreshold = NoMoreConversationsThreshold;
                return;
            }

            // The count already loaded is passed to the search. A null result appends nothing but
            // still recomputes the threshold.
            var conversations = await _conversationApiService.Search(Conversations.Count);

            foreach (var conversation in conversations ?? Enumerable.Empty<Conversation>())
            {
                Conversations.Add(CreateCell(conversation));
            }

            UpdateThreshold();
        }

        private Task OpenConversationAsync(Conversation conversation)
        {
            return _navigationViewService.PushAsync("ConversationDetail", true, conversation, (System.Func<Task>)RefreshAsync);
        }

        private async Task RefreshAsync()
        {
            try
            {
                var conversations = await _conversationApiService.Search();
                // A null result counts as zero conversations, which turns paging off.
                _totalCount = conversations?.TotalCount ?? 0;
                Conversations = new ObservableCollection<ConversationCellViewModel>((conversations ?? Enumerable.Empty<Conversation>()).Select(CreateCell));
                UpdateThreshold();
            }
            finally
            {
                // Cleared in the finally so the pull spinner always stops, even when the search
                // throws.
                IsRefreshing = false;
            }
        }

        private void UpdateThreshold()
        {
            // For example, 10 loaded of 25 gives 2, which keeps paging on; 25 of 25 gives -1.
            ConversationsThreshold = Conversations.Count < _totalCount ? RemainingConversationsThreshold : NoMoreConversationsThreshold;
        }
    }
}
