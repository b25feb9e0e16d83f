using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using FenteVel.Mobile.Features.Menu.Resources;
using FenteVel.Mobile.Managers;

namespace FenteVel.Mobile.Common.Logout
{
    /// <summary>
    /// ViewModel to manage the logout of the user
    /// </summary>
    public class LogoutViewModel : ViewModelBase
    {
        #region Members

        private readonly AuthenticationManager _authenticationManager;
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;
        #endregion

        #region Properties

        /// <summary>
        /// Command to force user to logout and navigate to welcome page
        /// </summary>
        public ICommand LogoutAndNavigateCommand { get; }

        /// <summary>
        /// Command to request a logout to the user and if is a positive request force user to logout and navigate to welcome page
        /// </summary>
        public ICommand LogoutAndNavigateWithConfirmationCommand { get; }
        #endregion

        #region Constructor

        /// <summary>
        /// LogoutViewModel constructor
        /// </summary>
        /// <param name="authenticationManager">Instance used to get access the the current authentication status</param>
        /// <param name="navigationViewService">Instance used to navigate between views</param>
        /// <param name="dialogViewService">Instance used to show dialogs</param>
        public LogoutViewModel(AuthenticationManager authenticationManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService)
            : base(startCommandMode: CommandMode.Background, resumeCommandMode: CommandMode.Background, true)
        {
            // Each of these dependencies is used only by the commands created below.
            _authenticationManager = authenticationManager;
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;

            // Both commands reject further taps while one run is in progress, so logout cannot
            // start twice from repeated taps.
            LogoutAndNavigateCommand = CommandFactory.CreateCommand(LogoutAndNavigateAsync, rejectionMode: CommandMode.AllExecutionsBackground);
            LogoutAndNavigateWithConfirmationCommand = CommandFactory.CreateCommand(LogoutAndNavigateWithConfirmationAsync, rejectionMode: CommandMode.AllExecutionsBackground);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Cl<see cref="LogoutAndNavigateCommand"/>
        /// </summary>
        private async Task LogoutAndNavigateAsync()
        {
            // Signs out first, so the popup and the navigation stack are torn down only after the
            // session has ended.
            await _authenticationManager.LogoutAsync();
            // Closes any open popup before resetting navigation, so no popup is left on top of the
            // welcome page.
            await _dialogViewService.ClosePopupAsync(true);

            // The root must be switched to the welcome page before popping, otherwise the pop
            // would land on the old root.
            _navigationViewService.SetRoot("Welcome");
            await _navigationViewService.PopToRootAsync(true);
        }

        /// <summary>
        /// Cl <see cref="LogoutAndNavigateWithConfirmationCommand"/>
        /// </summary>
        private async Task LogoutAndNavigateWithConfirmationAsync()
        {
            // Button order matters: the logout button comes first, so TrueFalsePopupViewModel maps
            // it to true and cancel to false.
            bool result = await _dialogViewService.ShowPopupAsync<Popup.FenteVelPopupParameter, bool>(
                "Message",
                new Popup.FenteVelPopupParameter
                    (string.Empty, 
                    MenuResources.LogoutDescription, 
                    new (string description, Button.ButtonType buttonType) [] { (MenuResources.LogoutButton, Button.ButtonType.Confirm), (MenuResources.CancelLogout, Button.ButtonType.Cancel) }));

            // Any result other than true, including dismissing the popup, leaves the user signed
            // in.
            if (result == true)
            {
                await LogoutAndNavigateAsync();
            }
        }

        #endregion
    }
}
