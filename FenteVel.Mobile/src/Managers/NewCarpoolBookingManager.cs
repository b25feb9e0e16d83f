/*
 * Drives the creation of a carpool passenger request. StartCreationAsync or SetAssistedPerson
 * loads the search parameter from the booking API, for the current person or for an assisted one.
 * GetBookingsForCarpoolingAsync then fills that parameter with matching rides, and
 * SelectCarpoolBooking stores the chosen ride as state. SetStateAsync submits that ride.
 * Cancelling or updating an existing request calls the passenger API and then raises
 * CarpoolRequestUpdated with the request as read again from the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Builds a carpool request: the search parameter and the chosen ride both live in memory
    /// storage. Submitting sends the chosen ride as a passenger request.
    /// </summary>
    public class NewCarpoolBookingManager : StateCreatorManagerBase<CarpoolingBooking>, INewCarpoolBookingManager
    {
        private readonly IBookingApiService _bookingApiService;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly IPassengerApiService _passengerApiService;
        private readonly IPersonManager _personManager;

        public NewCarpoolBookingManager(IMemoryStorageDeviceService memoryStorageDeviceService,
                                        IBookingApiService bookingApiService,
                                        IPassengerApiService passengerApiService,
                                        IPersonManager personManager)
        {
            _memoryStorageDeviceService = memoryStorageDeviceService;
            _bookingApiService = bookingApiService;
            _passengerApiService = passengerApiService;
            _personManager = personManager;
        }

        /// <summary>
        /// AssistedPerson, the search parameter, both locations and PathMode are all read and
        /// written through GetParameter and SetParameter rather than fields.
        /// </summary>
        public PersonBase? AssistedPerson { get => GetParameter<PersonBase?>(); set => SetParameter(value); }
        public CarpoolingBookingCreateParameter? CurrentCarpoolBookingCreateParameter { get => GetParameter<CarpoolingBookingCreateParameter?>(); private set => SetParameter(value); }
        public FenteVelLocation? DepartureLocation { get => GetParameter<FenteVelLocation?>(); set => SetParameter(value); }
        public FenteVelLocation? DestinationLocation { get => GetParameter<FenteVelLocation?>(); set => SetParameter(value); }
        /// <summary>
        /// Built again on every read from the parameter's parkings; it is empty when there is no
        /// parameter or no parking list.
        /// </summary>
        public List<FenteVelLocation> ListLocations => CurrentCarpoolBookingCreateParameter?.ListParking?.Select(parking => new FenteVelLocation(parking)).ToList() ?? new List<FenteVelLocation>();
        public CarpoolingPathMode PathMode { get => GetParameter<CarpoolingPathMode>(); private set => SetParameter(value); }

        /// <summary>
        /// Carries the request as read back by passenger id, which can be null when the server
        /// returns none.
        /// </summary>
        public event EventHandler<CarpoolingBooking>? CarpoolRequestUpdated;

        protected override State<CarpoolingBooking?>? InternalState
        {
            // The chosen ride is held in memory storage rather than in a field.
            get => _memoryStorageDeviceService.GetCarpoolingBooking();
            set => _memoryStorageDeviceService.SetCarpoolingBooking(value);
        }

        /// <summary>
        /// Parameters are created empty on first read and stored right away, so later reads and
        /// writes share the same dictionary.
        /// </summary>
        protected override State<Dictionary<string, object?>> NewStateParameters
        {
            get
            {
                if (_memoryStorageDeviceService.GetCarpoolingBookingParameters() != null)
                {
                    return _memoryStorageDeviceService.GetCarpoolingBookingParameters()!;
                }

                var stateCreated = CreateState(new Dictionary<string, object?>());
                _memoryStorageDeviceService.SetCarpoolingBookingParameters(stateCreated);
                return stateCreated;
            }
        }

        public async Task CancelPassengerRequest(Guid passengerId, string comment)
        {
            // The server change comes first, so the request read back afterwards reflects the
            // cancellation.
            await _passengerApiService.CancelRequest(passengerId, comment).ConfigureAwait(false);
            await RaiseCarpoolRequestUpdatedAsync(passengerId).ConfigureAwait(false);
        }

        /// <summary>
        /// The rides found replace the search parameter, whose ListBooking the selection page reads.
        /// </summary>
        public async Task<List<CarpoolingBooking>> GetBookingsForCarpoolingAsync()
        {
            // The current parameter, possibly null, is sent, and the returned one replaces it.
            CurrentCarpoolBookingCreateParameter = await _bookingApiService.GetBookingsForCarpoolingAsync(CurrentCarpoolBookingCreateParameter).ConfigureAwait(false);

            // No parameter or no ride list gives an empty list, never null.
            return CurrentCarpoolBookingCreateParameter?.ListBooking ?? new List<CarpoolingBooking>();
        }

        /// <summary>
        /// The person's default parking when it is one of the carpool locations, else none.
        /// </summary>
        public FenteVelLocation GetDefaultDepartureLocation()
        {
            // Null when the person state or its default parking is missing.
            Guid? defaultParkingId = _personManager.State?.Value?.DefaultParking?.Id;

            // FirstOrDefault returns null when no location carries that parking id.
            return ListLocations.FirstOrDefault(location => location.Parking?.Id == defaultParkingId);
        }

        public void SelectCarpoolBooking(CarpoolingBooking carpoolingBooking)
        {
            // Replaces any earlier choice; SetStateAsync later reads this ride back through State.
            InternalState = CreateState(carpoolingBooking);
        }

        /// <summary>
        /// The search parameter is read again for the person the request is made for (null: the
        /// current person).
        /// </summary>
        public async Task SetAssistedPerson(PersonBase? assistedPerson)
        {
            // Set first, because GetCreateParameterAsync reads AssistedPerson to choose the
            // endpoint.
            AssistedPerson = assistedPerson;
            CurrentCarpoolBookingCreateParameter = await GetCreateParameterAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// The parameterless start uses CarpoolingPathMode.Carpooling.
        /// </summary>
        public override Task StartCreationAsync() => StartCreationAsync(CarpoolingPathMode.Carpooling);

        public async Task StartCreationAsync(CarpoolingPathMode pathMode)
        {
            // CleanUp runs before the mode and parameter are stored, so whatever it resets cannot
            // wipe them.
            CleanUp();

            PathMode = pathMode;
            // AssistedPerson is not set here, so the fetch uses whatever value it holds after
            // CleanUp.
            CurrentCarpoolBookingCreateParameter = await GetCreateParameterAsync().ConfigureAwait(false);
        }

        public async Task UpdatePassengerRequest(Guid passengerId, string passengerComment, int seatsNumber)
        {
            // As with cancelling, the update is sent before the request is read back and
            // announced.
            await _passengerApiService.UpdatePassengerRequest(passengerId, passengerComment, seatsNumber).ConfigureAwait(false);
            await RaiseCarpoolRequestUpdatedAsync(passengerId).ConfigureAwait(false);
        }

        /// <summary>
        /// The chosen ride goes with the seats asked for and, for an assisted request, the person it
        /// is for.
        /// </summary>
        protected override async Task<CarpoolingBooking> SetStateAsync()
        {
            // This is the ride stored by SelectCarpoolBooking; it is changed in place and then
            // returned.
            CarpoolingBooking carpoolingBooking = State.Value;
            // The seats asked for in the search take precedence, and with no parameter the ride
            // keeps its own DesiredSeats. A search for 2 seats sends DesiredSeats 2.
            carpoolingBooking.DesiredSeats = CurrentCarpoolBookingCreateParameter?.Seats ?? carpoolingBooking.DesiredSeats;
            // Null for a request made for the current person.
            carpoolingBooking.PassengerToAssistPersonId = AssistedPerson?.Id;

            await _passengerApiService.AddPassengerToBooking(carpoolingBooking).ConfigureAwait(false);

            return carpoolingBooking;
        }

        /// <summary>
        /// A null AssistedPerson uses the current person's endpoint; otherwise the assistant
        /// endpoint is called with the person's id.
        /// </summary>
        private Task<CarpoolingBookingCreateParameter> GetCreateParameterAsync()
            => AssistedPerson is null
                ? _bookingApiService.GetCurrentCarpoolingBookingCreateParameterAsync()
                : _bookingApiService.GetCurrentCarpoolingBookingCreateParameterForAssistantAsync(AssistedPerson.Id);

        private async Task RaiseCarpoolRequestUpdatedAsync(Guid passengerId)
        {
            CarpoolingBooking? updatedCarpoolRequest = await _bookingApiService.GetCarpoolingBookingFromPassengerId(passengerId).ConfigureAwait(false);

            // Raised only when there are subscribers, and the read-back value is passed even when
            // it is null.
            CarpoolRequestUpdated?.Invoke(this, updatedCarpoolRequest);
        }
    }
}
