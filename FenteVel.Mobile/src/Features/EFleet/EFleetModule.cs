using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.EFleet
{
    /// <summary>
    /// Registers the company car card shown on the home page of e-fleet users.
    /// </summary>
    public class EFleetModule : ModuleBase
    {
        public EFleetModule()
        {
            DependencyDefinitions.AddTransient<EFleetViewModel>();
        }
    }
}
