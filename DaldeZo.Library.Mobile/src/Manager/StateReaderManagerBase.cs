using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Manager
{
	/// <summary>
	/// A state read from the API: the API is called when there is no state yet, when the state is
	/// older than its validity period, or when an update is forced; otherwise the held state is
	/// served.
	/// </summary>
	public abstract class StateReaderManagerBase<TStateValue> : StateManagerBase<TStateValue>, IStateReaderManager<TStateValue>
	{
		protected abstract Task<TStateValue> GetStateFromApiAsync();

		public virtual async Task UpdateIfNeededAsync(bool forceUpdate = false)
		{
			var state = this.InternalState;
			if (!forceUpdate && state != null && state.IsValid)
				return;

			this.SetState(await this.GetStateFromApiAsync().ConfigureAwait(false));
		}
	}
}
