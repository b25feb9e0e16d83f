/*
 * Keyed description of a view to navigate to, paired either with a view-model type or with a ready
 * binding-context object. Each constructor sets only one of the two, leaving the other null.
 */
using System;
using DaldeZo.Library.Mobile.Model;

namespace DaldeZo.Library.Mobile.Navigation
{
	public class NavigationDefinition : IDefinition
	{
		public NavigationDefinition(string key, Type viewType, Type viewModelType)
		{
			this.Key = key;
			this.ViewType = viewType;
			this.ViewModelType = viewModelType;
		}
		
		public NavigationDefinition(string key, Type viewType, object bindingContext)
		{
			this.Key = key;
			this.ViewType = viewType;
			this.BindingContext = bindingContext;
		}
	
		public object BindingContext { get; }
		
		public string Key { get; }

		public Type ViewModelType { get; }

		public Type ViewType { get; }
	}
}
