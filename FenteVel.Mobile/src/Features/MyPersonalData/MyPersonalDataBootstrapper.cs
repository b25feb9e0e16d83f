/*
 * Registers the personal data feature's view models in the dependency injection container so they
 * can be resolved when their pages or popups open. Each one is transient, so every resolution
 * yields a new instance and no state carries over between screens.
 */
using DaldeZo.Library.Mobile.DependencyInjection;
using FenteVel.Mobile.Features.MyPersonalData.ChangePassword;
using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;
using FenteVel.Mobile.Features.MyPersonalData.NotificationsParameters;
using FenteVel.Mobile.Features.MyPersonalData.ProfilePicture;
using FenteVel.Mobile.Features.MyPersonalData.AccountDeletion;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.Features.MyPersonalData;

public class MyPersonalDataBootstrapper : IFeatureBootstrapper
{
    /// <summary>
    /// Virtual, so a derived bootstrapper can override it to change these registrations.
    /// </summary>
    public virtual void RegisterFeature(IServiceCollection services)
    {
        services.AddTransient<MyPersonalDataPageViewModel>();
        services.AddTransient<ChangePasswordPageViewModel>();
        services.AddTransient<DriverLicenseCellViewModel>();
        services.AddTransient<DriverLicensesPageViewModel>();
        services.AddTransient<NotificationsParametersPageViewModel>();
        services.AddTransient<PhotoCroppingPageViewModel>();
        services.AddTransient<AccountDeletionPopupViewModel>();
    }
}
