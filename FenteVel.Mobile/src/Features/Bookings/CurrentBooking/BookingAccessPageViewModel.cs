/*
 * Runs the modal page for a booking in progress. The constructor hands one
 * BookingVehicleAccessManager to the opening and Bluetooth connecting sub view models and takes
 * its Booking as NextBooking. The NextBooking setter recomputes the extend and stop flags and
 * passes the vehicle to the autonomy and options sub view models. InitializeAsync refreshes the
 * access manager, then starts the opening flow and then the connecting flow. A BookingChanged
 * event from BookingsManager replaces the booking, and the page closes once the booking is no
 * longer in progress. A vehicle access timeout re-runs the page's StartCommand.
 */
namespace FenteVel.Mobile.Features.Bookings.CurrentBooking;

using System;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Common.Button;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.NewBooking.NewBookingCalendarTimePicker;
using FenteVel.Mobile.Features.Vehicle.Connecting;
using FenteVel.Mobile.Features.Vehicle.Options;
using FenteVel.Mobile.Features.VehicleAutonomy;
using FenteVel.Mobile.Features.VehicleOpening;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Utilities;
using ENvoice.Entities;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

/// <summary>
///     Represents a page view model for displaying and managing the current booking.
/// </summary>
public class BookingAccessPageViewModel : PageViewModelBase
{
    private readonly BookingsManager _bookingsManager;
    private readonly BookingVehicleAccessManager _bookingVehicleAccessManager;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IDialogViewService _dialogViewService;
    private readonly IInventoryManager _inventoryManager;
    private readonly IMapDeviceService _mapDeviceService;
    private readonly INavigationViewService _navigationViewService;
    private readonly IPreferencesDeviceService _preferencesDeviceService;
    private bool _canExtendBooking;
    private bool _canStopBooking;
    /// <summary>
    /// Backs NextBooking. Assign it through the property so the derived flags and the sub view
    /// models stay in step.
    /// </summary>
    private Booking _nextBooking;

