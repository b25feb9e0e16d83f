/*
 * Runs the steps of creating an on-demand booking and keeps its inputs as named parameters in a
 * dictionary state held by the memory storage service. The booking state itself is held in the
 * same service. Callers set GeographicalLocation first, because StartCreationAsync uses it to
 * fetch a BookingCreateParameter and build the Vehicles list, then raises VehiclesChanged.
 * SetStateAsync then creates the booking for the chosen Vehicle. ConfirmCreationAsync confirms it
 * with reason, comment, driver, activity center and passengers, then calls CleanUp. SetStateAsync,
 * ConfirmCreationAsync and GetReasonsTypesAsync all depend on the BookingCreateParameter that
 * StartCreationAsync stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public class NewOnDemandBookingManager : StateCreatorManagerBase<Booking>, INewOnDemandBookingManager
    {
        private readonly IBookingApiService _bookingApiService;
        private readonly BookingsManager _bookingsManager;
        private readonly IContractApiService _contractApiService;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly IOrganizationApiService _organizationApiService;
        private readonly IPersonManager _personManager;

        public NewOnDemandBookingManager(IMemoryStorageDeviceService memoryStorageDeviceService,
                                         IBookingApiService bookingApiService,
                                         IOrganizationApiService organizationApiService,
                                         IPersonManager personManager, 
                                         BookingsManager bookingsManager,
                                         IContractApiService contractApiService)
        {
            _memoryStorageDeviceService = memoryStorageDeviceService;
            _bookingApiService = bookingApiService;
            _organizationApiService = organizationApiService;
            _personManager = personManager;
            _bookingsManager = bookingsManager;
            _contractApiService = contractApiService;
        }

        public string? ActivityCenter { get => GetParameter<string?>(); set => SetParameter(value); }
        public string? Comment { get => GetParameter<string?>(); set => SetParameter(value); }
        public DaldeZo.Library.Mobile.Model.Mathematics.GeographicalLocation GeographicalLocation { get => GetParameter<DaldeZo.Library.Mobile.Model.Mathematics.GeographicalLocation>(); set => SetParameter(value); }
        /// <summary>
        /// True only when the current contract allows carpooling and the selected vehicle has at
        /// least 2 places; with no Vehicle the lifted comparison against null is false.
        /// </summary>
        public bool HasCarpoolingOptions => _personManager.CurrentContractAllowsCarpooling && Vehicle?.Vehicle.GetPlacesNumber() >= 2;
        public bool HasValidDriverLicence { get => GetParameter<bool>(); set => SetParameter(value); }
        public List<string>? PassengersEmails { get => GetParameter<List<string>?>(); set => SetParameter(value); }
        public string? Reason { get => GetParameter<string?>(); set => SetParameter(value); }
        public BookingVehicle? Vehicle { get => GetParameter<BookingVehicle?>(); set => SetParameter(value); }
        public List<OnDemandBookingVehicle>? Vehicles
        {
            get => GetParameter<List<OnDemandBookingVehicle>?>();
            private set => SetParameter(value);
        }

        public event Action? VehiclesChanged;

        /// <summary>
        /// The booking state is read from and written to the memory storage service rather than
        /// kept in a field.
        /// </summary>
        protected override State<Booking?>? InternalState
        {
            get => _memoryStorageDeviceService.GetNewOnDemandBooking();
            set => _memoryStorageDeviceService.SetNewOnDemandBooking(value);
        }

        protected override State<Dictionary<string, object?>> NewStateParameters
        {
            get
            {
                // The first read creates an empty dictionary state and stores it, so later reads
                // return that stored state instead of a new empty one.
                if (_memoryStorageDeviceService.GetNewOnDemandBookingParameters() != null)
                {
                    return _memoryStorageDeviceService.GetNewOnDemandBookingParameters()!;
                }

                var stateCreated = CreateState(new Dictionary<string, object?>());
                _memoryStorageDeviceService.SetNewOnDemandBookingParameters(stateCreated);
                return stateCreated;
            }
        }

        /// <summary>
        /// Filled by StartCreationAsync, altered and sent by SetStateAsync, and read by
        /// ConfirmCreationAsync and GetReasonsTypesAsync; those members dereference it with "!" and
        /// fail if it was never set.
        /// </summary>
        private BookingCreateParameter? BookingCreateParameter
        {
            get => GetParameter<BookingCreateParameter?>();
            set => SetParameter(value);
        }

        public override async Task StartCreationAsync()
        {
            // A location equal to the type's default value counts as unset and stops creation
            // before any API call.
            if (GeographicalLocation.Equals(default(DaldeZo.Library.Mobile.Model.Mathematics.GeographicalLocation)))
            {
                throw new ArgumentException("Set GeographicalLocation before starting on demand booking.");
            }

            var isFullOnDemand = _personManager.State?.Value?.IsFullOnDemand();
            // isFullOnDemand is a nullable bool, so only an explicit true selects the exclusive
            // endpoint; false or a missing person state uses the regular one. The Func cast gives
            // both branches of the conditional one delegate type.
            var insertOptions = await (isFullOnDemand is true ? new Func<DaldeZo.Library.Mobile.Model.Mathematics.GeographicalLocation, Task<BookingCreateParameter>>(_bookingApiService.GetExclusiveOnDemandBookingCreateParameterAsync) : _bookingApiService.GetOnDemandBookingCreateParameterAsync)(GeographicalLocation).ConfigureAwait(false);
            BookingCreateParameter = insertOptions;
            // A missing vehicle list yields an empty list, so Vehicles is non-null before the
            // out-of-bounds and in-bounds additions below.
            Vehicles = BookingCreateParameter?.ListVehicle?.Select(bv => new OnDemandBookingVehicle(bv, false)).ToList() ?? new List<OnDemandBookingVehicle>();
            // Out-of-bounds vehicles use the three-argument constructor and are appended after the
            // regular vehicles.
            var outOfBoundsVehicles = BookingCreateParameter?.ListOutOfBoundsVehicle?.Select(v => new OnDemandBookingVehicle(v, true, false));
            if (outOfBoundsVehicles != null)
            {
                Vehicles?.AddRange(outOfBoundsVehicles);
            }

            // If there is an ongoing booking, also add all in-bounds vehicle
            var isOngoingBooking = Vehicles != null && BookingCreateParameter?.ListInBoundsVehicle != null && await _bookingsManager.GetNextBookingStatus() != Model.NextBookingStatus.None;
            if (isOngoingBooking)
            {
                // Only in-bounds vehicles whose Id is not already listed are added. For example,
                // with listed ids A and B and in-bounds ids A and C, only C is added.
                foreach (var inboundVehicle in BookingCreateParameter!.ListInBoundsVehicle!.Where(inboundVehicle => Vehicles!.All(v => v.Vehicle.Id != inboundVehicle.Id)))
                {
                    Vehicles?.Add(new OnDemandBookingVehicle(inboundVehicle, false, false));
                }
            }

            // Subscribers are notified once, after all three sources have been merged.
            VehiclesChanged?.Invoke();
        }

        public async Task<Booking?> ConfirmCreationAsync()
        {
            // Requires a created booking in State and a stored BookingCreateParameter; the "!"
            // operators throw if either is missing.
            var booking = await _bookingApiService.CreateConfirmCurrentBookingAsync(new BookingCreateConfirmParameter
            {
                Booking = State!.Value!.Id,
                Reason = Reason,
                CommentSubscriber = Comment,
                DriverId = BookingCreateParameter!.DriverId,
                ActivityCenter = ActivityCenter,
                Passengers = CreatePassengersToAddFromEmailList(),
                ValidateDriverLicense = HasValidDriverLicence
            }).ConfigureAwait(false);
            // CleanUp runs only after the confirm call returns; if the call throws, the creation
            // state is left in place.
            CleanUp();
            return booking;
        }

        public async Task DeleteBookingAsync()
        {
            if (State?.Value != null)
            {
                await _bookingApiService.DeleteCurrentBookingAsync(new BookingDeleteParameter
                {
                    Booking = State.Value.Id
                }).ConfigureAwait(false);
                // The stored booking is cleared only after the delete call succeeds; with no
                // booking the method does nothing.
                State!.Value = null;
            }
        }

        public async Task<List<OrganizationReason>?> GetReasonsTypesAsync()
        {
            // Returns null when the contract is not found or has an empty organization id, so no
            // reasons request is made.
            var contract = await _contractApiService.GetContractAsync(BookingCreateParameter!.Contract!);
            if (contract is not null && contract.OrganizationId != Guid.Empty)
            {
                return await _organizationApiService.GetReasonsAsync(contract.OrganizationId);
            }

            return null;
        }

        public bool IsOnDemandEnabled()
        {
            var onDemandType = _personManager.State?.Value?.DefaultContract?.Organization?.OnDemandType;
            // A break anywhere in the person, contract or organization chain throws instead of
            // returning false; only Enabled and Exclusive count as on.
            return (onDemandType ?? throw new InvalidOperationException("Impossible to retrieve onDemandType")) is OrganizationOnDemandType.Enabled or OrganizationOnDemandType.Exclusive;
        }

        protected override async Task<Booking> SetStateAsync()
        {
            // Booking addition
            BookingCreateParameter!.ListVehicle = null;
            BookingCreateParameter!.Type = BookingType.OnDemand;
            BookingCreateParameter!.Vehicle = Vehicle!.Vehicle.Id;
            BookingCreateParameter!.Parking = Vehicle!.Vehicle.Parking.Id;
            var result = await _bookingApiService.CreateCurrentBookingWithParametersAsync(BookingCreateParameter);
            return result.ResultBooking!;
        }

        private List<Passenger> CreatePassengersToAddFromEmailList()
        {
            // Each email becomes one outbound passenger with a single place, pending validation.
            // Duplicate emails are kept, and a null or empty list gives an empty list.
            return PassengersEmails == null || !PassengersEmails.Any() ? new List<Passenger>() : PassengersEmails.Select(email => new Passenger { Email = email, NumberPlaces = 1, TripType = TripType.Outbound, Status = PassengerStatus.PendingValidation }).ToList();
        }
    }
}
