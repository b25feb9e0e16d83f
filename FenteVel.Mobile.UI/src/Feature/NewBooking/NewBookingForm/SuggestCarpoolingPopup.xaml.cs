/*
 * Shows a bottom popup tied to SuggestCarpoolingPopupViewModel. Its body is two SVG images side by
 * side, built in code and handed to the base popup.
 */
using FenteVel.Mobile.Features.NewBooking.NewBookingForm;
using FenteVel.Mobile.UI.Common.Popup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.NewBookingForm
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class SuggestCarpoolingPopup : BottomPopup<SuggestCarpoolingPopupViewModel>
    {
        public SuggestCarpoolingPopup(object parameter = null) : base(parameter)
        {
            // Runs the content-building method defined below, after the base constructor has
            // received the parameter.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the content in code and hands it to the base popup through PopupContentProperty,
        /// two images side by side.
        /// </summary>
        private void InitializeComponent()
        {
            var gegeHelloImage = new DaldeZo.Library.Mobile.UI.Controls.VectorImage()
            {
                Margin = new Thickness(1),
                SvgSource = "resource://FenteVel.Mobile.Image.GeGeHello.svg?assembly=FenteVel.Mobile"
            };

            var carpoolingCarImage = new DaldeZo.Library.Mobile.UI.Controls.VectorImage()
            {
                Margin = new Thickness(1),
                SvgSource = "resource://FenteVel.Mobile.Image.CarpoolingCar.svg?assembly=FenteVel.Mobile"
            };

            var popupContent = new StackLayout()
            {
                Margin = new Thickness(0,10,0,10),
                HeightRequest = 150,
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    gegeHelloImage,
                    carpoolingCarImage
                }
            };

            SetValue(PopupContentProperty, popupContent);
        }
    }
}
