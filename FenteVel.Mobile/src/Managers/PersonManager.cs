/*
 * Keeps the signed-in person's state cached in device memory storage, loads and saves it through
 * the person API, and applies property edits to it. When the API returns a person with the Car
 * solution type, the manager also refreshes the badge flag and replaces the person's vehicle with
 * the one the vehicle API returns. The computed properties and checks read flags from the cached
 * person, its default contract and that contract's organization. Edits are kept in a
 * properties-editions state in memory storage and written back to a person as new values on
 * validation, or as old values otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;

using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Edition;
using DaldeZo.Library.WebApi.Client;

using Pantheon.Entities;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// The person state and the pending edits both live in the memory storage service, so this
    /// class keeps no person of its own.
    /// </summary>
    public class PersonManager : StateEditorManagerBase<Person>, IPersonManager
    {
        private readonly IContractApiService _contractApiService;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly IPersonApiService _personApiService;
        private readonly IPersonBadgeApiService _personBadgeApiService;
        private readonly IVehicleApiService _vehicleApiService;

        public PersonManager(
            IPersonApiService personApiService,
            IVehicleApiService vehicleApiService,
            IPersonBadgeApiService personBadgeApiService,
            IContractApiService contractApiService,
            IMemoryStorageDeviceService memoryStorageDeviceService
            )
        {
            _personApiService = personApiService;
            _vehicleApiService = vehicleApiService;
            _personBadgeApiService = personBadgeApiService;
            _contractApiService = contractApiService;
            _memoryStorageDeviceService = memoryStorageDeviceService;
        }

        /// <summary>
        /// A person counts as a booking assistant when they hold at least one of these roles; see
        /// IsCurrentPersonReservationAssistant.
        /// </summary>
        public static readonly PersonRoleType[] BookingAssistantRoles = new[]{
            PersonRoleType.BookingAssistant_Organization,
            PersonRoleType.BookingAssistant_Contract,
            PersonRoleType.BookingAssistant_Subscriber,
            PersonRoleType.BookingAssistant_Site,
        };

        /// <summary>
        /// False for Car solution persons whatever their contract allows. It is also false when the
        /// state, person or default contract is null, because the null-conditional chain yields
        /// null and null == true is false.
        /// </summary>
        public bool CurrentContractAllowsCarpooling => CurrentSolutionType != SolutionType.Car && (State?.Value?.DefaultContract)?.AllowsCarpoolingBooking() == true;

        /// <summary>
        /// Set only by SetCurrentPersonHasBadge, which runs only after the API returns a Car
        /// solution person; otherwise the previous value stays.
        /// </summary>
        public bool CurrentPersonHasBadge { get; private set; }

        public SolutionType? CurrentSolutionType => State?.Value?.SolutionType;

        /// <summary>
        /// True only when the organization requires the licence on booking confirmation; a null
        /// anywhere in the chain gives false.
        /// </summary>
        public bool NeedDriverLicencePhoto =>
            State?.Value?.DefaultContract?.Organization?.DriverLicenseRequiredForBooking == DriverLicenseRequiredForBooking.OnBookingConfirmation;

        public Vehicle Vehicle => State?.Value?.Vehicle;
        protected override State<Person> InternalState
        {
            // Get and set go straight to memory storage, so each access reads or replaces the
            // stored person state.
            get => _memoryStorageDeviceService.GetPerson();
            set => _memoryStorageDeviceService.SetPerson(value);
        }
        protected override State<PropertiesEditions> StatePropertiesEditions
        {
            get
            {
                // On first access an empty editions state is created and stored, so later reads
                // return that stored state.
                if (_memoryStorageDeviceService.GetPersonPropertiesEditions() is not null) return _memoryStorageDeviceService.GetPersonPropertiesEditions();

                var result = CreateState(new PropertiesEditions());
                _memoryStorageDeviceService.PersonPropertiesEditions(result);
                return result;
            }
        }

        protected override TimeSpan ValidityPeriod => CacheValidityPeriods.Short;

        public async Task AcceptCarpoolingPreferencesAsync()
        {
            await _personApiService.AcceptCarpoolingPreferencesAsync();
            // The local flag is set only after the API call succeeds; if the call throws, the
            // cached person keeps its old value.
            State.Value.AcceptedCarpoolingPreferences = true;
        }

        public async Task AcceptEmptyDestinationWarningAsync()
        {
            await _personApiService.AcceptEmptyDestinationWarningAsync().ConfigureAwait(false);
            State.Value.AcceptedCarpoolingDestination = true;
        }

        public async Task ChangePrivacyModeAsync(bool isPrivacyModeEnabled)
        {
            var temporaryState = State;
            // The flag is set on the current state's person before saving. The person the API
            // returns, after the badge and vehicle refresh in UpdateApiStateAsync, then becomes
            // the state.
            temporaryState.Value.PrivacyModeEnabled = isPrivacyModeEnabled;
            SetState(await UpdateApiStateAsync(temporaryState.Value));
        }

        public async Task<IEnumerable<ContractBase>> GetCurrentPersonActiveContractsAsync()
        {
            var result = await _contractApiService.ListCurrentActiveContract();
            // Keeps non-null contracts whose key is true or which are professional. For example,
            // (true, A), (false, non-professional B) and (false, professional C) give [A, C]. A
            // null API result returns null.
            return result?
                .Where(kvp => kvp.Value is not null && (kvp.Key || kvp.Value.Professional))
                .Select(kvp => kvp.Value)
                .ToList();
        }

        public async Task<PersonDriverLicense> GetCurrentPersonCarDriverLicenseAsync(bool forceLoad = false)
        {
            var currentCarDriverLicense = State?.Value?.GetCarDriverLicense();

            // Without forceLoad the cached licence is returned as is, including null.
            if (!forceLoad) return currentCarDriverLicense;

            if (currentCarDriverLicense is null) return null;

            try
            {
                return await GetCurrentPersonDriverLicenseAsync(currentCarDriverLicense.Id);
            }
            catch (WebApiException ex)
            {
                // A 404 means the licence no longer exists, so null is returned; any other API
                // error is rethrown.
                if (ex.StatusCode == HttpStatusCode.NotFound) return null;

                throw;
            }
        }

        public Task<PersonDriverLicense> GetCurrentPersonDriverLicenseAsync(Guid id)
        {
            return _personApiService.GetCurrentPersonDriverLicenseAsync(id);
        }

        public async Task<(Guid, string)> GetFromEmailAsync(string email)
        {
            var result = await _personApiService.GetFromEmail(email);
            // Only the text before the first '-' is kept, so "Anne-Marie" gives "Anne". A null
            // name gives a null first name, and Split never returns an empty array.
            var nameElements = result.Item2?.Split('-');
            var firstName = nameElements != null && nameElements.Any() ? nameElements.First() : null;
            return (result.Item1, firstName);
        }

        public bool IsCurrentPersonReservationAssistant()
        {
            // False when no person is cached; otherwise true if any booking assistant role is in
            // ListRole.
            return State?.Value != null && BookingAssistantRoles.Intersect(State.Value.ListRole).Any();
        }

        public bool IsEcoDrivingEnabledForDefaultOrganization() => State?.Value?.DefaultContract?.Organization?.BookingEcoDrivingEnabled == true;
        public bool IsMissingDefaultParkingOrActivityCenterSetting()
        {
            // The setting is missing in two cases. The first is a non-subscriber with no default
            // parking. The second is a default parking whose organization uses the ACSubscriber
            // format while ActivityCenter is blank. A subscriber with no parking gives false.
            var person = State?.Value ?? throw new InvalidOperationException("Person state needs to be not null to perform operation");
            return (person.DefaultParking is null && !person.ListRole.Contains(PersonRoleType.Subscriber))
                || (person.DefaultParking is not null
                && person.DefaultParking.Organization.ActivityCenterFormat == OrganizationActivityCenterFormat.ACSubscriber
                && string.IsNullOrWhiteSpace(person.ActivityCenter));
        }

        public Task RequestAccountDeletionAsync()
        {
            return _personApiService.RequestDeletePersonAsync();
        }

        public Task<List<PersonBase>> SearchSubscribersForBookingAssistantAsync(string searchText)
        {
            // The search asks the API for at most 15 subscribers.
            var searchParameter = new PersonSearchParameter(){SearchValue = searchText, Take = 15};
            return _personApiService.SearchSubscribersForBookingAssistant(searchParameter);
        }

        public Task SubmitDefaultParkingAndContractAsync(Parking parking, ContractBase contract)
        {
            // The contract is recorded by id, and ApplyPropertiesEditionsValues turns that id back
            // into a Contract holding only the Id. The parking is recorded as an object, and both
            // edits are submitted together.
            EditProperty(State.Value.DefaultContract?.Id, contract.Id, nameof(Person.DefaultContract));
            EditProperty(State.Value.DefaultParking, parking, nameof(Person.DefaultParking));
            return SubmitEditionAsync();
        }

        protected override void ApplyPropertiesEditionsValues(State<Person> state, State<PropertiesEditions> propertiesEditions, EditionType editionType)
        {
            // Each recorded property is written back with its new value for Validation and its old
            // value for any other edition type.
            foreach (var (property, valueEdition) in propertiesEditions.Value)
            {
                var value = editionType == EditionType.Validation ? valueEdition.NewValue : valueEdition.OldValue;
                switch (property)
                {
                    // The keys must match these labels exactly. An unknown key throws, so every
                    // newly editable person property needs a case here.
                    case "GenderType":
                        state.Value.GenderType = (PersonGenderType)value;
                        break;
                    case "FirstName":
                        state.Value.FirstName = (string)value;
                        break;
                    case "LastName":
                        state.Value.LastName = (string)value;
                        break;
                    case "Email":
                        state.Value.Email = (string)value;
                        break;
                    case "PhoneNumberCountry":
                        state.Value.PhoneNumberCountry = (string)value;
                        break;
                    case "PhoneNumber":
                        state.Value.PhoneNumber = (string)value;
                        break;
                    case "DefaultContract":
                        // Only the contract id is stored in the edition, so the restored contract
                        // carries just its Id; a value that is not a Guid clears the default
                        // contract.
                        state.Value.DefaultContract = value is Guid contractId ? new Contract { Id = contractId } : null;
                        break;
                    case "DefaultParking":
                        state.Value.DefaultParking = (Parking)value;
                        break;
                    case "ListPersonDriverLicense":
                        state.Value.ListPersonDriverLicense = (List<PersonDriverLicense>)value;
                        break;
                    case "Vehicle":
                        state.Value.Vehicle = (Vehicle)value;
                        break;
                    case "SendMail":
                        state.Value.SendMail = (bool)value;
                        break;
                    case "Language":
                        state.Value.Language = (Language)value;
                        break;
                    case "Picture":
                        // A null picture leaves the existing picture and name untouched.
                        if (value is not null)
                        {
                            state.Value.Picture = (byte[])value;
                            // The file name is the LastName of the current State, not of the state
                            // parameter, plus ".png".
                            state.Value.PictureName = State.Value.LastName + ".png";
                        }
                        break;
                    case "EcoDrivingEnabled":
                        state.Value.EcoDrivingEnabled = (bool)value;
                        break;
                    case "ActivityCenter":
                        state.Value.ActivityCenter = (string)value;
                        break;
                    case "AcceptedAutomaticallyCarpoolersRequest":
                        state.Value.AcceptedAutomaticallyCarpoolersRequest = (bool)value;
                        break;
                    case "CarpoolingDetourTolerance":
                        state.Value.CarpoolingDetourTolerance = (CarpoolingDetourTolerance)value;
                        break;
                    case "AcceptedCarpoolingPreferences":
                        state.Value.AcceptedCarpoolingPreferences = (bool)value;
                        break;
                    default:
                        throw new Exception($"Warning developer : property of person is missing : {property}");
                }
            }
        }

        protected override async Task<Person> GetStateFromApiAsync()
        {
            var person = await _personApiService.GetCurrentPersonAsync(false).ConfigureAwait(false);
            // Only Car solution persons trigger the badge lookup, which runs before the vehicle
            // details are filled in.
            if (person?.SolutionType == SolutionType.Car)
            {
                await SetCurrentPersonHasBadge().ConfigureAwait(false);
            }
            return await GetAssignedVehicleIfNeeded(person).ConfigureAwait(false);
        }

        protected override async Task<Person> UpdateApiStateAsync(Person state)
        {
            // The API's returned person is post-processed the same way as in GetStateFromApiAsync.
            var person = await _personApiService.CreateOrUpdateCurrentPersonAsync(state).ConfigureAwait(false);
            if (person?.SolutionType == SolutionType.Car)
            {
                await SetCurrentPersonHasBadge().ConfigureAwait(false);
            }
            return await GetAssignedVehicleIfNeeded(person).ConfigureAwait(false);
        }

        private async Task<Person> GetAssignedVehicleIfNeeded(Person person)
        {
            // Only a Car solution person with a vehicle gets it replaced by the vehicle API's
            // object; other persons and null pass through unchanged.
            if (person != null && person.SolutionType == SolutionType.Car && person.Vehicle != null)
            {
                person.Vehicle = await _vehicleApiService.GetVehicleAsync(person.Vehicle).ConfigureAwait(false);
            }
            return person;
        }

        private async Task SetCurrentPersonHasBadge()
        {
            var currentBadges = await _personBadgeApiService.ListCurrentBadge().ConfigureAwait(false);
            // Any badge in the current list sets the flag; a null or empty list clears it.
            CurrentPersonHasBadge = currentBadges != null && currentBadges.Count > 0;
        }
    }
}
