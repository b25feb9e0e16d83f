/*
 * Declares a manager that lists an organization's documentation and also handles the terms of
 * service and the privacy policy. It fetches a document's bytes, opens either file, and tells
 * whether the user must still accept the terms.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public interface IDocumentsAndTcuManager : IListStateReaderManager<OrganizationDocumentation>
    {
        bool HasPrivacyPolicyUrl { get; }
        string PrivacyPolicyUrl { get; }

        Task AcceptTermsOfService();

        Task<byte[]> GetDocumentationContentAsync( OrganizationDocumentation organizationDocumentationDocumentation );

        Task OpenPrivacyPolicyFile();

        /// <summary>
        /// Ouvre le fichier de terms of service.
        /// </summary>
        Task OpenTermsOfServiceFile();

        Task<bool> UserHasToAcceptTermsOfService();
    }
}
