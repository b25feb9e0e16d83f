using System;
using System.IO;

namespace DaldeZo.Library.Mobile.ErrorHandler
{
	/// <summary>
	/// Logs the exceptions nothing caught. Built once at start, it listens to the unhandled
	/// exceptions of the application domain and to the unobserved exceptions of tasks.
	/// </summary>
	public abstract class CrashReportBase
	{
		protected CrashReportBase()
		{
			AppDomain.CurrentDomain.UnhandledException += (_, e) => this.LogUnhandledException(e.ExceptionObject as Exception);
			System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (_, e) => this.LogUnhandledException(e.Exception);
		}

		/// <summary>
		/// The file <see cref="WriteFatalLog"/> appends to.
		/// </summary>
		protected abstract string GetFatalLogPath();

		protected abstract void LogUnhandledException(Exception exception);

		/// <summary>
		/// Appends the date and the exception to the fatal log and returns the text written.
		/// </summary>
		protected string WriteFatalLog(Exception exception)
		{
			var exceptionLog = $"{DateTime.Now:O} {exception}{Environment.NewLine}";
			File.AppendAllText(this.GetFatalLogPath(), exceptionLog);
			return exceptionLog;
		}
	}
}
