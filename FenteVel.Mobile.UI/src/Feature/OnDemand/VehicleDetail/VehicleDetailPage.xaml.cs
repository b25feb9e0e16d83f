/*
 * Code-behind for a drop-card page that loads its compiled XAML, then binds a vehicle detail view
 * model.
 */
using FenteVel.Mobile.Features.OnDemand.VehicleDetail;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.OnDemand.VehicleDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleDetailPage : DropCardPage
    {
        public VehicleDetailPage()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the controls declared in XAML already exist when
            // the view model is bound.
            BindViewModel<VehicleDetailPageViewModel>();
        }
    }
}
