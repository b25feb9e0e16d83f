/*
 * Popup whose layout comes from compiled XAML; its constructor hands the registration number
 * straight to the base popup.
 */
using FenteVel.Mobile.Features.Bookings.CurrentBooking;
using FenteVel.Mobile.UI.Common.Popup;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmGeolocationPopup : Popup
    {
        public ConfirmGeolocationPopup(string registrationNumber) : base(registrationNumber)
        {
            // Loads the XAML-defined controls, so it must run before any of them are used.
            InitializeComponent();
        }
    }
}
