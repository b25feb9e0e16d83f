using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for a person's connections. List takes a person id despite its generic name.
    /// UpdateCurrentConnection sends a whole PersonConnection and returns nothing.
    /// </summary>
    public interface IPersonConnectionClient : IBaseClient
    {
        /// <summary>
        /// Liste d'utilisateur depuis un IdUtilisateur
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<PersonConnection>> List(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Mettre à jour la dernière connexion
        /// </summary>
        /// <param name="personConnection"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task UpdateCurrentConnection(PersonConnection personConnection, CancellationToken? cancellationToken = default);
    }
}
