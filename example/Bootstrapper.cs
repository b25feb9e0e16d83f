using DaldeZo.Library.Mobile.Module;
using Microsoft.Extensions.Configuration;

namespace FenteVel.Example
{
    /// <summary>
    /// The platform bootstrapper: the app's modules, with the device services of this machine in
    /// place of the UI ones (same module name), as the Android app puts its own.
    /// </summary>
    public class Bootstrapper : FenteVel.Mobile.UI.Bootstrapper
    {
        public Bootstrapper(IConfiguration configuration) : base(configuration)
        {
            Modules.ReplaceRange(new ModuleBase[]
            {
                new HeadlessDevice.DeviceServicesModule(),
            });
        }
    }
}
