/*
 * Code-behind for a popup whose content lives entirely in its compiled XAML, with no logic beyond
 * loading that markup.
 */
using FenteVel.Mobile.Features.NewBooking;
using FenteVel.Mobile.UI.Common.Popup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolingPreferencesInformationPopup : Popup
    {
        public CarpoolingPreferencesInformationPopup()
            : base(null)
        {
            // Creates the controls declared in the paired XAML file.
            this.InitializeComponent();
        }
    }
}
