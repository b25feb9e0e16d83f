using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for pre-registrations. Import returns nothing, and the import result has to
    /// be fetched afterwards through GetImportResult, which takes no id. That result pairs a bool
    /// with the PreRegistrationImport, and the bool's meaning is not defined by this contract.
    /// SearchAsString returns a raw string that the caller must parse.
    /// </summary>
    public interface IPreRegistrationClient : IBaseClient
    {
        /// <summary>
        /// Créer ou mettre à jour
        /// </summary>
        /// <param name="itemToCreateOrUpdate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<PreRegistration> CreateOrUpdate(PreRegistration itemToCreateOrUpdate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir un pré-enregistrement
        /// </summary>
        /// <param name="preRegistrationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<PreRegistration> Get(Guid preRegistrationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des pré-enregistrements
        /// </summary>
        /// <param name="preRegistrationSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> SearchAsString(PreRegistrationSearchParameter preRegistrationSearchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Supprimer un pré-enregistrement
        /// </summary>
        /// <param name="preRegistrationId"></param>
        /// <returns></returns>
        Task Delete(Guid preRegistrationId, CancellationToken? cancellationToken = default);


        /// <summary>
        /// Importer un fichier Excel
        /// </summary>
        /// <param name="preRegistrationImport"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task Import(PreRegistrationImport preRegistrationImport, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir le résultat de l'import
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<KeyValuePair<bool, PreRegistrationImport>> GetImportResult(CancellationToken? cancellationToken = default);
    }
}
