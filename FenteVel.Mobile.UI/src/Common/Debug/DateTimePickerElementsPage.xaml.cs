/*
 * Code-behind for a XAML page that PageBase ties to DateTimePickerElementsPageViewModel; its
 * constructor only loads the compiled XAML layout.
 */
namespace FenteVel.Mobile.UI.Common.Debug
{
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	using DaldeZo.Library.Mobile.UI.NewViews;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DateTimePickerElementsPage : PageBase<FenteVel.Mobile.Common.Debug.DateTimePickerElementsPageViewModel>
	{
		public DateTimePickerElementsPage()
		{
			InitializeComponent();
		}
	}
}
