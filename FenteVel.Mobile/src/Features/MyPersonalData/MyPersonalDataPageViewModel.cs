/*
 * View model for a personal data page that edits the current person's details through
 * IPersonManager. The editable properties read through GetEditedProperty and write through
 * SetAndEditProperty, so changes stay pending in the manager until SaveChangesCommand submits them
 * or back navigation ends the edition unsaved. Person and Customer are taken from the managers'
 * states in InitializeOnceInCycle, called from the constructor, and are refreshed by StateUpdated
 * handlers attached in RegisterToEvents. InitializeAsync asks both managers to update if needed,
 * builds the country list, matches the stored phone prefix to a country, then loads the two-factor
 * flag and the site parameter behind CanDeleteAccount. The other commands open pages or popups by
 * route name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Account;
using FenteVel.Entities;
using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;
using FenteVel.Mobile.Features.MyPersonalData.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Collection;
using DaldeZo.Library.Country;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;
using Pantheon.BusinessObject;
using Pantheon.Entities;

namespace FenteVel.Mobile.Features.MyPersonalData
{
    public class MyPersonalDataPageViewModel : PageViewModelBase
    {
        #region Fields 

        private readonly AuthenticationApiService _authenticationApiService;
        private readonly Microsoft.Extensions.Configuration.IConfiguration _configuration;
        private readonly ICustomerManager _customerManager;
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;
        private readonly IPersonManager _personManager;
        private readonly IPreferencesDeviceService _preferencesDeviceService;
        private readonly ISiteApiService _siteApiService;

        private string _address;
        private bool _canDeleteAccount;
        private string _city;
        private string _complementaryAddress;
        private List<Country> _countries;
        private Country _country;
        private Customer _customer;
        private string _email;
        private string _firstName;
        private PersonGenderType _genderType;
        private bool _isSsoDisabled;
        private bool _isTwoFactorEnabled;
        private string _lastName;
        private Person _person;
        private string _phoneNumber;
        private string _phoneNumberCountry;
        private Country _selectedPhoneNumberCountry;

        private string _zipCode;
        #endregion

        #region Constructors

        public MyPersonalDataPageViewModel(
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService,
            IPersonManager personManager,
            ICustomerManager customerManager,
            AuthenticationApiService authenticationApiService,
            IPreferencesDeviceService preferencesDeviceService,
            Microsoft.Extensions.Configuration.IConfiguration configuration,
            ISiteApiService siteApiService)
            : base(CommandMode.Global)
        {
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;

            _personManager = personManager;
            _customerManager = customerManager;
            _authenticationApiService = authenticationApiService;
            _preferencesDeviceService = preferencesDeviceService;

            _configuration = configuration;
            _siteApiService = siteApiService;

            BackCommand = CommandFactory.CreateCommand(
                NavigateBackAsync,
                CommandMode.Single);

            SaveChangesCommand = CommandFactory.CreateCommand(
                SaveChangesAsync,
                CommandMode.Single);

            SetProfilePictureCommand = CommandFactory.CreateCommand(
                SetProfilePictureAsync,
                CommandMode.Single);

            CivilityClickedCommand = CommandFactory.CreateCommand<string>(
                CivilityClickedAsync,
                CommandMode.Single);

            ChangePasswordCommand = CommandFactory.CreateCommand(
                ChangePasswordAsync,
                CommandMode.Single);

            NotificationsParametersCommand = CommandFactory.CreateCommand(
                NotificationsParametersAsync,
                CommandMode.Single);

            DriverLicensesListCommand = CommandFactory.CreateCommand(
                DriverLicensesListAsync,
                CommandMode.Single);

            RequestAccountDeletionCommand = CommandFactory.CreateCommand(
                RequestAccountDeletionAsync,
                CommandMode.Single);

            // Runs in the constructor so Person, Customer and IsSsoDisabled hold values before the
            // page binds. The method is sealed here, so no subclass override can run against a
            // half-built object.
            InitializeOnceInCycle();
        }

        #endregion

        #region Properties

        public bool CanDeleteAccount
        {
            get => _canDeleteAccount;
            set => NotifyObjectExpression.Set(this, ref _canDeleteAccount, value, nameof(CanDeleteAccount));
        }

        public ICommand ChangePasswordCommand { get; }
        public ICommand CivilityClickedCommand { get; }

        public List<Country> Countries
        {
            get => _countries;
            set
            {
                // Country is re-notified only when Set reports a real change and the new list is
                // not null, so a binding on it is reread once countries are available.
                if (NotifyObjectExpression.Set(this, ref _countries, value, nameof(Countries)))
                {
                    if (value != null)
                    {
                        RaisePropertyChanged(nameof(Country));
                    }
                }
            }
        }

        public ICommand DriverLicensesListCommand { get; }

        public string Email
        {
            // Reading this or any other edited property evaluates Person.Email (or
            // Person.FirstName, and so on) before the call, so Person must be non-null. Writes go
            // to the manager through SetAndEditProperty, which makes them pending edits that
            // HasPendingModifications, SubmitEditionAsync and EndEdition act on.
            get => _personManager.GetEditedProperty(ref _email, Person.Email);
            set => this.SetAndEditProperty(_personManager, ref _email, Person.Email, value);
        }

        public string FirstName
        {
            get => _personManager.GetEditedProperty(ref _firstName, Person.FirstName);
            set => this.SetAndEditProperty(_personManager, ref _firstName, Person.FirstName, value);
        }

        public PersonGenderType GenderType
        {
            get => _personManager.GetEditedProperty(ref _genderType, Person.GenderType);
            set => this.SetAndEditProperty(_personManager, ref _genderType, Person.GenderType, value);
        }

        /// <summary>
        /// False while Person is null. It depends on Person but is re-notified from both the
        /// Customer setter and OnPersonUpdated.
        /// </summary>
        public bool IsDriverLicensesListDisplayed => Person?.ShowDriverLicenseSection ?? false;

        public bool IsSsoDisabled
        {
            get => _isSsoDisabled;
            set => NotifyObjectExpression.Set(this, ref _isSsoDisabled, value, nameof(IsSsoDisabled));
        }

        public bool IsTwoFactorEnabled
        {
            get => _isTwoFactorEnabled;
            set
            {
                NotifyObjectExpression.Set(this, ref _isTwoFactorEnabled, value, nameof(IsTwoFactorEnabled));
            }
        }

        public string LastName
        {
            get => _personManager.GetEditedProperty(ref _lastName, Person.LastName);
            set => this.SetAndEditProperty(_personManager, ref _lastName, Person.LastName, value);
        }

        public ICommand NotificationsParametersCommand { get; }

        public Person Person
        {
            get => _person;
            set => NotifyObjectExpression.Set(this, ref _person, value, nameof(Person));
        }

        /// <summary>
        /// Joins the display names of the edited driver license list with ", ". For example, two
        /// licenses give both names separated by a comma and a space, and an empty list gives an
        /// empty string. OnPersonUpdated raises the change, because nothing else notifies it.
        /// </summary>
        public string PersonDiverLicenses =>
            string.Join(
                                   ", ",
                                   _personManager.GetEditedProperty(Person.ListPersonDriverLicense, nameof(Person.ListPersonDriverLicense))
                                                 .Select(pdl => pdl.ToDisplayName()));

        public string PhoneNumber
        {
            get =>
                _personManager.GetEditedProperty(ref _phoneNumber, Person.PhoneNumber);

            set =>
                this.SetAndEditProperty(
                    _personManager,
                    ref _phoneNumber,
                    Person.PhoneNumber,
                    value);
        }

        /// <summary>
        /// Reads the edited picture, so a crop made on the cropping page through EditProperty shows
        /// here once Picture is re-notified, which OnPersonUpdated does.
        /// </summary>
        public byte[] Picture => _personManager.GetEditedProperty(Person.Picture);

        public ICommand RequestAccountDeletionCommand { get; }
        public ICommand SaveChangesCommand { get; }

        public Country SelectedPhoneNumberCountry
        {
            get => _selectedPhoneNumberCountry;
            set
            {
                // Only a real change copies the country's PhoneIdentificator into the edited
                // PhoneNumberCountry. A null selection writes null.
                if (NotifyObjectExpression.Set(this, ref _selectedPhoneNumberCountry, value, nameof(SelectedPhoneNumberCountry)))
                {
                    PhoneNumberCountry = value?.PhoneIdentificator;
                }
            }
        }

        public ICommand SetProfilePictureCommand { get; }

        /// <summary>
        /// Write-only. The customer is kept only so that a change can re-notify
        /// IsDriverLicensesListDisplayed.
        /// </summary>
        private Customer Customer
        {
            set
            {
                if (NotifyObjectExpression.Set(this, ref _customer, value, nameof(Customer)))
                {
                    RaisePropertyChanged(nameof(IsDriverLicensesListDisplayed));
                }
            }
        }

        /// <summary>
        /// Not bound directly. It is written only through SelectedPhoneNumberCountry and read in
        /// InitializeAsync to find the matching country.
        /// </summary>
        private string PhoneNumberCountry
        {
            get =>
                _personManager.GetEditedProperty(ref _phoneNumberCountry, Person.PhoneNumberCountry);

            set =>
                this.SetAndEditProperty(
                    _personManager,
                    ref _phoneNumberCountry,
                    Person.PhoneNumberCountry,
                    value);
        }
        #endregion
        #region Life cycle

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            // Passing false to both managers, they update only if needed before anything else
            // reads their data.
            await _personManager.UpdateIfNeededAsync(false);
            await _customerManager.UpdateIfNeededAsync(false);

            // Countries must be set before the lookup on the next line, which searches this list.
            Countries = CountryHelper
                .Instance
                .List().Select(x => x.Value)
                .ToList();
            // If no country has the stored prefix, the selection becomes null. A match writes the
            // same prefix back through the SelectedPhoneNumberCountry setter.
            SelectedPhoneNumberCountry = Countries.FirstOrDefault(x => x.PhoneIdentificator == PhoneNumberCountry);
            TwoFactorAuthentication? twoFactorAuthentication = await _authenticationApiService.GetTwoFactorAuthenticationAsync();
            // A null answer leaves IsTwoFactorEnabled at its previous value.
            if (twoFactorAuthentication is not null)
            {
                IsTwoFactorEnabled = twoFactorAuthentication.IsTwoFactorEnabled;
            }

            // Without a site parameter the flag keeps its previous value.
            SiteParameter? siteParameter = await _siteApiService.GetSiteParameterFromCustomerUrl(_configuration.GetFenteVelFrontUrl());

            if (siteParameter is not null)
            {
                CanDeleteAccount = siteParameter.RegistrationEnabled;
            }
        }

        protected sealed override void InitializeOnceInCycle()
        {
            // A null State gives a null Person or Customer, which the null checks elsewhere rely
            // on.
            Person = _personManager.State?.Value;
            Customer = _customerManager.State?.Value;
            IsSsoDisabled = _preferencesDeviceService.GetIsSsoDisabled();

        }

        /// <summary>
        /// The same two handlers are removed in UnregisterFromEvents, so both methods must stay in
        /// step.
        /// </summary>
        protected override void RegisterToEvents()
        {
            _personManager.StateUpdated += OnPersonUpdated;
            _customerManager.StateUpdated += OnCustomerUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            _personManager.StateUpdated -= OnPersonUpdated;
            _customerManager.StateUpdated -= OnCustomerUpdated;
        }
        #endregion

        #region Methods

        private Task ChangePasswordAsync() =>
            _navigationViewService.NewPushModalAsync("ChangePassword");

        /// <summary>
        /// Only "miss", compared without regard to case, selects Miss. Any other value,
        /// including an unknown one, selects Mister. Nothing changes while Person is null.
        /// </summary>
        private Task CivilityClickedAsync(string selectedGenderType)
        {
            if (Person != null)
            {
                // With Person set, a null selectedGenderType throws on ToLowerInvariant. For
                // example, "MISS" lowercases to "miss" and selects Miss, while "Mister" or "x"
                // selects Mister.
                GenderType = selectedGenderType.ToLowerInvariant() == "miss" ? PersonGenderType.Miss : PersonGenderType.Mister;
            }

            return Task.CompletedTask;
        }

        private Task DriverLicensesListAsync() => _navigationViewService.PushInModalAsync("DriverLicenses", true);

        private async Task NavigateBackAsync()
        {
            // With nothing pending the page just closes. Otherwise the Default popup decides
            // whether to save or leave.
            if (_personManager.HasPendingModifications)
            {
                if (await _dialogViewService.ShowPopupAsync<PopupParameter, bool>(
                        "Default",
                        new PopupParameter(
                            string.Empty,
                            MyPersonalDataResources.CancelUpdate_Description,
                            MyPersonalDataResources.CancelUpdate_Confirmation,
                            MyPersonalDataResources.CancelUpdate_Cancel)))
                {
                    // A true answer saves. SaveChangesAsync submits the edits and pops the modal
                    // itself.
                    await SaveChangesAsync();
                }
                else
                {
                    // Any other answer ends the edition without submitting before closing, so the
                    // edits do not stay pending for the next visit.
                    _personManager.EndEdition();
                    await _navigationViewService.PopModalAsync();
                }

                // The popup is closed in both branches, after the save or leave navigation has
                // been awaited.
                await _dialogViewService.ClosePopupAsync();
            }
            else
            {
                await _navigationViewService.PopModalAsync();
            }
        }

        private Task NotificationsParametersAsync() => _navigationViewService.NewPushModalAsync(
                                                       "NotificationsParameters");

        private async Task RequestAccountDeletionAsync()
        {
            // The popup's result is ignored, and CanDeleteAccount is not checked here.
            await _dialogViewService.ShowPopupAsync<bool>(
                "AccountDeletion",
                true);
        }

        private async Task SaveChangesAsync()
        {

            // The submit is awaited before the pop, so if it throws the page stays open.
            await _personManager.SubmitEditionAsync();

            await _navigationViewService.PopModalAsync();
        }

        private async Task SetProfilePictureAsync()
        {
            var profilePicture = await _dialogViewService.ShowPopupAsync<byte[]>("PictureProvider");
            // A null result means no picture was provided, and nothing happens. Otherwise the raw
            // bytes are passed as the navigation parameter of PhotoCropping.
            if (profilePicture != null)
            {
                await _navigationViewService.PushInModalAsync(
                    "PhotoCropping",
                    true,
                    profilePicture);
            }
        }

        private void OnCustomerUpdated()
        {
            Customer = _customerManager.State?.Value;
        }

        private void OnPersonUpdated()
        {
            // The derived properties below have no setters of their own, so they are raised here
            // to refresh their bindings after the person changes.
            Person = _personManager.State?.Value;

            RaisePropertyChanged(nameof(Picture));
            RaisePropertyChanged(nameof(IsDriverLicensesListDisplayed));
            RaisePropertyChanged(nameof(PersonDiverLicenses));
        }
        #endregion
    }
}
