/*
 * Registers the MyContracts view models as transient in the dependency injection container, so
 * each resolution builds a new instance.
 */
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.Features.MyContracts;

/// <summary>
/// DI bootstrapper for the MyContracts feature.
/// </summary>
public class MyContractsBootstrapper : IFeatureBootstrapper
{
  /// <inheritdoc/>
  public virtual void RegisterFeature(IServiceCollection services)
  {
    // Being transient, the popup and the page view models each get their own selector instance
    // rather than sharing one.
    services.AddTransient<ActivityCenterBySubscriberSelectorViewModel>();
    services.AddTransient<DefaultParkingSelectionPopupViewModel>();
    services.AddTransient<MyContractsPageViewModel>();
  }
}
