using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for organization data, documents and reasons.
/// </summary>
public interface IOrganizationApiService
{
    /// <summary>
    /// Get the activity centers of an organization
    /// </summary>
    /// <param name="organizationId"></param>
    /// <returns></returns>
    Task<OrganizationActivityCenters> GetActivityCentersForOrganization(Guid organizationId);

    /// <summary>
    /// Get the different documents linked to an orgnaization
    /// </summary>
    /// <param name="organizationId"></param>
    /// <returns></returns>
    Task<PartialList<OrganizationDocumentation>> GetCurrentDocumentationAsync(Guid organizationId);

    /// <summary>
    /// Download the documentation
    /// </summary>
    /// <param name="document"></param>
    /// <returns></returns>
    Task<byte[]> GetDocumentationContentAsync(OrganizationDocumentation document);

    /// <summary>
    /// Get the organization
    /// </summary>
    /// <param name="organizationId"></param>
    /// <returns></returns>
    Task<Organization> GetOrganization(Guid organizationId);
    
    /// <summary>
    /// Get the url for privacy policy an organization
    /// </summary>
    /// <param name="organizationId"></param>
    /// <returns></returns>
    Task<String?> GetPrivacyPolicyUrl(Guid organizationId);

    /// <summary>
    /// Get the booking no shows reasons of an organization
    /// </summary>
    /// <param name="organizationId"></param>
    /// <returns></returns>
    Task<List<OrganizationReason>> GetReasonsAsync(Guid organizationId);
}
