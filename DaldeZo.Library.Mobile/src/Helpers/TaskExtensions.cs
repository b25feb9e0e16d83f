using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Helpers
{
	public static class TaskExtensions
	{
		/// <summary>
		/// Lets the task run without waiting for it. Its exception, if any, goes to
		/// <paramref name="onException"/>, or to the trace when there is none.
		/// </summary>
		public static async void SafeFireAndForget(this Task task, Action<Exception> onException = null)
		{
			try
			{
				await task.ConfigureAwait(false);
			}
			catch (Exception exception)
			{
				if (onException != null)
					onException(exception);
				else
					Trace.TraceError(exception.ToString());
			}
		}
	}
}
