/*
 * Code-behind for a menu cell derived from CellBase, whose XAML is compiled at build time.
 */
using FenteVel.Mobile.Features.Menu;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Menu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuCell : CellBase
    {
        /// <summary>
        /// InitializeComponent builds the views declared in the XAML.
        /// </summary>
        public MenuCell() => InitializeComponent();
    }
}
