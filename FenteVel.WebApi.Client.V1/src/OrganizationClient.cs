using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using ENvoice.BusinessObject;
using DaldeZo.Library.WebApi.Client;


namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for connecting to the API of the Organization manager.
    /// </summary>
    public class OrganizationClient : BaseClient, IOrganizationClient
    {
        /// <summary>
        /// The Organization client's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public OrganizationClient(string baseUri, string forwardedFor = null) : base(baseUri, "V1/Organization", forwardedFor)
        { }

        /// <summary>
        /// The Organization client's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public OrganizationClient(string baseUri, string baseRoute, string forwardedFor = null) : base(baseUri, baseRoute, forwardedFor)
        { }

        /// <summary>
        /// The Organization client's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="login">Authentication login.</param>
        /// <param name="password">Authentication password.</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public OrganizationClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Organization", login, password, forwardedFor)
        { }

        /// <summary>
        /// The Organization client's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="token">Authentication token.</param>
        /// <param name="tokenExpiration">Authentication token expiration.</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public OrganizationClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Organization", token, tokenExpiration, forwardedFor)
        { }

        /// <summary>
        /// The Organization client's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="login">Authentication login.</param>
        /// <param name="password">Authentication password.</param>
        /// <param name="token">Authentication token.</param>
        /// <param name="tokenExpiration">Authentication token expiration.</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public OrganizationClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        { }

        /// <summary>
        /// Create or update an organization.
        /// </summary>
        /// <param name="organization">The parent organization to create or update.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<Organization> CreateOrUpdate(Organization organization, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<Organization>(await WebApiClient.Post(nameof(CreateOrUpdate), organization, cancellationToken));

        /// <summary>
        /// Get the content of a document from the API.
        /// </summary>
        /// <param name="documentId">The id of the document to retrieve.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<byte[]> GetDocumentationContent(Guid documentId, CancellationToken? cancellationToken = default)
        {
            var result = await WebApiClient.Get(nameof(GetDocumentationContent), cancellationToken, documentId.ToString());

            // Whitespace-only or empty replies mean no document and yield null; otherwise the
            // bytes come as JSON, which System.Text.Json reads from a base64 string.
            return !string.IsNullOrWhiteSpace(result) ? JsonSerializerExtended.Deserialize<byte[]>(result) : null;
        }

        /// <summary>
        ///  Get the content of a document from the API.
        /// </summary>
        /// <param name="documentId">The id of organization file.</param>
        /// <param name="organizationFileType">The type of organization file.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<byte[]> GetDocumentationContent(Guid documentId, OrganizationFileType organizationFileType, CancellationToken? cancellationToken = null)
        {
            // The file type goes as its enum name after the id, so renaming an enum member changes
            // the URL.
            var result = await WebApiClient.Get(nameof(GetDocumentationContent), cancellationToken, documentId.ToString(), organizationFileType.ToString());

            // Same null-on-empty and base64 decoding rule as the one-argument overload.
            return !string.IsNullOrWhiteSpace(result) ? JsonSerializerExtended.Deserialize<byte[]>(result) : null;
        }

        /// <summary>
        /// Get the list of documents for an organization, according to the validity period of the selected documents.
        /// </summary>
        /// <param name="organizationId">The id of the organization to retrieve the documents for.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<OrganizationDocumentation>> ListCurrentDocumentation(Guid organizationId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<List<OrganizationDocumentation>>(await WebApiClient.Get(nameof(ListCurrentDocumentation), cancellationToken, organizationId.ToString()));


        /// <summary>
        /// Get organization's Privacy policy url.
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<string> GetPrivacyPolicyUrl(Guid organizationId, CancellationToken? cancellationToken = default)
        {
            // Only a null or empty reply maps to null here; a whitespace-only one still goes to
            // the deserializer, unlike the byte[] getters.
            var result = await WebApiClient.Get(nameof(GetPrivacyPolicyUrl), cancellationToken, organizationId.ToString());

            // The reply is a JSON string literal, so it has to be deserialized to strip its
            // quotes.
            return !string.IsNullOrEmpty(result) ? JsonSerializerExtended.Deserialize<string>(result) : default;
        }

        /// <summary>
        /// Get the organization history.
        /// </summary>
        /// <param name="organizationId">The id of the organization.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<string> GetHistory(Guid organizationId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<string>(await WebApiClient.Get(nameof(GetHistory), cancellationToken, organizationId.ToString()));

        /// <summary>
        /// Get the organization.
        /// </summary>
        /// <param name="organizationId">The id of the organization.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<Organization> GetOrganization(Guid organizationId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<Organization>(await WebApiClient.Get(nameof(GetOrganization), cancellationToken, organizationId.ToString()));

        /// <summary>
        /// Get the Organization logo.
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<byte[]> GetOrganizationLogo(Guid organizationId, CancellationToken? cancellationToken = default)
        {
            // Null when the organization has no logo content; otherwise bytes decoded from the
            // JSON reply.
            var result = await WebApiClient.Get(nameof(GetOrganizationLogo), cancellationToken, organizationId.ToString());

            return !string.IsNullOrWhiteSpace(result) ? JsonSerializerExtended.Deserialize<byte[]>(result) : null;
        }

        /// <summary>
        /// Get the Organization logo.
        /// </summary>
        /// <param name="siteId"></param>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<byte[]> GetOrganizationLogoForRegistration(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = default)
        {
            // The site id comes before the organization id in the route; swapping them still
            // type-checks because both are Guids.
            var result = await WebApiClient.Get(nameof(GetOrganizationLogoForRegistration), cancellationToken, siteId.ToString(), organizationId.ToString());

            // Same empty-to-null and byte decoding rule as GetOrganizationLogo.
            return !string.IsNullOrWhiteSpace(result) ? JsonSerializerExtended.Deserialize<byte[]>(result) : null;
        }

        /// <summary>
        /// Get the list of all the organizations for the default PantheonCustomerId.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<Organization>> List(CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<List<Organization>>(await WebApiClient.Get(nameof(List), cancellationToken));

        /// <summary>
        /// Get the list of organizations for geolocation.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<Organization>> ListForGeolocation(CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<List<Organization>>(await WebApiClient.Get(nameof(ListForGeolocation), cancellationToken));

        /// <summary>
        /// Get the list of organizations that contains a specific delegate person.
        /// </summary>
        /// <param name="personId">The id of the person.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<Organization>> ListFromPerson(Guid personId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<List<Organization>>(await WebApiClient.Get(nameof(ListFromPerson), cancellationToken, personId.ToString()));

        /// <summary>
        /// Get the list of organizations for the person's assistant.
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<Organization>> ListFromAssistant(Guid personId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<List<Organization>>(await WebApiClient.Get(nameof(ListFromAssistant), cancellationToken, personId.ToString()));

        /// <summary>
        /// Get the list of all the organizations for a certain customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The customer if to filter on.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<Organization>> List(short pantheonCustomerId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<List<Organization>>(await WebApiClient.Get(nameof(List), cancellationToken, pantheonCustomerId.ToString(CultureInfo.InvariantCulture)));

        /// <summary>
        /// Get the list of all the organizations that don't have a parent.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<Organization>> ListWithoutParent(CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<List<Organization>>(await WebApiClient.Get(nameof(ListWithoutParent), cancellationToken));

        /// <summary>
        /// Get the list of all the organizations from a specific parent organization id.
        /// </summary>
        /// <param name="parentOrganizationId">The id of the parent organization.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<Organization>> ListFromParent(Guid parentOrganizationId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<List<Organization>>(await WebApiClient.Get(nameof(ListFromParent), cancellationToken, parentOrganizationId.ToString()));

        /// <summary>
        /// Get the list of all the reasons from a specific id organization.
        /// </summary>
        /// <param name="organizationId">The id of the organization.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<OrganizationReason>> ListReasons(Guid organizationId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<List<OrganizationReason>>(await WebApiClient.Get(nameof(ListReasons), cancellationToken, organizationId.ToString()));

        /// <summary>
        /// Get the list of all the activity centers as a value tuple from a specific id organization.
        /// </summary>
        /// <param name="organizationId">The id of the organization.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<KeyValuePair<Tuple<OrganizationActivityCenterFormat, string>, List<OrganizationActivityCenter>>> ListActivityCenters(Guid organizationId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<KeyValuePair<Tuple<OrganizationActivityCenterFormat, string>, List<OrganizationActivityCenter>>>(await WebApiClient.Get(nameof(ListActivityCenters), cancellationToken, organizationId.ToString()));


        /// <summary>
        /// Return the string API result of organizations that contains a specific delegate person for the person's assistant.
        /// </summary>
        /// <param name="personId">The person's assistant Id.</param>
        /// <param name="search"></param>
        /// <param name="skip"></param>
        /// <param name="take"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<string> SearchOrganizationForAssistantAsString(Guid personId, string search, int skip, int take, CancellationToken? cancellationToken = default) => await WebApiClient.Post("SearchOrganizationForAssistant", search, cancellationToken, personId.ToString(), skip.ToString(), take.ToString());

        /// <summary>
        /// Returns a list of an organization that contains a specific delegate person.
        /// </summary>
        /// <param name="organizationSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<string> SearchAsString(OrganizationSearchParameter organizationSearchParameter, CancellationToken? cancellationToken = default) => await WebApiClient.Post("Search", organizationSearchParameter, cancellationToken);

        /// <summary>
        /// Get an invoice prefix by his id.
        /// </summary>
        /// <param name="prefixId">The id of the prefix to retrieve.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<Prefix> GetInvoicePrefix(Guid prefixId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<Prefix>(await WebApiClient.Get(nameof(GetInvoicePrefix), cancellationToken, prefixId.ToString()));

        /// <summary>
        /// Update an invoice prefix.
        /// </summary>
        /// <param name="prefix">The object containing the prefix to update.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<KeyValuePair<bool, Prefix>> UpdateInvoicePrefix(Prefix prefix, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<KeyValuePair<bool, Prefix>>(await WebApiClient.Post(nameof(UpdateInvoicePrefix), prefix, cancellationToken));


        /// <summary>
        /// Get the carpooling parameter value.
        /// </summary>
        /// <param name="organizationId">The id of the organization to get.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<bool> GetCarpooling(Guid organizationId, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<bool>(await WebApiClient.Get(nameof(GetCarpooling), cancellationToken, organizationId.ToString()));


        /// <summary>
        /// Validate the email.
        /// </summary>
        /// <param name="register"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<BusinessObject.Account.Register> ValidateEmail(BusinessObject.Account.Register register, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<BusinessObject.Account.Register>(await WebApiClient.Post(nameof(ValidateEmail), register, cancellationToken));

        /// <summary>
        /// Get an Xlsx with the users that are in these organisation .
        /// </summary>
        /// <param name="organizationSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<(byte[] FileContents, string? ContentType, string? Name)> Export(OrganizationSearchParameter organizationSearchParameter, CancellationToken? cancellationToken = default) => await WebApiClient.PostFileContent(nameof(Export), organizationSearchParameter, cancellationToken);
        
        /// <summary>
        /// Return if person has carpooling organisation
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<bool> PersonHasCarpoolingOrganisation(CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<bool>(await WebApiClient.Get(nameof(PersonHasCarpoolingOrganisation), cancellationToken));

        /// <summary>
        /// Recover the launch date of a site based on the site's default pantheon customer id.
        /// </summary>
        /// <param name="pantheonCustomerId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<DateTime?> GetLaunchDateForSite(short pantheonCustomerId, CancellationToken? cancellationToken = default)
        {
            // The short is formatted with the current culture here, while the List overload uses
            // the invariant culture.
            var result = await WebApiClient.Get(nameof(GetLaunchDateForSite), cancellationToken, pantheonCustomerId.ToString());

            // A null or empty reply means no launch date and yields null; anything else must be a
            // JSON date or null.
            return !string.IsNullOrEmpty(result) ? JsonSerializerExtended.Deserialize<DateTime?>(result) : null;
        }

        /// <summary>
        /// Verifies if the option name is enabled for any market checked on the pantheon site.
        /// </summary>
        /// <param name="optionName"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<bool> MarketOptionIsEnabled(string optionName, CancellationToken? cancellationToken = default) => JsonSerializerExtended.Deserialize<bool>(await WebApiClient.Get(nameof(MarketOptionIsEnabled), cancellationToken, optionName.ToString()));
    }
}
