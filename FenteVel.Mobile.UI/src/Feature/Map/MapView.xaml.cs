/*
 * Code-behind for a map view whose layout lives in its XAML; the constructor only builds that
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.Features.Map;
using FenteVel.Mobile.UI.Converter;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Views;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace FenteVel.Mobile.UI.Feature.Map
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MapView : ContentViewBase
	{
		public MapView()
		{
			// Builds the elements declared in the matching XAML; without this call the view stays
			// empty.
			InitializeComponent();
		}
	}
}
