/*
 * Keeps the home card for the user's current booking in step with CurrentBookingState.
 * InitializeAsync, which also runs on UpdateAsync, connects SignalR if needed and loads the
 * state's value, and ValueUpdated replaces that value later. Setting Booking recomputes whether
 * the booking is imminent and has an itinerary, and a timer repeats that check. Clearing Booking
 * stops the timer. When the booking Id changes, the held BookingVehicleAccessManager is disposed
 * and a new one may be created, which starts a door-lock query without waiting for it.
 */
namespace FenteVel.Mobile.Features.Bookings.CurrentBooking;

using System;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.KeyCabinet.Resources;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.States;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.NewState;
using DaldeZo.Library.Mobile.ViewModel;

/// <summary>
///     Represents the view model for the current booking with all it's informations.
/// </summary>
public class CurrentBookingViewModel : ViewModelBase
{
    private readonly BookingNavigationViewModel _bookingNavigationViewModel;
    private readonly BookingsManager _bookingsManager;
    private readonly CurrentBookingState _currentBookingState;
    private readonly IMapDeviceService _mapDeviceService;
    private readonly Timer _nextBookingTimer;
    private readonly ISignalRApiService _signalRApiService;

    private Booking _booking;
    /// <summary>
    /// Replaced only when the booking Id changes, and null for vehicles where IsQuanoNoTallatra is
    /// true.
    /// </summary>
    private BookingVehicleAccessManager _bookingVehicleAccessManager;
    /// <summary>
    /// Filled by CheckNextBookingStartDate and read by NavigateToRouteAsync. It is only meaningful
    /// while IsItineraryAvailable is true.
    /// </summary>
    private GeographicalLocation _geographicalLocation;
    private string _geographicalLocationName;
    private bool _isBookingImminent;
    private bool _isItineraryAvailable;
    private bool _isNavigatingToBooking;

    public CurrentBookingViewModel(IMapDeviceService mapDeviceService, BookingsManager bookingsManager, ISignalRApiService signalRApiService, CurrentBookingState currentBookingState, BookingNavigationViewModel bookingNavigationViewModel)
    {
        _mapDeviceService = mapDeviceService;
        _bookingsManager = bookingsManager;
        _signalRApiService = signalRApiService;
        _currentBookingState = currentBookingState;
        _bookingNavigationViewModel = bookingNavigationViewModel;
        NavigateToRouteCommand = CommandFactory.CreateCommand(NavigateToRouteAsync, CommandMode.Busy);
        NavigateToBookingCommand = CommandFactory.CreateCommand(NavigateToBookingAsync, CommandMode.Busy);
        RefreshBookingCommand = CommandFactory.CreateCommand(RefreshBookingAsync, CommandMode.Busy);
        // Interval is never set, so the System.Timers default of 100 ms applies, and Elapsed runs
        // on a thread-pool thread.
        _nextBookingTimer = new Timer();
    }

    /// <summary>
    ///     Gets the access code content.
    /// </summary>
    public string? AccessCodeFormattedText => IsBookingImminent && Booking is not null
        ? !string.IsNullOrEmpty(Booking.Vehicle?.LockerCode) ? VehicleResources.LockerCode + " : " + Booking.Vehicle.LockerCode :
        Booking.IsKeyCabinet() ? KeyCabinetResources.KeyCabinetAccessCode + " : " + Booking.PinCode : null
        : null;

    /// <summary>
    ///     Gets the current booking.
    /// </summary>
    public Booking Booking
    {
        get => _booking;
        private set
        {
            // Change notifications fire only on a real change, but the timer handling below runs
            // on every assignment.
            if (this.Set(ref _booking, value))
            {
                RaisePropertyChanged(nameof(IsNextBookingExist));
                RaisePropertyChanged(nameof(ShowAccessCode));
                RaisePropertyChanged(nameof(AccessCodeFormattedText));
            }

            if (Booking is not null)
            {
                CheckNextBookingStartDate();
                // Removing before adding keeps exactly one OnElapsed handler, however many times
                // Booking is set.
                _nextBookingTimer.Elapsed -= OnElapsed;
                _nextBookingTimer.Elapsed += OnElapsed;
                _nextBookingTimer.Start();
            }
            else
            {
                _nextBookingTimer.Elapsed -= OnElapsed;
                _nextBookingTimer.Stop();
            }
        }
    }

    /// <summary>
    ///     Gets if the booking is imminent or not.
    /// </summary>
    public bool IsBookingImminent
    {
        get => _isBookingImminent;
        set
        {
            if (this.Set(ref _isBookingImminent, value))
            {
                RaisePropertyChanged(nameof(ShowAccessCode));
                RaisePropertyChanged(nameof(AccessCodeFormattedText));
            }
        }
    }