    public BookingAccessPageViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService, IMapDeviceService mapDeviceService, BookingsManager bookingsManager, IInventoryManager inventoryManager, VehicleOptionsViewModel vehicleOptionsViewModel, IPreferencesDeviceService preferencesDeviceService, BookingVehicleAccessManager bookingVehicleAccessManager, IDateTimeProvider dateTimeProvider) : base(CommandMode.Background)
    {
        _navigationViewService = navigationViewService;
        _dialogViewService = dialogViewService;
        _mapDeviceService = mapDeviceService;
        _bookingsManager = bookingsManager;
        _inventoryManager = inventoryManager;
        _preferencesDeviceService = preferencesDeviceService;
        _bookingVehicleAccessManager = bookingVehicleAccessManager;
        _dateTimeProvider = dateTimeProvider;
        // The opening and connecting view models get this same access manager instance, so both
        // act on the booking held here and are torn down with it in CloseAsync.
        OpeningViewModelBase = Injector.GetInstance<BookingOpeningViewModel>(_bookingVehicleAccessManager);
        AutonomyViewModel = Injector.GetInstance<AutonomyViewModel>();
        VehicleOptionsViewModel = vehicleOptionsViewModel;
        BookingConnectingViewModel = Injector.GetInstance<BookingVehicleConnectingViewModel>(_bookingVehicleAccessManager);
        // The connecting view model is not registered here, so it is started and disconnected by
        // explicit calls in InitializeAsync and CloseAsync.
        RegisterSubViewModels(OpeningViewModelBase, AutonomyViewModel, VehicleOptionsViewModel);
        // This must come after AutonomyViewModel and VehicleOptionsViewModel are assigned, because
        // the setter calls into both. It runs before the commands are created, so
        // StopBookingCommand is still null during this first assignment.
        NextBooking = _bookingVehicleAccessManager.Booking;
        CloseCommand = CommandFactory.CreateCommand(CloseAsync, CommandMode.Busy);
        ExtendCommand = CommandFactory.CreateCommand(ShowExtendBookingPopupAsync, CommandMode.Busy);
        // Stop can execute only while CanStopBooking is true, which the NextBooking setter ties to
        // the InProgress status.
        StopBookingCommand = CommandFactory.CreateCommand(ConfirmStopBookingAsync, () => CanStopBooking, CommandMode.Busy);
        BookingDetailCommand = CommandFactory.CreateCommand(BookingDetailAsync, CommandMode.Busy);
        NavigationCommand = CommandFactory.CreateCommand(NavigateAsync, CommandMode.Busy);
        ShowLastConfirmedDatesCommand = CommandFactory.CreateCommand(ShowLastConfirmedDates, CommandMode.Busy, false);
    }

    /// <summary>
    ///     Gets the view model for the battery autonomy view.
    /// </summary>
    public AutonomyViewModel AutonomyViewModel { get; }

    /// <summary>
    ///     Gets the view model for handling bluetooth connection to the vehicle.
    /// </summary>
    public BookingVehicleConnectingViewModel BookingConnectingViewModel { get; }

    /// <summary>
    ///     Gets the command to move into booking details.
    /// </summary>
    public ICommand BookingDetailCommand { get; }

    /// <summary>
    ///     Gets if the booking can be extended or not.
    /// </summary>
    public bool CanExtendBooking
    {
        get => _canExtendBooking;
        set => this.Set(ref _canExtendBooking, value);
    }

    /// <summary>
    ///     Gets if the booking can be stopped or not.
    /// </summary>
    public bool CanStopBooking
    {
        get => _canStopBooking;
        set
        {
            // The stop command reads this flag as its can-execute, so it is told when it changes.
            if (this.Set(ref _canStopBooking, value))
            {
                // The null check covers the first assignment from the constructor, which runs
                // before StopBookingCommand exists.
                StopBookingCommand?.NotifyCanExecuteChanged();
            }
        }
    }

    /// <summary>
    ///     Gets the expected end date of the booking.
    /// </summary>
    public DateTime ExpectedEndDate => IsExtensionConfirmationInProgress && NextBooking.PendingTheoreticalEndDateLocal.HasValue ? NextBooking.PendingTheoreticalEndDateLocal.Value : NextBooking.ExpectedTheoreticalEndDateLocal;

    /// <summary>
    ///     Gets the command to extend the booking.
    /// </summary>
    public ICommand ExtendCommand { get; }

    /// <summary>
    ///     Gets if the booking is OnDemand or not.
    /// </summary>
    public bool IsBookingOnDemand => NextBooking is { Type: BookingType.OnDemand or BookingType.ApplicationOnDemand };

    /// <summary>
    ///     Gets if there is an extension in progress.
    /// </summary>
    public bool IsExtensionConfirmationInProgress => NextBooking.IsPendingDates && NextBooking.IsEndDatePendingConfirmation();

    /// <summary>
    ///     Gets if this is a keycabinet booking.
    /// </summary>
    public bool IsKeyCabinet => NextBooking.IsKeyCabinet();

    /// <summary>
    ///     Gets the command to navigate to the current booking.
    /// </summary>
    public ICommand NavigationCommand { get; }

    /// <summary>
    ///     Gets the next booking for the current user.
    /// </summary>
    public Booking? NextBooking
    {
        get => _nextBooking;
        private set
        {
            // The block below runs on every non-null assignment, even when Set finds the value
            // unchanged, so an updated copy of the same booking still refreshes the flags.
            this.Set(ref _nextBooking, value);

            if (NextBooking is not null)
            {
                // Extension needs all of these: status InProgress, a rate model of type Time, a
                // type other than either on-demand kind, and a maximum duration not yet passed.
                // For example, an in-progress OnDemand booking gives false.
                CanExtendBooking = NextBooking is { Status: BookingStatus.InProgress, RateType.Model.ModelType: ModelTypeEnum.Time, Type: not BookingType.OnDemand and not BookingType.ApplicationOnDemand } && !NextBooking.IsMaxBookingDurationPassed();
                CanStopBooking = NextBooking.Status == BookingStatus.InProgress;
                AutonomyViewModel.UpdateEnergyLeftBarPercentage(NextBooking.Vehicle);
                VehicleOptionsViewModel.Vehicle = NextBooking.Vehicle;
                // VehiclePicture and IsKeyCabinet are computed from NextBooking with no backing
                // field, so their change is raised by hand here.
                RaisePropertyChanged(nameof(VehiclePicture));
                RaisePropertyChanged(nameof(IsKeyCabinet));
            }
        }
    }

    /// <summary>
    ///     Gets the view model for the choice between the RKE or NFC access mode of the booking.
    /// </summary>
    public OpeningViewModelBase OpeningViewModelBase { get; }

    /// <summary>
    ///     Gets or sets the command that shows the last confirmed booking dates.
    /// </summary>
    public ICommand? ShowLastConfirmedDatesCommand { get; set; }

    /// <summary>
    ///     Gets the command to stop the booking.
    /// </summary>
    public ICommand StopBookingCommand { get; }

    /// <summary>
    ///     Gets the view model for vehicle options.
    /// </summary>
    public VehicleOptionsViewModel VehicleOptionsViewModel { get; }

    /// <summary>
    ///     Gets the picture of the vehicle.
    /// </summary>
    public byte[] VehiclePicture => NextBooking?.Vehicle?.Registration?.Picture;

    /// <summary>
    /// The access manager is updated before the opening and connecting flows start. The two date
    /// properties are raised last because they are computed from NextBooking and have no
    /// notification of their own.
    /// </summary>
    protected override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        await _bookingVehicleAccessManager.UpdateIfNeededAsync(false);
        await OpeningViewModelBase.StartCommand.ExecuteIfPossibleAsync();
        await BookingConnectingViewModel.StartCommand.ExecuteIfPossibleAsync();
        RaisePropertyChanged(nameof(IsExtensionConfirmationInProgress));
        RaisePropertyChanged(nameof(ExpectedEndDate));
    }

    protected override void RegisterToEvents()
    {
        // BookingChanged is detached in CloseAsync, not in UnregisterFromEvents, so it stays
        // attached until the page closes.
        _bookingsManager.BookingChanged += OnBookingUpdated;
        // A timed-out vehicle access request restarts the page through the base StartCommand,
        // which re-runs its start work.
        _bookingVehicleAccessManager.RequestTimeout += OnVehicleAccessRequestTimeout;
    }

    protected override void UnregisterFromEvents()
    {
        _bookingVehicleAccessManager.RequestTimeout -= OnVehicleAccessRequestTimeout;
    }

    private Task BookingDetailAsync()
    {
        return _navigationViewService.PushInModalAsync("NextBooking", true, _nextBooking.Id, true);
    }

    /// <summary>
    /// The order matters. Booking updates are detached first so none arrive mid-close, then
    /// Bluetooth is disconnected while the access manager is still alive, then the modal is popped,
    /// and only then is the manager disposed.
    /// </summary>
    private async Task CloseAsync()
    {
        _bookingsManager.BookingChanged -= OnBookingUpdated;
        await BookingConnectingViewModel.DisconnectFromBluetoothIfNeededAsync();
        await _navigationViewService.PopModalAsync();
        _bookingVehicleAccessManager.Dispose();
    }

    private async Task ConfirmStopBookingAsync()
    {
        // Bikes get an empty description in the confirmation popup. Other vehicles get the
        // standard stop text.
        string description = _nextBooking.Vehicle.VehicleType == Wheeler.Entities.VehicleModelType.Bike ? string.Empty : BookingsResources.StopBookingPopinDescription;
        if (await _dialogViewService.ShowPopupAsync<PopupParameter, bool>("Default", new PopupParameter(BookingsResources.StopBookingPopinTitle, description, BookingsResources.ConfirmStopBookingPopin, BookingsResources.CancelStopBookingPopin)))
        {
            // The inventory manager is given this booking's access manager before the check-out
            // flow starts, so the inventory runs against the same booking.
            _inventoryManager.SetBooking(_bookingVehicleAccessManager);
            await StartInventoryNavigation();
        }
    }

    private Task NavigateAsync()
    {
        // If neither a vehicle nor a parking location is available, the command does nothing.
        if (!NextBooking!.TryGetVehicleOrParkingLocation(out GeographicalLocation geographicalLocation, out string? geographicalLocationName))
        {
            return Task.CompletedTask;
        }

        return _mapDeviceService.OpenAsync(geographicalLocation, geographicalLocationName!);
    }

    private async Task ShowExtendBookingPopupAsync()
    {
        if (CanExtendBooking)
        {
            Booking booking = _bookingVehicleAccessManager.Booking;
            booking.Parking.TryGetLocationBase(out LORMEVEX.BusinessObject.LocationBase? location);
            // "now" is local time in the parking location's time zone, and it sets the lower bound
            // of the picker range.
            DateTime now = location!.TimeZone.GetLocalTimeFromUtc(DateTime.UtcNow);
            EditorManager<Booking> bookingEditor = _bookingsManager.GetEditorManagerForBooking(booking);
            // An edited end date already in the past is moved to 15 minutes from now. For example,
            // with an end of 10:00 and a current time of 10:30, the picker opens on 10:45.
            if (bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalEndDateLocal)) < _dateTimeProvider.Now)
            {
                bookingEditor.EditProperty(_dateTimeProvider.Now.AddMinutes(15), nameof(Booking.TheoreticalEndDateLocal));
            }

            // The picker edits the end date through the booking editor, within a range from now to
            // two years later.
            await _navigationViewService.NewPushInModalAsync("ExtendBookingCalendarTimePicker", new BookingCalendarTimePickerRangeParameter(bookingEditor, now, now.AddYears(2), Common.DateTimePicker.Calendar.DateSelectionType.End), true);
        }
        else if (NextBooking.IsMaxBookingDurationPassed())
        {
            // The toast shows the organization's maximum booking duration through the resource
            // format string.
            string message = string.Format(BookingsResources.MaxBookingDurationPassedMessage, NextBooking.Contract.Organization.BookingMaximumDuration);
            _dialogViewService.ShowToast(message);
        }
    }

    private async Task ShowLastConfirmedDates()
    {
        await _dialogViewService.ShowPopupAsync<Booking>("DatesPendingConfirmation", NextBooking);
    }

    private async Task StartInventoryNavigation()
    {
        // The advice screen is shown first when the inventory manager asks for it. Otherwise the
        // check-out inventory starts at once.
        if (await _inventoryManager.ShouldShowInventoryAdvicesForCurrentUser())
        {
            await _navigationViewService.PushInModalAsync("InventoryAdvices", true, InventoryType.CheckOut);
        }
        else
        {
            await _inventoryManager.StartAndNavigateToInventory(InventoryType.CheckOut);
        }
    }

    private void OnBookingUpdated(Booking updatedBooking)
    {
        // The update is matched by Id. A null update only gets through when no booking is held.
        if (updatedBooking?.Id == _nextBooking?.Id)
        {
            NextBooking = updatedBooking;

            if (updatedBooking is null || updatedBooking.Status != BookingStatus.InProgress)
            {
                // Any status other than InProgress closes the page. CloseCommand pops the modal
                // and disposes the access manager.
                CloseCommand?.ExecuteIfPossible();
            }

            // The date properties depend on the pending dates of the new booking, so they are
            // raised after the replacement.
            RaisePropertyChanged(nameof(IsExtensionConfirmationInProgress));
            RaisePropertyChanged(nameof(ExpectedEndDate));
        }
    }

    private void OnVehicleAccessRequestTimeout()
    {
        StartCommand.ExecuteIfPossible();
    }
}
