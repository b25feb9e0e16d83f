using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

namespace DaldeZo.Library.Mobile.Command
{
	public static class CommandExtensions
	{
		/// <summary>
		/// Runs the command only when it can run with this parameter.
		/// </summary>
		public static void ExecuteIfPossible(this ICommand command, object parameter = null)
		{
			if (command.CanExecute(parameter))
				command.Execute(parameter);
		}

		/// <summary>
		/// Runs the command when it can run with this parameter; an asynchronous command is awaited.
		/// </summary>
		public static Task ExecuteIfPossibleAsync(this ICommand command, object parameter = null)
		{
			if (!command.CanExecute(parameter))
				return Task.CompletedTask;

			if (command is IAsyncRelayCommand asyncRelayCommand)
				return asyncRelayCommand.ExecuteAsync(parameter);

			command.Execute(parameter);
			return Task.CompletedTask;
		}

		/// <summary>
		/// Tells the bound views to read CanExecute again.
		/// </summary>
		public static void NotifyCanExecuteChanged(this ICommand command)
			=> (command as IRelayCommand)?.NotifyCanExecuteChanged();
	}
}
