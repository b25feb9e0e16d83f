/*
 * Registers the booking activity-center selector as transient, so each resolve gives a new
 * instance.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Common.Text;

public class TextModule : ModuleBase
{
    public TextModule()
    {
        DependencyDefinitions.AddTransient<ActivityCenterByBookingSelectorViewModel>();
    }
}
