/*
 * Drives a two-step sign-in page: the e-mail is first pre-authenticated, and the result either
 * sends the user to an SSO page or shows a password field for direct authentication. NextCommand
 * switches between PreAuthenticateAsync and AuthenticateAsync, and every username change from the
 * child UsernameViewModel sets it back to pre-authentication. At initialization a stored e-mail is
 * restored. If a valid token exists and biometry is available, the biometric prompt is shown at
 * once; otherwise a restored e-mail is pre-authenticated right away. On success the e-mail is
 * stored when MustRememberMail is set, and navigation resets to the Main root.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Authentication.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Authentication
{
    public class LoginPageViewModel : PageViewModelBase<BiometricViewState>
    {
        #region Attributes

        private readonly AuthenticationManager _authenticationManager;
        private readonly IBiometricDeviceService _biometricDeviceService;
        private readonly IBrowserDeviceService _browserDeviceService;
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;
        private readonly ISecureStorageDeviceService _secureStorageDeviceService;

        /// <summary>
        /// This becomes true once pre-authentication finds the account is not SSO, and it adds the
        /// password requirement to IsNextButtonEnabled.
        /// </summary>
        private bool _isSsoDisabled;
        private bool _mustRememberMail;

        /// <summary>
        /// This starts as PreAuthenticateAsync and becomes AuthenticateAsync after a non-SSO
        /// pre-authentication; setting it raises a change so the bound button picks up the new
        /// command.
        /// </summary>
        private ICommand _nextCommand;
        private string _password;

        #endregion

        #region Construct

        public LoginPageViewModel(AuthenticationManager authenticationManager,
                                  IBiometricDeviceService biometricDeviceService,
                                  IBrowserDeviceService browserDeviceService,
                                  INavigationViewService navigationViewService,
                                  IDialogViewService dialogViewService,
                                  ISecureStorageDeviceService secureStorageDeviceService,
                                  UsernameViewModel usernameViewModel)
            : base(CommandMode.AsynchroneAndCanBeCalledNTimes, CommandMode.AsynchroneAndCanBeCalledNTimes, false)
        {
            _authenticationManager = authenticationManager;
            _biometricDeviceService = biometricDeviceService;
            _browserDeviceService = browserDeviceService;
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;
            _secureStorageDeviceService = secureStorageDeviceService;

            UsernameViewModel = AddSubViewModel(usernameViewModel);

            BackCommand = CommandFactory.CreateCommand(() => _navigationViewService.PopAsync(), CommandMode.SynchroneAndCanBeCalledNTimes);

            AuthenticateCommand = CommandFactory.CreateCommand(AuthenticateAsync);
            AuthenticateByBiometryCommand = CommandFactory.CreateCommand(AuthenticateByBiometryAsync);

            ForgottenPasswordCommand = CommandFactory.CreateCommand(NavigateToForgottenPasswordAsync, CommandMode.SynchroneAndCanBeCalledNTimes);
            NextCommand = CommandFactory.CreateCommand(PreAuthenticateAsync);

            // The username field's return key runs the same pre-authentication as the first
            // NextCommand and is never switched to AuthenticateAsync.
            UsernameViewModel.ReturnCommand = CommandFactory.CreateCommand(PreAuthenticateAsync);

            // The state stays None until InitializeAsync finds a usable biometric type.
            ViewState = BiometricViewState.None;
        }

        #endregion

        #region Commands

        public ICommand AuthenticateByBiometryCommand { get; }

        public ICommand AuthenticateCommand { get; }

        public ICommand ForgottenPasswordCommand { get; }

        /// <summary>
        /// Both cases need a non-blank e-mail that passes IsValidEmail, and once SSO is disabled a
        /// non-empty password is also required. For example, with a valid e-mail and an empty
        /// password, this is true before pre-authentication and false after it reports a non-SSO
        /// account.
        /// </summary>
        public bool IsNextButtonEnabled => IsSsoDisabled
                                               ? !string.IsNullOrWhiteSpace(UsernameViewModel.Username) &&
                                                 UsernameViewModel.Username.IsValidEmail() && !string.IsNullOrEmpty(Password)
                                               : !string.IsNullOrWhiteSpace(UsernameViewModel.Username) && UsernameViewModel.Username.IsValidEmail();

        #endregion

        #region Properties

        public bool IsSsoDisabled
        {
            get => _isSsoDisabled;
            private set => SetProperty(ref _isSsoDisabled, value);
        }

        public bool MustRememberMail
        {
            get => _mustRememberMail;
            set
            {
                if (SetProperty(ref _mustRememberMail, value))
                {
                    OnMustRememberMailChanged();
                }
            }
        }

        public ICommand NextCommand
        {
            get => _nextCommand;
            set => SetProperty(ref _nextCommand, value);
        }

        public string Password
        {
            get => _password;
            set
            {
                if (SetProperty(ref _password, value))
                {
                    // The enabled state only depends on the password once SSO is disabled, but it
                    // is raised on every password change.
                    OnPropertyChanged(nameof(IsNextButtonEnabled));
                }
            }
        }

        public UsernameViewModel UsernameViewModel { get; }

        #endregion

        #region Methods

        protected override async Task InitializeAsync(object parameter)
        {
            // A stored e-mail turns MustRememberMail on; an empty result sets it to false, which
            // clears storage only if the flag was true before.
            UsernameViewModel.Username = await _secureStorageDeviceService.GetUserMailAsync();
            MustRememberMail = !string.IsNullOrWhiteSpace(UsernameViewModel.Username);

            var isAuthenticationTokenValid = await _authenticationManager.IsAuthenticationTokenValidAsync();

            // The variable is reused, so it ends true only when a valid token exists and biometry
            // is available; biometric sign-in is never offered without a valid token.
            if (isAuthenticationTokenValid)
            {
                isAuthenticationTokenValid = await _biometricDeviceService.IsAvailableAsync();
            }

            if (isAuthenticationTokenValid)
            {
                var authenticationType = await _biometricDeviceService.GetAuthenticationTypeAsync();

                // Any other authentication type still goes on to the biometric prompt, with
                // ViewState left as None.
                ViewState = authenticationType switch
                {
                    AuthenticationType.Fingerprint => BiometricViewState.Fingerprint,
                    AuthenticationType.Face => BiometricViewState.Face,
                    _ => BiometricViewState.None
                };

                await AuthenticateByBiometryAsync();
            }
            else if (!string.IsNullOrWhiteSpace(UsernameViewModel.Username))
            {
                // Without biometry, a remembered e-mail skips the Next tap and goes straight to
                // pre-authentication.
                await PreAuthenticateAsync();
            }
        }

        protected override void RegisterToEvents()
        {
            UsernameViewModel.UsernameChanged += UsernameViewModelOnUsernameChanged;
        }

        protected override void UnregisterFromEvents()
        {
            UsernameViewModel.UsernameChanged -= UsernameViewModelOnUsernameChanged;
        }

        private async Task AuthenticateAsync()
        {
            var response = await _authenticationManager.AuthenticateAsync(UsernameViewModel.Username, Password);

            if (response.Succeeded)
            {
                // The e-mail is stored only after success, so a failed attempt never replaces the
                // remembered address.
                if (MustRememberMail)
                {
                    await _secureStorageDeviceService.SetUserMailAsync(UsernameViewModel.Username);
                }

                _navigationViewService.SetRoot("Main");

                await _navigationViewService.PopToRootAsync();
            }
            else
            {
                if (response.IsPasswordExpired)
                {
                    // The expired-password dialog is awaited before the reset URL opens in the
                    // browser, so the user confirms first; no navigation happens on this path.
                    await _dialogViewService.ShowPopupAsync<FenteVelPopupParameter, bool>("Message", new FenteVelPopupParameter(AuthenticationResources.Authentication_PasswordExpired_Title,
                                                                                                                                 AuthenticationResources.Authentication_PasswordExpired_Description,
                                                                                                                                 new[] { AuthenticationResources.ConfirmationButton }), true);

                    var url = response.ToResetPasswordUrl();

                    await _browserDeviceService.OpenAsync(url);
                }
                else
                {
                    await ShowAuthenticationFailedMessageAsync();
                }
            }
        }

        private async Task AuthenticateByBiometryAsync()
        {
            // A failed or cancelled prompt leaves the page as it is, so the user can still sign in
            // with the e-mail form.
            if (await _biometricDeviceService.AuthenticateAsync(AuthenticationResources.Authentication_biometricAuthTitle_label,
                                                                AuthenticationResources.Authentication_biometricAuthReason_label))
            {
                _navigationViewService.SetRoot("Main");
            }
        }

        private Task NavigateToForgottenPasswordAsync()
        {
            return _navigationViewService.NewPushAsync("ForgottenPassword");
        }

        private void OnMustRememberMailChanged()
        {
            // Unchecking clears the stored e-mail at once, while checking stores nothing until a
            // password sign-in or SSO pre-authentication succeeds.
            if (!MustRememberMail)
            {
                _secureStorageDeviceService.ClearUserMail();
            }
        }

        private async Task PreAuthenticateAsync()
        {
            var response = await _authenticationManager.PreAuthenticateAsync(UsernameViewModel.Username);

            if (response.Succeeded)
            {
                // A non-SSO account stays on this page: the password part is enabled and Next now
                // authenticates directly.
                if (!response.IsSso())
                {
                    IsSsoDisabled = true;
                    NextCommand = CommandFactory.CreateCommand(AuthenticateAsync);
                    OnPropertyChanged(nameof(IsNextButtonEnabled));
                }
                else
                {
                    // The e-mail is stored before leaving for SSO because the sign-in then
                    // finishes on the SSO page, outside this view model.
                    if (MustRememberMail)
                    {
                        await _secureStorageDeviceService.SetUserMailAsync(UsernameViewModel.Username);
                    }

                    // The SSO URI from the response is passed as the navigation parameter of the
                    // next page.
                    await _navigationViewService.NewPushAsync("SsoAuthentication", response.SsoAuthenticationUri);
                }
            }
            else
            {
                await ShowAuthenticationFailedMessageAsync();
            }
        }

        private Task ShowAuthenticationFailedMessageAsync()
        {
            return _dialogViewService.ShowPopupAsync<FenteVelPopupParameter, bool>("BottomMessage", new FenteVelPopupParameter(AuthenticationResources.IncorrectAuthentication_Title,
                                                                                                                    AuthenticationResources.IncorrectAuthentication_Description,
                                                                                                                    new[] { AuthenticationResources.ConfirmationButton }), true);
        }

        private void UsernameViewModelOnUsernameChanged(string obj)
        {
            // Any edit to the e-mail, even after the password step appears, goes back to
            // pre-authentication, so the SSO status of the new address is checked again.
            IsSsoDisabled = false;
            NextCommand = CommandFactory.CreateCommand(PreAuthenticateAsync, CommandMode.AsynchroneAndCanBeCalledNTimes);

            OnPropertyChanged(nameof(IsNextButtonEnabled));
        }

        #endregion
    }
}
