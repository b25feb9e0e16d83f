/*
 * Base for page view models that adds a back command, a close command and a title, each raising
 * change notification through `SetProperty`. `BackCommand` and `Title` can only be set by derived
 * classes, while `CloseCommand` can be set by anyone.
 */
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public abstract class PageViewModelBase : ViewModelBase, IPageViewModel
	{
		#region private fields

		private ICommand _backCommand;
		ICommand _closeCommand;
		private string _title;

		#endregion

		protected PageViewModelBase(CommandMode startCommandMode = CommandMode.SafeWithRetry,
			CommandMode resumeCommandMode = CommandMode.SafeWithRetry, bool handleActivityVisibility = true)
			: base(startCommandMode, resumeCommandMode, handleActivityVisibility)
		{
		}

		public ICommand BackCommand
		{
			get => _backCommand;
			protected set => SetProperty(ref _backCommand, value);
		}
		
		public ICommand CloseCommand
		{
			get => _closeCommand;
			set => SetProperty(ref _closeCommand, value);
		}
		public string Title
		{
			get => _title;
			protected set => SetProperty(ref _title, value);
		}
	}
}
