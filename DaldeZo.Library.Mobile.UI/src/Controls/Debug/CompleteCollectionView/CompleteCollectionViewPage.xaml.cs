/*
 * Code-behind for a Xamarin.Forms content page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls.Debug.CompleteCollectionView
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompleteCollectionViewPage : ContentPage
    {
        public CompleteCollectionViewPage()
        {
            // Loads the page's XAML-defined controls; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
