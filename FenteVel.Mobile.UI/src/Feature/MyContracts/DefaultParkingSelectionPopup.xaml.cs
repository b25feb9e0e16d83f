/*
 * Popup whose layout is compiled from its XAML at build time, and which attaches a
 * DefaultParkingSelectionPopupViewModel once that layout is built.
 */
namespace FenteVel.Mobile.UI.Feature.MyContracts
{
    using Control.Page;

    using FenteVel.Mobile.Features.MyContracts;
    using FenteVel.Mobile.Features.MyContracts.Resources;
    using FenteVel.Mobile.i18n;

    using DaldeZo.Library.Mobile.UI.Controls.Text;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefaultParkingSelectionPopup : Popup
    {
        public DefaultParkingSelectionPopup()
        {
            this.InitializeComponent();

            // Called after InitializeComponent, so the controls declared in XAML already exist
            // when the view model is attached.
            this.BindViewModel<DefaultParkingSelectionPopupViewModel>();
        }
    }
}
