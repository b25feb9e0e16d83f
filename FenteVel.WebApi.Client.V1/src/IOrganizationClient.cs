using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Account;
using FenteVel.Entities;

using DaldeZo.Library.WebApi.Client;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for organizations, their documents, logos, activity centers and invoice prefixes.
    /// </summary>
    public interface IOrganizationClient : IBaseClient
    {
        /// <summary>
        /// Returns the stored organization, so callers should keep the result.
        /// </summary>
        Task<Organization> CreateOrUpdate(Organization organization, CancellationToken? cancellationToken = null);

        Task<string> GetHistory(Guid id, CancellationToken? cancellationToken = null);

        Task<Organization> GetOrganization(Guid organizationId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// This overload fetches without a file type; the next one picks content by type.
        /// </summary>
        Task<byte[]> GetDocumentationContent(Guid documentId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Récupérer le contenu d'un fichier lié à une organisation
        /// Basé sur le type du fichier
        /// </summary>
        /// <param name="documentId">ID du fichier</param>
        /// <param name="organizationFileType">Type du fichier</param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns></returns>
        Task<byte[]> GetDocumentationContent(Guid documentId, OrganizationFileType organizationFileType, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Lists the current documentation for the given organization.
        /// </summary>
        Task<List<OrganizationDocumentation>> ListCurrentDocumentation(Guid organizationId, CancellationToken? cancellationToken = null);

        Task<string> GetPrivacyPolicyUrl(Guid organizationId, CancellationToken? cancellationToken = null);

        Task<List<Organization>> List(CancellationToken? cancellationToken = null);

        Task<List<Organization>> ListForGeolocation(CancellationToken? cancellationToken = null);

        Task<List<Organization>> ListFromPerson(Guid personId, CancellationToken? cancellationToken = null);

        Task<List<Organization>> ListFromAssistant(Guid personId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// This overload filters by a short customer id instead of a Guid.
        /// </summary>
        Task<List<Organization>> List(short pantheonCustomerId, CancellationToken? cancellationToken = null);

        Task<byte[]> GetOrganizationLogo(Guid organizationId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Takes the site as well as the organization, for use during registration.
        /// </summary>
        Task<byte[]> GetOrganizationLogoForRegistration(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = null);

        Task<List<OrganizationReason>> ListReasons(Guid organizationId, CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// The key pairs the activity center format with a string, and the value lists the activity
        /// centers.
        /// </summary>
        Task<KeyValuePair<Tuple<OrganizationActivityCenterFormat, string>, List<OrganizationActivityCenter>>> ListActivityCenters(Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Récupère une liste d'organisation qui n'ont pas de parent (que les organisation principales)
        /// </summary>
        /// <returns></returns>
        Task<List<Organization>> ListWithoutParent(CancellationToken? cancellationToken = null);
        /// <summary>
        /// Récupère une liste d'organisation qui sont lié à l'organisation parent donné (que les organisation enfant)
        /// </summary>
        /// <param name="parentOrganizationId"></param>
        /// <returns></returns>
        Task<List<Organization>> ListFromParent(Guid parentOrganizationId, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Récupère les organisation d'un assistant pour un utilisateur donné  en fonction de la recherche donnée
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="search"></param>
        /// <param name="skip"></param>
        /// <param name="take"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> SearchOrganizationForAssistantAsString(Guid personId, string search, int skip, int take , CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns the search result as a raw string for the caller to parse.
        /// </summary>
        Task<string> SearchAsString(OrganizationSearchParameter organizationSearchParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Invoice prefixes come from the ENvoice types, not from the organization types.
        /// </summary>
        Task<ENvoice.BusinessObject.Prefix> GetInvoicePrefix(Guid prefixId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The bool reports success, and the prefix that comes back is the one the caller should
        /// keep.
        /// </summary>
        Task<KeyValuePair<bool, ENvoice.BusinessObject.Prefix>> UpdateInvoicePrefix(ENvoice.BusinessObject.Prefix prefix, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Retourne si le centre d'activité dispose du service de carpooling
        /// </summary>
        /// <param name="organizationId">ID Centre d'activité</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<bool> GetCarpooling(Guid organizationId, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Takes a registration and returns it after email validation.
        /// </summary>
        Task<Register> ValidateEmail(Register register, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns file bytes, content type and file name for a download.
        /// </summary>
        Task<(byte[] FileContents, string ContentType, string Name)> Export(OrganizationSearchParameter organizationSearchParameter, CancellationToken? cancellationToken = null);

        
        /// <summary>
        /// retourne si la personne à au moins un site de carpooling
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<bool> PersonHasCarpoolingOrganisation(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Null means the site has no launch date.
        /// </summary>
        Task<DateTime?> GetLaunchDateForSite(short pantheonCustomerId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Looks up a market option by its name and reports whether it is enabled.
        /// </summary>
        Task<bool> MarketOptionIsEnabled(string optionName, CancellationToken? cancellationToken = null);
    }
}
