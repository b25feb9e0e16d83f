/*
 * Builds a new booking step by step and keeps the wizard's values across steps. StartCreationAsync
 * fetches a BookingCreateParameter from the API, using the assistant variant when the current
 * person is a reservation assistant. After that, each Set method writes an id into that parameter
 * object and also stores a typed copy for display. CheckDateAsync and GetVehiclesAsync send the
 * parameter to the server and copy back what it adjusts. SetStateAsync creates the server-side
 * draft booking and runs atypical detection. ConfirmCreationAsync confirms that draft, while
 * DeleteBookingAsync and EndCreationAsync remove it and clear the held state.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.Entities;
using FenteVel.Mobile.Exceptions;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Utilities;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    public class NewBookingManager : StateCreatorManagerBase<Booking>, INewBookingManager
    {
        /// <summary>
        /// Width of the allowed booking window: NotAfter is always NotBefore plus this many years,
        /// so a NotBefore in some month of year N gives a NotAfter in the same month of year N+2.
        /// </summary>
        private const int DateRangeInYears = 2;

        private readonly IAtypicalDetectionApiService _atypicalDetectionApiService;
        private readonly IBookingApiService _bookingApiService;
        private readonly IBookingParameterApiService _bookingParameterApiService;
        private readonly IContractApiService _contractApiService;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly IParkingApiService _parkingApiService;
        private readonly IPersonManager _personManager;
        /// <summary>
        /// Full contract details are cached here. CanSendAlternativeOptionRequest loads them only
        /// when the cache is empty and a Contract is chosen.
        /// GetSelectedContractDriverLicenseRequiredForBookingStatusAsync reloads them on every
        /// call.
        /// </summary>
        private Contract _currentSelectedContract;

        public NewBookingManager(IMemoryStorageDeviceService memoryStorageDeviceService, IBookingApiService bookingApiService,
            IContractApiService contractApiService, IBookingParameterApiService bookingParameterApiService,
            IParkingApiService parkingApiService, IAtypicalDetectionApiService atypicalDetectionApiService,
            IPersonManager personManager, IDateTimeProvider dateTimeProvider)
        {
            _memoryStorageDeviceService = memoryStorageDeviceService;
            _bookingApiService = bookingApiService;
            _contractApiService = contractApiService;
            _bookingParameterApiService = bookingParameterApiService;
            _parkingApiService = parkingApiService;
            _atypicalDetectionApiService = atypicalDetectionApiService;
            _personManager = personManager;
            _dateTimeProvider = dateTimeProvider;
        }

        /// <summary>
        /// Each property below reads and writes through the base GetParameter/SetParameter pair, so
        /// its value lives in the base parameter store and not in a field of this class.
        /// </summary>
        public string ActivityCenter
        {
            get => GetParameter<string>();
            set => SetParameter(value);
        }

        public PersonBase AssistedDriver
        {
            get => GetParameter<PersonBase>();
            // The private setters mean values like this one change only through this class's own
            // methods, which also keep BookingCreateParameter in step.
            private set => SetParameter(value);
        }

        public string AtypicalMessage
        {
            get => GetParameter<string>();
            private set => SetParameter(value);
        }

        public BookingCreateParameter BookingCreateParameter
        {
            get => GetParameter<BookingCreateParameter>();
            private set
            {
                // The value is stored before the location lists are rebuilt.
                // OnBookingCreateParameterChanged reads it back through the getter, so the reverse
                // order would rebuild the lists from the old parameter.
                SetParameter(value);
                OnBookingCreateParameterChanged();
            }
        }

        public string Comment
        {
            get => GetParameter<string>();
            set => SetParameter(value);
        }

        public ContractBase Contract
        {
            get => GetParameter<ContractBase>();
            private set => SetParameter(value);
        }

        public Distance? EstimatedDistance
        {
            get => GetParameter<Distance?>();
            private set => SetParameter(value);
        }

        /// <summary>
        /// Needs a carpooling contract and a vehicle with at least two places. When Vehicle is null
        /// the lifted comparison is false, so the result is false.
        /// </summary>
        public bool HasCarpoolingOptions => Contract is { IsCarpooling: true } && Vehicle?.Vehicle.GetPlacesNumber() >= 2;
        public bool HasValidDriverLicence
        {
            get => GetParameter<bool>();
            set => SetParameter(value);
        }


        public FenteVelLocation IntermediateDestination
        {
            get => GetParameter<FenteVelLocation>();
            private set => SetParameter(value);
        }

        /// <summary>
        /// AtypicalMessage is set only by SetStateAsync, so this stays false until the draft
        /// booking has been created.
        /// </summary>
        public bool IsAtypical => AtypicalMessage is not null;

        public bool? IsCarpooling
        {
            get => GetParameter<bool?>();
            set => SetParameter(value);
        }

        public List<FenteVelLocation> ListDestinationLocations
        {
            get => GetParameter<List<FenteVelLocation>>();
            private set => SetParameter(value);
        }

        public List<FenteVelLocation> ListLocations
        {
            get => GetParameter<List<FenteVelLocation>>();
            private set => SetParameter(value);
        }

        public FenteVelLocation Location
        {
            get => GetParameter<FenteVelLocation>();
            private set => SetParameter(value);
        }

        public List<string> PassengersEmails
        {
            get => GetParameter<List<string>>();
            set => SetParameter(value);
        }

        public RateCategory RateCategory
        {
            get => GetParameter<RateCategory>();
            private set => SetParameter(value);
        }
        public RateType RateType
        {
            get => GetParameter<RateType>();
            private set => SetParameter(value);
        }

        public string Reason
        {
            get => GetParameter<string>();
            set => SetParameter(value);
        }

        public DateTime? ReturnDate
        {
            get => GetParameter<DateTime?>();
            set => SetParameter(value);
        }

        public BookingVehicle Vehicle
        {
            get => GetParameter<BookingVehicle>();
            private set => SetParameter(value);
        }

        protected override State<Booking> InternalState
        {
            // The draft booking state is kept in device memory storage, so it outlives this
            // manager instance.
            get => _memoryStorageDeviceService.GetNewBooking();
            set => _memoryStorageDeviceService.SetNewBooking(value);
        }

        protected override State<Dictionary<string, object>> NewStateParameters
        {
            get
            {
                // Creates the parameter dictionary lazily on first read and saves it back, so
                // every later read returns the same stored state.
                if (_memoryStorageDeviceService.GetNewBookingParameters() != null)
                {
                    return _memoryStorageDeviceService.GetNewBookingParameters();
                }

                State<Dictionary<string, object>> newState = CreateState(new Dictionary<string, object>());
                _memoryStorageDeviceService.SetNewBookingParameters(newState);
                return newState;
            }
        }

        public override async Task EndCreationAsync()
        {
            // The server draft is deleted before the base teardown, and DeleteBookingAsync also
            // nulls State.Value.
            await DeleteBookingAsync();
            await base.EndCreationAsync().ConfigureAwait(false);
        }

        public override async Task StartCreationAsync()
        {
            // The assistant branch reads the current person's id with a null-forgiving access, so
            // a person must already be loaded.
            BookingCreateParameter = _personManager.IsCurrentPersonReservationAssistant()
                ? await _bookingApiService.GetBookingCreateParameterForAssistantAsync(_personManager.State.Value!.Id).ConfigureAwait(false)
                : await _bookingApiService.GetCurrentBookingCreateParameterAsync().ConfigureAwait(false);

            // Type is forced to Application whichever endpoint supplied the parameter. NotAfter is
            // recomputed from the server's NotBefore.
            BookingCreateParameter.Type = BookingType.Application;
            BookingCreateParameter.NotAfter = GetMaximumDateTimeFromMinimumDateTime(BookingCreateParameter.NotBefore);
        }

        public async Task<bool> CanSendAlternativeOptionRequest()
        {
            if (_currentSelectedContract == null && Contract != null)
            {
                _currentSelectedContract = await _contractApiService.GetContractAsync(Contract.Id);
            }
            // Returns false when no contract is selected or when the contract does not ask for the
            // manager to be notified.
            return _currentSelectedContract?.NotifyManagerForUnsuccessfullResearch == true;
        }

        public async Task<BookingCreateParameter> CheckDateAsync(RateType rateType, DateTime theoreticalStartDate, DateTime theoreticalEndDate, DateTime? returnDate = null)
        {
            // SetRateType also writes the rate type id into BookingCreateParameter, so the date
            // check sees the rate type chosen here.
            SetRateType(rateType);
            BookingCreateParameter.TheoreticalStartDate = theoreticalStartDate;
            BookingCreateParameter.TheoreticalEndDate = theoreticalEndDate;
            // The return date is sent only when one is given, but the server's value, null
            // included, always overwrites both the parameter's ReturnDate and the ReturnDate
            // property.
            if (returnDate != null)
            {
                BookingCreateParameter.ReturnDate = returnDate;
            }
            BookingCreateParameter result = await _bookingApiService.GetCurrentBookingCreateCheckDateAsync(BookingCreateParameter).ConfigureAwait(false);
            BookingCreateParameter.TheoreticalStartDate = result.TheoreticalStartDate;
            BookingCreateParameter.TheoreticalEndDate = result.TheoreticalEndDate;
            BookingCreateParameter.ReturnDate = result.ReturnDate;
            ReturnDate = result.ReturnDate;
            BookingCreateParameter.NotBefore = result.NotBefore;
            // NotAfter is not taken from the server result; it is rebuilt from the new NotBefore
            // so the two-year window moves with it.
            BookingCreateParameter.NotAfter = GetMaximumDateTimeFromMinimumDateTime(BookingCreateParameter.NotBefore);
            BookingCreateParameter.BookingDatesErrorMesssage = result.BookingDatesErrorMesssage;
            return BookingCreateParameter;
        }

        public void CleanUp()
        {
            // Delegates to the base reset. SetAssistedDriver calls it so that a driver switch
            // starts from empty wizard values.
            base.CleanUp();
        }

        public async Task<Booking> ConfirmCreationAsync()
        {
            // Needs State.Value, so the draft must exist (see SetStateAsync). An unset
            // IsCarpooling is sent as false, and passengers are built from PassengersEmails.
            return await _bookingApiService.CreateConfirmCurrentBookingAsync(new BookingCreateConfirmParameter
            {
                Booking = State.Value!.Id,
                Reason = Reason,
                CommentSubscriber = Comment,
                DriverId = BookingCreateParameter.DriverId,
                ReturnDate = ReturnDate,
                ActivityCenter = ActivityCenter,
                IsCarpooling = IsCarpooling.GetValueOrDefault(),
                Passengers = CreatePassengersToAddFromEmailList(),
                ValidateDriverLicense = HasValidDriverLicence
            }).ConfigureAwait(false);
        }

        public Task CreateVehiclePlanningAlert()
        {
            // Copies the current search criteria into an alert request. DriverId is added only
            // when a driver is being assisted.
            BookingParameter bookingParameter = new BookingParameter
            {
                TheoreticalStartDateLocal = BookingCreateParameter.TheoreticalStartDate,
                TheoreticalEndDateLocal = BookingCreateParameter.TheoreticalEndDate,
                EstimatedKilometers = BookingCreateParameter.EstimatedKilometers,
                VehicleTrunkCapacity = BookingCreateParameter.TrunkCapacity,
                VehicleSeats = BookingCreateParameter.Seats,
                ContractId = BookingCreateParameter.Contract,
                ParkingId = BookingCreateParameter.Parking,
                RateTypeId = BookingCreateParameter.RateType,
                RateCategoryId = BookingCreateParameter.RateCategory
            };
            if (AssistedDriver != null)
            {
                bookingParameter.DriverId = AssistedDriver.Id;
            }
            return _bookingParameterApiService.CreateBookingParameter(bookingParameter);
        }

        public async Task DeleteBookingAsync()
        {
            if (State?.Value != null)
            {
                try
                {
                    await _bookingApiService.DeleteCurrentBookingAsync(new BookingDeleteParameter
                    {
                        Booking = State!.Value!.Id
                    });
                }
                catch (WebApiException ex)
                {
                    // A 404 means the draft is already gone and is ignored; any other API error is
                    // rethrown.
                    if (ex.StatusCode != HttpStatusCode.NotFound)
                        throw;
                }
                finally
                {
                    // Runs even when the delete fails, so the local draft reference is always
                    // dropped.
                    State!.Value = null;
                }
            }
        }

        public ContractBase GetDefaultContractFromParking(Parking parking)
        {
            var contracts = BookingCreateParameter.ListContractFromParking(parking);

            // Null when the parking has no contracts or the list is null.
            return contracts?.FirstOrDefault();
        }

        public async Task<DriverLicenseRequiredForBooking> GetSelectedContractDriverLicenseRequiredForBookingStatusAsync()
        {
            // Needs Contract to be set; it also refreshes the cached contract used by
            // CanSendAlternativeOptionRequest.
            _currentSelectedContract = await _contractApiService.GetContractAsync(Contract.Id);

            return _currentSelectedContract.Organization.DriverLicenseRequiredForBooking;
        }

        public async Task<List<BookingVehicle>> GetVehiclesAsync()
        {
            // Clears the previous vehicle list before the request so that stale results are not
            // sent with it.
            BookingCreateParameter.ListVehicle = null;
            BookingCreateParameter result = await _bookingApiService.GetCurrentBookingCreateVehicleAsync(BookingCreateParameter).ConfigureAwait(false);
            BookingCreateParameter.ListVehicle = result.ListVehicle;
            BookingCreateParameter.ListVehicleAttachedToContract = result.ListVehicleAttachedToContract;
            // The new vehicle lists are already stored when the overlap error is thrown, so
            // callers that catch it still see them.
            if (result.WarningDateOverlap)
            {
                throw new BusinessException(BookingParameterResource.Booking_DateOverlap_Create_Title_Error, BookingParameterResource.Booking_DateOverlap_Create_Error);
            }
            return BookingCreateParameter.ListVehicle;
        }

        public bool IsAssistingNewBooking()
        {
            return _personManager.IsCurrentPersonReservationAssistant() && AssistedDriver != null;
        }

        public bool NewBookingStartsInLessThanOneHour()
        {
            // Compares in UTC. A start 45 minutes ahead gives true, and so does a start already
            // past, because the difference is negative. A missing parameter gives false.
            return BookingCreateParameter != null && BookingCreateParameter.TheoreticalStartDate.ToUniversalTime() - _dateTimeProvider.UtcNow < TimeSpan.FromHours(1);
        }

        public Task SendAlternativeOptionRequest()
        {
            // The notifying person is the assisted driver when there is one, and otherwise the
            // current person. Destination, rate category and rate type may be null.
            return _bookingApiService.SendNotificationToManager(CommunicationType.BookingUnsuccessfulSearch, new UnsuccessfulResearch
            {
                ContractId = Contract.Id,
                PersonId = AssistedDriver?.Id ?? _personManager.State.Value.Id,
                ParkingId = BookingCreateParameter.Parking,
                DestinationLocation = IntermediateDestination?.Location?.Id,
                StartDate = BookingCreateParameter.TheoreticalStartDate,
                EndDate = BookingCreateParameter.TheoreticalEndDate,
                RateCategoryId = RateCategory?.Id,
                RateTypeId = RateType?.Id,
                EstimatedKilometers = BookingCreateParameter.EstimatedKilometers,
                TrunkCapacity = BookingCreateParameter.TrunkCapacity,
                Seats = BookingCreateParameter.Seats
            });
        }

        public async Task SetAssistedDriver(PersonBase assistedDriver)
        {
            // Resets the wizard before switching driver. When the driver is null no new parameter
            // is loaded, so StartCreationAsync would be needed again.
            CleanUp();
            AssistedDriver = assistedDriver;
            if (assistedDriver != null)
            {
                BookingCreateParameter assistedBookingCreateParameter = await _bookingApiService.GetBookingCreateParameterForAssistantAsync(assistedDriver.Id);
                // DriverId is set before the assignment, so the parameter already carries the
                // driver when the setter rebuilds the location lists.
                assistedBookingCreateParameter.DriverId = assistedDriver.Id;
                BookingCreateParameter = assistedBookingCreateParameter;
                BookingCreateParameter.Type = BookingType.Application;
            }
        }

        public void SetContract(ContractBase contract)
        {
            // Needs a non-null contract. The id feeds server calls, and the object feeds
            // HasCarpoolingOptions and the contract lookups.
            BookingCreateParameter.Contract = contract.Id;
            Contract = contract;
        }

        public void SetEstimatedDistance(Distance? estimatedDistance)
        {
            // A null distance is sent as 0 km. The cast truncates, so 12.9 km becomes 12.
            BookingCreateParameter.EstimatedKilometers = estimatedDistance.HasValue ? (int)estimatedDistance.Value.Kilometers : 0;
            EstimatedDistance = estimatedDistance;
        }

        public async Task SetEstimatedDistanceAsync(FenteVelLocation departureLocation, FenteVelLocation arrivalFenteVelLocation)
        {
            Distance? estimatedDistance = null;

            // With no arrival a fixed 50 km is assumed. With an arrival but no departure the
            // distance stays null and SetEstimatedDistance sends 0.
            if (arrivalFenteVelLocation == null)
            {
                estimatedDistance = new Distance(50, DistanceUnit.Kilometer);
            }
            else if (departureLocation != null)
            {
                // The API returns a round-trip distance between the two locations.
                estimatedDistance = await _parkingApiService.GetItineraryEstimatedRoundTripDistanceAsync(departureLocation.Location, arrivalFenteVelLocation.Location).ConfigureAwait(false);
            }

            SetEstimatedDistance(estimatedDistance);
        }

        public void SetIntermediateLocation(FenteVelLocation intermediateLocation)
        {
            // Null is allowed and clears the destination.
            BookingCreateParameter.DestinationLocation = intermediateLocation?.Location?.Id;
            IntermediateDestination = intermediateLocation;
        }

        public void SetLocation(FenteVelLocation departureLocation)
        {
            // Needs a non-null departure. The parameter's own method sets the parking and its
            // theoretical dates together.
            BookingCreateParameter.SetParkingAndTheoreticalDates(departureLocation.Parking);
            Location = departureLocation;
        }

        public void SetRateCategory(RateCategory rateCategory)
        {
            // Null is allowed and clears the category id.
            BookingCreateParameter.RateCategory = rateCategory?.Id;
            RateCategory = rateCategory;
        }

        public void SetRateType(RateType rateType)
        {
            // Needs a non-null rate type, unlike SetRateCategory.
            BookingCreateParameter.RateType = rateType.Id;
            RateType = rateType;
        }

        public void SetVehicle(BookingVehicle vehicle)
        {
            // Needs a vehicle with a non-null Vehicle; only its id goes into the parameter.
            BookingCreateParameter.Vehicle = vehicle.Vehicle.Id;
            Vehicle = vehicle;
        }

        protected override async Task<Booking> SetStateAsync()
        {
            // Creates the draft booking on the server from the current parameter.
            BookingCreateParameter resultBookingCreateParameter = await _bookingApiService.CreateCurrentBookingWithParametersAsync(BookingCreateParameter).ConfigureAwait(false);
            // Atypical detection is run on the local parameter, not on the server's returned copy.
            AtypicalDetectionResult atypicalDetectionResult = await _atypicalDetectionApiService.IsAtypicalAsync(BookingCreateParameter).ConfigureAwait(false);
            AtypicalMessage = atypicalDetectionResult.IsAtypical ? atypicalDetectionResult.AtypicalMessage : null;
            // Only the recharge flag, the resulting booking and the return date are copied back;
            // other server changes to the parameter are not kept.
            BookingCreateParameter.IsRechargeNeeded = resultBookingCreateParameter.IsRechargeNeeded;
            BookingCreateParameter.ResultBooking = resultBookingCreateParameter.ResultBooking;
            ReturnDate = resultBookingCreateParameter.ReturnDate;
            return resultBookingCreateParameter.ResultBooking;
        }

        private List<Passenger> CreatePassengersToAddFromEmailList()
        {
            if (PassengersEmails == null || !PassengersEmails.Any())
            {
                return new List<Passenger>();
            }

            // Each email becomes one passenger taking one place and pending validation. The trip
            // is outbound-only when an intermediate destination is set, and round trip otherwise.
            return PassengersEmails.Select(email => new Passenger
            {
                Email = email,
                NumberPlaces = 1,
                TripType = IntermediateDestination != null ? TripType.Outbound : TripType.RoundTrip,
                Status = PassengerStatus.PendingValidation
            }).ToList();
        }

        private DateTime GetMaximumDateTimeFromMinimumDateTime(DateTime minimumDateTime)
        {
            return minimumDateTime.AddYears(DateRangeInYears);
        }

        private void OnBookingCreateParameterChanged()
        {
            // Each list is null when the parameter or its source parking list is null; otherwise
            // each parking is wrapped in a FenteVelLocation.
            ListLocations = BookingCreateParameter?.ListParking?.Select(p => new FenteVelLocation(p)).ToList();
            ListDestinationLocations = BookingCreateParameter?.ListDestinationParking?.Select(p => new FenteVelLocation(p)).ToList();
        }
    }
}
