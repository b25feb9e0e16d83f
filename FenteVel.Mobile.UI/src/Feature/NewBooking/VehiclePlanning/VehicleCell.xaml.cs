/*
 * Code-behind for a list cell whose layout is defined in XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.VehiclePlanning
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleCell : DaldeZo.Library.Mobile.UI.Views.ViewCellBase
    {
        public VehicleCell()
        {
            // Builds the XAML-declared controls; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
