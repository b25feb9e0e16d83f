/*
 * Adds the carpooling preferences page view model to this module's dependency definitions as a
 * transient.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.MyCarpoolingPreferences
{
	public class MyCarpoolingPreferencesModule : ModuleBase
	{
		public MyCarpoolingPreferencesModule()
		{
			DependencyDefinitions
				.AddTransient<MyCarpoolingPreferencesPageViewModel>();
		}
	}
}
