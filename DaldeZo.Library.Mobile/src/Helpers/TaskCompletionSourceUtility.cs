using System.Collections.Generic;
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Helpers
{
	/// <summary>
	/// Pending completion sources by key, so the code that ends an operation can complete the one
	/// its starter awaits.
	/// </summary>
	public class TaskCompletionSourceUtility
	{
		private readonly Dictionary<string, object> _taskCompletionSources = new Dictionary<string, object>();

		/// <summary>
		/// A new source under <paramref name="key"/>, in place of any earlier one.
		/// </summary>
		public TaskCompletionSource<T> CreateTcs<T>(string key)
		{
			var taskCompletionSource = new TaskCompletionSource<T>();
			lock (this._taskCompletionSources)
				this._taskCompletionSources[key] = taskCompletionSource;
			return taskCompletionSource;
		}

		/// <summary>
		/// Completes the source held under <paramref name="key"/> with <paramref name="result"/>
		/// and forgets it; nothing happens when none is held.
		/// </summary>
		public void SendTcsResultAndDelete<T>(string key, T result)
		{
			object taskCompletionSource;
			lock (this._taskCompletionSources)
			{
				if (!this._taskCompletionSources.Remove(key, out taskCompletionSource))
					return;
			}

			((TaskCompletionSource<T>)taskCompletionSource).TrySetResult(result);
		}
	}
}
