/*
 * Code-behind for a compiled XAML bottom popup that shows stop instructions and binds its view
 * model to the PIN code it receives.
 */
using FenteVel.Mobile.Features.KeyCabinet;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Feature.KeyCabinet.Control;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Thickness = Xamarin.Forms.Thickness;

namespace FenteVel.Mobile.UI.Feature.KeyCabinet
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KeyCabinetStopInstructionPopup : BottomPopup
    {
        public KeyCabinetStopInstructionPopup(string pinCode)
        {
            InitializeComponent();
            // Passes the PIN string unchanged as the view-model parameter after the XAML layout is
            // loaded.
            BindViewModel<KeyCabinetStopInstructionPopupViewModel>(pinCode);
        }
    }
}
