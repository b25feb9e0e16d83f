/*
 * Runs the vehicle inventory screen. For check-in or check-out inventories it refreshes the
 * booking's vehicle access state and starts the door-opening and connecting sub view models. It
 * then sorts the manager's old and new anomalies into six vehicle zones and builds two summary
 * labels. ShowAnomalies rebuilds zones, labels and the dashboard light count from InventoryManager
 * whenever the page initializes or updates. The confirmation command first checks the Bluetooth
 * precondition and then submits according to the inventory type. Booking and door events from the
 * access manager, and property changes of the opening view model, are re-raised as
 * ShouldOpenVehicleFirst and CanOpenCloseVehicle so the bound UI follows the lock state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.Inventory.Base;
using FenteVel.Mobile.Features.Inventory.LocalizedAnomalies;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Features.VehicleOpening;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using PopupParameter = DaldeZo.Library.Mobile.ViewModel.PopupParameter;
using DaldeZo.Library.Notify;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Features.Vehicle.Connecting;
using FenteVel.Mobile.Features.Vehicle.Resources;
using DaldeZo.Library.Mobile.NewViewModel;
using Wheeler.Entities;

namespace FenteVel.Mobile.Features.Inventory
{
    public partial class InventoryPageViewModel : InventoryPageViewModelBase
    {
        /// <summary>
        /// Sum of old and new dashboard lights, written by ShowAnomalies; HasDashboardLights is
        /// derived from it.
        /// </summary>
        private int _dashboardLightsCount;
        private int _exteriorNote;
        private LocalizedAnomaliesViewModel _frontLeftAnomalies;
        /// <summary>
        /// Per-zone buckets filled by InitializeLocalizedAnomalies. Each zone pairs a list taken
        /// from InventoryManager.OldAnomalies with one taken from NewAnomalies, and both lists are
        /// handed to that zone's LocalizedAnomaliesViewModel.
        /// </summary>
        private List<BusinessObject.Anomaly> _frontLeftNewAnomalies;
        private List<BusinessObject.Anomaly> _frontLeftOldAnomalies;
        private LocalizedAnomaliesViewModel _frontRightAnomalies;
        private List<BusinessObject.Anomaly> _frontRightNewAnomalies;
        private List<BusinessObject.Anomaly> _frontRightOldAnomalies;
        private int _interiorNote;
        /// <summary>
        /// Cleared by every setter that reports a change, so any edit to ratings, dashboard light
        /// count or new anomaly label resets it.
        /// </summary>
        private bool _isInventorySent;
        private LocalizedAnomaliesViewModel _leftRearAnomalies;
        private List<BusinessObject.Anomaly> _leftRearNewAnomalies;
        private List<BusinessObject.Anomaly> _leftRearOldAnomalies;
        private LocalizedAnomaliesViewModel _middleLeftAnomalies;
        private List<BusinessObject.Anomaly> _middleLeftNewAnomalies;
        private List<BusinessObject.Anomaly> _middleLeftOldAnomalies;
        private LocalizedAnomaliesViewModel _middleRightAnomalies;
        private List<BusinessObject.Anomaly> _middleRightNewAnomalies;
        private List<BusinessObject.Anomaly> _middleRightOldAnomalies;
        /// <summary>
        /// Snapshots of the manager's lists taken at the start of ShowAnomalies; the old list may
        /// be null.
        /// </summary>
        private List<BusinessObject.Anomaly> _newAnomalies;
        private string _newAnomaliesCountLabel;
        /// <summary>
        /// Written only through NextBooking and compared by Id in OnBookingUpdated to filter
        /// booking updates.
        /// </summary>
        private Booking _nextBooking;
        private List<BusinessObject.Anomaly> _oldAnomalies;
        private string _oldAnomaliesCountLabel;
        private LocalizedAnomaliesViewModel _rightRearAnomalies;
        private List<BusinessObject.Anomaly> _rightRearNewAnomalies;
        private List<BusinessObject.Anomaly> _rightRearOldAnomalies;

        /// <summary>
        /// The opening and connecting sub view models are created only for check-in or check-out
        /// inventories; for any other type both properties stay null.
        /// </summary>
        public InventoryPageViewModel(INavigationViewService navigationViewService,
            IDialogViewService dialogViewService, IInventoryManager inventoryManager) : base(navigationViewService,
            dialogViewService, inventoryManager, CommandMode.DisableWhileExecuting)
        {
            if (InventoryManager.IsCheckInOrCheckOutInventory())
            {
                OpeningViewModelBase = Injector.GetInstance<BookingOpeningViewModel>(inventoryManager
                    .BookingVehicleAccessManager);
                
                BookingConnectingViewModel = Injector.GetInstance<BookingVehicleConnectingViewModel>(
                    VehicleConnectingViewState.Connected,
                    inventoryManager.BookingVehicleAccessManager); 
                
                // Only the opening view model is registered here; the connecting one is started
                // explicitly in InitializeAsync.
                RegisterSubViewModels(OpeningViewModelBase);
                NextBooking = inventoryManager.BookingVehicleAccessManager.Booking;

                // The open/close button starts enabled exactly when the doors are reported locked;
                // the same assignment is repeated on booking and door state changes.
                OpeningViewModelBase.IsButtonEnabled = OpeningViewModelBase.IsDoorLocked;
            }

            // Only this command has a can-execute predicate; ShowAnomalies calls
            // NotifyCanExecuteChanged so it is re-evaluated after the anomaly lists change.
            ConfirmationButtonCommand = CommandFactory.CreateCommand(CompleteInventoryAsync, () => CanCompleteInventory,
                CommandMode.RemoveWhileExecuting, true);
            ShowInventoryHistoryCommand = CommandFactory.CreateCommand(ShowInventoryHistoryAsync,
                CommandMode.RemoveWhileExecuting, true);
            AddAnomalyCommand =
                CommandFactory.CreateCommand(AddAnomalyAsync, CommandMode.RemoveWhileExecuting, true);
            AddDashboardLightCommand =
                CommandFactory.CreateCommand(AddDashboardLightAsync, CommandMode.RemoveWhileExecuting, true);
            DisplayOpenVehicleFirstCommand = CommandFactory.CreateCommand(DisplayOpenVehicleFirstPopupAsync,
                CommandMode.RemoveWhileExecuting, true);
            // Captured once at construction, so this value does not follow later changes reported
            // by the manager.
            IsCheckInOrCheckOutInventory = InventoryManager.IsCheckInOrCheckOutInventory();
        }
        
        public ICommand AddAnomalyCommand { get; }
        
        public ICommand AddDashboardLightCommand { get; }

        public BookingVehicleConnectingViewModel BookingConnectingViewModel { get; }

        /// <summary>
        /// An EFleetSubscriber inventory can complete only with at least one new anomaly; every
        /// other type always can. Because &amp;&amp; binds tighter than ||, the null check guards
        /// Any(). E.g. EFleetSubscriber with an empty list gives false, while CheckIn with none
        /// gives true.
        /// </summary>
        public bool CanCompleteInventory => InventoryManager.NewInventoryType != InventoryType.EFleetSubscriber ||
                                            InventoryManager.NewAnomalies != null &&
                                            InventoryManager.NewAnomalies.Any();

        /// <summary>
        /// Gets a value indicating whether can open/close vehicle,
        /// then if the open/close button should be displayed
        /// </summary>
        public bool CanOpenCloseVehicle => InventoryManager.NewInventoryType == InventoryType.CheckOut &&
                                           OpeningViewModelBase.CanOpenCloseVehicleDoors;

        public ICommand ConfirmationButtonCommand { get; }

        public int DashboardLightsCount
        {
            get => _dashboardLightsCount;
            set
            {
                // The body runs only when Set reports a change, so HasDashboardLights is re-raised
                // and the sent flag cleared only on real changes.
                if (this.Set(ref _dashboardLightsCount, value))
                {
                    RaisePropertyChanged(nameof(HasDashboardLights));
                    _isInventorySent = false;
                }
            }
        }

        public ICommand DisplayOpenVehicleFirstCommand { get; }

        public int ExteriorNote
        {
            get => _exteriorNote;
            set
            {
                if (this.Set(ref _exteriorNote, value))
                {
                    _isInventorySent = false;
                }
            }
        }

        public LocalizedAnomaliesViewModel FrontLeftAnomalies
        {
            get => _frontLeftAnomalies;
            private set => this.Set(ref _frontLeftAnomalies, value);
        }

        public LocalizedAnomaliesViewModel FrontRightAnomalies
        {
            get => _frontRightAnomalies;
            private set => this.Set(ref _frontRightAnomalies, value);
        }

        /// <summary>
        /// Has no setter of its own; its change notification comes from the DashboardLightsCount
        /// setter.
        /// </summary>
        public bool HasDashboardLights => _dashboardLightsCount > 0;

        /// <summary>
        /// Bikes get no interior rating; every other vehicle type does.
        /// </summary>
        public bool HasInsideRating => Vehicle.VehicleType != VehicleModelType.Bike;

        public int InteriorNote
        {
            get => _interiorNote;
            set
            {
                if (this.Set(ref _interiorNote, value))
                {
                    _isInventorySent = false;
                }
            }
        }

        public bool IsCheckInOrCheckOutInventory { get; }

        public LocalizedAnomaliesViewModel LeftRearAnomalies
        {
            get => _leftRearAnomalies;
            private set => this.Set(ref _leftRearAnomalies, value);
        }

        public LocalizedAnomaliesViewModel MiddleLeftAnomalies
        {
            get => _middleLeftAnomalies;
            private set => this.Set(ref _middleLeftAnomalies, value);
        }

        public LocalizedAnomaliesViewModel MiddleRightAnomalies
        {
            get => _middleRightAnomalies;
            private set => this.Set(ref _middleRightAnomalies, value);
        }

        public string NewAnomaliesCountLabel
        {
            get => _newAnomaliesCountLabel;
            set
            {
                if (this.Set(ref _newAnomaliesCountLabel, value))
                {
                    _isInventorySent = false;
                }
            }
        }

        /// <summary>
        /// Unlike the new anomaly label, changing this one leaves the sent flag alone.
        /// </summary>
        public string OldAnomaliesCountLabel
        {
            get => _oldAnomaliesCountLabel;
            set => this.Set(ref _oldAnomaliesCountLabel, value);
        }

        /// <summary>
        /// Setter only: the value is read through _nextBooking in OnBookingUpdated.
        /// </summary>
        private Booking NextBooking
        {
            set => this.Set(ref _nextBooking, value);
        }

        public OpeningViewModelBase OpeningViewModelBase { get; }

        /// <summary>
        /// Bikes use their own rating title; every other vehicle type uses the outside rating
        /// title.
        /// </summary>
        public string OutsideRatingTitle => Vehicle.VehicleType == VehicleModelType.Bike
            ? InventoryResources.BikeRatingTitle
            : InventoryResources.OutsideRatingTitle;

        public LocalizedAnomaliesViewModel RightRearAnomalies
        {
            get => _rightRearAnomalies;
            private set => this.Set(ref _rightRearAnomalies, value);
        }

        /// <summary>
        /// True in two cases. Either the doors can be driven from this screen and are locked, or a
        /// vehicle that is IsVehicleQuanoNoTallatra has not reported a door state yet (null).
        /// </summary>
        public bool ShouldOpenVehicleFirst => CanOpenCloseVehicle && OpeningViewModelBase.IsDoorLocked ||
                                              InventoryManager.BookingVehicleAccessManager.VehicleIsDoorLocked == null &&
                                              InventoryManager.BookingVehicleAccessManager
                                                  .IsVehicleQuanoNoTallatra;

        public ICommand ShowInventoryHistoryCommand { get; }

        /// <summary>
        /// Embedded resource image chosen by vehicle type: the bike image for bikes, otherwise the
        /// car seen from above.
        /// </summary>
        public string VehicleImagePath => Vehicle.VehicleType == VehicleModelType.Bike
            ? "resource://FenteVel.Mobile.Image.BikeAnomalyImage.png?assembly=FenteVel.Mobile"
            : "resource://FenteVel.Mobile.Image.CarAbove.png?assembly=FenteVel.Mobile";

        /// <summary>
        /// For check-in or check-out, the access manager is refreshed first, then the opening and
        /// connecting view models are started in that order. ShowAnomalies runs last for every
        /// inventory type.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            if (InventoryManager.IsCheckInOrCheckOutInventory())
            {
                // The flag is true only for a check-out whose booking is not yet Completed. E.g.
                // CheckOut with status Completed passes false, as does any CheckIn.
                await InventoryManager.BookingVehicleAccessManager.UpdateIfNeededAsync(
                    InventoryManager.NewInventoryType == InventoryType.CheckOut &&
                    InventoryManager.BookingVehicleAccessManager.Booking.Status != BookingStatus.Completed);

                await OpeningViewModelBase.StartCommand.ExecuteIfPossibleAsync();
                
                await BookingConnectingViewModel.StartCommand.ExecuteIfPossibleAsync();
            }

            ShowAnomalies();
        }

        /// <summary>
        /// Back from declaring a damage or a dashboard light, the zones and counts show it.
        /// </summary>
        protected override Task UpdateAsync()
        {
            ShowAnomalies();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Zones are rebuilt first, then the old and new labels, whose dashboard light counts are
        /// summed. E.g. 2 old and 1 new light give DashboardLightsCount 3. CanCompleteInventory is
        /// raised by hand because it is computed from the manager and has no setter.
        /// </summary>
        private void ShowAnomalies()
        {
            _oldAnomalies = InventoryManager.OldAnomalies;
            _newAnomalies = InventoryManager.NewAnomalies;

            InitializeLocalizedAnomalies();
            InitializeOldAnomaliesCount(out var oldDashboardLightsCount);
            InitializeNewAnomaliesCount(out var newDashboardLightsCount);

            DashboardLightsCount = oldDashboardLightsCount + newDashboardLightsCount;
            RaisePropertyChanged(nameof(CanCompleteInventory));
            // Makes the confirmation command re-read CanCompleteInventory, which depends on the
            // new anomaly list just reloaded.
            ConfirmationButtonCommand?.NotifyCanExecuteChanged();
        }

        /// <summary>
        /// Subscribes to exactly what UnregisterFromEvents removes. Both methods test the inventory
        /// type, so the sub view models that are null for other types are not touched.
        /// </summary>
        protected override void RegisterToEvents()
        {
            if (InventoryManager.IsCheckInOrCheckOutInventory())
            {
                InventoryManager.BookingVehicleAccessManager.BookingUpdated += OnBookingUpdated;
                InventoryManager.BookingVehicleAccessManager.VehicleDoorStateChanged += OnVehicleDoorStateChanged;
                OpeningViewModelBase.PropertyChanged += OpeningViewModelBaseOnPropertyChanged;
            }
        }

        protected override void UnregisterFromEvents()
        {
            if (InventoryManager.IsCheckInOrCheckOutInventory())
            {
                InventoryManager.BookingVehicleAccessManager.BookingUpdated -= OnBookingUpdated;
                InventoryManager.BookingVehicleAccessManager.VehicleDoorStateChanged -= OnVehicleDoorStateChanged;
                OpeningViewModelBase.PropertyChanged -= OpeningViewModelBaseOnPropertyChanged;
            }
        }

        /// <summary>
        /// A bike inventory skips zone selection: a new anomaly is started at FrontLeftView and
        /// AddAnomaly opens directly. Other vehicles open AnomalyLocalization to pick the zone
        /// first.
        /// </summary>
        private async Task AddAnomalyAsync()
        {
            if (IsBikeInventory)
            {
                InventoryManager.StartNewAnomaly(Entities.AnomalyLocalization.FrontLeftView);
                await NavigationViewService.PushInModalAsync("AddAnomaly");
            }
            else
            {
                await NavigationViewService.PushInModalAsync("AnomalyLocalization");
            }
        }

        private Task AddDashboardLightAsync()
        {
            return NavigationViewService.PushInModalAsync("AddDashboardLight");
        }

        /// <summary>
        /// Submits the inventory, cancels the pending one with flags (true, false), closes the
        /// modal, and only then shows the success popup.
        /// </summary>
        private async Task CompleteEFleetSubscriberInventoryAsync()
        {
            await InventoryManager.SubmitNewInventoryAsync();
            InventoryManager.CancelNewInventory(true, false);
            await NavigationViewService.PopModalAsync();
            await DialogViewService.ShowPopupAsync<PopupParameter>("Default",
                new PopupParameter(string.Empty, InventoryResources.InventorySubmissionSuccessMessage,
                    i18n.AppResources.GlobalErrorActionText));
        }

        /// <summary>
        /// The Bluetooth precondition is checked before any branch. An inventory type other than
        /// the three handled throws ArgumentOutOfRangeException.
        /// </summary>
        private async Task CompleteInventoryAsync()
        {
            if (await IsStateOkToPerformAction())
            {
                switch (InventoryManager.NewInventoryType)
                {
                    case InventoryType.CheckIn:
                    case InventoryType.CheckOut:
                        await CompleteCheckInOrCheckoutInventoryAsync();
                        break;
                    case InventoryType.EFleetSubscriber:
                        await CompleteEFleetSubscriberInventoryAsync();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(InventoryManager.NewInventoryType));
                }
            }
        }

        /// <summary>
        /// Runs the same precondition check, then asks the user to open the vehicle. Only a true
        /// popup result triggers OpenCloseActionAsync.
        /// </summary>
        private async Task DisplayOpenVehicleFirstPopupAsync()
        {
            if (await IsStateOkToPerformAction())
            {
                bool openVehicle = await DialogViewService.ShowPopupAsync<PopupParameter, bool>("Default",
                    new PopupParameter(string.Empty, InventoryResources.OpenVehicleFirstDescription, InventoryResources.OpenButton, InventoryResources.Cancel));
                if (openVehicle)
                {
                    await OpeningViewModelBase.OpenCloseActionAsync();
                }
            }
        }

        /// <summary>
        /// Fresh buckets are created on each call, so repeated ShowAnomalies calls never accumulate
        /// duplicates. An anomaly whose Localization is none of the six views matches no case and
        /// lands in no zone, though the label methods still count it by its
        /// TypeAnomalyLocalization.
        /// </summary>
        private void InitializeLocalizedAnomalies()
        {
            _frontLeftOldAnomalies = new List<BusinessObject.Anomaly>();
            _frontLeftNewAnomalies = new List<BusinessObject.Anomaly>();
            _frontRightOldAnomalies = new List<BusinessObject.Anomaly>();
            _frontRightNewAnomalies = new List<BusinessObject.Anomaly>();
            _middleLeftOldAnomalies = new List<BusinessObject.Anomaly>();
            _middleLeftNewAnomalies = new List<BusinessObject.Anomaly>();
            _middleRightOldAnomalies = new List<BusinessObject.Anomaly>();
            _middleRightNewAnomalies = new List<BusinessObject.Anomaly>();
            _leftRearOldAnomalies = new List<BusinessObject.Anomaly>();
            _leftRearNewAnomalies = new List<BusinessObject.Anomaly>();
            _rightRearOldAnomalies = new List<BusinessObject.Anomaly>();
            _rightRearNewAnomalies = new List<BusinessObject.Anomaly>();

            // The old list may be null, and then every old bucket stays empty.
            if (_oldAnomalies != null)
            {
                foreach (BusinessObject.Anomaly anomaly in _oldAnomalies)
                {
                    switch (anomaly.Localization)
                    {
                        case Entities.AnomalyLocalization.FrontLeftView :
                            _frontLeftOldAnomalies.Add(anomaly);
                            break;
                        case Entities.AnomalyLocalization.FrontRightView :
                            _frontRightOldAnomalies.Add(anomaly);
                            break;
                        case Entities.AnomalyLocalization.MiddleLeftView :
                            _middleLeftOldAnomalies.Add(anomaly);
                            break;
                        case Entities.AnomalyLocalization.MiddleRightView :
                            _middleRightOldAnomalies.Add(anomaly);
                            break;
                        case Entities.AnomalyLocalization.LeftRearView :
                            _leftRearOldAnomalies.Add(anomaly);
                            break;
                        case Entities.AnomalyLocalization.RightRearView :
                            _rightRearOldAnomalies.Add(anomaly);
                            break;
                    }
                }
            }

            foreach (BusinessObject.Anomaly anomaly in _newAnomalies)
            {
                switch (anomaly.Localization)
                {
                    case Entities.AnomalyLocalization.FrontLeftView:
                        _frontLeftNewAnomalies.Add(anomaly);
                        break;
                    case Entities.AnomalyLocalization.FrontRightView:
                        _frontRightNewAnomalies.Add(anomaly);
                        break;
                    case Entities.AnomalyLocalization.MiddleLeftView:
                        _middleLeftNewAnomalies.Add(anomaly);
                        break;
                    case Entities.AnomalyLocalization.MiddleRightView:
                        _middleRightNewAnomalies.Add(anomaly);
                        break;
                    case Entities.AnomalyLocalization.LeftRearView:
                        _leftRearNewAnomalies.Add(anomaly);
                        break;
                    case Entities.AnomalyLocalization.RightRearView:
                        _rightRearNewAnomalies.Add(anomaly);
                        break;
                }
            }

            // Each zone gets a new view model instance. The private setters go through Set, so
            // bindings receive the replaced instances.
            FrontLeftAnomalies =
                new LocalizedAnomaliesViewModel(NavigationViewService, _frontLeftOldAnomalies, _frontLeftNewAnomalies);
            FrontRightAnomalies = new LocalizedAnomaliesViewModel(NavigationViewService, _frontRightOldAnomalies,
                _frontRightNewAnomalies);
            MiddleLeftAnomalies = new LocalizedAnomaliesViewModel(NavigationViewService, _middleLeftOldAnomalies,
                _middleLeftNewAnomalies);
            MiddleRightAnomalies = new LocalizedAnomaliesViewModel(NavigationViewService, _middleRightOldAnomalies,
                _middleRightNewAnomalies);
            LeftRearAnomalies = new LocalizedAnomaliesViewModel(NavigationViewService, _leftRearOldAnomalies,
                _leftRearNewAnomalies);
            RightRearAnomalies = new LocalizedAnomaliesViewModel(NavigationViewService, _rightRearOldAnomalies,
                _rightRearNewAnomalies);
        }

        /// <summary>
        /// Counts by TypeAnomalyLocalization, not by zone: VehicleViews items are damages and
        /// DashboardViews items are dashboard lights. The label reads "&lt;damages&gt; -
        /// &lt;lights&gt;", and each half picks a none, one or several resource. E.g. 3 damages and
        /// 1 light give the several-damages format with 3, then the one-new-light text.
        /// </summary>
        private void InitializeNewAnomaliesCount(out int newDashboardLightsCount)
        {
            int newAnomaliesCount = _newAnomalies.Count(a => a.TypeAnomaly.TypeAnomalyLocalization == TypeAnomalyLocalization.VehicleViews);
            newDashboardLightsCount = _newAnomalies.Count(a => a.TypeAnomaly.TypeAnomalyLocalization == TypeAnomalyLocalization.DashboardViews);

            NewAnomaliesCountLabel =
                $"{(newAnomaliesCount == 0 ? InventoryResources.NoNewDamage : (newAnomaliesCount == 1 ? InventoryResources.OneNewDamage : string.Format(InventoryResources.SeveralNewDamagesFormat, newAnomaliesCount)))} - {(newDashboardLightsCount == 0 ? InventoryResources.NoNewDashboardLight : (newDashboardLightsCount == 1 ? InventoryResources.OneNewDashboardLight : string.Format(InventoryResources.SeveralNewDashboardLightsFormat, newDashboardLightsCount)))}";
        }

        /// <summary>
        /// Same label scheme for old anomalies. When the old list is null, ?? makes the dashboard
        /// light count 0.
        /// </summary>
        private void InitializeOldAnomaliesCount(out int oldDashboardLightsCount)
        {
            int? oldAnomaliesCount = _oldAnomalies?.Count(a => a.TypeAnomaly.TypeAnomalyLocalization == TypeAnomalyLocalization.VehicleViews);
            oldDashboardLightsCount = _oldAnomalies?.Count(a => a.TypeAnomaly.TypeAnomalyLocalization == TypeAnomalyLocalization.DashboardViews) ?? 0;

            OldAnomaliesCountLabel =
                $"{(oldAnomaliesCount == 0 ? InventoryResources.NoOldDamage : (oldAnomaliesCount == 1 ? InventoryResources.OneOldDamage : string.Format(InventoryResources.SeveralOldDamagesFormat, oldAnomaliesCount)))} - {(oldDashboardLightsCount == 0 ? InventoryResources.NoOldDashboardLight : (oldDashboardLightsCount == 1 ? InventoryResources.OneOldDashboardLight : string.Format(InventoryResources.SeveralOldDashboardLightsFormat, oldDashboardLightsCount)))}";
        }

        private async Task<bool> IsStateOkToPerformAction()
        {
            // Only connected fleet vehicles require the bluetooth connection to submit an inventory;
            // an e-fleet inventory has no booking, so no access manager.
            if (InventoryManager.BookingVehicleAccessManager?.IsVehicleQuanoNoTallatra != true ||
                BookingConnectingViewModel.IsConnectedByBluetooth)
            {
                // Passes when the vehicle is not IsVehicleQuanoNoTallatra, when there is no access
                // manager, or when the vehicle is already connected by Bluetooth.
                return true;
            }

            // The popup's result is discarded; the caller receives false and does not perform its
            // action.
            _ = await DialogViewService.ShowPopupAsync<BottomPopupParameter, bool>("Bottom",
                new BottomPopupParameter(VehicleResources.VehicleConnectionNeeded_Title,
                    VehicleResources.VehicleConnectionNeeded_Description, i18n.AppResources.GlobalErrorActionText,
                    null, MessageType.Warning));
            return false;
        }

        /// <summary>
        /// Waits one second before showing the closable bottom popup. Only a true result opens
        /// AbsentPassengersDeclaration with the current Booking.
        /// </summary>
        private async Task ShowAbsentPassengersDeclarationModal()
        {
            await Task.Delay(1000);
            bool declareAbsentPassengers = await DialogViewService.ShowPopupAsync<BottomPopupParameter, bool>(
                "Bottom",
                new BottomPopupParameter(BookingsResources.CarpoolingBookingReviewPopupTitle,
                    BookingsResources.CarpoolingBookingReviewPopupText, BookingsResources.CarpoolingBookingReviewButtonText,
                    NewBookingResources.Leave, canBeClosed: true), true);

            if (declareAbsentPassengers)
            {
                await NavigationViewService.NewPushModalAsync("AbsentPassengersDeclaration", Booking);
            }
        }

        private Task ShowInventoryHistoryAsync()
        {
            return NavigationViewService.PushInModalAsync("InventoryHistory");
        }

        /// <summary>
        /// Updates for other bookings are ignored by comparing Ids. For the matching booking the
        /// stored value is replaced, then ShouldOpenVehicleFirst and the button state are
        /// recomputed from the opening view model.
        /// </summary>
        private void OnBookingUpdated(Booking updatedBooking)
        {
            if (updatedBooking?.Id == _nextBooking?.Id &&
                InventoryManager.IsCheckInOrCheckOutInventory())
            {
                NextBooking = updatedBooking;
                RaisePropertyChanged(nameof(ShouldOpenVehicleFirst));
                OpeningViewModelBase.IsButtonEnabled = OpeningViewModelBase.IsDoorLocked;
            }
        }

        /// <summary>
        /// Keeps the button and ShouldOpenVehicleFirst in step with the lock state reported after a
        /// door change.
        /// </summary>
        private void OnVehicleDoorStateChanged()
        {
            OpeningViewModelBase.IsButtonEnabled = OpeningViewModelBase.IsDoorLocked;
            RaisePropertyChanged(nameof(ShouldOpenVehicleFirst));
        }

        /// <summary>
        /// Only a change to CanOpenCloseVehicleDoors is forwarded, since both re-raised properties
        /// read it through CanOpenCloseVehicle.
        /// </summary>
        private void OpeningViewModelBaseOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OpeningViewModelBase.CanOpenCloseVehicleDoors))
            {
                RaisePropertyChanged(nameof(CanOpenCloseVehicle));
                RaisePropertyChanged(nameof(ShouldOpenVehicleFirst));
            }
        }
    }
}
