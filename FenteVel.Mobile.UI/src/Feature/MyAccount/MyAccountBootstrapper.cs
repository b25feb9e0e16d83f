/*
 * Extends the base feature registration so this UI layer also registers its own page with the
 * container.
 */
using FenteVel.Mobile.Features.MyAccount;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.MyAccount;

public class MyAccountBootstrapper : Features.MyAccount.MyAccountBootstrapper
{
    public override void RegisterFeature(IServiceCollection services)
    {
        base.RegisterFeature(services);

        // Transient registration gives every resolution a new page instance.
        services.AddTransient<MyAccountPage>();
    }
}
