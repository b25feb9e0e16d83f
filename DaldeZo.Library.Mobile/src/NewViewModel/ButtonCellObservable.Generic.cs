/*
 * Typed view of the button cell's state, stored untyped in the base `ViewState`.
 */
using System;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public class ButtonCellObservable<TViewState> : ButtonCellObservable where TViewState : Enum
	{
		public new TViewState? ViewState
		{
			get => (TViewState?) base.ViewState;
			set => base.ViewState = value;
		}
	}
}
