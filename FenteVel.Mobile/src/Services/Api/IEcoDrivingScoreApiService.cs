/*
 * Declares two awaitable reads of an eco-driving average, and either may return null.
 */
using System.Threading.Tasks;

namespace FenteVel.Mobile.Services.Api;

public interface IEcoDrivingScoreApiService
{
    Task<int?> GetCurrentAverage();
    
    Task<int?> GetEFleetCurrentAverage();
}
