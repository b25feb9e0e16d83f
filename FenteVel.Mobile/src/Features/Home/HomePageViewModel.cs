/*
 * Drives the home screen: it chooses one of four home modes (subscriber map, on-demand map, eFleet
 * or administrative) and runs only the child view models that mode needs. Refresh loads person and
 * customer state. ResetHomeViewStateAsync then derives a mode, and LaunchSubViewModelsAsync stops
 * the old mode's children before adding and launching the new ones. The map, on-demand button and
 * carousel get their commands on first launch, so pin taps, carousel picks and button taps all
 * come back into this class. StateUpdated events from the person and customer managers re-set
 * Person and Customer, which re-raise the derived visibility properties.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Common.SegmentedControl;
using FenteVel.Mobile.Exceptions;
using FenteVel.Mobile.Features.Administrative;
using FenteVel.Mobile.Features.Bookings.CurrentBooking;
using FenteVel.Mobile.Features.EFleet;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.Map;
using FenteVel.Mobile.Features.MyAccount;
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Features.Notifications;
using FenteVel.Mobile.Features.OnDemand;
using FenteVel.Mobile.Features.OnDemand.Carousel;
using FenteVel.Mobile.Features.OnDemand.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using Pantheon.BusinessObject;
using Pantheon.Entities;

namespace FenteVel.Mobile.Features.Home
{
    /// <summary>
    /// In this class ViewState holds the active home mode and is written only at the end of
    /// LaunchSubViewModelsAsync, after that mode's children have been launched.
    /// </summary>
    public class HomePageViewModel : PageViewModelBase<HomeViewState>
    {
        #region Private properties

        private readonly BookingsManager _bookingsManager;

        private readonly ICustomerManager _customerManager;

        private readonly IDialogViewService _dialogViewService;

        private readonly DriverLicenseCompatibilityForBookingManager _driverLicenseCompatibilityForBookingManager;

        private readonly IInventoryManager _inventoryManager;

        private readonly INavigationViewService _navigationViewService;

        private readonly INewBookingManager _newBookingManager;

        private readonly INewCarpoolBookingManager _newCarpoolBookingManager;

        private readonly IPersonManager _personManager;

        /// <summary>
        /// These child view models start null and are set through the accessor passed to
        /// AddIfNeededAndLaunchSubViewModelAsync, so code that uses one must run after a mode that
        /// launches it.
        /// </summary>
        private AdministrativeViewModel _administrativeViewModel;
        private CurrentBookingViewModel _currentBookingViewModel;

        private Customer _customer;

        private EFleetViewModel _eFleetViewModel;

        /// <summary>
        /// Cached result of Person.IsFullOnDemand(), written in UpdateOnDemand; when true it hides
        /// the menu and stops the on-demand button from switching modes.
        /// </summary>
        private bool _isFullOnDemand;

        /// <summary>
        /// Armed each time Subscriber mode is launched; OnRegionWillChanged consumes it once.
        /// </summary>
        private bool _listenMapRegionChange;


        private MapViewModel _mapViewModel;

        /// <summary>
        /// Filled only when OnDemand mode launches; any value other than None makes
        /// OnSelectedPinChanged reject vehicle pins with a toast.
        /// </summary>
        private NextBookingStatus _nextBookingStatus;

        private OnDemandButtonViewModel _onDemandButtonViewModel;

        private OnDemandCarouselViewModel _onDemandCarouselViewModel;

        private Person _person;

        /// <summary>
        /// Location pin that Subscriber mode re-selects on the map; seeded from the person's
        /// default parking and replaced when the user taps a location pin.
        /// </summary>
        private FenteVelLocationViewModel _selectedLocation;

        #endregion Private properties

        #region Constructors

        /// <summary>
        /// Stores the services and wires the commands; only the notifications child is added here,
        /// and the other children are added lazily per mode.
        /// </summary>
        public HomePageViewModel(INavigationViewService navigationViewService,
            IPersonManager personManager,
            INewBookingManager newBookingManager,
            IInventoryManager inventoryManager,
            INewCarpoolBookingManager newCarpoolBookingManager,
            BookingsManager bookingsManager,
            DriverLicenseCompatibilityForBookingManager driverLicenseCompatibilityForBookingManager,
            IDialogViewService dialogViewService,
            ICustomerManager customerManager,
            NotificationsViewModel notificationsViewModel)
            : base(CommandMode.Parallel, CommandMode.Parallel, true)
        {
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;
            _personManager = personManager;
            _customerManager = customerManager;
            _newBookingManager = newBookingManager;
            _inventoryManager = inventoryManager;
            _newCarpoolBookingManager = newCarpoolBookingManager;
            _bookingsManager = bookingsManager;
            _customerManager = customerManager;
            _driverLicenseCompatibilityForBookingManager = driverLicenseCompatibilityForBookingManager;
            // Notifications is the only child that the Initialize, Update and CleanUp sub view
            // model overrides hand to the base; the mode children are started and stopped by
            // LaunchSubViewModelsAsync and StopSubViewModelsAsync.
            NotificationsViewModel = AddSubViewModel(notificationsViewModel);

            NavigateToMyAccountCommand =
                CommandFactory.CreateCommand(NavigateToMyAccountAsync);
            NavigateEFleetInventoryCommand = CommandFactory.CreateCommand(NavigateToEFleetInventoryAsync);
            NavigateToNewBookingLocationSelectionCommand =
                CommandFactory.CreateCommand(NavigateToNewBookingLocationSelectionAsync);
            ShowBookingsCommand =
                CommandFactory.CreateCommand(ShowBookingsAsync);
            NavigateToMessagesCommand =
                CommandFactory.CreateCommand(NavigateToMessagesAsync);
            CarpoolCommand =
                CommandFactory.CreateCommand(StartCarpoolSearchAsync);

            // The Subscriber cell carries Normal and the Administrative cell carries Manager;
            // ChangeAdministrativeModeAsync switches on that state.
            AdministrativeSegmentCells = new SegmentCellObservable[]
            {
                new SegmentCellObservable(HomeResources.Subscriber, SegmentedControlViewState.Normal),
                new SegmentCellObservable(HomeResources.Administrative, SegmentedControlViewState.Manager)
            };
            AdministrativeSelectedSegmentChangedCommand =
                CommandFactory.CreateCommand<SegmentCellObservable>(ChangeAdministrativeModeAsync,
                    mode: CommandMode.Parallel);
        }

        #endregion Constructors


        #region Public properties

        public SegmentCellObservable[] AdministrativeSegmentCells { get; }

        public ICommand AdministrativeSelectedSegmentChangedCommand { get; }

        public AdministrativeViewModel AdministrativeViewModel
        {
            get => _administrativeViewModel;
            private set => SetProperty(ref _administrativeViewModel, value);
        }

        public ICommand CarpoolCommand { get; }

        public CurrentBookingViewModel CurrentBookingViewModel
        {
            get => _currentBookingViewModel;
            private set => SetProperty(ref _currentBookingViewModel, value);
        }

        public EFleetViewModel EFleetViewModel
        {
            get => _eFleetViewModel;
            private set => SetProperty(ref _eFleetViewModel, value);
        }

        /// <summary>
        /// True only for a loaded person whose principal role is not Subscriber and whose solution
        /// type is not EFleet; it is re-raised after Person changes and after every mode launch.
        /// </summary>
        public bool IsAdministrativeSwitchVisible
        {
            get
            {
                if (Person is null) return false;
                return Person.PrincipalRole != PersonRoleType.Subscriber &&
                       Person.SolutionType != SolutionType.EFleet;
            }
        }

        /// <summary>
        /// Read from the person manager, not from the stored customer, so the Person and Customer
        /// setters only raise change notifications for it.
        /// </summary>
        public bool IsCarpoolEnabled => _personManager.CurrentContractAllowsCarpooling;

        /// <summary>
        /// Examples: Administrative gives false; OnDemand for a full on-demand person gives false;
        /// Subscriber for a person who is not full on-demand gives true.
        /// </summary>
        public bool IsMenuVisible
        {
            get =>
                (Equals(ViewState, HomeViewState.Subscriber) ||
                 Equals(ViewState, HomeViewState.OnDemand) ||
                 Equals(ViewState, HomeViewState.EFleet)) && !IsFullOnDemand;
        }

        public MapViewModel MapViewModel
        {
            get => _mapViewModel;
            private set => SetProperty(ref _mapViewModel, value);
        }

        public ICommand NavigateEFleetInventoryCommand { get; }

        public ICommand NavigateToMessagesCommand { get; }

        public ICommand NavigateToMyAccountCommand { get; }

        public ICommand NavigateToNewBookingLocationSelectionCommand { get; }

        public NotificationsViewModel NotificationsViewModel { get; }

        public OnDemandButtonViewModel OnDemandButtonViewModel
        {
            get => _onDemandButtonViewModel;
            private set => SetProperty(ref _onDemandButtonViewModel, value);
        }

        public OnDemandCarouselViewModel OnDemandCarouselViewModel
        {
            get => _onDemandCarouselViewModel;
            private set => SetProperty(ref _onDemandCarouselViewModel, value);
        }

        public Person Person
        {
            get => _person;
            private set
            {
                // OnPersonSet runs only when SetProperty reports a change, so assigning the same
                // person again from Refresh or OnPersonUpdated does not reseed SelectedLocation.
                if (SetProperty(ref _person, value))
                {
                    OnPersonSet();
                }
            }
        }

        public ICommand ShowBookingsCommand { get; }

        /// <summary>
        /// Write-only; the setter raises IsCarpoolEnabled only when the stored customer changes.
        /// </summary>
        private Customer Customer
        {
            set
            {
                if (SetProperty(ref _customer, value))
                {
                    OnPropertyChanged(nameof(IsCarpoolEnabled));
                }
            }
        }

        /// <summary>
        /// The menu visibility depends on this flag, so a change raises IsMenuVisible as well.
        /// </summary>
        private bool IsFullOnDemand
        {
            get => _isFullOnDemand;
            set
            {
                if (SetProperty(ref _isFullOnDemand, value))
                {
                    OnPropertyChanged(nameof(IsMenuVisible));
                }
            }
        }

        private FenteVelLocationViewModel SelectedLocation
        {
            get => _selectedLocation;
            set => SetProperty(ref _selectedLocation, value);
        }

        #endregion Public properties


        #region Protected methods

        /// <summary>
        /// Stops the current mode's children alongside the base cleanup, since the sub view model
        /// override below does not pass them to the base.
        /// </summary>
        protected override Task CleanUpAsync()
            => Task.WhenAll(base.CleanUpAsync(), StopSubViewModelsAsync(ViewState));

        /// <summary>
        /// Mode children are skipped here because StopSubViewModelsAsync stops them explicitly.
        /// </summary>
        protected override Task CleanUpSubViewModelAsync(IViewModel subViewModel)
        {
            if (subViewModel != NotificationsViewModel) return Task.CompletedTask;

            return base.CleanUpSubViewModelAsync(subViewModel);
        }

        /// <summary>
        /// The first load runs Refresh with the on-demand error alert enabled; UpdateAsync passes
        /// false to suppress it.
        /// </summary>
        protected override async Task InitializeAsync(object parameter)
        {
            await Refresh();
        }

        protected override Task InitializeSubViewModelAsync(IViewModel subViewModel, object parameter)
        {
            if (subViewModel != NotificationsViewModel) return Task.CompletedTask;

            return base.InitializeSubViewModelAsync(subViewModel, parameter);
        }

        /// <summary>
        /// Both handlers re-read manager state; UnregisterFromEvents removes the same two handlers.
        /// </summary>
        protected override void RegisterToEvents()
        {
            _personManager.StateUpdated += OnPersonUpdated;
            _customerManager.StateUpdated += OnCustomerUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            _personManager.StateUpdated -= OnPersonUpdated;
            _customerManager.StateUpdated -= OnCustomerUpdated;
        }

        protected override async Task UpdateAsync(object parameter)
        {
            await Refresh(false);
        }

        protected override Task UpdateSubViewModelAsync(IViewModel subViewModel, object parameter)
        {
            if (subViewModel != NotificationsViewModel) return Task.CompletedTask;

            return base.UpdateSubViewModelAsync(subViewModel, parameter);
        }

        #endregion Protected methods

        #region Private methods

        /// <summary>
        /// Returns after the map is initialized for the requested state; commands are attached only
        /// on the first launch so later calls keep the existing handlers, while InitializeMap runs
        /// on every call.
        /// </summary>
        private async Task AddIfNeededAndLaunchMapViewModelAsync(MapViewState mapViewState,
            bool needToAlertOnOnDemandError = true)
        {
            var firstLaunch = await AddIfNeededAndLaunchSubViewModelAsync(Accessor.Create(() => MapViewModel));

            if (firstLaunch)
            {
                MapViewModel.OnSelectedPinChangedCommand =
                    CommandFactory.CreateCommand<IPinObservable>(OnSelectedPinChanged);
                MapViewModel.InfoWindowTapCommand =
                    CommandFactory.CreateCommand<IPinObservable>(PinInfoWindowTapAsync);
                MapViewModel.UserWillChangeRegionCommand =
                    CommandFactory.CreateCommand(OnRegionWillChanged, CommandMode.Sequential, false);
            }

            await MapViewModel.InitializeMap(mapViewState, needToAlertOnOnDemandError);
        }

        /// <summary>
        /// Both children are launched and moved to the map state before the commands are attached.
        /// UpdateOnDemand returns early while the button is null, and it may execute TapCommand, so
        /// it is called only after TapCommand is set on first add.
        /// </summary>
        private async Task AddIfNeededAndLaunchOnDemandViewModelAsync(MapViewState mapViewState)
        {
            var buttonAdded = await AddIfNeededAndLaunchSubViewModelAsync(Accessor.Create(() => OnDemandButtonViewModel));
            var carouselAdded = await AddIfNeededAndLaunchSubViewModelAsync(Accessor.Create(() => OnDemandCarouselViewModel));

            await OnDemandButtonViewModel.ChangeViewStateAsync(mapViewState);
            await OnDemandCarouselViewModel.ChangeViewStateAsync(mapViewState);

            if (buttonAdded)
            {
                OnDemandButtonViewModel.TapCommand = CommandFactory.CreateCommand(SwitchMapViewStateAsync);
                UpdateOnDemand();
            }

            if (carouselAdded)
            {
                OnDemandCarouselViewModel.OnSelectedOnDemandVehicleChangedCommand =
                    CommandFactory.CreateCommand(OnSelectedOnDemandVehicleChanged);
            }
        }

        /// <summary>
        /// Normal forces a mode re-derived from the person (Subscriber, OnDemand, EFleet or
        /// Unknown); Manager launches Administrative; any other state does nothing.
        /// </summary>
        private Task ChangeAdministrativeModeAsync(SegmentCellObservable selectedSegment)
        {
            switch (selectedSegment.SegmentedControlViewState)
            {
                case SegmentedControlViewState.Normal:
                    return ResetHomeViewStateAsync(true);

                case SegmentedControlViewState.Manager:
                    return LaunchSubViewModelsAsync(HomeViewState.Administrative);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The contract is checked first and the badge only when the contract is active, so at most
        /// one warning popup appears per attempt.
        /// </summary>
        private async Task<bool> EnsureCanStartBookingAsync()
        {
            var result = await EnsureHasActiveContract();

            if (result)
            {
                result = await EnsureHasBadgeIfNeeded();
            }

            return result;
        }

        /// <summary>
        /// An active default contract passes silently; otherwise a one-button warning is shown and
        /// the method returns false once it is dismissed.
        /// </summary>
        private async Task<bool> EnsureHasActiveContract()
        {
            if (_personManager.State.Value.DefaultContract.Active)
            {
                return true;
            }

            await _dialogViewService.ShowPopupAsync<FenteVelPopupParameter>(
                nameof(DialogViewType.BottomMessage),
                new FenteVelPopupParameter(
                    NewBookingResources.MissingContractErrorTitle,
                    NewBookingResources.MissingContractError,
                    PopupType.Warning,
                    new[]
                    {
                        AppResources.GlobalErrorActionText
                    }),
                true);

            return false;
        }

        /// <summary>
        /// Passes when the customer state is not loaded, the customer does not require a badge, or
        /// the person already has one; otherwise the boolean result of the two-button popup
        /// decides.
        /// </summary>
        private async Task<bool> EnsureHasBadgeIfNeeded()
        {
            var customer = _customerManager?.State?.Value;

            if (customer is null || customer.BadgeRequired is false || _personManager.CurrentPersonHasBadge)
            {
                return true;
            }

            return await _dialogViewService.ShowPopupAsync<FenteVelPopupParameter, bool>(
                nameof(DialogViewType.BottomMessage),
                new FenteVelPopupParameter(
                    NewBookingResources.MissingBadgeErrorTitle,
                    NewBookingResources.MissingBadgeError,
                    PopupType.Warning,
                    new[]
                    {
                        NewBookingResources.Continue,
                        NewBookingResources.Leave
                    }),
                true);
        }

        /// <summary>
        /// Children of the current mode are stopped only when the mode changes, so relaunching the
        /// same mode reruns the launch steps without a stop. For Unknown nothing is launched, but
        /// ViewState still becomes Unknown.
        /// </summary>
        private async Task LaunchSubViewModelsAsync(HomeViewState newVewState, bool needToAlertOnOnDemandError = true)
        {
            if (newVewState != ViewState)
            {
                await StopSubViewModelsAsync(ViewState);
            }

            switch (newVewState)
            {
                case HomeViewState.Subscriber:
                    await Task.WhenAll(
                        AddIfNeededAndLaunchMapViewModelAsync(MapViewState.Parkings),
                        AddIfNeededAndLaunchOnDemandViewModelAsync(MapViewState.Parkings),
                        AddIfNeededAndLaunchSubViewModelAsync(Accessor.Create(() => CurrentBookingViewModel)));

                    // All three Subscriber launches have completed here, so MapViewModel exists;
                    // the saved location pin is restored and the region-change listener is armed
                    // for the next user pan.
                    MapViewModel.SelectLocationPin(SelectedLocation, false);
                    _listenMapRegionChange = true;
                    break;

                case HomeViewState.OnDemand:
                    // RefreshNextBookingStatusForOnDemand runs alongside the launches; it may hide
                    // the carousel or show the unconfirmed-booking popup.
                    await Task.WhenAll(
                        AddIfNeededAndLaunchMapViewModelAsync(MapViewState.OnDemand, needToAlertOnOnDemandError),
                        AddIfNeededAndLaunchOnDemandViewModelAsync(MapViewState.OnDemand),
                        AddIfNeededAndLaunchSubViewModelAsync(Accessor.Create(() => CurrentBookingViewModel)),
                        RefreshNextBookingStatusForOnDemand());
                    break;

                case HomeViewState.EFleet:
                    await AddIfNeededAndLaunchSubViewModelAsync(Accessor.Create(() => EFleetViewModel));
                    break;

                case HomeViewState.Administrative:
                    await AddIfNeededAndLaunchSubViewModelAsync(Accessor.Create(() => AdministrativeViewModel));
                    break;
            }

            // Set only after launching, so the next StopSubViewModelsAsync call stops the children
            // this mode actually started.
            ViewState = newVewState;
            OnPropertyChanged(nameof(IsMenuVisible));
            OnPropertyChanged(nameof(IsAdministrativeSwitchVisible));
        }

        /// <summary>
        /// Without an allocated vehicle the command fails with the exception before any inventory
        /// starts; otherwise an eFleet subscriber inventory is started if needed and the inventory
        /// page is pushed modally.
        /// </summary>
        private async Task NavigateToEFleetInventoryAsync()
        {
            if (_personManager.Vehicle == null)
            {
                throw new NoAllocatedVehicleForEfleetInventoryException();
            }

            await _inventoryManager.StartNewInventoryIfNeededAsync(InventoryType.EFleetSubscriber);
            await _navigationViewService.NewPushModalAsync(nameof(PageType.Inventory));
        }

        private Task NavigateToMessagesAsync()
        {
            return _navigationViewService.NewPushAsync(nameof(PageType.MyAccount), MyAccountViewState.Messages);
        }

        private async Task NavigateToMyAccountAsync()
        {
            await _navigationViewService.NewPushAsync(nameof(PageType.MyAccount));
        }

        /// <summary>
        /// The home mode is reset and booking creation started before any check; reservation
        /// assistants go to driver selection without the contract and badge checks, while others
        /// reach location selection only if both pass.
        /// </summary>
        private async Task NavigateToNewBookingLocationSelectionAsync()
        {
            await ResetHomeViewStateAsync(true);

            await _newBookingManager.StartCreationAsync();

            if (_personManager.IsCurrentPersonReservationAssistant())
            {
                await _navigationViewService.NewPushModalAsync(nameof(PageType.BookingDriverSelection));
            }
            else
            {
                if (await EnsureCanStartBookingAsync())
                {
                    await _navigationViewService.NewPushModalAsync(nameof(PageType.LocationSelection));
                }
            }
        }

        /// <summary>
        /// A null person leaves the previous SelectedLocation unchanged; a person without a default
        /// parking clears it to null.
        /// </summary>
        private void OnPersonSet()
        {
            if (Person is null) return;

            SelectedLocation = Person.DefaultParking?.ToFenteVelLocation().GetViewModel();
            OnPropertyChanged(nameof(IsAdministrativeSwitchVisible));
            OnPropertyChanged(nameof(IsCarpoolEnabled));
            UpdateOnDemand();
        }

        /// <summary>
        /// One-shot: the first region change after Subscriber launch collapses the on-demand button
        /// only when a next booking exists, then disarms until the next Subscriber launch.
        /// </summary>
        private void OnRegionWillChanged()
        {
            if (_listenMapRegionChange && CurrentBookingViewModel.IsNextBookingExist)
            {
                OnDemandButtonViewModel.IsButtonStretched = false;
                _listenMapRegionChange = false;
            }
        }

        /// <summary>
        /// Mirrors a carousel pick onto the map; OnSelectedPinChanged does the reverse by selecting
        /// the tapped vehicle in the carousel.
        /// </summary>
        private void OnSelectedOnDemandVehicleChanged()
        {
            if (OnDemandCarouselViewModel.SelectedOnDemandVehicle is OnDemandVehicleCellViewModel selectedViewModel)
            {
                MapViewModel.SelectOnDemandVehicle(selectedViewModel.Data);
            }
        }

        /// <summary>
        /// Location pins only update SelectedLocation. Vehicle pins are refused with a toast while
        /// any next booking status other than None is known, and unavailable vehicles get the
        /// out-of-bounds or generic message. Other pin types are ignored.
        /// </summary>
        private void OnSelectedPinChanged(IPinObservable pinViewModel)
        {
            if (pinViewModel is LocationPinViewModel locationPinViewModel)
            {
                SelectedLocation = locationPinViewModel.FenteVelLocationViewModel;
            }
            else if (pinViewModel is OnDemandVehiclePinViewModel vehiclePinViewModel)
            {
                if (_nextBookingStatus != NextBookingStatus.None)
                {
                    _dialogViewService.ShowToast(OnDemandResources.OnDemandBookingImpossibleBecauseBookingOnGoing);
                    return;
                }

                if (vehiclePinViewModel.IsVehicleUnavailableForBooking)
                {
                    _dialogViewService.ShowToast(vehiclePinViewModel.IsOutOfBounds
                        ? OnDemandResources.VehicleOutOfBoundsMessage
                        : OnDemandResources.OnDemandBookingImpossible);
                    return;
                }
                OnDemandCarouselViewModel.SelectOnDemandVehicle(vehiclePinViewModel.OnDemandBookingVehicle);
            }
        }

        /// <summary>
        /// Only location pins that carry a location start a booking. The checks run before the mode
        /// reset, so a refused check leaves the map untouched. With carpool enabled the user
        /// continues to location selection; otherwise a fixed 50 metre estimated distance is set
        /// and the booking form opens directly.
        /// </summary>
        private async Task PinInfoWindowTapAsync(IPinObservable pinViewModel)
        {
            if (pinViewModel is LocationPinViewModel locationPinViewModel &&
                locationPinViewModel.FenteVelLocationViewModel is not null)
            {
                if (await EnsureCanStartBookingAsync() is false) return;

                await ResetHomeViewStateAsync(true);

                var currentSelectedLocation = locationPinViewModel.FenteVelLocationViewModel;

                await _newBookingManager.StartCreationAsync();

                _newBookingManager.SetLocation(currentSelectedLocation.FenteVelLocation);

                if (IsCarpoolEnabled)
                {
                    await _navigationViewService.NewPushModalAsync(nameof(PageType.LocationSelection));
                }
                else
                {
                    _newBookingManager.SetEstimatedDistance(new Distance(50, DistanceUnit.Meter));

                    await _navigationViewService.NewPushModalAsync(nameof(PageType.NewBookingForm));
                }
            }
        }

        /// <summary>
        /// Both managers update before their state is read, so Person and Customer get the
        /// refreshed values; a manager with no state yields null.
        /// </summary>
        private async Task Refresh(bool needToAlertOnOnDemandError = true)
        {
            await _personManager.UpdateIfNeededAsync();
            await _customerManager.UpdateIfNeededAsync();
            Person = _personManager.State?.Value;
            Customer = _customerManager.State?.Value;
            await ResetHomeViewStateAsync(needToAlertOnOnDemandError: needToAlertOnOnDemandError);
        }

        /// <summary>
        /// None makes sure the map and the carousel are in OnDemand state and shows the carousel.
        /// Any other status hides it, and OnGoingNotConfirmed also shows a message, resumes the map
        /// and reinitializes it without the on-demand alert.
        /// </summary>
        private async Task RefreshNextBookingStatusForOnDemand()
        {
            _nextBookingStatus = await _bookingsManager.GetNextBookingStatus();

            if (_nextBookingStatus == NextBookingStatus.None)
            {
                if (!Equals(MapViewModel.ViewState, MapViewState.OnDemand))
                {
                    await MapViewModel.InitializeMap(MapViewState.OnDemand);
                }

                if (!Equals(OnDemandCarouselViewModel.ViewState, MapViewState.OnDemand))
                {
                    await OnDemandCarouselViewModel.ChangeViewStateAsync(MapViewState.OnDemand);
                }

                OnDemandCarouselViewModel.IsCarouselVisible = true;
            }
            else
            {
                OnDemandCarouselViewModel.IsCarouselVisible = false;
                if (_nextBookingStatus == NextBookingStatus.OnGoingNotConfirmed)
                {
                    await _dialogViewService.ShowPopupAsync<FenteVelPopupParameter, bool>(
                        nameof(DialogViewType.Message),
                        new FenteVelPopupParameter(HomeResources.OnDemandError_NotConfirmedBooking_Title,
                            HomeResources.OnDemandError_NotConfirmedBooking_Description, new[]
                            {
                                AppResources.GlobalErrorActionText
                            }));

                    await MapViewModel.ResumeCommand.ExecuteIfPossibleAsync();

                    await MapViewModel.InitializeMap(MapViewState.OnDemand, false);
                }
            }
        }

        /// <summary>
        /// Keeps the current mode unless forced or still Unknown. For example, a null solution type
        /// gives Unknown, EFleet gives EFleet, and any other type gives OnDemand for a full
        /// on-demand person and Subscriber otherwise. For a full on-demand person an incompatible
        /// driver license returns before launching, so the previous mode stays on screen.
        /// </summary>
        private async Task ResetHomeViewStateAsync(bool forceReset = false, bool needToAlertOnOnDemandError = true)
        {
            var newViewState = ViewState;

            if (forceReset || ViewState == HomeViewState.Unknown)
            {
                newViewState = _personManager.CurrentSolutionType switch
                {
                    null => HomeViewState.Unknown,
                    SolutionType.EFleet => HomeViewState.EFleet,
                    _ => Person?.IsFullOnDemand() == true ? HomeViewState.OnDemand : HomeViewState.Subscriber
                };
            }

            if (Person?.IsFullOnDemand() == true)
            {
                if (await _driverLicenseCompatibilityForBookingManager.IsDriverLicenseStateCompatibleWithBooking() ==
                    false)
                {
                    return;
                }
            }

            await LaunchSubViewModelsAsync(newViewState, needToAlertOnOnDemandError);
        }

        private async Task ShowBookingsAsync()
        {
            await _navigationViewService.NewPushAsync(nameof(PageType.Bookings));
        }

        /// <summary>
        /// Returns silently when the contract does not allow carpooling; reservation assistants
        /// pick the passenger person first, and others go straight to the search.
        /// </summary>
        private async Task StartCarpoolSearchAsync()
        {
            if (!IsCarpoolEnabled)
            {
                return;
            }
            await _newCarpoolBookingManager.StartCreationAsync();

            if (_personManager.IsCurrentPersonReservationAssistant())
            {
                await _navigationViewService.NewPushModalAsync(nameof(PageType.CarpoolingAssistedPersonSelection));
            }
            else
            {
                await _navigationViewService.NewPushModalAsync(nameof(PageType.CarpoolSearch));
            }
        }

        /// <summary>
        /// Callers pass the mode being left. Subscriber and OnDemand share the same four children,
        /// so both stop the map, button, carousel and current booking; Unknown stops nothing.
        /// </summary>
        private Task StopSubViewModelsAsync(HomeViewState newVewState)
        {
            return newVewState switch
            {
                HomeViewState.Subscriber or HomeViewState.OnDemand =>
                    Task.WhenAll(
                        MapViewModel.StopViewModelAsync(),
                        OnDemandButtonViewModel.StopViewModelAsync(),
                        OnDemandCarouselViewModel.StopViewModelAsync(),
                        CurrentBookingViewModel.StopViewModelAsync()),
                HomeViewState.EFleet => EFleetViewModel.StopViewModelAsync(),
                HomeViewState.Administrative => AdministrativeViewModel.StopViewModelAsync(),
                _ => Task.CompletedTask
            };
        }

        /// <summary>
        /// Toggles based on the button's map state: Parkings goes to OnDemand, and OnDemand or any
        /// other state goes to Subscriber. Only the switch into OnDemand requires a compatible
        /// driver license.
        /// </summary>
        private async Task SwitchMapViewStateAsync()
        {
            var newViewState = (OnDemandButtonViewModel.ViewState switch
            {
                MapViewState.Parkings => HomeViewState.OnDemand,
                MapViewState.OnDemand => HomeViewState.Subscriber,
                _ => HomeViewState.Subscriber
            });

            if (newViewState == HomeViewState.OnDemand)
            {
                if (await _driverLicenseCompatibilityForBookingManager.IsDriverLicenseStateCompatibleWithBooking() ==
                    false)
                {
                    return;
                }
            }

            await LaunchSubViewModelsAsync(newViewState);
        }

        /// <summary>
        /// Does nothing until the on-demand button exists. Full on-demand persons cannot toggle the
        /// button, and Administrative mode is left alone.
        /// </summary>
        private void UpdateOnDemand()
        {
            if (OnDemandButtonViewModel is null) return;

            IsFullOnDemand = Person.IsFullOnDemand();

            OnDemandButtonViewModel.CanSwitchOnDemandState = !IsFullOnDemand;

            if (ViewState == HomeViewState.Administrative)
            {
                return;
            }

            // Executing the tap goes through SwitchMapViewStateAsync. For example, a full
            // on-demand person shown in Subscriber (button in Parkings) is moved to OnDemand, and
            // a person without the on-demand feature shown in OnDemand is moved back to
            // Subscriber.
            if (IsFullOnDemand && ViewState == HomeViewState.Subscriber ||
                !IsFullOnDemand && ViewState == HomeViewState.OnDemand &&
                Person?.HasOnDemandFeature() == false)
            {
                OnDemandButtonViewModel.TapCommand.ExecuteIfPossible();
            }
        }

        /// <summary>
        /// Re-reads the manager state; the Customer setter decides whether anything changed.
        /// </summary>
        private void OnCustomerUpdated()
        {
            Customer = _customerManager.State?.Value;
        }

        /// <summary>
        /// Re-reads the manager state; the Person setter reruns OnPersonSet only on a change.
        /// </summary>
        private void OnPersonUpdated()
        {
            Person = _personManager.State?.Value;
        }
        #endregion Private methods
    }
}
