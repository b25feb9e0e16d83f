/*
 * Wraps the territory-control endpoints of a web API in typed async calls. Each method passes an
 * action name, the optional cancellation token and either a body object or an identifier string to
 * the inherited WebApiClient, then turns the returned JSON string into business objects. The
 * anonymous, login and combined constructors take the route segment from the caller, while the
 * token-and-expiration constructor fixes it to "V1/TerritoryControl". The class declares no fields
 * of its own, so any state lives in the base class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1
{
    public class TerritoryControlClient : BaseClient, ITerritoryControlClient
    {
        /// <summary>Constructeur pour API en Anonyme.</summary>
        public TerritoryControlClient(string baseUri, string baseRoute, string forwardedFor = null)
            : base(baseUri, baseRoute, forwardedFor)
        { }

        /// <summary>Constructeur pour API avec authentification.</summary>
        public TerritoryControlClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, forwardedFor)
        { }

        /// <summary>Constructeur pour API avec authentification.</summary>
        public TerritoryControlClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/TerritoryControl", token, tokenExpiration, forwardedFor)
        { }

        /// <summary>Constructeur pour API avec authentification.</summary>
        public TerritoryControlClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        { }

        #region Récupérer / Mettre à jour / Supprimer

        /// <summary>Créer / mettre à jour un Controle Territoire.</summary>
        /// <param name="territoryControl">Controle Territoire.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<BusinessObject.TerritoryControl> CreateOrUpdate(BusinessObject.TerritoryControl territoryControl, CancellationToken? cancellationToken = null)
        {
            // The whole object is sent as the request body, and the result is rebuilt from the
            // response rather than taken from the instance passed in, so callers who need what the
            // server returned must use the return value.
            string resultString = await WebApiClient.Post("CreateOrUpdate", territoryControl, cancellationToken);
            return resultString.Deserialize<BusinessObject.TerritoryControl>();
        }

        /// <summary>Supprimer un Controle Territoire.</summary>
        /// <param name="territoryControlId">Controle Territoire Id.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task Delete(Guid territoryControlId, CancellationToken? cancellationToken = null)
        {
            // The identifier goes as an extra string argument, not as a body. No response text is
            // read, so the only outcome is that the awaited call completes or faults.
            await WebApiClient.Delete("Delete", cancellationToken, territoryControlId.ToString());
        }

        /// <summary>Récupérer le Controle Territoire.</summary>
        /// <param name="territoryControlId">Identifiant du Controle Territoire.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<BusinessObject.TerritoryControl> GetTerritoryControl(Guid territoryControlId, CancellationToken? cancellationToken = null)
        {
            // Guid.ToString() gives the hyphenated 36-character form, and that string is what is
            // sent after the action name.
            string resultString = await WebApiClient.Get("GetTerritoryControl", cancellationToken, territoryControlId.ToString());
            return resultString.Deserialize<BusinessObject.TerritoryControl>();
        }

        /// <summary>Récupérer la liste des Controles Territoires.</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<List<BusinessObject.TerritoryControl>> List(CancellationToken? cancellationToken = null)
        {
            // No filter or identifier is sent, so nothing in this call narrows which territory
            // controls come back.
            string resultString = await WebApiClient.Get("List", cancellationToken);
            return resultString.Deserialize<List<BusinessObject.TerritoryControl>>();
        }

        #endregion
    }
}
