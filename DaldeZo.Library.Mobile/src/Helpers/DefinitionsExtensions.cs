using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Model.Collections;

namespace DaldeZo.Library.Mobile.Helpers
{
	/// <summary>
	/// Shortcuts used by modules to fill their dependency definitions.
	/// </summary>
	public static class DefinitionsExtensions
	{
		public static void AddTransient<TConcrete>(this Definitions<DependencyDefinition> dependencyDefinitions)
			=> dependencyDefinitions.Add(DependencyDefinition.CreateTransient<TConcrete>());

		public static void AddSingleton<TConcrete>(this Definitions<DependencyDefinition> dependencyDefinitions)
			=> dependencyDefinitions.Add(DependencyDefinition.CreateSingleton<TConcrete>());

		public static void AddSingleton<TVirtual, TConcrete>(this Definitions<DependencyDefinition> dependencyDefinitions) where TConcrete : TVirtual
			=> dependencyDefinitions.Add(DependencyDefinition.CreateSingleton<TVirtual, TConcrete>());

		/// <summary>
		/// The given instance is returned every time <typeparamref name="TVirtual"/> is resolved.
		/// </summary>
		public static void AddSingleton<TVirtual>(this Definitions<DependencyDefinition> dependencyDefinitions, TVirtual instance)
			=> dependencyDefinitions.Add(DependencyDefinition.CreateSingleton(instance));

		/// <summary>
		/// Takes the place of a registration of <typeparamref name="TVirtual"/> made earlier in the
		/// module, for example by the constructor of a base module.
		/// </summary>
		public static void ReplaceSingleton<TVirtual, TConcrete>(this Definitions<DependencyDefinition> dependencyDefinitions) where TConcrete : TVirtual
			=> dependencyDefinitions.Replace(DependencyDefinition.CreateSingleton<TVirtual, TConcrete>());
	}
}
