/*
 * Hosts navigation between a menu and a home page, keyed by "Menu" and "Home", starting on "Home".
 * When the page view models are supplied, it keeps the menu and home models and wires the menu's
 * commands to its own navigation methods. Initialization and each update run one refresh: reload
 * the person, show the terms-of-service and default-parking popups when required, and show unread
 * news once per instance. A person-manager subscription keeps the cached person current between
 * refreshes.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Home;
using FenteVel.Mobile.Features.Menu;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Main
{
    public partial class MainPageViewModel : PageViewModelBase
    {
        private readonly IDeviceInfoService _deviceInfoService;
        private readonly IDialogViewService _dialogViewService;
        private readonly IDocumentsAndTcuManager _documentsAndTcuManager;
        private readonly INavigationViewService _navigationViewService;
        private readonly INewsManager _newsManager;
        private readonly IPersonManager _personManager;
        private HomePageViewModel _homePageViewModel;
        /// <summary>
        /// Set the first time RefreshStates reaches the news step, so news is checked at most once
        /// per instance although refresh runs on every update.
        /// </summary>
        private bool _isNewsInitialized;
        private MenuPageViewModel _menuPageViewModel;
        private IEnumerable<object> _pageViewModels;
        private Person _person;
        private string _selectedNavigationKey;

        public MainPageViewModel(IDeviceInfoService deviceInfoService,
                                 IDocumentsAndTcuManager documentsAndTcuManager,
                                 INewsManager newsManager,
                                 IPersonManager personManager,
                                 IDialogViewService dialogViewService,
                                 INavigationViewService navigationViewService) : base()
        {
            _deviceInfoService = deviceInfoService;
            _documentsAndTcuManager = documentsAndTcuManager;
            _newsManager = newsManager;
            _personManager = personManager;
            _dialogViewService = dialogViewService;
            _navigationViewService = navigationViewService;

            BackCommand = CommandFactory.CreateCommand(NavigateBackToHomeAsync, CommandMode.Default);
            SelectedNavigationKey = "Home";
        }

        public string[] NavigationKeys { get; } = { "Menu", "Home" };

        public IEnumerable<object> PageViewModels
        {
            get => _pageViewModels;
            set
            {
                // Reference comparison: assigning the same collection again skips
                // RegisterPageViewModels, while a new one rewires the menu commands.
                if (_pageViewModels != value)
                {
                    _pageViewModels = value;
                    RegisterPageViewModels();
                }
            }
        }

        public string SelectedNavigationKey
        {
            get => _selectedNavigationKey;
            set => SetProperty(ref _selectedNavigationKey, value);
        }

        /// <summary>
        /// Initialization and updates share RefreshStates, so the popups there can reappear on any
        /// update while their conditions still hold.
        /// </summary>
        protected override async Task InitializeAsync(object parameter) => await RefreshStates();

        protected override void RegisterToEvents()
        {
            _personManager.StateUpdated += OnPersonUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            _personManager.StateUpdated -= OnPersonUpdated;
        }

        protected override async Task UpdateAsync(object parameter) => await RefreshStates();

        private async Task NavigateBackToHomeAsync()
        {
            // Already on Home: the stack is popped to its root, then the home view state is reset
            // to Unknown. From the menu, back only switches the selection to Home.
            if (SelectedNavigationKey == "Home")
            {
                await _navigationViewService.PopToRootAsync();
                _homePageViewModel.ViewState = HomeViewState.Unknown;
            }
            else
            {
                SelectedNavigationKey = "Home";
            }
        }

        /// <summary>
        /// Pushes a page while moving the selection back to Home: on iOS the key changes before the
        /// push, on Android after it completes, and elsewhere it stays unchanged. A null delegate
        /// only changes the key.
        /// </summary>
        private async Task NavigateThroughHomeWithoutLaunchingItAsync(Func<Task> execute)
        {
            if (_deviceInfoService.Platform == DevicePlatform.iOS)
            {
                SelectedNavigationKey = "Home";
            }

            if (execute != null)
            {
                await execute();
            }

            if (_deviceInfoService.Platform == DevicePlatform.Android)
            {
                SelectedNavigationKey = "Home";
            }
        }

        private Task NavigateToAssistedBookingsAsync() => NavigateThroughHomeWithoutLaunchingItAsync(
            () => _navigationViewService.NewPushAsync("AssistantBookings"));

        private Task NavigateToNotificationsAsync() => NavigateThroughHomeWithoutLaunchingItAsync(
            async () => await _navigationViewService.NewPushAsync("Notifications"));

        private async Task OpenNewsAsync()
        {
            // The && short-circuits, so no popup appears when there is no news for the current
            // language; news is marked read only when the popup returns true.
            if (_newsManager.NewsContentForCurrentLanguage != null &&
                await _dialogViewService.ShowPopupAsync<PopupParameter, bool>("Html",
                        new FenteVelPopupParameter(AppResources.News_Title,_newsManager.NewsContentForCurrentLanguage,new[] { AppResources.News_ConfirmText })))
            {
                await _newsManager.SetRead();
            }
        }

        private async Task RefreshStates()
        {
            // Refreshed first because the parking check below reads the new person state.
            await _personManager.UpdateIfNeededAsync();
            _person = _personManager.State.Value;

            // The popups are awaited one after another, so terms of service, default parking and
            // news never show at once.
            if (await _documentsAndTcuManager.UserHasToAcceptTermsOfService())
            {
                await _dialogViewService.ShowPopupAsync<bool>("AcceptTos");
            }

            if (_person.IsMissingDefaultParkingOrActivityCenterSettings())
            {
                await _dialogViewService.ShowPopupAsync<bool>("DefaultParkingSelection");
            }

            if (!_isNewsInitialized)
            {
                // Set before awaiting, so a refresh starting while news is loading or shown skips
                // this block; news is never retried later.
                _isNewsInitialized = true;
                await _newsManager.UpdateIfNeededAsync();

                if (_newsManager.NewsContentForCurrentLanguage != null && !await _newsManager.IsRead())
                {
                    await OpenNewsAsync();
                }
            }
        }

        private void RegisterPageViewModels()
        {
            if (_pageViewModels == null)
            {
                return;
            }

            // Materialized once so a lazy sequence is enumerated a single time; an empty one
            // returns early and keeps previously stored models.
            var pageViewModelArray = _pageViewModels.ToArray();

            if (!pageViewModelArray.Any())
            {
                return;
            }

            foreach (var pageViewModel in pageViewModelArray)
            {
                // Items of other types are ignored; with several of one type, the last wins.
                switch (pageViewModel)
                {
                    case MenuPageViewModel menuPageViewModel:
                        _menuPageViewModel = menuPageViewModel;
                        break;
                    case HomePageViewModel homePageViewModel:
                        _homePageViewModel = homePageViewModel;
                        break;
                }
            }

            _menuPageViewModel.CloseCommand = CommandFactory.CreateCommand(NavigateBackToHomeAsync);
            _menuPageViewModel.NavigateToMyAccountCommand = CommandFactory.CreateCommand(NavigateToMyAccountAsync);
            _menuPageViewModel.NavigateToNewBookingCommand = CommandFactory.CreateCommand(NavigateToNewBookingAsync);
            _menuPageViewModel.NavigateToBookingsCommand = CommandFactory.CreateCommand(NavigateToBookingsAsync);
            _menuPageViewModel.NavigateToAssistedBookingsCommand =
                CommandFactory.CreateCommand(NavigateToAssistedBookingsAsync);
            _menuPageViewModel.NavigateEFleetInventoryCommand =
                CommandFactory.CreateCommand(NavigateEFleetInventoryAsync);
            _menuPageViewModel.NavigateToMessagesCommand = CommandFactory.CreateCommand(NavigateToMessagesAsync);
            _menuPageViewModel.NavigateToNotificationsCommand =
                CommandFactory.CreateCommand(NavigateToNotificationsAsync);
            _menuPageViewModel.OpenNewsCommand = CommandFactory.CreateCommand(OpenNewsAsync);
        }

        private void OnPersonUpdated() => _person = _personManager.State.Value;
    }
}
