/*
 * A Grid whose layout and children are declared in compiled XAML; the code-behind adds no logic of
 * its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.Calendar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SimpleSelectionView : Grid
    {
        public SimpleSelectionView() => InitializeComponent();
    }
}
