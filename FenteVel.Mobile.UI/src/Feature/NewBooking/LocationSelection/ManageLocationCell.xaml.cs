/*
 * Grid cell whose layout comes from compiled XAML, loaded in the constructor.
 */
using FenteVel.Mobile.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.LocationSelection
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationCell : Grid
    {
        public LocationCell()
        {
            // Without this call the grid has no children.
            InitializeComponent();
        }
    }
}
