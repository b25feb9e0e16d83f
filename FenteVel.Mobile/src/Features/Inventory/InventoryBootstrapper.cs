/*
 * Registers the inventory feature's page, popup and cell view models with the Microsoft dependency
 * injection container as transient services, so each resolution builds a new instance.
 * RegisterFeature receives the application's service collection and is virtual, so a subclass can
 * override it to change or extend these registrations.
 */
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.Features.Inventory.AnomalyLocalization;
using FenteVel.Mobile.Features.Inventory.AnomalyPicture;
using FenteVel.Mobile.Features.Inventory.InventoryAdvices;
using FenteVel.Mobile.Features.Inventory.InventoryHistory;
using FenteVel.Mobile.Features.Inventory.InventoryValidation;
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;
using FenteVel.Mobile.Features.Inventory.LocalizedAnomaliesDetail;

namespace FenteVel.Mobile.Features.Inventory
{
    public class InventoryBootstrapper : IFeatureBootstrapper
    {
        public virtual void RegisterFeature(IServiceCollection services)
        {
            // Registration order does not matter here; registering the same type twice would add a
            // second descriptor, and single resolution uses the last one.
            services.AddTransient<InventoryAdvicesPageViewModel>();
            services.AddTransient<InventoryPageViewModel>();
            services.AddTransient<InventoryValidationPopupViewModel>();
            services.AddTransient<InventoryValidationBlockingPopupViewModel>();
            services.AddTransient<InventoryHistoryPageViewModel>();
            services.AddTransient<AnomalyLocalizationPageViewModel>();
            services.AddTransient<AddAnomalyPageViewModel>();
            services.AddTransient<AddDashboardLightPageViewModel>();
            services.AddTransient<AnomalyPictureCellViewModel>();
            services.AddTransient<AddAnomalyPictureCellViewModel>();
            services.AddTransient<LocalizedAnomaliesDetailPageViewModel>();
        }
    }
}
