/*
 * Drives the notifications screen, which switches between a list of new notifications and a
 * history list. Both lists are held as sub view models and exposed one at a time through
 * CurrentNotificationCollectionViewModel, and each is started only on its first selection. The
 * count text is refreshed from the notifications manager after reads, deletions and mark-all.
 * SetAsReadCommand takes a Notification, while DeleteNotificationCommand takes the whole
 * NotificationCellViewModel because deletion must also remove that cell from the displayed list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Notifications.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Notifications
{
    public class NotificationsPageViewModel : PageViewModelBase
    {
        private readonly INotificationsManager _notificationsManager;
        /// <summary>
        /// Points at whichever of the two sub-collections is displayed; DeleteNotificationAsync
        /// removes cells from it.
        /// </summary>
        private CompleteCollectionViewModelBase _currentNotificationCollectionViewModel;
        private string _newNotificationsText;
        private string _selectedNotificationsList;

        public NotificationsPageViewModel(INavigationViewService navigationViewService,
            NewNotificationsCollectionViewModel newNotificationsCollectionViewModel,
            NotificationsHistoryCollectionViewModel notificationsHistoryCollectionViewModel,
            INotificationsManager notificationsManager)
            : base(CommandMode.NotReentrantGlobal)
        {
            NewNotificationsCollectionViewModel = newNotificationsCollectionViewModel;
            NotificationsHistoryCollectionViewModel = notificationsHistoryCollectionViewModel;
            RegisterSubViewModels(NewNotificationsCollectionViewModel, NotificationsHistoryCollectionViewModel);
            _notificationsManager = notificationsManager;

            // The two labels serve as the list choices and as the values SelectedNotificationsList
            // is compared with; index 0 is the new-notifications label, matching
            // SelectNotificationTypeToShow.
            NotificationsType = new List<string>
            {
                NotificationsResources.NewNotificationsSelection,
                NotificationsResources.OldNotificationsSelection
            };
            SelectedNotificationsList = NotificationsType[0];

            CloseCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAsync());
            RefreshNotificationsCommand = CommandFactory.CreateCommand<int>(SelectNotificationTypeToShow);
            SetAsReadCommand = CommandFactory.CreateCommand<Notification>(SetAsReadAsync);
            DeleteNotificationCommand =
                CommandFactory.CreateCommand<NotificationCellViewModel>(DeleteNotificationAsync);
            MarkAllAsReadCommand = CommandFactory.CreateCommand(MarkAllAsReadAsync);
        }

        public CompleteCollectionViewModelBase CurrentNotificationCollectionViewModel
        {
            get => _currentNotificationCollectionViewModel;
            set => this.Set(ref _currentNotificationCollectionViewModel, value);
        }

        public ICommand DeleteNotificationCommand { get; }
        public ICommand MarkAllAsReadCommand { get; }

        public string NewNotificationsText
        {
            get => _newNotificationsText;
            set => this.Set(ref _newNotificationsText, value);
        }

        public IList<string> NotificationsType { get; set; }
        public ICommand RefreshNotificationsCommand { get; }

        public string SelectedNotificationsList
        {
            get => _selectedNotificationsList;
            set => this.Set(ref _selectedNotificationsList, value);
        }

        public ICommand SetAsReadCommand { get; }
        private NewNotificationsCollectionViewModel NewNotificationsCollectionViewModel { get; }
        private NotificationsHistoryCollectionViewModel NotificationsHistoryCollectionViewModel { get; }

        protected override async Task InitializeAsync()
        {
            // The new list is shown first; then the manager recomputes the unread count, and its
            // returned value seeds the count text.
            await SelectNotificationTypeToShow(0);
            UpdateNewNotificationsText(await _notificationsManager.UpdateNewNotificationsCount());
        }

        private async Task DeleteNotificationAsync(NotificationCellViewModel notificationCellViewModel)
        {
            // The manager deletes first; the cell is removed from the displayed list only if that
            // call completes, so a thrown error leaves the cell visible.
            await _notificationsManager.DeleteNotification(notificationCellViewModel.Data);
            CurrentNotificationCollectionViewModel.ItemsSource.Remove(notificationCellViewModel);
            // The count text is refreshed only while the selected label equals the
            // new-notifications label, and it uses the manager's NewNotificationsCount property
            // instead of a new query.
            if (SelectedNotificationsList == NotificationsResources.NewNotificationsSelection)
            {
                UpdateNewNotificationsText(_notificationsManager.NewNotificationsCount);
            }
        }

        private async Task MarkAllAsReadAsync()
        {
            // Data is cast with as, so a cell whose data is not a Notification contributes null;
            // an empty list skips the manager call, the refresh and the text update.
            var notifications = NewNotificationsCollectionViewModel.ItemsSource.Select(n => n.Data as Notification)
                .ToList();
            if (notifications.Any())
            {
                await _notificationsManager.SetNewNotificationsAsRead(notifications);
                // After marking, the new list is reloaded through its RefreshCommand, and then the
                // count text is taken from the manager.
                await NewNotificationsCollectionViewModel.RefreshCommand.ExecuteIfPossibleAsync();
                UpdateNewNotificationsText(_notificationsManager.NewNotificationsCount);
            }
        }

        private async Task SelectNotificationTypeToShow(int selectedIndex)
        {
            // Index 0 selects the new list, and any other index, such as 1 or -1, selects the
            // history list.
            var collectionViewModel = selectedIndex switch
            {
                0 => (CompleteCollectionViewModelBase)NewNotificationsCollectionViewModel,
                _ => NotificationsHistoryCollectionViewModel
            };

            CurrentNotificationCollectionViewModel = collectionViewModel;
            // StartCommand runs only for a list that is not yet initialized, so switching back to
            // a list reuses its loaded items.
            if (!collectionViewModel.IsInitialized)
            {
                await collectionViewModel.StartCommand.ExecuteIfPossibleAsync();
            }
        }

        private async Task SetAsReadAsync(Notification notification)
        {
            // Already-read notifications, and any call while the history label is selected, are
            // ignored, so the manager is called only for unread items in the new list.
            if (SelectedNotificationsList == NotificationsResources.NewNotificationsSelection && !notification.Read)
            {
                await _notificationsManager.SetNotificationAsRead(notification);
                UpdateNewNotificationsText(_notificationsManager.NewNotificationsCount);
            }
        }

        private void UpdateNewNotificationsText(int newNotifications)
        {
            // Counts above 1 use the plural label, and 0 or 1 use the singular; for example, 3
            // gives "3 " plus NewNotificationsLabel, and 0 gives "0 " plus NewNotificationLabel.
            NewNotificationsText =
                newNotifications > 1
                    ? $"{newNotifications} {NotificationsResources.NewNotificationsLabel}"
                    : $"{newNotifications} {NotificationsResources.NewNotificationLabel}";
        }
    }
}
