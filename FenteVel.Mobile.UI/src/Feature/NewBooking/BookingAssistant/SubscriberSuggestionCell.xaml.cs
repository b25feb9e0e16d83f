/*
 * Grid-based view whose whole layout comes from compiled XAML; the code-behind only loads that
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.BookingAssistant
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class SubscriberSuggestionCell : Grid
    {
        public SubscriberSuggestionCell ()
        {
            InitializeComponent ();
        }
    }
}
