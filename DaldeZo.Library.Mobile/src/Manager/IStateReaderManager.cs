/*
 * Exposes a State and a StateUpdated event, and refreshes the state on demand or when forced.
 */
using System;
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Manager
{
	public interface IStateReaderManager<TStateValue>
	{
		State<TStateValue> State { get; }

		event Action StateUpdated;

		Task UpdateIfNeededAsync(bool forceUpdate = false);
	}
}
