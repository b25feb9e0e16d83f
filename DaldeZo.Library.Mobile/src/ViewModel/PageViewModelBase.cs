using System;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;

namespace DaldeZo.Library.Mobile.ViewModel
{
	/// <summary>
	/// Base of the old-generation page view models: a title and back and close commands.
	/// </summary>
	public abstract class PageViewModelBase : ViewModelBase, IPageViewModel
	{
		private ICommand _closeCommand;
		private string _title;

		/// <param name="removeIsBusyOnPrepareAsync">Starts and resumes without the activity indicator.</param>
		/// <param name="viewStateSupportsFromAnyState">View states are never restricted, so any state may follow any other either way.</param>
		protected PageViewModelBase(CommandMode startCommandMode = CommandMode.SafeWithRetry, CommandMode? resumeCommandMode = null,
			bool handleActivityVisibility = true, bool removeIsBusyOnPrepareAsync = false, bool viewStateSupportsFromAnyState = false)
			: base(startCommandMode, resumeCommandMode, handleActivityVisibility && !removeIsBusyOnPrepareAsync)
		{
		}

		public ICommand CloseCommand
		{
			get => this._closeCommand;
			set => this.SetProperty(ref this._closeCommand, value);
		}

		public string Title
		{
			get => this._title;
			protected set => this.SetProperty(ref this._title, value);
		}
	}

	/// <summary>
	/// Page view model whose view state is read and written as a specific enum.
	/// </summary>
	public abstract class PageViewModelBase<TViewState> : PageViewModelBase where TViewState : Enum
	{
		protected PageViewModelBase(CommandMode startCommandMode = CommandMode.SafeWithRetry, CommandMode? resumeCommandMode = null,
			bool handleActivityVisibility = true)
			: base(startCommandMode, resumeCommandMode, handleActivityVisibility)
		{
		}

		public new TViewState ViewState
		{
			get => base.ViewState == null ? default : (TViewState)base.ViewState;
			set => base.ViewState = value;
		}
	}
}
