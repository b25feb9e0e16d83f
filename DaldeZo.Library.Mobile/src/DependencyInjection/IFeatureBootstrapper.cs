using Microsoft.Extensions.DependencyInjection;

namespace DaldeZo.Library.Mobile.DependencyInjection
{
	/// <summary>
	/// Registers the services of one feature, next to the modules of the bootstrapper.
	/// </summary>
	public interface IFeatureBootstrapper
	{
		void RegisterFeature(IServiceCollection services);
	}
}
