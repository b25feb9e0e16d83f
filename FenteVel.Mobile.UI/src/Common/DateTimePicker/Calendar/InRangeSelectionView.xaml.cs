/*
 * Code-behind for a Grid whose layout comes from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.Calendar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InRangeSelectionView : Grid
    {
        public InRangeSelectionView()
        {
            // Loads the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
