/*
 * Fills this resource dictionary at runtime from the XAML markup tied to its type.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
	public partial class BookingsDataTemplatesDictionary : ResourceDictionary
	{
		private void __InitComponentRuntime() {
			// The type argument picks which XAML is parsed into this instance.
			Extensions.LoadFromXaml(this, typeof(BookingsDataTemplatesDictionary));
		}
    }
}
