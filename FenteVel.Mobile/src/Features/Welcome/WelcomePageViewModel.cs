/*
 * Drives the first page. It starts with the buttons hidden, and InitializeAsync loads the SSO
 * definition of the last sign-in to choose between the SSO and the plain login layout.
 * AutoNavigateCommand then tries a sign-in from a deep link, or else checks the stored token, and
 * sets Main as the root on success. However that attempt ends, the finally block shows the
 * buttons. Login, SSO login, registration and the privacy policy are each reached through their
 * own command.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Features.Welcome.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Device;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using Microsoft.Extensions.Configuration;

namespace FenteVel.Mobile.Features.Welcome
{
    /// <summary>
    /// The first page. Once shown, it goes on by itself to the main page when the user is still
    /// signed in or comes from an SSO link; otherwise it offers to sign in (with the SSO of the
    /// last sign-in when there was one), to register on the web site and to read the privacy
    /// policy.
    /// </summary>
    public class WelcomePageViewModel : PageViewModelBase
    {
        /// <summary>
        /// Appended as is to the configured front URL, so a front URL with no trailing slash gives
        /// front URL followed by "/account/register".
        /// </summary>
        private const string RegisterPageUrl = "/account/register";

        private readonly IAppInfoDeviceService _appInfoDeviceService;
        private readonly AuthenticationManager _authenticationManager;
        private readonly IBrowserDeviceService _browserDeviceService;
        private readonly IConfiguration _configuration;
        private readonly IDeepLinkAccessDeviceService _deepLinkAccessDeviceService;
        private readonly IDocumentsAndTcuManager _documentsAndTcuManager;
        private readonly INavigationViewService _navigationViewService;
        /// <summary>
        /// Stays false until AutoNavigateAsync ends, so the page shows no buttons while it may
        /// still leave on its own.
        /// </summary>
        private bool _areButtonsVisible;
        /// <summary>
        /// Set only in InitializeAsync. It is null when the last sign-in used no SSO, which selects
        /// the plain login layout.
        /// </summary>
        private Guid? _ssoDefinitionId;

        public WelcomePageViewModel(INavigationViewService navigationViewService,
                                    AuthenticationManager authenticationManager,
                                    IDocumentsAndTcuManager documentsAndTcuManager,
                                    IDeepLinkAccessDeviceService deepLinkAccessDeviceService,
                                    IAppInfoDeviceService appInfoDeviceService,
                                    IBrowserDeviceService browserDeviceService,
                                    IConfiguration configuration)
        {
            _navigationViewService = navigationViewService;
            _authenticationManager = authenticationManager;
            _documentsAndTcuManager = documentsAndTcuManager;
            _deepLinkAccessDeviceService = deepLinkAccessDeviceService;
            _appInfoDeviceService = appInfoDeviceService;
            _browserDeviceService = browserDeviceService;
            _configuration = configuration;

            AutoNavigateCommand = CommandFactory.CreateCommand(AutoNavigateAsync);
            LogInCommand = CommandFactory.CreateCommand(() => _navigationViewService.NewPushAsync("Login"));
            SsoLogInCommand = CommandFactory.CreateCommand(SsoLogInAsync);
            // The URL is built on each execution, so a configuration change is picked up. An empty
            // front URL hides the button through IsRegisterButtonVisible.
            RegisterCommand = CommandFactory.CreateCommand(() => _browserDeviceService.OpenAsync(_configuration.GetFenteVelFrontUrl() + RegisterPageUrl));
            ShowPrivacyPolicyCommand = CommandFactory.CreateCommand(_documentsAndTcuManager.OpenPrivacyPolicyFile);
        }

        /// <summary>
        /// The sign-in buttons stay hidden while the page decides whether to go on by itself.
        /// </summary>
        public bool AreButtonsVisible
        {
            get => _areButtonsVisible;
            private set => SetProperty(ref _areButtonsVisible, value);
        }

        public ICommand AutoNavigateCommand { get; }

        public string CurrentVersionString => string.Format(WelcomeResources.CurrentVersionFormat, _appInfoDeviceService.VersionString);

        public bool HasNoSsoConnectionUi => !HasSsoConnectionUi;

        /// <summary>
        /// The last sign-in went through an SSO, which is offered again.
        /// </summary>
        public bool HasSsoConnectionUi => _ssoDefinitionId.HasValue;

        /// <summary>
        /// The privacy policy and the registration are read on the web site.
        /// </summary>
        public bool IsPrivacyPolicyAvailable => !string.IsNullOrEmpty(_configuration.GetFenteVelFrontUrl());

        public bool IsRegisterButtonVisible => !string.IsNullOrEmpty(_configuration.GetFenteVelFrontUrl());

        public ICommand LogInCommand { get; }

        public string LoginTitle => WelcomeResources.Welcome_login_title;

        public ICommand RegisterCommand { get; }

        public ICommand ShowPrivacyPolicyCommand { get; }

        public ICommand SsoLogInCommand { get; }

        protected override async Task InitializeAsync(object parameter)
        {
            // _ssoDefinitionId raises no change itself, so both properties derived from it are
            // raised by hand.
            _ssoDefinitionId = await _authenticationManager.GetCurrentSsoDefinitionId();
            OnPropertyChanged(nameof(HasSsoConnectionUi));
            OnPropertyChanged(nameof(HasNoSsoConnectionUi));
        }

        private async Task AutoNavigateAsync()
        {
            try
            {
                // The deep link path is taken only when both flags hold; otherwise the stored
                // token decides.
                if (_deepLinkAccessDeviceService.IsLaunchingFromDeepLink && _deepLinkAccessDeviceService.CanUseCurrentDeepLink)
                {
                    // The null-forgiving Value assumes a usable deep link always carries an SSO
                    // definition id. If it does not, the exception leaves the method, but the
                    // finally block still shows the buttons.
                    var ssoDefinitionId = _deepLinkAccessDeviceService.SsoDefinitionId!.Value;
                    var samlAssertion = _deepLinkAccessDeviceService.SamlAssertion;
                    // An assertion is good for one sign-in only.
                    _deepLinkAccessDeviceService.DisposeCurrentAssertion();

                    var login = await _authenticationManager.AuthenticateFromDeepLinkAsync(ssoDefinitionId, samlAssertion);

                    // A failed or null login falls through to the finally block and shows the
                    // buttons. The stored token is not tried in that case.
                    if (login?.Succeeded == true)
                    {
                        _navigationViewService.SetRoot("Main");
                        return;
                    }
                }
                else if (await _authenticationManager.IsAuthenticationTokenValidAsync())
                {
                    _navigationViewService.SetRoot("Main");
                    return;
                }
            }
            finally
            {
                // Runs on every exit, including the returns after SetRoot and any exception. Those
                // exceptions still propagate to the command.
                AreButtonsVisible = true;
            }
        }

        private async Task SsoLogInAsync()
        {
            // The id is passed as InitializeAsync left it and may be null.
            var ssoLogInUri = await _authenticationManager.GetSsoLogInUriAsync(_ssoDefinitionId);

            await _navigationViewService.NewPushAsync("SsoAuthentication", ssoLogInUri);
        }
    }
}
