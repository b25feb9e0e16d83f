/*
 * Backs a Grid whose content comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.Calendar
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StartRangeSelectionView : Grid
	{
		public StartRangeSelectionView()
		{
			// Loads the children declared in the XAML into this grid.
			InitializeComponent();
		}
	}
}
