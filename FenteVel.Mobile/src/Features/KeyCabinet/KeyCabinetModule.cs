/*
 * Adds the key-cabinet checkout form view model to this module's dependency definitions as
 * transient.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.KeyCabinet
{
    public class KeyCabinetModule : ModuleBase
    {
        public KeyCabinetModule()
        {
            DependencyDefinitions.AddTransient<KeyCabinetBookingCheckoutFormPageViewModel>();
        }
    }
}
