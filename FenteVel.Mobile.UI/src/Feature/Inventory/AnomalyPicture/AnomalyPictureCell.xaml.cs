/*
 * Code-behind for a CarouselCardCell subclass whose XAML markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.AnomalyPicture
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnomalyPictureCell : FenteVel.Mobile.UI.Control.Cell.CarouselCardCell
    {

        public AnomalyPictureCell()
        {
            // Builds the views from the paired XAML; named elements stay null until this runs.
            InitializeComponent();
        }

    }
}
