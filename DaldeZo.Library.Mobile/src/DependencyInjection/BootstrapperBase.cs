using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Module;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace DaldeZo.Library.Mobile.DependencyInjection
{
	/// <summary>
	/// Gathers the modules and features of an application and builds the service provider that
	/// <see cref="Injector"/> resolves from. A module replaced through <c>Modules.ReplaceRange</c>
	/// takes the place of the module of the same type name.
	/// </summary>
	public abstract class BootstrapperBase
	{
		private readonly IConfiguration _configuration;

		protected BootstrapperBase(IConfiguration configuration)
		{
			this._configuration = configuration;
		}

		public IFeatureBootstrapper[] Features { get; set; } = new IFeatureBootstrapper[0];

		public Definitions<ModuleBase> Modules { get; } = new Definitions<ModuleBase>();

		/// <summary>
		/// Builds the configuration (the given one, then what <see cref="ConfigureHostConfiguration"/>
		/// adds), registers it as <see cref="IConfiguration"/>, runs the registration of every module
		/// and then of every feature, and hands the built provider to <see cref="Injector"/>.
		/// </summary>
		public void Run()
		{
			var builder = new ConfigurationBuilder();
			if (this._configuration != null)
				builder.AddConfiguration(this._configuration);
			this.ConfigureHostConfiguration(builder);

			var services = new ServiceCollection();
			services.AddSingleton<IConfiguration>(builder.Build());

			foreach (var module in this.Modules.Values)
				this.RegisterModule(services, module);

			foreach (var feature in this.Features ?? new IFeatureBootstrapper[0])
				feature.RegisterFeature(services);

			Injector.ServiceProvider = services.BuildServiceProvider();
		}

		protected virtual void ConfigureHostConfiguration(IConfigurationBuilder builder)
		{
		}

		protected virtual void RegisterModule(IServiceCollection services, ModuleBase module)
		{
			module.RegisterModule(services);
		}
	}
}
