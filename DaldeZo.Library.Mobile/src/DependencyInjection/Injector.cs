using System;
using Microsoft.Extensions.DependencyInjection;

namespace DaldeZo.Library.Mobile.DependencyInjection
{
	/// <summary>
	/// Resolves instances from the provider built by <see cref="BootstrapperBase"/>.
	/// </summary>
	public static class Injector
	{
		private static IServiceProvider _serviceProvider;

		/// <summary>
		/// Set by <see cref="BootstrapperBase"/> once every module and feature is registered.
		/// </summary>
		internal static IServiceProvider ServiceProvider
		{
			get => _serviceProvider ?? throw new InvalidOperationException("The bootstrapper has not been run.");
			set => _serviceProvider = value;
		}

		public static T GetInstance<T>(params object[] args) => (T)GetInstance(typeof(T), args);

		/// <summary>
		/// With no argument the registered service is returned, and a type that is not registered is
		/// built with its constructor dependencies resolved. With arguments a new instance is always
		/// built, the arguments filling the constructor parameters of their types.
		/// </summary>
		public static object GetInstance(Type type, params object[] args)
		{
			var serviceProvider = ServiceProvider;

			if (args == null || args.Length == 0)
				return serviceProvider.GetService(type) ?? ActivatorUtilities.CreateInstance(serviceProvider, type);

			return ActivatorUtilities.CreateInstance(serviceProvider, type, args);
		}
	}
}
