/*
 * Adds transient registrations for the contracts page and the default parking selection popup on
 * top of the shared feature's registrations.
 */
using FenteVel.Mobile.Features.MyContracts;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.MyContracts
{
    public class MyContractsBootstrapper : FenteVel.Mobile.Features.MyContracts.MyContractsBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            // Keeps the shared feature's registrations; without this call only the two UI types
            // would be added.
            base.RegisterFeature(services);
            services.AddTransient<MyContractsPage>();
            services.AddTransient<DefaultParkingSelectionPopup> ();
        }
    }
}
