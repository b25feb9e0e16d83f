/*
 * Code-behind for a carousel card cell whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.AnomalyPicture
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddAnomalyPictureCell : FenteVel.Mobile.UI.Control.Cell.CarouselCardCell
	{
		public AddAnomalyPictureCell()
		{
			// Builds the views declared in the XAML, so it must run before they are used.
			InitializeComponent();
		}
	}
}
