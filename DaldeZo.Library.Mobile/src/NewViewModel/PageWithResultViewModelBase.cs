using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	// Previously modal Popup is one liner => PopupNavigation.Instance().PopAsync(true);
	// In our case, this is encapsulated within BackCommand, sho tasksource tracking for result need to be filled before
	public abstract class PageWithResultViewModelBase<TResult> : PageViewModelBase, IResultProvider<TResult>
	{
		private TaskCompletionSource<TResult?> _taskCompletionSource;

		protected abstract Task ExecuteBackAsync();

		public PageWithResultViewModelBase(CommandMode startCommandMode = CommandMode.SafeWithRetry,
			CommandMode resumeCommandMode = CommandMode.SafeWithRetry, bool handleActivityVisibility = true)
			: base(startCommandMode, resumeCommandMode, handleActivityVisibility)
		{
		}

		/// <summary>
		/// Each call replaces the pending source, so an earlier awaiter never completes if
		/// GetResultAsync is called again.
		/// </summary>
		public Task<TResult?> GetResultAsync()
		{
			_taskCompletionSource = new TaskCompletionSource<TResult?>();
			return _taskCompletionSource.Task;
		}

		/// <summary>
		/// Back navigation runs first; if it throws, the result is never set. Does nothing to the
		/// result when GetResultAsync was never called.
		/// </summary>
		protected async Task TrySetResultAsync(TResult? result)
		{
			await ExecuteBackAsync();

			_taskCompletionSource?.TrySetResult(result);
		}
	}
}
