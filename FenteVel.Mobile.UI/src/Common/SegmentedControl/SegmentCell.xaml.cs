/*
 * A XAML-compiled content view whose layout is built from its markup when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.SegmentedControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SegmentCell : ContentView
    {
        public SegmentCell()
        {
            // Builds the child views from the compiled XAML; without it the cell stays empty.
            InitializeComponent();
        }
    }
}
