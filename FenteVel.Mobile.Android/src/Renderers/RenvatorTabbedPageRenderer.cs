using Android.Content;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Navigation;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace FenteVel.Mobile.Android.Renderers
{
    /// <summary>
    /// RENVATOR Tabbed Page renderer.
    /// </summary>
    public class RenvatorTabbedPageRenderer : TabbedPageRenderer
    {
        private BottomNavigationView _bottomNavigationView;

        /// <summary>
        /// Initializes a new instance of the <see cref="RenvatorTabbedPageRenderer"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        public RenvatorTabbedPageRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Itens the reselected.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The EventArgs instance containing the event data.</param>
        private void ItemReselected(object sender, NavigationBarView.ItemReselectedEventArgs e)
        {
            // The cast assumes the element is an RenvatorTabbedPage and throws InvalidCastException for
            // any other page.
            var renvatorTabbedPage = (RenvatorTabbedPage)Element;
            renvatorTabbedPage.ItemReselected();
        }

        /// <summary>
        /// Itens the selected.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The EventArgs instance containing the event data.</param>
        private void ItemSelected(object sender, NavigationBarView.ItemSelectedEventArgs e)
        {
            var renvatorTabbedPage = (RenvatorTabbedPage)Element;
            // The menu item's id is forwarded as the position, so item ids have to match what
            // RenvatorTabbedPage expects as positions.
            var position = e.Item.ItemId;
            renvatorTabbedPage.ItemSelected(position);
        }
    }
}
