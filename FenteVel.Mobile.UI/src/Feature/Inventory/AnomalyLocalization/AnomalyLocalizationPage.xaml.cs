/*
 * Lets the user pick one of six areas as an anomaly's location by tapping it. Each tap target is a
 * ContentView whose first child is a LocalizedAnomaliesView. The tap handler hides all six views,
 * shows the tapped one and writes the matching AnomalyLocalization value into the bound view
 * model, so the visible view and that value change together.
 */
using FenteVel.Mobile.Features.Inventory.AnomalyLocalization;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Inventory.AnomalyLocalization
{
    public partial class AnomalyLocalizationPage : NavigationBarPage
    {
        public AnomalyLocalizationPage()
        {
            InitializeComponent();

            BindViewModel<AnomalyLocalizationPageViewModel>();
        }

        private void HideAllLocalizedAnomaliesViews()
        {
            FrontLeftLocalizedAnomaliesView.IsVisible = false;
            FrontRightLocalizedAnomaliesView.IsVisible = false;

            MiddleLeftLocalizedAnomaliesView.IsVisible = false;
            MiddleRightLocalizedAnomaliesView.IsVisible = false;

            RearLeftLocalizedAnomaliesView.IsVisible = false;
            RearRightLocalizedAnomaliesView.IsVisible = false;
        }

        private void SetAnomalyLocation(LocalizedAnomalies.LocalizedAnomaliesView localizedAnomaliesView)
        {
            // The cast throws if BindingContext is not an AnomalyLocalizationPageViewModel.
            AnomalyLocalizationPageViewModel viewModel = (AnomalyLocalizationPageViewModel)BindingContext;

            // Views are matched by reference, and a view that is none of the six leaves
            // AnomalyLocalization unchanged.
            if (localizedAnomaliesView == FrontLeftLocalizedAnomaliesView)
            {
                viewModel.AnomalyLocalization = FenteVel.Entities.AnomalyLocalization.FrontLeftView;
            }
            else if (localizedAnomaliesView == FrontRightLocalizedAnomaliesView)
            {
                viewModel.AnomalyLocalization = FenteVel.Entities.AnomalyLocalization.FrontRightView;
            }
            else if (localizedAnomaliesView == MiddleLeftLocalizedAnomaliesView)
            {
                viewModel.AnomalyLocalization = FenteVel.Entities.AnomalyLocalization.MiddleLeftView;
            }
            else if (localizedAnomaliesView == MiddleRightLocalizedAnomaliesView)
            {
                viewModel.AnomalyLocalization = FenteVel.Entities.AnomalyLocalization.MiddleRightView;
            }
            else if (localizedAnomaliesView == RearLeftLocalizedAnomaliesView)
            {
                viewModel.AnomalyLocalization = FenteVel.Entities.AnomalyLocalization.LeftRearView;
            }
            else if (localizedAnomaliesView == RearRightLocalizedAnomaliesView)
            {
                viewModel.AnomalyLocalization = FenteVel.Entities.AnomalyLocalization.RightRearView;
            }
        }

        void OnLocalizedAnomalyContentViewTapped(object sender, System.EventArgs e)
        {
            var contentView = (ContentView)sender;
            // The tapped ContentView's first child must be the LocalizedAnomaliesView, or this
            // cast throws.
            LocalizedAnomalies.LocalizedAnomaliesView localizedAnomaliesView = (LocalizedAnomalies.LocalizedAnomaliesView)contentView.Children[0];

            // Tapping the already visible view does nothing, so tapping it again does not clear
            // the choice.
            if (!localizedAnomaliesView.IsVisible)
            {
                // Hiding all six first keeps the choice exclusive: with FrontLeft shown, tapping
                // RearRight hides FrontLeft, shows RearRight and sets RightRearView.
                HideAllLocalizedAnomaliesViews();

                localizedAnomaliesView.IsVisible = true;

                SetAnomalyLocation(localizedAnomaliesView);
            }
        }
    }
}
