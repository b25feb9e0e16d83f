/*
 * Code-behind for a Xamarin.Forms page with compiled XAML, deriving from
 * Common.Page.NavigationBarPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.AnomalyDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnomalyDetailPage : Common.Page.NavigationBarPage
    {
        public AnomalyDetailPage()
        {
            // Builds the XAML-declared elements; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
