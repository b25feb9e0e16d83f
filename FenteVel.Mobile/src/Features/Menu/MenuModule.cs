/*
 * Registers the menu page view model and the menu cell observable as transient dependencies.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Menu
{
	public class MenuModule : ModuleBase
	{
		#region Constructors

		public MenuModule()
		{
			DependencyDefinitions.AddTransient<MenuPageViewModel>();
			DependencyDefinitions.AddTransient<MenuCellObservable>();
		}

		#endregion
	}
}
