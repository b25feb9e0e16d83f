/*
 * Code-behind for a compiled XAML popup that passes its parameter to the base class and then
 * builds its XAML-declared content.
 */
using FenteVel.Mobile.Features.NewBooking.ErrorDialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.ErrorDialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MissingDriverLicensePopup
    {
        public MissingDriverLicensePopup(MissingDriverLicensePopupParameter parameter) : base(parameter)
        {
            // Builds the controls declared in the XAML; without this call the popup shows no
            // content.
            this.InitializeComponent();
        }
    }
}
