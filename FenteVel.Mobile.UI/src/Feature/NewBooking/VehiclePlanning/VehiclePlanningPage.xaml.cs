/*
 * Code-behind for a compiled XAML page whose base class is typed to VehiclePlanningPageViewModel;
 * it only builds the XAML-defined layout.
 */
using FenteVel.Mobile.UI.Common.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Features.NewBooking.VehiclePlanning;
using DaldeZo.Library.Mobile.UI.Controls;

namespace FenteVel.Mobile.UI.Feature.NewBooking.VehiclePlanning
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VehiclePlanningPage : NavigationBarPage<VehiclePlanningPageViewModel>
	{
		public VehiclePlanningPage ()
		{
			// Generated from the XAML, this creates the declared controls, so it must run before
			// code touches any named element.
			InitializeComponent ();
		}
	}
}
