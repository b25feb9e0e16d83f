/*
 * Code-behind for the passengers management page: loads its compiled XAML layout and pops back to
 * the previous page when the back button handler runs.
 */
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using DaldeZo.Library.Mobile.UI.App;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengersManagementPage
    {
        #region Constructors

        public PassengersManagementPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Returns async void so it matches the event-handler delegate signature; the page leaves
        /// by popping the application-wide navigation stack.
        /// </summary>
        private async void OnBackButtonPressed(object sender, System.EventArgs eventArgs)
        {
            await Application.Instance.Navigation.PopAsync();
        }

        #endregion
    }
}
