/*
 * Page view model for requesting a password reset by email. The username sub view model holds the
 * typed address, and its change event re-raises IsNextButtonEnabled through a handler that
 * RegisterToEvents attaches and UnregisterFromEvents removes. The Next command and the sub view
 * model's return command both run ResetPasswordAsync. That method asks the authentication manager
 * for a reset token, pops this page and then shows the confirmation popup.
 */
using System;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Threading.Tasks;
using System.Windows.Input;
using static FenteVel.Mobile.Features.Authentication.Resources.AuthenticationResources;

namespace FenteVel.Mobile.Features.Authentication
{
    public class ForgottenPasswordPageViewModel : PageViewModelBase
    {
        #region Fields

        private readonly AuthenticationManager _authenticationManager;
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;

        #endregion Fields

        #region Constructors

        public ForgottenPasswordPageViewModel(AuthenticationManager authenticationManager, INavigationViewService navigationViewService,
            IDialogViewService dialogViewService, UsernameViewModel usernameViewModel)
            : base(CommandMode.Busy, CommandMode.Busy)
        {
            _authenticationManager = authenticationManager;
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;

            UsernameViewModel = AddSubViewModel(usernameViewModel);

            BackCommand = CommandFactory.CreateCommand(() => _navigationViewService.PopAsync());

            // Both commands are bound to the same method, so either one starts the same reset
            // flow.
            UsernameViewModel.ReturnCommand = CommandFactory.CreateCommand(ResetPasswordAsync);
            NextCommand = CommandFactory.CreateCommand(ResetPasswordAsync);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The blank check runs before IsValidEmail, so IsValidEmail is never called on a null
        /// username. For example, "   " gives false without the email check. A valid address still
        /// gives false while the app-wide activity is busy.
        /// </summary>
        public bool IsNextButtonEnabled =>
            AppCommonActivityViewModel.Current.IsNotBusy && !string.IsNullOrWhiteSpace(UsernameViewModel.Username) && UsernameViewModel.Username.IsValidEmail();

        public ICommand NextCommand { get; }

        public UsernameViewModel UsernameViewModel { get; }

        #endregion Properties

        #region Methods

        protected override void RegisterToEvents()
        {
            UsernameViewModel.UsernameChanged += UsernameViewModelOnUsernameChanged;
        }

        protected override void UnregisterFromEvents()
        {
            UsernameViewModel.UsernameChanged -= UsernameViewModelOnUsernameChanged;
        }

        /// <summary>
        /// If token generation throws, the page is not popped and no confirmation is shown. Because
        /// the pop happens before the popup, the confirmation appears over the previous page.
        /// </summary>
        private async Task ResetPasswordAsync()
        {
            await _authenticationManager.GeneratePasswordResetTokenAsync(UsernameViewModel.Username);
            await _navigationViewService.PopAsync();
            await _dialogViewService.ShowPopupAsync<FenteVelPopupParameter>("BottomMessage",
                new FenteVelPopupParameter(ConfirmationTitle, ConfirmationDescription, ConfirmationButton));
        }

        /// <summary>
        /// The new username passed in is ignored. Only the notification matters, so that bindings
        /// re-read the derived IsNextButtonEnabled.
        /// </summary>
        private void UsernameViewModelOnUsernameChanged(string obj)
        {
            OnPropertyChanged(nameof(IsNextButtonEnabled));
        }

        #endregion Methods
    }
}
