/*
 * View model for an entry point to the notifications screen, exposing whether any new
 * notifications exist and a command that pushes the "Notifications" route. It reads the manager's
 * count once at construction and asks the manager to recompute it during initialization. After
 * that, it learns new values only through the NewNotificationsCountUpdated event.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Notifications
{
    public class NotificationsViewModel : ViewModelBase
    {
        private readonly INavigationViewService _navigationViewService;
        private readonly INotificationsManager _notificationsManager;

        /// <summary>
        /// Last known unread count; HasNewNotifications is true for any value above 0.
        /// </summary>
        private int _newNotificationsCount;

        public NotificationsViewModel(INavigationViewService navigationViewService,
            INotificationsManager notificationsManager) : base(CommandMode.NotReentrant)
        {
            _navigationViewService = navigationViewService;
            _notificationsManager = notificationsManager;

            _newNotificationsCount = notificationsManager.NewNotificationsCount;
            NavigateToNotificationsCommand = CommandFactory.CreateCommand(NavigateToNotificationsAsync);
        }

        public bool HasNewNotifications => _newNotificationsCount > 0;

        public IAsyncRelayCommand NavigateToNotificationsCommand { get; }

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            // The returned count is discarded here; _newNotificationsCount changes only when
            // OnNotificationsCountUpdate receives the event.
            await _notificationsManager.UpdateNewNotificationsCount();
        }

        protected override void RegisterToEvents()
        {
            _notificationsManager.NewNotificationsCountUpdated += OnNotificationsCountUpdate;
        }

        protected override void UnregisterFromEvents()
        {
            // Unsubscribes the same method group that RegisterToEvents added, so the manager stops
            // calling this view model after unregistration.
            _notificationsManager.NewNotificationsCountUpdated -= OnNotificationsCountUpdate;
        }

        private async Task NavigateToNotificationsAsync()
        {
            await _navigationViewService.NewPushAsync("Notifications");
        }

        private void OnNotificationsCountUpdate(object sender, int newNewNotificationsCount)
        {
            _newNotificationsCount = newNewNotificationsCount;
            // Only HasNewNotifications is announced, since it is the public property derived from
            // the field.
            RaisePropertyChanged(nameof(HasNewNotifications));
        }
    }
}
