using FenteVel.BusinessObject;
using FenteVel.Entities;

namespace FenteVel.Mobile.Services.Api
{
    /// <summary>
    /// Server calls for anomalies.
    /// </summary>
    public interface IAnomalyApiService
    {
        /// <summary>
        /// Create an <see cref="Anomaly"/> if the id is empty, otherwise it's update.
        /// </summary>
        /// <param name="anomaly">The anomaly to be saved.</param>
        /// <returns>The anomaly with is new generated id and the new data.</returns>
        Task<Anomaly> CreateOrUpdate(Anomaly anomaly);
        /// <summary>
        /// Creates many anomalies in one call and returns them as saved.
        /// </summary>
        Task<IEnumerable<Anomaly>> CreateRange(IEnumerable<Anomaly> anomalies);
        /// <summary>
        /// Null when the anomaly is not found on the server.
        /// </summary>
        Task<Anomaly?> GetAnomaly(Anomaly anomaly);
        /// <summary>
        /// states left null means no filter on state.
        /// </summary>
        Task<List<Anomaly>> Search( VehicleBase vehicle, List<AnomalyState>? states = null );
        Task UpdateAnomalyState( Guid anomalyId, AnomalyState anomalyState );
    }
}
