/*
 * Collects a passenger's email, trip type and seat count to add that passenger to a booking, and
 * closes the popup with the updated booking as its result. Changing the email marks the form
 * invalid. SearchPerson looks the email up, and for a known person it asks the manager whether the
 * booking's time slot overlaps their carpools; only a search that finds no overlap makes the form
 * valid again. The validate command stays disabled until that happens, and AddPassenger then
 * rejects emails already in the booking before sending the new passenger to the manager.
 * Cancelling closes the popup with a default result.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Exceptions;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Carpooling.PassengersManagement;

public class AddPassengerPopupViewModel : PopupViewModelBase<Booking>
{
    readonly ICarpoolPassengersManager _carpoolPassengersManager;
    readonly INextOldBookingsManager _nextOldBookingsManager;
    readonly IPersonManager _personManager;
    Booking _booking;
    bool _isAddingPassenger;

    bool _isSearchingPerson;
    bool _isValid;
    string? _passengerEmail;
    string? _personName;
    int _seatsNumber;
    string? _selectedTripType;

    public AddPassengerPopupViewModel(IDialogViewService dialogViewService,
        IPersonManager personManager,
        ICarpoolPassengersManager carpoolPassengersManager,
        AddPassengerPopupParameter parameter, 
        INextOldBookingsManager nextOldBookingsManager) : base(dialogViewService)
    {
        _personManager = personManager;
        _carpoolPassengersManager = carpoolPassengersManager;
        _nextOldBookingsManager = nextOldBookingsManager;
        _booking = parameter.Booking;
        
        SearchPersonCommand = CommandFactory.CreateCommand(SearchPerson, CommandMode.Normal);
        // The validate command is gated by CanAddPassenger, which is re-evaluated only through
        // NotifyCanExecuteChanged: on each email change and before and after a search.
        ValidateCommand = CommandFactory.CreateCommand(AddPassenger, CanAddPassenger, CommandMode.Normal);
        CancelCommand = CommandFactory.CreateCommand(CancelAsync, CommandMode.Normal);
        
        // The trip type is held as its display description and converted back with GetTripTypeEnum
        // when a Passenger is built.
        SelectedTripType = PassengersManagementExtensions.GetTripTypeDescription(parameter.TripType);
        SeatsNumber = 1;
    }

    /// <summary>
    /// When the booking has no destination, the selected trip type is ignored and RoundTrip is
    /// used.
    /// </summary>
    public bool BookingHasDestination => _booking.HasDestination();

    public bool IsAddingPassenger
    {
        get => _isAddingPassenger;
        set => Set(ref _isAddingPassenger, value);
    }

    public bool IsSearchingPerson
    {
        get => _isSearchingPerson;
        set => Set(ref _isSearchingPerson, value);
    }

    public string? PassengerEmail
    {
        get => _passengerEmail;
        set
        {
            // Set returns false for an unchanged value, so re-entering the same email keeps the
            // last search result. Any real change discards it, disabling validation until
            // SearchPerson runs again.
            if (!Set(ref _passengerEmail, value)) return;
            _isValid = false;
            ValidateCommand.NotifyCanExecuteChanged();
        }
    }

    public string? PersonName
    {
        get => _personName;
        set { if (!Set(ref _personName, value)) return; }
    }

    public ICommand SearchPersonCommand { get; set; }

    public int SeatsNumber
    {
        get => _seatsNumber;
        set { if (!Set(ref _seatsNumber, value)) return; }
    }

    public string? SelectedTripType
    {
        get => _selectedTripType;
        set { if (!Set(ref _selectedTripType, value)) return; }
    }

    protected override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        await _nextOldBookingsManager.UpdateIfNeededAsync(true);
    }

    async Task AddPassenger()
    {
        try
        {
            // The duplicate check uses string Equals, so it is case-sensitive. The throw happens
            // inside the try, before the busy flag is raised, so the finally still clears it.
            if (_booking.Passengers is not null &&
                _booking.Passengers.Any(p => p.Email.Equals(PassengerEmail)))
                throw new PassengerAlreadyAddedInBookingException();

            IsAddingPassenger = true;

            var passenger = new Passenger
            {
                Email = PassengerEmail,
                TripType = _booking.HasDestination()
                    ? PassengersManagementExtensions.GetTripTypeEnum(SelectedTripType)
                    : TripType.RoundTrip,
                NumberPlaces = SeatsNumber,
                BookingId = _booking.Id
            };
            
            // The booking returned by the manager replaces the local copy and becomes the popup's
            // result.
            _booking = await _carpoolPassengersManager.AddPassenger(passenger);
            await SetResultAsync(_booking);
        }
        finally
        {
            IsAddingPassenger = false;
        }
    }

    bool CanAddPassenger()
    {
        // _isValid is set only by SearchPerson, so a well-formed email is not enough: a search on
        // the current email must have succeeded.
        return !string.IsNullOrEmpty(PassengerEmail) &&
               PassengerEmail.IsValidEmail() &&
               !IsSearchingPerson && _isValid;
    }

    Task CancelAsync()
    {
        // A default result tells the caller the popup was cancelled without adding anyone.
        return SetResultAsync(default);
    }

    async Task SearchPerson()
    {
        // An empty or malformed email makes the search a no-op and leaves _isValid unchanged,
        // which is false after any email edit.
        if (string.IsNullOrEmpty(PassengerEmail) || !PassengerEmail.IsValidEmail()) return;

        try
        {
            IsSearchingPerson = true;
            // IsSearchingPerson is part of CanAddPassenger, so notifying here disables validation
            // while the lookup runs.
            ValidateCommand.NotifyCanExecuteChanged();

            var (personId, personName) = await _personManager.GetFromEmailAsync(PassengerEmail);
            PersonName = personName;
            // A default id means no person was found for the email. In that case the overlap check
            // is skipped and the email is still accepted.
            if (personId != default)
            {
                var passenger = new Passenger { BookingId = _booking.Id, PersonId = personId, TripType = _booking.HasDestination() ? SelectedTripType.GetTripTypeEnum() : TripType.RoundTrip };
                var hasOverlap = await _carpoolPassengersManager.CheckOverlapForCarpoolAndBooking(passenger);
                // On overlap, _isValid stays false and the exception propagates. The finally
                // re-notifies, so the validate command stays disabled.
                _isValid = !hasOverlap;
                if (!_isValid)
                    throw new PassengerUnavailableOnTimeSlotException();
            }
            // This is reached only when no person was found or no overlap was detected.
            _isValid = true;
        }
        finally
        {
            // Running in finally keeps the busy flag and command state correct even when the
            // lookup or the overlap check throws.
            IsSearchingPerson = false;
            ValidateCommand.NotifyCanExecuteChanged();
        }
    }
}
