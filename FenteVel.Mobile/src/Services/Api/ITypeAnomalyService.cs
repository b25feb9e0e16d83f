using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using Wheeler.Entities;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for anomaly types.
/// </summary>
public interface ITypeAnomalyService
{
    /// <summary>
    /// List type anomalies
    /// </summary>
    /// <param name="vehicleModelType"></param>
    /// <returns></returns>
    Task<List<TypeAnomaly>> ListForVehicleModelType(VehicleModelType vehicleModelType);
}
