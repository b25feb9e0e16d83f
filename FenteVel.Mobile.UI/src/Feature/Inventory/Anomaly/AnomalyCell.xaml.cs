/*
 * Code-behind for a card-based list cell whose layout comes from its paired, build-time-compiled
 * XAML.
 */
using FenteVel.Mobile.UI.Control.Cell;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace FenteVel.Mobile.UI.Feature.Inventory.Anomaly
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnomalyCell : CardCell
    {
        public AnomalyCell()
        {
            // Builds the elements declared in the XAML; without this call the cell shows nothing.
            InitializeComponent();
        }
    }
}
