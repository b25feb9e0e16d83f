/*
 * Registers the main page view model as transient in this module's dependency definitions.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Main
{
    public class MainModule : ModuleBase
    {
        public MainModule()
        {
            DependencyDefinitions.AddTransient<MainPageViewModel>();
        }
    }
}
