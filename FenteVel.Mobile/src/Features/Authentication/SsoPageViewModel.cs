/*
 * Completes single sign-on inside a web view. The page loads the URL passed at navigation. When
 * the web content reports that it reached the configured front URL, the cookies for that URL are
 * read, and a UserToken cookie is turned into a stored authentication token. The token's
 * expiration and an optional SsoDefinitionId claim are taken from the cookie and the JWT before
 * navigation resets to the Main root. Any failure shows a message and pops the page, unless
 * success was already recorded.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Authentication.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using Microsoft.Extensions.Configuration;

namespace FenteVel.Mobile.Features.Authentication
{
    public class SsoPageViewModel : PageViewModelBase
    {
        #region Attributes

        private readonly AuthenticationManager _authenticationManager;
        private readonly IConfiguration _configuration;
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;
        private readonly IWebDeviceService _webDeviceService;

        private string _ssoSourceUrl;
        /// <summary>
        /// This is set just before the token is stored, so AuthenticationFailedAsync ignores
        /// failure reports that arrive afterwards.
        /// </summary>
        private bool _succeed;

        #endregion

        #region Construct

        public SsoPageViewModel(IConfiguration configuration, IWebDeviceService webDeviceService, AuthenticationManager authenticationManager,
                                IDialogViewService dialogViewService, INavigationViewService navigationViewService)
            : base(CommandMode.AsynchroneAndCanBeCalledNTimes, CommandMode.AsynchroneAndCanBeCalledNTimes, true)
        {
            _configuration = configuration;
            _webDeviceService = webDeviceService;
            _authenticationManager = authenticationManager;
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;

            AuthenticationFinishedCommand = CommandFactory.CreateCommand<string>(AuthenticationFinishedAsync);
            AuthenticationFailedCommand = CommandFactory.CreateCommand(AuthenticationFailedAsync);

            BackCommand = CommandFactory.CreateCommand(() => _navigationViewService.PopAsync(), CommandMode.SynchroneAndCanBeCalledNTimes);
        }

        #endregion

        #region Commands

        public ICommand AuthenticationFailedCommand { get; }

        public ICommand AuthenticationFinishedCommand { get; }

        #endregion

        #region Properties

        public string SsoSourceUrl
        {
            get => _ssoSourceUrl;
            set => SetProperty(ref _ssoSourceUrl, value);
        }

        #endregion

        #region Methods

        protected override Task InitializeAsync(object parameter)
        {
            // The parameter is cast directly, so it must be a string or null, or the cast throws.
            var ssoSourceUrl = (string)parameter;
            SsoSourceUrl = ssoSourceUrl;
            return Task.CompletedTask;
        }

        private async Task AuthenticationFailedAsync()
        {
            if (_succeed)
            {
                return;
            }

            await _dialogViewService.ShowPopupAsync<FenteVelPopupParameter>("BottomMessage",
                                                                            new FenteVelPopupParameter(AuthenticationResources.Authentication_SSOFailed_Title,
                                                                                                       AuthenticationResources.Authentication_SSOFailed_Label, new[]
                                                                                                           {
                                                                                                               AppResources.GlobalErrorActionText
                                                                                                           }), true);

            await _navigationViewService.PopAsync();
        }

        private async Task AuthenticationFinishedAsync(string url)
        {
            // The two URLs are compared as Uri objects, so differences such as host letter case do
            // not matter; finishing on any other URL is ignored.
            if (new Uri(url) == new Uri(_configuration.GetFenteVelFrontUrl()))
            {
                var rawCookies = await _webDeviceService.GetRawCookiesAsync(url);
                await RefreshSsoTokenAsync(rawCookies);
            }
        }

        private async Task RefreshSsoTokenAsync(string rawCookies)
        {
            if (string.IsNullOrWhiteSpace(rawCookies))
            {
                await AuthenticationFailedAsync();
                return;
            }

            // The cookies are decoded first, so the splits on ';' and '=' below and the JSON read
            // run on the decoded text.
            rawCookies = HttpUtility.UrlDecode(rawCookies);

            // For a cookie string such as a=1; UserToken={...}, each part containing '=' is
            // trimmed and split on '=', and the first part named exactly UserToken is kept; parts
            // without '=' are dropped.
            var splittedCookies = rawCookies.Split(';').Where(i => i.Contains("=")).Select(i => i.Trim().Split('='))
                                            .FirstOrDefault(x => x[0] == "UserToken");

            if (splittedCookies != null)
            {
                // The cookie value is read as a JSON object of strings: Key holds the expiration
                // text and Value holds the JWT, and a missing entry makes the indexer throw.
                var values = JsonSerializer.Deserialize<Dictionary<string, string>>(splittedCookies[1]);

                // A Key that cannot be parsed does not stop sign-in; DateTime.MinValue is passed
                // as the expiration instead.
                var hasExpiration = DateTime.TryParse(values["Key"], out var expiration);
                var token = values["Value"];

                var tokenHandler = new JwtSecurityTokenHandler();
                // The JWT is decoded here only to read its claims.
                var jwtToken = tokenHandler.ReadJwtToken(token);

                var ssoDefinitionIdValue = jwtToken.Claims.FirstOrDefault(x => x.Type == "SsoDefinitionId")?.Value;

                // A missing or blank claim gives null; otherwise the value must parse as a GUID,
                // or Guid.Parse throws.
                var ssoDefinitionId = string.IsNullOrWhiteSpace(ssoDefinitionIdValue) ? null as Guid? : Guid.Parse(ssoDefinitionIdValue);

                _succeed = true;

                await _authenticationManager.SetAuthenticationTokenAsync(token, hasExpiration ? expiration : DateTime.MinValue, ssoDefinitionId);
                _navigationViewService.SetRoot("Main");

                await _navigationViewService.PopToRootAsync();
            }
            else
            {
                // The absence of a UserToken cookie is treated as a failed sign-in.
                await AuthenticationFailedAsync();
            }
        }

        #endregion
    }
}
