using System;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using FenteVel.BusinessObject.Tco;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the "V1/Tco" route, which holds vehicle cost-of-ownership records. It has only
    /// authenticated constructors.
    /// </summary>
    public class TcoClient : BaseClient, ITcoClient
    {
        /// <summary>Constructeur pour API avec authentification.</summary>
        public TcoClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/Tco", login, password, forwardedFor)
        { }

        /// <summary>Constructeur pour API avec authentification.</summary>
        public TcoClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Tco", token, tokenExpiration, forwardedFor)
        { }

        /// <summary> Create or update a Tco.</summary>
        /// <param name="tco">Tco</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<Tco> CreateOrUpdate(Tco tco, CancellationToken? cancellationToken = null)
        {
            // The same endpoint creates or updates a record. The returned Tco is the one the
            // server stored.
            string resultString = await WebApiClient.Post("CreateOrUpdate", tco, cancellationToken);
            return resultString.Deserialize<Tco>();
        }
        
        /// <summary> Get a Tco via the vehicle's id.</summary>
        /// <param name="vehicleId">Id du Véhicule</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<Tco> GetFromVehicleId(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            // The vehicle id is appended to the route in its default Guid string form.
            string resultString = await WebApiClient.Get("GetFromVehicleId", cancellationToken, vehicleId.ToString());
            // A null or empty body means the vehicle has no Tco, and null is returned instead of
            // being parsed.
            return string.IsNullOrEmpty(resultString) ? null : resultString.Deserialize<Tco>();
        }
    }
}
