/*
 * Recolors the gradient of the selected segment on a vehicle screen whose view model is built from
 * the vehicle passed to the constructor.
 */
#region Header

#endregion

#region Using

using CommunityToolkit.Mvvm.Messaging;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Administrative.Vehicle;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#endregion

namespace FenteVel.Mobile.UI.Feature.Administrative.Vehicle
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehiclePage : AccessPage
    {
        #region Constructor

        public VehiclePage(VehicleBase vehicle)
        {
            InitializeComponent();

            // Called after InitializeComponent so that the controls declared in XAML exist before
            // BindViewModel runs with the vehicle.
            BindViewModel<VehiclePageViewModel>(vehicle);
        }

        #endregion

        #region Event handler

        private void OnSegmentedControlItemSelectedHandler(object sender, SelectedItemEventArgs e)
        {
            //换SegmentedControl颜色/ Adjust Segmented control Color
            var s = (Control.SegmentedControl.SegmentedControl)sender;

            // Any index other than 0 or 1 keeps the gradient colors the control already has.
            switch (e.SelectedItemIndex)
            {
                //未确认/Unconfirmed booking
                case 0:
                    // The start and end colors are set as a pair, so the gradient never mixes
                    // colors from both tabs.
                    s.SelectedItemFirstGradientColor = ColorsDictionaryHelper.NotificationStartGradientColor;
                    s.SelectedItemSecondGradientColor = ColorsDictionaryHelper.NotificationEndGradientColor;
                    break;
                //进行中/Ongoing booking
                case 1:
                    s.SelectedItemFirstGradientColor = ColorsDictionaryHelper.InProgressBookingStartGradientColor;
                    s.SelectedItemSecondGradientColor = ColorsDictionaryHelper.InProgressBookingEndGradientColor;
                    break;
            }
        }

        #endregion
    }
}