    /// <summary>
    ///     Gets if an itinerary to the vehicle is available or not.
    /// </summary>
    public bool IsItineraryAvailable
    {
        get => _isItineraryAvailable;
        set => this.Set(ref _isItineraryAvailable, value);
    }

    /// <summary>
    ///     Gets if the user is navigating to the booking.
    /// </summary>
    public bool IsNavigatingToBooking
    {
        get => _isNavigatingToBooking;
        set => this.Set(ref _isNavigatingToBooking, value);
    }

    /// <summary>
    ///     Gets if a next booking exist or not.
    /// </summary>
    public bool IsNextBookingExist => Booking is not null;

    /// <summary>
    ///     Gets the command to navigate to the current booking.
    /// </summary>
    public ICommand NavigateToBookingCommand { get; }

    /// <summary>
    ///     Gets the command to open the route to the vehicle.
    /// </summary>
    public ICommand NavigateToRouteCommand { get; }

    /// <summary>
    ///     Gets the command to refresh the booking.
    /// </summary>
    public ICommand RefreshBookingCommand { get; }

    /// <summary>
    ///     Gets if we should show the access code or not.
    /// </summary>
    public bool ShowAccessCode => IsBookingImminent && !string.IsNullOrEmpty(AccessCodeFormattedText);

    protected override async Task InitializeAsync()
    {
        await _signalRApiService.ConnectIfNeededAsync();
        Booking = (await _currentBookingState.GetValueAsync()).Value;
    }

    /// <summary>
    ///     Updates missed while the home page was hidden (e.g. a booking stopped from the access
    ///     page) are read again when it shows.
    /// </summary>
    protected override Task UpdateAsync()
        => InitializeAsync();

    protected override void RegisterToEvents()
    {
        _currentBookingState.ValueUpdated += OnCurrentBookingValueUpdated;
    }

    protected override void UnregisterFromEvents()
    {
        _currentBookingState.ValueUpdated -= OnCurrentBookingValueUpdated;
    }

    private void CheckNextBookingStartDate()
    {
        IsBookingImminent = Booking is not null && Booking.IsImminent();
        // The itinerary is checked only for an imminent booking. When it is not imminent, the
        // location fields keep their old values, but IsItineraryAvailable being false stops
        // NavigateToRouteAsync from using them.
        IsItineraryAvailable = IsBookingImminent && Booking.TryGetVehicleOrParkingLocation(out _geographicalLocation, out _geographicalLocationName);
    }

    private async Task NavigateToBookingAsync()
    {
        if (IsNextBookingExist)
        {
            try
            {
                // If navigation fails, the state is reloaded and the exception is rethrown, so the
                // failure still reaches the command.
                await _bookingNavigationViewModel.NavigateToBookingAsync(Booking);
            }
            catch
            {
                await RefreshBookingAsync();
                throw;
            }
        }
    }

    private Task NavigateToRouteAsync()
    {
        if (!IsItineraryAvailable)
        {
            return Task.CompletedTask;
        }

        return _mapDeviceService.OpenAsync(_geographicalLocation, _geographicalLocationName!);
    }

    private async Task RefreshBookingAsync()
    {
        // The returned value is not used here. In this class, Booking changes only through
        // ValueUpdated or the next InitializeAsync.
        await _currentBookingState.GetValueAsync(true);
    }

    private void OnCurrentBookingValueUpdated(StateChangeType stateChangeReason, Booking? updatedBooking)
    {
        // Disposes the manager when a booking with an Id is held and the update has a different Id
        // or is null. For example, a held Id 5 followed by a null update disposes it. An update
        // with the same Id keeps it.
        if (Booking?.Id is not null && updatedBooking?.Id != Booking.Id)
        {
            _bookingVehicleAccessManager?.Dispose();
            _bookingVehicleAccessManager = null;
        }

        // A new manager is built only for a different, non-null booking. For example, with no
        // booking held, an update with Id 7 creates one.
        if (updatedBooking is not null && updatedBooking.Id != Booking?.Id && !updatedBooking.Vehicle.IsQuanoNoTallatra())
        {
            _bookingVehicleAccessManager = _bookingsManager.GetBookingVehicleAccessManagerForBooking(updatedBooking);
            _bookingVehicleAccessManager.RetrieveVehicleIsDoorLockedAsync().SafeFireAndForget();
        }

        // Booking is assigned last so the Id comparisons above see the previous booking.
        Booking = updatedBooking;
    }

    private void OnElapsed(object sender, ElapsedEventArgs e)
    {
        // Runs on the timer's thread, and recomputes the imminence and itinerary flags only while
        // a booking is held.
        if (Booking is not null)
        {
            CheckNextBookingStartDate();
        }
    }
}
