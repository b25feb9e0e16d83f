/*
 * Holds a nullable eco-driving score as state and fetches a nullable EFleet average.
 */
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
	public interface IEcoDrivingScoreManager : IStateReaderManager<int?>
	{
		Task<int?> GetEFleetCurrentAverage();
	}
}
