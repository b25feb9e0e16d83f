/*
 * Read-only typed view of the pin's state, which derived classes can override.
 */
using System;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public abstract class PinObservableBase<TViewState> : PinObservableBase where TViewState : Enum
	{
		public new virtual TViewState? ViewState => base.ViewState == null ? default : (TViewState?) base.ViewState;
	}
}
