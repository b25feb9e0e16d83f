/*
 * Registers the home page view model as transient, so each resolution creates a new instance.
 */
using FenteVel.Entities;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Home;

 public class HomeModule : ModuleBase
 {
	#region Constructors

	public HomeModule()
	{
		DependencyDefinitions.AddTransient<HomePageViewModel>();
	}

	#endregion Constructors
}
