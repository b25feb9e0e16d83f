using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	// Previously modal Popup is one liner => PopupNavigation.Instance().PopAsync(true);
	// In our case, we need some, similar information for Dialoging + need allow custom logic before popup close 
	public abstract class PopupWithResultViewModelBase<TResult> : PopupViewModelBase, IResultProvider<TResult>
	{
		private TaskCompletionSource<TResult?> _taskCompletionSource;

		protected PopupWithResultViewModelBase(IDialogViewService dialogViewService)
			: base(CommandMode.Safe, CommandMode.Safe, false)
		{
			this.DialogViewService = dialogViewService;
		}

		protected IDialogViewService DialogViewService { get; }

		/// <summary>
		/// Replaces any pending source; earlier awaiters are left incomplete.
		/// </summary>
		public Task<TResult?> GetResultAsync()
		{
			_taskCompletionSource = new TaskCompletionSource<TResult?>();
			return _taskCompletionSource.Task;
		}

		/// <summary>
		/// The popup is closed before the result is published, so awaiters continue only after it
		/// is dismissed.
		/// </summary>
		public async Task TrySetResultAsync(TResult? result)
		{
			await DialogViewService.ClosePopupAsync(true);

			_taskCompletionSource?.TrySetResult(result);
		}
	}
}
