using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for the current person and person lookups.
/// </summary>
public interface IPersonApiService
{
    /// <summary>
    /// Takes no arguments, so the acceptance is recorded for the signed-in person.
    /// </summary>
    Task AcceptCarpoolingPreferencesAsync();
    
    /// <summary>
    /// Takes no arguments, so the acceptance is recorded for the signed-in person.
    /// </summary>
    Task AcceptEmptyDestinationWarningAsync();

    /// <summary>
    /// Create or update a person 
    /// </summary>
    /// <param name="person"></param>
    /// <returns></returns>
    Task<Person> CreateOrUpdateCurrentPersonAsync(Person person);

    /// <summary>
    /// Get a person from an API call
    /// </summary>
    /// <returns></returns>
    Task<Person> GetCurrentPersonAsync(bool forceToRefresh = false);

    /// <summary>
    /// Get a person license
    /// </summary>
    /// <param name="licenseId"></param>
    /// <returns></returns>
    Task<PersonDriverLicense> GetCurrentPersonDriverLicenseAsync(Guid licenseId);

    /// <summary>
    /// Picture is nullable; a person without a picture still returns an id.
    /// </summary>
    Task<(Guid personId, string? picture)> GetFromEmail(string email);

    /// <summary>
    /// Sends a deletion request for the signed-in person and returns no result.
    /// </summary>
    Task RequestDeletePersonAsync();
    
    /// <summary>
    /// Search for subscriber corresponding to search text
    /// </summary>
    /// <param name="personSearchParameter"></param>
    /// <returns></returns>
    Task<List<PersonBase>> SearchSubscribersForBookingAssistant(PersonSearchParameter personSearchParameter);
}
