/*
 * Lets a module declare dependency definitions and copy them into an IServiceCollection. Transient
 * entries need a concrete type, and singleton entries prefer a ready instance over a concrete
 * type. When a VirtualType is set, it is the service type the implementation is registered under.
 * Entries lacking the needed type or instance, or of any other DependencyType, are skipped.
 */
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using Microsoft.Extensions.DependencyInjection;

namespace DaldeZo.Library.Mobile.Module
{
	public abstract class ModuleBase : IDefinition
	{
		protected ModuleBase()
		{
			// Uses the runtime type name, so two instances of the same module class share a key.
			this.Key = this.GetType().Name;
		}

		public string Key { get; }

		protected Definitions<DependencyDefinition> DependencyDefinitions { get; } = new Definitions<DependencyDefinition>();
		
		public void RegisterModule(IServiceCollection services)
		{
			if (this.DependencyDefinitions == null)
				return;

			foreach (var dependencyDefinition in this.DependencyDefinitions.Values)
			{
				switch (dependencyDefinition.Type)
				{
					case DependencyType.Transient:
						if (dependencyDefinition.ConcreteType != null)
						{
							if (dependencyDefinition.VirtualType != null)
								services.AddTransient(dependencyDefinition.VirtualType, dependencyDefinition.ConcreteType);
							else
								services.AddTransient(dependencyDefinition.ConcreteType);
						}
						break;

					case DependencyType.Singleton:

						if (dependencyDefinition.ConcreteTypeInstance != null)
						{
							if (dependencyDefinition.VirtualType != null)
								services.AddSingleton(dependencyDefinition.VirtualType, dependencyDefinition.ConcreteTypeInstance);
							else
								services.AddSingleton(dependencyDefinition.ConcreteTypeInstance);
						}
						else if (dependencyDefinition.ConcreteType != null)
						{
							if (dependencyDefinition.VirtualType != null)
								services.AddSingleton(dependencyDefinition.VirtualType, dependencyDefinition.ConcreteType);
							else
								services.AddSingleton(dependencyDefinition.ConcreteType);
						}
						
						break;
				}
			}
		}
	}
}
