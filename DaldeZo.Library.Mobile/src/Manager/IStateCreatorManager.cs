/*
 * Lifecycle for creating a new State: start, submit to get the result, end.
 */
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Manager
{
	public interface IStateCreatorManager<TStateValue>
	{
		State<TStateValue> State { get; }

		Task EndCreationAsync();

		Task StartCreationAsync();

		Task<State<TStateValue>> SubmitCreationAsync();
	}
}
