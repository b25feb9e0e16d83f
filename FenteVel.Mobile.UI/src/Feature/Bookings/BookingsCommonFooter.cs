using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    /// <summary>
    /// Footer of a group of booking-like items: a separator line set apart from the items.
    /// </summary>
    public class BookingsCommonFooter : ContentView
    {
        public BookingsCommonFooter()
        {
            Padding = new Thickness(20d);

            var separator = new BoxView();
            // The separator style comes from the application resources.
            separator.SetDynamicResource(StyleProperty, "SeparatorStyle");
            Content = separator;
        }
    }
}
