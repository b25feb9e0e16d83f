using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Map
{
    /// <summary>
    /// Registers the map view model as transient: the home page and the location selection each
    /// get their own map.
    /// </summary>
    public class MapModule : ModuleBase
    {
        public MapModule()
        {
            DependencyDefinitions.AddTransient<MapViewModel>();
        }
    }
}
