using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    public partial class BookingsDataTemplatesDictionary : ResourceDictionary
    {
    }
}
