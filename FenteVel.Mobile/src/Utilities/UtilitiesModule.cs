/*
 * Registers the clock provider and the App Center analytics service as singletons; neither holds
 * fields, so one shared instance serves all callers.
 */
using FenteVel.Mobile.Services;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Utilities;

public class UtilitiesModule : ModuleBase
{
    public UtilitiesModule()
    {
        DependencyDefinitions
            .AddSingleton<IDateTimeProvider, DateTimeProvider>();

        DependencyDefinitions
            .AddSingleton<IAnalyticsService, AnalyticsService>();
    }
}
