/*
 * Holds one passenger email entered for a booking and checks it before the passenger is added.
 * Running the recognize command checks the email format and looks the person up by email. For a
 * known person, it then asks the carpool passengers manager whether that person overlaps the
 * booking's time slot. IsValid, ErrorMessage and PersonName record the outcome, and editing the
 * email resets IsValid, so an earlier result does not carry over to a new address.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.ViewModel;
using System.Windows.Input;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.NewBooking.CarpoolingOptions;

public class PassengerToAddViewModel : ViewModelBase
{
    /// <summary>
    /// Both managers are resolved from the service locator when the instance is built, not passed
    /// in.
    /// </summary>
    private readonly ICarpoolPassengersManager _carpoolPassengersManager = Injector.GetInstance<ICarpoolPassengersManager>();
    private readonly Booking _booking;
    private readonly IPersonManager _personManager = Injector.GetInstance<IPersonManager>();

    private string? _errorMessage;
    private bool _isSearchingPerson;
    private bool _isValid;
    private string? _passengerEmail;
    private string? _personName;
    private ICommand? _tryRecognizePassengerIdentityCommand;

    public PassengerToAddViewModel(Booking booking)
    {
        _booking = booking;
    }

    public string? ErrorMessage
    {
        get => _errorMessage;
        set => this.Set(ref _errorMessage, value);
    }

    /// <summary>
    /// The setters do not raise this. It is refreshed at the end of each recognition attempt, and
    /// an empty email never shows an error.
    /// </summary>
    public bool IsErrorVisible => !string.IsNullOrEmpty(PassengerEmail) && !IsValid;

    public bool IsSearchingPerson
    {
        get => _isSearchingPerson;
        set => this.Set(ref _isSearchingPerson, value);
    }

    public bool IsValid
    {
        get => _isValid;
        set => this.Set(ref _isValid, value);
    }

    public string? PassengerEmail
    {
        get => _passengerEmail;
        set
        {
            // Only an actual change clears validity; setting the same email again keeps the
            // previous result.
            if (this.Set(ref _passengerEmail, value))
            {
                IsValid = false;
            }
        }
    }

    public string? PersonName
    {
        get => _personName;
        set => this.Set(ref _personName, value);
    }

    public ICommand TryRecognizePassengerIdentityCommand => _tryRecognizePassengerIdentityCommand ??= CommandFactory.CreateCommand(TryRecognizePassengerIdentity);

    private async Task TryRecognizePassengerIdentity()
    {
        try
        {
            // Precondition: PassengerEmail is set before the command runs.
            if (PassengerEmail!.IsValidEmail())
            {
                IsSearchingPerson = true;

                var (personId, personName) = await _personManager.GetFromEmailAsync(PassengerEmail!);

                PersonName = personName;

                // A default id means no person matched the email. Such a passenger is accepted
                // without an overlap check.
                if (personId != default)
                {
                    var passenger = new Passenger
                    {
                        BookingId = _booking.Id,
                        PersonId = personId,
                        TripType = _booking.HasDestination() ? TripType.Outbound : TripType.RoundTrip
                    };

                    var overlapErrorOccurred = await _carpoolPassengersManager.CheckOverlapForCarpoolAndBooking(passenger);
                    IsValid = !overlapErrorOccurred;
                    ErrorMessage = overlapErrorOccurred ? CarpoolResources.UnavailableOnTimeSlot : null;
                }
                else
                {
                    IsValid = true;
                    ErrorMessage = null;
                }
            }
            else
            {
                PersonName = string.Empty;
                IsValid = false;
                ErrorMessage = CarpoolResources.InvalidPassengerEmailFormat;
            }
        }
        finally
        {
            // Runs even when a lookup throws, so error visibility is refreshed and the searching
            // flag is always cleared.
            RaisePropertyChanged(nameof(IsErrorVisible));
            IsSearchingPerson = false;
        }
    }
}
