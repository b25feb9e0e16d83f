/*
 * Extends the base home module with UI definitions: it registers HomePage as a transient
 * dependency and maps it to HomePageViewModel under the "Home" navigation key. It supplies no
 * dialog definitions.
 */
using FenteVel.Mobile.Features.Home;
using FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;

namespace FenteVel.Mobile.UI.Feature.Home
{
	public class HomeModule : Features.Home.HomeModule, IUiModule
	{
		public HomeModule() : base()
		{
			DependencyDefinitions.AddTransient<HomePage>();

			NavigationDefinitions.AddNavigation<HomePage, HomePageViewModel>("Home");
		}

		public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new Definitions<NavigationDefinition>();
		public Definitions<DialogDefinition>? DialogDefinitions => null;
	}
}
