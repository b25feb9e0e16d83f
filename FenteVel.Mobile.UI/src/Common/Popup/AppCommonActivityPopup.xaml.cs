/*
 * A popup with no behaviour of its own; its content comes entirely from its compiled XAML markup.
 */
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.Popup
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AppCommonActivityPopup : PopupBase
	{
		public AppCommonActivityPopup() : base(null)
		{
			// Builds the controls declared in the paired XAML, so named elements exist only after
			// this call.
			InitializeComponent();
		}
	}
}
