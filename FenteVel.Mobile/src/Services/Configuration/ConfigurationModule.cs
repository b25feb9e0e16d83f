using Microsoft.Extensions.Configuration;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Services.Configuration;

/// <summary>
/// Makes the configuration the platform supplied resolvable as <see cref="IConfiguration"/>.
/// </summary>
public class ConfigurationModule : ModuleBase
{
    public ConfigurationModule(IConfiguration configuration)
    {
        DependencyDefinitions.AddSingleton(configuration);
    }
}
