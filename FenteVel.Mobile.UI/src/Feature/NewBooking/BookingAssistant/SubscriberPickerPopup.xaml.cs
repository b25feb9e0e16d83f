/*
 * Code-behind for a popup built on the generic entry picker base, typed to the subscriber picker
 * view model, with compiled XAML layout.
 */
using FenteVel.Mobile.Features.NewBooking.BookingAssistant;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.BookingAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubscriberPickerPopup : UI.Common.Popup.EntryPickerPopup<SubscriberPickerPopupViewModel>
    {
        /// <summary>
        /// Passes null to the base constructor, then builds the view from its compiled XAML.
        /// </summary>
        public SubscriberPickerPopup () : base (null)
        {
            InitializeComponent ();
        }
    }
}
