using FenteVel.Mobile.Features.Administrative.DeactivationReason;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Administrative.DeactivationReason
{
    /// <summary>
    /// Asks the fleet manager why a vehicle is deactivated; validating is possible once a reason
    /// is typed, and the view model hands the reason back to the vehicle page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeactivationReasonPopup : Popup
    {
        public DeactivationReasonPopup()
        {
            InitializeComponent();
            BindViewModel<DeactivationReasonPopupViewModel>();
        }
    }
}
