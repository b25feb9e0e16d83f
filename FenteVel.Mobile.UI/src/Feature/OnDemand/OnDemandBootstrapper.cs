/*
 * Registers the on-demand feature's vehicle detail and booking confirmation pages in the service
 * collection when the feature bootstrapper is run.
 */
#region References
using FenteVel.Mobile.UI.Feature.OnDemand.ConfirmBooking;
using FenteVel.Mobile.UI.Feature.OnDemand.VehicleDetail;
using DaldeZo.Library.Mobile.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
#endregion

namespace FenteVel.Mobile.UI.Feature.OnDemand;

public class OnDemandBootstrapper : IFeatureBootstrapper
{
    #region IFeature Members

    public void RegisterFeature(IServiceCollection services)
    {
        // Transient lifetime gives each resolution a new page instance rather than a shared one.
        services.AddTransient<VehicleDetailPage>();
        services.AddTransient<ConfirmBookingPage>();
    }

    #endregion
}
