/*
 * Code-behind for a page based on NavigationBarPage, with its layout defined in XAML that is
 * compiled at build time; the constructor only loads that layout.
 */
using DaldeZo.Library.Mobile.UI.Controls;
using FenteVel.Mobile.UI.Common.Page;
using FenteVel.Mobile.UI.Control.Cell;
using FenteVel.Mobile.UI.Control;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using DaldeZo.Library.Mobile.UI.NewViews;
using FenteVel.Mobile.Features.Inventory.Resources;
using DaldeZo.Library.Mobile.UI.Helpers;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.Features.Inventory.Anomaly;
using FenteVel.Mobile.UI.Feature.Inventory.Anomaly;
using FenteVel.Mobile.Image;

namespace FenteVel.Mobile.UI.Feature.Inventory.Anomaly
{
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AnomaliesAdminPage : global::FenteVel.Mobile.UI.Common.Page.NavigationBarPage
    {

        public AnomaliesAdminPage()
        {
            // InitializeComponent builds the page's controls from its XAML, so any setup added to
            // this constructor that touches named elements must come after this call.
            InitializeComponent();
        }
    }
}
