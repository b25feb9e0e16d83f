/*
 * Popup code-behind that builds its compiled XAML layout, then passes the assisted driver to
 * BindViewModel along with the view model type.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings.Assistant;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.Assistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CancelAssistedBookingPopup
    {
        public CancelAssistedBookingPopup(PersonBase assistedDriver)
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the XAML elements already exist when the driver
            // is handed on.
            BindViewModel<CancelAssistedBookingPopupViewModel>(assistedDriver);
        }
    }
}
