/*
 * Builds a bottom popup in code that shows a localized title and a single checkbox bound to the
 * view model's IsUnderstood property.
 */
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.UI.Common.Popup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.LocationSelection
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class EmptyDestinationWarningPopup : BottomPopup<EmptyDestinationWarningPopupViewModel>
    {
        public EmptyDestinationWarningPopup(object parameter = null) : base(parameter)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the base popup's title and content properties directly, with no markup file behind
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            var title = NewBookingResources.LocationSelection_EmptyDestinationWarning_Title;
            var isUnderstoodCheckboxLabelText = NewBookingResources.LocationSelection_EmptyDestinationWarning_IsUnderstoodMessage;

            var isUnderstoodCheckbox = new DaldeZo.Library.Mobile.UI.Controls.RenvatorCheckBox()
            {
                Margin = new Thickness(20, 20, 20, 10),
                Text = isUnderstoodCheckboxLabelText,
            };
            isUnderstoodCheckbox.SetBinding(DaldeZo.Library.Mobile.UI.Controls.RenvatorCheckBox.IsCheckedProperty, nameof(EmptyDestinationWarningPopupViewModel.IsUnderstood));

            var popupContent = new StackLayout()
            {
                Children =
                {
                    isUnderstoodCheckbox
                }
            };

            SetValue(TitleProperty, title);
            SetValue(PopupContentProperty, popupContent);
        }
    }
}
