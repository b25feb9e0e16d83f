/*
 * Navigation definition for a dialog that also records the type of result the dialog returns, bool
 * when none is given. The key-and-view constructor passes a null view-model type.
 */
using System;

namespace DaldeZo.Library.Mobile.Navigation
{
	public sealed class DialogDefinition : NavigationDefinition
	{
		public DialogDefinition(string key, Type viewType, Type viewModelType, Type resultType = null) : base(key, viewType, viewModelType)
		{
			this.ResultType = resultType ?? typeof(bool);
		}
		
		public DialogDefinition(string key, Type viewType, object bindingContext, Type resultType = null) : base(key, viewType, bindingContext)
		{
			this.ResultType = resultType ?? typeof(bool);
		}

		/// <summary>
		/// For a view that sets its own binding context.
		/// </summary>
		public DialogDefinition(string key, Type viewType) : this(key, viewType, (Type)null)
		{
		}
		
		/// <summary>
		/// Never null, because every constructor substitutes typeof(bool).
		/// </summary>
		public Type ResultType { get; }
	}
}
