/*
 * Backs a modal page where the signed-in person sets a new password, shows live checks on the
 * typed value and then signs in again with it. Each assignment to NewPassword writes into the
 * current Register and re-runs five regular expressions that set the length, upper-case,
 * lower-case, digit and special-character flags. ChangePasswordCommand fills the register's email
 * from the person state, copies the password into its confirmation, validates the register, posts
 * the change and then authenticates with the new credentials. A successful sign-in closes the
 * modal. A failed one wipes secure storage except the push token and returns to the Welcome root.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject.Account;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using Microsoft.Extensions.Configuration;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.MyPersonalData.ChangePassword
{
    public class ChangePasswordPageViewModel : PageViewModelBase
    {
        private readonly IAppInfoDeviceService _appInfoDeviceService;
        private readonly AuthenticationApiService _authenticationApiService;
        private readonly IConfiguration _configuration;
        private readonly IDeviceInfoService _deviceInfoService;
        private readonly INavigationViewService _navigationViewService;
        private readonly IPersonManager _personManager;
        private readonly ISecureStorageDeviceService _secureStorageDeviceService;
        private Register _currentRegister;
        private bool _isPasswordContainsLowerCase;
        private bool _isPasswordContainsNumber;
        private bool _isPasswordContainsSpecialCharacter;
        private bool _isPasswordContainsUpperCase;
        private bool _isPasswordLength;

        public ChangePasswordPageViewModel(IConfiguration configuration, INavigationViewService navigationViewService, AuthenticationApiService authenticationApiService, IPersonManager personManager, IDeviceInfoService deviceInfoService, IAppInfoDeviceService appInfoDeviceService, ISecureStorageDeviceService secureStorageDeviceService)
            : base(CommandMode.Busy, removeIsBusyOnPrepareAsync: true)
        {
            _configuration = configuration;
            _navigationViewService = navigationViewService;
            _authenticationApiService = authenticationApiService;
            _personManager = personManager;
            _deviceInfoService = deviceInfoService;
            _appInfoDeviceService = appInfoDeviceService;
            _secureStorageDeviceService = secureStorageDeviceService;
            // Created up front because NewPassword reads and writes this object without a null
            // check.
            CurrentRegister = new Register();
            BackCommand = CommandFactory.CreateCommand(() => _navigationViewService.PopModalAsync());
            ChangePasswordCommand = CommandFactory.CreateCommand(ChangePasswordAsync);
        }

        public ICommand ChangePasswordCommand { get; }

        public Register CurrentRegister
        {
            get => _currentRegister;
            set => Set(ref _currentRegister, value);
        }

        public bool IsPasswordContainsLowerCase
        {
            get => _isPasswordContainsLowerCase;
            set => Set(ref _isPasswordContainsLowerCase, value);
        }

        public bool IsPasswordContainsNumber
        {
            get => _isPasswordContainsNumber;
            set => Set(ref _isPasswordContainsNumber, value);
        }

        public bool IsPasswordContainsSpecialCharacter
        {
            get => _isPasswordContainsSpecialCharacter;
            set => Set(ref _isPasswordContainsSpecialCharacter, value);
        }

        public bool IsPasswordContainsUpperCase
        {
            get => _isPasswordContainsUpperCase;
            set => Set(ref _isPasswordContainsUpperCase, value);
        }

        public bool IsPasswordLength
        {
            get => _isPasswordLength;
            set => Set(ref _isPasswordLength, value);
        }

        public string NewPassword
        {
            // Both accessors go through _currentRegister, so NewPassword reflects whichever
            // register is currently held.
            get => _currentRegister.Password;

            set
            {
                _currentRegister.Password = value;
                // The value must not be null, because Regex.IsMatch throws on null input.
                OnNewPasswordChanged(_currentRegister.Password);
            }
        }

        /// <summary>
        /// Any 10 to 100 characters other than a newline; a 9-character value fails and a
        /// 10-character one passes.
        /// </summary>
        private const string PasswordLengthRegex = @"^.{10,100}$";
        /// <summary>
        /// Matches if at least one ASCII lower-case letter appears anywhere in the value.
        /// </summary>
        private const string PasswordLowerCaseRegex = @"([a-z]+)";
        /// <summary>
        /// The lookahead requires at least one digit somewhere in a non-empty line.
        /// </summary>
        private const string PasswordNumberRegex = @"^(?=.*\d).+$";
        /// <summary>
        /// Matches any character that is neither a digit nor an ASCII letter, such as a space or
        /// '!'. For example, "Abcdefghi1" sets length, upper, lower and number to true and special
        /// to false, and appending '!' makes special true.
        /// </summary>
        private const string PasswordSpecialCharactersRegex = @"(.*[^\da-zA-Z])";
        private const string PasswordUpperCaseRegex = @"([A-Z]+)";

        private async Task ChangePasswordAsync()
        {
            // Stops silently when there is no person state or no register.
            if (_personManager.State is not { } personState || CurrentRegister == null)
            {
                return;
            }

            CurrentRegister.Email = personState.Value.Email;
            // Fills the confirmation from the password so that the two always match before
            // validation.
            CurrentRegister.ConfirmPassword = CurrentRegister.Password;

            // When validation fails, or when the change result is null or not succeeded, the
            // method ends without navigating.
            if (CurrentRegister.ValidationService.Validate(CurrentRegister))
            {
                var registerResult = await _authenticationApiService.ChangePasswordAsync(CurrentRegister);

                if (registerResult is { Succeeded: true })
                {
                    var pushToken = await _secureStorageDeviceService.GetPushTokenAsync();
                    // Signs in again with the new password, the configured front URL, the device
                    // details and the push token just read from secure storage.
                    var login = new Login(CurrentRegister.Email, CurrentRegister.Password, _configuration.GetFenteVelFrontUrl(), true, true, PersonConnectionType.Application, _deviceInfoService.Platform.ToPersonConnectionDeviceType(), _deviceInfoService.Id, _deviceInfoService.Model, _deviceInfoService.VersionString, _appInfoDeviceService.VersionString, pushToken);
                    var loginResult = await _authenticationApiService.AuthenticateAsync(login);

                    if (loginResult is { Succeeded: true })
                    {
                        await _navigationViewService.PopModalAsync();
                    }
                    else
                    {
                        // The push token is read before Clear so it can be written back after the
                        // wipe; without this step it would be lost.
                        var pushTokenTemp = await _secureStorageDeviceService.GetPushTokenAsync();
                        _secureStorageDeviceService.Clear();
                        await _secureStorageDeviceService.SetPushTokenAsync(pushTokenTemp);
                        // The modal is closed before the root is replaced with the Welcome page.
                        await _navigationViewService.PopModalAsync();
                        _navigationViewService.SetRoot("Welcome");
                    }
                }
            }
        }

        private void OnNewPasswordChanged(string newPassword)
        {
            IsPasswordLength = Regex.IsMatch(newPassword, PasswordLengthRegex);
            IsPasswordContainsUpperCase = Regex.IsMatch(newPassword, PasswordUpperCaseRegex);
            IsPasswordContainsLowerCase = Regex.IsMatch(newPassword, PasswordLowerCaseRegex);
            IsPasswordContainsNumber = Regex.IsMatch(newPassword, PasswordNumberRegex);
            IsPasswordContainsSpecialCharacter = Regex.IsMatch(newPassword, PasswordSpecialCharactersRegex);
        }
    }
}
