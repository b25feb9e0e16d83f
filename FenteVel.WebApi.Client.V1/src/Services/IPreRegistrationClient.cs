using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// Pre-registrations are looked up by mail within a customer. ImportAuto returns nothing, so
    /// the imported entries are not echoed back to the caller.
    /// </summary>
    public interface IPreRegistrationClient : IBaseClient
    {
        /// <summary>
        /// Permet de créer ou modifier une précréation de personne
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="itemToCreateOrUpdate">Précréation à créer ou modifier</param>
        Task<PreRegistration> CreateOrUpdate(short pantheonCustomerId, PreRegistration itemToCreateOrUpdate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer une précréation de personne avec son mail
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="mail">Mail de la personne</param>
        Task<PreRegistration> Get(short pantheonCustomerId, string mail, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet d'importer plusieurs précréations de personnes. Elles pourront se connecter par externalisation (SAML)
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="preRegistrationImport">Prérégistrations à importer</param>
        Task ImportAuto(short pantheonCustomerId, PreRegistrationImport preRegistrationImport, CancellationToken? cancellationToken = default);
    }
}
