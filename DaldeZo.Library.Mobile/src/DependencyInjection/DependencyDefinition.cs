using System;
using DaldeZo.Library.Mobile.Model;

namespace DaldeZo.Library.Mobile.DependencyInjection
{
	/// <summary>
	/// One registration of a module: a service type (optional), the type that serves it or a ready
	/// instance, and its lifetime. The key is the full name of the service type, or of the concrete
	/// type when there is none, so a type is registered once per module.
	/// </summary>
	public class DependencyDefinition : IDefinition
	{
		public DependencyDefinition(DependencyType type, Type virtualType, Type concreteType, object concreteTypeInstance = null)
		{
			this.Type = type;
			this.VirtualType = virtualType;
			this.ConcreteType = concreteType;
			this.ConcreteTypeInstance = concreteTypeInstance;
			this.Key = (virtualType ?? concreteType).FullName;
		}

		public Type ConcreteType { get; }

		public object ConcreteTypeInstance { get; }

		public string Key { get; }

		public DependencyType Type { get; }

		public Type VirtualType { get; }

		public static DependencyDefinition CreateTransient<TConcrete>()
			=> new DependencyDefinition(DependencyType.Transient, null, typeof(TConcrete));

		public static DependencyDefinition CreateSingleton<TConcrete>()
			=> new DependencyDefinition(DependencyType.Singleton, null, typeof(TConcrete));

		public static DependencyDefinition CreateSingleton<TVirtual, TConcrete>() where TConcrete : TVirtual
			=> new DependencyDefinition(DependencyType.Singleton, typeof(TVirtual), typeof(TConcrete));

		public static DependencyDefinition CreateSingleton<TVirtual>(TVirtual instance)
			=> new DependencyDefinition(DependencyType.Singleton, typeof(TVirtual), instance.GetType(), instance);
	}
}
