using System;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	/// <summary>
	/// Hides the untyped ViewState behind a typed one while sharing the same storage, so change
	/// notification still comes from the base.
	/// </summary>
	public abstract class CellObservableBase<TViewState> : CellObservableBase where TViewState : Enum
	{
		// Adding ViewState handling with today's structure will require enormous refactor
		// So prefered way is to support existing abstraction and "fake" ViewState with hiding existing Base one with specialization
		// will allow us in case of lack of Specialization, to work with simple CellObservableBase with LabelView or etc...
		public new TViewState? ViewState
		{
			// A null base state reads as default instead of going through the cast.
			get => base.ViewState == null ? default : (TViewState?) base.ViewState;
			set => base.ViewState = value;
		}
	}
}
