/*
 * Code-behind for a compiled XAML popup that loads its layout and then binds a start-instruction
 * view model built from the given parameter.
 */
using FenteVel.Mobile.Features.KeyCabinet;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Feature.KeyCabinet.Control;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.KeyCabinet
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KeyCabinetStartInstructionPopup : Popup
    {
        public KeyCabinetStartInstructionPopup(KeyCabinetStartInstructionPopupParameter parameter)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the XAML-defined elements exist when binding
            // happens.
            BindViewModel<KeyCabinetStartInstructionPopupViewModel>(parameter);
        }
    }
}
