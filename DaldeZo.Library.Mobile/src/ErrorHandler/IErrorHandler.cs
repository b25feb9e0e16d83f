using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DaldeZo.Library.Mobile.ErrorHandler
{
	/// <summary>
	/// Tells the user about an error; with a command, the user may run it again.
	/// </summary>
	public interface IErrorHandler
	{
		Task HandleErrorAsync(Exception exception, ICommand commandToRetry = null);
	}
}
