using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Welcome
{
    /// <summary>
    /// Registers the welcome page view model as transient, so each return to the welcome page
    /// starts afresh.
    /// </summary>
    public class WelcomeModule : ModuleBase
    {
        public WelcomeModule()
        {
            DependencyDefinitions.AddTransient<WelcomePageViewModel>();
        }
    }
}
