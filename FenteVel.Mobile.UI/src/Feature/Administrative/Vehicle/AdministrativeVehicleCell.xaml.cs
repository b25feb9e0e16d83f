/*
 * A content view whose layout comes entirely from its XAML, which is compiled at build time.
 */
using FenteVel.Mobile.Features.Administrative.Vehicle;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Administrative.Vehicle
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdministrativeVehicleCell : ContentView
    {
        public AdministrativeVehicleCell()
        {
            // Builds the children declared in XAML, which stay unset until this runs.
            InitializeComponent();
        }
    }
}
