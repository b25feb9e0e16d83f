using System.Threading.Tasks;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for the current device connection.
/// </summary>
public interface IPersonConnectionApiService
{
    /// <summary>
    /// Update the device push token
    /// </summary>
    /// <returns></returns>
    Task UpdateCurrentConnection(PersonConnection personConnection);
}
