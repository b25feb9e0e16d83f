/*
 * Code-behind for a view that changes the gradient colours of a segmented control's selected item
 * whenever the selection changes. Each selection index maps to a fixed pair of start and end
 * colours from a shared colour helper.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.UI.Control.SegmentedControl;
using FenteVel.Mobile.Features.VehicleOpening;
using DaldeZo.Library.Mobile.UI.Views;

namespace FenteVel.Mobile.UI.Feature.VehicleOpening
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpeningSegmentedControl : ContentViewBase
    {
        public OpeningSegmentedControl()
        {
            // Builds the view from its compiled XAML layout.
            InitializeComponent();
        }

        private void OnSegmentedControlItemSelectedHandler(object sender, SelectedItemEventArgs e)
        {
            // The direct cast throws InvalidCastException if this handler is attached to anything
            // other than a SegmentedControl.
            SegmentedControl otpSegmentedControl = (SegmentedControl)sender;

            // Only indices 0 and 1 are handled; any other index keeps the previous gradient.
            switch (e.SelectedItemIndex)
            {
                case 0:
                    {
                        // Index 0 uses the notification start and end colours as the gradient
                        // pair.
                        otpSegmentedControl.SelectedItemFirstGradientColor = Helper.ColorsDictionaryHelper.NotificationStartGradientColor;
                        otpSegmentedControl.SelectedItemSecondGradientColor = Helper.ColorsDictionaryHelper.NotificationEndGradientColor;
                        break;
                    }
                case 1:
                    {
                        // Index 1 uses the in-progress booking start and end colours.
                        otpSegmentedControl.SelectedItemFirstGradientColor = Helper.ColorsDictionaryHelper.InProgressBookingStartGradientColor;
                        otpSegmentedControl.SelectedItemSecondGradientColor = Helper.ColorsDictionaryHelper.InProgressBookingEndGradientColor;
                        break;
                    }
            }
        }
    }
}
