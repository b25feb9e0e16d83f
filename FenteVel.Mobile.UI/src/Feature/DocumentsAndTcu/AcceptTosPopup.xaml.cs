/*
 * Code-behind for a popup that builds its compiled XAML layout, then binds an
 * AcceptTosPopupViewModel through the Popup base class.
 */
using FenteVel.Mobile.Features.DocumentsAndTcu;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.DocumentsAndTcu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AcceptTosPopup : Popup
    {
        public AcceptTosPopup()
        {
            InitializeComponent();

            // Called after InitializeComponent, so the view model is bound once the XAML elements
            // exist.
            BindViewModel<AcceptTosPopupViewModel>();
        }
    }
}
