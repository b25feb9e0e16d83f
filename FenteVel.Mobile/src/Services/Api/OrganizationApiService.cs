/*
 * Reads an organization's data from the server: the organization itself, its activity centers,
 * documentation and its content, reasons and privacy policy link. Requests go through
 * AuthorizeAsync first. The activity center and documentation answers are reshaped into app
 * models, with null answers replaced by empty ones.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Services.Api;

public class OrganizationApiService : ApiServiceBase, IOrganizationApiService
{
    private readonly IOrganizationClient _organizationClient;

    public OrganizationApiService(IOrganizationClient organizationClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _organizationClient = organizationClient;
    }

    /// <summary>
    /// The server gives the format and the description as the key, the centers as the value.
    /// </summary>
    public async Task<OrganizationActivityCenters> GetActivityCentersForOrganization(Guid organizationId)
    {
        var result = await (await AuthorizeAsync(_organizationClient)).ListActivityCenters(organizationId);

        // A null key gives the default format and a null description, and a null list gives no
        // centers; only each item's ActivityCenter text is kept. Example: a key of format f and
        // description d with two centers gives f, d and the two center names.
        return new OrganizationActivityCenters(result.Key?.Item1 ?? default,
                                               result.Key?.Item2,
                                               result.Value?.Select(organizationActivityCenter => organizationActivityCenter.ActivityCenter).ToList() ?? new List<string>());
    }

    /// <summary>
    /// A null documentation list is replaced by an empty one before ToPartialList.
    /// </summary>
    public async Task<PartialList<OrganizationDocumentation>> GetCurrentDocumentationAsync(Guid organizationId)
        => (await (await AuthorizeAsync(_organizationClient)).ListCurrentDocumentation(organizationId) ?? new List<OrganizationDocumentation>()).ToPartialList();

    /// <summary>
    /// Both the document's Id and its FileType are sent to get its bytes.
    /// </summary>
    public async Task<byte[]> GetDocumentationContentAsync(OrganizationDocumentation document)
        => await (await AuthorizeAsync(_organizationClient)).GetDocumentationContent(document.Id, document.FileType);

    public async Task<Organization> GetOrganization(Guid organizationId)
        => await (await AuthorizeAsync(_organizationClient)).GetOrganization(organizationId);

    public async Task<String?> GetPrivacyPolicyUrl(Guid organizationId)
        => await (await AuthorizeAsync(_organizationClient)).GetPrivacyPolicyUrl(organizationId);

    public async Task<List<OrganizationReason>> GetReasonsAsync(Guid organizationId)
        => await (await AuthorizeAsync(_organizationClient)).ListReasons(organizationId);
}
