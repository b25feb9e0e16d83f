using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CarpoolRequestsView : ContentViewBase {
	}
}
