/*
 * Page view model whose `ViewState` is typed as `TViewState` over the base's untyped value.
 * Constructor defaults match the non-generic base and are forwarded unchanged.
 */
using System;
using DaldeZo.Library.Mobile.Command;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public abstract class PageViewModelBase<TViewState> : PageViewModelBase where TViewState : Enum
	{
		protected PageViewModelBase(CommandMode startCommandMode = CommandMode.SafeWithRetry,
			CommandMode resumeCommandMode = CommandMode.SafeWithRetry, bool handleActivityVisibility = true)
			: base(startCommandMode, resumeCommandMode, handleActivityVisibility)
		{
		}

		public new TViewState? ViewState
		{
			// An unset base value yields the default of `TViewState` instead of casting null.
			get => base.ViewState == null ? default : (TViewState?) base.ViewState;
			set => base.ViewState = value;
		}
	}
}
