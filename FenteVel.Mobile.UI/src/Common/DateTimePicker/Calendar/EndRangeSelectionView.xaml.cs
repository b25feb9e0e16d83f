/*
 * A Grid-based view whose content is defined in its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.Calendar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EndRangeSelectionView : Grid
    {
        public EndRangeSelectionView()
        {
            // Builds the children declared in the XAML; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
