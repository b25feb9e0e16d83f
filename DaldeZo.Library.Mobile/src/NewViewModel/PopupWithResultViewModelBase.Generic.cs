/*
 * Result-returning popup with a typed `ViewState`, passing the dialog service straight to the
 * base.
 */
using System;
using DaldeZo.Library.Mobile.Navigation;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public abstract class PopupWithResultViewModelBase<TResult, TViewState> : PopupWithResultViewModelBase<TResult>
		where TViewState : Enum
	{
		protected PopupWithResultViewModelBase(IDialogViewService dialogViewService)
			: base(dialogViewService)
		{
		}

		public new TViewState? ViewState
		{
			get => base.ViewState == null ? default : (TViewState?) base.ViewState;
			set => base.ViewState = value;
		}
	}
}
