using Wheeler.BusinessObject;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Wheeler.WebApi.Client.V1.Admin
{
    /// <summary>Client allowing an admin user to access to registration operations.</summary>
    public interface IRegistrationClient
    {
        /// <summary>Gets the registration with the given number.</summary>
        /// <param name="number">The registration's number.</param>
        /// <returns>The registration</returns>
        Task<Registration> GetFromNumber(string number);

        /// <summary>Gets the list of registrations corresponding to the given identifiers.</summary>
        /// <param name="listId">The identifiers.</param>
        /// <returns>The registrations.</returns>
        Task<List<Registration>> GetRegistrationFromIdList(List<int> listId);

        /// <summary>Gets the list of registrations corresponding to the given identifiers.</summary>
        /// <param name="listId">The identifiers.</param>
        /// <param name="fullPicture">Whether or not to return the full picture.</param>
        /// <returns>The registrations.</returns>
        Task<List<Registration>> GetRegistrationFromIdList(List<int> listId, bool fullPicture);

        /// <summary>Gets the registration corresponding to the given identifier.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The registration.</returns>
        Task<Registration> Get(int id);

        /// <summary>Create or update the given item.</summary>
        /// <param name="itemToCreateOrUpdate">The registration to create or update.</param>
        /// <param name="vehicleId">The vehicle identifier.</param>
        /// <returns>The created or updated registration.</returns>
        Task<Registration> CreateOrUpdate(Registration itemToCreateOrUpdate, int vehicleId);

        /// <summary>Lists the registrations with the given vehicle identifier.</summary>
        /// <param name="vehicleId">The identifier.</param>
        /// <param name="skip">The number of registration to skip to get the desired number to take.</param>
        /// <param name="take">The number of registration wanted.</param>
        /// <returns>The registrations.</returns>
        Task<List<Registration>> ListFromVehicleIdSkipTake(int vehicleId, int skip, int take);

        /// <summary>Activate the given registration.</summary>
        /// <param name="registrationId">The registration identifier.</param>
        /// <returns>Nothing.</returns>
        Task ActivateRegistration(int registrationId);

        /// <summary>Searches the registrations with the given number.</summary>
        /// <param name="number">The number.</param>
        /// <returns>The list.</returns>
        Task<List<Registration>> Search(string number);

        /// <summary>Determines whether there is any registration free from usage, given an identifiers list.</summary>
        /// <param name="listId">The identifiers.</param>
        /// <returns>A value indicating the existence of any free registration.</returns>
        Task<bool> AnyLicenceFreeFromIdList(List<int> listId);

        /// <summary>Gets the list of registrations corresponding to the given identifiers.</summary>
        /// <param name="listId">The identifiers.</param>
        /// <returns>The registrations.</returns>
        Task<List<Registration>> GetRegistrationFromIdListWithoutPicture(List<int> listId);

        /// <summary>Lists the registrations that must be validated.</summary>
        /// <returns>The registrations.</returns>
        Task<List<Registration>> ListRegistrationWithRequiredValidation();

        /// <summary>Validate the given registration.</summary>
        /// <param name="registrationId">The registration identifier.</param>
        /// <returns>Nothing.</returns>
        Task ValidateRegistration(int registrationId);

        /// <summary>Searchs the registrations using given parameters.</summary>
        /// <param name="registrationSearchParameter">The parameters.</param>
        /// <returns>The list.</returns>
        Task<KeyValuePair<int, List<Registration>>> Search(RegistrationSearchParameter registrationSearchParameter);

        /// <summary>Update the seats of a registration.</summary>
        /// <param name="registrations">The registrations.</param>
        /// <returns>Nothing.</returns>
        Task UpdateSeats(List<Registration> registrations);
    }
}
