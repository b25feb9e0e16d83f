/*
 * Lets the driver act on one passenger's carpool request: accept it, change the seat count of an
 * accepted passenger, or refuse it. The popup closes with the booking returned by the manager. The
 * constructor maps the passenger's status once to a fixed process state. That state chooses the
 * button text, which manager call ProcessRequest makes and when processing is allowed. Seat-count
 * changes raise CanProcessRequest so the view can update. Start and destination addresses fall
 * back from the passenger's own locations to the carpool's parking locations.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Carpooling.PassengersManagement;

public class PassengerManagementPopupViewModel : PopupViewModelBase<Booking>
{
    readonly ICarpoolPassengersManager _carpoolPassengersManager;
    readonly INextOldBookingsManager _nextOldBookingsManager;
    Booking _booking;
    bool _isProcessingRequest;
    bool _isRefusingRequest;
    int _requestedSeatsNumber;
    /// <summary>
    /// Set once in the constructor and never changed, so the popup cannot switch between accepting
    /// and editing.
    /// </summary>
    readonly CarpoolRequestProcessState _currentProcessState;

    public PassengerManagementPopupViewModel(IDialogViewService dialogViewService,
        ICarpoolPassengersManager carpoolPassengersManager,
        INextOldBookingsManager nextOldBookingsManager, 
        PassengerManagementPopupParameter parameter) : base(dialogViewService)
    {
        _carpoolPassengersManager = carpoolPassengersManager;
        _nextOldBookingsManager = nextOldBookingsManager;
        CarpoolingBooking = parameter.CarpoolingBooking;
        _booking = parameter.Booking;

        // Seeding from the current seat count means that in the editing state processing starts
        // disallowed until the count changes.
        RequestedSeatsNumber = CarpoolingBooking.Passenger.NumberPlaces;
        // Refusal is offered unless the passenger is already refused.
        CanRefuseRequest = CarpoolingBooking.Passenger.Status != PassengerStatus.Refused;

        _currentProcessState = ProcessStateFromPassengerStatus(CarpoolingBooking.Passenger.Status);
        ProcessRequestText =
            _currentProcessState == CarpoolRequestProcessState.Accepting
                ? CarpoolResources.AcceptPassenger
                : CarpoolResources.EditPassenger;

        CancelCommand = CommandFactory.CreateCommand(CancelAsync, CommandMode.Normal);
        ProcessRequestCommand = CommandFactory.CreateCommand(ProcessRequest, CommandMode.Normal);
        RefuseCommand = CommandFactory.CreateCommand(RefuseRequest, CommandMode.Normal);
    }
    /// <summary>
    /// &amp;&amp; binds tighter than ||, so accepting is always allowed. Editing is allowed only
    /// when the seat count differs, e.g. 2 current and 2 requested gives false, while 3 requested
    /// gives true.
    /// </summary>
    public bool CanProcessRequest =>
        _currentProcessState != CarpoolRequestProcessState.Editing ||
        CarpoolingBooking.Passenger is not null && CarpoolingBooking.Passenger.NumberPlaces != RequestedSeatsNumber;

    public bool CanRefuseRequest { get; }
    public CarpoolingBooking CarpoolingBooking { get; }

    /// <summary>
    /// Falls back from the passenger's destination to the destination parking, then to the start
    /// address, so a trip without a destination shows its start.
    /// </summary>
    public string DestinationLocationAddress =>
        CarpoolingBooking.Passenger.DestinationLocation?.GetFormattedNameAndAddress() ??
        CarpoolingBooking.DestinationParking?.Location?.GetFormattedNameAndAddress() ?? StartLocationAddress;

    public bool IsProcessingRequest
    {
        get => _isProcessingRequest;
        set => Set(ref _isProcessingRequest, value);
    }

    public bool IsRefusingRequest
    {
        get => _isRefusingRequest;
        set => Set(ref _isRefusingRequest, value);
    }

    public ICommand ProcessRequestCommand { get; }
    public string ProcessRequestText { get; }
    public ICommand RefuseCommand { get; set; }

    public int RequestedSeatsNumber
    {
        get => _requestedSeatsNumber;
        set
        {
            // CanProcessRequest is raised even when Set reports no change.
            Set(ref _requestedSeatsNumber, value);
            RaisePropertyChanged(nameof(CanProcessRequest));
        }
    }

    /// <summary>
    /// Uses the passenger's own start location if set, otherwise the carpool's start parking.
    /// </summary>
    public string StartLocationAddress =>
        CarpoolingBooking.Passenger.StartLocation?.GetFormattedNameAndAddress() ??
        CarpoolingBooking.StartParking.Location.GetFormattedNameAndAddress();

    public string TripDescription => CarpoolingBooking.Passenger.TripType.GetTripTypeDescription();

    protected override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        await _nextOldBookingsManager.UpdateIfNeededAsync(true);
    }

    async Task CancelAsync()
    {
        await SetResultAsync(default);
    }

    async Task ProcessRequest()
    {
        try
        {
            // The command has no can-execute predicate, so the guard lives here. Returning inside
            // the try still runs the finally.
            if (!CanProcessRequest) return;

            IsProcessingRequest = true;

            // Accepting and editing call different manager methods but both pass the requested
            // seat count. The discard arm throws for any other state.
            _booking = _currentProcessState switch
                       {
                           CarpoolRequestProcessState.Accepting => await _carpoolPassengersManager.AcceptPassenger(
                               CarpoolingBooking.Passenger, RequestedSeatsNumber),
                           CarpoolRequestProcessState.Editing => await _carpoolPassengersManager.EditPassenger(
                               CarpoolingBooking.Passenger, RequestedSeatsNumber),
                           _ => throw new ArgumentOutOfRangeException()
                       };
            await SetResultAsync(_booking);
        }
        finally
        {
            IsProcessingRequest = false;
        }
    }

    async Task RefuseRequest()
    {
        try
        {
            IsRefusingRequest = true;
            // The booking returned by the manager replaces the local copy and is sent back as the
            // popup result.
            _booking = await _carpoolPassengersManager.RefusePassenger(CarpoolingBooking.Passenger);
            await SetResultAsync(_booking);
        }
        finally
        {
            IsRefusingRequest = false;
        }
    }

    /// <summary>
    /// PendingValidation matches the first arm, so it maps to Accepting along with Refused, and
    /// Accepted maps to Editing. Any other status throws, which happens from the constructor.
    /// </summary>
    static CarpoolRequestProcessState ProcessStateFromPassengerStatus(PassengerStatus status)
    {
        return status switch
               {
                   PassengerStatus.PendingValidation or PassengerStatus.Refused => CarpoolRequestProcessState.Accepting,
                   PassengerStatus.PendingValidation or PassengerStatus.Accepted => CarpoolRequestProcessState
                       .Editing,
                   _ => throw new ArgumentOutOfRangeException(nameof(status), status, null)
               };
    }

    /// <summary>
    /// This enum is private to the popup and only selects between the accept and edit paths.
    /// </summary>
    enum CarpoolRequestProcessState
    {
        Accepting,
        Editing
    }
}
