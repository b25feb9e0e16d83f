/*
 * Builds the side menu's cells from the person, news and notification managers and keeps them
 * current. InitializeAsync and UpdateAsync refresh the managers and then rebuild the whole list,
 * and a person state change also rebuilds it. A change in the unread count only updates the badge
 * on the notifications cell, which is kept in a field. The navigation commands are public
 * properties set from outside and read by each cell only when tapped. The logout command comes
 * from the LogoutViewModel sub view model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Common.Logout;
using FenteVel.Mobile.Features.Menu.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.NewViewModel;
using Pantheon.Entities;

namespace FenteVel.Mobile.Features.Menu
{
    /// <summary>
    /// The side menu. The main page gives it the navigation commands; each cell runs the command
    /// held when it is tapped, so commands given after the menu was built still apply.
    /// </summary>
    public class MenuPageViewModel : PageViewModelBase
    {
        private readonly IAppInfoDeviceService _appInfoDeviceService;
        private readonly LogoutViewModel _logoutViewModel;
        private readonly INewsManager _newsManager;
        private readonly INotificationsManager _notificationsManager;
        private readonly IPersonManager _personManager;
        private IList<MenuCellObservable> _menuItems;
        /// <summary>
        /// The notifications cell of the latest build, kept so its badge can change without
        /// rebuilding the list; null until the first build.
        /// </summary>
        private MenuCellObservable _notificationsCell;

        public MenuPageViewModel(IAppInfoDeviceService appInfoDeviceService,
                                 IPersonManager personManager,
                                 INewsManager newsManager,
                                 INotificationsManager notificationsManager,
                                 LogoutViewModel logoutViewModel)
        {
            _appInfoDeviceService = appInfoDeviceService;
            _personManager = personManager;
            _newsManager = newsManager;
            _notificationsManager = notificationsManager;
            // Kept through AddSubViewModel; the logout cell reads its
            // LogoutAndNavigateWithConfirmationCommand each time it is tapped.
            _logoutViewModel = AddSubViewModel(logoutViewModel);
        }

        /// <summary>
        /// The device version string put into the localized format resource.
        /// </summary>
        public string AppVersion => string.Format(MenuResources.AppVersionFormat, _appInfoDeviceService.VersionString);

        public IList<MenuCellObservable> MenuItems
        {
            get => _menuItems;
            // Set only by BuildMenuItems, with a fresh list each time, so every rebuild hands the
            // view a new list instead of changing the old one.
            private set => SetProperty(ref _menuItems, value);
        }

        /// <summary>
        /// These stay null until the owner sets them; a cell whose command is still null does
        /// nothing when tapped.
        /// </summary>
        public ICommand NavigateEFleetInventoryCommand { get; set; }

        public ICommand NavigateToAssistedBookingsCommand { get; set; }

        public ICommand NavigateToBookingsCommand { get; set; }

        public ICommand NavigateToMessagesCommand { get; set; }

        public ICommand NavigateToMyAccountCommand { get; set; }

        public ICommand NavigateToNewBookingCommand { get; set; }

        public ICommand NavigateToNotificationsCommand { get; set; }

        public ICommand OpenNewsCommand { get; set; }

        protected override async Task InitializeAsync(object parameter)
        {
            // Both managers are brought up to date first because BuildMenuItems reads the person's
            // role, solution type and vehicle, and the news for the current language.
            await _personManager.UpdateIfNeededAsync();
            await _newsManager.UpdateIfNeededAsync();

            BuildMenuItems();
        }

        protected override void RegisterToEvents()
        {
            // Any person state change rebuilds the whole menu, since the assisted bookings and
            // inventory cells depend on that state.
            _personManager.StateUpdated += BuildMenuItems;
            // A count change only touches the badge; the cells stay in place.
            _notificationsManager.NewNotificationsCountUpdated += OnNewNotificationsCountUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            // Removes the same handlers added in RegisterToEvents so the managers stop calling
            // back into this view model.
            _personManager.StateUpdated -= BuildMenuItems;
            _notificationsManager.NewNotificationsCountUpdated -= OnNewNotificationsCountUpdated;
        }

        protected override async Task UpdateAsync(object parameter)
        {
            // The count is refreshed before the rebuild so the new notifications cell starts with
            // the current badge.
            await _notificationsManager.UpdateNewNotificationsCount();
            BuildMenuItems();
        }

        /// <summary>
        /// Bookings made for others are offered to reservation assistants, the vehicle inventory to
        /// e-fleet users with an allocated vehicle, and the news when there are some.
        /// </summary>
        private void BuildMenuItems()
        {
            // Cell order: new booking, my bookings, the optional assisted bookings and inventory,
            // my account, messages, notifications, the optional news, then logout. For example, a
            // user who is not an assistant, has no e-fleet vehicle and has no news gets six cells.
            var menuItems = new List<MenuCellObservable>
            {
                CreateCell(MenuCellType.ToAcceptTransfer, MenuResources.NewBooking, () => NavigateToNewBookingCommand),
                CreateCell(MenuCellType.Home, MenuResources.MyBookings, () => NavigateToBookingsCommand)
            };

            if (_personManager.IsCurrentPersonReservationAssistant())
            {
                menuItems.Add(CreateCell(MenuCellType.Access, MenuResources.AssistedBookings, () => NavigateToAssistedBookingsCommand));
            }

            if (_personManager.CurrentSolutionType == SolutionType.EFleet && _personManager.Vehicle != null)
            {
                menuItems.Add(CreateCell(MenuCellType.Maintenance, MenuResources.VehicleInventory, () => NavigateEFleetInventoryCommand));
            }

            menuItems.Add(CreateCell(MenuCellType.Client, MenuResources.MyAccount, () => NavigateToMyAccountCommand));
            menuItems.Add(CreateCell(MenuCellType.Chat, MenuResources.Messages, () => NavigateToMessagesCommand));

            // A new cell is made on every build, and its badge is set before it joins the list.
            _notificationsCell = CreateCell(MenuCellType.Profile, MenuResources.Notifications, () => NavigateToNotificationsCommand);
            SetNotificationsBadge(_notificationsManager.NewNotificationsCount);
            menuItems.Add(_notificationsCell);

            if (_newsManager.NewsContentForCurrentLanguage != null)
            {
                menuItems.Add(CreateCell(MenuCellType.News, MenuResources.News, () => OpenNewsCommand));
            }

            // Logout is always present and always last.
            menuItems.Add(CreateCell(MenuCellType.Logout, MenuResources.Logout, () => _logoutViewModel.LogoutAndNavigateWithConfirmationCommand));

            MenuItems = menuItems;
        }

        private static MenuCellObservable CreateCell(MenuCellType menuCellType, string title, Func<ICommand> command)
        {
            // Every cell starts enabled. The tap runs a lambda that calls the Func only at tap
            // time, so it uses the command property's value at that moment. When that value is
            // null, the lambda returns Task.CompletedTask.
            return new MenuCellObservable
            {
                ViewState = menuCellType,
                Title = title,
                IsEnabled = true,
                TapCommand = CommandFactory.CreateCommand(() => command()?.ExecuteIfPossibleAsync() ?? Task.CompletedTask)
            };
        }

        private void OnNewNotificationsCountUpdated(object sender, int newNotificationsCount)
        {
            SetNotificationsBadge(newNotificationsCount);
        }

        private void SetNotificationsBadge(int newNotificationsCount)
        {
            // A count can arrive through the event before the first build, when no cell exists
            // yet. It is dropped, and the next build reads NewNotificationsCount instead.
            if (_notificationsCell == null)
            {
                return;
            }

            _notificationsCell.BadgeNumber = newNotificationsCount;
            // The badge shows only for a positive count: 3 shows a badge of 3, while 0 sets
            // BadgeNumber to 0 and hides it.
            _notificationsCell.BadgeNumberIsVisible = newNotificationsCount > 0;
        }
    }
}
