/*
 * Code-behind for a compiled XAML popup that passes null to its base Popup and loads its layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.Anomaly
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleOrDashboardAnomalyChoicePopup : FenteVel.Mobile.UI.Common.Popup.Popup
    {
        public VehicleOrDashboardAnomalyChoicePopup() : base(null)
        {
            // Builds the controls declared in the XAML, so named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
