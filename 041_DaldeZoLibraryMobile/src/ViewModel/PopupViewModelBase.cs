using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace DaldeZo.Library.Mobile.ViewModel
{
	/// <summary>
	/// Base of the old-generation popup view models: a title, a description, validate and cancel
	/// commands, and a result the caller awaits through <see cref="GetResultAsync"/>.
	/// </summary>
	public abstract class PopupViewModelBase<TResult> : ViewModelBase, IPopupViewModel, IResultProvider<TResult>
	{
		private ICommand _cancelCommand;
		private string _description;
		private string _title;
		private ICommand _validateCommand;

		protected PopupViewModelBase(IDialogViewService dialogViewService, CommandMode commandMode = CommandMode.Safe)
			: base(commandMode, commandMode, false)
		{
			this.DialogViewService = dialogViewService;
		}

		public ICommand CancelCommand
		{
			get => this._cancelCommand;
			set => this.SetProperty(ref this._cancelCommand, value);
		}

		public string Description
		{
			get => this._description;
			set => this.SetProperty(ref this._description, value);
		}

		public string Title
		{
			get => this._title;
			set => this.SetProperty(ref this._title, value);
		}

		public ICommand ValidateCommand
		{
			get => this._validateCommand;
			set => this.SetProperty(ref this._validateCommand, value);
		}

		protected IDialogViewService DialogViewService { get; }

		/// <summary>
		/// Completed with the result once the popup is closed; null until <see cref="GetResultAsync"/>
		/// is called.
		/// </summary>
		protected TaskCompletionSource<TResult> TaskCompletionSource { get; private set; }

		/// <summary>
		/// Each call replaces the pending source, so an earlier awaiter never completes.
		/// </summary>
		public Task<TResult> GetResultAsync()
		{
			this.TaskCompletionSource = new TaskCompletionSource<TResult>();
			return this.TaskCompletionSource.Task;
		}

		/// <summary>
		/// Closes the popup, then gives the default result.
		/// </summary>
		protected Task DefaultCancelAsync() => this.SetResultAsync(default);

		/// <summary>
		/// Closes the popup, then gives <paramref name="result"/> to the awaiting caller.
		/// </summary>
		protected async Task SetResultAsync(TResult result)
		{
			await this.DialogViewService.ClosePopupAsync(true);
			this.TaskCompletionSource?.TrySetResult(result);
		}
	}

	/// <summary>
	/// A popup answering true (validate) or false (cancel), usable as it is with a title and a
	/// description.
	/// </summary>
	public class PopupViewModelBase : PopupViewModelBase<bool>
	{
		public PopupViewModelBase(IDialogViewService dialogViewService, CommandMode commandMode = CommandMode.Safe)
			: base(dialogViewService, commandMode)
		{
			this.ValidateCommand = CommandFactory.CreateCommand(this.DefaultValidateAsync);
			this.CancelCommand = CommandFactory.CreateCommand(this.DefaultCancelAsync);
		}

		/// <param name="invertButtons">The view shows the cancel button in the place of the validate button.</param>
		public PopupViewModelBase(IDialogViewService dialogViewService, string title, string description, bool invertButtons = false)
			: this(dialogViewService)
		{
			this.Title = title;
			this.Description = description;
			this.InvertButtons = invertButtons;
		}

		public bool InvertButtons { get; }

		/// <summary>
		/// Closes the popup, then answers true.
		/// </summary>
		protected Task DefaultValidateAsync() => this.SetResultAsync(true);
	}
}
