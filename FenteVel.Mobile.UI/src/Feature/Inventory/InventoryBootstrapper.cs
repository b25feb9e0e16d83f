/*
 * Adds the inventory feature's UI pages and popups to the service collection on top of the shared
 * inventory registrations. Each is registered as transient, so every resolution yields a new
 * instance.
 */
namespace FenteVel.Mobile.UI.Feature.Inventory
{
    using FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly;
    using FenteVel.Mobile.UI.Feature.Inventory.Anomaly;
    using FenteVel.Mobile.UI.Feature.Inventory.AnomalyLocalization;
    using FenteVel.Mobile.UI.Feature.Inventory.InventoryHistory;
    using FenteVel.Mobile.UI.Feature.Inventory.InventoryValidation;
    using FenteVel.Mobile.UI.Feature.Inventory.LocalizedAnomaliesDetail;
    using DaldeZo.Library.Mobile;
    using Microsoft.Extensions.DependencyInjection;

    public class InventoryBootstrapper : Features.Inventory.InventoryBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            // The inherited registrations are added first, then the pages below.
            base.RegisterFeature(services);

            // The advices page is named through its namespace qualifier because no using directive
            // covers that namespace.
            services.AddTransient<InventoryAdvices.InventoryAdvicesPage>();

            services.AddTransient<InventoryPage>();

            services.AddTransient<InventoryValidationPopup>();

            services.AddTransient<InventoryValidationBlockingPopup>();

            services.AddTransient<InventoryHistoryPage>();

            services.AddTransient<AnomalyLocalizationPage>();

            services.AddTransient<AddAnomalyPage>();

            services.AddTransient<AddDashboardLightPage>();

            services.AddTransient<LocalizedAnomaliesDetailPage>();
        }
    }
}
