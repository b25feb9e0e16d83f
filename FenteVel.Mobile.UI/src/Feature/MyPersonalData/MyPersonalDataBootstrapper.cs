/*
 * Registers the personal data feature's UI types with the Microsoft dependency injection
 * container, on top of what the base bootstrapper registers. The settings pages and the account
 * deletion popup are each added as transient, so every resolution creates a new instance.
 */
using FenteVel.Mobile.UI.Feature.MyPersonalData.AccountDeletion;
using FenteVel.Mobile.UI.Feature.MyPersonalData.ChangePassword;
using FenteVel.Mobile.UI.Feature.MyPersonalData.DriverLicenses;
using FenteVel.Mobile.UI.Feature.MyPersonalData.NotificationsParameters;
using FenteVel.Mobile.UI.Feature.MyPersonalData.ProfilePicture;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData;

public class MyPersonalDataBootstrapper : FenteVel.Mobile.Features.MyPersonalData.MyPersonalDataBootstrapper
{
    public override void RegisterFeature(IServiceCollection services)
    {
        // The base registrations run first, so the pages below are added after the feature's
        // non-UI services.
        base.RegisterFeature(services);

        services.AddTransient<MyPersonalDataPage>();
        services.AddTransient<ChangePasswordPage>();
        services.AddTransient<DriverLicensesPage>();
        services.AddTransient<NotificationsParametersPage>();
        services.AddTransient<PhotoCroppingPage>();

        #region account deletion

        services.AddTransient<AccountDeletionPopup>();

        #endregion account deletion
    }
}
