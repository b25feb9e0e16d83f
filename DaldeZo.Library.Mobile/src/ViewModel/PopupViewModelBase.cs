using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace DaldeZo.Library.Mobile.ViewModel
{
	/// <summary>
	/// Base of the old-generation popup view models: a title, a description, validate and cancel
	/// commands. Used as it is, it answers true (validate) or false (cancel) through
	/// <see cref="GetResultAsync"/>.
	/// </summary>
	public class PopupViewModelBase : ViewModelBase, IPopupViewModel, IResultProvider<bool>
	{
		private ICommand _cancelCommand;
		private string _description;
		private string _title;
		private ICommand _validateCommand;
		private TaskCompletionSource<bool> _answer;

		protected PopupViewModelBase(IDialogViewService dialogViewService, CommandMode commandMode, bool defaultCommands)
			: base(commandMode, commandMode, false)
		{
			this.DialogViewService = dialogViewService;
			if (defaultCommands)
			{
				this.ValidateCommand = CommandFactory.CreateCommand(this.DefaultValidateAsync);
				this.CancelCommand = CommandFactory.CreateCommand(this.DefaultCancelAsync);
			}
		}

		public PopupViewModelBase(IDialogViewService dialogViewService, CommandMode commandMode = CommandMode.Safe)
			: this(dialogViewService, commandMode, true)
		{
		}

		/// <param name="invertButtons">The view shows the cancel button in the place of the validate button.</param>
		public PopupViewModelBase(IDialogViewService dialogViewService, string title, string description, bool invertButtons = false)
			: this(dialogViewService)
		{
			this.Title = title;
			this.Description = description;
			this.InvertButtons = invertButtons;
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

		public bool InvertButtons { get; }

		protected IDialogViewService DialogViewService { get; }

		/// <summary>
		/// Each call replaces the pending answer, so an earlier awaiter never completes.
		/// </summary>
		public Task<bool> GetResultAsync()
		{
			this._answer = new TaskCompletionSource<bool>();
			return this._answer.Task;
		}

		/// <summary>
		/// Closes the popup, then answers true.
		/// </summary>
		protected Task DefaultValidateAsync() => this.SetResultAsync(true);

		/// <summary>
		/// Closes the popup, then answers false.
		/// </summary>
		protected Task DefaultCancelAsync() => this.SetResultAsync(false);

		protected async Task SetResultAsync(bool answer)
		{
			await this.DialogViewService.ClosePopupAsync(true);
			this._answer?.TrySetResult(answer);
		}
	}

	/// <summary>
	/// A popup whose caller awaits a <typeparamref name="TResult"/> through <see cref="GetResultAsync"/>.
	/// </summary>
	public abstract class PopupViewModelBase<TResult> : PopupViewModelBase, IResultProvider<TResult>
	{
		protected PopupViewModelBase(IDialogViewService dialogViewService, CommandMode commandMode = CommandMode.Safe)
			: base(dialogViewService, commandMode, false)
		{
		}

		/// <summary>
		/// Completed with the result once the popup is closed; null until <see cref="GetResultAsync"/>
		/// is called.
		/// </summary>
		protected TaskCompletionSource<TResult> TaskCompletionSource { get; private set; }

		/// <summary>
		/// Each call replaces the pending source, so an earlier awaiter never completes.
		/// </summary>
		public new Task<TResult> GetResultAsync()
		{
			this.TaskCompletionSource = new TaskCompletionSource<TResult>();
			return this.TaskCompletionSource.Task;
		}

		/// <summary>
		/// Closes the popup, then gives the default result.
		/// </summary>
		protected new Task DefaultCancelAsync() => this.SetResultAsync(default);

		/// <summary>
		/// Closes the popup, then gives <paramref name="result"/> to the awaiting caller.
		/// </summary>
		protected async Task SetResultAsync(TResult result)
		{
			await this.DialogViewService.ClosePopupAsync(true);
			this.TaskCompletionSource?.TrySetResult(result);
		}
	}
}
