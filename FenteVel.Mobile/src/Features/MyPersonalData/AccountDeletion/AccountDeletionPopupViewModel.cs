/*
 * Backs a confirmation popup that returns a bool and lets the person delete their account or open
 * the privacy policy. Confirming requests the deletion through the person manager, runs the logout
 * sub view model's logout-and-navigate command, then completes the popup with true. The second
 * button is the default false button. The privacy policy command looks up the site parameters for
 * the configured front URL. It then opens either the policy's URL in an external browser or, when
 * there is no URL, its stored file.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Common.Button;
using FenteVel.Mobile.Common.Logout;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.MyPersonalData.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using Microsoft.Extensions.Configuration;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.MyPersonalData.AccountDeletion
{
    public class AccountDeletionPopupViewModel : PopupWithResultViewModelBase<bool>
    {
        private readonly IBrowserDeviceService _browserDeviceService;
        private readonly IConfiguration _configuration;
        private readonly IDocumentsAndTcuManager _documentsAndTcuManager;
        private readonly LogoutViewModel _logoutViewModel;
        private readonly IPersonManager _personManager;
        private readonly ISiteApiService _siteApiService;

        public AccountDeletionPopupViewModel(IDialogViewService dialogViewService, IPersonManager personManager, IDocumentsAndTcuManager documentsAndTcuManager, IBrowserDeviceService browserDeviceService, ISiteApiService siteApiService, IConfiguration configuration, LogoutViewModel logoutViewModel)
            : base(dialogViewService)
        {
            _personManager = personManager;
            _documentsAndTcuManager = documentsAndTcuManager;
            _browserDeviceService = browserDeviceService;
            _siteApiService = siteApiService;
            _configuration = configuration;
            // Registered with AddSubViewModel and kept for the logout step of the confirm action.
            _logoutViewModel = AddSubViewModel(logoutViewModel);

            Title = MyPersonalDataResources.AccountDeletionPopup_Title;

            Buttons = new ButtonCellObservable[]
            {
                new ButtonCellObservable<ButtonType>()
                {
                    Text = MyPersonalDataResources.AccountDeletionPopup_Delete,
                    ViewState = ButtonType.Confirm,
                    TapCommand = CommandFactory.CreateCommand(ExecuteValidationAsync, CommandMode.Enabled),
                },
                this.GetDefaultFalseButton(),
            };
            ShowPrivacyPolicyCommand = CommandFactory.CreateCommand(ShowPrivacyPolicyAsync);
        }

        public ICommand ShowPrivacyPolicyCommand { get; }

        private async Task ExecuteValidationAsync()
        {
            // Deletion is requested first, so if it throws, the logout and the true result are
            // skipped.
            await _personManager.RequestAccountDeletionAsync();
            // Logout runs before the result is set, so the popup completes only after the logout
            // command has finished.
            await _logoutViewModel.LogoutAndNavigateCommand.ExecuteIfPossibleAsync();
            await TrySetResultAsync(true);
        }

        private async Task ShowPrivacyPolicyAsync()
        {
            var siteParameter = await _siteApiService.GetSiteParameterFromCustomerUrl(_configuration.GetFenteVelFrontUrl());
            var privacyPolicy = siteParameter.PrivacyPolicy;
            // A non-empty URL takes precedence over a stored file; when neither exists, nothing
            // opens.
            if (!string.IsNullOrEmpty(privacyPolicy.Url))
            {
                await _browserDeviceService.OpenAsync(privacyPolicy.Url, BrowserLaunchMode.External);
            }
            else if (privacyPolicy.HasFile)
            {
                await _documentsAndTcuManager.OpenPrivacyPolicyFile();
            }
        }
    }
}
