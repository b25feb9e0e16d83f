using FenteVel.BusinessObject.Account;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for sign-in and sign-up checks. Validate, ValidateEmail and Create each take
    /// and return a Signin, so the caller should read the returned object rather than rely on the
    /// one it sent. Get looks up a Signin by mail, organization and url, all three of which are
    /// required. GetToSFile and GetDpppFile each return file bytes for a site and organization
    /// pair. CheckPreRegistration and GetStatus report their result as a Signin.SigninStatusType
    /// value, not as a bool. GetStatus takes a site id and a mail address but no organization
    /// parameter. GetContractName returns the name as a plain string.
    /// </summary>
    public interface ISigninClient : IBaseClient
    {
        /// <summary>
        /// Validation de l'utilisitateur et demande de connexion
        /// </summary>
        /// <param name="itemToValidate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Signin> Validate(Signin itemToValidate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Validation de l'utilisateur et envoi d'un email de demande de connexion
        /// </summary>
        /// <param name="itemToValidate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Signin> ValidateEmail(Signin itemToValidate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir le Signin ayant générer a GUID envoyé a l'adresse courriel (Validation de si elle existe)
        /// </summary>
        /// <param name="mail"></param>
        /// <param name="organizationId"></param>
        /// <param name="url"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Signin> Get(String mail, Guid organizationId, String url, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Créer une demande d'adhésion
        /// </summary>
        /// <param name="itemToValidate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Signin> Create(Signin itemToValidate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir le contact état de service d'une organisation paramétré par pantheon
        /// </summary>
        /// <param name="siteId"></param>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<byte[]> GetToSFile(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir le contact etat du service des données personnelles paramétré par pantheon
        /// </summary>
        /// <param name="siteId"></param>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<byte[]> GetDpppFile(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir l'organisation lié au contract fournis
        /// </summary>
        /// <param name="signin"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<String> GetContractName(Signin signin, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Sert a valider duran l'inscription si le mail est en prèsenregistrement
        /// </summary>
        /// <param name="itemToValidate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Signin.SigninStatusType> CheckPreRegistration(Signin itemToValidate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Vérifie l'état du courriel a travers toutes les organisations ou si une organisation est spécifiée uniquement dans cette organisation
        /// </summary>
        /// <param name="siteId"></param>
        /// <param name="mail"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Signin.SigninStatusType> GetStatus(Guid siteId, string mail, CancellationToken? cancellationToken = default);
    }
}
