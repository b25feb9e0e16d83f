/*
 * Registers the account page view model and the profile preferences view model as transient
 * services, so each resolution creates a new instance.
 */
using FenteVel.Mobile.Features.MyAccount.ProfilePreferences;
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Helpers;

namespace FenteVel.Mobile.Features.MyAccount
{
	public class MyAccountBootstrapper : IFeatureBootstrapper
	{
		#region Methods

		public virtual void RegisterFeature(IServiceCollection services)
		{
			services.AddTransient<MyAccountPageViewModel>();
			services.AddTransient<ProfilePreferencesViewModel>();
		}

		#endregion
	}
}
