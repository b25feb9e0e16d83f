/*
 * Code-behind for the carpool search page, which loads its compiled XAML and then binds a
 * CarpoolSearchPageViewModel only when TryGetViewModel reports none.
 */
using FenteVel.Mobile.Features.Carpooling.CarpoolSearch;
using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Mobile.UI.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolSearchPage : DropCardPage
    {
        public CarpoolSearchPage()
        {
            this.InitializeComponent();
            // Checked after InitializeComponent, so anything set up by the XAML is already in
            // place.
            if (!this.TryGetViewModel<CarpoolSearchPageViewModel>(out CarpoolSearchPageViewModel viewModel))
                this.BindViewModel<CarpoolSearchPageViewModel>();
        }
    }
}
