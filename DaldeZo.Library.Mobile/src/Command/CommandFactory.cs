using System;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.NewViewModel;

namespace DaldeZo.Library.Mobile.Command
{
	/// <summary>
	/// Builds the commands of the view models. Every command is asynchronous; while it runs it
	/// increments the busy counter of <see cref="AppCommonActivityViewModel"/> when
	/// <c>handleActivityVisibility</c> is true (and the mode is not <see cref="CommandMode.Background"/>),
	/// and an exception it throws is handed to the registered <see cref="IErrorHandler"/>.
	/// <c>rejectionMode</c> is combined with <c>mode</c>.
	/// </summary>
	public static class CommandFactory
	{
		/// <param name="cancelPendingCommand">Without a cancellation token there is no run to cancel, so a
		/// command built from a <see cref="Func{Task}"/> ignores it.</param>
		public static IAsyncRelayCommand CreateCommand(Func<Task> execute, CommandMode mode = CommandMode.Default, bool handleActivityVisibility = true, CommandMode rejectionMode = CommandMode.Default, bool cancelPendingCommand = false)
			=> Create(_ => execute(), null, mode | rejectionMode, handleActivityVisibility);

		public static IAsyncRelayCommand CreateCommand(Func<Task> execute, Func<bool> canExecute, CommandMode mode = CommandMode.Default, bool handleActivityVisibility = true)
			=> Create(_ => execute(), canExecute, mode, handleActivityVisibility);

		/// <summary>
		/// With <paramref name="cancelPendingCommand"/>, a new run cancels the token of the run in
		/// progress.
		/// </summary>
		public static IAsyncRelayCommand CreateCommand(Func<CancellationToken, Task> execute, bool cancelPendingCommand, CommandMode mode = CommandMode.Default, bool handleActivityVisibility = true)
			=> Create(execute, null, cancelPendingCommand ? mode | CommandMode.AsyncCancelPrevious : mode, handleActivityVisibility);

		public static IAsyncRelayCommand CreateCommand(Action execute, CommandMode mode = CommandMode.Default, bool handleActivityVisibility = true, CommandMode rejectionMode = CommandMode.Default)
			=> Create(_ => Run(execute), null, mode | rejectionMode, handleActivityVisibility);

		public static IAsyncRelayCommand CreateCommand(Action execute, Func<bool> canExecute, CommandMode mode = CommandMode.Default, bool handleActivityVisibility = true)
			=> Create(_ => Run(execute), canExecute, mode, handleActivityVisibility);

		public static IAsyncRelayCommand<T> CreateCommand<T>(Func<T, Task> execute, CommandMode mode = CommandMode.Default, bool handleActivityVisibility = true, CommandMode rejectionMode = CommandMode.Default)
			=> CreateGeneric(execute, null, mode | rejectionMode, handleActivityVisibility);

		public static IAsyncRelayCommand<T> CreateCommand<T>(Func<T, Task> execute, Func<T, bool> canExecute, CommandMode mode = CommandMode.Default, bool handleActivityVisibility = true)
			=> CreateGeneric(execute, canExecute, mode, handleActivityVisibility);

		public static IAsyncRelayCommand<T> CreateCommand<T>(Action<T> execute, CommandMode mode = CommandMode.Default, bool handleActivityVisibility = true, CommandMode rejectionMode = CommandMode.Default)
			=> CreateGeneric<T>(p => Run(() => execute(p)), null, mode | rejectionMode, handleActivityVisibility);

		public static IAsyncRelayCommand<T> CreateCommand<T>(Action<T> execute, Func<T, bool> canExecute, CommandMode mode = CommandMode.Default, bool handleActivityVisibility = true)
			=> CreateGeneric<T>(p => Run(() => execute(p)), canExecute, mode, handleActivityVisibility);

		private static Task Run(Action execute)
		{
			execute();
			return Task.CompletedTask;
		}

		private static IAsyncRelayCommand Create(Func<CancellationToken, Task> execute, Func<bool> canExecute, CommandMode mode, bool handleActivityVisibility)
		{
			IAsyncRelayCommand command = null;
			var runner = new Runner(mode, handleActivityVisibility, () => command);
			var options = runner.AllowsConcurrentRuns ? AsyncRelayCommandOptions.AllowConcurrentExecutions : AsyncRelayCommandOptions.None;
			command = canExecute == null
				? new AsyncRelayCommand(token => runner.Run(() => execute(token)), options)
				: new AsyncRelayCommand(token => runner.Run(() => execute(token)), canExecute, options);
			return command;
		}

		private static IAsyncRelayCommand<T> CreateGeneric<T>(Func<T, Task> execute, Func<T, bool> canExecute, CommandMode mode, bool handleActivityVisibility)
		{
			IAsyncRelayCommand<T> command = null;
			var runner = new Runner(mode, handleActivityVisibility, () => command);
			var options = runner.AllowsConcurrentRuns ? AsyncRelayCommandOptions.AllowConcurrentExecutions : AsyncRelayCommandOptions.None;
			command = canExecute == null
				? new AsyncRelayCommand<T>(p => runner.Run(() => execute(p)), options)
				: new AsyncRelayCommand<T>(p => runner.Run(() => execute(p)), new Predicate<T>(canExecute), options);
			return command;
		}

		/// <summary>
		/// Runs the executions of one command.
		/// </summary>
		private sealed class Runner
		{
			private readonly Func<IAsyncRelayCommand> _command;
			private readonly bool _handleActivityVisibility;
			private readonly CommandMode _mode;
			private Task _currentRun;

			public Runner(CommandMode mode, bool handleActivityVisibility, Func<IAsyncRelayCommand> command)
			{
				this._mode = mode;
				this._handleActivityVisibility = handleActivityVisibility && !mode.HasFlag(CommandMode.Background);
				this._command = command;
			}

			public bool AllowsConcurrentRuns => (this._mode & (CommandMode.Parallel | CommandMode.AsyncCancelPrevious)) != 0;

			public Task Run(Func<Task> execute)
			{
				// A refused run hands back the run in progress, so the command still reports that
				// run and stays disabled until it ends.
				if (!this.AllowsConcurrentRuns && this._currentRun is { IsCompleted: false })
					return this._currentRun;

				return this._currentRun = this.RunAsync(execute);
			}

			private async Task RunAsync(Func<Task> execute)
			{
				if (this._handleActivityVisibility)
					AppCommonActivityViewModel.Current.IncrementBusyCounter();

				try
				{
					await execute();
				}
				catch (OperationCanceledException) when (this._mode.HasFlag(CommandMode.AsyncCancelPrevious))
				{
					// A run cancelled by the next one ends quietly.
				}
				catch (Exception exception)
				{
					var commandToRetry = this._mode.HasFlag(CommandMode.SafeWithRetry) ? this._command() : null;
					await Injector.GetInstance<IErrorHandler>().HandleErrorAsync(exception, commandToRetry);
				}
				finally
				{
					if (this._handleActivityVisibility)
						AppCommonActivityViewModel.Current.DecrementBusyCounter();
				}
			}
		}
	}
}
